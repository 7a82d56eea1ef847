/*
 * Error for an invalid researcher note message, using localized text and no icon.
 */
using DraviRa.Errors.i18n;
using Bravevan.Xamarin.Entities.UiMessages;

namespace DraviRa.Errors;

public class InvalidResearcherNoteMessageUiError : AppUiError
{
    public InvalidResearcherNoteMessageUiError() : base(
        Content.InvalidResearcherNoteMessageErrorMessage, 
        MessageIcons.None)
    {
    }
}
