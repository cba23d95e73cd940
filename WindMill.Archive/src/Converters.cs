using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace WindMill.Archive
{
    public static class Converters
    {
        /// <summary>
        /// Serializes with BinaryFormatter; a null object gives a null array rather than an
        /// exception.
        /// </summary>
        public static byte[] ToByteArray(ISerializable obj)
        {
            if (obj == null)
                return null;

            MemoryStream buff = new MemoryStream();
            BinaryFormatter format = new BinaryFormatter();
            format.Serialize(buff, obj);
            return buff.GetBuffer();
        }

        /// <summary>
        /// A null array gives null. Otherwise the restored object must implement ISerializable, or
        /// the cast throws InvalidCastException.
        /// </summary>
        public static ISerializable FromByteArray(byte[] arr)
        {
            if (arr == null)
                return null;

            MemoryStream buff = new MemoryStream(arr);
            BinaryFormatter format = new BinaryFormatter();
            object obj = format.Deserialize(buff);
            return (ISerializable)obj;
        }

        public static void StoreObjectToArchive(IFile file, ISerializable obj)
        {
            byte[] arr = ToByteArray(obj);
            file.StoreToArchive(arr);
        }

        /// <summary>
        /// If the file yields a null array, the result is null.
        /// </summary>
        public static ISerializable LoadObjectFromArchive(IFile file)
        {
            byte[] obj = null;
            file.LoadFromArchive(out obj);
            return FromByteArray(obj);
        }

        public static void StoreDictionaryToArchive(IFile file, DataDictionary dic)
        {
            StoreObjectToArchive(file, dic);
        }

        /// <summary>
        /// Yields null, not an exception, when the stored object is not a DataDictionary.
        /// </summary>
        public static DataDictionary LoadDictionaryFromArchive(IFile file)
        {
            return LoadObjectFromArchive(file) as DataDictionary;
        }
    }
}
