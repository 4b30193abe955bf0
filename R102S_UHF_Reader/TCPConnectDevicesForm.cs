/*
 * Keeps a list of reader addresses typed in by the user, shows it in a read-only grid, and opens
 * or closes one socket client per entry. Adding checks the IP and port before appending an entry.
 * Connecting walks the list and writes each result into that entry's fields. Disconnecting and
 * closing the form both run the same teardown. Every change to the list or its entries reaches the
 * screen by rebinding the grid afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using R102S_UHF_Reader.model;
using R102S_UHF_Reader.utils;
using UHFAPI;

namespace R102S_UHF_Reader
{
    /// <summary>
    /// 多设备TCP连接：添加设备的IP和端口，一次连接或断开列表里的所有设备
    /// </summary>
    public class TCPConnectDevicesForm : Form
    {
        private TextBox txtIP;
        private TextBox txtPort;
        private Button btnAdd;
        private Button btnConnect;
        private Button btnDisConnect;
        private DataGridView dataGridView_devices;
        /// <summary>
        /// Source of the grid's rows and owner of each entry's socket client; entries are only ever
        /// appended.
        /// </summary>
        private List<DeviceModel> list_devices = new List<DeviceModel>();

        public TCPConnectDevicesForm()
        {
            Label lblIP = new Label();
            lblIP.Text = "IP地址";
            lblIP.Location = new Point(12, 15);
            lblIP.AutoSize = true;
            txtIP = new TextBox();
            txtIP.Name = "txtIP";
            txtIP.Location = new Point(70, 12);
            txtIP.Width = 130;
            Label lblPort = new Label();
            lblPort.Text = "端口";
            lblPort.Location = new Point(210, 15);
            lblPort.AutoSize = true;
            txtPort = new TextBox();
            txtPort.Name = "txtPort";
            txtPort.Location = new Point(250, 12);
            txtPort.Width = 70;
            btnAdd = newButton("btnAdd", "添加", 330, btnAdd_Click);
            btnConnect = newButton("btnConnect", "连接", 420, btnConnect_Click);
            btnDisConnect = newButton("btnDisConnect", "断开", 510, btnDisConnect_Click);

            dataGridView_devices = new DataGridView();
            dataGridView_devices.Name = "dataGridView_devices";
            dataGridView_devices.Location = new Point(12, 45);
            dataGridView_devices.Size = new Size(576, 300);
            dataGridView_devices.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridView_devices.ReadOnly = true;
            dataGridView_devices.AllowUserToAddRows = false;
            dataGridView_devices.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            Text = "多设备连接";
            ClientSize = new Size(600, 357);
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { lblIP, txtIP, lblPort, txtPort, btnAdd, btnConnect, btnDisConnect, dataGridView_devices });
            // Closing the dialog drops every connection, so connections made here last only as
            // long as the form.
            FormClosing += delegate { disConnectAll(); };
            showDevices();
        }

        private Button newButton(string name, string text, int x, EventHandler click)
        {
            Button button = new Button();
            button.Name = name;
            button.Text = text;
            button.Location = new Point(x, 10);
            button.Click += click;
            return button;
        }

        private void showDevices()
        {
            // Wrapping the list in a fresh BindingList and assigning it makes the grid reread
            // every row, which is how the status changes made by the loops below reach the screen.
            dataGridView_devices.DataSource = new BindingList<DeviceModel>(list_devices);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string ip = txtIP.Text.Trim();
            int port;
            if (!ValidateHelper.IsValidIpV4(ip) && !ValidateHelper.IsValidIpV6(ip))
            {
                MessageBox.Show("IP格式错误");
                txtIP.Focus();
                return;
            }
            // The port must parse and fall in 1 to 65535, so "0" or "70000" is refused.
            if (!int.TryParse(txtPort.Text.Trim(), out port) || port <= 0 || port > 65535)
            {
                MessageBox.Show("端口格式错误");
                txtPort.Focus();
                return;
            }
            DeviceModel device = new DeviceModel();
            // IDs count up from 1 in the order entries are added; the same IP and port may be
            // added again and then gets its own row.
            device.ID = list_devices.Count + 1;
            device.IP = ip;
            device.PORT = port;
            device.Status = "未连接";
            list_devices.Add(device);
            showDevices();
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            foreach (DeviceModel device in list_devices)
            {
                // Entries that are already connected are skipped, so a second click opens no
                // second socket for them.
                if (device.IsConnect)
                {
                    continue;
                }
                device.SocketConnectClient = new SocketConnectClient();
                device.FD = device.SocketConnectClient.Connect(device.IP, device.PORT);
                // Connect answers -1 on failure, so that value alone decides success; a failed
                // entry keeps its client and is tried again with a new one on the next click.
                device.IsConnect = device.FD != -1;
                device.Status = device.IsConnect ? "连接成功" : "连接失败";
                NLogHelper.Instance().Info("TCPConnectDevicesForm.连接" + device.IP + ":" + device.PORT + " " + device.Status);
            }
            showDevices();
        }

        private void btnDisConnect_Click(object sender, EventArgs e)
        {
            disConnectAll();
            showDevices();
        }

        private void disConnectAll()
        {
            foreach (DeviceModel device in list_devices)
            {
                // An entry that was never connected has no client; a failed one still has one, and
                // its Close finds no socket and does nothing.
                if (device.SocketConnectClient != null)
                {
                    device.SocketConnectClient.Close();
                    device.SocketConnectClient = null;
                }
                // Reset so that the next connect click tries this entry again.
                device.FD = -1;
                device.IsConnect = false;
                device.Status = "未连接";
            }
        }
    }
}
