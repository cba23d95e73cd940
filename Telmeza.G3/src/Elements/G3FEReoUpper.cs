/*
 * Reo element variant that adds nothing to G3FEReo: its constructors forward either an element
 * type for substance elements or a sup element for application elements.
 */
using System;

namespace Telmeza.G3.Elements
{
    /// <summary>
    /// Tags the class with the MC_Gauss option and the SteadyState_WorkDualized result group.
    /// </summary>
    [Synevan.Data.AssociatedSROption((Synevan.Data.ESROption.MC_Gauss))]
    [SolviVia.Model.Attributes.AssociatedG3ResultGroup((SolviVia.Model.Enums.EG3ResultGroup.SteadyState_WorkDualized))]
    public class G3FEReoUpper : G3FEReo
    {
        public G3FEReoUpper(Common.G3FElementFactory factory, Synevan.Mesh.DSimplex smp, Telmeza.G3.Common.G3Feature feature, Type femTyp) :
                            base(factory, smp, feature, femTyp) { }
        public G3FEReoUpper(Common.G3FElementFactory factory, Synevan.Mesh.DSimplex smp, Telmeza.G3.Common.G3Feature feature, Common.G3FElement sup) :
                            base(factory, smp, feature, sup) { }
    }
}
