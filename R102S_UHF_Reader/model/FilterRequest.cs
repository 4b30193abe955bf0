/*
 * Request that carries its filter setting in param rather than data; FilterParam holds sdt, a
 * bank, a data string and the suit and enable flags.
 */
namespace R102S_UHF_Reader.model
{
    public class FilterResquest : BaseRequest
    {
        public FilterParam param { get; set; }
    }

    public class FilterParam
    {
        public string sdt { get; set; }
        public int bank { get; set; }
        public string data { get; set; }
        public bool suit { get; set; }
        public bool enable { get; set; }
    }
}
