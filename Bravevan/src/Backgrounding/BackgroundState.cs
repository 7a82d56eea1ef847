namespace Bravevan.Backgrounding
{
    public delegate void BackgroundStateChangedHandler(BackgroundStates newBackgroundState);

    /// <summary>
    /// Only two states exist. Handlers receive the new state, not the previous one.
    /// </summary>
    public enum BackgroundStates
    {
        Foreground,
        Background,
        /// <summary>
        /// Before the application has reported either state.
        /// </summary>
        Unknown
    }
}
