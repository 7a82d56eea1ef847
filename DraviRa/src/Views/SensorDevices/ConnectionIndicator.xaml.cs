/*
 * Shows a sensor device's connection state and forwards five two-way bindable properties onto
 * named child elements built by InitializeComponent. Each CLR setter returns early on an equal
 * value, otherwise writes the bindable property and raises PropertyChanged for its own name. The
 * constructor subscribes to those change notifications and copies each new value to the matching
 * child. ConnectionState is turned into a string by the serializer and set as Container's custom
 * state key in StateLayout.
 */
using System;
using System.ComponentModel;
using System.Reactive;
using System.Windows.Input;
using Bravevan.Reactive;
using Bravevan.Serialization;
using Bravevan.Serialization.Attributes;
using DraviRa.Styles;
using Bravevan.Xamarin.Bindables;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.SensorDevices {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConnectionIndicator {
        /// <summary>
        /// One static helper creates the BindableProperty registrations below for this class.
        /// </summary>
        private static ClassBindable<ConnectionIndicator> Bindable = new ClassBindable<ConnectionIndicator>();

        public static readonly BindableProperty ConnectCommandProperty =
            Bindable.Property<ICommand>(nameof(ConnectCommand), BindingMode.TwoWay);

        public ICommand ConnectCommand {
            get => (ICommand) GetValue(ConnectCommandProperty);
            set {
                // The static object.Equals treats two nulls as equal, so assigning null twice does
                // nothing.
                if (Equals(ConnectCommand, value)) return;
                SetValue(ConnectCommandProperty, value);
                OnPropertyChanged();
            }
        }

        public static readonly BindableProperty ConnectionStateProperty =
            Bindable.Property<Models.ConnectionStates>(nameof(ConnectionState), BindingMode.TwoWay);

        public Models.ConnectionStates ConnectionState {
            get => (Models.ConnectionStates) GetValue(ConnectionStateProperty);
            set {
                // Enum values compare by value, so re-assigning the current state raises no
                // notification and leaves the layout state as it is.
                if (ConnectionState == value) return;
                SetValue(ConnectionStateProperty, value);
                OnPropertyChanged();
            }
        }

        public static readonly BindableProperty CommandParameterProperty =
            Bindable.Property<object>(nameof(CommandParameter), BindingMode.TwoWay);

        public object CommandParameter {
            get => GetValue(CommandParameterProperty);
            set {
                if (Equals(CommandParameter, value)) return;
                SetValue(CommandParameterProperty, value);
                OnPropertyChanged();
            }
        }

        public static readonly BindableProperty ConnectedTextProperty =
            Bindable.Property<string>(nameof(ConnectedText), BindingMode.TwoWay);

        public string ConnectedText {
            get => (string) GetValue(ConnectedTextProperty);
            set {
                // Ordinal comparison: "On" to "on" counts as a change, while null to null does
                // not.
                if (string.Equals(ConnectedText, value, StringComparison.Ordinal)) return;
                SetValue(ConnectedTextProperty, value);
                OnPropertyChanged();
            }
        }

        public static readonly BindableProperty CancelSearchCommandProperty =
            Bindable.Property<ICommand>(nameof(CancelSearchCommand), BindingMode.TwoWay);

        public ICommand CancelSearchCommand {
            get => (ICommand) GetValue(CancelSearchCommandProperty);
            set {
                if (Equals(CancelSearchCommand, value)) return;
                SetValue(CancelSearchCommandProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// InitializeComponent must run before the subscriptions, because their handlers write to
        /// named children it creates.
        /// </summary>
        public ConnectionIndicator() {
            InitializeComponent();
            
            // Bindings write through SetValue, which raises PropertyChanged by itself, so these
            // handlers also run for bound values that never pass through the CLR setters.
            this.PropertyChangedObservable(nameof(ConnectCommand))
                .Subscribe(() => ConnectButton.Command = ConnectCommand);
            
            this.PropertyChangedObservable(nameof(CommandParameter))
                .Subscribe(() => {
                    // The button and the cancel tap share one parameter, so both commands receive
                    // the same object.
                    ConnectButton.CommandParameter = CommandParameter;
                    CancelTapGestureRecognizer.CommandParameter = CommandParameter;
                });
            
            this.PropertyChangedObservable(nameof(ConnectedText))
                .Subscribe(() => ConnectedLabel.Text = ConnectedText);
            
            this.PropertyChangedObservable(nameof(CancelSearchCommand))
                .Subscribe(() => CancelTapGestureRecognizer.Command = CancelSearchCommand);

            // The state key is the enum member's serialized value rather than its C# name.
            this.PropertyChangedBehaviorSubject(nameof(ConnectionState))
                .Subscribe(() =>
                    StateLayout.SetCurrentCustomStateKey(Container,
                        Serializer.GetEnumMemberValue(ConnectionState)));
        }
    }
}
