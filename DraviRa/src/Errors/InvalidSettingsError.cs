/*
 * Settings error with a caller-supplied message and no icon.
 */
namespace DraviRa.Errors;

internal class InvalidSettingsError : AppUiError
{
    public InvalidSettingsError(string uiMessage) : base(uiMessage)
    {
        
    }
}
