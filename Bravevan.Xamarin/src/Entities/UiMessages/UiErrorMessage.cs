using Bravevan.Types;

namespace Bravevan.Xamarin.Entities.UiMessages
{
    /// <summary>
    /// Shows a UiError. Its icon sets its severity: an info or warning icon gives that level, any
    /// other icon marks a danger.
    /// </summary>
    public class UiErrorMessage : UiMessage
    {
        public UiErrorMessage(UiError error)
            : base(error.Owner, error.Scope, error.Message, error.CanBeDismissedByUser)
        {
        }

        public override UiMessageSeverity Serverity
        {
            get
            {
                switch (MessageIcon)
                {
                    case MessageIcons.Info:
                        return UiMessageSeverity.Info;
                    case MessageIcons.Warning:
                        return UiMessageSeverity.Warning;
                    default:
                        return UiMessageSeverity.Danger;
                }
            }
        }
    }
}
