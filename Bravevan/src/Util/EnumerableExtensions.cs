using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bravevan.Logging;

namespace Bravevan.Util
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// 31 is both the starting value of ContentHashCode and its multiplier.
        /// </summary>
        private const int HashCodeSeed = 31;

        /// <summary>
        /// The index of the first item that matches, or -1.
        /// </summary>
        public static int IndexOf<T>(this T[] items, Func<T, bool> predicate) => Array.FindIndex(items, item => predicate(item));

        /// <summary>
        /// Agrega todos los elementos del enumerable dado a la coleccion.
        /// </summary>
        public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            // Items are added one at a time, so an Add that throws leaves the earlier items in the
            // collection.
            foreach (var item in items)
                collection.Add(item);
        }

        /// <summary>
        /// Retorna el valor asignado a <paramref name="key"/> en <paramref name="dictionary"/>.
        /// Si <paramref name="dictionary"/> no contiene un valor asignado a <paramref name="key"/>
        /// el valor retornado por <paramref name="defaultProvider"/> es asignado y retornado.
        /// </summary>
        public static TValue GetOrDefault<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, Func<TValue> defaultProvider)
        {
            // A null key throws from ContainsKey. defaultProvider runs only on a miss, and its
            // result is stored for later calls.
            if (dictionary.ContainsKey(key))
                return dictionary[key];
            var value = defaultProvider();

            dictionary.Add(key, value);

            return value;
        }

        /// <summary>
        /// Retorna la primera llave que tiene como valor <paramref name="value"/>.
        /// Si no se encuentra una llave que tenga como valor <paramref name="value"/>
        /// el valor por defecto de <typeparamref name="TKey"/> es retornado.
        /// </summary>
        public static TKey FirstKeyForValue<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TValue value)
        {
            // Linear scan. When several keys hold the value, which one is returned depends on the
            // dictionary's enumeration order.
            foreach (var pair in dictionary)
                if (EqualityComparer<TValue>.Default.Equals(pair.Value, value))
                    return pair.Key;
            return default(TKey);
        }

        /// <summary>
        /// Returns the first item of the enumerable that is of type <typeparamref name="TSubType"/> or the default
        /// if no enumerable item is of the desired type.
        /// </summary>
        public static TSubType FirstOf<TSubType>(this IEnumerable enumerable)
        {
            // Null items never match, because "is" is false for null.
            foreach (var item in enumerable)
                if (item is TSubType)
                    return (TSubType)item;

            // For value types this returns zero or empty, which looks the same as a matching
            // default item.
            return default(TSubType);
        }

        /// <summary>
        /// Returns the first item of the enumerable that is of type <typeparamref name="TSubType"/> or the exception
        /// if no enumerable item is of the desired type.
        /// </summary>
        public static TSubType FirstOf<TSubType>(this IEnumerable enumerable, Exception notFoundError)
        {
            if (enumerable == null) throw new ArgumentNullException(nameof(enumerable));
            if (notFoundError == null) throw new ArgumentNullException(nameof(notFoundError));

            foreach (var item in enumerable)
                if (item is TSubType)
                    return (TSubType)item;

            // The same exception instance is thrown on every miss, so its stack trace is
            // overwritten each time.
            throw notFoundError;
        }

        /// <summary>
        /// Returns the first item of the enumerable that matches the <paramref name="predicate"/> or the exception
        /// if no enumerable item is of the desired type.
        /// </summary>
        public static ItemType First<ItemType>(this IEnumerable<ItemType> enumerable, Func<ItemType, bool> predicate, Exception notFoundError)
        {
            if (enumerable == null) throw new ArgumentNullException(nameof(enumerable));
            if (predicate == null) throw new ArgumentNullException(nameof(predicate));
            if (notFoundError == null) throw new ArgumentNullException(nameof(notFoundError));

            // An InvalidOperationException thrown by the predicate itself is also replaced by
            // notFoundError.
            try
            {
                return enumerable.First(predicate);
            }
            catch (InvalidOperationException)
            {
                throw notFoundError;
            }
        }

        public static bool None<ItemType>(this IEnumerable<ItemType> enumerable, Func<ItemType, bool> predicate)
        {
            if (enumerable == null) throw new ArgumentNullException(nameof(enumerable));
            if (predicate == null) throw new ArgumentNullException(nameof(predicate));

            // Returns true for an empty sequence.
            return !enumerable.Any(predicate);
        }

        private static readonly Random RandomGenerator = new Random();
        public static TValue Random<TValue>(this IEnumerable<TValue> enumerable)
        {
            if (enumerable == null) throw new ArgumentNullException(nameof(enumerable));

            // The upper bound of Next is exclusive, so the index lies between 0 and Count-1. An
            // empty sequence makes ElementAt(0) throw. The sequence is enumerated twice.
            var randomIndex = RandomGenerator.Next(0, enumerable.Count());
            return enumerable.ElementAt(randomIndex);
        }

        /// <summary>
        /// Returns the elements randomly ordered.
        /// </summary>
        public static IEnumerable<TValue> RandomOrder<TValue>(this IEnumerable<TValue> enumerable)
        {
            if (enumerable == null) throw new ArgumentNullException(nameof(enumerable));

            // OrderBy is deferred and draws new keys on each enumeration, so every enumeration
            // yields a different order.
            return enumerable.OrderBy(x => RandomGenerator.Next());
        }

        /// <summary>
        /// Removes all items from the list that are of type subtype
        /// </summary>
        public static void RemoveAllOfType<TSubType>(this IList list)
        {
            if (list == null) throw new ArgumentNullException(nameof(list));

            // Matches are collected first because removing items while enumerating the list would
            // throw.
            var itemsToBeRemoved = new List<object>();
            foreach (var item in list)
                if (item is TSubType)
                    itemsToBeRemoved.Add(item);

            foreach (var itemToBeRemoved in itemsToBeRemoved)
                list.Remove(itemToBeRemoved);
        }

        /// <summary>
        /// Adds the given <paramref name="item"/> to the <paramref name="list"/> only if it was not contained before.
        /// Otherwise does nothing.
        /// </summary>
        public static void AddOnce<TSubType>(this IList<TSubType> list, TSubType item)
        {
            if (list == null) throw new ArgumentNullException(nameof(list));

            // Contains uses the list's equality, so an equal but distinct instance counts as
            // already present.
            if (!list.Contains(item))
                list.Add(item);
        }

        /// <summary>
        /// Calls <paramref name="asynAction"/> for every item in <paramref name="collection"/>.
        /// If any asynchronous call in <paramref name="asynAction"/> throws any exception of type <typeparamref name="TException"/> it
        /// continues executing <paramref name="asynAction"/> for the next item
        /// </summary>
        public static async Task Catch<TException>(this ICollection<TException> collection, Func<Task> asynAction,
            ILogger logger = null, bool rethrow = false)
            where TException : Exception
        {
            // asynAction runs once per element. ToList takes a snapshot, so the action may change
            // the collection while the loop runs. With rethrow set, the first caught failure is
            // logged and then ends the loop.
            foreach (var item in collection.ToList())
            {
                try
                {
                    await asynAction();
                }
                catch (TException error)
                {
                    logger?.Error(error);

                    if (rethrow)
                        throw;
                }
            }
        }

        /// <summary>
        /// Returns the last <paramref name="count"/> elements from the
        /// <paramref name="source"/> sequence.
        /// </summary>
        public static IEnumerable<T> TakeLast<T>(this IEnumerable<T> source, int count)
        {
            if (source == null) throw new ArgumentNullException(nameof(source));

            // For 5 items and a count of 2, this skips 3. A count above the length returns
            // everything, and a count of 0 or less returns nothing.
            return source.Skip(Math.Max(0, source.Count() - count));
        }

        /// <summary>
        /// Zero-or-one element check.
        /// </summary>
        /// <returns>Returns the first item or null.</returns>
        public static TSource Find<TSource>(this IEnumerable<TSource> source,
            Func<TSource, bool> predicate)
        {
            // For value types, not found returns default, which matches a real zero item.
            return source.FirstOrDefault(predicate);
        }

        /// <summary>
        /// Helper method that inserts or updates the list depending if item exists in the list.
        /// </summary>
        public static void Upsert<T>(this IList<T> list, T item, Func<T, bool> predicate)
        {
            var index = list.TakeWhile(x => !predicate(x)).Count();
            if (index == list.Count)
            {
                list.Add(item);
            }
            else
            {

                // The new item takes the position of the existing match instead of being appended.
                list[index] = item;
            }
        }

        /// <summary>
        /// Returns a hash code based on the elements of the enumerable.
        /// </summary>
        public static int ContentHashCode<T>(this IEnumerable<T> enumerable)
        {
            // Order matters and overflow wraps in the default unchecked context. Nulls count as 2.
            // Items hashing to 1 and then 2 give (31*31+1)*31+2 = 29824.
            return enumerable.Aggregate(HashCodeSeed, (hash, item) => hash * HashCodeSeed + (item?.GetHashCode() ?? 2));
        }
    }
}
