/*
 * Ninject module that registers one PubSubBrokerProxy, built over the connection given to its
 * constructor, as a constant. Every resolution of the proxy returns that instance, whose message
 * handlers are attached to the connection when Load runs.
 */
using Bravevan.Network.RemoteMessaging;
using Bravevan.PublishSubscribe.Managers;
using Ninject.Modules;

namespace Bravevan.PublishSubscribe
{
    public class PublishSubscribeModule : NinjectModule
    {
        private readonly IRemoteMessagingConnection PubSubBrokerConnection;

        public PublishSubscribeModule(IRemoteMessagingConnection pubSubBrokerConnection)
        {
            PubSubBrokerConnection = pubSubBrokerConnection;
        }

        public override void Load()
        {
            Bind<PubSubBrokerProxy>().ToConstant(new PubSubBrokerProxy(PubSubBrokerConnection)).InSingletonScope();
        }
    }
}
