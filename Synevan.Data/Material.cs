using System;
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
        /// category and a copy of its parameters, as a new material of it does; the first name
        /// given (as a material is made or read) leaves them as they are.
        /// </summary>
        public MaterialTypeName MaterialTypeName
        {
            get => materialTypeName;
            set
            {
                var type = materialTypeName == null || materialTypeName.Name == value?.Name ? null
                    : MaterialType.MaterialTypeLibrary.FirstOrDefault(t => t.Name == value?.Name);
                materialTypeName = value;
                if (type == null)
                    return;
                Category = type.MaterialCategory;
                Parameters = (MaterialType)type.Clone();
            }
        }

        public MaterialType Parameters { get; set; }

        public MaterialParameter E => Parameters?.GetValue<MaterialParameter>(nameof(E), null);

        public MaterialParameter G => Parameters?.GetValue<MaterialParameter>(nameof(G), null);

        public MaterialParameter GammaDry => Parameters?.GetValue<MaterialParameter>(nameof(GammaDry), null);

        public MaterialParameter cu => Parameters?.GetValue<MaterialParameter>(nameof(cu), null);

        public MaterialParameter suc => Parameters?.GetValue<MaterialParameter>(nameof(suc), null);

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
