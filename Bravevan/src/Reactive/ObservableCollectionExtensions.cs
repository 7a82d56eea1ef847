/*
 * Mirrors a source ObservableCollection into a target list. It adds mapped copies of the current
 * items, then follows CollectionChanged to insert, remove or clear, and the returned disposable
 * stops the mirroring. Insert positions come straight from source indexes, so the target must hold
 * one item per source item in the same order; items already in the target would shift every
 * position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Subjects;

namespace Bravevan.Reactive
{
    public static class ObservableCollectionExtensions
    {
        public static IDisposable ForwardTo<S, T>(this ObservableCollection<S> sourceCollection, IList<T> targetCollection, Func<S, T> mapNew, Func<S, int, T> mapExisting = null)
        {
            if (sourceCollection == null) throw new ArgumentNullException(nameof(sourceCollection));
            if (targetCollection == null) throw new ArgumentNullException(nameof(targetCollection));
            // By default the item to remove is whatever the target holds at the source's removal
            // index.
            mapExisting = mapExisting ?? ((sourceItem, index) => targetCollection[index]);

            foreach (var item in sourceCollection)
            {
                targetCollection.Add(mapNew(item));
            }

            IDisposable subscription = sourceCollection.CollectionChangedObservable()
                .Subscribe(_event =>
                {
                    switch (_event.EventArgs.Action)
                    {
                        case NotifyCollectionChangedAction.Add:
                            // Example: two items added at source index 2 are inserted at target
                            // indexes 2 and 3, in order.
                            int insertIndex = _event.EventArgs.NewStartingIndex;
                            foreach (var sourceItem in _event.EventArgs.NewItems.Cast<S>())
                            {
                                targetCollection.Insert(insertIndex++, mapNew(sourceItem));
                            }
                            break;
                        case NotifyCollectionChangedAction.Remove:
                            foreach (var sourceItem in _event.EventArgs.OldItems.Cast<S>())
                            {
                                // Every removed item is looked up at the same starting index,
                                // because each removal shifts the next item into that place.
                                T forwardedItem = mapExisting(sourceItem, _event.EventArgs.OldStartingIndex);
                                // The forwarded item is disposed before it is removed from the
                                // target.
                                TryDispose(forwardedItem);
                                targetCollection.Remove(forwardedItem);
                            }
                            break;
                        // Disposes every target item, then empties the list.
                        case NotifyCollectionChangedAction.Reset:
                            foreach (T item in targetCollection)
                            {
                                TryDispose(item);
                            }
                            targetCollection.Clear();
                            break;
                        // Replace and Move land here and leave the target unchanged.
                        default:
                            break;
                    }
                });
            return subscription;
        }

        private static void TryDispose(object item)
        {
            if (item is IDisposable disposable)
                disposable.Dispose();
        }
    }
}
