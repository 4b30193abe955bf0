/*
 * IP reply whose data is a NetworkStateBean, hiding the base string data.
 */
namespace R102S_UHF_Reader.model
{
    public class GetIPResponse : BaseResponse
    {
        public NetworkStateBean data { get; set; }
    }
}
