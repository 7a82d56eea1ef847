/*
 * Holds the user id used to build the participant lookup path.
 */
namespace Bravevan.Studies.Services.Parameters
{
    public class GetParticipantParams
    {
        public string UserId;
    }
}
