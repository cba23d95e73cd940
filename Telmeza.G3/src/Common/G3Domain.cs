using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;

using Synevan.Common;               // common data and interfaces in Synevan libraries
using Synevan.Common.Extensions;

using Synevan.Mesh;
using Synevan.Numeric;
using Synevan.Data;

using SolviVia.Model;

using Telmeza;
using Telmeza.G3;
using Telmeza.G3.Common;
using Telmeza.G3.Features;
using Telmeza.Fem;


namespace Telmeza.G3.Common
{
	/// <summary>
	/// Mesh domain that carries the features attached to it.
	/// </summary>
	public class G3Domain : DDomain
	{
		/// <summary>
        /// List of finite elements. 
        /// </summary>
        [TypeConverter(typeof(CollectionConverter))]
        public List<G3Feature> Features;

        public G3Domain(int ID = 0, int lvl = 0) :
            base(ID, lvl)
        {
            // lists
            this.Features = new List<G3Feature>();

            // The box dimension is taken from the first node of the first simplex.
            if (Smp != null && Smp.Count > 0) 
                Box = new Box(Smp[0].Nod[0].Crd.Length, null, null);
        }

        /// <summary>
        /// Test whether this feature contains a particular type of feature
        /// </summary>
        /// <param name="type">type of feature to look for</param>
        /// <returns>True iff this feature iff this contains a feature of type type</returns>
        public bool ContainsFeature(Type type) 
        {
            // Where() never returns null, so only the Count test matters. The match is on the
            // exact type, so subclasses of the type are not counted.
            return Features.Where(f => f.GetType() == type) != null
                && Features.Where(f => f.GetType() == type).Count() > 0;
        }

        /// <summary>
        /// Return the first occurrence of a particular type of feature
        /// </summary>
        /// <returns>First occurrence of feature of type T</returns>
        public T FeatureOfType<T>()
            where T : G3Feature
        {
            // Gives null when no feature has exactly type T. Subclasses of T are not matched.
            return Features.Where(f => f.GetType() == typeof(T)) != null
                && Features.Where(f => f.GetType() == typeof(T)).Count() > 0
                ? Features.Where(f => f.GetType() == typeof(T)).First() as T
                : default(T);
        }

        /// <summary>
        /// Return the first occurrence of a particular type of feature
        /// </summary>
        /// <param name="type">Type of feature</param>
        /// <returns>First occurrence of feature of type type</returns>
        public G3Feature FeatureOfType(Type type)
        {
            return Features.Where(f => f.GetType() == type) != null
                && Features.Where(f => f.GetType() == type).Count() > 0
                ? Features.Where(f => f.GetType() == type).First()
                : null;
        }

        /// <summary>
        /// Return the first occurrence of a particular type of load with a given option
        /// </summary>
        /// <param name="loadType">Type of load</param>
        /// <param name="loadOption">Option of the load</param>
        /// <returns>First occurrence of load of type loadType with option loadOption</returns>
        public G3Feature LoadOfType(Type loadType, string loadOption)
        {
            // Every feature that matches loadType is cast to G3Load. If loadType is not a G3Load
            // type, the cast gives null and reading Option throws.
            return Features.Where(
                   f => f.GetType() == loadType
                 && (f as G3Load).Option.ToString() == loadOption) != null
                && Features.Where(
                   f => f.GetType() == loadType
                 && (f as G3Load).Option.ToString() == loadOption).Count() > 0
                ? Features.Where(
                    f => f.GetType() == loadType 
                 && (f as G3Load).Option.ToString() == loadOption).First()
                : null;
        }

        public List<T> FeaturesOfType<T>()
            where T : G3Feature
        {
            // Matches the exact type only. Returns an empty list when nothing matches.
            return Features.Where(f => f.GetType() == typeof(T)).Cast<T>().ToList();
        }

    }
}
