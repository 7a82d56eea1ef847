/*
 * Holds observable state for a haptic device. Each property setter ignores a value equal to the
 * current one; otherwise it stores the value and raises a property-changed event through
 * ReactiveModel. The constructor subscribes to changes of State and republishes the new value on
 * StateChangedObservable, so observers receive States values rather than property names.
 */
using Bravevan.Bluetooth;
using Bravevan.Reactive;
using Bravevan.HapticDevices.Entities.V3;
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace SelbeVan.HapticDevices.Models.V3
{
    public class WearableModel : ReactiveModel
    {
        /// <summary>
        /// A new model starts as Disconnected.
        /// </summary>
        public enum States
        {
            Connected,
            Searching,
            Disconnected
        }

        private Bravevan.HapticDevices.Entities.V3.HapticDevice _device;
        private States _state = States.Disconnected;
        private bool _sessionInProgres;
        /// <summary>
        /// Haptic icons start enabled.
        /// </summary>
        private bool _hapticIconsEnabled = true;
        private ReconnectionStrategy _reconnectionStrategy;

        public Bravevan.HapticDevices.Entities.V3.HapticDevice Device { get => _device;
            set
            {
                if (object.Equals(_device, value)) return;
                _device = value;
                RaisePropertyChangedEvent(nameof(Device));
            }
        }

        public States State { get => _state;
            set
            {
                if (object.Equals(_state, value)) return;
                _state = value;
                RaisePropertyChangedEvent(nameof(State));
            }
        }

        public bool SessionInProgres { get => _sessionInProgres;
            set
            {
                if (object.Equals(_sessionInProgres, value)) return;
                _sessionInProgres = value;
                RaisePropertyChangedEvent(nameof(SessionInProgres));
            }
        }

        public bool HapticIconsEnabled { get => _hapticIconsEnabled;
            set
            {
                if (object.Equals(_hapticIconsEnabled, value)) return;
                _hapticIconsEnabled = value;
                RaisePropertyChangedEvent(nameof(HapticIconsEnabled));
            }
        }

        public ReconnectionStrategy ReconnectionStrategy
        {
            get => _reconnectionStrategy; set
            {
                if (object.Equals(_reconnectionStrategy, value)) return;
                // The model owns the strategy it holds: replacing it disposes the old one first,
                // and setting null disposes the current one and clears it.
                _reconnectionStrategy?.Dispose();

                if (_reconnectionStrategy != value)
                {
                    _reconnectionStrategy = value;
                    RaisePropertyChangedEvent(nameof(ReconnectionStrategy));
                }
            }
        }

        /// <summary>
        /// Dispares cada vez que <see cref="State"/> cambie.
        /// Es de solo lectura.
        /// </summary>
        public IObservable<States> StateChangedObservable => _stateChangedObservableSource;
        /// <summary>
        /// Subscribers receive only later changes; a Subject does not replay the current State to a
        /// new subscriber.
        /// </summary>
        private readonly Subject<States> _stateChangedObservableSource = new Subject<States>();

        public WearableModel()
        {
            // Suscribe al observable para disparar el evento cada vez que <see cref="State"/> cambie.
            this.PropertyChangedObservable(nameof(State)).Subscribe(_ =>
            {
                // State is read after the property has changed, so the value emitted is the new
                // state.
                _stateChangedObservableSource.OnNext(State);
            });
        }
    }
}
