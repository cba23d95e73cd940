using System;
using System.Collections.Generic;
using Synevan.Data;

namespace Telmeza.Fem
{
    public partial class FElement
    {
        /// <summary>The element type the type is assembled as.</summary>
        public static Dictionary<EFEType, EFEType> TypAsm = new Dictionary<EFEType, EFEType>();

        /// <summary>The element type the results of the type are output as.</summary>
        public static Dictionary<EFEType, EFEType> TypMap = new Dictionary<EFEType, EFEType>();

        /// <summary>The integration areas (points) of the type, one row of local coordinates each.</summary>
        public static Dictionary<EFEType, List<double[]>> Are = new Dictionary<EFEType, List<double[]>>();

        /// <summary>The dimensions of the type: its own (Item1) and of the space it lies in (Item2).</summary>
        public static Dictionary<EFEType, Tuple<int, int>> TypDims = new Dictionary<EFEType, Tuple<int, int>>();

        /// <summary>The kinds of unknowns the nodes of the type carry.</summary>
        public static Dictionary<EFEType, List<EFEDofType>> DofTyp = new Dictionary<EFEType, List<EFEDofType>>();

        public EFEType Typ;
    }
}
