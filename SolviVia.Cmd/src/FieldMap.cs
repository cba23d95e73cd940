/*
 * Applies strength reduction to material parameters and restores them afterwards. Config registers
 * which parameter names to reduce and whether each is an angle. Capture records the starting value
 * of each registered parameter on the given materials. UpdateWithFS rewrites those parameters from
 * their starting values for a trial factor of safety, and Dispose writes the starting values back.
 * Materials of type "FASD Sand" have only c and Phi_tc reduced, and their parameters are rebound
 * through FasdSandHandler after each change.
 */
namespace SolviVia.Cmd
{
    using Synevan.Data;
    using Synevan.Numeric;
    using Synevan.Parameters;
    using SolviVia.Cmd.HookerHandlers;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class FieldMap : IDisposable
    {
        private readonly IAnalysisProgress p;

        /// <summary>
        /// Returns the same instance so registrations can be chained. The names go into a
        /// Dictionary through Add, so registering the same name twice throws ArgumentException.
        /// </summary>
        public FieldMap Config(string key, bool isAngle)
        {
            this.cfg.Add(key, isAngle);
            return this;
        }

        private Dictionary<string, bool> cfg = new Dictionary<string, bool>();

        private Dictionary<Material, List<Field>> fields = new Dictionary<Material, List<Field>>();
        /// <summary>
        /// Per material type name, this limits which registered parameters are reduced; types not
        /// listed here have every registered parameter they carry reduced.
        /// </summary>
        private Dictionary<string, HashSet<string>> materialFieldMap = new Dictionary<string, HashSet<string>>
        {
            {
                "FASD Sand",
                new HashSet<string>
                {
                    "c",
                    "Phi_tc"
                }
            }
        };

        public FieldMap(IAnalysisProgress p) => this.p = p;

        /// <summary>
        /// True when the material has at least one registered parameter, whether or not Capture has
        /// seen that material.
        /// </summary>
        public bool Contains(Material material) => cfg.Keys.Any(i => material.Parameters.HasProperty(i));

        /// <summary>
        /// Must run after Config and before UpdateWithFS, since fields are created only for names
        /// registered at this point. Capturing the same material again replaces its earlier list
        /// and starting values.
        /// </summary>
        internal void Capture(Material[] solids)
        {
            foreach (Material solid in solids)
            {
                List<Field> fields = new List<Field>();
                foreach (KeyValuePair<string, bool> param in this.cfg)
                {
                    if (solid.Parameters.HasProperty(param.Key))
                    {
                        Field item = new Field(param.Key, solid, param.Value, this.p);
                        fields.Add(item);
                    }
                }
                this.fields[solid] = fields;
            }
        }

        internal void UpdateWithFS(double FS)
        {
            foreach (KeyValuePair<Material, List<Field>> material_feilds in this.fields)
            {
                Material material = material_feilds.Key;
                string materialName = material.MaterialTypeName.Name;
                // Fields are always recomputed from the captured starting values, so successive
                // trial factors do not compound.
                Field[] fields = material_feilds.Value.ToArray();
                if (this.materialFieldMap.ContainsKey(materialName))
                {
                    HashSet<string> map = this.materialFieldMap[materialName];
                    fields = (from x in fields
                              where map.Contains(x.Name)
                              select x).ToArray();
                }
                foreach (Field field in fields)
                {
                    field.UpdateWithFS(FS);
                }
                // Rebinding runs after the new values are written, so the handler is called with
                // the reduced c and Phi_tc already in place.
                if (materialName == "FASD Sand")
                {
                    FasdSandHandler.BindParameters(material.Parameters);
                }
            }
        }

        /// <summary>
        /// Writes every captured starting value back, then rebinds "FASD Sand" materials the same
        /// way UpdateWithFS does.
        /// </summary>
        private void Reset()
        {
            foreach (Field field in from x in this.fields
                                    from field in x.Value
                                    select field)
            {
                field.Reset();
            }
            foreach (Material material in this.fields.Keys)
            {
                if (material.MaterialTypeName.Name == "FASD Sand")
                {
                    FasdSandHandler.BindParameters(material.Parameters);
                }
            }
        }

        public void Dispose()
        {
            Reset();
        }

        /// <summary>
        /// Holds one parameter of one material together with its value at capture time, either a
        /// single number or the value arrays of its profile entries.
        /// </summary>
        public class Field
        {
            public string Name => this.name;

            private bool isDouble => material.Parameters.GetValue(name) is double;

            public Field(string name, Material material, bool isAngle, IAnalysisProgress p)
            {
                this.name = name;
                this.material = material;
                this.IsAngle = isAngle;
                object value = material.Parameters.GetValue(name);
                if (value is double dbl)
                {
                    initValue = new ValueHost(dbl);
                }
                else if (value is MaterialParameter mp)
                {
                    if (mp.IsConstant)
                    {
                        initValue = new ValueHost(mp.ConstantValue);
                    }
                    else
                    {
                        // Only entries of Profile type are kept, in the order Data yields them.
                        // SetValue filters the same way and relies on that order to match each
                        // array to its entry.
                        double[][] data = (from x in mp.Data.Where(x => x.Value.Type == EMaterialParameterType.Profile)
                                           select x.Value.Profile.Values).ToArray();
                        this.initValue = new ValueHost(data);
                    }
                }
            }

            public bool IsAngle { get; }

            internal void UpdateWithFS(double FS)
            {
                // Plain values are divided directly, so c = 10 with FS = 2 gives 5. Angles are
                // reduced through their tangent: 30° with FS = 1.5 gives tan 30° = 0.577, divided
                // to 0.385, and atan back to about 21.1°.
                ValueHost value = (!IsAngle) ? (this.initValue / FS) :
                    (this.initValue.ToRadians().Tan() / FS).Atan().ToDegrees();
                SetValue(value);
            }

            private void SetValue(ValueHost v)
            {
                // The parameter's current type decides how the value is written back, not the type
                // seen at capture.
                if (isDouble)
                {
                    material.Parameters.SetValue(name, v.Value);
                }
                else
                {
                    MaterialParameter mp = material.Parameters.GetValue(name, null as MaterialParameter);
                    if (mp.IsConstant) mp.SetConstantValue(v.Value);
                    else
                    {
                        MaterialParameterData[] data = (from x in mp.Data.Where(x => x.Value.Type == EMaterialParameterType.Profile)
                                                        select x.Value).ToArray();
                        for (int i = 0; i < v.Matrix.Length; i++)
                        {
                            double[] vx = v.Matrix[i];
                            // Each profile keeps its existing points, flattened into one array,
                            // and receives the new values.
                            data[i].SetParameterProfile(data[i].Profile.Points.SelectMany(x => x).ToArray(),
                                vx);
                        }
                    }
                }
            }

            internal void Reset() => SetValue(this.initValue);

            private string name;
            private Material material;
            ValueHost initValue;

            /// <summary>
            /// Holds either a scalar or a jagged array. Every operation acts element by element and
            /// returns a new instance, so the captured starting value is never changed.
            /// </summary>
            private class ValueHost
            {
                public ValueHost() { }
                public ValueHost(double d) => this.d = d;
                public ValueHost(double[][] ds)
                {
                    this.ds = ds;
                    IsMatrix = true;
                }
                public double Value => d;
                public double[][] Matrix => ds;

                readonly double d;
                readonly double[][] ds;

                public bool IsMatrix { get; private set; }

                public static ValueHost operator /(ValueHost m1, double c)
                {
                    if (!m1.IsMatrix) return new ValueHost(m1.Value / c);
                    return new ValueHost(m1.Matrix.Select(x => x.Select(y => y / c).ToArray()).ToArray());
                }

                public ValueHost ToRadians()
                {
                    if (this.IsMatrix)
                    {
                        return new ValueHost(this.Matrix.Select(x => x.Select(y => y.ToRadians()).ToArray()).ToArray());
                    }
                    return new ValueHost(this.Value.ToRadians());
                }
                public ValueHost Tan()
                {
                    if (this.IsMatrix)
                    {
                        return new ValueHost(this.Matrix.Select(x => x.Select(y => Math.Tan(y)).ToArray()).ToArray());
                    }
                    return new ValueHost(Math.Tan(this.Value));
                }
                public ValueHost Atan()
                {
                    if (this.IsMatrix)
                    {
                        return new ValueHost(this.Matrix.Select(x => x.Select(y => Math.Atan(y)).ToArray()).ToArray());
                    }
                    return new ValueHost(Math.Atan(this.Value));
                }
                public ValueHost ToDegrees()
                {
                    if (this.IsMatrix)
                    {
                        return new ValueHost(Matrix.Select(x => x.Select(y => y.ToDegrees()).ToArray()).ToArray());
                    }
                    return new ValueHost(this.Value.ToDegrees());
                }
            }
        }
    }
}
