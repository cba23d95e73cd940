/*
 * Thin wrappers give the result model its collection and dictionary interfaces over List and
 * Dictionary. Both wrappers copy what their constructors are given, so later changes to the source
 * are not seen. Keys and Values likewise return fresh copies made at the moment they are read.
 * SimpleDictionary reads a value with At, which throws for a missing key, or with TryAt, which
 * returns the default instead; Put adds or overwrites. ToCollection turns any sequence into a
 * SimpleCollection by the same copy.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SolviVia.Model.ResultExtension {

    public class SimpleCollection<T> : ICollection<T> {

        private readonly List<T> _items;

        public SimpleCollection() {
            _items = new List<T>();
        }

        public SimpleCollection(IEnumerable<T> items) {
            _items = new List<T>(items);
        }

        public T At(int index) {
            return _items[index];
        }

        public int Count {
            get { return _items.Count; }
        }

        public void Add(T item) {
            _items.Add(item);
        }

        /// <summary>
        /// A new collection holding these items and the given one; this one is left as it is.
        /// </summary>
        public ICollection<T> Added(T item) {
            // Copies every existing item plus the new one, so building n items by chained Added
            // calls costs about n²/2 copies; Add changes this collection in place instead.
            return new SimpleCollection<T>(_items.Concat(new[] {item}));
        }

        public IEnumerator<T> GetEnumerator() {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
    }

    public class SimpleDictionary<TKey, TValue> : IDictionary<TKey, TValue> {

        private readonly Dictionary<TKey, TValue> _items;

        public SimpleDictionary() {
            _items = new Dictionary<TKey, TValue>();
        }

        public SimpleDictionary(System.Collections.Generic.IDictionary<TKey, TValue> items) {
            _items = new Dictionary<TKey, TValue>(items);
        }

        public TValue At(TKey key) {
            return _items[key];
        }

        /// <summary>
        /// A missing key gives default, so a stored default (null, or 0 for int values) looks the
        /// same as an absent key; Has tells them apart.
        /// </summary>
        public TValue TryAt(TKey key) {
            TValue value;
            return _items.TryGetValue(key, out value) ? value : default(TValue);
        }

        public bool Has(TKey key) {
            return _items.ContainsKey(key);
        }

        /// <summary>
        /// A duplicate key replaces the old value instead of throwing.
        /// </summary>
        public void Put(TKey key, TValue value) {
            _items[key] = value;
        }

        public int Count {
            get { return _items.Count; }
        }

        public ICollection<TKey> Keys {
            get { return new SimpleCollection<TKey>(_items.Keys); }
        }

        public ICollection<TValue> Values {
            get { return new SimpleCollection<TValue>(_items.Values); }
        }
    }

    public static class CollectionExtensions {

        public static ICollection<T> ToCollection<T>(this IEnumerable<T> me) {
            return new SimpleCollection<T>(me);
        }
    }

    internal static class StringExtensions {

        public static bool IsNullOrEmpty(this string me) {
            return string.IsNullOrEmpty(me);
        }
    }
}
