/*
 * Batches change notifications. CreateSuppressNotification raises a counter and returns a scope
 * whose disposal lowers it. While the counter is above zero, OnCollectionChanged only records that
 * something changed, and when the outermost scope ends with a change recorded, one Reset is raised
 * in place of the individual events. AddRange adds all of its items inside such a scope.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace SolviVia.GUI.Common
{
    /// <summary>
    /// An observable collection whose changes can be batched: while a suppression scope is open no
    /// change is announced, and one Reset is announced when it closes.
    /// </summary>
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
        private int _suppress;
        private bool _changed;

        public IDisposable CreateSuppressNotification()
        {
            // Scopes nest: with two open the counter is 2, and only the second disposal brings it
            // back to 0.
            _suppress++;
            return new Scope(this);
        }

        public void AddRange(IEnumerable<T> items)
        {
            using (CreateSuppressNotification())
            {
                foreach (var item in items)
                    Add(item);
            }
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (_suppress > 0)
            {
                _changed = true;
                return;
            }
            base.OnCollectionChanged(e);
        }

        private void EndSuppress()
        {
            // Example: an inner scope ends at 1 and returns; the outer ends at 0 and raises Reset
            // only if a change was recorded.
            if (--_suppress > 0 || !_changed)
                return;
            _changed = false;
            base.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        private class Scope : IDisposable
        {
            private ObservableCollectionEx<T> _owner;

            public Scope(ObservableCollectionEx<T> owner)
            {
                _owner = owner;
            }

            public void Dispose()
            {
                _owner?.EndSuppress();
                // Dropping the owner makes a repeated Dispose do nothing, so each scope lowers the
                // counter at most once.
                _owner = null;
            }
        }
    }
}
