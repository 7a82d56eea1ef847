// Stand-in for Mono.Android's Android.Util.SparseArray: values by int key, kept in key order.
using System.Collections.Generic;

namespace Android.Util
{
    public class SparseArray : Java.Lang.Object
    {
        private readonly SortedList<int, object> Values = new SortedList<int, object>();

        public void Put(int key, object value) => Values[key] = value;

        public object Get(int key) => Values.TryGetValue(key, out var value) ? value : null;

        public int Size() => Values.Count;

        public int KeyAt(int index) => Values.Keys[index];

        public object ValueAt(int index) => Values.Values[index];
    }
}
