/*
 * Builds shell elements and keeps the membrane sub-type's factory in step with this one. When a
 * membrane type is mapped, its factory is resolved at construction and initialized along with this
 * factory. Elements are created as G3FEShell instances, either as substance elements or as
 * application elements bound to a supporting element.
 */
using System;
using G3C = Telmeza.G3.Common;
using Synevan.Data;
using OU = Synevan.Mesh;
using Synevan.Numeric;
using G3F = Telmeza.G3.Features;
using System.Collections.Generic;

namespace Telmeza.G3.Elements
{
    public class G3FEShellFactory : G3FEPlateFactory
    {
        #region Constructors
        public G3FEShellFactory(G3C.G3FEM fem, Type femTyp, Dictionary<string, Type> subTypes)

            : base(fem, femTyp, subTypes)
        {
            // A null map or missing "Membrane" key leaves the shell without a membrane
            // sub-factory.
            var subTyp = subTypes != null && subTypes.ContainsKey("Membrane") ? subTypes["Membrane"] : null;
            if (subTyp != null) fem.ResolveFactory(subTyp);
        }

        public override void Initialize(G3C.G3Feature feature, Type femTyp)
        {
            // Base initialization runs first, then the membrane factory is initialized with the
            // same feature and femTyp.
            base.Initialize(feature, femTyp);
            var subTyp = subTypes != null && subTypes.ContainsKey("Membrane") ? subTypes["Membrane"] : null;
            if (subTyp != null) Fem.Factory[subTyp].Initialize(feature, femTyp);
        }
        #endregion

        #region API dependent methods
        public override G3C.G3FElement CreateSubstanceElement(OU.DSimplex smp, G3C.G3Feature feature)
        {
            return new G3FEShell(this, smp, feature, femTyp);
        }

        public override G3C.G3FElement CreateApplicationElement(OU.DSimplex smp, G3C.G3Feature feature, G3C.G3FElement sup)
        {
            return new G3FEShell( this, smp, feature, sup);
        }
        #endregion
    }
}
