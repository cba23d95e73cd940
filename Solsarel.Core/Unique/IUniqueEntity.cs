namespace Solsarel.Core.Unique
{
    /// <summary>
    /// An entity kept in a unique entity repository: known by its id, matched against others and
    /// copied under a new id.
    /// </summary>
    public interface IUniqueEntity<T>
    {
        int Id { get; }

        T GetUniqueCopy(int id, int index);

        T GetCopyWithNewId(int id);

        bool IsUniqueMatch(T other);
    }
}
