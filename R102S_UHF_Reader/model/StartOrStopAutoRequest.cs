/*
 * Start-auto request whose data holds only the antennaEnable value.
 */
namespace R102S_UHF_Reader.model
{

    public class StartAutoResquest : BaseRequest
    {
        public StartAutoData data { get; set; }
    }

    public class StartAutoData
    {
        public int antennaEnable { get; set; }
    }
}
