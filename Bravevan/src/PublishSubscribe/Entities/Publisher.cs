/*
 * Publishers that send events on a channel through a broker proxy. The proxy comes from the
 * injector, where the module binds one constant instance, so all publishers share it. The channel
 * is validated at construction. Activate registers with the proxy, which installs BrokerPublish,
 * and Publish only forwards through that delegate after activation. The static OnError is shared
 * by every publisher and is raised by the proxy when the connection is interrupted.
 */
using Bravevan.DependencyInjection;
using Bravevan.PublishSubscribe.Managers;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;
using System;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Threading.Tasks;

namespace Bravevan.PublishSubscribe.Entities
{
    public abstract class Publisher : IDisposable
    {
        public static event Action<Exception> OnError;

        private PubSubBrokerProxy PubSubBroker { get; } = Injector.Get<PubSubBrokerProxy>();

        public string Channel { get; }
        /// <summary>
        /// Set by the proxy when the publisher is activated and cleared when it is deactivated.
        /// </summary>
        internal Func<BaseEvent, Topic[], Task> BrokerPublish { get; set; }
        public bool Activated { get; private set; } = false;

        protected Publisher(string channel)
        {
            Subscription.ValidateChannel(channel);
            Channel = channel;
        }

        public async Task Activate()
        {
            await PubSubBroker.Activate(this);
            // Set only after the proxy call returns, so a failed activation leaves the publisher
            // inactive and a later retry is still accepted.
            Activated = true;
        }

        public async Task Deactivate()
        {
            await PubSubBroker.Deactivate(this);
            Activated = false;
        }

        internal static void RaiseError(Exception error)
        {
            OnError?.Invoke(error);
        }

        public void Dispose()
        {
            Deactivate();
        }
    }

    public class Publisher<EventType> : Publisher
        where EventType : BaseEvent
    {
        public Publisher(string channel) : base(channel)
        {

        }

        public async Task Publish(EventType _event, params Topic[] extraTopics)
        {
            if (Activated)
            {
                // Activated is true but no delegate is installed, so there is nothing to send
                // through.
                if (BrokerPublish == null) throw new Exception("Publisher activated but BrokerPublish function is null. Something is wrong.");
                await BrokerPublish(_event, extraTopics);
            }
            else
            {
                throw new Exception("Cannot publish. The publisher needs to be activated first!");
            }
        }
    }
}
