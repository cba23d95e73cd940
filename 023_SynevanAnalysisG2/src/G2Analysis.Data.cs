using System;
using System.Collections.Generic;
using Synevan.Data;
using Synevan.Parameters;
using Synevan.Shapes;

namespace Synevan.Analysis.G2
{
    public partial class G2Analysis
    {
    }
}
