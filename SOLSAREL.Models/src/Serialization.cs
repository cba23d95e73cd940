using WindMill.Archive;

namespace SOLSAREL.Models
{
    /// <summary>
    /// What a model archive is read and written with (shared tools and the like).
    /// </summary>
    public interface ISerializeContext
    {
    }

    public interface IArchiveSerializable
    {
        void LoadFromArchive(IFolder folder, ISerializeContext context);

        void StoreToArchive(IFolder folder, ISerializeContext context);
    }

    /// <summary>
    /// Context of the item model: bend tools stored by ID are found in the bend tool library.
    /// </summary>
    public class ItemSerializeContext : ISerializeContext
    {
        public BendTool GetBendTool(string id)
        {
            return BendToolsLibrary.Instance.Find(id);
        }
    }

    public static class MemberSerialize
    {
        public static T LoadFromSubfolder<T>(IFolder folder, ISerializeContext context, string name)
            where T : IArchiveSerializable, new()
        {
            var member = new T();
            member.LoadFromArchive(folder.SubFolder(name), context);
            return member;
        }

        public static void StoreToSubfolder<T>(IFolder folder, T member, ISerializeContext context, string name)
            where T : IArchiveSerializable
        {
            member.StoreToArchive(OpenOrCreate(folder, name), context);
        }

        internal static IFolder OpenOrCreate(IFolder folder, string name)
        {
            return folder.FolderExist(name) ? folder.SubFolder(name) : folder.SubFolderCreate(name);
        }
    }
}
