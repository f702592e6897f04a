/*
 * Data contract for a user session: account details, privilege flags, a key and an expiry, bound
 * to JSON by member name. Private members still deserialize because they carry DataMember; they
 * are reached only through key and session_expires.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace IRC
{
    [DataContractAttribute]
    public class SessionInfo
    {
        [DataMemberAttribute]
        private string session_key { get; set; }

        [DataMemberAttribute]
        private string MPID { get; set; }

        [DataMemberAttribute]
        public string user_name { get; set; }

        [DataMemberAttribute]
        public string user_account { get; set; }

        [DataMemberAttribute]
        public string user_dn { get; set; }

        [DataMemberAttribute]
        public string user_type { get; set; }

        [DataMemberAttribute]
        public string user_ip { get; set; }

        [DataMemberAttribute]
        private string user_expires { get; set; }

        [DataMemberAttribute]
        public bool login_priv { get; set; }

        [DataMemberAttribute]
        public bool remote_cons_priv { get; set; }

        [DataMemberAttribute]
        public bool virtual_media_priv { get; set; }

        [DataMemberAttribute]
        public bool reset_priv { get; set; }

        [DataMemberAttribute]
        public bool config_priv { get; set; }

        [DataMemberAttribute]
        public bool user_priv { get; set; }

        public string key
        {
            get
            {
                // session_key takes precedence over MPID; if both are null, key returns null.
                if (session_key != null)
                {
                    return session_key;
                }
                else
                {
                    return MPID;
                }
            }
        }

        public DateTime session_expires
        {
            get
            {
                // Expects an abbreviated weekday and month, two-digit day, 24-hour time and
                // four-digit year in invariant English. ParseExact throws on null or any other
                // shape, on every read, and the result carries no time zone.
                return DateTime.ParseExact(user_expires, "ddd MMM dd HH:mm:ss yyyy", CultureInfo.InvariantCulture);
            }
        }
    }
}
