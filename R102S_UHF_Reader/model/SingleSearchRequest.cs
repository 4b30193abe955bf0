/*
 * Single-search request: param holds the ants and tagcnt integer lists and a timeout.
 */
using System.Collections.Generic;

namespace R102S_UHF_Reader.model
{
    public class SingleSearchResquest : BaseRequest
    {
        public Param param { get; set; }
    }

    public class Param
    {
        public List<int> ants { get; set; }

        public int timeout { get; set; }
        public List<int> tagcnt { get; set; }
    }


}
