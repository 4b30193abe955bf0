/*
 * Covers connecting over TCP and RS232, the refusal of bad addresses and of commands sent without
 * a connection, and keeping the antenna choice between App instances. It also checks the
 * multi-device dialog and the CryptHelper, IniHelper and NLogHelper helpers. ReaderStandIn request
 * counts prove which commands were sent and which were not.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common;
using Xunit;

namespace R102S_UHF_Reader.Tests
{
    public class StartAndConnectTests
    {
        [Fact]
        public void ConnectingOverTcpShowsTheReadersSettingsAndDisconnectCloses()
        {
            using (ReaderStandIn reader = new ReaderStandIn())
            using (App app = new App())
            {
                app.Connect(reader);
                Assert.Equal("R102S-2.1.7", app.Get<TextBox>("txt_firmver").Text);
                Assert.Equal("30", app.Get<ComboBox>("cmbOutputPower").Text);

                // After disconnecting, a settings read only gives the connect-first message, and
                // the 2000 count stays at the one from connecting.
                app.Click("btnDisConnect");
                app.Click("btnReadSettings");
                app.Pump(300);
                Assert.Equal(new[] { "请先连接设备" }, app.Messages);
                Assert.Equal(1, reader.Requests(2000));
            }
        }

        [Fact]
        public void ConnectingOverRs232ShowsTheReadersSettings()
        {
            using (ReaderStandIn reader = new ReaderStandIn("--serial"))
            using (App app = new App())
            {
                app.Check("rdbConnect_rs232");
                app.Set("cmbSerialPort", reader.SerialPath);
                app.Click("btnConnect");
                App.Assert(app.WaitUntil(() => app.Get<TextBox>("txt_firmver").Text == "R102S-2.1.7"), "settings shown");
                Assert.Equal("30", app.Get<ComboBox>("cmbOutputPower").Text);
                Assert.Empty(app.Messages);
            }
        }

        [Fact]
        public void WrongAddressOrUnreachableReaderGivesAMessageAndNoConnection()
        {
            using (ReaderStandIn reader = new ReaderStandIn())
            using (App app = new App())
            {
                app.Set("txtConnectIP", "127.0.0.300");
                app.Set("txtConnectPort", reader.Port.ToString());
                app.Click("btnConnect");
                app.Set("txtConnectIP", "127.0.0.1");
                app.Set("txtConnectPort", "1");
                app.Click("btnConnect");
                app.Pump(300);
                Assert.Equal(new[] { "IP格式错误", "连接失败" }, app.Messages);
                app.Click("btnSingleSearch");
                app.Pump(300);
                Assert.Equal("请先连接设备", app.Messages.Last());
                // Neither a settings read nor a search ever reached the reader.
                Assert.Equal(0, reader.Requests(2000) + reader.Requests(1018));
            }
        }

        [Fact]
        public void TheAntennaChoiceIsKeptForTheNextStart()
        {
            using (App app = new App())
            {
                // Flipping the box makes the test work whichever state was saved earlier; a second
                // App must then start with the same state.
                app.Check("cbxANT3", !app.Get<CheckBox>("cbxANT3").Checked);
                bool ticked = app.Get<CheckBox>("cbxANT3").Checked;
                using (App next = new App())
                {
                    Assert.Equal(ticked, next.Get<CheckBox>("cbxANT3").Checked);
                }
            }
        }

        [Fact]
        public void TheMultiDeviceFormConnectsEachListedDevice()
        {
            using (ReaderStandIn first = new ReaderStandIn())
            using (ReaderStandIn second = new ReaderStandIn())
            using (App app = new App())
            {
                string[] rows = null;
                // The dialog handler adds both ReaderStandIn ports plus port 1, connects, and
                // records each row as its ID, its IsConnect value and whether FD differs from -1.
                app.OnDialog = dialog =>
                {
                    foreach (int port in new[] { first.Port, second.Port, 1 })
                    {
                        dialog.Controls.Find("txtIP", true)[0].Text = "127.0.0.1";
                        dialog.Controls.Find("txtPort", true)[0].Text = port.ToString();
                        ((Button)dialog.Controls.Find("btnAdd", true)[0]).PerformClick();
                    }
                    ((Button)dialog.Controls.Find("btnConnect", true)[0]).PerformClick();
                    DataGridView grid = (DataGridView)dialog.Controls.Find("dataGridView_devices", true)[0];
                    rows = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ID"].Value + " " + r.Cells["IsConnect"].Value + " " + ((int)r.Cells["FD"].Value != -1)).ToArray();
                    dialog.Close();
                };
                app.Click("btnTransferToMoreDevices");
                // Only the third device, on port 1, stays unconnected, with FD still -1.
                Assert.Equal(new[] { "1 True True", "2 True True", "3 False False" }, rows);
            }
        }

        [Fact]
        public void CommonHelpersEncryptAndLog()
        {
            string text = "R102S 读写器 配置";
            // Encrypt changes the text, and Decrypt reverses it, including the non-ASCII
            // characters.
            Assert.NotEqual(text, CryptHelper.Encrypt(text));
            Assert.Equal(text, CryptHelper.Decrypt(CryptHelper.Encrypt(text)));
            string builtIn = CryptHelper.Encrypt(text);
            IniHelper.Instance().WriteString("System", "EncryptKey", "site key");
            try
            {
                // Writing an EncryptKey changes the ciphertext while the round trip still works.
                Assert.NotEqual(builtIn, CryptHelper.Encrypt(text));
                Assert.Equal(text, CryptHelper.Decrypt(CryptHelper.Encrypt(text)));
            }
            finally
            {
                // The key is written back in finally, so later encryptions match builtIn again, as
                // the last assertion checks.
                IniHelper.Instance().WriteString("System", "EncryptKey", "");
            }
            Assert.Equal(builtIn, CryptHelper.Encrypt(text));

            // A distinctive marker lets the log be searched for exactly this entry.
            NLogHelper.Instance().Info("logged by the test 7f3a");
            string path = Path.Combine(Application.StartupPath, "R102S_UHF_Reader.log");
            // FileShare.ReadWrite lets the test read the log while the logger may still hold it
            // open for writing.
            using (StreamReader log = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                Assert.Contains("logged by the test 7f3a", log.ReadToEnd());
            }
        }
    }
}
