namespace R102S_UHF_Reader.model
{
    /// <summary>
    /// Codes from 0x03E8 upward are socket commands, while the low codes from 0x0001 are
    /// serial-level operations; several values also appear in CmdType2 with different meanings.
    /// </summary>
    public enum CmdType : int//Socket指令
    {
        HeartBeat = 0x03E8,//心跳
        EpcInfo = 0x03E9,//回传的EPC标签
        GetIP_Info = 0x0405,
        SetIPv4 = 0x0406,
        SetIPv6 = 0x0407,
        ReadAll = 0x07D0,
        WriteAll = 0x07D1,
        RestoreFactory = 0x07D2,
        GetAutoModeParam = 0x07D3,
        SetAutoModeParam = 0x07D4,
        StartAutoMode = 0x07D5,
        StopAutoMode = 0x07D6,
        /**********串口底层操作指令*************/
        GetVersion = 0x0001,//1.1版本 + 版本获取
        GetFrequencyBand = 0x0002,//版本获取 +获取射频频段
        SetFrequencyBand = 0x0003,// +设置射频频段
        GetOutputPower = 0x0004,// +获取发射功率 
        SetOutputPower = 0x0005,// +设置发射功率
        GetSession = 0x0006,// +获取盘查参数

        SetSession = 0x0007,// +设置盘查参数
        GetProfile = 0x0008,// +获取射频链路
        SetProfile = 0x0009,//  +设置射频链路
        GetTarget = 0x000A,// +获取盘查参数
        SetTarget = 0x000B,// +设置盘查参数
        GetQValue = 0x000C,//  +获取盘查参数
        SetQValue = 0x000D,// +设置盘查参数
        GetGpi = 0x000E,//+获取通用输入输出电平
        SetGpo = 0x000F,// +设置通用输入输出电平  
        GetWheatherCheckAnt = 0x0010,//  +获取是否检测天线参数
        SetWhetherCheckAnt = 0x0011,// + 设置是否检测天线参数
        GetInvantAnt = 0x0012, //+ 获取天线情况
        GetTempture = 0x0013, // +获取温度
        SetFilter = 0x0014,// +设置过滤参数

        /***********RFID指令***********/
        ReadCard = 0x07D8,//  +读卡
        WriteCard = 0x03FB,// +写卡 
        LockCard = 0x03FC,// +锁定卡
        KillCard = 0x03FD,//销毁卡
        Search = 0x03FA,// +盘存指令
        StopSearch = 0x03F3,// +停止盘套
        /*串口自定义功能*/
        GetEmbededData = 0x001C,// +读取附加数据区域
        SetEmbededData = 0x001D,// +设置附加数据区域
        SetAll = 0x0022,// 设置所有
    }









}
