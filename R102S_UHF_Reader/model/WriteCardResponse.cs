/*
 * Write request and its reply: MsgBaseWriteEpc carries EPC, antennaEnable, area, start,
 * hexWriteData and hexPassword, and Response_MsgBaseWriteEpc holds code and rtCode.
 */
namespace R102S_UHF_Reader.model
{
    public class Request_MsgBaseWriteEpc : BaseRequest
    {

        public MsgBaseWriteEpc data { get; set; }
    }

    public class MsgBaseWriteEpc
    {
        public string   EPC { get; set; }
        /// <summary>
        /// These members are public fields while EPC is a property, so reflection over properties
        /// alone sees only EPC.
        /// </summary>
        public int antennaEnable;
        public int area;
        public int start;
        public string hexWriteData;
        public string hexPassword;
    }

    public class Response_MsgBaseWriteEpc
    {
        public int code { get; set; }
        public int rtCode { get; set; }
    }
}
