/*
 * Strength of haptic feedback, from None up to High.
 */
namespace Bravevan.HapticDevices.Entities.V3.Buttons
{
    public enum HapticFeedbackLevel
    {
        None,
        Low,
        Medium,
        High
    }
}
