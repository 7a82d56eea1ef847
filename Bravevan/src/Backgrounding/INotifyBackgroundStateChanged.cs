/*
 * Exposes an event whose handler receives the new BackgroundStates value.
 */
namespace Bravevan.Backgrounding
{
    public interface INotifyBackgroundStateChanged
    {
        event BackgroundStateChangedHandler OnBackgroundStateChanged;
    }
}
