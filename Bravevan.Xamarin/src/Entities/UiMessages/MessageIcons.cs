/*
 * Icons a UiMessage can show. Info and Warning also set UiErrorMessage severity.
 */
namespace Bravevan.Xamarin.Entities.UiMessages
{
    public enum MessageIcons
    {
        None,
        Error,
        Info,
        Warning,
        Internet,
        Bluetooth,
        Watch
    }
}
