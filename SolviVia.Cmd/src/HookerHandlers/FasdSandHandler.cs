/*
 * Turns materials of the FASD type into instances of the G3DruckerPrager type as they are created,
 * and later strips the values it adds from results. Handle catches the material-creation hook,
 * builds the G3DruckerPrager object through reflection and has BindParameters add k, M, kt, Phit
 * and UseTensionCutOff to its parameters. CleanUpResults removes variables with those five names
 * from the material-parameter result sets. AngleUnit keeps angles in degrees and does its
 * trigonometry in radians.
 */
using System;
using System.Linq;
using SolviVia.Model.Interfaces;
using System.Collections.Generic;
using Telmeza.G3.Common;

using Synevan;
using Synevan.Common.Extensions;
using Synevan.Numeric;
using Synevan.Data;
using static Synevan.Data.Hooker;

namespace SolviVia.Cmd.HookerHandlers
{
    public class FasdSandHandler : IHandler
    {
        private readonly IProjectQuery pQuery;
        public FasdSandHandler(IProjectQuery pQuery)
        {
            this.pQuery = pQuery;
        }
        public void Clear() { }
        
        /// <summary>
        /// Reads Phi_tc in degrees, Phi_ps_tc and c, each defaulting to 0. Example with Phi_tc 30,
        /// Phi_ps_tc 0.5 and c 10: sin 0.5 and cos 0.866 give M = 3/2.5 = 1.2 and k = 25.98/1.549 ≈
        /// 16.77, while Phit = 15 degrees gives kt = 10/0.268 ≈ 37.3.
        /// </summary>
        public static void BindParameters(MaterialType p)
        {
            var phi = AngleUnit.FromDegree(p.GetValue<double>("Phi_tc", 0.0d));
            var phifp = p.GetValue<double>("Phi_ps_tc", 0.0d);
            var c = p.GetValue<double>("c", 0.0d);

            // Phi_ps_tc scales the angle itself, not its sine or tangent, and the product is a new
            // AngleUnit.
            var Phit = phi * phifp;

            var k = (3.0d * c * phi.Cos) / (1.5d * phi.Cos + 0.5d * phi.Sin);
            var M = (6.0d * phi.Sin) / (3.0d - phi.Sin);

            // With Phit at 0 degrees, which is the default, tan is 0, so kt comes out infinite
            // (NaN when c is also 0) and no exception is thrown.
            var kt = c / Phit.Tan;

            var pp = Phit;
            AddDouble(p, "k", k);
            AddDouble(p, "M", M);
            AddDouble(p, "kt", kt);
            // Phit is stored in degrees, the same unit Phi_tc is read in.
            AddDouble(p, "Phit", pp.D);
            AddBool(p, "UseTensionCutOff", EYesNo.Yes);
        }
        /// <summary>
        /// Every CreateMaterial hook returns true, but item.Out is set only for FASD materials, and
        /// any other tag returns false. GetType with true throws if the G3DruckerPrager type is not
        /// in the G3Material assembly.
        /// </summary>
        public bool Handle(HookItem item)
        {
            if (item.Tag == "G3Material.CreateMaterial")
            {
                var param = item.Text.As<object[]>(true);
                Material g3 = (Material)param[1];

                if (g3.MaterialTypeName.Name == Materials.FASD.TypeName)
                {
                    var curAssembly = typeof(G3Material).Assembly;
                    var dpType = curAssembly.GetType("Telmeza.G3.Materials.G3DruckerPrager", true);
                    var dp = Activator.CreateInstance(dpType, g3) as G3Material;
                    BindParameters(dp.Parameters);

                    item.Out = dp;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// The property has to be declared before SetValue can assign it. The value is stored as a
        /// MaterialParameter parsed from the text of the double.
        /// </summary>
        private static void AddDouble(MaterialType p, String name, double value)
        {
            p.AddProperty(new Synevan.Parameters.SynevanProperty(name, typeof(MaterialParameter), p));
            p.SetValue(name, Convert(value));
        }

        private static void AddBool(MaterialType p, String name, EYesNo value)
        {            
            p.AddProperty(new Synevan.Parameters.SynevanProperty(name, typeof(EYesNo), p));
            p.SetValue(name, value);
        }

        private static MaterialParameter Convert(double value)
        {
            return MaterialParameter.Parse(value.ToString());
        }

        public static void CleanUpResults(SolviVia.Model.Results.G3StageResults result)
        {
            if (result == null)
                return;
            foreach (var resultFromAllGroup in result.Values)
            {
                var resultsets = resultFromAllGroup.ResultSets;
                if (resultsets.ContainsKey("Material Parameters"))
                {
                    var variables = resultsets["Material Parameters"].Variables;
                    // ToArray collects the keys first, so nothing is removed from the collection
                    // while it is being enumerated.
                    variables
                        .Where(i =>
                            i.Value.Category == Materials.FASD.TypeName &&
                            i.Value.Name.In(new string[] { "k", "M", "kt", "Phit", "UseTensionCutOff" }))
                        .Select(i => i.Key)
                        .ToArray()
                        .Each(i => variables.Remove(i));
                }
            }
        }
        /// <summary>
        /// It must be immutable object.
        /// </summary>
        public class AngleUnit
        {
            private double _dvalue;
            public static AngleUnit FromDegree(double value)
            {
                return new AngleUnit { _dvalue = value};
            }
            public double D
            {
                get
                {
                    return _dvalue;
                }
                
            }
            public double R
            {
                get
                {
                    return _dvalue.ToRadians();
                }

            }
            /// <summary>
            /// Returns a new instance and leaves the given one unchanged. For example, 30 degrees
            /// times 0.5 gives a separate 15-degree angle.
            /// </summary>
            public static AngleUnit operator *(AngleUnit given, double c)
            {
                return new AngleUnit {_dvalue = given._dvalue*c};
            }
            public double Cos
            {
                get
                {
                    return Math.Cos(R);
                }
            }
            public double Sin
            {
                get
                {
                    return Math.Sin(R);
                }
            }
            public double Tan
            {
                get
                {
                    return Math.Tan(R);
                }
            }
        }
    }
}
