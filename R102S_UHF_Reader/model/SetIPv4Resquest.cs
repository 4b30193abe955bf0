namespace R102S_UHF_Reader.model
{



    /// <summary>
    /// The IPv4 settings travel in "data" as a MsgSetIPv4.
    /// </summary>
    public class SetIPv4Resquest : BaseRequest
    {
        public MsgSetIPv4 data { get; set; }
    }
}
