/*
 * Error marking a failed command; it adds nothing to BaseError.
 */
using Bravevan.Types;

namespace Bravevan.BikePowerMeter.Errors
{
    public class CommandFailedError : BaseError
    {
    }
}
