/*
 * Delegate that returns a Subscription for an event type, given parameters.
 */
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Network.Http.Services;

namespace Bravevan.PublishSubscribe
{
    public delegate Subscription<EventType> SubscribeFn<EventType, ParamsType>(ParamsType parameters) where EventType: BaseEvent where ParamsType: BaseParams;
}
