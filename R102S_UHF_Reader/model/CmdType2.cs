namespace R102S_UHF_Reader.model
{
    /// <summary>
    /// The values run one after another from 0x0001 to 0x001D, then 0x0021 and 0x0022; they match
    /// CmdType only up to SetFilter and again at the custom data codes.
    /// </summary>
    public enum CmdType2 : int//Socket指令
    {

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
        ReadCard = 0x0015,//  +读卡
        WriteCard = 0x0016,// +写卡 
        LockCard = 0x0017,// +锁定卡
        KillCard = 0x0018,//销毁卡
        SingelSearch = 0x0019,// +盘存指令
        ContinuousSearch = 0x001A,// +盘套持续指  
        StopSearch = 0x001B,// +停止盘套
        /*串口自定义功能*/
        GetEmbededData = 0x001C,// +读取附加数据区域
        SetEmbededData = 0x001D,// +设置附加数据区域
        ReadAll = 0x0021, // 获取所有
        SetAll = 0x0022,// 设置所有
    }


    /// <summary>
    /// The order matters if a mode is stored as an int: TCP_IP is 0 and RS232 is 1.
    /// </summary>
    public enum ConnectMode
    {
        TCP_IP,
        RS232
    }


}
