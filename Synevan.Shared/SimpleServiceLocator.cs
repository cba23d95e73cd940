using System;
using System.Collections.Generic;

namespace Synevan.Shared
{
    /// <summary>
    /// Lazy service container: each registered factory runs on the first Resolve of its type and the
    /// instance it built is handed back from then on. A type not registered here is asked of the parent.
    /// </summary>
    public partial class SimpleServiceLocator : IServiceLocator
    {
        private readonly IServiceLocator _parent;
        private readonly Dictionary<Type, Func<object>> _factories = new Dictionary<Type, Func<object>>();
        private readonly Dictionary<Type, object> _instances = new Dictionary<Type, object>();
        private readonly Dictionary<object, IServiceLocator> _children = new Dictionary<object, IServiceLocator>();
        private IServiceLocator _noChild;

        public SimpleServiceLocator()
        {
        }

        public SimpleServiceLocator(IServiceLocator parent)
        {
            _parent = parent;
        }

        public void Register<T>(Func<T> factory)
        {
            lock (_factories)
            {
                _factories[typeof(T)] = () => factory();
                _instances.Remove(typeof(T));
            }
        }

        public T Resolve<T>()
        {
            Func<object> factory;
            lock (_factories)
            {
                if (_instances.TryGetValue(typeof(T), out var instance))
                    return (T)instance;
                if (!_factories.TryGetValue(typeof(T), out factory))
                    factory = null;
            }
            if (factory == null)
            {
                if (_parent != null)
                    return _parent.Resolve<T>();
                throw new InvalidOperationException("No service registered for " + typeof(T).FullName);
            }
            // The factory runs outside the lock: it may resolve other services.
            var created = factory();
            lock (_factories)
            {
                if (_instances.TryGetValue(typeof(T), out var instance))
                    return (T)instance;
                _instances[typeof(T)] = created;
            }
            return (T)created;
        }

        /// <summary>
        /// Resolves from the child container of <paramref name="child"/>, made on first use; a null child
        /// (no stage open, say) has one container of its own too.
        /// </summary>
        public T Resolve<T>(object child)
        {
            IServiceLocator locator;
            lock (_children)
            {
                if (child == null)
                    locator = _noChild ?? (_noChild = CreateChild(null));
                else if (!_children.TryGetValue(child, out locator))
                {
                    locator = CreateChild(child);
                    _children[child] = locator;
                }
            }
            return locator.Resolve<T>();
        }

        protected virtual IServiceLocator CreateChild(object child)
        {
            return new SimpleServiceLocator(this);
        }
    }
}
