using System;
using Solsarel.Core.Unique;

namespace Solsarel.Tech.Plasma
{
    /// <summary>
    /// Base of the plasma tech entities kept in unique entity repositories: an id, a revision, and
    /// the matching and copying rules each entity defines.
    /// </summary>
    public abstract class PlasmaTechEntityBase<T> : IUniqueEntity<T>, IEquatable<T>
        where T : PlasmaTechEntityBase<T>
    {
        public int Id { get; }
        public int Revision { get; }

        protected PlasmaTechEntityBase(int id, int revision)
        {
            Id = id;
            Revision = revision;
        }

        public abstract T GetUniqueCopy(int id, int index);

        public abstract T GetCopyWithNewId(int id);

        public abstract bool CouldCollide(T other);

        public abstract bool IsUniqueMatch(T other);

        public abstract bool Equals(T other);
    }
}
