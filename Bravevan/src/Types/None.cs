/*
 * An empty class with no members, carrying no data of its own.
 */
namespace Bravevan.Types
{
    public class None
    {
    }
}
