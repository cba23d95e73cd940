using System;
using System.Collections.Generic;
using System.Linq;
using Synevan.Data;
using Synevan.Numeric;
using Telmeza.Fem;

namespace Synevan.Analysis.G2
{
    public static class G2FENodeStatic
    {
    }
}
