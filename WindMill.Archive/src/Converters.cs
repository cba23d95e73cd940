/*
 * Turns an ISerializable object into bytes with BinaryFormatter and back, and moves those bytes in
 * and out of an IFile archive. Storing runs object to bytes to file, and loading runs the same
 * path backwards. Every load goes through StoredValueBinder, and a null object or null byte array
 * passes through each step as null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace WindMill.Archive
{
    public static class Converters
    {
        public static byte[] ToByteArray(ISerializable obj)
        {
            if (obj == null)
                return null;

            MemoryStream buff = new MemoryStream();
            BinaryFormatter format = new BinaryFormatter();
            format.Serialize(buff, obj);
            return buff.GetBuffer();
        }

        public static ISerializable FromByteArray(byte[] arr)
        {
            if (arr == null)
                return null;

            MemoryStream buff = new MemoryStream(arr);
            // The binder is set before Deserialize, so every type named in the data is checked as
            // it is bound.
            BinaryFormatter format = new BinaryFormatter { Binder = new StoredValueBinder() };
            object obj = format.Deserialize(buff);
            // A root object that is not ISerializable makes this cast throw InvalidCastException.
            return (ISerializable)obj;
        }

        public static void StoreObjectToArchive(IFile file, ISerializable obj)
        {
            byte[] arr = ToByteArray(obj);
            file.StoreToArchive(arr);
        }

        public static ISerializable LoadObjectFromArchive(IFile file)
        {
            byte[] obj = null;
            // If the archive yields null, FromByteArray returns null rather than throwing.
            file.LoadFromArchive(out obj);
            return FromByteArray(obj);
        }

        public static void StoreDictionaryToArchive(IFile file, DataDictionary dic)
        {
            StoreObjectToArchive(file, dic);
        }

        public static DataDictionary LoadDictionaryFromArchive(IFile file)
        {
            // Returns null when the loaded object is not a DataDictionary.
            return LoadObjectFromArchive(file) as DataDictionary;
        }

        /// <summary>
        /// Lets a stored object bring back only the types that a data dictionary holds: itself,
        /// primitives, strings, decimals, dates, and arrays and lists of these. Any other type in
        /// the data stops the load before an instance of it is made.
        /// </summary>
        internal sealed class StoredValueBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Type.GetType returns null when the assembly-qualified name cannot be resolved,
                // and that case is rejected the same way as a disallowed type.
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type == null || !IsStoredValue(type))
                    throw new SerializationException("Type not allowed in a stored object: " + typeName);
                return type;
            }

            /// <summary>
            /// Unwraps arrays and List&lt;T&gt; recursively down to the element type. For example,
            /// int[][] goes to int[] and then to int, and passes, while List&lt;object&gt; fails
            /// because object is none of the leaf types.
            /// </summary>
            static bool IsStoredValue(Type type)
            {
                if (type.IsArray)
                    return IsStoredValue(type.GetElementType());
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
                    return IsStoredValue(type.GetGenericArguments()[0]);
                return type.IsPrimitive || type == typeof(string) || type == typeof(decimal)
                    || type == typeof(DateTime) || type == typeof(DataDictionary);
            }
        }
    }
}
