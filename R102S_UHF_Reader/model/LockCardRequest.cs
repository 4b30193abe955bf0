/*
 * Lock request carrying the target EPC, antennaEnable, an area and a mode, and a hex password.
 */
namespace R102S_UHF_Reader.model
{

    public class Request_MsgBaseLockEpc : BaseRequest
    {

        public MsgBaseLockEpc data { get; set; }
    }

    public class MsgBaseLockEpc
    {
        public int antennaEnable { get; set; }
        public int area { get; set; }
        public int mode { get; set; }
        public string EPC { get; set; }
        public string hexPassword { get; set; }
    }
}
