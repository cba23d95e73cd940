/*
 * A contract that exposes its elements as a settable array. Inside this namespace it takes
 * precedence over the imported System.Collections.Generic.ICollection<T>.
 */
using System.Collections.Generic;

namespace SolviVia.RemoteAPI.Contracts
{
    public interface ICollection<T>
    {
        T[] Items { get; set; }
    }
}
