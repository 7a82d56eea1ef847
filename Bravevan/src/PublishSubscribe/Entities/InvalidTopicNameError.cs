/*
 * Exception for a rejected topic name whose message embeds the name and reason.
 */
using System;

namespace Bravevan.PublishSubscribe.Entities
{
    public class InvalidTopicNameError : Exception
    {
        internal InvalidTopicNameError(string invalidName, string reason) :
            base($"The topic name '{invalidName}' is invalid. {reason}")
        {
        }
    }
}
