/*
 * Base request carrying only an integer command code; subclasses add their payloads.
 */
namespace R102S_UHF_Reader.model
{
    public class BaseRequest
    {
        public int code { get; set; }

    }
}
