/*
 * Arguments for fetching one study by id, optionally with its groups and sites.
 */
namespace Bravevan.Studies.Services.Parameters
{
    public class FindStudyParams
    {
        public int Id;
        public bool LoadGroupsAndSites;
    }
}
