/*
 * Auto-mode parameters in both directions: the response and the request each hold an
 * AutoModeParamData. The response's data hides BaseResponse's string data, so a BaseResponse
 * reference still sees the string.
 */
namespace R102S_UHF_Reader.model
{
    public class AutoModeParamResponse : BaseResponse
    {
        public AutoModeParamData data { get; set; }
    }

    public class AutoModeParamData
    {
        public int autoMode { get; set; }
        public string ip { get; set; }
        public int output { get; set; }
        public string port { get; set; }
        public int trigger { get; set; }
        public int gpiId { get; set; }
    }

    public class Request_AutoModeParam : BaseRequest
    {
        public AutoModeParamData data { get; set; }
    }
}
