/*
 * Read request that names the tag by EPC and gives the bank, startAddress and blockCount to read,
 * plus antennaEnable and a hex password.
 */
namespace R102S_UHF_Reader.model
{
    public class Request_MsgReadTag : BaseRequest
    {

        public MsgReadTag data { get; set; }
    }

    public class MsgReadTag
    {
        public int antennaEnable { get; set; }
        public int bank { get; set; }
        public int blockCount { get; set; }
        public int startAddress { get; set; }
        public string hexPassword { get; set; }
        public string EPC { get; set; }
    }
}
