using Bravevan.Types;
using Bravevan.Xamarin.Entities.UiMessages;
using System;

namespace DraviRa.Errors;

/// <summary>
/// Represents an error linked to a specific user interface message (comment).
/// </summary>
public class AppUiError : UiError
{
    #region Properties
    /// <summary>
    /// Gets the message icon.
    /// </summary>
    public MessageIcons MessageIcon { get; } = MessageIcons.None;
    #endregion

    #region Constructors
    /// <summary>
    /// Creates an instance of <see cref="AppUiError"/>
    /// </summary>
    /// <param name="uiMessage">The UI message.</param>
    public AppUiError(string uiMessage) : this(uiMessage, MessageIcons.None, null) { }

    /// <summary>
    /// Creates an instance of <see cref="AppUiError"/>
    /// </summary>
    /// <param name="uiMessage">The UI message.</param>
    /// <param name="messageIcon">The UI message icon.</param>
    public AppUiError(string uiMessage, MessageIcons messageIcon) : this(uiMessage, messageIcon, null) { }

    /// <summary>
    /// Creates an instance of <see cref="AppUiError"/>
    /// </summary>
    /// <param name="uiMessage">The UI message.</param>
    /// <param name="innerException">The source exception that caused this error.</param>
    public AppUiError(string uiMessage, Exception innerException) : this(uiMessage, MessageIcons.None, innerException) { }

    /// <summary>
    /// Creates an instance of <see cref="AppUiError"/>
    /// </summary>
    /// <param name="uiMessage">The UI message.</param>
    /// <param name="messageIcon">The UI message icon.</param>
    /// <param name="innerException">The source exception that caused this error.</param>
    public AppUiError(
        string uiMessage,
        MessageIcons messageIcon, 
        Exception? innerException) : base(uiMessage, innerException)
    {
        // Every shorter constructor passes through here; the icon defaults to None when not given.
        MessageIcon = messageIcon;
    }
    #endregion
}
