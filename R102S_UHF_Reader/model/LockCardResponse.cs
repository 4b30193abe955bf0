/*
 * Lock reply whose data is an err and type pair, hiding the base string data.
 */
namespace R102S_UHF_Reader.model
{
    public class LockCardResponse : BaseResponse
    {
        public LockCardData data { get; set; }
    }

    public class LockCardData
    {
        public int err { get; set; }
        public int type { get; set; }
    }
}
