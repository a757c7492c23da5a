/*
 * Plain data holders with no logic; every value is a string or a nested holder, and the two
 * top-level wrappers share code, message and request_id but differ in their data payload type.
 */
using System.Collections.Generic;

namespace CyvaTro.CosApi
{
    public class parts
    {
        public string datalen { get; set; }
        public string offset { get; set; }
    }


    public class datainfo
    {
        public string filesize { get; set; }
        /// <summary>
        /// Each entry pairs a datalen with an offset, both strings; the list stays null unless
        /// assigned.
        /// </summary>
        public List<parts> listparts { get; set; }
        public string session { get; set; }
        public string sha { get; set; }
        public string slice_size { get; set; }
    }

    public class RootObject
    {
        public string code { get; set; }
        public string message { get; set; }
        public string request_id { get; set; }
        public datainfo data { get; set; }
    }

    public class data2info
    {
        public string access_url { get; set; }
    }

    public class Root2Object
    {
        public string code { get; set; }
        public string message { get; set; }
        public string request_id { get; set; }
        public data2info data { get; set; }
    }
}
