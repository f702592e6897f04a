/*
 * Data contract with snake_case member names; https_port arrives as a string, while enc_type,
 * rc_port and vm_port are expected as JSON numbers.
 */
using System.Runtime.Serialization;

namespace IRC
{
    [DataContractAttribute]
    public class rc_info
    {
        [DataMemberAttribute]
        public string https_port { get; set; }

        [DataMemberAttribute]
        public string enc_key { get; set; }

        [DataMemberAttribute]
        public int enc_type { get; set; }

        [DataMemberAttribute]
        public int rc_port { get; set; }

        [DataMemberAttribute]
        public string vm_key { get; set; }

        [DataMemberAttribute]
        public int vm_port { get; set; }

        /// <summary>
        /// A float, so a fractional version such as 1.1 is kept, unlike the integer
        /// RcInfo.ProtocolVersion.
        /// </summary>
        [DataMemberAttribute]
        public float protocol_version { get; set; }

        [DataMemberAttribute]
        public string optional_features { get; set; }
    }
}
