/*
 * Keeps the errors and the on-screen messages the UI shows, handing the error collection to
 * ForwardTo with UiErrorToUiMessage as the converter into the message list. Every message added to
 * UiMessages gets a dismiss handler that removes it again. Error messages also remove their source
 * error, and both removals run on the main thread.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive.Linq;
using Bravevan.Types;
using Bravevan.Reactive;
using Xamarin.Forms;
using Bravevan.Xamarin.Entities.UiMessages;
using DraviRa.Errors;
using static Bravevan.DependencyInjection.Injector;

namespace DraviRa.States
{
    [Singleton]
    public class UiState : BasePropertyChangedNotifier
    {
        public ObservableCollection<UiError> UiErrors { get; } = new ObservableCollection<UiError>();
        public ObservableCollection<UiMessage> UiMessages { get; } = new ObservableCollection<UiMessage>();

        /// <inheritdoc />
        public UiState()
        {
            UiErrors.ForwardTo(UiMessages, UiErrorToUiMessage, null);

            RemoveUiMessagesFromListWhenDismissed();
        }

        void RemoveUiMessagesFromListWhenDismissed()
        {
            // Only Add actions are watched, so messages that enter through a Reset or Replace get
            // no removal handler.
            UiMessages.CollectionChangedObservable()
                .Where(evt => evt.EventArgs.Action == NotifyCollectionChangedAction.Add)
                .Select(evt => evt.EventArgs.NewItems.Cast<UiMessage>())
                .Subscribe(BindUiMessageRemovalToDismissEvent);
        }

        void BindUiMessageRemovalToDismissEvent(System.Collections.Generic.IEnumerable<UiMessage> uiMessages)
        {
            foreach (var uiMessage in uiMessages)
            {
                // Dismissal can be raised from any thread, so the removal is queued onto the main
                // thread.
                uiMessage.OnDismiss += () => Device.BeginInvokeOnMainThread(() => UiMessages.Remove(uiMessage));
            }
        }

        private UiErrorMessage UiErrorToUiMessage(UiError uiError)
        {
            var uiMessage = new UiErrorMessage(uiError);

            // Only AppUiError carries a MessageIcon; other errors leave MessageIcon as the
            // UiErrorMessage constructor set it.
            var specificUiError = uiError as AppUiError;
            if (specificUiError != null)
            {
                uiMessage.MessageIcon = specificUiError.MessageIcon;
            }

            uiMessage.OnDismiss += () => Device.BeginInvokeOnMainThread(() => UiErrors.Remove(uiError));

            return uiMessage;
        }
    }
}
