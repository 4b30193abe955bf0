/*
 * Inventory messages. MsgBaseInventoryEpc_Read pairs a code with a MsgBaseInventoryEpc that gives
 * antennas, mode, an EPC filter and optional TID, user-data and reserved reads.
 * SearchCardResponseData describes one reported tag, and MsgBaseInventoryEpc_Stop is the stop
 * message. None of these classes derive from BaseRequest, so the ones that carry a code declare it
 * themselves.
 */
namespace R102S_UHF_Reader.model
{
    public class MsgBaseInventoryEpc_Read
    {
        public int code { get; set; }
        public MsgBaseInventoryEpc data { get; set; }
    }

    public class MsgBaseInventoryEpc
    {

        public int antennaEnable { get; set; }
        public int inventoryMode { get; set; }
        public ParamEpcFilter filter { get; set; }
        /// <summary>
        /// Nested types are named from outside as MsgBaseInventoryEpc.ParamEpcReadTid, and the same
        /// holds for the other two.
        /// </summary>
        public class ParamEpcReadTid
        {
            public int mode { get; set; }
            public int len { get; set; }
        }
        public ParamEpcReadTid readTid { get; set; }
        public class ParamEpcReadUserdata
        {
            public int start { get; set; }
            public int len { get; set; }
        }
        public ParamEpcReadUserdata readUserdata { get; set; }
        public class ReadReserved
        {
            public int mode { get; set; }
            public int len { get; set; }
        }
        public ReadReserved readReserved { get; set; }
        public string hexPassword { get; set; }

    }
    public class ParamEpcFilter
    {
        public int bank { get; set; }
        public int bitStart { get; set; }
        public string hexData { get; set; }
        public bool suit { get; set; }
        public bool enable { get; set; }
    }

    public class SearchCardResponseData
    {
        public string antenna { get; set; }
        public string epcId { get; set; }
        public int err { get; set; }
        public int rssi { get; set; }
        /// <summary>
        /// Declared as long, so the count can hold values beyond the int range.
        /// </summary>
        public long count { get; set; }
        public string additionData { get; set; }
    }

    /// <summary>
    /// The stop request always sends the StopSearch code.
    /// </summary>
    public class MsgBaseInventoryEpc_Stop
    {
        /// <summary>
        /// A public field, not a property, set per instance to 0x03F3.
        /// </summary>
        public int code = (int)CmdType.StopSearch;

    }

}
