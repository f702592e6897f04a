/*
 * Checks how Json.ParseJson maps server replies onto SessionInfo, rc_info, RcInfo and SystemInfo.
 * The cases cover absent fields, a key fallback, values kept as text, and inputs that make it
 * return null.
 */
using System;
using Xunit;

namespace IRC.Tests
{
    public class JsonTests
    {
        [Fact]
        public void ParsesSessionReply()
        {
            SessionInfo session = Json.ParseJson<SessionInfo>(
                "{\"session_key\":\"abc123\",\"MPID\":\"mp\",\"user_name\":\"admin\",\"remote_cons_priv\":true,\"user_expires\":\"Mon Dec 14 10:00:00 2026\"}");

            Assert.Equal("abc123", session.key);
            Assert.Equal("admin", session.user_name);
            Assert.True(session.remote_cons_priv);
            // reset_priv is absent from the reply, so it keeps the default false.
            Assert.False(session.reset_priv);
            // "Mon Dec 14 10:00:00 2026" in user_expires becomes 14 December 2026, 10:00 in
            // session_expires.
            Assert.Equal(new DateTime(2026, 12, 14, 10, 0, 0), session.session_expires);
        }

        [Fact]
        public void SessionKeyFallsBackToMpidAndOtherDateLayoutThrows()
        {
            // With no session_key, key takes the MPID value, so it reads mp42.
            SessionInfo session = Json.ParseJson<SessionInfo>("{\"MPID\":\"mp42\",\"user_expires\":\"2026-12-14 10:00:00\"}");

            Assert.Equal("mp42", session.key);
            // session_expires parses when read, so ParseJson succeeds and the ISO-style date fails
            // only at this access.
            Assert.Throws<FormatException>(() => session.session_expires);
        }

        [Fact]
        public void ParsesRcInfoWithTextPortAndFractionalVersion()
        {
            rc_info info = Json.ParseJson<rc_info>(
                "{\"https_port\":\"443\",\"enc_key\":\"k\",\"enc_type\":1,\"rc_port\":17990,\"vm_port\":17988,\"protocol_version\":1.5}");

            // https_port stays text, while rc_port and vm_port are integers and protocol_version
            // keeps its fraction.
            Assert.Equal("443", info.https_port);
            Assert.Equal(1, info.enc_type);
            Assert.Equal(17990, info.rc_port);
            Assert.Equal(17988, info.vm_port);
            Assert.Equal(1.5f, info.protocol_version);
        }

        [Fact]
        public void ParsesRcInfoAndRejectsPortOutOfRange()
        {
            RcInfo info = Json.ParseJson<RcInfo>("{\"Enabled\":true,\"MasterKey\":\"m\",\"ProtocolVersion\":2,\"RcPort\":17990,\"VmPort\":17988}");

            Assert.True(info.Enabled);
            Assert.Equal("m", info.MasterKey);
            Assert.Equal(2, info.ProtocolVersion);
            Assert.Equal(17990, info.RcPort);
            Assert.Equal(17988, info.VmPort);
            // A port of 70000 is outside the port range, so the whole object is rejected and null
            // comes back.
            Assert.Null(Json.ParseJson<RcInfo>("{\"RcPort\":70000}"));
        }

        [Fact]
        public void ParsesSystemInfoAndRejectsNonJson()
        {
            SystemInfo info = Json.ParseJson<SystemInfo>("{\"vmedia_enabled\":true,\"host_name\":\"srv1\",\"bay_num\":\"3\"}");

            Assert.True(info.vmedia_enabled);
            Assert.Equal("srv1", info.host_name);
            Assert.Equal("3", info.bay_num);
            // Text that is not JSON yields null, not an exception.
            Assert.Null(Json.ParseJson<SystemInfo>("not json"));
        }
    }
}
