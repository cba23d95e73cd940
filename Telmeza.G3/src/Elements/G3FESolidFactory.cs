using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Synevan.Common.Extensions;
using Synevan.Data;
using Sp.Agent.Core.Execution;

namespace Telmeza.G3.Elements
{
    /// <summary>
    /// Base for solid element factories; when the sub-type map holds an "Enhancement" entry, that
    /// factory is resolved and initialized alongside this one.
    /// </summary>
    public abstract class G3FESolidFactory : Telmeza.G3.Common.G3FElementFactory
    {
        public double[][][] L;

        public G3FESolidFactory(Common.G3FEM fem, Type femTyp, Dictionary<string, Type> subTypes)
            : base(fem, femTyp, subTypes)
        {
            // If a solid has an associated interface element, then the solid must instantiate its interface element
            Type enh = subTypes != null && subTypes.ContainsKey("Enhancement") ? subTypes["Enhancement"] : null;
            // Resolving here, in the constructor, makes the enhancement factory exist before
            // Initialize looks it up in Fem.Factory; without it that lookup has no entry to find.
            if (enh != null) fem.ResolveFactory(enh, null);
        }

        /// <summary>
        /// Sets up the factory for elements included to the specific feature 'f'. 
        /// </summary>
        /// <param name="feature">The feature associated with this factory</param>
        /// <param name="femTyp">The finite element type associated</param>
        public override void Initialize(Common.G3Feature feature, Type femTyp)
        {
            base.Initialize(feature, femTyp);

            // If a solid has an associated interface, then the solid must initialize its interface element
            Type enh = subTypes != null && subTypes.ContainsKey("Enhancement") ? subTypes["Enhancement"] : null;
            // Runs after base.Initialize so the enhancement factory is set up with the same
            // feature and element type as this solid.
            if (enh != null) Fem.Factory[enh].Initialize(feature, femTyp);
        }

        /// <summary>
        /// Gets all the DOF types used for this element type.
        /// </summary>
        /// <param name="femDofTypes">All DOF types applicable for this element factory (G3FE)</param>
        /// <param name="feaTyp">The associated feature represented by this element factory</param>
        /// <param name="substance">If true returns all substance dof types. Otherwise returns all application dof types.</param>
        /// <param name="maintype">If true returns element main type dof types. Otherwise returns element sub type dof types.</param>
        public override List<EFEDofType> GetDofTypes(List<EFEDofType> femDofTypes, Type feaTyp, bool substance, bool maintype)
        {
            // Some element types are not applicable depending on
            // the feature it represents.
            List<EFEDofType> dof_types = new List<EFEDofType>();

            // Only the substance main type asks for stress and rotation; every other combination
            // asks for displacement and out-of-plane alone.
            if (substance)
            {
                if (maintype)
                {
                    dof_types.Add(EFEDofType.Displacement);
                    dof_types.Add(EFEDofType.Stress);
                    dof_types.Add(EFEDofType.Rotation);
                    dof_types.Add(EFEDofType.OutofPlane);
                }
                else
                {
                    dof_types.Add(EFEDofType.Displacement);
                    dof_types.Add(EFEDofType.OutofPlane);
                }
            }
            else
            {
                dof_types.Add(EFEDofType.Displacement);
                dof_types.Add(EFEDofType.OutofPlane);
            }

            // For substance features return substance types. Otherwise
            // return all other types which also are applicable.
            return femDofTypes.Intersect(dof_types).ToList();
        }

        /// <summary>
        /// Gets all the DOF for a mathematical model. The idices of the dictionary will be unique.
        /// This is how the G3FE will hold the number of dofs.
        /// </summary>
        /// <param name="dofTyp"></param>
        public override Dictionary<EFEDof, int> GetDof(EFEDofType dofTyp)
        {
            // Each DOF type has its own index set starting at zero, so X and Mx both map to 0;
            // indices are unique only within one type.
            Dictionary<EFEDof, int> dofs = new Dictionary<EFEDof, int>();
            switch (dofTyp)
            {
                // Rotation carries six entries, Mx..Mz at 0..2 then Kx..Kz at 3..5.
                case EFEDofType.Rotation:
                    dofs[EFEDof.Mx] = 0;
                    dofs[EFEDof.My] = 1;
                    dofs[EFEDof.Mz] = 2;
                    dofs[EFEDof.Kx] = 3;
                    dofs[EFEDof.Ky] = 4;
                    dofs[EFEDof.Kz] = 5;
                    break;
                case EFEDofType.Displacement:
                    dofs[EFEDof.X] = 0;
                    dofs[EFEDof.Y] = 1;
                    dofs[EFEDof.Z] = 2;
                    break;
                case EFEDofType.Contact:
                    dofs[EFEDof.Nx] = 0;
                    dofs[EFEDof.Ny] = 1;
                    dofs[EFEDof.Nz] = 2;
                    break;
            }
            return dofs;
        }

        /// <summary>
        /// Returns if this set of dof types has C0 continuity.
        /// </summary>
        /// <param name="dofTyp">The dof type</param>
        /// <param name="feaTyp">The associated feature represented by this element factory</param>
        public override bool GetContinuity(EFEDofType dofTyp, Type feaTyp)
        {
            switch (dofTyp)
            {
                // Displacement and contact are continuous only when the feature type derives from
                // G3Solid; feaTyp must not be null here.
                case EFEDofType.Displacement:
                case EFEDofType.Contact:
                    return feaTyp.IsDerivedFrom(typeof(Features.G3Solid));
                // Rotation is never treated as continuous, whatever the feature.
                case EFEDofType.Rotation:
                    return false;
                default:
                    return true; // For all other features, values are continuous cross boundaries
            }
        }

        /// <summary>
        /// No inlining keeps this method as its own frame for the protected-code service, which
        /// runs the body by its identifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Dictionary<EFEDofType, List<string[]>> GetMapDictionary(SolviVia.Model.Results.G3StageResults results)
        {
            object[] args = { results };
            // The returned object is cast directly, so a result of another type throws
            // InvalidCastException.
            return (Dictionary<EFEDofType, List<string[]>>)PermutedExecutionServices2.ExecuteMethod(this, "c1e57fcf5fc849499109eebcc6ff3a86", "YOUR_PERMUTATION_ID", args, null, null);
        }
    }
}
