/*
 * Turns each JSON response from the R102S reader into UI updates and follow-up actions.
 * ReceiveScanData reads the rtCode and code fields, casts code to CmdType and branches on it.
 * Configuration replies go to the showConfig overloads, which split a model into version, power,
 * antenna, embedded-data, filter and network parts and write each onto controls through
 * InvokeIfRequired. Command acknowledgements set status text and enable or disable buttons, and
 * tag reports are merged into list_readWriteTags under a lock. The receiveDataCmdType field, set
 * by StartAutoMode and Search replies, decides whether later tag reports over RS232 go to
 * ReceiveAutoData.
 */
using Common;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using R102S_UHF_Reader.model;
using R102S_UHF_Reader.utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using UHFAPI;

namespace R102S_UHF_Reader
{
    /// <summary>
    /// 处理R102S返回指令的JSON数据
    /// </summary>
    public partial class MainControl_R102S : BaseUserControl
    {
        /// <summary>
        /// JSON数据解析
        /// </summary>
        /// <param name="responseJson"></param>
        private void ReceiveScanData(String responseJson)
        {
            // Every failure inside, whether a malformed string, a missing field or a non-numeric
            // code, ends in the catch at the bottom, which logs and returns, so the caller never
            // gets an exception from this method.
            try
            {
                // Both a null reference and the four-character text "null" are dropped here,
                // because JObject.Parse would throw on either, since "null" parses to a JSON value
                // and not to an object.
                if (responseJson == null || responseJson.Equals("null")) return;

                var responseObject = JObject.Parse(responseJson);
                #region 数据解析


                // rtCode is kept as a string and compared with "0"; a missing rtCode property
                // makes the indexer return null and ToString throw, which lands in the outer
                // catch.
                string rtCode = responseObject["rtCode"].ToString();
                // A non-zero rtCode is only logged here and processing goes on, so each branch
                // below decides for itself; most of them check rtCode again on their own
                // deserialized model.
                if (!rtCode.Equals("0"))
                {
                    NLogHelper.Instance().Info("MainControl_R102S.ReceiveScanData.异常:" + responseJson);
                }
                // int.Parse takes the code's text form, so a non-numeric value throws into the
                // outer catch. The cast to CmdType does not check the value, so a code with no
                // matching branch passes through the whole chain and nothing happens.
                int code = int.Parse(responseObject["code"].ToString());
                CmdType cmdType = (CmdType)code;
                // Heartbeats carry nothing to show and return before any deserialization or status
                // message.
                if (cmdType == CmdType.HeartBeat)//心跳数据
                {
                    return;
                }
                if (cmdType == CmdType.ReadAll)//读取所有配置
                {
                    // The whole response is deserialized again into the typed model; the JObject
                    // above serves only to read rtCode and code.
                    ReadAllParametersResponse model = JsonConvert.DeserializeObject<ReadAllParametersResponse>(responseJson);
                    if (model == null)
                    {
                        NLogHelper.Instance().Info("MainControl_R102S.ReceiveScanData.一键读取所有配置.异常:" + responseJson);
                        return;
                    }
                    // showConfig fans the model out to the per-section overloads; the success
                    // message follows even when rtCode was non-zero, since this branch does not
                    // check it.
                    showConfig(model);
                    showStatusMessage("读取配置成功");
                    if (!string.IsNullOrEmpty(model.rtMsg))
                        NLogHelper.Instance().Info("MainControl_R102S.ReceiveScanData.一键读取所有配置.rtMsg:" + model.rtMsg);

                }
                else if (cmdType == CmdType.GetAutoModeParam)//读取自动模式参数
                {
                    // The result is kept in the autoModelParam field rather than a local, so the
                    // last read auto-mode parameters stay available to the rest of the control.
                    autoModelParam = JsonConvert.DeserializeObject<AutoModeParamResponse>(responseJson);
                    if (autoModelParam == null)
                    {
                        NLogHelper.Instance().Info("MainControl_R102S.ReceiveScanData.自动模式参数.异常:" + responseJson);
                        if (!string.IsNullOrEmpty(autoModelParam.rtMsg)) showStatusMessage(autoModelParam.rtMsg);
                        return;
                    }
                    showConfig(autoModelParam);
                    if (!string.IsNullOrEmpty(autoModelParam.rtMsg))
                        NLogHelper.Instance().Info("MainControl_R102S.ReceiveScanData.自动模式参数.rtMsg:" + autoModelParam.rtMsg);
                    // After the fields are refilled, the auto-mode socket service is closed and
                    // started again, with Thread.Sleep blocking the thread that runs this method
                    // for 200 ms between the two calls. A successful SetAutoModeParam leads here
                    // through its read-back request, so every accepted setting also restarts the
                    // service.
                    CloseAutoSocketService();
                    Thread.Sleep(200);
                    StartAutoSocketService();

                }
                else if (cmdType == CmdType.SetAutoModeParam)//设置自动模式参数
                {
                    // For plain acknowledgements only rtCode and rtMsg matter; on failure rtMsg
                    // replaces the status text when present and the branch returns without further
                    // steps.
                    BaseResponse model = JsonConvert.DeserializeObject<BaseResponse>(responseJson);
                    if (model.rtCode != 0)
                    {
                        NLogHelper.Instance().Info("MainControl_R102S.ReceiveScanData.SetAutoModeParam.异常:" + model.rtMsg);
                        if (!string.IsNullOrEmpty(model.rtMsg)) showStatusMessage(model.rtMsg);
                        return;
                    }
                    //发送读取指令
                    BaseRequest request = new BaseRequest();
                    //设置读取帧信息
                    request.code = (int)CmdType.GetAutoModeParam;
                    // The set reply carries no parameter values, so a GetAutoModeParam request is
                    // sent at once; its reply arrives later through this same method and takes the
                    // GetAutoModeParam branch above, which refreshes the fields and restarts the
                    // socket service.
                    string requestJson = JsonConvert.SerializeObject(request);
                    WriteData(requestJson);

                    // This message is shown right after the read-back is sent, before its reply
                    // has arrived.
                    showStatusMessage("自动模式参数设置成功");
                }
                else if (cmdType == CmdType.StartAutoMode)//开始自动模式
                {
                    BaseResponse model = JsonConvert.DeserializeObject<BaseResponse>(responseJson);
                    if (model.rtCode != 0)
                    {
                        NLogHelper.Instance().Info("MainControl_R102S.ReceiveScanData.StartAutoMode.异常:" + model.rtMsg);
                        if (!string.IsNullOrEmpty(model.rtMsg)) showStatusMessage(model.rtMsg);
                        return;
                    }
                    // Recording StartAutoMode here is what routes later EpcInfo tag reports to
                    // ReceiveAutoData on an RS232 connection; a Search acknowledgement overwrites
                    // it with CmdType.Search.
                    receiveDataCmdType = CmdType.StartAutoMode;
                    showStatusMessage("开始自动模式");
                    // Starting the timer and changing the buttons touch controls, so they run
                    // through InvokeIfRequired; both auto buttons stay disabled until a successful
                    // StopAutoMode enables them again.
                    InvokeIfRequired(this, delegate
                    {
                        startContinueTime();
                        btnAutoSettings.Enabled = false;
                        btnAuto_start.Enabled = false;
                    });

                }
                else if (cmdType == CmdType.StopAutoMode)//关闭自动模式
                {
                    BaseResponse model = JsonConvert.DeserializeObject<BaseResponse>(responseJson);
                    if (model.rtCode != 0)
                    {
                        NLogHelper.Instance().Info("MainControl_R102S.ReceiveScanData.StopAutoMode.异常:" + model.rtMsg);
                        if (!string.IsNullOrEmpty(model.rtMsg)) showStatusMessage(model.rtMsg);
                        return;
                    }
                    showStatusMessage("关闭自动模式");
                    // The buttons are re-enabled and, when the export box is ticked,
                    // exportAutoData runs inside the same delegate.
                    InvokeIfRequired(this, delegate
                     {
                         btnAutoSettings.Enabled = true;
                         btnAuto_start.Enabled = true;
                         if (cbxAuto_export.Checked)
                         {
                             exportAutoData();
                         }
                     });

                    // The flag is cleared before the thread is aborted, and the field is set to
                    // null whether Abort returns or throws, so it is null after this branch either
                    // way.
                    enableReadTagIDsThread = false;
                    if (readTagIDsTimerThread != null)
                    {
                        try
                        {
                            readTagIDsTimerThread.Abort();
                            readTagIDsTimerThread = null;
                        }
                        catch
                        {
                            readTagIDsTimerThread = null;
                        }
                    }
                }
                else if (cmdType == CmdType.WriteAll)//写入所有配置
                {
                    BaseResponse model = JsonConvert.DeserializeObject<BaseResponse>(responseJson);
                    if (model.rtCode != 0)
                    {
                        NLogHelper.Instance().Info("MainControl_R102S.ReceiveScanData.WriteAll.异常:" + model.rtMsg);
                        if (!string.IsNullOrEmpty(model.rtMsg)) showStatusMessage(model.rtMsg);
                        return;
                    }
                    showStatusMessage("写入配置成功");

                }
                else if (cmdType == CmdType.RestoreFactory)//恢复出厂参数
                {
                    BaseResponse model = JsonConvert.DeserializeObject<BaseResponse>(responseJson);
                    if (model.rtCode != 0)
                    {
                        NLogHelper.Instance().Info("MainControl_R102S.ReceiveScanData.RestoreFactory.异常:" + model.rtMsg);
                        if (!string.IsNullOrEmpty(model.rtMsg)) showStatusMessage(model.rtMsg);
                        return;
                    }
                    showStatusMessage("恢复出厂参数成功");
                    InvokeIfRequired(this, delegate
                    {
                        // After a factory reset the displayed fields are stale, so readConfigAll
                        // is called through InvokeIfRequired to fetch the configuration again.
                        readConfigAll();
                    });
                }
                else if (cmdType == CmdType.GetIP_Info)//获取IP配置
                {
                    // GetIPResponse wraps the network state in data, which
                    // showConfig(NetworkStateBean) writes into the reader settings fields.
                    GetIPResponse model = JsonConvert.DeserializeObject<GetIPResponse>(responseJson);
                    if (model.rtCode != 0)
                    {
                        NLogHelper.Instance().Info("MainControl_R102S.ReceiveScanData.GetIP_Info.异常:" + model.rtMsg);
                        if (!string.IsNullOrEmpty(model.rtMsg)) showStatusMessage(model.rtMsg);
                        return;
                    }
                    showConfig(model.data);
                    showStatusMessage("获取IP配置");
                }
                else if (cmdType == CmdType.SetIPv4)//设置IPv4
                {
                    BaseResponse model = JsonConvert.DeserializeObject<BaseResponse>(responseJson);
                    if (model.rtCode != 0)
                    {
                        NLogHelper.Instance().Info("MainControl_R102S.ReceiveScanData.SetIPv4.异常:" + model.rtMsg);
                        if (!string.IsNullOrEmpty(model.rtMsg)) showStatusMessage(model.rtMsg);
                        return;
                    }
                    showStatusMessage("IPv4设置成功");
                    InvokeIfRequired(this, delegate
                    {
                        // After a successful address change the connection is closed and the first
                        // tab is selected; the IPv6 branch below does exactly the same.
                        DisConnectReader();
                        tabControlMain.SelectedIndex = 0;
                    });
                }
                else if (cmdType == CmdType.SetIPv6)//设置IPv6
                {
                    BaseResponse model = JsonConvert.DeserializeObject<BaseResponse>(responseJson);
                    if (model.rtCode != 0)
                    {
                        NLogHelper.Instance().Info("MainControl_R102S.ReceiveScanData.SetIPv6.异常:" + model.rtMsg);
                        if (!string.IsNullOrEmpty(model.rtMsg)) showStatusMessage(model.rtMsg);
                        return;
                    }
                    showStatusMessage("IPv6设置成功");
                    InvokeIfRequired(this, delegate
                    {
                        DisConnectReader();
                        tabControlMain.SelectedIndex = 0;
                    });
                }
                else if (cmdType == CmdType.EpcInfo)//寻卡 标签数据
                {
                    // Here the string rtCode read at the top decides success, because the tag
                    // report model is only deserialized further down.
                    if (rtCode.Equals("0"))
                    {
                        NLogHelper.Instance().Info("寻卡后，返回标签数据");
                        showStatusMessage("返回标签数据");
                    }
                    else
                    {
                        NLogHelper.Instance().Error("寻卡指令，返回异常");
                        showStatusMessage("寻卡失败");
                        return;
                    }

                    // 如果是RS232模式,且是连续本地存储模式,那么进入独立的方法
                    if (connectMode == ConnectMode.RS232 && receiveDataCmdType==CmdType.StartAutoMode) {
                        ReceiveAutoData(responseJson);
                        return;
                    }

                    // A report with no model, a null list or an empty list is logged with its raw
                    // JSON and dropped.
                    LogBaseEpcInfo_tagReceive model = JsonConvert.DeserializeObject<LogBaseEpcInfo_tagReceive>(responseJson);
                    if (model != null && model.data != null && model.data.Count > 0)
                    {
                        NLogHelper.Instance().Info("【寻卡】" + model.data.Count);
                        
                    }
                    else
                    {
                        NLogHelper.Instance().Info("MainControl_R102S.ReceiveScanData.EpcInfo.异常:" + responseJson);
                        return;
                    }
                    // Each entry is merged by EPC: a known EPC has its count raised by one and its
                    // RSSI, antenna and additional data overwritten with the newest values, while
                    // an unknown EPC is added with count 1. For example, the same EPC reported
                    // twice in one frame ends with count 2 and the second entry's RSSI.
                    foreach (LogBaseEpcInfo epcInfo in model.data)
                    {
                        // Entries with a null or empty EPC are logged and skipped, so they never
                        // reach the Find lookup or the list.
                        if (string.IsNullOrEmpty(epcInfo.epc))
                        {
                            NLogHelper.Instance().Info("MainControl_R102S.ReceiveScanData.EpcInfo.标签数据为空:" + responseJson);
                            continue;
                        }
                        // The receive thread and the UI (clear) share the list, so each works on it
                        // under a lock on it.
                        lock (list_readWriteTags)
                        {
                            // find current read tags
                            SearchCardResponseData findTag = list_readWriteTags.Find(t => t.epcId.Equals(epcInfo.epc));
                            if (findTag != null)
                            {
                                findTag.count += 1;
                                findTag.rssi = epcInfo.rssi;
                                // The antenna id is turned into text by joining it with an empty
                                // string, so antenna 2 is stored as "2".
                                findTag.antenna = epcInfo.antId + "";
                                findTag.additionData = epcInfo.additionDataHexStr;
                            }
                            else//not exists
                            {
                                SearchCardResponseData t = new SearchCardResponseData();
                                t.count = 1;
                                t.epcId = epcInfo.epc;
                                t.rssi = epcInfo.rssi;
                                t.antenna = epcInfo.antId + "";
                                t.additionData = epcInfo.additionDataHexStr;
                                list_readWriteTags.Add(t);
                            }
                            // This counter grows once per merged entry, new or updated, not once
                            // per distinct tag; three reports of one EPC add 3.
                            needRefresh_readWriteTags++;
                        }
                    }

                }
                else if (cmdType == CmdType.Search)//寻卡指令反馈
                {
                    BaseResponse model = JsonConvert.DeserializeObject<BaseResponse>(responseJson);
                    if (model.rtCode != 0)
                    {
                        // The failure text is shown first and is then replaced by the reader's
                        // rtMsg when one is present.
                        showStatusMessage("寻卡失败");
                        NLogHelper.Instance().Info("MainControl_R102S.ReceiveScanData.Search.异常:" + model.rtMsg);
                        if (!string.IsNullOrEmpty(model.rtMsg)) showStatusMessage(model.rtMsg);
                        return;
                    }
                    NLogHelper.Instance().Info("【寻卡】" + responseJson);
                    // Both search buttons are disabled only when inventoryMode is 1; in any other
                    // mode they keep their state.
                    if (inventoryMode == 1)
                    {
                        InvokeIfRequired(this, delegate
                        {
                            btnContinuousSearch.Enabled = false;
                            btnSingleSearch.Enabled = false;
                        });
                    }
                    // Recording Search means later RS232 tag reports no longer go to
                    // ReceiveAutoData but into the shared tag list.
                    receiveDataCmdType = CmdType.Search;
                    showStatusMessage("寻卡");

                }
                else if (cmdType == CmdType.StopSearch)//停止寻卡指令反馈
                {
                    BaseResponse model = JsonConvert.DeserializeObject<BaseResponse>(responseJson);
                    if (model.rtCode != 0)
                    {
                        showStatusMessage("停止寻卡失败");
                        NLogHelper.Instance().Info("MainControl_R102S.ReceiveScanData.StopSearch.异常:" + responseJson);
                        return;
                    }
                    NLogHelper.Instance().Info("【停止寻卡】" + responseJson);
                    showStatusMessage("停止寻卡");
                    // The read/write filter controls are enabled again only once the reader
                    // confirms the stop.
                    EnableReadWriteFilter(true);

                    // Mirrors the Search branch: the buttons are enabled again only when
                    // inventoryMode is 1.
                    if (inventoryMode == 1)
                    {
                        InvokeIfRequired(this, delegate
                        {
                            btnContinuousSearch.Enabled = true;
                            btnSingleSearch.Enabled = true;
                        });
                    }

                }
                else if (cmdType == CmdType.ReadCard)//读卡
                {
                    BaseResponse model = JsonConvert.DeserializeObject<BaseResponse>(responseJson);
                    // A read counts as failed unless the model exists, rtCode is 0 and data holds
                    // a non-empty string; data is the text put into txt_rw_data.
                    if (model == null || string.IsNullOrEmpty(model.data) || model.rtCode != 0)
                    {
                        NLogHelper.Instance().Info("MainControl_R102S.ReceiveScanData.ReadCard.异常:" + responseJson);
                        showStatusMessage("读卡失败");
                        return;
                    }
                    InvokeIfRequired(this, delegate
                    {
                        txt_rw_data.Text = model.data;
                        NLogHelper.Instance().Info("读卡成功:" + model.data);
                        showStatusMessage("读卡成功");

                        // After a successful read both filter combos are set back to index 0.
                        cmb_filter_suit.SelectedIndex = 0;
                        cmb_filter_enable.SelectedIndex = 0;
                    });
                }
                else if (cmdType == CmdType.WriteCard)//写卡
                {
                    BaseResponse model = JsonConvert.DeserializeObject<BaseResponse>(responseJson);
                    if (model == null || model.rtCode != 0)
                    {
                        NLogHelper.Instance().Error("MainControl_R102S.ReceiveScanData.WriteCard.异常:" + responseJson);
                        showStatusMessage("写卡失败");
                        return;
                    }
                    else
                    {
                        NLogHelper.Instance().Info("写卡成功");
                        showStatusMessage("写卡成功");
                        InvokeIfRequired(this, delegate
                        {
                            // A successful write resets the same two filter combos that a
                            // successful read resets.
                            cmb_filter_suit.SelectedIndex = 0;
                            cmb_filter_enable.SelectedIndex = 0;
                        });
                    }
                }
                else if (cmdType == CmdType.LockCard)//锁卡
                {
                    BaseResponse model = JsonConvert.DeserializeObject<BaseResponse>(responseJson);
                    string operateName = "";
                    // The lock type text is taken from the combo through InvokeIfRequired and used
                    // as the prefix of both the success and the failure message.
                    InvokeIfRequired(this, delegate
                    {
                        operateName = cmb_lock_Type.Text.Trim();//锁类型
                    });
                    if (model.rtCode != 0)
                    {
                        showStatusMessage(operateName + LanguageHelper.GetCurrentLanguage("操作失败"));
                        NLogHelper.Instance().Info("MainControl_R102S.ReceiveScanData.LockCard.异常:" + operateName + model.rtMsg);
                        return;
                    }
                    else
                    {
                        NLogHelper.Instance().Info(operateName + responseJson);
                        showStatusMessage(operateName + LanguageHelper.GetCurrentLanguage("操作成功"));
                    }

                }
                else if (cmdType == CmdType.KillCard)//销毁卡
                {
                    BaseResponse model = JsonConvert.DeserializeObject<BaseResponse>(responseJson);
                    if (model.rtCode != 0)
                    {
                        showStatusMessage("销毁卡失败");
                        NLogHelper.Instance().Info("MainControl_R102S.ReceiveScanData.KillCard.异常:" + model.rtMsg);
                        return;
                    }
                    else
                    {
                        NLogHelper.Instance().Info("【销毁卡】" + responseJson);
                        showStatusMessage("销毁卡成功");
                    }

                }
                #endregion
            }
            catch (Exception e)
            {
                // The log line joins the message, the stack trace and the raw JSON so a failing
                // response can be matched to its input.
                NLogHelper.Instance().Error("MainControl_R102S.ReceiveScanData:" + e.Message + e.StackTrace + "\r\n" + responseJson);
            }
        }
        /// <summary>
        /// 设置界面显示
        /// </summary>
        /// <param name="model"></param>
        private void showConfig(ReadAllParametersResponse model)
        {
            // Most sections below check their own part for null and leave their controls alone
            // when it is missing, but a null additionalData clears the embedded-data controls
            // instead.
            if (model == null || model.data == null) return;
            try
            {
                //版本号
                showConfig(model.data.readVersion);
                //频段
                string region = model.data.region;
                if (!string.IsNullOrEmpty(region))
                {
                    InvokeIfRequired(this, delegate
                    {
                        // Region names map to fixed combo positions: FCC to 0, China1 to 1, ETSI
                        // to 2; any other name leaves the current selection.
                        if (region.Equals("FCC"))
                        {
                            cmFrequencyBand.SelectedIndex = 0;
                        }
                        else if (region.Equals("China1"))
                        {
                            cmFrequencyBand.SelectedIndex = 1;
                        }
                        else if (region.Equals("ETSI"))
                        {
                            cmFrequencyBand.SelectedIndex = 2;
                        }
                    });

                }

                //射频功率
                showConfig(model.data.antennaPowers);
                //session
                InvokeIfRequired(this, delegate
                {
                    // session is used directly as the combo index, so session 2 selects the third
                    // entry.
                    cmbSession.SelectedIndex = model.data.session;
                });
                //profile
                InvokeIfRequired(this, delegate
                {
                    int profile = model.data.profile;
                    // profile counts from 1 and the combo from 0, so profile 3 selects index 2;
                    // values outside 1 to 4 leave the selection as it was.
                    if (profile >= 1 && profile <= 4)
                    {
                        cmbProfile.SelectedIndex = profile - 1;
                    }
                });

                //target
                InvokeIfRequired(this, delegate
                {
                    // target is used directly as the combo index, as session is above.
                    cmbTarget.SelectedIndex = model.data.target;
                });
                //q
                InvokeIfRequired(this, delegate
                {
                    int q = model.data.qValue;
                    // The Q list is offset by one from the Q value, so Q 4 selects index 5; Text
                    // is then set to the plain number as well.
                    cmbQValue.SelectedIndex = q + 1;
                    cmbQValue.Text = q + "";
                });

                //gpi
                if (model.data.gpi != null && model.data.gpi.Count >= 4)
                {
                    InvokeIfRequired(this, delegate
                    {
                        // Only the first four GPI levels are read, and only a value of exactly 1
                        // ticks a box; the check before this delegate skips the block when fewer
                        // than four are present.
                        cbxIN1.Checked = model.data.gpi[0] == 1 ? true : false;
                        cbxIN2.Checked = model.data.gpi[1] == 1 ? true : false;
                        cbxIN3.Checked = model.data.gpi[2] == 1 ? true : false;
                        cbxIN4.Checked = model.data.gpi[3] == 1 ? true : false;

                        // Both GPO combos are cleared to no selection whenever GPI state is shown.
                        cmbGPO_out.SelectedIndex = -1;
                        cmbGPO_level.SelectedIndex = -1;
                    });

                }
                //天线检查
                InvokeIfRequired(this, delegate
                {
                    // All eight antenna boxes are first unticked and disabled, so only antennas
                    // listed as connected end up ticked and enabled.
                    cbxWheatherCheckAnt.Checked = model.data.checkAntenna == 1 ? true : false;
                    cbxANT1.Checked = false;
                    cbxANT1.Enabled = false;
                    cbxANT2.Checked = false;
                    cbxANT2.Enabled = false;
                    cbxANT3.Checked = false;
                    cbxANT3.Enabled = false;
                    cbxANT4.Checked = false;
                    cbxANT4.Enabled = false;
                    cbxANT5.Checked = false;
                    cbxANT5.Enabled = false;
                    cbxANT6.Checked = false;
                    cbxANT6.Enabled = false;
                    cbxANT7.Checked = false;
                    cbxANT7.Enabled = false;
                    cbxANT8.Checked = false;
                    cbxANT8.Enabled = false;
                    if (model.data.connectedAntennas != null && model.data.connectedAntennas.antennas != null && model.data.connectedAntennas.antennas.Count > 0)
                    {
                        // Ids 1 to 8 each map to their own box; any other id is ignored, and a
                        // repeated id sets the same box again.
                        foreach (int antId in model.data.connectedAntennas.antennas)
                        {
                            if (antId == 1)
                            {
                                cbxANT1.Checked = true;
                                cbxANT1.Enabled = true;
                            }
                            else if (antId == 2)
                            {
                                cbxANT2.Checked = true;
                                cbxANT2.Enabled = true;
                            }
                            else if (antId == 3)
                            {
                                cbxANT3.Checked = true;
                                cbxANT3.Enabled = true;
                            }
                            else if (antId == 4)
                            {
                                cbxANT4.Checked = true;
                                cbxANT4.Enabled = true;
                            }
                            else if (antId == 5)
                            {
                                cbxANT5.Checked = true;
                                cbxANT5.Enabled = true;
                            }
                            else if (antId == 6)
                            {
                                cbxANT6.Checked = true;
                                cbxANT6.Enabled = true;
                            }
                            else if (antId == 7)
                            {
                                cbxANT7.Checked = true;
                                cbxANT7.Enabled = true;
                            }
                            else if (antId == 8)
                            {
                                cbxANT8.Checked = true;
                                cbxANT8.Enabled = true;
                            }
                        }
                    }
                });
                //温度，蜂鸣器
                InvokeIfRequired(this, delegate
                {
                    txtTempture.Text = model.data.temperature + "";
                    // buzzerEnable true selects index 0 and false selects index 1.
                    if (model.data.buzzerEnable == true)
                    {
                        cmBuzzer.SelectedIndex = 0;
                    }
                    else
                    {
                        cmBuzzer.SelectedIndex = 1;
                    }

                });
                //附加数据
                showConfig(model.data.additionalData);
                //filter
                showConfig(model.data.filter);

                //ip
                showConfig(model.data.networkStateBean);
            }
            catch (Exception e)
            {
                // An exception stops the remaining sections, while sections already written keep
                // their values.
                NLogHelper.Instance().Error("MainControl_R102S.showConfig.AllConfig:" + e.Message + e.StackTrace + "\r\n");
            }

        }
        /// <summary>
        /// 设置界面显示
        /// </summary>
        /// <param name="model"></param>
        private void showConfig(AutoModeParamResponse model)//自动模式
        {
            if (model == null || model.data == null) return;
            try
            {
                // All auto-mode fields are set in one delegate; mode, output and trigger each
                // accept only 0 or 1, and any other value leaves their radio buttons as they were.
                InvokeIfRequired(this, delegate
                {
                    //mode
                    if (model.data.autoMode == 0)//模式：连续广播
                    { rdbAuto_continuous.Checked = true; }
                    else if (model.data.autoMode == 1)//模式：触发
                    { rdbAuto_Trigger.Checked = true; }
                    //output
                    if (model.data.output == 0)//输出 RS232
                    { rdbAuto_rs232.Checked = true; }
                    else if (model.data.output == 1)//输出 TCPIP
                    { rdbAuto_tcpIp.Checked = true; }
                    //trigger
                    if (model.data.trigger == 0)//触发：低电平
                    { rdbAuto_lowLevel.Checked = true; }
                    else if (model.data.trigger == 1)
                    { rdbAuto_highLevel.Checked = true; }
                    //ip
                    txtAutoServiceIP.Text = model.data.ip;
                    txtAutoServicePort.Text = model.data.port;
                    // When the reader reports no server IP, the port box is forced to 9999 even if
                    // a port came with the response.
                    if (string.IsNullOrEmpty(txtAutoServiceIP.Text.Trim()))
                    {
                        txtAutoServicePort.Text = "9999";
                    }

                    //gpi:触发的端口号
                    if (model.data.gpiId > 0)
                    {
                        // gpiId counts from 1 and the combo from 0, so GPI 2 selects index 1; zero
                        // or a negative value leaves the selection.
                        cmbGPI_ID.SelectedIndex = model.data.gpiId - 1;
                    }

                });

            }
            catch (Exception e)
            {
                NLogHelper.Instance().Error("MainControl_R102S.showConfig.AllConfig:" + e.Message + e.StackTrace + "\r\n");
            }

        }
        /// <summary>
        /// R102网络设备配置
        /// </summary>
        /// <param name="model"></param>
        private void showConfig(NetworkStateBean model)
        {
            if (model == null) return;
            InvokeIfRequired(this, delegate
            {

                // The address list holds IPv4 at position 0 and IPv6 at position 1; a shorter list
                // leaves the box for the missing entry unchanged.
                if (model.iP != null)
                {
                    if (model.iP.Count > 0)
                        txtSettingsReader_IPV4.Text = model.iP[0];
                    if (model.iP.Count > 1)
                        txtSettingsReader_IPV6.Text = model.iP[1];
                }
                txtSettingsReader_Port.Text = model.tcpPort + "";
                txtSettingsReader_netMask.Text = model.nETMASK;
                txtSettingsReader_gateway.Text = model.gATEWAY;
                txtSettingsReader_Mac.Text = model.mAC;
                if (model.networkType.Equals("NETWORK_WIFI"))
                { }
                else if (model.networkType.Equals("NETWORK_ETHERNET"))
                { }
                // DNS servers go into the dns1 and dns2 fields instead of text boxes; a list with
                // one entry updates only dns1.
                if (model.dNS != null)
                {
                    if (model.dNS.Count > 0)
                        dns1 = model.dNS[0];
                    if (model.dNS.Count > 1)
                        dns2 = model.dNS[1];
                }


            });

        }

