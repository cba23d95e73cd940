/*
 * Wraps a reference-type value behind a pair of delegates. A read fetches through retrieve once
 * and caches the result, and a write goes through update first and then replaces the cache.
 */
using System;

namespace Sp.Agent.Distributor.AppSettingsHelpers
{
    internal class WriteThroughCachedValue<T> where T : class
    {
        private readonly Action<T> _set;
        private readonly Func<T> _get;

        private T _cachedValue;

        public WriteThroughCachedValue(Action<T> update, Func<T> retrieve)
        {
            if (update == null)
            {
                throw new ArgumentNullException("update");
            }
            if (retrieve == null)
            {
                throw new ArgumentNullException("retrieve");
            }
            _set = update;
            _get = retrieve;
        }

        public T Value
        {
            get
            {
                // Null also means "not loaded", so a retrieve that returns null is called again on
                // every read.
                if (_cachedValue == null)
                {
                    _cachedValue = _get();
                }
                return _cachedValue;
            }
            set
            {
                // If update throws, the cache keeps its old value because the assignment below
                // never runs.
                _set(value);
                _cachedValue = value;
            }
        }
    } // end of class WriteThroughCachedValue<T>
} // end of namespace Sp.Agent.Distributor.AppSettingsHelpers
