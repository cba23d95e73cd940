/*
 * Creates a feature by reflection and picks the constructor from the arguments given: a material
 * wins and is passed third, else subType is passed first, else only shape and topology; a type not
 * deriving from D3Feature yields null.
 */
using Synevan.Data;
using SolviVia.Model.Geometry;
using VelreNex;
using System;

namespace SolviVia.Model.Features
{
    public class D3FeatureFactory
    {
        public static D3Feature CreateFeature(Type type, Shape shape, OCTopoDS_Shape topo, object subType=null, Material material=null)
        {
            return
                material != null ? Activator.CreateInstance(type, new object[] { shape, topo, material }) as D3Feature : 
                subType != null ? Activator.CreateInstance(type, new object[] { subType, shape, topo }) as D3Feature :
                Activator.CreateInstance(type, new object[] { shape, topo }) as D3Feature;
        }
    }
}
