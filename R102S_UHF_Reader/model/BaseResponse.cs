/*
 * Base reply holding a command code, a result code in rtCode, a string data payload and the text
 * in rtMsg.
 */
namespace R102S_UHF_Reader.model
{
    public class BaseResponse
    {
        public int code { get; set; }
        public int rtCode { get; set; }
        public string data { get; set; }
        public string rtMsg { get; set; }
    }
}
