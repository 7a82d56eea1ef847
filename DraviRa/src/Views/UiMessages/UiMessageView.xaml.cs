/*
 * Defines a Frame-based card whose layout comes from compiled XAML, and a view model that turns
 * one UiMessage into display values for it. The view model's constructor picks an icon image from
 * the message's icon kind and a background and foreground colour pair from its severity. It also
 * wires a dismiss command and, only when the message carries a custom action, an action label and
 * command. All of this is fixed at construction, apart from the two command properties, which
 * raise change notifications when set.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Bravevan.Reactive;
using DraviRa.Commands;
using DraviRa.Styles;
using Bravevan.Xamarin.Effects;
using Bravevan.Xamarin.Entities.UiMessages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.UiMessages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UiMessageView : Frame
    {
        public const double MinHeight = 64;

        public UiMessageView()
        {
            InitializeComponent();
        }
    }

    /// <summary>
    /// Values derived here are read-only, so a new view model is needed if the message's icon or
    /// severity changes.
    /// </summary>
    public class UiMessageViewModel : ReactiveModel
    {
        public UiMessage UiMessage { get; }

        public ImageSource IconSource { get; }

        public Color IconBackgroundColor { get; }

        public Color IconForegroundColor { get; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICommand dismissCommand;

        public ICommand DismissCommand
        {
            get { return dismissCommand; }
            set
            {
                // Skips both the assignment and the notification when the same command is set
                // again, so bindings are not refreshed needlessly.
                if (Equals(dismissCommand, value)) return;
                dismissCommand = value;
                OnPropertyChanged();
            }
        }

        public string ActionMessage { get; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICommand actionCommand;

        public ICommand ActionCommand
        {
            get { return actionCommand; }
            set
            {
                if (Equals(actionCommand, value)) return;
                actionCommand = value;
                OnPropertyChanged();
            }
        }

        public UiMessageViewModel(UiMessage uiMessage)
        {
            UiMessage = uiMessage;
            var commandFactory = CommandFactory.ForClass(this);
            commandFactory
                .Assign(_ => _.DismissCommand, () =>
                {
                    // Dismissal is queued onto the UI thread, so the command may be invoked from
                    // any thread.
                    Device.BeginInvokeOnMainThread(UiMessage.Dismiss);
                });

            switch (uiMessage.MessageIcon)
            {
                case MessageIcons.Internet:
                    IconSource = ImageSource.FromFile("internet.png");
                    break;
                case MessageIcons.Bluetooth:
                    IconSource = ImageSource.FromFile("bluetooth.png");
                    break;
                case MessageIcons.Watch:
                    IconSource = ImageSource.FromFile("wearable_exclamation_thick.png");
                    break;
                // Any icon kind without its own image, including values added to the enum later,
                // shows the generic warning image.
                default:
                    IconSource = ImageSource.FromFile("warning.png");
                    break;
            }

            switch (uiMessage.Serverity)
            {
                case UiMessageSeverity.Info:
                    IconBackgroundColor = DefaultAppColors.InfoBackground;
                    IconForegroundColor = DefaultAppColors.InfoForeground;
                    break;
                case UiMessageSeverity.Danger:
                    IconBackgroundColor = DefaultAppColors.DangerBackground;
                    IconForegroundColor = DefaultAppColors.DangerForeground;
                    break;
                case UiMessageSeverity.Warning:
                    IconBackgroundColor = DefaultAppColors.WarningBackground;
                    IconForegroundColor = DefaultAppColors.WarningForeground;
                    break;
                // Unlike the icon, severity has no fallback: an unlisted value makes construction
                // throw.
                default:
                    throw new Bravevan.Types.UnknownEnumMemberError<UiMessageSeverity>(uiMessage.Serverity);
            }

            // Without an action, ActionMessage and ActionCommand both stay null.
            if (uiMessage.HasAction)
            {
                ActionMessage = uiMessage.CustomAction.Name;
                var action = uiMessage.CustomAction.Action;
                commandFactory
                    .Assign(_ => _.ActionCommand, action);
            }
        }
    }
}
