using System;
using System.Collections.Generic;
using System.Linq;
using Synevan.Data;
using Synevan.Mesh;
using Synevan.Numeric;
using Synevan.Shapes;
using Telmeza.Fem;
using Telmeza.Mesh.D2;

namespace Synevan.Analysis.G2
{
    public class FEInfo
    {
    }
}
