using System;
using Bravevan.Types;

namespace Bravevan.Xamarin.Entities.UiMessages
{
    /// <summary>
    /// A message shown over the pages: globally, or only on the page whose view model owns it.
    /// </summary>
    public abstract class UiMessage
    {
        public object Owner { get; }
        public UiPresentationScopes Scope { get; }
        public string Message { get; }
        public bool CanBeDismissedByUser { get; }
        public MessageIcons MessageIcon { get; set; }
        public abstract UiMessageSeverity Serverity { get; }

        /// <summary>
        /// A button offered beside the message; null when there is none.
        /// </summary>
        public UiMessageAction CustomAction { get; set; }
        public bool HasAction => CustomAction != null;

        public event Action OnDismiss;

        protected UiMessage(object owner, UiPresentationScopes scope, string message, bool canBeDismissedByUser)
        {
            Owner = owner;
            Scope = scope;
            Message = message;
            CanBeDismissedByUser = canBeDismissedByUser;
        }

        public void Dismiss() => OnDismiss?.Invoke();
    }

    public class UiMessageAction
    {
        public string Name { get; }
        public Action Action { get; }

        public UiMessageAction(string name, Action action)
        {
            Name = name;
            Action = action;
        }
    }
}
