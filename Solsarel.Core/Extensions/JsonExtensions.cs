/*
 * Extension helpers that read a typed JObject property with a fallback and write a name-value
 * pair.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Solsarel.Core.Extensions
{
    public static class JsonExtensions
    {
        public static T ReadProperty<T>(this JObject obj, string name, T defaultValue = default(T))
        {
            if (obj.TryGetValue(name, out JToken token))
            {
                return token.ToObject<T>();
            }

            return defaultValue;
        }

        public static void WriteProperty<T>(this JsonWriter writer, string name, T value)
        {
            writer.WritePropertyName(name);
            // Boxing selects WriteValue's object overload for any T.
            writer.WriteValue((object)value);
        }
    }
}
