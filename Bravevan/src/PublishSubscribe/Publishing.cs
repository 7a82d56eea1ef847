/*
 * Delegate that builds a Publisher for an event type from parameters.
 */
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Network.Http.Services;

namespace Bravevan.PublishSubscribe
{
    public delegate Publisher<EventType> PublishFn<EventType, ParamsType>(ParamsType parameters) where EventType: BaseEvent where ParamsType: BaseParams;
}
