using System;

namespace Bravevan.Xamarin.Adapters.GuidedAccess
{
    /// <summary>
    /// Whether the app is pinned to the screen (guided access, screen pinning), watched while
    /// listening.
    /// </summary>
    public interface IGuidedAccessAdapter
    {
        bool IsGuidedAccessEnabled { get; set; }
        event Action<bool> OnGuidedAccessChanged;
        void StartListening();
        void StopListening();
    }
}
