/*
 * Serialize as lowercase client and server through their EnumMember values.
 */
using System.Runtime.Serialization;

namespace Bravevan.RestApiClients
{
    public enum CommitStages
    {
        [EnumMember(Value = "client")] Client,
        [EnumMember(Value = "server")] Server
    }
}
