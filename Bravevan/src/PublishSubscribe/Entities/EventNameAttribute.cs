/*
 * Attribute that gives an event class its name. GetFor reads it from a type and throws when the
 * type lacks it; the generic form accepts only BaseEvent subclasses.
 */
using System;
using System.Reflection;

namespace Bravevan.PublishSubscribe.Entities
{
    public class EventNameAttribute : Attribute
    {
        public string Name { get; }

        public EventNameAttribute(string eventName)
        {
            // A null name fails at construction, so Name is never null.
            Name = eventName ?? throw new ArgumentNullException(nameof(eventName));
        }

        public static string GetFor(TypeInfo classInfo)
        {
            EventNameAttribute nameAttr = classInfo.GetCustomAttribute<EventNameAttribute>();
            if (nameAttr != null) return nameAttr.Name;
            else throw new Exception($"Event class '{classInfo.Name}' is not decorated with the EventNameAttribute!");
        }

        public static string GetFor<EventEntityType>() where EventEntityType : BaseEvent
        {
            return GetFor(typeof(EventEntityType).GetTypeInfo());
        }
    }
}
