/*
 * Turns the settings and tag-operation controls of the MainControl_R102S panel into JSON requests
 * for the reader. Most button handlers call a worker method that does the following in order:
 * check connectSuccss, clear the status bar, and validate the relevant text boxes and combo boxes.
 * The worker then fills a request object whose code comes from enum_Request_Code, serializes it
 * with Newtonsoft.Json and passes the string to WriteData. Tag read, write, lock and kill act on
 * the first selected row of dataGridView_readWriteTags, found by row index in list_readWriteTags,
 * and name only the antenna that tag was reported on. The two search methods empty that shared tag
 * list and record their mode in the inventoryMode field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Common;
using Newtonsoft.Json;
using R102S_UHF_Reader.model;
using R102S_UHF_Reader.utils;

namespace R102S_UHF_Reader
{
    public partial class MainControl_R102S : BaseUserControl
    {

        /// <summary>
        /// WriteAllParamters
        /// 写所有参数
        /// </summary>
        private void WriteAllParamters()
        {
            // Without a connection nothing is built or sent; the message box is the only effect.
            if (!connectSuccss)
            {
                ShowMessageBox("请先连接设备");
                return;
            }
            // 清空状态栏
            showStatusMessage("");

            // The request is filled section by section, most sections in their own try block, so a
            // failure in one is logged and the rest still run. A return inside a section, for the
            // GPO level or the embedded-data check, ends the whole method with nothing sent.
            WriteAllParametersRequest request = new WriteAllParametersRequest();
            request.code = (int)enum_Request_Code.WriteAllParameters;
            request.data = new WriteAllParameters_Data();

            //设置输出功率
            try
            {
                string text = this.cmbOutputPower.Text.Trim();
                int power = 0;
                if (!string.IsNullOrEmpty(text))
                {
                    // The box holds whole units and the device value is that times 100, e.g. "20"
                    // gives 2000; an empty box gives 3000, the same as "30". Non-integer text
                    // makes Parse throw before the list below is created, so the error is logged
                    // and no antennaPowers list is assigned here.
                    power = Int32.Parse(text) * 100;

                }
                else
                {
                    power = 3000;
                }

                // One entry for each antenna ID 1 through 8, all with the same read and write
                // power; the capacity 8 matches the loop count.
                request.data.antennaPowers = new List<AntennaPowers>(8);
                for (int i = 1; i < 9; i++)
                {
                    AntennaPowers aPower = new AntennaPowers();
                    aPower.antennaId = i;
                    aPower.readPower = power;
                    aPower.writePower = power;
                    request.data.antennaPowers.Add(aPower);
                }


            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("MainControl_R102S.WriteAllParamters.设置输出功率.异常：" + ex.Message + ex.Source);
            }
            //设置频段


            try
            {
                // Index 0, 1 and 2 map to the region strings FCC, China1 and ETSI. Any other
                // index, including -1 with nothing selected, leaves the empty string, which is not
                // null and so is still serialized.
                string region = "";
                // CN:中国频段    US:美国频段    ETSI:欧洲频段
                if (this.cmFrequencyBand.SelectedIndex == 0)
                {
                    region = "FCC";
                }
                else if (this.cmFrequencyBand.SelectedIndex == 1)
                {
                    region = "China1";
                }
                else if (this.cmFrequencyBand.SelectedIndex == 2)
                {
                    region = "ETSI";
                }
                request.data.region = region;

            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Info("MainControl_R102S.设置频段.异常：" + ex.Message + ex.Source);
            }
            //设置Session
            try
            {
                // Session and target are sent as the raw SelectedIndex, so an empty selection
                // sends -1.
                request.data.session = cmbSession.SelectedIndex;
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Info("MainControl_R102S.设置Session.异常：" + ex.Message + ex.Source);
            }
            //设置profile
            try
            {
                // Profile is shifted up by one: index 0 sends 1, and nothing selected sends 0.
                request.data.profile = cmbProfile.SelectedIndex + 1;
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Info("MainControl_R102S.设置profile.异常：" + ex.Message + ex.Source);
            }
            //设置Target
            try
            {
                request.data.target = cmbTarget.SelectedIndex;
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Info("MainControl_R102S.设置Target.异常：" + ex.Message + ex.Source);
            }
            //设置QValue
            try
            {
                // QValue is shifted down by one, so index 0 sends -1 and index 5 sends 4; with
                // nothing selected qValue is not assigned here.
                if (cmbQValue.SelectedIndex >= 0)
                {
                    request.data.qValue = cmbQValue.SelectedIndex - 1;
                }
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Info("MainControl_R102S.设置QValue.异常：" + ex.Message + ex.Source);
            }
            //设置GPO
            try
            {
                // GPO is optional: with no output chosen, no gpoArrayList is assigned. Once an
                // output is chosen, a level is required, and the return below leaves the whole
                // method without sending.
                if (cmbGPO_out.SelectedIndex >= 0)
                {

                    if (cmbGPO_level.SelectedIndex < 0)
                    {
                        ShowMessageBox("请选择GPO高低电平");
                        return;
                    }
                    GpoArrayItem gpoArrayItem = new GpoArrayItem();
                    // At most one GPO item is sent; its ID is the index plus one, so index 0 is
                    // GPO 1.
                    gpoArrayItem.gpoId = cmbGPO_out.SelectedIndex + 1;
                    gpoArrayItem.gpo = cmbGPO_level.SelectedIndex;//GPO高低电平：0，表示低电平；1，表示高电 平。
                    request.data.gpoArrayList = new List<GpoArrayItem>();
                    request.data.gpoArrayList.Add(gpoArrayItem);
                }              
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Info("MainControl_R102S.设置GPO.异常：" + ex.Message + ex.Source);
            }

            //是否设置天线检测
            try
            {
                // Antenna checking goes out as an int flag, 1 when the box is checked and 0
                // otherwise.
                request.data.checkAntenna = cbxWheatherCheckAnt.Checked?1:0;
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Info("MainControl_R102S.是否设置天线检测.异常：" + ex.Message + ex.Source);
            }

            //设置附加数据
            try
            {
                string St_embededData = "";
                string Ct_embededData = "";
                string Pwd_embededData = "";

                // Bank numbers follow setFilter's radio-button scheme: index 0 sends 2 (TID), 1
                // sends 3 (USER), 2 sends 0 (PASSWORD). With nothing selected the starting value 2
                // stays.
                int EmbededDataBank = 2;
                if (cmbBank_EmbededData.SelectedIndex == 0)
                {
                    EmbededDataBank = 2;
                }
                else if (cmbBank_EmbededData.SelectedIndex == 1)
                {
                    EmbededDataBank = 3;
                }
                else if (cmbBank_EmbededData.SelectedIndex == 2)
                {
                    EmbededDataBank = 0;
                }

                // When embedded data is enabled, checkEmbededData must pass or the method returns
                // with nothing sent. Because that check also rejects a missing bank, the default
                // bank above reaches the device only when embedded data is off.
                if (this.cbxEnableEmbededData.Checked)
                {

                    if (!checkEmbededData())
                    {
                        return;
                    }

                    St_embededData = this.txt_St_EmbededData.Text.Trim();
                    Ct_embededData = this.txt_Ct_EmbededData.Text.Trim();
                    Pwd_embededData = this.txt_Pwd_EmbededData.Text.Trim();
                }
                else
                {
                    // With embedded data off, an AdditionalData is still sent, with an empty start
                    // address and password and a byte count parsed from "0", which is 0.
                    Ct_embededData = "0";
                }

                request.data.additionalData = new AdditionalData();
                request.data.additionalData.startAddress = St_embededData;
                // startAddress is already set when the count is parsed. If Parse throws, the
                // partly filled additionalData stays on the request, the error is logged, and
                // sending still goes ahead below.
                request.data.additionalData.byteCount = Int32.Parse(Ct_embededData);
                request.data.additionalData.bank = EmbededDataBank;
                request.data.additionalData.password = Pwd_embededData;

            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Info("MainControl_R102S.设置附加数据.异常：" + ex.Message + ex.Source);
            }



            //设置蜂鸣器
            if (cmBuzzer.SelectedIndex == 0)
            {
                // The buzzer section has no try block. Index 0 enables the buzzer and index 1
                // disables it; any other index leaves buzzerEnable as the data object was created.
                request.data.buzzerEnable = true;
            }
            else if (cmBuzzer.SelectedIndex == 1)
            {
                request.data.buzzerEnable = false;
            }



            string strJson = "";
            if (request != null)
            {
                // Ignoring nulls drops every property this method left null, so unfilled sections
                // are simply missing from the JSON; setFilter depends on the same setting to send
                // only its filter.
                JsonSerializerSettings jsSetting = new JsonSerializerSettings();
                jsSetting.NullValueHandling = NullValueHandling.Ignore;//忽略空值
                strJson = Newtonsoft.Json.JsonConvert.SerializeObject(request, Formatting.None, jsSetting);
                // WriteData receives compact single-line JSON. This method does not wait for or
                // read any reply.
                WriteData(strJson);
            }
        }


        /// <summary>
        /// checkEmbededData
        /// checkEmbededData
        /// </summary>
        /// <returns></returns>
        private bool checkEmbededData()
        {
            // Checks run in a fixed order and stop at the first failure, moving focus to the
            // offending control before showing the message.
            if (this.cmbBank_EmbededData.SelectedIndex < 0)
            {
                this.cmbBank_EmbededData.Focus();
                ShowMessageBox("请先选择存储区");
                return false;
            }
            string St = this.txt_St_EmbededData.Text.Trim();
            string Ct = this.txt_Ct_EmbededData.Text.Trim();
            string Pwd = this.txt_Pwd_EmbededData.Text.Trim();
            if (St.Length == 0)
            {
                this.txt_St_EmbededData.Focus();
                ShowMessageBox("请输入起始地址");
                return false;
            }
            if (Ct.Length == 0)
            {
                this.txt_Ct_EmbededData.Focus();
                ShowMessageBox("请先输入长度");
                return false;
            }

            // The count text is parsed again here. A non-numeric count throws instead of returning
            // false, and in WriteAllParamters that exception is caught and logged by the
            // embedded-data catch block. An even count such as "6" passes; "5" fails.
            if (Int32.Parse(this.txt_Ct_EmbededData.Text.Trim()) % 2 != 0)
            {
                this.txt_Ct_EmbededData.Focus();
                ShowMessageBox("长度格式错误，请输入偶数");
                return false;
            }

            if (Pwd.Length == 0)
            {
                this.txt_Pwd_EmbededData.Focus();
                ShowMessageBox("请输入访问密码");
                return false;
            }

            // Only lengths over 8 are refused, so any non-empty password of 1 to 8 characters
            // passes.
            if (Pwd.Length > 8)
            {
                this.txt_Pwd_EmbededData.Focus();
                ShowMessageBox("请输入8位的访问密码");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 读配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReadSettings_Click(object sender, EventArgs e)
        {

            readConfig();


        }



        /// <summary>
        /// 恢复出厂设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRestoreSettings_Click(object sender, EventArgs e)
        {
            restoreSettings();
        }


        /// <summary>
        /// Sends the factory-reset request, a BaseRequest carrying only its code, after the
        /// connection check and two confirmations. The status bar is not cleared on this path.
        /// </summary>
        private void restoreSettings()
        {



            if (!connectSuccss)
            {
                ShowMessageBox("请先连接设备");
                return;
            }
            // Both dialogs must return OK; cancelling the first or the second returns with nothing
            // sent.
            FormSelectTip tip = new FormSelectTip("是否恢复出厂设置？", "提示");
            if (tip.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            tip = new FormSelectTip("是否恢复出厂设置？", "再次确认");
            if (tip.ShowDialog() != DialogResult.OK)
            {
                return;
            }


            BaseRequest request = new BaseRequest();
            request.code = (int)enum_Request_Code.RestoreConfig;
            string strJson = Newtonsoft.Json.JsonConvert.SerializeObject(request);

            WriteData(strJson);
        }




        /// <summary>
        /// 单次寻卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSingleSearch_Click(object sender, EventArgs e)
        {
            singelSearch();
        }



        /// <summary>
        /// getByte_antennaEnable
        /// </summary>
        /// <returns></returns>
        byte getByte_antennaEnable()
        {
            // Builds a mask with one bit per checked box, ANT1 in bit 0 up to ANT8 in bit 7; e.g.
            // ANT1 and ANT3 give 0x01 | 0x04 = 0x05. OR-ing bits 0 to 7 never exceeds 0xFF, so
            // Convert.ToByte cannot overflow. A result of 0 means no antenna, and the search and
            // auto-start methods refuse it.
            byte ant = 0;
            if (cbxANT1.Checked)
            {
                ant = Convert.ToByte(ant | 0x01);
            }
            if (cbxANT2.Checked)
            {
                ant = Convert.ToByte(ant | 0x02);
            }
            if (cbxANT3.Checked)
            {
                ant = Convert.ToByte(ant | 0x04);
            }
            if (cbxANT4.Checked)
            {
                ant = Convert.ToByte(ant | 0x08);
            }
            if (cbxANT5.Checked)
            {
                ant = Convert.ToByte(ant | 0x10);
            }
            if (cbxANT6.Checked)
            {
                ant = Convert.ToByte(ant | 0x20);
            }
            if (cbxANT7.Checked)
            {
                ant = Convert.ToByte(ant | 0x40);
            }
            if (cbxANT8.Checked)
            {
                ant = Convert.ToByte(ant | 0x80);
            }

            return ant;
        }


        /// <summary>
        /// getByte_antennaEnable
        /// </summary>
        /// <param name="antId"></param>
        /// <returns></returns>
        byte getByte_antennaEnable(int antId)
        {
            // Returns the single bit for one antenna ID in the same layout as the overload above,
            // e.g. 5 gives 0x10; any ID outside 1 to 8 gives 0. The tag commands use this so each
            // request names only the antenna the selected tag was seen on.
            byte ant = 0;
            if (antId == 1)
            {
                ant = Convert.ToByte(ant | 0x01);
            }
            if (antId == 2)
            {
                ant = Convert.ToByte(ant | 0x02);
            }
            if (antId == 3)
            {
                ant = Convert.ToByte(ant | 0x04);
            }
            if (antId == 4)
            {
                ant = Convert.ToByte(ant | 0x08);
            }
            if (antId == 5)
            {
                ant = Convert.ToByte(ant | 0x10);
            }
            if (antId == 6)
            {
                ant = Convert.ToByte(ant | 0x20);
            }
            if (antId == 7)
            {
                ant = Convert.ToByte(ant | 0x40);
            }
            if (antId == 8)
            {
                ant = Convert.ToByte(ant | 0x80);
            }

            return ant;
        }




        /// <summary>
        /// singelSearch
        /// singelSearch
        /// </summary>
        private void singelSearch()
        {
            if (!connectSuccss)
            {
                ShowMessageBox("请先连接设备");
                return;
            }
            // 清空状态栏
            showStatusMessage("");

            // A single inventory uses code InventoryEpc with mode 0x00.
            MsgBaseInventoryEpc_Read rMsg = new MsgBaseInventoryEpc_Read();
            rMsg.code = (int)enum_Request_Code.InventoryEpc;

            MsgBaseInventoryEpc baseInventory = new MsgBaseInventoryEpc();
            byte ant = getByte_antennaEnable();
            // The antenna check runs before clearSearchData, so refusing for no antenna keeps the
            // tag list. continuousSearch does the opposite: it clears first and checks afterwards.
            if (ant == 0)
            {
                ShowMessageBox("请先选择天线");
                return;
            }
            clearSearchData();
            baseInventory.antennaEnable = ant;
            baseInventory.inventoryMode = 0x00;
            // The chosen mode is also copied into the control's inventoryMode field.
            inventoryMode = baseInventory.inventoryMode;
            rMsg.data = baseInventory;
            string strJson = Newtonsoft.Json.JsonConvert.SerializeObject(rMsg);

            WriteData(strJson);
        }




        /// <summary>
        /// 连续寻卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnContinuousSearch_Click(object sender, EventArgs e)
        {
            continuousSearch();
        }


        /// <summary>
        /// continuousSearch
        /// continuousSearch
        /// </summary>
        private void continuousSearch()
        {
            if (!connectSuccss)
            {
                ShowMessageBox("请先连接设备");
                return;
            }
            // 清空状态栏
            showStatusMessage("");
            // Clearing comes before the antenna check, so the tag list is emptied even if the
            // request is then refused for having no antenna.
            clearSearchData();

           
            MsgBaseInventoryEpc_Read rMsg = new MsgBaseInventoryEpc_Read();
            rMsg.code = (int)enum_Request_Code.InventoryEpc;
            MsgBaseInventoryEpc baseInventory = new MsgBaseInventoryEpc();
            byte ant = getByte_antennaEnable();
            if (ant == 0)
            {
                ShowMessageBox("请先选择天线");
                return;
            }
            baseInventory.antennaEnable = ant;
            // Mode 0x01 asks for continuous inventory, in contrast to the 0x00 of singelSearch,
            // and is recorded in inventoryMode the same way.
            baseInventory.inventoryMode = 0x01;
            inventoryMode = baseInventory.inventoryMode;
            rMsg.data = baseInventory;
            string strJson = Newtonsoft.Json.JsonConvert.SerializeObject(rMsg);

            WriteData(strJson);

            // Filter, read/write, lock and kill are disabled while a continuous search runs.
            // The StopSearch reply enables them again.
            EnableReadWriteFilter(false);
        }


        /// <summary>
        /// tabRead + tabFilter
        /// </summary>
        /// <param name="enable"></param>
        private void EnableReadWriteFilter(bool enable)
        {
            // One flag drives all four group boxes; continuousSearch passes false after sending
            // its request.
            InvokeIfRequired(this, new MethodInvoker(
            delegate
            {
                this.groupBoxFilter.Enabled = enable;
                this.groupBoxReadWrite.Enabled = enable;
                this.groupBoxLock.Enabled = enable;
                this.groupBoxKill.Enabled = enable;

            }));
        }

        /// <summary>
        /// 停止寻卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStopSearch_Click(object sender, EventArgs e)
        {
            stopSearch();
        }



        /// <summary>
        /// stopSearch
        /// stopSearch
        /// </summary>
        private void stopSearch()
        {
            if (!connectSuccss)
            {
                ShowMessageBox("请先连接设备");
                return;
            }
            // 清空状态栏
            showStatusMessage("");


            // The stop request carries only its code. This method does not re-enable the group
            // boxes that continuousSearch disabled.
            MsgBaseInventoryEpc_Stop rMsg = new MsgBaseInventoryEpc_Stop();
            rMsg.code = (int)enum_Request_Code.InventoryEpcStop;

            string strJson = Newtonsoft.Json.JsonConvert.SerializeObject(rMsg);
            WriteData(strJson);


            NLogHelper.Instance().Info("【点击了停止寻卡】");
        }





        /// <summary>
        /// 清空寻卡数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearSearchData_Click(object sender, EventArgs e)
        {
            clearSearchData();
        }


        /// <summary>
        /// clearSearchData
        /// clearSearchData
        /// </summary>
        private void clearSearchData()
        {
            try
            {
                // The list is cleared in place under a lock on itself, so list_readWriteTags keeps
                // the same instance. The grid is then rebound to a new BindingList wrapping that
                // instance so it shows the empty list. If list_readWriteTags is null, the
                // BindingList constructor throws ArgumentNullException, which the catch logs.
                if (this.list_readWriteTags != null)
                {
                    lock (this.list_readWriteTags) this.list_readWriteTags.Clear();
                }
                this.dataGridView_readWriteTags.DataSource = new BindingList<SearchCardResponseData>(this.list_readWriteTags);
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("MainControl_R102S.clearSearchData:" + ex.Message + ex.StackTrace);
            }

        }





        /// <summary>
        /// 设置过滤器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetFilter_Click(object sender, EventArgs e)
        {
            setFilter();
        }


        /// <summary>
        /// setFilter
        /// setFilter
        /// </summary>
        private void setFilter()
        {
            if (!connectSuccss)
            {
                ShowMessageBox("请先连接设备");
                return;
            }
            // 清空状态栏
            showStatusMessage("");

            // The start address and data boxes are checked first; on either failure focus moves
            // there and nothing is sent. The bank choice is checked only after both pass.
            if (txt_filter_sdt.Text.Trim().Length == 0)
            {
                ShowMessageBox("请先输入起始地址");
                this.txt_filter_sdt.Focus();

            }
            else if (txt_filter_data.Text.Trim().Length == 0)
            {
                ShowMessageBox("请先输入数据");
                this.txt_filter_data.Focus();

            }
            else
            {
                ParamEpcFilter filter = new ParamEpcFilter();
                if (this.rdbEPC.Checked)
                {
                    // Bank numbers: EPC 1, TID 2, USER 3, PASSWORD 0. readCard, writeCard and
                    // lockTag use the same mapping.
                    filter.bank = 1;
                }
                else if (this.rdbTID.Checked)
                {
                    filter.bank = 2;
                }
                else if (this.rdbUSER.Checked)
                {
                    filter.bank = 3;
                }
                else if (this.rdbPASSWORD.Checked)
                {
                    filter.bank = 0;
                }
                else
                {
                    ShowMessageBox("请先选择存储区");
                    return;
                }

                // The start box is parsed as a bit offset into the chosen bank. Non-numeric text
                // throws FormatException out of the method, since there is no try block here.
                filter.bitStart = Int32.Parse(txt_filter_sdt.Text.Trim());
                filter.hexData = txt_filter_data.Text.Trim();
                // Index 0 of the suit and enable boxes means true; any other index, including
                // nothing selected, sends false.
                filter.suit = cmb_filter_suit.SelectedIndex == 0 ? true : false;
                filter.enable = cmb_filter_enable.SelectedIndex == 0 ? true : false;

                
#region 使用写所有方法设置

                // The filter goes out as a WriteAllParameters request with only data.filter
                // assigned. buzzerEnable is explicitly set to null so that, with nulls ignored, it
                // is left out along with the other null properties.
                WriteAllParametersRequest request = new WriteAllParametersRequest();
                request.code = (int)enum_Request_Code.WriteAllParameters;
                request.data = new WriteAllParameters_Data();
                request.data.filter = filter;

                //不设置蜂鸣器
                request.data.buzzerEnable = null;

                string strJson = "";
                if (request != null)
                {
                    JsonSerializerSettings jsSetting = new JsonSerializerSettings();
                    jsSetting.NullValueHandling = NullValueHandling.Ignore;//忽略空值
                    strJson = Newtonsoft.Json.JsonConvert.SerializeObject(request, Formatting.None, jsSetting);
                    WriteData(strJson);
                }

#endregion


            }


        }


        /// <summary>
        /// 读卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReadCard_Click(object sender, EventArgs e)
        {
            readCard();
        }



        /// <summary>
        /// 读卡
        /// </summary>
        private void readCard()
        {
            if (!connectSuccss)
            {
                ShowMessageBox("请先连接设备");
                return;
            }
            // 清空状态栏
            showStatusMessage("");

            // Checks stop at the first failure, in this order: a selected tag, the start address,
            // the block count, and a password of 1 to 8 characters.
            if (this.dataGridView_readWriteTags.SelectedRows.Count == 0)
            {
                ShowMessageBox("请在标签列表里选中要读取的标签");
            }
            else if (this.txt_rw_sdt.Text.Trim().Length == 0)
            {
                ShowMessageBox("请先输入起始地址");
                this.txt_rw_sdt.Focus();
            }
            else if (this.txt_rw_blkcnt.Text.Trim().Length == 0)
            {
                ShowMessageBox("请先输入块数");
                this.txt_rw_blkcnt.Focus();
            }
            else if (this.txt_rw_accessWord.Text.Trim().Length == 0)
            {
                ShowMessageBox("请先输入访问密码");
                this.txt_rw_accessWord.Focus();
            }
            else if (this.txt_rw_accessWord.Text.Trim().Length > 8)
            {
                ShowMessageBox("请输入8位的访问密码");
                this.txt_rw_accessWord.Focus();
            }
            else
            {
                Request_MsgReadTag request = new Request_MsgReadTag();
                request.code = (int)enum_Request_Code.SingelReadCard;
                request.data = new MsgReadTag();
                // The first selected row's index is used directly as an index into
                // list_readWriteTags, the list that clearSearchData binds the grid to.
                int selectIndex = this.dataGridView_readWriteTags.SelectedRows[0].Index;
                SearchCardResponseData item = list_readWriteTags[selectIndex];
                request.data.EPC = item.epcId;
                // item.antenna is parsed as an integer and turned into a one-bit mask, e.g. "3"
                // gives 0x04; non-numeric text makes Parse throw.
                request.data.antennaEnable = getByte_antennaEnable(Int32.Parse(item.antenna));
                if (this.rdbEPC.Checked)
                {
                    request.data.bank = 1;
                }
                else if (this.rdbTID.Checked)
                {
                    request.data.bank = 2;
                }
                else if (this.rdbUSER.Checked)
                {
                    request.data.bank = 3;
                }
                else if (this.rdbPASSWORD.Checked)
                {
                    request.data.bank = 0;
                }
                else
                {
                    ShowMessageBox("请先选择存储区");
                    return;
                }
                // startAddress and blockCount are parsed with no try block, so non-numeric text
                // throws FormatException out of readCard.
                request.data.startAddress = Int32.Parse(this.txt_rw_sdt.Text.Trim());
                request.data.blockCount = Int32.Parse(this.txt_rw_blkcnt.Text.Trim());
                request.data.hexPassword = this.txt_rw_accessWord.Text.Trim();

                // Null properties of the read request are omitted from the JSON, as in
                // WriteAllParamters.
                JsonSerializerSettings jsSetting = new JsonSerializerSettings();
                jsSetting.NullValueHandling = NullValueHandling.Ignore;//忽略空值

                string strJson = Newtonsoft.Json.JsonConvert.SerializeObject(request, Formatting.None, jsSetting);
                WriteData(strJson);
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearCard_Click(object sender, EventArgs e)
        {
            // Only empties the data text box; nothing is sent to the device.
            this.txt_rw_data.Text = "";
        }



        /// <summary>
        /// 写卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWriteCard_Click(object sender, EventArgs e)
        {
            writeCard();
        }




        /// <summary>
        /// writeCard
        /// </summary>
        private void writeCard()
        {
            if (!connectSuccss)
            {
                ShowMessageBox("请先连接设备");
                return;
            }
            // 清空状态栏
            showStatusMessage("");

            // Unlike readCard, this checks the selection and looks up the tag before checking the
            // fields, so the lookup happens even when a later check fails.
            if (this.dataGridView_readWriteTags.SelectedRows.Count == 0)
            {
                ShowMessageBox("请在标签列表里选中要操作的标签");
                return;
            }

            int selectIndex = this.dataGridView_readWriteTags.SelectedRows[0].Index;
            SearchCardResponseData item = list_readWriteTags[selectIndex];

            if (this.txt_rw_sdt.Text.Trim().Length == 0)
            {
                ShowMessageBox("请先输入起始地址");
                this.txt_rw_sdt.Focus();

            }
            else if (this.txt_rw_blkcnt.Text.Trim().Length == 0)
            {
                ShowMessageBox("请先输入长度");
                this.txt_rw_blkcnt.Focus();

            }
            else if (this.txt_rw_accessWord.Text.Trim().Length == 0)
            {
                ShowMessageBox("请先输入访问密码");
                this.txt_rw_accessWord.Focus();

            }
            else if (this.txt_rw_accessWord.Text.Trim().Length > 8)
            {
                ShowMessageBox("请输入8位的访问密码");
                this.txt_rw_accessWord.Focus();

            }
            else if (this.txt_rw_data.Text.Trim().Length == 0)
            {
                ShowMessageBox("请先输入数据内容");
                this.txt_rw_data.Focus();
            }
            else
            {
                Request_MsgBaseWriteEpc request = new Request_MsgBaseWriteEpc();
                request.code = (int)enum_Request_Code.SingelWriteCard;
                request.data = new MsgBaseWriteEpc();

                request.data.EPC = item.epcId;
                request.data.antennaEnable = getByte_antennaEnable(Int32.Parse(item.antenna));
                // area uses the same bank numbers as setFilter's bank.
                if (this.rdbEPC.Checked)
                {
                    request.data.area = 1;
                }
                else if (this.rdbTID.Checked)
                {
                    request.data.area = 2;
                }
                else if (this.rdbUSER.Checked)
                {
                    request.data.area = 3;
                }
                else if (this.rdbPASSWORD.Checked)
                {
                    request.data.area = 0;
                }
                else
                {
                    ShowMessageBox("请先选择存储区");
                    return;
                }
                // start is parsed from the address box, while the password and write data are sent
                // as trimmed hex text.
                request.data.start = Int32.Parse(this.txt_rw_sdt.Text.Trim());
                request.data.hexPassword = this.txt_rw_accessWord.Text.Trim();
                request.data.hexWriteData = this.txt_rw_data.Text.Trim();

                // Serialized with default settings, so any null property is written as null
                // instead of being omitted.
                string strJson = Newtonsoft.Json.JsonConvert.SerializeObject(request);
                WriteData(strJson);
            }
        }


        /// <summary>
        /// 锁定标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLockTag_Click(object sender, EventArgs e)
        {
            lockTag();
        }


        /// <summary>
        /// lockTag
        /// 锁定标签
        /// </summary>
        private void lockTag()
        {
            if (!connectSuccss)
            {
                ShowMessageBox("请先连接设备");
                return;
            }
            // 清空状态栏
            showStatusMessage("");


            if (this.dataGridView_readWriteTags.SelectedRows.Count == 0)
            {
                ShowMessageBox("请在标签列表里选中要操作的标签");
                return;
            }

            int selectIndex = this.dataGridView_readWriteTags.SelectedRows[0].Index;
            SearchCardResponseData item = list_readWriteTags[selectIndex];

            // The password must have 1 to 8 characters; on failure focus moves to the box and
            // nothing is sent.
            if (this.txt_lock_accessWord.Text.Trim().Length == 0)
            {
                ShowMessageBox("请先输入访问密码");
                this.txt_lock_accessWord.Focus();
            }
            else if (this.txt_lock_accessWord.Text.Trim().Length > 8)
            {
                ShowMessageBox("请输入8位的访问密码");
                this.txt_lock_accessWord.Focus();
            }
            else
            {
                // Lock index 2 is the mode the dialogs describe as permanent and unwritable. It
                // needs two OK confirmations, and cancelling either one stops with nothing sent.
                if (this.cmb_lock_Type.SelectedIndex == 2)
                {
                    FormSelectTip tip = new FormSelectTip("永久锁定后无法解锁，且无法写入数据", "提示");
                    if (tip.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    tip = new FormSelectTip("永久锁定后无法解锁，且无法写入数据", "再次确认");
                    if (tip.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                }
                Request_MsgBaseLockEpc request = new Request_MsgBaseLockEpc();
                request.code = (int)enum_Request_Code.SingelLockCard;
                request.data = new MsgBaseLockEpc();

                request.data.EPC = item.epcId;
                if (this.rdbEPC.Checked)
                {
                    request.data.area = 1;
                }
                else if (this.rdbTID.Checked)
                {
                    request.data.area = 2;
                }
                else if (this.rdbUSER.Checked)
                {
                    request.data.area = 3;
                }
                else if (this.rdbPASSWORD.Checked)
                {
                    request.data.area = 0;
                }
                else
                {
                    ShowMessageBox("请先选择存储区");
                    return;
                }
                // mode is the raw SelectedIndex, so nothing selected sends -1 and asks for no
                // confirmation.
                request.data.mode = this.cmb_lock_Type.SelectedIndex;
                // The lock targets only the antenna the selected tag was reported on, using the
                // same one-bit mask as read and write.
                request.data.antennaEnable = getByte_antennaEnable(Int32.Parse(item.antenna));
                request.data.hexPassword = this.txt_lock_accessWord.Text.Trim();


                string strJson = Newtonsoft.Json.JsonConvert.SerializeObject(request);

                WriteData(strJson);
            }

        }




        /// <summary>
        /// 销毁标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnKillTag_Click(object sender, EventArgs e)
        {
            killTag();
        }



        /// <summary>
        /// 销毁标签
        /// </summary>
        private void killTag()
        {
            if (!connectSuccss)
            {
                ShowMessageBox("请先连接设备");
                return;
            }
            // 清空状态栏
            showStatusMessage("");

            if (this.dataGridView_readWriteTags.SelectedRows.Count == 0)
            {
                ShowMessageBox("请在标签列表里选中要操作的标签");
                return;
            }

            int selectIndex = this.dataGridView_readWriteTags.SelectedRows[0].Index;
            SearchCardResponseData item = list_readWriteTags[selectIndex];

            if (this.txt_kill_accessWord.Text.Trim().Length == 0)
            {
                ShowMessageBox("请先输入访问密码");
                this.txt_kill_accessWord.Focus();
            }
            else if (this.txt_kill_accessWord.Text.Trim().Length > 8)
            {
                ShowMessageBox("请输入8位的访问密码");
                this.txt_kill_accessWord.Focus();
            }
            else
            {
                // Kill asks for two OK confirmations after the password check; the request is
                // built only once both are given.
                FormSelectTip tip = new FormSelectTip("标签销毁会使标签永久失效，无法恢复，请谨慎使用", "提示");
                if (tip.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                tip = new FormSelectTip("标签销毁会使标签永久失效，无法恢复，请谨慎使用", "再次确认");
                if (tip.ShowDialog() != DialogResult.OK)
                {
                    return;
                }


                KillCardResquest request = new KillCardResquest();
                request.data = new MsgBaseDestoryEpc();

                request.data.EPC = item.epcId;
                request.data.antennaEnable = getByte_antennaEnable(Int32.Parse(item.antenna));
                request.data.hexPassword = this.txt_kill_accessWord.Text.Trim();
                // The code is assigned after the data, which is harmless because serialization
                // happens afterwards.
                request.code = (int)enum_Request_Code.SingelKillCard;


                string strJson = Newtonsoft.Json.JsonConvert.SerializeObject(request);

                WriteData(strJson);
            }
        }



        /// <summary>
        /// 获取设备IP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetReaderIP_Click(object sender, EventArgs e)
        {
            getReaderIP();
        }


        /// <summary>
        /// getReaderIP
        /// </summary>
        private void getReaderIP()
        {
            if (!connectSuccss)
            {
                ShowMessageBox("请先连接设备");
                return;
            }
            // 清空状态栏
            showStatusMessage("");

            // The get-IP request carries only its code; no field of the panel is read.
            BaseRequest request = new BaseRequest();
            request.code = (int)enum_Request_Code.GetIP;
            string strJson = Newtonsoft.Json.JsonConvert.SerializeObject(request);

            WriteData(strJson);
        }




        /// <summary>
        /// 设置IP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetReaderIP_Click(object sender, EventArgs e)
        {
            setReaderIP();
        }



        /// <summary>
        /// setReaderIP
        /// </summary>
        private void setReaderIP()
        {

            if (!connectSuccss)
            {
                ShowMessageBox("请先连接设备");
                return;
            }
            // 清空状态栏
            showStatusMessage("");
            // This confirmation comes before any validation, so the user confirms even when the
            // input is then rejected. Its text warns that the device disconnects and restarts
            // after a successful change.
            FormSelectTip tip = new FormSelectTip("IPv4或者IPv6设置成功后，将断开连接并重启设备！", "提示");
            if (tip.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Tab 0 of tabControlIP sends IPv4 settings; any other tab sends the IPv6 address.
            if (tabControlIP.SelectedIndex == 0)
            {
                if (this.cmbReaderMode.Text.Trim().Length == 0)
                {
                    ShowMessageBox("请选择类型");
                    this.cmbReaderMode.Focus();

                }
                else if (this.txtSettingsReader_IPV4.Text.Trim().Length == 0)
                {
                    ShowMessageBox("请先输入IPv4");
                    this.txtSettingsReader_IPV4.Focus();

                }
                else
                {
                    if (this.txtSettingsReader_IPV4.Text.Trim().Length > 0)
                    {
                        if (!ValidateHelper.IsValidIpV4(this.txtSettingsReader_IPV4.Text.Trim()))
                        {
                            ShowMessageBox("IPv4的格式错误");
                            this.txtSettingsReader_IPV4.Focus();
                            return;
                        }
                    }

                    // The IPv4 address must pass ValidateHelper.IsValidIpV4. Mode, netmask and
                    // gateway are copied as trimmed text, and netmask and gateway are not checked.
                    SetIPv4Resquest request = new SetIPv4Resquest();
                    request.code = (int)enum_Request_Code.SetIPV4;
                    request.data = new MsgSetIPv4();
                    //模式
                    request.data.mode = this.cmbReaderMode.Text.Trim();
                    //IP地址
                    request.data.ipAddress = this.txtSettingsReader_IPV4.Text.Trim();
                    //子网掩码
                    request.data.netmask = this.txtSettingsReader_netMask.Text.Trim();
                    //网关
                    request.data.gateway = this.txtSettingsReader_gateway.Text.Trim();


                    if (!string.IsNullOrEmpty(dns1))
                    {
                        request.data.dns1 = dns1;
                    }
                    else
                    {
                        request.data.dns1 = "4.4.4.4";
                    }
                    if (!string.IsNullOrEmpty(dns2))
                    {
                        request.data.dns2 = dns2;
                    }
                    else
                    {
                        request.data.dns2 = "8.8.8.8";
                    }



                    // For DHCP all address fields are blanked to empty strings, which are still
                    // serialized. The comparison is an exact, case-sensitive match on the mode
                    // text.
                    if (request.data.mode.Equals("DHCP"))
                    {
                        request.data.ipAddress = "";
                        request.data.netmask = "";
                        request.data.gateway = "";
                        request.data.dns1 = "";
                        request.data.dns2 = "";
                    }

                    string strJson = Newtonsoft.Json.JsonConvert.SerializeObject(request);

                    WriteData(strJson);
                }
            }
            else
            {


                if (this.txtSettingsReader_IPV6.Text.Trim().Length == 0)
                {
                    ShowMessageBox("请先输入IPv6");
                    this.txtSettingsReader_IPV6.Focus();

                }
                else
                {

                    if (this.txtSettingsReader_IPV6.Text.Trim().Length > 0)
                    {
                        if (!ValidateHelper.IsValidIpV6(this.txtSettingsReader_IPV6.Text.Trim()))
                        {
                            ShowMessageBox("IPv6的格式错误");
                            this.txtSettingsReader_IPV6.Focus();
                            return;
                        }
                    }

                    if (this.txtSettingsReader_IPV6.Text.Trim().Length > 0)
                    {
                        // For IPv6 the request's data is the address string itself rather than an
                        // object.
                        SetIPv6Resquest request = new SetIPv6Resquest();
                        request.code = (int)enum_Request_Code.SetIPV6;
                        request.data = this.txtSettingsReader_IPV6.Text.Trim();
                        string strJson = Newtonsoft.Json.JsonConvert.SerializeObject(request);

                        WriteData(strJson);
                    }
                }
            }




        }




        /// <summary>
        /// 自动模式启动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAuto_start_Click(object sender, EventArgs e)
        {
            startAuto();
        }



        /// <summary>
        /// 启动自动模式
        /// </summary>
        private void startAuto()
        {
            // clearAutoData runs before the connection check, so auto data is cleared even when
            // nothing is sent.
            clearAutoData();
            if (!connectSuccss)
            {
                ShowMessageBox("请先连接设备");
                return;
            }

            // For TCP/IP output, the host must be non-empty and a valid IPv4 or IPv6 address, and
            // the port must be non-empty; the port text is not parsed as a number.
            if (this.rdbAuto_tcpIp.Checked)
            {
                string automodehostip = this.txtAutoServiceIP.Text.Trim();
                string automodehostport = this.txtAutoServicePort.Text.Trim();

                if (automodehostip.Length == 0)
                {
                    ShowMessageBox("请先输入主机地址");
                    this.txtAutoServiceIP.Focus();
                    return;

                }
                else if (!ValidateHelper.IsValidIpV4(automodehostip) && !ValidateHelper.IsValidIpV6(automodehostip))
                {
                    ShowMessageBox("IP格式错误");
                    this.txtAutoServiceIP.Focus();
                    return;
                }
                else if (automodehostport.Length == 0)
                {
                    ShowMessageBox("请先输入主机端口");
                    this.txtAutoServicePort.Focus();
                    return;
                }
            }

            // When the panel is connected over TCP/IP, choosing RS232 as the auto-mode output is
            // refused.
            if (connectMode == ConnectMode.TCP_IP)
            {
                if (this.rdbAuto_rs232.Checked)
                {
                    ShowMessageBox("当TCP连接设备时，自动模式下的“输出端口”不能为RS232。");
                    this.rdbAuto_rs232.Focus();
                    return;
                }
            }


            // 清空状态栏
            showStatusMessage("");


            StartAutoResquest request = new StartAutoResquest();
            request.code = (int)enum_Request_Code.StartAuto;
            StartAutoData item = new StartAutoData();




            // The antenna check comes last, after the status bar is cleared. The request carries
            // only the antenna mask that this method sets.
            byte ant = getByte_antennaEnable();
            if (ant == 0)
            {
                ShowMessageBox("请先选择天线");
                return;
            }
            item.antennaEnable = ant;

            request.data = item;

            string strJson = Newtonsoft.Json.JsonConvert.SerializeObject(request);

            WriteData(strJson);
        }


    }
}
