/*
 * Kill request that names the tag by EPC, with the antennaEnable value and a hex password, all
 * under data.
 */
namespace R102S_UHF_Reader.model
{

    public class KillCardResquest : BaseRequest
    {

        public MsgBaseDestoryEpc data { get; set; }
    }

    public class MsgBaseDestoryEpc
    {
        public int antennaEnable { get; set; }
        public string hexPassword { get; set; }
        public string EPC { get; set; }
    }

}
