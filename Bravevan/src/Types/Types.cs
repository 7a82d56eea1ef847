/*
 * Presentation scope and byte order enums; Global and Big are their defaults.
 */
namespace Bravevan.Types
{
    public enum UiPresentationScopes
    {
        Global,
        Page
    }

    public enum Endian
    {
        Big,
        Little
    }

}
