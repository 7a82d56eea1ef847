/*
 * Keeps each IListable element stamped with its position and first/last flags, so item templates
 * can bind to them. The flags are set once at construction and again whenever items are added,
 * replaced or moved.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace DraviRa.Views.Controls.ItemPicker._SubComponents
{
    public class IndexableObservableCollection<T> : ObservableCollection<T> where T : IListable
    {
        /// <summary>
        /// For three items, the indexes become 0, 1 and 2, IsFirst is true only on the first and
        /// IsLast only on the third.
        /// </summary>
        public IndexableObservableCollection(IEnumerable<T> items) : base(items)
        {
            var list = items.ToList();
            for (int index = 0; index < list.Count; index++)
            {
                var item = list[index] as IListable;
                if (item == null) { continue; }
                item.Index = index;
                item.IsFirst = index == 0;
                item.IsLast = index == list.Count - 1;
            }
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                case NotifyCollectionChangedAction.Replace:
                case NotifyCollectionChangedAction.Move:
                    {
                        // Only entries in NewItems are restamped, and Remove and Reset take no
                        // action here.
                        for (int index = 0; index < e.NewItems.Count; index++)
                        {
                            var item = e.NewItems[index] as IListable;
                            if (item == null) { continue; }
                            item.Index = e.NewStartingIndex + index;
                            item.IsFirst = item.Index == 0;
                            item.IsLast = item.Index == Count - 1;
                        }
                        break;
                    }
            }
            // Stamping runs before the base raises the event, so handlers already see the updated
            // values.
            base.OnCollectionChanged(e);
        }
    }
}
