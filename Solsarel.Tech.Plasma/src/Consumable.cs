/*
 * Defines a consumable part record (name, manufacturer, part type and part number) on
 * PlasmaTechEntityBase, with its copy, collision, matching and equality rules, plus a Json.NET
 * converter that reads and writes it as a flat object. Instances are immutable, so every copy or
 * change goes through a constructor. GetUniqueCopy and GetCopyWithNewId differ only in that the
 * unique copy rewrites the name with an index and drops the part number. ReadJson turns any record
 * whose Id is zero or negative into null, so only entities with positive Ids come back from JSON.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Solsarel.Core;
using Solsarel.Core.Unique;
using DynamicData;
using DynamicData.Binding;
using System.Collections.Concurrent;
using Solsarel.Core.Command;
using Solsarel.Core.Extensions;
using System.Reactive.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using ReactiveUI;
using System.Reactive;

namespace Solsarel.Tech.Plasma
{
    [JsonConverter(typeof(ConsumableJsonConverter))]
    public class Consumable : PlasmaTechEntityBase<Consumable>
    {
        public string Name { get; }
        public string Manufacturer { get; }
        public string PartType { get; }
        public string PartNumber { get; }

        public Consumable(int id, int revision, string name, string manufacturer, string partType, string partNumber)
            : base(id, revision)
        {
            Name = name;
            Manufacturer = manufacturer;
            PartType = partType;
            PartNumber = partNumber;
        }

        public Consumable(Consumable other)
            : this(
                  other.Id,
                  other.Revision,
                  other.Name,
                  other.Manufacturer,
                  other.PartType,
                  other.PartNumber)
        {
        }

        /// <summary>
        /// Only Name is set here, so Manufacturer, PartType and PartNumber stay null; the Id of -1
        /// is one that the converter below reads back as null.
        /// </summary>
        public Consumable()
            : base(-1, 0)
        {
            Name = "New Consumable";
        }

        /// <summary>
        /// The part number is blanked so the copy cannot match its source through the manufacturer
        /// and part-number rule of IsUniqueMatch, and the name is rewritten with the index so the
        /// name rule can differ as well.
        /// </summary>
        public override Consumable GetUniqueCopy(int id, int index)
        {
            return new Consumable(
                  id,
                  Revision,
                  Name.CreateOrUpdateStringWithIndex(index),
                  Manufacturer,
                  PartType,
                  string.Empty);
        }

        public override Consumable GetCopyWithNewId(int id)
        {
            return new Consumable(
                  id,
                  Revision,
                  Name,
                  Manufacturer,
                  PartType,
                  PartNumber);
        }

        /// <summary>
        /// Looser than IsUniqueMatch: only the names are tested, through
        /// EitherContainsLowerInvariant, and Id, manufacturer and part number play no part.
        /// </summary>
        public override bool CouldCollide(Consumable other)
        {
            return Name.EitherContainsLowerInvariant(other.Name);
        }

        public override bool IsUniqueMatch(Consumable other)
        {
            if (other == null)
            {
                return false;
            }

            if ((object)this == (object)other)
            {
                return true;
            }

            // Any one of three rules is enough: the same Id, names equal under
            // CompareLowerNoWhitespace, or the same manufacturer with part numbers that are both
            // non-blank and equal. For example, Ids 3 and 8 with different names and empty part
            // numbers do not match even with the same manufacturer, because blank part numbers are
            // excluded.
            return Id == other.Id ||
                   Name.CompareLowerNoWhitespace(other.Name) ||
                   (Manufacturer.CompareLowerNoWhitespace(other.Manufacturer) &&
                    !string.IsNullOrWhiteSpace(PartNumber) &&
                    !string.IsNullOrWhiteSpace(other.PartNumber) &&
                    PartNumber.CompareLowerNoWhitespace(other.PartNumber));
        }

        public override bool Equals(Consumable other)
        {
            if ((object)other == null)
            {
                return false;
            }

            if ((object)this == (object)other)
            {
                return true;
            }

            // Unlike IsUniqueMatch, every rule must hold: Id and Revision exactly, and all four
            // strings through CompareLowerNoWhitespace, so two revisions of one consumable are
            // unequal.
            return Id == other.Id &&
                   Revision == other.Revision &&
                   Name.CompareLowerNoWhitespace(other.Name) &&
                   Manufacturer.CompareLowerNoWhitespace(other.Manufacturer) &&
                   PartNumber.CompareLowerNoWhitespace(other.PartNumber) &&
                   PartType.CompareLowerNoWhitespace(other.PartType);
        }
    }

    public class ConsumableJsonConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(Consumable);
        }

        public override object ReadJson(
            JsonReader reader,
            Type objectType,
            object existingValue,
            JsonSerializer serializer)
        {
            var jo = JObject.Load(reader);

            int id = jo.ReadProperty<int>("Id");

            // A zero or negative Id yields null instead of a Consumable, so callers must allow for
            // a null result.
            if (id <= 0)
            {
                return null;
            }

            int revision = jo.ReadProperty<int>("Revision");

            // Missing text properties default to the empty string, so a Consumable read here has
            // non-null strings even when the JSON omits them.
            string name = jo.ReadProperty<string>("Name", string.Empty);

            string manufacturer = jo.ReadProperty<string>("Manufacturer", string.Empty);

            string partType = jo.ReadProperty<string>("PartType", string.Empty);

            string partNumber = jo.ReadProperty<string>("PartNumber", string.Empty);

            return new Consumable(
                  id,
                  revision,
                  name,
                  manufacturer,
                  partType,
                  partNumber);
        }

        public override void WriteJson(
            JsonWriter writer,
            object value,
            JsonSerializer serializer)
        {
            var e = value as Consumable;

            // Anything that is not a Consumable writes nothing, not even an empty object.
            if ((object)e == null)
            {
                return;
            }

            writer.WriteStartObject();

            writer.WriteProperty<int>("Id", e.Id);

            writer.WriteProperty<int>("Revision", e.Revision);

            // Strings are trimmed on the way out; a null string passes through as null because of
            // the ?. operator.
            writer.WriteProperty<string>("Name", e.Name?.Trim());

            writer.WriteProperty<string>("Manufacturer", e.Manufacturer?.Trim());

            writer.WriteProperty<string>("PartType", e.PartType?.Trim());

            writer.WriteProperty<string>("PartNumber", e.PartNumber?.Trim());

            writer.WriteEndObject();
        }
    }
}
