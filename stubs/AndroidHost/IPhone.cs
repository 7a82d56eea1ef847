// Stand-in for the Android system around the screen: what the home and back buttons do to the app's activity.
namespace AndroidHost
{
    /// <summary>
    /// Given by the program's start; Fingers calls it on the Forms main thread.
    /// </summary>
    public interface IPhone
    {
        /// <summary>
        /// The user leaves the app (the home button): the activity pauses and stops.
        /// </summary>
        void Sleep();

        /// <summary>
        /// The user comes back to the app.
        /// </summary>
        void Resume();

        /// <summary>
        /// The hardware back button; false when it finished the activity, which closes the app.
        /// </summary>
        bool Back();
    }
}
