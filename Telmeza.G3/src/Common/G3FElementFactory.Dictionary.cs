using System;
using System.Collections.Generic;
using Synevan.Data;
using Telmeza.G3.Features;

namespace Telmeza.G3.Common
{
    public abstract partial class G3FElementFactory
    {
        /// <summary>
        /// Sets up, once per feature type, the dof types of its elements, the dofs of each dof
        /// type, the area coordinates of the dofs and the equilibrium coefficients.
        /// </summary>
        /// <param name="feature">The feature</param>
        /// <param name="femTyp">The finite element type the feature's elements take their dofs from</param>
        public virtual void SetElementDictionary(G3Feature feature, Type femTyp)
        {
            var feaTyp = feature.GetType();
            if (DofTyp.ContainsKey(feaTyp)) return;

            var substance = feature is G3Substance;
            var lvl = feature.Dom.Lvl;
            var info = Fem.Analysis.Info;

            DofTyp[feaTyp] = GetDofTypes(Fem.DofLst, feaTyp, substance, femTyp == this.femTyp) ?? new List<EFEDofType>();
            if (!Are.ContainsKey(feaTyp)) Are[feaTyp] = new Dictionary<EFEDofType, List<double[]>>();
            if (!Ord.ContainsKey(feaTyp)) Ord[feaTyp] = new Dictionary<EFEDofType, int>();
            if (!Fam.ContainsKey(feaTyp)) Fam[feaTyp] = new Dictionary<EFEDofType, EElementFamily>();

            foreach (var dofTyp in DofTyp[feaTyp])
            {
                if (!Dof.ContainsKey(dofTyp)) Dof[dofTyp] = GetDof(dofTyp) ?? new Dictionary<EFEDof, int>();
                SetAreaCrd(dofTyp, lvl, feaTyp, femTyp, info, substance);
            }

            SetEquilibriumCoefficients(lvl, feature, femTyp, info);
        }
    }
}
