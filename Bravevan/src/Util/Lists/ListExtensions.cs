using System.Collections.Generic;

namespace Bravevan.Util.Lists
{
    public static class ListExtensions
    {
        /// <summary>
        /// Puts newItem at the position of oldItem.
        /// </summary>
        public static void Replace<T>(this List<T> list, T oldItem, T newItem) => list[list.IndexOf(oldItem)] = newItem;
    }
}
