/*
 * Data contract holding an enabled flag, a master key, an integer protocol version and two 16-bit
 * port numbers, each bound to the JSON member of the same name.
 */
using System.Runtime.Serialization;
namespace IRC
{
    [DataContractAttribute]
    public class RcInfo
    {
        [DataMemberAttribute]
        public bool Enabled { get; set; }

        [DataMemberAttribute]
        public string MasterKey { get; set; }

        [DataMemberAttribute]
        public int ProtocolVersion { get; set; }

        [DataMemberAttribute]
        public ushort RcPort { get; set; }

        [DataMemberAttribute]
        public ushort VmPort { get; set; }

    }
}
