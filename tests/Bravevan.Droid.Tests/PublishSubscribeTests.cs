/*
 * Checks a round trip through the publish/subscribe server. A subscription and a publisher on the
 * same channel are both activated, and the publisher sends one command. The subscription's OnEvent
 * must then deliver that command within ten seconds. Both are deactivated at the end so that no
 * connection stays open for later tests in the DroidStart collection.
 */
using System;
using System.Threading.Tasks;
using Bravevan.Activities.Entities;
using Bravevan.DependencyInjection;
using Bravevan.Droid.Adapters;
using Bravevan.PublishSubscribe;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Util.Threading;
using Xunit;

namespace Bravevan.Droid.Tests
{
    [Collection(nameof(DroidStart))]
    public class PublishSubscribeTests
    {
        [Fact]
        public async Task ASubscriptionReceivesWhatAPublisherOnItsChannelPublishesThroughTheServer()
        {
            // The app loads no publish/subscribe; a caller of the library hands the connection in.
            Injector.LoadModule(new PublishSubscribeModule(new DroidWebSocketAdapter()));
            var subscription = new Subscription<EndActivityUponDisconnectionCommand>("/activities/end", new Topic("activity"));
            var received = new TaskCompletionSource<EndActivityUponDisconnectionCommand>();
            subscription.OnEvent += received.SetResult;
            var publisher = new Publisher<EndActivityUponDisconnectionCommand>("/activities/end");
            // The subscription is activated before the publisher, so it is already listening when
            // the command is published.
            await subscription.Activate();
            await publisher.Activate();

            await publisher.Publish(new EndActivityUponDisconnectionCommand { ActivityInstanceId = 7 });

            // SetResult completes the task awaited here, and TimeoutAfter turns a lost event into
            // a failure instead of a hang.
            Assert.Equal(7, (await received.Task.TimeoutAfter(TimeSpan.FromSeconds(10))).ActivityInstanceId);
            await publisher.Deactivate();
            await subscription.Deactivate();
        }
    }
}
