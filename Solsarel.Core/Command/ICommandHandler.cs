/*
 * Runs commands of type T, exposing its enabled state as value and stream.
 */
using System;

namespace Solsarel.Core.Command
{
    public interface ICommandHandler<T>
    {
        IObservable<bool> EnabledObs { get; }

        bool Enabled { get; }

        void Execute(T command);
    }
}
