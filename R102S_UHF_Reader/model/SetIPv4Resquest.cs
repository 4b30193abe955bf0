namespace R102S_UHF_Reader.model
{



    /// <summary>
    /// MsgSetIPv4 is defined outside these files.
    /// </summary>
    public class SetIPv4Resquest : BaseRequest
    {
        public MsgSetIPv4 data { get; set; }
    }
}
