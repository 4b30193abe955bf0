/*
 * Turns a byte array into one hexadecimal string with no separators.
 */
using System.Text;

namespace R102S_UHF_Reader.utils
{
    /// <summary>
    /// 数据转换帮助类
    /// </summary>
    public class ConvertStructTool
    {
        /// <summary>
        /// 字节数组转十六进制字符串，每个字节两位大写
        /// </summary>
        public static string byteToHexStr(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in bytes)
            {
                // X2 pads every byte to two digits, so {0x0A, 0xFF} gives "0AFF".
                sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
