/*
 * Names request codes by taking each value from the matching CmdType member, so casting a code
 * between the two enums keeps the same number and the same command.
 */
namespace R102S_UHF_Reader.model
{
    /// <summary>
    /// 请求指令码，与CmdType中的对应指令取值相同
    /// </summary>
    public enum enum_Request_Code : int
    {
        WriteAllParameters = CmdType.WriteAll,
        RestoreConfig = CmdType.RestoreFactory,
        InventoryEpc = CmdType.Search,
        InventoryEpcStop = CmdType.StopSearch,
        SingelReadCard = CmdType.ReadCard,
        SingelWriteCard = CmdType.WriteCard,
        SingelLockCard = CmdType.LockCard,
        SingelKillCard = CmdType.KillCard,
        GetIP = CmdType.GetIP_Info,
        SetIPV4 = CmdType.SetIPv4,
        SetIPV6 = CmdType.SetIPv6,
        StartAuto = CmdType.StartAutoMode,
    }
}
