/*
 * Reads and writes a ConsumableUsageEntry as a JSON object with Id, Revision, StartTime and
 * EndTime for Newtonsoft.Json serializers that register this converter, and CanConvert accepts
 * exactly that type, not subclasses.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Solsarel.Core.Extensions;

namespace Solsarel.Tech.Plasma
{
    public class ConsumableUsageEntryJsonConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(ConsumableUsageEntry);
        }

        public override object ReadJson(
            JsonReader reader,
            Type objectType,
            object existingValue,
            JsonSerializer serializer)
        {
            var jo = JObject.Load(reader);

            int id = jo.ReadProperty<int>("Id");

            // An Id of zero or less reads as a null entry, and the other three properties are then
            // not read.
            if (id <= 0)
            {
                return null;
            }

            int revision = jo.ReadProperty<int>("Revision");
            DateTime startTime = jo.ReadProperty<DateTime>("StartTime");
            DateTime endTime = jo.ReadProperty<DateTime>("EndTime");

            return new ConsumableUsageEntry(
                  id,
                  revision,
                  startTime,
                  endTime);
        }

        public override void WriteJson(
            JsonWriter writer,
            object value,
            JsonSerializer serializer)
        {
            var e = value as ConsumableUsageEntry;

            // The cast to object makes this a plain reference check that ignores any == the entry
            // type defines; a null or differently typed value writes nothing.
            if ((object)e == null)
            {
                return;
            }

            writer.WriteStartObject();

            writer.WriteProperty<int>("Id", e.Id);

            writer.WriteProperty<int>("Revision", e.Revision);

            writer.WriteProperty<DateTime>("StartTime", e.StartTime);

            writer.WriteProperty<DateTime>("EndTime", e.EndTime);

            writer.WriteEndObject();
        }
    }
}
