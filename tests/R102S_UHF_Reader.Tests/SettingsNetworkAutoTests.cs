/*
 * Drives the program's settings, network and auto-mode screens through the App helper against a
 * ReaderStandIn. The checks cover both what the form shows and how many requests of each code
 * ReaderStandIn.Requests reports. Each test creates its own ReaderStandIn and App in using blocks
 * and connects first. It then clicks buttons and waits on the status text or on labels instead of
 * sleeping for fixed times. The private helpers bundle repeated steps: ReadSettings waits for the
 * read to finish, SetAuto writes auto-mode settings, and RunAuto starts, checks and stops a run,
 * so SetAuto must come before RunAuto.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace R102S_UHF_Reader.Tests
{
    public class SettingsNetworkAutoTests
    {
        static ComboBox Combo(App app, string name)
        {
            return app.Get<ComboBox>(name);
        }

        /// <summary>
        /// Clicks the read button and fails the test unless the status reaches the read-success
        /// text within WaitUntil's limit, so callers can rely on the fields already being filled.
        /// </summary>
        static void ReadSettings(App app)
        {
            app.Click("btnReadSettings");
            App.Assert(app.WaitUntil(() => app.Status == "读取配置成功"), "settings read");
        }

        static int FreePort()
        {
            // Port 0 lets the operating system pick an unused loopback port; the listener is
            // stopped again at once so the program under test can bind that port itself.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Returns true only when a TCP connect succeeds; a refused connect surfaces as
        /// SocketException and becomes false.
        /// </summary>
        static bool Listening(string host, int port)
        {
            try
            {
                // The client is built for the address family of host, so IPv6 literals such as ::1
                // connect as well as IPv4 ones.
                using (TcpClient client = new TcpClient(IPAddress.Parse(host).AddressFamily))
                {
                    client.Connect(IPAddress.Parse(host), port);
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary>
        /// Continuous mode, the given output button, low level and the first GPI entry are set
        /// before the write; the host and port only matter for TCP output.
        /// </summary>
        static void SetAuto(App app, string output, string host, int port)
        {
            app.Check("rdbAuto_continuous");
            app.Check(output);
            app.Check("rdbAuto_lowLevel");
            Combo(app, "cmbGPI_ID").SelectedIndex = 0;
            app.Set("txtAutoServiceIP", host);
            app.Set("txtAutoServicePort", port.ToString());
            app.Click("btnAutoSettings");
            App.Assert(app.WaitUntil(() => app.Status == "自动模式参数设置成功"), "auto settings written");
            // After the success status the app is pumped for 500 ms before the caller goes on.
            app.Pump(500);
        }

        static DataGridView AutoGrid(App app)
        {
            return app.Grid("dataGridView_autoReadTags");
        }

        static void RunAuto(App app)
        {
            app.Click("btnAuto_start");
            // Waits for exactly two grid rows and a frequency label of at least 6, so more than
            // one report has been counted, not just the first.
            App.Assert(app.WaitUntil(() => AutoGrid(app).Rows.Count == 2 && int.Parse(app.Get<Label>("lblAuto_freq").Text) >= 6), "tags arrive");
            Assert.Equal("2", app.Get<Label>("lblAuto_tagsCount").Text);
            // A colon in the time label shows a run time has been displayed.
            Assert.Contains(":", app.Get<Label>("lblAuto_time").Text);
            app.Click("btnAuto_stop");
            // The run counts as stopped once the start button is enabled again.
            App.Assert(app.WaitUntil(() => app.Get<Button>("btnAuto_start").Enabled), "stopped");
        }

        [Fact]
        public void ReadSettingsShowsTheReadersValues()
        {
            using (ReaderStandIn reader = new ReaderStandIn("--antennas 1,2,3"))
            using (App app = new App())
            {
                app.Connect(reader);
                // Power and session are moved and antenna 4 is ticked before the read, so the
                // assertions prove the read overwrote these local choices.
                Combo(app, "cmbOutputPower").SelectedIndex = 5;
                Combo(app, "cmbSession").SelectedIndex = 2;
                app.Check("cbxANT4");
                ReadSettings(app);
                Assert.Equal(new[] { "R102S-2.1.7", "R102S-H3", "36", "美国频段(FCC)", "30", "S0", "Profile1", "A", "4", "开" },
                    new[] { "txt_firmver", "txt_hardver", "txtTempture", "cmFrequencyBand", "cmbOutputPower", "cmbSession", "cmbProfile", "cmbTarget", "cmbQValue", "cmBuzzer" }.Select(n => app.Get<Control>(n).Text));
                // One letter per antenna box 1 to 8: antennas 1 to 3 are ticked, matching the
                // --antennas argument, and antenna 4, ticked above, is cleared.
                Assert.Equal("TTTFFFFF", string.Concat(Enumerable.Range(1, 8).Select(i => app.Get<CheckBox>("cbxANT" + i).Checked ? "T" : "F")));
                Assert.False(app.Get<CheckBox>("cbxANT4").Enabled);
                Assert.False(app.Get<CheckBox>("cbxIN1").Checked || app.Get<CheckBox>("cbxWheatherCheckAnt").Checked || app.Get<CheckBox>("cbxEnableEmbededData").Checked);
                Assert.Equal("32", app.Get<TextBox>("txt_filter_sdt").Text);
                Assert.Equal("false", Combo(app, "cmb_filter_enable").Text);
                Assert.Equal("192.168.1.200", app.Get<TextBox>("txtSettingsReader_IPV4").Text);
                Assert.Equal(reader.Port.ToString(), app.Get<TextBox>("txtSettingsReader_Port").Text);
            }
        }

        [Fact]
        public void WrittenSettingsAreReadBackAndChecksStopTheWrite()
        {
            using (ReaderStandIn reader = new ReaderStandIn())
            using (App app = new App())
            {
                app.Connect(reader);
                // indexes[i] belongs to combos[i]; for example, index 26 of cmbOutputPower reads
                // back as "26", and index 8 of cmbQValue reads back as "7".
                int[] indexes = { 26, 2, 3, 2, 1, 8, 1 };
                string[] combos = { "cmbOutputPower", "cmFrequencyBand", "cmbSession", "cmbProfile", "cmbTarget", "cmbQValue", "cmBuzzer" };
                for (int i = 0; i < combos.Length; i++) Combo(app, combos[i]).SelectedIndex = indexes[i];
                app.Click("btnSettings");
                App.Assert(app.WaitUntil(() => app.Status == "写入配置成功"), "written");
                // Every combo is reset to index 0 before the read, so the expected texts can only
                // have come from the reader.
                foreach (string combo in combos) Combo(app, combo).SelectedIndex = 0;
                ReadSettings(app);
                Assert.Equal(new[] { "26", "欧洲频段(ETSI)", "S3", "Profile3", "B", "7", "关" }, combos.Select(n => Combo(app, n).Text));

                // Embedded data with a count of 3 is refused with the message asking for an even
                // length.
                app.Check("cbxEnableEmbededData");
                Combo(app, "cmbBank_EmbededData").SelectedIndex = 1;
                app.Set("txt_St_EmbededData", "0");
                app.Set("txt_Ct_EmbededData", "3");
                app.Set("txt_Pwd_EmbededData", "00000000");
                app.Click("btnSettings");
                app.Check("cbxEnableEmbededData", false);
                // With embedded data off, choosing a GPO output without a level is refused with
                // the message asking for the GPO high or low level.
                Combo(app, "cmbGPO_out").SelectedIndex = 1;
                app.Click("btnSettings");
                Assert.Equal(new[] { "长度格式错误，请输入偶数", "请选择GPO高低电平" }, app.Messages);
                // Neither refused write reached the reader: the 2001 count stays at the one from
                // the successful write.
                Assert.Equal(1, reader.Requests(2001));

                // With no GPO output and no band selected, the write is sent, and the status shows
                // the reader's own reply text.
                Combo(app, "cmbGPO_out").SelectedIndex = -1;
                Combo(app, "cmFrequencyBand").SelectedIndex = -1;
                app.Click("btnSettings");
                App.Assert(app.WaitUntil(() => app.Status == "unknown region"), "the reader's message");
            }
        }

        [Fact]
        public void RestoreFactorySettingsAsksTwiceThenShowsTheFactoryValues()
        {
            using (ReaderStandIn reader = new ReaderStandIn())
            using (App app = new App())
            {
                app.Connect(reader);
                Combo(app, "cmbOutputPower").SelectedIndex = 20;
                app.Click("btnSettings");
                App.Assert(app.WaitUntil(() => app.Status == "写入配置成功"), "written");

                // Answers feeds the confirmation dialogs in order. The first click is declined at
                // its first question, the second passes that one and is declined at the second,
                // and the third says yes twice.
                app.Answers.Enqueue(false);
                app.Click("btnRestoreSettings");
                app.Answers.Enqueue(true);
                app.Answers.Enqueue(false);
                app.Click("btnRestoreSettings");
                // Both declined attempts stop before any 2002 request is sent.
                Assert.Equal(0, reader.Requests(2002));
                app.Answers.Enqueue(true);
                app.Answers.Enqueue(true);
                app.Click("btnRestoreSettings");
                // The 2000 count reaches two, one from Connect and one from the read that follows
                // the restore, and output power shows 30 again after index 20 was written above.
                App.Assert(app.WaitUntil(() => reader.Requests(2000) == 2 && app.Status == "读取配置成功"), "factory settings read");
                Assert.Equal("30", Combo(app, "cmbOutputPower").Text);
                // Five equals the questions asked across the three clicks, one plus two plus two.
                Assert.Equal(5, app.Messages.Count);
            }
        }

        [Fact]
        public void GetReaderIPShowsTheNetworkSettings()
        {
            using (ReaderStandIn reader = new ReaderStandIn())
            using (App app = new App())
            {
                app.Connect(reader);
                string[] boxes = { "txtSettingsReader_IPV4", "txtSettingsReader_Port", "txtSettingsReader_netMask", "txtSettingsReader_gateway", "txtSettingsReader_Mac" };
                // Blanking the boxes first shows that the read refilled every one of them.
                foreach (string box in boxes) app.Set(box, "");
                app.Click("btnGetReaderIP");
                App.Assert(app.WaitUntil(() => app.Status == "获取IP配置"), "network read");
                Assert.Equal(new[] { "192.168.1.200", reader.Port.ToString(), "255.255.255.0", "192.168.1.1", "00:1A:2B:3C:4D:5E" }, boxes.Select(b => app.Get<TextBox>(b).Text));
            }
        }

        [Fact]
        public void SettingIPv4AndIPv6ReachesTheReaderAndDisconnects()
        {
            using (ReaderStandIn reader = new ReaderStandIn())
            using (App app = new App())
            {
                app.Connect(reader);
                TabControl ip = app.Get<TabControl>("tabControlIP");
                Combo(app, "cmbReaderMode").SelectedIndex = 1;
                // The octet 300 is above 255, so the form rejects the address before sending, even
                // though the confirmation is answered yes.
                app.Set("txtSettingsReader_IPV4", "192.0.2.300");
                app.Answers.Enqueue(true);
                app.Click("btnSetReaderIP");
                Assert.Equal("IPv4的格式错误", app.Messages.Last());
                Assert.Equal(0, reader.Requests(1030));

                // Step 0 uses tab 0 and mode index 1 and reads the IPv4 address back. Step 1 uses
                // tab 0 and mode 0 and reads IPv4 back empty. Step 2 uses tab 1 (2 / 2) and mode
                // index -1, which clears the selection, and reads the IPv6 address back.
                string[] expected = { "192.0.2.10", "", "2001:db8::10" };
                for (int step = 0; step < 3; step++)
                {
                    ip.SelectedIndex = step / 2;
                    Combo(app, "cmbReaderMode").SelectedIndex = 1 - step;
                    app.Set("txtSettingsReader_IPV4", "192.0.2.10");
                    app.Set("txtSettingsReader_IPV6", "2001:db8::10");
                    app.Answers.Enqueue(true);
                    app.Click("btnSetReaderIP");
                    // Setting the address drops the connection, so the test waits for the main
                    // tabs to return to page 0 and the disconnected status before it reconnects.
                    App.Assert(app.WaitUntil(() => app.Get<TabControl>("tabControlMain").SelectedIndex == 0 && app.Status == "已断开连接"), "disconnected");
                    app.Connect(reader);
                    // Dashes ensure the next read really overwrites both boxes.
                    app.Set("txtSettingsReader_IPV4", "-");
                    app.Set("txtSettingsReader_IPV6", "-");
                    app.Click("btnGetReaderIP");
                    App.Assert(app.WaitUntil(() => app.Status == "获取IP配置"), "network read");
                    Assert.Equal(expected[step], app.Get<TextBox>(step < 2 ? "txtSettingsReader_IPV4" : "txtSettingsReader_IPV6").Text);
                }
            }
        }

        [Fact]
        public void AutoModeSettingsMakeTheProgramListenWhereTheReaderSends()
        {
            using (ReaderStandIn reader = new ReaderStandIn())
            using (App app = new App())
            {
                app.Connect(reader);
                // While connected over TCP, auto mode cannot start with RS232 output; the message
                // says so.
                app.Click("btnAuto_start");
                Assert.Equal("当TCP连接设备时，自动模式下的“输出端口”不能为RS232。", app.Messages.Last());
                app.Check("rdbAuto_tcpIp");
                // An empty host is refused before anything is sent, so neither 2004 nor 2005 is
                // counted.
                app.Set("txtAutoServiceIP", "");
                app.Click("btnAutoSettings");
                Assert.Equal("请先输入主机地址", app.Messages.Last());
                Assert.Equal(0, reader.Requests(2004) + reader.Requests(2005));

                int port = FreePort();
                SetAuto(app, "rdbAuto_tcpIp", "127.0.0.1", port);
                // Two 2003 requests: one from connecting, as the RS232 test also shows, and one
                // more after the auto settings.
                Assert.Equal(2, reader.Requests(2003));
                App.Assert(Listening("127.0.0.1", port), "listening");

                // Four readers report at once, each frame split over two writes and each second
                // write ending one frame and holding the next whole.
                string frame = "{\"code\":1001,\"rtCode\":0,\"data\":[" + string.Join(",", Enumerable.Repeat("{\"epc\":\"AA01\"},{\"epc\":\"AA02\"}", 4)) + "]}$";
                // Each frame holds 8 EPC entries (4 repeats of two), and the buffer holds two
                // frames.
                byte[] frames = Encoding.ASCII.GetBytes(frame + frame);
                Thread[] readers = Enumerable.Range(0, 4).Select(i => new Thread(() =>
                {
                    using (TcpClient client = new TcpClient("127.0.0.1", port))
                    {
                        for (int k = 0; k < 100; k++)
                        {
                            client.GetStream().Write(frames, 0, 30);
                            // The short sleep separates the two writes, so the program tends to
                            // receive each frame in pieces.
                            Thread.Sleep(1);
                            client.GetStream().Write(frames, 30, frames.Length - 30);
                        }
                    }
                })).ToArray();
                foreach (Thread t in readers) t.Start();
                foreach (Thread t in readers) t.Join();
                // 6400 = 4 clients × 100 loops × 2 frames × 8 entries, so every entry of every
                // frame must be counted despite the splits; the wait allows 15000 ms.
                App.Assert(app.WaitUntil(() => app.Get<Label>("lblAuto_freq").Text == "6400", 15000), "every report counted: " + app.Get<Label>("lblAuto_freq").Text);
                // Only two distinct EPCs arrive, so the grid keeps two rows however many reports
                // come in.
                Assert.Equal(2, AutoGrid(app).Rows.Count);
            }
        }

        [Theory]
        [InlineData("127.0.0.1")]
        [InlineData("::1")]
        public void AutoModeWithTcpOutputFillsTheAutoGridAndExports(string host)
        {
            string export = Path.Combine(Application.StartupPath, "export");
            // Removing an earlier export folder lets Single() find exactly the one file written by
            // this run.
            if (Directory.Exists(export)) Directory.Delete(export, true);
            using (ReaderStandIn reader = new ReaderStandIn())
            using (App app = new App())
            {
                app.Connect(reader);
                SetAuto(app, "rdbAuto_tcpIp", host, FreePort());
                app.Check("cbxAuto_export");
                RunAuto(app);
                Assert.Empty(app.Messages);
                // Auto-mode tags go only to the auto grid, never to the read/write grid.
                Assert.Equal(0, app.Grid("dataGridView_readWriteTags").Rows.Count);
                string[] lines = File.ReadAllLines(Directory.GetFiles(export, "tagslist*.txt").Single());
                Assert.Equal("Sort, EPC, Count, Rssi, AdditionalData", lines[0]);
                // Substring(0, 27) keeps the sort number, a comma, the 24-character EPC and a
                // comma (1 + 1 + 24 + 1 = 27) and drops the remaining fields.
                Assert.Equal(new[] { "1,E20000000000000000000001,", "2,E20000000000000000000002," }, lines.Skip(1).Select(l => l.Substring(0, 27)));
            }
        }

        [Fact]
        public void AutoModeWithRs232OutputComesOverTheSerialLine()
        {
            using (ReaderStandIn reader = new ReaderStandIn("--serial"))
            using (App app = new App())
            {
                app.Check("rdbConnect_rs232");
                app.Set("cmbSerialPort", reader.SerialPath);
                app.Click("btnConnect");
                // The connection counts as ready once one 2003 request has been seen and the RS232
                // auto output is checked, which shows the connect-time settings reached the form.
                App.Assert(app.WaitUntil(() => reader.Requests(2003) == 1 && app.Get<RadioButton>("rdbAuto_rs232").Checked), "connected");
                // Host and port are left empty and 0 because the output goes over the serial line.
                SetAuto(app, "rdbAuto_rs232", "", 0);
                RunAuto(app);
                Assert.Equal(0, app.Grid("dataGridView_readWriteTags").Rows.Count);
            }
        }

        [Fact]
        public void ClearingAutoDataEmptiesTheGridAndCounters()
        {
            using (ReaderStandIn reader = new ReaderStandIn())
            using (App app = new App())
            {
                app.Connect(reader);
                SetAuto(app, "rdbAuto_tcpIp", "127.0.0.1", FreePort());
                RunAuto(app);
                app.Click("btnAuto_clearData");
                Assert.Equal(0, AutoGrid(app).Rows.Count);
                // The count, frequency and time labels are all reset to "0".
                Assert.Equal(new[] { "0", "0", "0" }, new[] { "lblAuto_tagsCount", "lblAuto_freq", "lblAuto_time" }.Select(n => app.Get<Label>(n).Text));
            }
        }
    }
}
