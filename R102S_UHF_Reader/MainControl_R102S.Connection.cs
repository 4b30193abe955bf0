/*
 * Connects to the reader either over TCP through SocketConnectClient or over a serial port read on
 * a background thread. Requests go out as UTF-8 JSON ending in '$', and incoming bytes are split
 * back into '$'-terminated frames for ReceiveScanData. Both transports feed receiveData, which
 * shares receiveBuffer with DisConnectReader under a lock. Each connect first tears down any
 * previous link; on success it sends a ReadAll request and then a GetAutoModeParam request. A UI
 * timer rebinds the tag grids whenever their needRefresh counters are above zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Common;
using Newtonsoft.Json;
using R102S_UHF_Reader.model;
using R102S_UHF_Reader.utils;
using UHFAPI;

namespace R102S_UHF_Reader
{
    /// <summary>
    /// 连接读写器（TCP/IP或RS232），收发JSON数据
    /// </summary>
    public partial class MainControl_R102S : BaseUserControl
    {
        #region 变量
        /// <summary>
        /// Set only after a transport opens. readConfig refuses to send while it is false, and
        /// DisConnectReader clears it before anything else.
        /// </summary>
        private bool connectSuccss = false;
        private ConnectMode connectMode = ConnectMode.TCP_IP;
        private CmdType receiveDataCmdType = CmdType.Search;
        private int inventoryMode = 0;
        private List<SearchCardResponseData> list_readWriteTags = new List<SearchCardResponseData>();
        private List<SearchCardResponseData> list_autoModeTags = new List<SearchCardResponseData>();
        /// <summary>
        /// timerRefresh_Tick resets these counters to 0; any positive value causes exactly one
        /// rebind of the matching grid.
        /// </summary>
        private int needRefresh_readWriteTags = 0;
        private int needRefresh_autoModeTags = 0;
        private AutoModeParamResponse autoModelParam = null;
        private bool enableReadTagIDsThread = false;
        private Thread readTagIDsTimerThread = null;
        private DateTime TimeStart = DateTime.Now;
        private TimeSpan TimeCount;
        private Socket SocketWatch = null;
        private bool EnableSocketWatch = false;
        private Dictionary<string, Socket> ClientConnectionItems = new Dictionary<string, Socket>();
        private string dns1 = "";
        private string dns2 = "";
        private delegate void DelegateTagIDsTimer(string mess);

        /// <summary>
        /// After connectReader at most one of socketClient and serialPort is non-null, because it
        /// disconnects first. WriteData tries the socket first.
        /// </summary>
        private SocketConnectClient socketClient = null;
        private SerialPort serialPort = null;
        /// <summary>
        /// Holds received bytes whose closing '$' has not arrived yet. Always lock it, because the
        /// serial reader thread calls receiveData off the UI thread.
        /// </summary>
        private List<byte> receiveBuffer = new List<byte>();
        #endregion

        public MainControl_R102S()
        {
            InitializeComponent();
            initANT();
            // The port list is read once, here; ports that appear later are not offered.
            cmbSerialPort.Items.AddRange(SerialPort.GetPortNames());
            // Selects the first item of the designer list, 115200.
            cmbBaudRate.SelectedIndex = 0;
        }

        /// <summary>
        /// 状态栏显示信息
        /// </summary>
        /// <param name="message"></param>
        private void showStatusMessage(string message)
        {
            // Goes through InvokeIfRequired so it can be called from the serial reader thread as
            // well as the UI thread.
            InvokeIfRequired(this, delegate
            {
                lblStatusMessage.Text = message;
            });
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            connectReader();
        }

        private void btnDisConnect_Click(object sender, EventArgs e)
        {
            DisConnectReader();
        }

        /// <summary>
        /// 按选择的方式连接读写器，成功后读取全部配置
        /// </summary>
        private void connectReader()
        {
            // Closing any existing link first keeps two transports from being open at once. It
            // also clears receiveBuffer.
            DisConnectReader();
            if (rdbConnect_tcpIp.Checked)
            {
                string ip = txtConnectIP.Text.Trim();
                int port;
                if (!ValidateHelper.IsValidIpV4(ip) && !ValidateHelper.IsValidIpV6(ip))
                {
                    ShowMessageBox("IP格式错误");
                    txtConnectIP.Focus();
                    return;
                }
                // The port must parse and fall within 1..65535; for example "0" or "70000" is
                // rejected.
                if (!int.TryParse(txtConnectPort.Text.Trim(), out port) || port <= 0 || port > 65535)
                {
                    ShowMessageBox("端口格式错误");
                    txtConnectPort.Focus();
                    return;
                }
                SocketConnectClient client = new SocketConnectClient();
                // Received socket data goes through the same receiveData path as serial data.
                client.DataReceived += receiveData;
                // Connect signals failure with -1. The unconnected client is then dropped and
                // never stored.
                if (client.Connect(ip, port) == -1)
                {
                    showStatusMessage("连接失败");
                    ShowMessageBox("连接失败");
                    return;
                }
                // Stored only after a successful connect, so WriteData never sends through a
                // failed client.
                socketClient = client;
                connectMode = ConnectMode.TCP_IP;
            }
            else
            {
                string portName = cmbSerialPort.Text.Trim();
                if (portName.Length == 0)
                {
                    ShowMessageBox("请选择串口");
                    cmbSerialPort.Focus();
                    return;
                }
                try
                {
                    // The baud box is a DropDownList, so its text is one of the listed rates. Any
                    // exception from parsing or Open is caught below.
                    SerialPort port = new SerialPort(portName, int.Parse(cmbBaudRate.Text));
                    // The 500 ms timeout makes Read return regularly, so the reader loop can
                    // recheck IsOpen instead of blocking forever.
                    port.ReadTimeout = 500;
                    port.Open();
                    serialPort = port;
                    Thread thread = new Thread(readSerialPort);
                    thread.IsBackground = true;
                    // A background thread does not keep the process alive. Passing the port in
                    // means the thread keeps reading the port it was started for, even after
                    // serialPort is reassigned.
                    thread.Start(port);
                }
                catch (Exception ex)
                {
                    NLogHelper.Instance().Error("MainControl_R102S.connectReader.串口:" + ex.Message);
                    showStatusMessage("连接失败");
                    ShowMessageBox("连接失败");
                    return;
                }
                connectMode = ConnectMode.RS232;
            }
            // Reached only when one transport has opened.
            connectSuccss = true;
            showStatusMessage("连接成功");
            readConfigAll();
        }

        /// <summary>
        /// 断开读写器
        /// </summary>
        private void DisConnectReader()
        {
            connectSuccss = false;
            if (socketClient != null)
            {
                socketClient.Close();
                socketClient = null;
            }
            if (serialPort != null)
            {
                try
                {
                    // Closing the port makes IsOpen false or makes the pending Read throw, which
                    // ends readSerialPort.
                    serialPort.Close();
                }
                catch (Exception ex)
                {
                    NLogHelper.Instance().Error("MainControl_R102S.DisConnectReader:" + ex.Message);
                }
                serialPort = null;
            }
            // Dropping any partial frame keeps it from being joined to the first bytes of the next
            // connection.
            lock (receiveBuffer)
            {
                receiveBuffer.Clear();
            }
            showStatusMessage("已断开连接");
        }

        /// <summary>
        /// 发送JSON数据，以$结尾
        /// </summary>
        /// <param name="json"></param>
        private void WriteData(string json)
        {
            NLogHelper.Instance().Info("MainControl_R102S.WriteData:" + json);
            // The '$' terminator is the same 0x24 byte that receiveData splits incoming data on.
            byte[] bytes = Encoding.UTF8.GetBytes(json + "$");
            try
            {
                // With neither transport open, the JSON is only logged and nothing is sent.
                if (socketClient != null)
                {
                    socketClient.Send(bytes);
                }
                else if (serialPort != null)
                {
                    serialPort.Write(bytes, 0, bytes.Length);
                }
            }
            catch (Exception ex)
            {
                // On a send failure the connection stays open; only the log and the status bar
                // report it.
                NLogHelper.Instance().Error("MainControl_R102S.WriteData:" + ex.Message);
                showStatusMessage("发送失败");
            }
        }

        private void readSerialPort(object state)
        {
            SerialPort port = (SerialPort)state;
            byte[] buffer = new byte[4096];
            while (port.IsOpen)
            {
                try
                {
                    // Read returns as soon as any bytes are available, so one chunk may hold part
                    // of a frame or several frames. receiveData reassembles them.
                    int count = port.Read(buffer, 0, buffer.Length);
                    byte[] data = new byte[count];
                    // The bytes are copied out because buffer is reused by the next Read.
                    Array.Copy(buffer, data, count);
                    receiveData(data);
                }
                catch (TimeoutException)
                {
                }
                catch (Exception ex)
                {
                    NLogHelper.Instance().Info("MainControl_R102S.readSerialPort:" + ex.Message);
                    return;
                }
            }
        }

        /// <summary>
        /// 缓存收到的数据，把每个$(0x24)之前的完整一帧交给ReceiveScanData
        /// </summary>
        /// <param name="data"></param>
        private void receiveData(byte[] data)
        {
            // Frames are collected inside the lock but handled after it, so ReceiveScanData runs
            // without holding receiveBuffer.
            List<string> frames = new List<string>();
            lock (receiveBuffer)
            {
                receiveBuffer.AddRange(data);
                int idxEnd;
                // Example: the buffer holds {a}$${b. The first pass yields {a} and removes 4
                // bytes. The second pass finds '$' at index 0 and only drops it, leaving {b until
                // its '$' arrives.
                while ((idxEnd = receiveBuffer.IndexOf(0x24)) >= 0)
                {
                    if (idxEnd > 0)
                    {
                        frames.Add(Encoding.UTF8.GetString(receiveBuffer.GetRange(0, idxEnd).ToArray()));
                    }
                    receiveBuffer.RemoveRange(0, idxEnd + 1);
                }
            }
            foreach (string frame in frames)
            {
                ReceiveScanData(frame);
            }
        }

        /// <summary>
        /// 接收线程加入标签后计数器大于0，在UI线程重新显示标签列表
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            if (needRefresh_readWriteTags > 0)
            {
                needRefresh_readWriteTags = 0;
                // A fresh BindingList is built over the same list each time, which rebuilds the
                // grid rows.
                dataGridView_readWriteTags.DataSource = new BindingList<SearchCardResponseData>(list_readWriteTags);
            }
            if (needRefresh_autoModeTags > 0)
            {
                needRefresh_autoModeTags = 0;
                dataGridView_autoReadTags.DataSource = new BindingList<SearchCardResponseData>(list_autoModeTags);
                lblAuto_tagsCount.Text = list_autoModeTags.Count + "";
                // ToArray snapshots the list before summing. The label shows the total count
                // across all tags; for example, counts 3 and 5 give 8.
                lblAuto_freq.Text = list_autoModeTags.ToArray().Sum(t => t.count) + "";
            }
        }

        /// <summary>
        /// 读取所有配置
        /// </summary>
        private void readConfig()
        {
            if (!connectSuccss)
            {
                ShowMessageBox("请先连接设备");
                return;
            }
            // Clears the status text before the new request is sent.
            showStatusMessage("");
            BaseRequest request = new BaseRequest();
            request.code = (int)CmdType.ReadAll;
            WriteData(JsonConvert.SerializeObject(request));
        }

        /// <summary>
        /// 读取所有配置和自动模式参数
        /// </summary>
        private void readConfigAll()
        {
            readConfig();
            // Checked again because readConfig only shows a message when not connected. This check
            // also stops the second request.
            if (connectSuccss)
            {
                BaseRequest request = new BaseRequest();
                request.code = (int)CmdType.GetAutoModeParam;
                WriteData(JsonConvert.SerializeObject(request));
            }
        }
    }
}
