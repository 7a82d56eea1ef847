/*
 * Record of a temporary login code that holds only the code's hash, plus its creator, expiry,
 * state, linked session and string metadata.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bravevan.Authentication.Entities
{
    public class TemporaryLoginCode
    {
        public int? Id { get; set; }

        public string LoginCodeHash { get; set; }

        public string CreatorUserId { get; set; }

        public DateTime? ExpirationTime { get; set; }

        public States State { get; set; }

        public string SessionUuid { get; set; }

        public Dictionary<string, string> Metadata { get; set; }

        public enum States
        {
            /// <summary>
            /// These EnumMember values give the lowercase names written by serializers that honor
            /// the attribute.
            /// </summary>
            [EnumMember(Value = "available")]
            Available,

            [EnumMember(Value = "used")]
            Used,

            [EnumMember(Value = "expired")]
            Expired
        }
    }
}
