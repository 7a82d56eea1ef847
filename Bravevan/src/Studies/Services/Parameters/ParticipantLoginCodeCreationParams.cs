/*
 * Request body fields for creating a participant login code.
 */
namespace Bravevan.Studies.Services.Parameters
{
    public class ParticipantLoginCodeCreationParams
    {
        public string CreatedBy;
        public int? ResearcherId;
        public string ParticipantId;
    }
}
