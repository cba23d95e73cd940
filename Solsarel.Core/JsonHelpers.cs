using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Solsarel.Core
{
    public static class JsonHelpers
    {
        /// <summary>
        /// The named property converted to T, or T's default when the object lacks it.
        /// </summary>
        public static T ReadProperty<T>(JObject obj, string name)
        {
            if (obj.TryGetValue(name, out JToken token))
            {
                return token.ToObject<T>();
            }

            return default(T);
        }

        public static void WriteProperty<T>(JsonWriter writer, string name, T value, JsonSerializer serializer)
        {
            writer.WritePropertyName(name);
            serializer.Serialize(writer, value, typeof(T));
        }
    }
}
