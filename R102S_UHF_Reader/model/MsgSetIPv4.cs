/*
 * Carries an IPv4 setting as six text properties: mode, address, netmask, gateway and two DNS
 * servers, none of them checked here.
 */
namespace R102S_UHF_Reader.model
{
    /// <summary>
    /// 设置IPv4的参数
    /// </summary>
    public class MsgSetIPv4
    {
        public string mode { get; set; }
        public string ipAddress { get; set; }
        public string netmask { get; set; }
        public string gateway { get; set; }
        public string dns1 { get; set; }
        public string dns2 { get; set; }
    }
}
