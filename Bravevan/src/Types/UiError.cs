/*
 * Defines an error meant for display, tagged with an owning object and a presentation scope. Also
 * provides a helper that removes every error belonging to one owner from a collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bravevan.Types
{
    public class UiError : BaseError
    {
        public object Owner { get; }
        public UiPresentationScopes Scope { get; }
        public bool CanBeDismissedByUser { get; set; } = true;

        public UiError(object owner, UiPresentationScopes scope, string uiMessage, Exception innerException)
            : base(uiMessage, innerException)
        {
            Owner = owner;
            Scope = scope;
        }

        public UiError(object owner, UiPresentationScopes scope, string uiMessage) : this(owner, scope, uiMessage, null)
        { }

        public UiError(string uiMessage) : this(uiMessage, null)
        { }

        /// <summary>
        /// Errors built without an owner get a null owner and the Global scope.
        /// </summary>
        public UiError(string uiMessage, Exception innerException)
            : this(null, UiPresentationScopes.Global, uiMessage, innerException)
        {
        }
    }

    public static class UiErrorExtensions
    {
        public static void RemoveAllOwnedBy(this ICollection<UiError> uiErrors, object owner)
        {
            // Owners are compared by reference through object ==, so a null owner matches every
            // error created without one.
            var uiErrorsOwnedByPage = uiErrors.Where(uiError => uiError.Owner == owner);
            // ToArray snapshots the matches first, because removing from the collection while the
            // lazy query is still enumerating it would break that enumeration.
            foreach (var ownedUiError in uiErrorsOwnedByPage.ToArray())
            {
                uiErrors.Remove(ownedUiError);
            }
        }
    }
}
