using System.Linq;

namespace SolviVia.Model.Features
{
    public abstract partial class D3Load
    {
        /// <summary>
        /// The load components (X, Y, Z and, for line loads, M) of the first value entry
        /// </summary>
        public double[] LoadVector => Value?.Values.FirstOrDefault();
    }
}
