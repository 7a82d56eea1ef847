/*
 * Groups a stored File with a category and an ActivityActor; only code in the same assembly can
 * set these properties.
 */
namespace Bravevan.Activities.Entities
{
    using LocalJsonStorage;

    public class EventFile
    {
        public File File { get; internal set; }
        public string Category { get; internal set; }
        public ActivityActor Actor { get; internal set; }
    }
}
