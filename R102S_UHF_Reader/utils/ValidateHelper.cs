/*
 * Checks whether a string is a well-formed IPv4 or IPv6 address; both methods need a non-null
 * string, since they call members on it.
 */
using System.Net;
using System.Net.Sockets;

namespace R102S_UHF_Reader.utils
{
    /// <summary>
    /// 格式验证帮助类
    /// </summary>
    public class ValidateHelper
    {
        /// <summary>
        /// IPv4：四段以点分隔的0到255的数字
        /// </summary>
        public static bool IsValidIpV4(string ip)
        {
            string[] parts = ip.Split('.');
            if (parts.Length != 4)
            {
                return false;
            }
            foreach (string part in parts)
            {
                // Empty parts catch input like "1..2.3", and the three-character cap keeps Parse
                // in range; "010" still passes.
                if (part.Length == 0 || part.Length > 3)
                {
                    return false;
                }
                foreach (char c in part)
                {
                    if (c < '0' || c > '9')
                    {
                        return false;
                    }
                }
                // Only digits reach this point, so Parse cannot throw; "255" passes and "256"
                // fails.
                if (int.Parse(part) > 255)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// IPv6地址
        /// </summary>
        public static bool IsValidIpV6(string ip)
        {
            IPAddress address;
            // The colon test turns away IPv4 text, which TryParse also accepts.
            return ip.Contains(":") && IPAddress.TryParse(ip, out address) && address.AddressFamily == AddressFamily.InterNetworkV6;
        }
    }
}
