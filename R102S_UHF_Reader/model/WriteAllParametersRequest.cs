/*
 * Write-all request that reuses the read-all building blocks but has no version, temperature,
 * network state, gpi or connected antennas, and adds gpoArrayList for output levels.
 */
using System.Collections.Generic;

namespace R102S_UHF_Reader.model
{
    public class WriteAllParametersRequest
    {
        public int code { get; set; }
        public WriteAllParameters_Data data { get; set; }
    }

    public class WriteAllParameters_Data
    {
        public List<AntennaPowers> antennaPowers { get; set; }
        /// <summary>
        /// These settings are nullable, so a request can leave one null instead of sending 0 or
        /// false; region, the lists and the nested objects are reference types and can be null
        /// already.
        /// </summary>
        public int? checkAntenna { get; set; }
        public int? profile { get; set; }
        public int? qValue { get; set; }
        public string region { get; set; }
        public int? session { get; set; }
        public int? target { get; set; }
        public AdditionalData additionalData { get; set; }
        public List<GpoArrayItem> gpoArrayList { get; set; }
        public ParamEpcFilter filter { get; set; }
        public bool? buzzerEnable { get; set; }
    }

}
