/*
 * Exposes the current culture and raises an event carrying each new CultureInfo when the culture
 * changes.
 */
using System.Globalization;

namespace Bravevan.Localization
{
    public interface ICultureAdapter
    {
        event System.Action<CultureInfo> OnCultureChanged;

        CultureInfo CurrentCulture { get; }
    }
}
