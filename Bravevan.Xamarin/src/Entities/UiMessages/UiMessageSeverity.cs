/*
 * Severity levels of a UiMessage. UiErrorMessage picks one from its icon.
 */
namespace Bravevan.Xamarin.Entities.UiMessages
{
    public enum UiMessageSeverity
    {
        Info,
        Warning,
        Danger
    }
}
