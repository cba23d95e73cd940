using System;
using System.ComponentModel;
using System.Linq;
using Synevan.Parameters;

namespace Synevan.Data
{
    /// <summary>
    /// A material of a project: identity, type, category, colour and its parameter values.
    /// </summary>
    public partial class Material : ICloneable
    {
        public int ID { get; set; }

        public string Name { get; set; }

        public ARGB MaterialColor { get; set; }

        public EMaterialCategory Category { get; set; }

        private MaterialTypeName materialTypeName;

        /// <summary>
        /// The type's name. Changed to another type of the library, the material takes that type's
        /// category and a copy of its parameters, as a new material of it does. Given to a material
        /// with no parameters, it takes the type's parameters; read parameters are set after it.
        /// </summary>
        public MaterialTypeName MaterialTypeName
        {
            get => materialTypeName;
            set
            {
                var changed = materialTypeName != null && materialTypeName.Name != value?.Name;
                var type = changed || Parameters == null
                    ? MaterialType.MaterialTypeLibrary.FirstOrDefault(t => t.Name == value?.Name) : null;
                materialTypeName = value;
                if (type == null)
                    return;
                if (changed)
                    Category = type.MaterialCategory;
                Parameters = (MaterialType)type.Clone();
            }
        }

        public MaterialType Parameters { get; set; }

        [Browsable(false)]
        public MaterialParameter E => Parameters?.GetValue<MaterialParameter>(nameof(E), null);

        [Browsable(false)]
        public MaterialParameter G => Parameters?.GetValue<MaterialParameter>(nameof(G), null);

        [Browsable(false)]
        public MaterialParameter GammaDry => Parameters?.GetValue<MaterialParameter>(nameof(GammaDry), null);

        [Browsable(false)]
        public MaterialParameter cu => Parameters?.GetValue<MaterialParameter>(nameof(cu), null);

        [Browsable(false)]
        public MaterialParameter suc => Parameters?.GetValue<MaterialParameter>(nameof(suc), null);

        [Browsable(false)]
        public MaterialParameter sue => Parameters?.GetValue<MaterialParameter>(nameof(sue), null);

        public EParSet ParSet => Parameters?.GetValue(nameof(ParSet), default(EParSet)) ?? default(EParSet);

        public ETSOption TSOption => Parameters?.GetValue(nameof(TSOption), default(ETSOption)) ?? default(ETSOption);

        public EInterfaceSR InterfaceSROption => Parameters?.GetValue(nameof(InterfaceSROption), default(EInterfaceSR)) ?? default(EInterfaceSR);

        public EYesNo ReducibleStrength => Parameters?.GetValue(nameof(ReducibleStrength), EYesNo.Yes) ?? EYesNo.Yes;

        public EYesNo UseTensionCutOff => Parameters?.GetValue(nameof(UseTensionCutOff), EYesNo.No) ?? EYesNo.No;

        /// <summary>
        /// A copy with its own parameter set.
        /// </summary>
        public virtual object Clone()
        {
            var copy = (Material)MemberwiseClone();
            copy.Parameters = (MaterialType)Parameters?.Clone();
            return copy;
        }

        public override string ToString() => Name;
    }
}
