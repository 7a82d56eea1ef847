/*
 * Client-side broker proxy that holds lists of active subscriptions and publishers over one remote
 * messaging connection. Activating either kind adds it to its list and opens the connection.
 * Deactivating removes it and closes the connection once both lists are empty. Subscription
 * changes go to the broker as the full current list on the system channel, and again after each
 * successful reconnection when a strategy is set here. Outgoing events are wrapped, converted to
 * DTOs and sent as JSON; incoming JSON is handled in reverse and handed to every matching
 * subscription.
 */
using Bravevan.DependencyInjection;
using Bravevan.Logging;
using Bravevan.Network.RemoteMessaging;
using Bravevan.Network.RemoteMessaging.ReconnectionStrategies;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Serialization;
using Bravevan.TypeConversion;
using Bravevan.Util.Threading;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.WebSockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Bravevan.PublishSubscribe.Managers
{
    public class PubSubBrokerProxy
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass("remote-messaging", "pub-sub");

        private const string RemoteMessagingConnectionUrl = "/pub-sub/connection";

        private IRemoteMessagingConnection RemoteMsgConnection { get; }
        public ReconnectionStrategy ReconnectionStrategy
        {
            get { return RemoteMsgConnection.ReconnectionStrategy; }
            // Assigning a strategy attaches a handler that resends the subscription list after
            // reconnecting. Errors raised while building or starting that send are logged, not
            // thrown.
            set
            {
                RemoteMsgConnection.ReconnectionStrategy = value;
                if (value != null)
                {
                    value.OnReconnectionSuccess += (ConnectionInterruptedError connInterruptedError) =>
                    {
                        try
                        {
                            UpdateRemoteSubscriptions();
                        }
                        catch (Exception e)
                        {
                            Logger.Error(e);
                        }
                    };
                }
            }
        }

        private static readonly TimeSpan OpenConnectionTimeout = TimeSpan.FromSeconds(5);

        /// <summary>
        /// Only the Activate and Deactivate methods below change these lists, and the dispatcher
        /// and OpenConnectionIfNecessary read them.
        /// </summary>
        private readonly List<Subscription> ActiveSubscriptions = new List<Subscription>();
        private readonly List<Publisher> ActivePublishers = new List<Publisher>();

        public PubSubBrokerProxy(IRemoteMessagingConnection remoteMessagingConnection)
        {
            RemoteMsgConnection = remoteMessagingConnection;
            ConfigureRemoteConnection();
        }

        private void ConfigureRemoteConnection()
        {
            // Incoming messages are deserialized to the DTO and converted to an EventWrapper
            // before being matched.
            RemoteMsgConnection.OnIncomingMessage += (string eventWrapperJson) =>
            {
                EventWrapperDto eventWrapperDto = Serializer.DeserializeJson<EventWrapperDto>(eventWrapperJson);
                EventWrapper eventWrapper = ConversionUtil.Convert<EventWrapper>(eventWrapperDto);
                // A subscription matches when three tests pass. Its channel must be null or equal
                // to the wrapper's. Its event type must be assignable from the payload's type, so
                // base-type subscribers also get derived events. Its topics must be null, empty,
                // or share at least one topic with the wrapper's non-null topics. Example:
                // subscription topics [A, B] and wrapper topics [B, C] match, but wrapper topics
                // of null never match a non-empty topic filter.
                IEnumerable<Subscription> targets = ActiveSubscriptions.Where(activeSubsription =>
                    (activeSubsription.Channel == null || activeSubsription.Channel.Equals(eventWrapper.Channel)) &&
                    (activeSubsription.EventType.IsAssignableFrom(eventWrapper.Payload.GetType().GetTypeInfo())) &&
                    (activeSubsription.Topics == null ||
                        activeSubsription.Topics.Length == 0 ||
                        (eventWrapper.Topics != null ? activeSubsription.Topics.Any(topic => eventWrapper.Topics.Contains(topic)) : false)
                    )
                ).ToList();
                // The matches were copied with ToList, so the loop runs over that copy and changes
                // to ActiveSubscriptions during delivery do not break it.
                foreach (Subscription target in targets)
                    target.NewEventFromBroker(eventWrapper.Payload);
            };

            // One interruption is reported through the static error events of both subscriptions
            // and publishers.
            RemoteMsgConnection.OnConnectionInterrupted += (ConnectionInterruptedError error) =>
            {
                Subscription.RaiseError(error);
                Publisher.RaiseError(error);
            };
        }

        internal async Task Activate(Subscription subscription)
        {
            // The subscription is added before connecting, because OpenConnectionIfNecessary
            // connects only when a list is non-empty and the update sent to the broker must
            // include it.
            if (!subscription.Activated && !ActiveSubscriptions.Contains(subscription))
            {
                ActiveSubscriptions.Add(subscription);
                try
                {
                    await OpenConnectionIfNecessary(CancellationToken.None);
                    await UpdateRemoteSubscriptions();
                }
                catch(Exception error)
                {
                    // Rolls back the add, so a failed activation leaves no trace in the list.
                    ActiveSubscriptions.Remove(subscription);
                    throw error;
                }
            }
        }

        internal async Task Deactivate(Subscription subscription)
        {
            if (subscription.Activated && ActiveSubscriptions.Contains(subscription))
            {
                ActiveSubscriptions.Remove(subscription);
                // The broker is told first, while the connection may still be open, and only then
                // is the connection closed if nothing remains.
                await UpdateRemoteSubscriptions();
                await CloseConnectionIfNecessary();
            }
        }

        internal async Task Activate(Publisher publisher)
        {
            if (!publisher.Activated && !ActivePublishers.Contains(publisher))
            {
                // The publisher is added before connecting, for the same non-empty check in
                // OpenConnectionIfNecessary.
                ActivePublishers.Add(publisher);
                try
                {
                    await OpenConnectionIfNecessary(CancellationToken.None);
                    // The installed delegate wraps each event with the publisher's channel. Topics
                    // from the event class's TopicsAttribute are merged with the extra topics and
                    // duplicates are dropped. Send and conversion errors are logged here, so the
                    // task returned by Publish still completes normally.
                    publisher.BrokerPublish = async (BaseEvent evt, Topic[] extraTopics) =>
                    {
                        try
                        {
                            EventWrapper eventWrapper = new EventWrapper()
                            {
                                Channel = publisher.Channel,
                                Payload = evt,
                                Topics = TopicsAttribute.GetTopics(evt.GetType().GetTypeInfo()).Concat(extraTopics).Distinct().ToArray()
                            };
                            EventWrapperDto wrapperDto = ConversionUtil.Convert<EventWrapperDto>(eventWrapper);
                            string wrapperJson = Serialization.Serializer.ToJson(wrapperDto);
                            await RemoteMsgConnection.SendMessage(wrapperJson, CancellationToken.None);
                        }
                        catch (Exception error)
                        {
                            Logger.Error(error);
                        }
                    };
                }
                catch (Exception error)
                {
                    ActivePublishers.Remove(publisher);
                    throw error;
                }
            }
        }

        internal async Task Deactivate(Publisher publisher)
        {
            if (publisher.Activated && ActivePublishers.Contains(publisher))
            {
                // The delegate is cleared before removal, so a publisher that is still flagged
                // active cannot send through the proxy.
                publisher.BrokerPublish = null;
                ActivePublishers.Remove(publisher);
                await CloseConnectionIfNecessary();
            }
        }

        /// <summary>
        /// Sends an UpdateSubscriptionsCommand carrying every active subscription on the system
        /// channel, not just the change. When disconnected it sends nothing and returns a completed
        /// task.
        /// </summary>
        private Task UpdateRemoteSubscriptions()
        {
            if (RemoteMsgConnection.IsConnected)
            {
                EventWrapper eventWrapper = Injector.Get<EventWrapper>();
                eventWrapper.Channel = SystemChannel;
                eventWrapper.Payload = new UpdateSubscriptionsCommand() { Subscriptions = ActiveSubscriptions.ToArray() };
                EventWrapperDto eventDto = ConversionUtil.Convert<EventWrapperDto>(eventWrapper);
                string eventJson = Serializer.ToJson(eventDto);
                return RemoteMsgConnection.SendMessage(eventJson, CancellationToken.None);
            }
            else return Task.CompletedTask;
        }

        private async Task OpenConnectionIfNecessary(CancellationToken ct)
        {
            // Does nothing while both lists are empty.
            if (ActiveSubscriptions.Any() || ActivePublishers.Any())
            {
                // The caller's token is merged with a five-second timeout token, so either one can
                // cancel the connect.
                CancellationToken connectionTimeoutCt = new CancellationTokenSource(OpenConnectionTimeout).Token;
                try
                {
                    await RemoteMsgConnection.Connect(RemoteMessagingConnectionUrl, ct.MergeWith(connectionTimeoutCt));
                }
                catch (OperationCanceledException oce)
                {
                    // Tells a timeout apart from caller cancellation. Only the timeout becomes a
                    // TimeoutException, which wraps the original exception.
                    if (connectionTimeoutCt.IsCancellationRequested)
                    {
                        throw new TimeoutException("Pubsub open connection timeout!", oce);
                    }
                    throw oce;
                }
            }
        }

        private async Task CloseConnectionIfNecessary()
        {
            // Disconnects only when both lists are empty and the connection is up. The flags ask
            // for pending messages to be flushed and for no interruption error, so this deliberate
            // close does not trigger the OnError events.
            if (ActivePublishers.Count == 0 && ActiveSubscriptions.Count == 0 && RemoteMsgConnection.IsConnected)
            {
                await RemoteMsgConnection.Disconnect(shouldRaiseInterruptionError: false, shouldFlushPendingMessages: true);
            }
        }

        /// <summary>
        /// Channel that carries subscription updates to the broker.
        /// </summary>
        public static readonly string SystemChannel = "/system-channel";
    }
}
