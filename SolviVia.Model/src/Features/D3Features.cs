using System.Collections.Generic;

namespace SolviVia.Model.Features
{
    /// <summary>
    /// The features.
    /// </summary>
    public class D3Features : List<D3Feature>
    {
    }

}
