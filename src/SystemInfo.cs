/*
 * Data contract of system identification strings and a vmedia_enabled flag, each bound to the JSON
 * member of the same name; bay_num is held as a string, so its value is kept without numeric
 * parsing.
 */
using System.Runtime.Serialization;

namespace IRC
{
    [DataContractAttribute]
    public class SystemInfo
    {
        [DataMemberAttribute]
        public bool vmedia_enabled { get; set; }

        [DataMemberAttribute]
        public string host_name { get; set; }

        [DataMemberAttribute]
        public string fqdn { get; set; }

        [DataMemberAttribute]
        public string model { get; set; }

        [DataMemberAttribute]
        public string server_name { get; set; }

        [DataMemberAttribute]
        public string bay_num { get; set; }

        [DataMemberAttribute]
        public string enc_name { get; set; }
    }
}
