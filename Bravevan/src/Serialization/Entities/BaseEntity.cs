/*
 * Empty abstract root that the JSON serializers require every entity type to derive from.
 */
namespace Bravevan.Serialization.Entities
{
    public abstract class BaseEntity
    {
    }
}
