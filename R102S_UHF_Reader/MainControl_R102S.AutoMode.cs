/*
 * Runs the reader's auto mode from the host side. It validates the auto-mode form and writes
 * SetAutoModeParam or StopAutoMode requests as JSON through WriteData. When TCP output is chosen,
 * it also runs a TCP server for clients that send tag reports. An accept thread starts one receive
 * thread per client; each buffers bytes, splits them into '$'-terminated frames in
 * checkDataAndHandle, and passes the JSON to ReceiveAutoData, which merges EpcInfo tags by EPC
 * into list_autoModeTags. The client collection and the tag list are shared between these threads
 * and the UI thread and are used under locks on themselves. A separate thread updates the
 * elapsed-time label every 300 ms, antenna check boxes are stored in the INI file, and the tag
 * list can be cleared or exported.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using R102S_UHF_Reader.model;
using R102S_UHF_Reader.utils;

namespace R102S_UHF_Reader
{
    public partial class MainControl_R102S : BaseUserControl
    {
        #region 自动模式（AutoMode）

        /// <summary>
        /// Resets the start time that readTagIDsTimer measures from and sets its loop flag. The
        /// timer thread is created and started only when readTagIDsTimerThread is null, so a later
        /// call just restarts the count on the existing thread.
        /// </summary>
        private void startContinueTime()
        {
            // This localized text stays only until the next tick of the timer thread replaces it
            // with the elapsed time.
            lblAuto_time.Text = LanguageHelper.GetCurrentLanguage("计时");
            this.TimeStart = System.DateTime.Now;
            this.enableReadTagIDsThread = true;
            if (readTagIDsTimerThread == null)
            {
                readTagIDsTimerThread = new Thread(readTagIDsTimer);
                readTagIDsTimerThread.Priority = ThreadPriority.Highest;
                // As a background thread it does not keep the process running once the foreground
                // threads have ended.
                readTagIDsTimerThread.IsBackground = true;
                readTagIDsTimerThread.Start();
            }
        }
        /// <summary>
        /// 显示 连续寻卡计时
        /// </summary>
        /// <param name="mess"></param>
        private void showTagIDsTimer(string mess)
        {
            // Called from the timer thread, so the label is updated by re-invoking this same
            // method on the control's UI thread. Invoke blocks the timer thread until the UI
            // thread has run it.
            if (lblAuto_time.InvokeRequired)
            {
                lblAuto_time.Invoke(new DelegateTagIDsTimer(this.showTagIDsTimer), new object[]
                {
                    mess
                });
                return;
            }
            lblAuto_time.Text = mess;
        }

        /// <summary>
        /// 读取标签ID计时
        /// </summary>
        private void readTagIDsTimer()
        {
            // The flag is checked once per tick, so clearing enableReadTagIDsThread stops the loop
            // within about one 300 ms sleep.
            while (enableReadTagIDsThread)
            {
                try
                {
                     TimeCount = System.DateTime.Now - TimeStart;

                    // Example: after 3,723,456 ms the label reads "3723456", a line break, then
                    // "01:02:03". Hours is the hours component of the TimeSpan, so whole days are
                    // not shown.
                    string TimeMessage = "" + Math.Round(TimeCount.TotalMilliseconds);
                    TimeMessage += "\r\n\n" + String.Format("{0:00}:{1:00}:{2:00}", TimeCount.Hours, TimeCount.Minutes, TimeCount.Seconds);
                    showTagIDsTimer(TimeMessage);
                }
                catch (Exception ex)
                {
                    // A failing tick is only logged and the loop keeps going; the finally still
                    // sleeps 300 ms before the next tick.
                    Common.NLogHelper.Instance().Error("MainControl_R102S.readTagIDsTimer.连续寻卡计时异常:" + ex.Message);
                }
                finally
                {
                    System.Threading.Thread.Sleep(300);
                }
            }
        }

        private void btnAuto_stop_Click(object sender, EventArgs e)
        {
            stopAuto();
        }

        private void stopAuto()
        {
            // Without a connection nothing is sent. Otherwise a request carrying only the
            // StopAutoMode code is written.
            if (!connectSuccss)
            {
                ShowMessageBox("请先连接设备");
                return;
            }
            showStatusMessage("");
            BaseRequest baseRequest = new BaseRequest();
            baseRequest.code = (int)CmdType.StopAutoMode;
            string jsonStr = JsonConvert.SerializeObject(baseRequest);
            WriteData(jsonStr);
        }

        private void btnAutoSettings_Click(object sender, EventArgs e)
        {
            setAutoParamSettings();
        }

        /// <summary>
        /// This validates the form and sends SetAutoModeParam with the auto-mode settings. Any failed
        /// check shows a message and sends nothing.
        /// </summary>
        private void setAutoParamSettings()
        {
            if (!connectSuccss)
            {
                ShowMessageBox("请先连接设备");
                return;
            }
            showStatusMessage("");

            // Neither button of a radio pair may be checked, so each pair is tested for a
            // selection and stops here with its own message.
            if (!rdbAuto_continuous.Checked && !rdbAuto_Trigger.Checked)
            {
                ShowMessageBox("请选择自动模式");
                return;
            }
            if (!rdbAuto_rs232.Checked && !rdbAuto_tcpIp.Checked)
            {
                ShowMessageBox("请选择输出端口");
                return;
            }

            string host = this.txtAutoServiceIP.Text.Trim();
            string port = this.txtAutoServicePort.Text.Trim();
            // Address and port are checked only for TCP output. The port must be non-empty but is
            // not parsed here; StartAutoSocketService rejects it later if int.Parse fails.
            if (rdbAuto_tcpIp.Checked)
            {
                if (host.Length == 0)
                {
                    ShowMessageBox("请先输入主机地址");
                    this.txtAutoServiceIP.Focus();
                    return;
                }
                // The host has to pass one of the two ValidateHelper checks, either IPv4 or IPv6.
                if (!ValidateHelper.IsValidIpV4(host) && !ValidateHelper.IsValidIpV6(host))
                {
                    ShowMessageBox("IP格式错误");
                    this.txtAutoServiceIP.Focus();
                    return;
                }
                if (port.Length == 0)
                {
                    ShowMessageBox("请先输入主机端口");
                    this.txtAutoServicePort.Focus();
                    return;
                }
            }

            if (!rdbAuto_lowLevel.Checked && !rdbAuto_highLevel.Checked)
            {
                ShowMessageBox("请选择触发方式");
                return;
            }

            // SelectedIndex is -1 when nothing is chosen. This check shows the same message as the
            // trigger-level check above.
            if (cmbGPI_ID.SelectedIndex < 0)
            {
                ShowMessageBox("请选择触发方式");
                return;
            }

            // Built only after every check has passed. Json.NET serializes it under the model's
            // field names, and WriteData sends the text.
            Request_AutoModeParam autoModeSettings = new Request_AutoModeParam();
            autoModeSettings.code = (int)CmdType.SetAutoModeParam;
            autoModeSettings.data = new AutoModeParamData();
            // Each choice maps to a small integer: continuous mode 0 and trigger mode 1, RS232
            // output 0 and TCP 1, low level 0 and high level 1.
            autoModeSettings.data.autoMode = rdbAuto_continuous.Checked == true ? 0 : 1;

            // Host and port are sent as typed even when RS232 output is chosen, since they are
            // validated only for TCP.
            autoModeSettings.data.ip = host;
            autoModeSettings.data.port = port;
            autoModeSettings.data.output = rdbAuto_rs232.Checked == true ? 0 : 1;
            //触发
            autoModeSettings.data.trigger = rdbAuto_lowLevel.Checked == true ? 0 : 1;

            // GPI numbers start at 1: the first entry in cmbGPI_ID (index 0) sends gpiId 1, and
            // the third sends 3.
            autoModeSettings.data.gpiId = (cmbGPI_ID.SelectedIndex + 1);

            string jsonStr = "";
            if (autoModeSettings != null)
            {
                jsonStr = JsonConvert.SerializeObject(autoModeSettings);
                WriteData(jsonStr);
            }
        }

        #region 如果tcp端口，这里作为tcp server端socket

        /// <summary>
        /// Does nothing unless TCP output is chosen. It creates, binds and listens on a listening
        /// socket only while SocketWatch is null, so calling it again while the server runs only
        /// sets EnableSocketWatch.
        /// </summary>
        private void StartAutoSocketService()
        {
            InvokeIfRequired(this, () =>
            {
                try
                {
                    if (!rdbAuto_tcpIp.Checked)
                    {
                        return;
                    }
                    string host = this.txtAutoServiceIP.Text.Trim();
                    string port = this.txtAutoServicePort.Text.Trim();
                    if (host.Length == 0)
                    {
                        ShowMessageBox("主机地址不能为空");
                        return;
                    }
                    int portInt = 0;
                    try
                    {
                        // int.Parse rejects empty or non-numeric text. A number outside 0 to 65535
                        // passes here but makes the IPEndPoint constructor throw, which the outer
                        // catch handles.
                        portInt = int.Parse(port);
                    }
                    catch (Exception)
                    {
                        ShowMessageBox("主机端口格式错误");
                        return;
                    }

                    // Set before the accept thread starts, because WatchConnecting and every
                    // receive thread loop only while this flag is true.
                    this.EnableSocketWatch = true;

                    if (SocketWatch == null)
                    {
                        // The socket's address family follows the host (IPv4 or IPv6). The host must
                        // be an address of this machine, otherwise Bind throws and the catch below
                        // shows the local-IP hint.
                        IPAddress ip = IPAddress.Parse(host);
                        IPEndPoint point = new IPEndPoint(ip, portInt);
                        SocketWatch = new Socket(ip.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                        // ReuseAddress lets Bind take the same address and port again soon after
                        // CloseAutoSocketService has closed an earlier listener.
                        SocketWatch.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                        SocketWatch.Bind(point);
                        // Up to 20 pending connections can queue before Accept takes them.
                        SocketWatch.Listen(20);
                        Thread t = new Thread(WatchConnecting);
                        t.IsBackground = true;
                        t.Start();
                    }
                }
                catch (Exception ex)
                {
                    // Tears down whatever was set up, leaving SocketWatch null again so a later
                    // call can retry from the start.
                    CloseAutoSocketService();
                    NLogHelper.Instance().Error("startAutoSocketService:" + ex.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    // The local-IP hint is chosen by matching the exception text in either of two
                    // languages; any other error is shown in full.
                    if (ex.Message.Contains("地址无效") || ex.Message.Contains("requested address is not valid"))
                    {
                        ShowMessageBox("请检查【自动模式】页面的主机地址是否是本机的IP");
                        this.txtAutoServiceIP.Focus();
                    }
                    else
                    {
                        ShowMessageBox(ex.ToString());
                    }
                }

            });
        }

        /// <summary>
        /// 监听客户端请求的方法
        /// </summary>
        private void WatchConnecting()
        {
            // Runs on its own background thread. Accept blocks until a client connects; when
            // CloseAutoSocketService closes the listener, Accept throws, and the thread logs and
            // returns, which ends this loop even while it is blocked.
            Socket connection = null;
            while (EnableSocketWatch)
            {
                try
                {
                    connection = SocketWatch.Accept();
                }
                catch (Exception ex)
                {
                    NLogHelper.Instance().Error("startAutoSocketService.WatchConnecting:" + ex.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    return;
                }
                string connKey = connection.RemoteEndPoint.ToString();
                // The client threads and CloseAutoSocketService use the same collection, so each
                // reads or changes it under a lock on it.
                lock (ClientConnectionItems) ClientConnectionItems.Add(connKey, connection);//将与客户端连接的 套接字 对象添加到集合中
                //不停的接收客户端发来的消息
                Thread thrClient = new Thread(new ParameterizedThreadStart(recieveDataFromClient));
                thrClient.IsBackground = true;
                thrClient.Start(connection);
            }
        }
        /// <summary>
        /// Runs on one thread per client, with the accepted Socket as its argument. It leaves when
        /// the peer closes (Receive returns 0), when Receive throws, or when EnableSocketWatch is
        /// false at the top of the loop. In the first two cases it removes its entry and closes the
        /// socket.
        /// </summary>
        private void recieveDataFromClient(object socket)
        {
            Socket skt = socket as Socket;
            // The key is the one WatchConnecting stored the socket under, because RemoteEndPoint
            // cannot be read once the socket is closed. The same key is used to remove the entry on exit.
            string clientKeyRemote;
            lock (ClientConnectionItems) clientKeyRemote = ClientConnectionItems.FirstOrDefault(c => c.Value == skt).Key;
            // What each Receive brings is added here. Every complete frame in it is handled, and
            // the bytes after the last '$' wait for the next read.
            List<byte> received = new List<byte>();
            while (EnableSocketWatch)
            {
                // A new 1 MB buffer is allocated for each Receive, and only the first r bytes are
                // copied into received.
                byte[] buffer = new byte[1024 * 1024];//客户端连接服务器成功后，服务器接收客户端发送的消息
                try
                {
                    try
                    {
                        int r = skt.Receive(buffer);//实际接收到的有效字节数
                        if (r > 0)
                        {
                            // checkDataAndHandle is then called until it returns false, so a read
                            // holding several frames has all of them handled in order.
                            received.AddRange(buffer.Take(r));
                            while (checkDataAndHandle(received)) ;//处理接收的数据
                        }
                        else
                        {
                            //客户端已关闭连接
                            lock (ClientConnectionItems) ClientConnectionItems.Remove(clientKeyRemote);
                            skt.Close();
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors from Receive (a reset or closed connection) are logged here and
                        // passed on to the outer catch, which removes and closes the socket and ends
                        // this thread.
                        NLogHelper.Instance().Error("MainControl_R102S.recieveDataFromClient:" + ex.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        throw;
                    }
                }
                catch (Exception ex)
                {
                    try
                    {
                        if (skt != null)
                        {
                            lock (ClientConnectionItems) ClientConnectionItems.Remove(clientKeyRemote);
                            skt.Close();
                            skt.Dispose();
                            skt = null;
                        }
                    }
                    catch (Exception)
                    {
                        // This logs the exception that reached the outer catch, not the one thrown
                        // while closing.
                        NLogHelper.Instance().Error("MainControl_R102S.recieveDataFromClient:" + ex.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                    return;
                }
            }
        }


        /// <summary>
        /// 关闭对应客户连接和链路
        /// </summary>
        private void CloseAutoSocketService()
        {
            // Cleared first so the accept loop and the receive loops do not start another round
            // once the sockets below are closed.
            EnableSocketWatch = false;

            //关闭正在通信的socket
            try
            {
                lock (ClientConnectionItems)
                {
                    if (ClientConnectionItems != null)
                    {
                        // Closing the client sockets makes their blocked Receive calls throw in the
                        // receive threads, which wait for this lock before they remove their entry.
                        foreach (Socket s in ClientConnectionItems.Values)
                        {
                            s.Close();
                            s.Dispose();
                        }
                    }
                    ClientConnectionItems.Clear();
                }
            }
            catch (Exception ex)
             {
                NLogHelper.Instance().Error("MainControl_R102S.closeAutoSocketService.ClientConnectionItems.clear:" + ex.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }

            //关闭监听的socket
            try
            {
                // Closing the listener makes the pending Accept in WatchConnecting throw, which
                // ends that thread.
                if (SocketWatch != null)
                {
                    SocketWatch.Close();
                }
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("MainControl_R102S.closeAutoSocketService.SocketWatch.Close:" + ex.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            // Each step has its own try, so a failure in one still lets the later steps run.
            try
            {
                //释放监听socket
                if (SocketWatch != null)
                {
                    SocketWatch.Dispose();
                    // Setting it to null lets the next StartAutoSocketService create and bind a
                    // new listener.
                    SocketWatch = null;
                }
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("MainControl_R102S.closeAutoSocketService.SocketWatch.Dispose:" + ex.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
        }
        #endregion

        /// <summary>
        /// socket接收到所有数据后，验证数据
        /// </summary>
        /// <param name="temp"></param>
        /// <returns></returns>
        private bool checkDataAndHandle(List<byte> temp)
        {
            // Returns true when one frame was taken from temp and handled. Returns false when temp
            // holds no complete frame or an error occurred; the caller keeps calling while it
            // returns true. Frames end with '$' (0x24) and have no start marker, so a frame is
            // everything before the first '$'.
            int idxEnd = 0;

            try
            {
                while (true)
                {
                    if (temp.Count == 0)
                    {
                        return false;
                    }
                    idxEnd = temp.FindIndex(a => a.Equals(0x24));
                    // A '$' at index 0 would give an empty frame, so leading '$' bytes are dropped
                    // one at a time: "$$x" becomes "x", and then the no-'$' branch returns false.
                    if (idxEnd == 0)
                    {
                        temp.RemoveRange(0, 1); //截取
                        NLogHelper.Instance().Info("MainControl_R102S.checkDataAndHandle.截取掉开头的$");
                    }
                    else if (idxEnd < 0)
                    {
                        // No '$' means the frame is still incomplete; the bytes stay in temp for
                        // the next Receive to extend.
                        NLogHelper.Instance().Error("验证失败：没有$");
                        return false;
                    }
                    else
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("MainControl_R102S.checkDataAndHandle.验证包头异常:" + ex.Message + ex.StackTrace);
                return false;
            }

            // Frames always start at the front of the buffer, so the frame length equals the index
            // of the '$'.
            int idxStart = 0;

            try
            {
                var idxLen = idxEnd - idxStart; //先得到数据长度

                // Example: temp holds {"code":1}$ab. The '$' is at index 10, so the frame is those
                // 10 bytes and 11 bytes are removed, leaving "ab" for the next read.
                var frame = temp.Skip(idxStart).Take(idxLen).ToArray();//截取
                temp.RemoveRange(idxStart, idxEnd - idxStart + 1);//删除
                                                                  //写log
                NLogHelper.Instance().Info("MainControl_R102S.checkDataAndHandle.经过处理:" + ConvertStructTool.byteToHexStr(
                    frame));

                string resStr = Encoding.UTF8.GetString(frame, 0, frame.Length);
                NLogHelper.Instance().Info("MainControl_R102S.checkDataAndHandle.收到json:" + resStr);
                // Anything before the JSON is cut off by keeping the text from the first '{' to
                // the first '}', provided that '}' lies after the '{'. Otherwise the text goes on
                // unchanged, and the parse in ReceiveAutoData fails and is logged.
                if (!resStr.StartsWith("{"))
                {
                    var braceStart = resStr.IndexOf("{");
                    var braceEnd = resStr.IndexOf("}");
                    if (braceStart >= 0 && braceEnd >= 0 && braceEnd > braceStart)
                    {
                        resStr = resStr.Substring(braceStart, braceEnd - braceStart + 1);
                    }
                    NLogHelper.Instance().Info("MainControl_R102S.checkDataAndHandle.获取json格式，去掉{}前后的数据:" + resStr);
                }


                // ReceiveAutoData catches its own errors, so the frame counts as handled and true
                // is returned even if its JSON is rejected.
                ReceiveAutoData(resStr);

                return true;
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("MainControl_R102S.checkDataAndHandle.验证包尾异常:" + ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Runs on the receive thread of the client that sent the frame. Only messages whose "code"
        /// is EpcInfo are acted on; other codes are parsed and then ignored.
        /// </summary>
        private void ReceiveAutoData(string responseJson)
        {
            try
            {
                JObject responseObject = JObject.Parse(responseJson);
                // The JObject indexer gives null for a missing "rtCode" or "code", so ToString
                // throws. The catch below logs that together with the raw JSON.
                string rtCode = responseObject["rtCode"].ToString();

                int cmdTypeInt = int.Parse(responseObject["code"].ToString());
                CmdType type = (CmdType)cmdTypeInt;

                if (type == CmdType.EpcInfo)
                {
                    // rtCode is compared as text, so only "0" counts as success; any other value
                    // shows the failure status and stops.
                    if (rtCode.Equals("0"))
                    {
                        NLogHelper.Instance().Info("自动模式，返回标签数据");
                        showStatusMessage("返回标签数据");
                    }
                    else
                    {
                        NLogHelper.Instance().Error("自动模式，返回异常:" + responseJson);
                        showStatusMessage("寻卡失败");
                        return;
                    }

                    //读取标签数据
                    LogBaseEpcInfo_tagReceive responseData = JsonConvert.DeserializeObject<LogBaseEpcInfo_tagReceive>(responseJson);
                    if (responseData != null && responseData.data != null && responseData.data.Count > 0)
                    {
                        NLogHelper.Instance().Info("【寻卡】" + responseData.data.Count);
                    }
                    else
                    {
                        NLogHelper.Instance().Info("MainControl_R102S.ReceiveAutoData.EpcInfo.异常:" + responseJson);
                        return;
                    }
                    foreach (var epcInfo in responseData.data)
                    {
                        // Records without an EPC are skipped. The rest are matched against the
                        // list by exact, case-sensitive EPC text.
                        if (string.IsNullOrEmpty(epcInfo.epc))
                        {
                            NLogHelper.Instance().Info("MainControl_R102S.ReceiveAutoData.EpcInfo.标签数据为空:" + responseJson);
                            continue;
                        }


                        // Client threads and the UI (clear, export) share the list, so each works on
                        // it under a lock on it.
                        lock (list_autoModeTags)
                        {
                            // A tag seen before has its count raised, and its RSSI, antenna and
                            // additional data are replaced by the newest record. A new EPC starts
                            // at count 1, so an EPC listed three times in one message ends with
                            // count 3.
                            SearchCardResponseData findTag = list_autoModeTags.Find(t => t.epcId.Equals(epcInfo.epc));
                            if (findTag != null)
                            {
                                findTag.count += 1;
                                findTag.rssi = epcInfo.rssi;
                                findTag.antenna = "" + epcInfo.antId;
                                findTag.additionData = epcInfo.additionDataHexStr;
                            }
                            else
                            {
                                SearchCardResponseData data = new SearchCardResponseData();
                                data.count = 1;
                                data.epcId = epcInfo.epc;
                                data.rssi = epcInfo.rssi;
                                data.antenna = "" + epcInfo.antId;
                                data.additionData = epcInfo.additionDataHexStr;

                                list_autoModeTags.Add(data);
                            }
                            // Raised once for every record stored or updated, inside the same lock
                            // as the list change.
                            needRefresh_autoModeTags++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("MainControl_R102S.ReceiveAutoData:" + ex.Message + ex.StackTrace + "\r\n" + responseJson);
            }
        }

        #region cbx选择ANT
        /// <summary>
        ///     初始化界面天线状态
        /// </summary>
        private void initANT()
        {
            // Records whether any of the eight ANT keys held "1".
            bool isSetAntenna = false;
            var ANT1status = IniHelper.Instance().ReadString("System", "ANT1");
            // Only the exact text "1" checks a box; any other value leaves it unchecked.
            if ("1".Equals(ANT1status))
            {
                cbxANT1.Checked = true;
                isSetAntenna = true;
            }
            else
            {
                cbxANT1.Checked = false;
            }
            var ANT2status = IniHelper.Instance().ReadString("System", "ANT2");
            if ("1".Equals(ANT2status))
            {
                cbxANT2.Checked = true;
                isSetAntenna = true;
            }
            else
            {
                cbxANT2.Checked = false;
            }
            var ANT3status = IniHelper.Instance().ReadString("System", "ANT3");
            if ("1".Equals(ANT3status))
            {
                cbxANT3.Checked = true;
                isSetAntenna = true;
            }
            else
            {
                cbxANT3.Checked = false;
            }
            var ANT4status = IniHelper.Instance().ReadString("System", "ANT4");
            if ("1".Equals(ANT4status))
            {
                cbxANT4.Checked = true;
                isSetAntenna = true;
            }
            else
            {
                cbxANT4.Checked = false;
            }
            var ANT5status = IniHelper.Instance().ReadString("System", "ANT5");
            if ("1".Equals(ANT5status))
            {
                cbxANT5.Checked = true;
                isSetAntenna = true;
            }
            else
            {
                cbxANT5.Checked = false;
            }
            var ANT6status = IniHelper.Instance().ReadString("System", "ANT6");
            if ("1".Equals(ANT6status))
            {
                cbxANT6.Checked = true;
                isSetAntenna = true;
            }
            else
            {
                cbxANT6.Checked = false;
            }
            var ANT7status = IniHelper.Instance().ReadString("System", "ANT7");
            if ("1".Equals(ANT7status))
            {
                cbxANT7.Checked = true;
                isSetAntenna = true;
            }
            else
            {
                cbxANT7.Checked = false;
            }
            var ANT8status = IniHelper.Instance().ReadString("System", "ANT8");
            if ("1".Equals(ANT8status))
            {
                cbxANT8.Checked = true;
                isSetAntenna = true;
            }
            else
            {
                cbxANT8.Checked = false;
            }

            // With no key set, antenna 1 is checked, so at least one box is checked when this
            // method returns.
            if (!isSetAntenna)
            {
                cbxANT1.Checked = true;
            }
        }



        /// <summary>
        /// Each of the eight handlers stores its box as "1" or "0" under ANT1 to ANT8 in the
        /// "System" section, the same values initANT reads back.
        /// </summary>
        private void cbxANT1_CheckedChanged(object sender, EventArgs e)
        {
            IniHelper.Instance().WriteString("System", "ANT1", cbxANT1.Checked ? "1" : "0");
        }

        private void cbxANT2_CheckedChanged(object sender, EventArgs e)
        {
            IniHelper.Instance().WriteString("System", "ANT2", cbxANT2.Checked ? "1" : "0");
        }

        private void cbxANT3_CheckedChanged(object sender, EventArgs e)
        {
            IniHelper.Instance().WriteString("System", "ANT3", cbxANT3.Checked ? "1" : "0");
        }

        private void cbxANT4_CheckedChanged(object sender, EventArgs e)
        {
            IniHelper.Instance().WriteString("System", "ANT4", cbxANT4.Checked ? "1" : "0");
        }

        private void cbxANT5_CheckedChanged(object sender, EventArgs e)
        {
            IniHelper.Instance().WriteString("System", "ANT5", cbxANT5.Checked ? "1" : "0");
        }

        private void cbxANT6_CheckedChanged(object sender, EventArgs e)
        {
            IniHelper.Instance().WriteString("System", "ANT6", cbxANT6.Checked ? "1" : "0");
        }

        private void cbxANT7_CheckedChanged(object sender, EventArgs e)
        {
            IniHelper.Instance().WriteString("System", "ANT7", cbxANT7.Checked ? "1" : "0");
        }

        private void cbxANT8_CheckedChanged(object sender, EventArgs e)
        {
            IniHelper.Instance().WriteString("System", "ANT8", cbxANT8.Checked ? "1" : "0");
        }

        #endregion

        #region 清空数据


        private void btnAuto_clearData_Click(object sender, EventArgs e)
        {
            clearAutoData();
        }
        /// <summary>
        /// The list is emptied in place under its lock, so receive threads keep adding to the same
        /// object. The grid is then bound to a new BindingList over that list, and the labels are
        /// reset to 0.
        /// </summary>
        private void clearAutoData()
        {
            try
            {
                if (list_autoModeTags != null)
                {
                    lock (list_autoModeTags) list_autoModeTags.Clear();
                }
                this.dataGridView_autoReadTags.DataSource = new BindingList<SearchCardResponseData>(list_autoModeTags);
                lblAuto_tagsCount.Text = "" + list_autoModeTags.Count;
                this.lblAuto_freq.Text = "0";
                // If the timer thread is still running, its next tick replaces this "0" with the
                // elapsed time.
                this.lblAuto_time.Text = "0";
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("MainControl_R102S.clearAutoData:" + ex.Message + ex.StackTrace);
            }

        }
        /// <summary>
        /// Writes every collected tag to a new text file in an "export" folder under the
        /// application's start-up folder. The file is named from "tagslist" plus the current time
        /// to the second; an empty list writes no file.
        /// </summary>
        private void exportAutoData()
        {
            if (list_autoModeTags.Count == 0)
            {
                return;
            }
            StreamWriter sw = null;
            try
            {
                String dicpath = System.Windows.Forms.Application.StartupPath + @"//export";
                String filename = "tagslist" + System.DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt"; ;
                if (!Directory.Exists(dicpath))
                {
                    //不存在文件夹，递归创建文件夹，创建到最后一个文件夹成功，返回目录信息
                    Directory.CreateDirectory(dicpath);
                }

                String path = Path.Combine(dicpath, filename);
                // Opened with append set to false, so a file with the same name is replaced; the
                // text is written in GB2312.
                sw = new StreamWriter(path, false, Encoding.GetEncoding("GB2312"));  //GB2312

                sw.WriteLine("Sort, EPC, Count, Rssi, AdditionalData");
                string writeStr = "";
                int i = 1;
                lock (list_autoModeTags)
                {
                    foreach (SearchCardResponseData data in list_autoModeTags)
                    {
                        // Each row has the header's five columns: running number from 1, EPC,
                        // count, RSSI and additional data, followed by a trailing comma. The
                        // antenna is not written. The list stays locked for the whole loop so
                        // receive threads cannot change it mid-write.
                        writeStr = String.Format("{0},{1},{2},{3},{4},",
                            i, data.epcId, data.count, data.rssi, data.additionData);
                        sw.WriteLine(writeStr);
                        i++;
                    }
                }


            }
            catch (Exception ex)
            {
                if (sw != null)
                    sw.Close();
                Common.NLogHelper.Instance().Error("MainControl_R102S.exportAutoData:" + ex.Message + ex.StackTrace);

            }
            finally
            {
                // After a normal run this close flushes the written rows to the file; after an
                // error the writer was already closed in the catch.
                if (sw != null)
                    sw.Close();

            }

        }

        #endregion

        #endregion
        #region 全局方法

        /// <summary>
        /// Stops the TCP server first, whether or not the device is connected, and calls stopSearch
        /// only while a connection exists.
        /// </summary>
        public override void Closing()
        {
            CloseAutoSocketService();
            if (connectSuccss)
            {
                stopSearch();
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components are disposed only when disposing is true, that is, when
            // called through Dispose rather than a finalizer. The base class then releases the
            // control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
