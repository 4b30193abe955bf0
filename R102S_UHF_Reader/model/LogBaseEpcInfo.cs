/*
 * Tag record that keeps each memory bank both as a string and as bytes, along with pc, antenna,
 * rssi, result, readTime and extra data in both forms. LogBaseEpcInfo_tagReceive wraps a list of
 * these records with code and rtCode.
 */
using System.Collections.Generic;

namespace R102S_UHF_Reader.model
{
    public class LogBaseEpcInfo
    {
        public string epc;
        public byte[] bEpc;
        public string pc;
        public int antId;
        public int rssi;
        public int result;
        public string tid;
        public byte[] bTid;
        public string userdata;
        public byte[] bUser;
        public string reserved;
        public byte[] bRes;
        public long readTime;
        public string additionDataHexStr; // 十六进制字符串
        public byte[] additionDataBytes;//  byte数组
    }

    public class LogBaseEpcInfo_tagReceive
    {
        public int code { get; set; }
        public List<LogBaseEpcInfo> data { get; set; }
        public int rtCode { get; set; }

    }
}
