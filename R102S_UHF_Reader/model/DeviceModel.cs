/*
 * Holds one reader's address, port, status text, connected flag and socket client, with FD
 * starting at -1 until it is set.
 */
namespace R102S_UHF_Reader.model
{
    public class DeviceModel
    {
        public int ID { get; set; }
        /// <summary>
        /// Every new instance starts at -1; the FD property reads and writes this field with no
        /// checks.
        /// </summary>
        private int _FD = -1;
        public int FD
        {
            get
            {
                return _FD;
            }
            set { _FD = value; }
        }
        public string IP { get; set; }
        public int PORT { get; set; }
        public string Status { get; set; }
        public bool IsConnect { get; set; }
        public UHFAPI.SocketConnectClient SocketConnectClient = null;


    }
}
