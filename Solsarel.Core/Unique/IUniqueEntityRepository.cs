/*
 * The non-generic marker lets repositories of different entity types be held together; the generic
 * interface adds storage by id.
 */
using DynamicData;

namespace Solsarel.Core.Unique
{
    public interface IUniqueEntityRepository
    {
    }

    public interface IUniqueEntityRepository<T> : IUniqueEntityRepository
    {
        int Count { get; }

        IObservableList<T> Entities { get; }

        int AddOrUpdate(T entity);

        int AddCopy(T entity);

        void RemoveById(int id);

        T GetById(int id);
    }
}
