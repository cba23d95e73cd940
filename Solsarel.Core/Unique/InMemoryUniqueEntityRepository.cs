using System.Collections.Generic;
using System.Linq;
using DynamicData;

namespace Solsarel.Core.Unique
{
    /// <summary>
    /// Repository held in a source list. An entity that matches a stored one (IsUniqueMatch) replaces
    /// it; an entity without a positive id is stored under the next free id.
    /// </summary>
    public class InMemoryUniqueEntityRepository<T> : IUniqueEntityRepository<T>
        where T : class, IUniqueEntity<T>
    {
        protected readonly SourceList<T> EntityList = new SourceList<T>();

        public InMemoryUniqueEntityRepository()
        {
            Entities = EntityList.AsObservableList();
        }

        public int Count => EntityList.Count;

        public IObservableList<T> Entities { get; }

        public virtual IReadOnlyCollection<IUniqueEntityRepository> GetDependsOn()
        {
            return new IUniqueEntityRepository[0];
        }

        public virtual int AddOrUpdate(T entity)
        {
            if (entity == null)
            {
                return -1;
            }

            EntityList.Edit(list =>
            {
                if (entity.Id <= 0)
                {
                    entity = entity.GetCopyWithNewId(NextId(list));
                }

                var existing = list.FirstOrDefault(x => x.IsUniqueMatch(entity));
                if (existing == null)
                {
                    list.Add(entity);
                }
                else
                {
                    list.Replace(existing, entity);
                }
            });

            return entity.Id;
        }

        /// <summary>
        /// Stores a copy under the next free id; while the copy still matches a stored entity, a
        /// unique copy with a rising index is tried instead.
        /// </summary>
        public virtual int AddCopy(T entity)
        {
            if (entity == null)
            {
                return -1;
            }

            T copy = null;
            EntityList.Edit(list =>
            {
                int id = NextId(list);
                copy = entity.GetCopyWithNewId(id);
                for (int index = 1; list.Any(x => x.IsUniqueMatch(copy)); ++index)
                {
                    copy = entity.GetUniqueCopy(id, index);
                }

                list.Add(copy);
            });

            return copy.Id;
        }

        public void RemoveById(int id)
        {
            EntityList.Edit(list =>
            {
                foreach (var e in list.Where(x => x.Id == id).ToList())
                {
                    list.Remove(e);
                }
            });
        }

        public T GetById(int id)
        {
            return EntityList.Items.FirstOrDefault(x => x.Id == id);
        }

        private static int NextId(IEnumerable<T> list)
        {
            return list.Select(x => x.Id).DefaultIfEmpty(0).Max() + 1;
        }
    }
}
