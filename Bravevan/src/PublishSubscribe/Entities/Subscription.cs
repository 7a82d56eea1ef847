/*
 * A channel subscription for one BaseEvent type, switched on and off through the broker proxy
 * resolved from Injector. The broker hands events to NewEventFromBroker, which forwards them only
 * while Activated is true. The base RaiseEvent throws, so delivery works only through
 * Subscription<EventType>, which downcasts each event and raises OnEvent. Errors are reported
 * through the static OnError event, which every subscription shares.
 */
using Newtonsoft.Json;
using Bravevan.DependencyInjection;
using Bravevan.Serialization;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Managers;
using System;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Bravevan.PublishSubscribe.Entities
{
    public class Subscription : BaseEntity, IConvertTo<SubscriptionDto>, IDisposable
	{
        private static readonly TypeInfo BaseEventType = typeof(BaseEvent).GetTypeInfo();

        TypeInfo _eventType;
		public Topic[] Topics;
		public static event Action<Exception> OnError;

		public string Channel { get; }
		public bool Activated { get; private set; } = false;

		private PubSubBrokerProxy PubSubBroker { get; } = Injector.Get<PubSubBrokerProxy>();

		/// <summary>
		/// The channel is validated before it is stored; a null channel passes.
		/// </summary>
		internal Subscription(string channel)
		{
			ValidateChannel(channel);
			Channel = channel;
		}

		/// <summary>
		/// Activated becomes true only after the broker call finishes, so if that call throws it
		/// stays false.
		/// </summary>
		public async Task Activate()
		{
			await PubSubBroker.Activate(this);
			Activated = true;
		}

		public async Task Deactivate()
		{
			await PubSubBroker.Deactivate(this);
			Activated = false;
		}

		/// <summary>
		/// Accepts BaseEvent and its subclasses; any other type throws.
		/// </summary>
		public TypeInfo EventType { get => _eventType; set {
			_eventType = value;

			if (!BaseEventType.IsAssignableFrom(EventType))
				throw new Exception("Cannot subscribe to non BaseEvent types.");
		} }

		internal void NewEventFromBroker(BaseEvent _event)
		{
			if (Activated)
				RaiseEvent(_event);
		}

		protected virtual void RaiseEvent(BaseEvent _event)
		{
			throw new Exception("Only local (generic) subscriptions can raise events.");
		}

		internal static void RaiseError(Exception error)
		{
			OnError?.Invoke(error);
		}

		public void Dispose()
		{
			this.Deactivate();
		}

        public void ConvertTo(out SubscriptionDto dto)
        {
			dto = Injector.Get<SubscriptionDto>();
			dto.PopulateDtoWithEntity(this);
        }

		/// <summary>
		/// The checks run in order, so '/Ecg' fails the capital-letter check before the character
		/// check. '/' alone fails the trailing-slash check, and '' fails the leading-slash check.
		/// </summary>
		internal static void ValidateChannel(string channel)
		{
			if (channel == null) return;

			if (!new Regex("^/").IsMatch(channel))
				throw new InvalidChannelNameError(channel, "It should start with a single forward slash (/).");

			if (new Regex("/$").IsMatch(channel))
				throw new InvalidChannelNameError(channel, "It should not end with a slash.");

			if (new Regex("//").IsMatch(channel))
				throw new InvalidChannelNameError(channel, "It should not contain consecutive slashes.");

			if (new Regex("[A-Z]").IsMatch(channel))
				throw new InvalidChannelNameError(channel, "It should only contain small caps.");

			if (new Regex("[^a-z0-9\\-/]").IsMatch(channel))
				throw new InvalidChannelNameError(channel, "It has invalid characters. Valid chars are small caps letters, numbers, dash (-) and slash (/).");
		}
    }

	public class Subscription<EventType> : Subscription where EventType : BaseEvent
	{
		public event Action<EventType> OnEvent;

		public Subscription(string channel, params Topic[] topics) : base(channel)
		{
			this.EventType = typeof(EventType).GetTypeInfo();
			this.Topics = topics;
		}

		protected override void RaiseEvent(BaseEvent _event)
		{
			// Activated is checked again here. An event of any other type throws, naming its
			// runtime type.
			if (_event is EventType downCastedEvent)
			{
				if (Activated)
					OnEvent?.Invoke(downCastedEvent);
				
			} else {
				throw new Exception("This subscription cannot handle this type of event: '" + _event.GetType().Name + "'");
			}
		}
	}
}
