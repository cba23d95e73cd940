/*
 * Provides the base for features that carry a material and a weight type, which defaults to
 * Favourable. CopyFrom moves both values across, Equals and GetHashCode add them to the base
 * feature identity, and CreateSubstance builds a subtype by reflection from shape, topology and
 * material.
 */
using Synevan.Localize;
using Synevan.Data;
using SolviVia.Model.Attributes;
using SolviVia.Model.Geometry;
using VelreNex;
using SolviVia.Common;
using System.ComponentModel;
using System;

namespace SolviVia.Model.Features
{
    public abstract class D3Substance : D3Feature
    {
        [LocalizedCategory("Cat_General", "..."), LocalizedDisplayName("Nme_Material")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [Reportable(false)]
        public Material Material
            { get; set; }

        [LocalizedCategory("Cat_General", "...")]
        [LocalizedDisplayName("Nme_UnitWeightType", "5~")]
        [DefaultValue("Favourable"), Browsable(false)]
        public EDALoadType WeightType { get; set; }

        public D3Substance(Shape shape, OCTopoDS_Shape topo, Material material) : base(shape, topo)
        {
            WeightType = EDALoadType.Favourable;
            Material = material;
        }

        public override void CopyFrom(D3Feature other)
        {
            // A source that is not a D3Substance leaves both values unchanged.
            if (other is D3Substance)
            {
                WeightType = (other as D3Substance).WeightType;
                Material = (other as D3Substance).Material;
            }
        }

        public override bool Equals(object substance)
        {
            if (!base.Equals(substance)) return false;
            var s = substance as D3Substance;
            if (s == null) return false;
            return Material == s.Material && WeightType == s.WeightType;
        }

        public override int GetHashCode()
        {
            // Material contributes 0 when null, so a feature without a material still hashes
            // without error.
            return ((base.GetHashCode() * 397) ^ (Material != null ? Material.GetHashCode() : 0)) * 397 ^ WeightType.GetHashCode();
        }

        public static T CreateSubstance<T>(Type type, Shape shape, OCTopoDS_Shape topo, Material material) where T : D3Substance
        {
            // Yields null when the created object is not a T; a type lacking a (Shape,
            // OCTopoDS_Shape, Material) constructor fails inside Activator.CreateInstance.
            return Activator.CreateInstance(type, new object[] { shape, topo, material }) as T;
        }
    }
}