        /// <summary>
        /// 版本号
        /// </summary>
        /// <param name="model"></param>
        private void showConfig(ReadVersion model)
        {
            if (model == null) return;
            InvokeIfRequired(this, delegate
            {
                txt_firmver.Text = model.firmver;
                txt_hardver.Text = model.hardver;
            });


        }
        /// <summary>
        /// 射频功率
        /// </summary>
        /// <param name="antennaPowers"></param>
        private void showConfig(List<AntennaPowers> antennaPowers)
        {
            if (antennaPowers == null || antennaPowers.Count == 0)
            {
                NLogHelper.Instance().Info("MainControl_R102S.showConfig.OutputPower.异常");
                return;
            }
            // Power arrives in hundredths and integer division drops the remainder, so 3050
            // becomes 30 and selects index 30. Only the first antenna's power is used, and a
            // result outside 0 to 33 leaves the combo unchanged.
            int power = antennaPowers[0].writePower / 100;
            if (power >= 0 && power <= 33)
            {
                InvokeIfRequired(this, delegate
                {
                    cmbOutputPower.SelectedIndex = power;
                });
            }


        }

        /// <summary>
        /// Unticking the embedded-data box clears the bank, start, count and password fields;
        /// ticking it changes nothing.
        /// </summary>
        private void CbxEnableEmbededData_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbxEnableEmbededData.Checked)
            {
                InvokeIfRequired(this, delegate
                {
                    cmbBank_EmbededData.SelectedIndex = -1;
                    txt_St_EmbededData.Text = "";
                    txt_Ct_EmbededData.Text = "";
                    txt_Pwd_EmbededData.Text = "";
                });
            }
        }
        /// <summary>
        /// 附加数据
        /// </summary>
        /// <param name="model"></param>
        private void showConfig(AdditionalData model)
        {
            // A missing additional-data section is shown as switched off with all fields cleared,
            // the same state that unticking the box produces.
            if (model == null)//参数不正确
            {
                InvokeIfRequired(this, delegate
                {
                    cbxEnableEmbededData.Checked = false;
                    cmbBank_EmbededData.SelectedIndex = -1;
                    txt_St_EmbededData.Text = "";
                    txt_Ct_EmbededData.Text = "";
                    txt_Pwd_EmbededData.Text = "";
                });
                NLogHelper.Instance().Info("MainControl_R102S.showConfig.EmbededData.附加数据为空");
                return;
            }
            InvokeIfRequired(this, delegate
            {
                // The box is ticked only when both bank and byteCount are zero or more, so a
                // negative value in either shows the feature as off.
                if (model.bank >= 0 && model.byteCount >= 0)//存储区参数正确
                {
                    cbxEnableEmbededData.Checked = true;
                }
                else
                {
                    cbxEnableEmbededData.Checked = false;
                }
                // Banks map to combo positions as 2 to 0, 3 to 1 and 0 to 2; bank 1 or any other
                // value leaves the selection.
                if (model.bank == 2)
                {
                    cmbBank_EmbededData.SelectedIndex = 0;
                }
                else if (model.bank == 3)
                {
                    cmbBank_EmbededData.SelectedIndex = 1;
                }
                else if (model.bank == 0)
                {
                    cmbBank_EmbededData.SelectedIndex = 2;
                }
                // A null start address is shown as empty text, while byteCount is always written
                // as its number, negatives included.
                txt_St_EmbededData.Text = model.startAddress == null ? "" : model.startAddress;
                txt_Ct_EmbededData.Text = model.byteCount + "";
                txt_Pwd_EmbededData.Text = model.password;
            });
        }

        /// <summary>
        /// Filter 匹配EPC过滤器
        /// </summary>
        /// <param name="model"></param>
        private void showConfig(ParamEpcFilter model)
        {
            if (model == null)
            {
                NLogHelper.Instance().Info("MainControl_R102S.showConfig.ParamEpcFilter.异常");
                return;
            }
            InvokeIfRequired(this, delegate
            {
                // bitStart is shown as a number; suit and enable each map true to index 0 and
                // false to index 1.
                txt_filter_sdt.Text = model.bitStart + "";
                txt_filter_data.Text = model.hexData;
                if (model.suit)
                {
                    cmb_filter_suit.SelectedIndex = 0;
                }
                else
                {
                    cmb_filter_suit.SelectedIndex = 1;
                }
                if (model.enable)
                {
                    cmb_filter_enable.SelectedIndex = 0;
                }
                else
                {
                    cmb_filter_enable.SelectedIndex = 1;
                }

            });
        }

        private void btnTransferToMoreDevices_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so this handler waits until it is closed and then disposes it.
            TCPConnectDevicesForm tCPConnectDevicesForm = new TCPConnectDevicesForm();
            tCPConnectDevicesForm.ShowDialog();
            tCPConnectDevicesForm.Dispose();
        }
        /// <summary>
        /// 保存参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            WriteAllParamters();
        }
    }
}
