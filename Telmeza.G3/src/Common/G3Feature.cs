#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

using Telmeza.G3.Features;

using SolviVia.Model.Attributes;
using SolviVia.Model.Results;

using Synevan.Mesh;
using Synevan.Numeric;

#endregion

namespace Telmeza.G3.Common
{
    /// <summary>
    /// Features sort by type, then by creation order; equality instead compares type and domain, so
    /// CompareTo and Equals do not agree for two features of the same type on the same domain.
    /// </summary>
    public abstract partial class G3Feature : IComparable
    {
        /// <summary>
        /// Total number of features that have been created
        /// </summary>
        static int _nextFeatureId;

        /// <summary>
        /// Feature's unique Id, Readonly
        /// </summary>
        public int FeatureId { get; } = Interlocked.Increment(ref _nextFeatureId);
        /// <summary>
        /// Feature's domain
        /// </summary>
        public G3Domain Dom { get; set; }
        /// <summary>
        /// Feature's Orientation
        /// </summary>
        public Dictionary<int, double[]> Orn;
        /// <summary>
        /// True if feature is tagged as a Composing feature (e.g. Load)
        /// </summary>
        public bool IsComposing
        {
            get
            {
                // Walks the whole inheritance chain so a subclass counts as composing when any
                // base class carries the attribute.
                Type typ = GetType();
                while (typ != null)
                {
                    if (typ.GetCustomAttribute<CompositionFeature>() != null) return true;
                    typ = typ.BaseType;
                }
                return false;
            }
        }
        /// <summary>
        /// True if feature is tagged as an application feature
        /// </summary>
        public bool IsApplication
        {
            get
            {
                // Same base-type walk as IsComposing, for the application attribute.
                Type typ = GetType();
                while (typ != null)
                {
                    if (typ.GetCustomAttribute<ApplicationFeature>() != null) return true;
                    typ = typ.BaseType;
                }
                return false;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="G3Feature" /> class.
        /// </summary>
        public G3Feature(G3Domain dom) { Dom = dom; }
        /// <summary>
        /// Equal. It is equal if domains are equal and features are of the same type
        /// </summary>
        public override bool Equals(object obj)
        {
            // If parameter is null return false:
            if (!(obj is G3Feature f)) return false;
            // return false if feature types are different
            if (GetType() != f.GetType()) return false;
            // Return false if domains are not equal
            if (Dom != null && f.Dom != null && Dom != f.Dom) return false;
            // passed all checks, return true
            return true;
        }
        /// <summary>
        /// Gets hash code
        /// </summary>
        public override int GetHashCode()
        {
            // Hash mixes type and domain; a feature with a null domain hashes by type alone, which
            // stays consistent with Equals treating a null domain as matching any domain.
            int hash = GetType().GetHashCode();
            if (Dom != null) hash ^= Dom.GetHashCode();
            return hash;
        }
        /// <summary>
        /// Compares features
        /// </summary>
        /// <param name="obj">Object to compare</param>
        /// <returns>int : order feature</returns>
        public int CompareTo(object obj)
        {
            // Types are ordered first by G3FeatureTypeComparer; features of the same type fall
            // back to creation order, so the earlier-created feature sorts first. A non-G3Feature
            // argument throws on the cast.
            int cmp = new G3FeatureTypeComparer().Compare(GetType(), obj.GetType());
            if (cmp == 0) 
                cmp = Math.Sign(FeatureId - ((G3Feature)obj).FeatureId);
            return cmp;
        }
        /// <summary>
        /// Returns <c>true</c> if the femtype represents this feature.
        /// </summary>
        public bool RepresentedBy(Type femTyp)
        {
            string className = GetType().Name;
            // Drops the first four characters of the element type name and checks the rest appears
            // in the feature class name; femTyp names shorter than four characters throw.
            string femName = femTyp.Name.Substring(4);
            return className.Contains(femName);
        }
        /// <summary>
        /// Orientation of a Composing G3Feature from a list of neighbouring node ID.
        /// The <paramref name="nodes" /> is assisting feature's mesh nodes to compute Orienation
        /// </summary>
        public double[] Orientation(int dim, List<int> nodes) { return Vec.Normalize(nodes.Aggregate(new double[dim], (a, b) => Vec.Plus(a, Orn[b])), 0); }
        /// <summary>
        /// Returns applicable substance G3Domain by escalating downwards dimension
        /// to level <paramref name="fem" /> mesh. Returns <c>null</c> if not found.
        /// </summary>
        public G3Domain GetSubstanceDomain(G3FEM fem)
        {
            // Uses the feature's own domain when it carries a substance, has simplices and has
            // elements; otherwise searches superior domains one level at a time, from Lvl + 1 up
            // to the mesh dimension, returning the first match at the lowest level.
            G3Domain tmpDom = Dom;
            if (!(tmpDom.Features.Any(f => f is G3Substance) && tmpDom.Smp.Count > 0 && fem.Elt.ContainsKey(tmpDom)))
            {
                for (int lvl = tmpDom.Lvl + 1; lvl <= fem.Mesh.Dim; lvl++)
                {
                    foreach (var tmp in tmpDom.GetSuperiors(lvl, new HashSet<DDomain>()))
                    {
                        if (tmp.Features.Any(f => f is G3Substance) && tmp.Smp.Count > 0 && fem.Elt.ContainsKey(tmp))
                            return tmp;
                    }
                }
                return null;
            }
            return tmpDom;
        }
        /// <summary>
        /// If the domain has another feature of type <typeparamref name="T"/> return it. <para />
        /// This is usefull when a parameter belongs to a composing feature rather than the base feature. 
        /// E.g. a G3Load instance containing G3Substance parameters such as G3NatM.
        /// </summary>
        public T SiblingOfType<T>() where T : G3Feature
        {
            // Matches the exact type only, so subclasses of T are not found; the first match in
            // Dom.Features wins.
            var sibling = Dom.Features.Where(f => f.GetType() == typeof(T));
            if (sibling == null) return null; else return sibling.FirstOrDefault() as T;
        }
        /// <summary>
        /// Factory static method for Create Feature objects.
        /// Based on the following discussion from SO:
        /// http://stackoverflow.com/questions/4486006/can-you-instantiate-a-class-of-type-t
        /// </summary>
        /// <typeparam name="T">The type of the feature</typeparam>
        /// <returns>Instance of type <typeparamref name="T"/></returns>
        public static T CreateFeature<T>(Type type, G3Domain refDom, object subType = null) where T : G3Feature
        {
            // The constructor chosen must accept (G3Domain) or (G3Domain, subType); a result not
            // assignable to T comes back as null.
            return (subType != null ? Activator.CreateInstance(type, refDom, subType) :
                                      Activator.CreateInstance(type, refDom)) as T;
        }
        /// <summary>
        /// By default, renews the feature's <c>Domain property</c> with <paramref name="dom"/>.
        /// E.g. during a mesh upgrade.
        /// </summary>
        public virtual void RenewDomain(G3Domain dom)
        {
             Dom = dom; // feature's new domain
        }
        /// <summary>
        /// This is the direct successor to previous <c>RefineFeature().</c>
        /// By default does not do anything
        /// </summary>
        public virtual void Discretize(G3FEM fem) { }

        // ----------------------
        //  IO
        // ----------------------

        public virtual void WriteXml(XmlWriter writer)
        {
            // Only the type name is written here; subclasses add their own attributes after
            // calling this.
            writer.WriteAttributeString("Type", GetType().Name);
        }

        /// <summary>
        /// Subclasses restore their own state from the element produced by WriteXml.
        /// </summary>
        public abstract void ReadXml(XElement node);
    }
}
