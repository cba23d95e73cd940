using System;

namespace Synevan.Shared
{
    public interface IServiceLocator
    {
        void Register<T>(Func<T> factory);

        T Resolve<T>();

        /// <summary>
        /// Resolves from the child container kept for the given object (e.g. a stage).
        /// </summary>
        T Resolve<T>(object child);
    }
}
