/*
 * IPv6 request whose data is a plain string rather than an object.
 */
namespace R102S_UHF_Reader.model
{
    public class SetIPv6Resquest : BaseRequest
    {
        public string data { get; set; }
    }
}
