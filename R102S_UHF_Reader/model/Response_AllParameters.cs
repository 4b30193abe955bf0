/*
 * Reply to a read-all query. ReadAllParameters_Data gathers per-antenna power, connected antennas,
 * GPI levels, the radio settings (profile, qValue, region, session and target), temperature,
 * version strings, the filter, network state and the buzzer flag. ReadAllParametersResponse
 * declares its own code, rtCode and rtMsg instead of deriving from BaseResponse, so its data is
 * typed and no string data is hidden. AntennaPowers, AdditionalData and GpoArrayItem are also used
 * by the write-all request, and ParamEpcFilter by the inventory request.
 */
using System.Collections.Generic;

namespace R102S_UHF_Reader.model
{
    public class ReadAllParametersResponse
    {
        public int code { get; set; }
        public ReadAllParameters_Data data { get; set; }
        public int rtCode { get; set; }
        public string rtMsg { get; set; }
    }

    public class ReadAllParameters_Data
    {
        public AdditionalData additionalData { get; set; }
        /// <summary>
        /// One entry per antenna, keyed by antennaId, each with separate read and write power.
        /// </summary>
        public List<AntennaPowers> antennaPowers { get; set; }
        public int checkAntenna { get; set; }
        public ConnectedAntennas connectedAntennas { get; set; }
        public List<int> gpi { get; set; }
        public int profile { get; set; }
        public int qValue { get; set; }
        public ReadVersion readVersion { get; set; }
        public string region { get; set; }
        public int session { get; set; }
        public int target { get; set; }
        public int temperature { get; set; }
        public ParamEpcFilter filter { get; set; }
        public NetworkStateBean networkStateBean { get; set; }
        public bool buzzerEnable { get; set; }
    }
    public class AdditionalData
    {
        public int bank { get; set; }
        public int byteCount { get; set; }
        public string password { get; set; }
        /// <summary>
        /// startAddress is a string here, while MsgReadTag's startAddress is an int.
        /// </summary>
        public string startAddress { get; set; }
    }
    public class AntennaPowers
    {
        public int antennaId { get; set; }
        public int readPower { get; set; }
        public int writePower { get; set; }

    }

    public class ConnectedAntennas
    {
        public int antennaCount { get; set; }
        public List<int> antennas { get; set; }
    }
    public class ReadVersion
    {
        public string bootver { get; set; }
        public string firmdata { get; set; }
        public string firmver { get; set; }
        public string hardver { get; set; }
    }
    /// <summary>
    /// The read reply never refers to this type; it is the item type of the write-all request's
    /// gpoArrayList.
    /// </summary>
    public class GpoArrayItem
    {
        public int gpoId { get; set; }
        public int gpo { get; set; }
    }
    public class NetworkStateBean
    {
        public List<string> dNS { get; set; }
        public string gATEWAY { get; set; }
        public List<string> iP { get; set; }
        public string mAC { get; set; }
        public string nETMASK { get; set; }
        public string networkType { get; set; }
        public int tcpPort { get; set; }
    }
}
