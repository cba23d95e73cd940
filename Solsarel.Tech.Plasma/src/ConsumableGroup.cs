/*
 * Defines a named group of consumables and an alias that ties a group to usage counters, each with
 * its own Json.NET converter. A group keeps its members in an IUniqueEntityRepository<Consumable>,
 * and every copy path builds a fresh InMemoryUniqueEntityRepository and adds the members to it
 * rather than handing over the source repository object. In JSON a group stores only member Ids,
 * and reading them back yields placeholder consumables that carry just those Ids, so a later step
 * has to swap in the real instances. An alias writes only the Id and Name of its group, so a group
 * read through an alias has no members.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Solsarel.Core;
using Solsarel.Core.Unique;
using System.Linq;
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
    [JsonConverter(typeof(ConsumableGroupJsonConverter))]
    public class ConsumableGroup : PlasmaTechEntityBase<ConsumableGroup>
    {
        public string Name { get; }
        /// <summary>
        /// May be null for a group made with the parameterless constructor; the member-reading code
        /// in this class checks for null before touching it.
        /// </summary>
        public IUniqueEntityRepository<Consumable> GroupMembers { get; }

        public ConsumableGroup(int id, int revision, string name, IUniqueEntityRepository<Consumable> groupMembers)
            : base(id, revision)
        {
            Name = name;
            GroupMembers = groupMembers;
        }

        /// <summary>
        /// The new group gets its own repository, filled with other's members through AddOrUpdate,
        /// so adding or removing members on one group does not change the other's repository
        /// object.
        /// </summary>
        public ConsumableGroup(ConsumableGroup other)
            : this(
                  other.Id,
                  other.Revision,
                  other.Name,
                  new InMemoryUniqueEntityRepository<Consumable>())
        {
            if (other.GroupMembers != null && other.GroupMembers.Count > 0)
            {
                foreach (var e in other.GroupMembers.Entities.Items)
                {
                    GroupMembers.AddOrUpdate(e);
                }
            }
        }

        /// <summary>
        /// GroupMembers is left null here, unlike the copy constructor and ReadJson, which always
        /// create a repository.
        /// </summary>
        public ConsumableGroup()
            : base(-1, 0)
        {
            Name = "New Consumable Group";
        }

        /// <summary>
        /// Members are copied into a new repository as in the copy constructor. Only the name is
        /// rewritten with the index, and the Revision is kept.
        /// </summary>
        public override ConsumableGroup GetUniqueCopy(int id, int index)
        {
            var members = new InMemoryUniqueEntityRepository<Consumable>();

            if (GroupMembers != null && GroupMembers.Count > 0)
            {
                foreach (var e in GroupMembers.Entities.Items)
                {
                    members.AddOrUpdate(e);
                }
            }

            return new ConsumableGroup(
                  id,
                  Revision,
                  Name.CreateOrUpdateStringWithIndex(index),
                  members);
        }

        /// <summary>
        /// Uses the same member copy as GetUniqueCopy but keeps the name unchanged.
        /// </summary>
        public override ConsumableGroup GetCopyWithNewId(int id)
        {
            var members = new InMemoryUniqueEntityRepository<Consumable>();

            if (GroupMembers != null && GroupMembers.Count > 0)
            {
                foreach (var e in GroupMembers.Entities.Items)
                {
                    members.AddOrUpdate(e);
                }
            }

            return new ConsumableGroup(
                  id,
                  Revision,
                  Name,
                  members);
        }

        /// <summary>
        /// Collision is judged on names alone, through EitherContainsLowerInvariant.
        /// </summary>
        public override bool CouldCollide(ConsumableGroup other)
        {
            return Name.EitherContainsLowerInvariant(other.Name);
        }

        public override bool IsUniqueMatch(ConsumableGroup other)
        {
            if ((object)other == null)
            {
                return false;
            }

            if ((object)this == (object)other)
            {
                return true;
            }

            // A match needs only the same Id or names equal under CompareLowerNoWhitespace.
            // Members are ignored, so two groups with the same name but different members still
            // match.
            return Id == other.Id ||
                   Name.CompareLowerNoWhitespace(other.Name);
        }

        public override bool Equals(ConsumableGroup other)
        {
            if ((object)other == null)
            {
                return false;
            }

            if ((object)this == (object)other)
            {
                return true;
            }

            // Full equality adds Revision and a member-by-member comparison through
            // GroupMembersEqual.
            return Id == other.Id &&
                   Revision == other.Revision &&
                   Name.CompareLowerNoWhitespace(other.Name) &&
                   GroupMembersEqual(other.GroupMembers);
        }

        /// <summary>
        /// Treats a null repository as empty. Counts are compared first, with null counting as 0.
        /// Then each of this group's members must be found in the other list by Contains, using the
        /// default equality comparer for Consumable. Order plays no part: {Id 1, Id 2} equals {Id
        /// 2, Id 1}, while {Id 1, Id 2} against {Id 1, Id 3} fails at Id 2.
        /// </summary>
        private bool GroupMembersEqual(IUniqueEntityRepository<Consumable> othercons)
        {
            if ((GroupMembers?.Count ?? 0) != (othercons?.Count ?? 0))
            {
                return false;
            }

            if (GroupMembers == null)
            {
                // The loop below reads othercons only when this group has members, and by then the
                // count test has ensured othercons has the same positive count, so it cannot be
                // null there.
                return true;
            }

            foreach (var e in GroupMembers.Entities.Items)
            {
                if (!othercons.Entities.Items.Contains(e))
                {
                    return false;
                }
            }

            return true;
        }
    }

    public class ConsumableGroupJsonConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(ConsumableGroup);
        }

        public override object ReadJson(
            JsonReader reader,
            Type objectType,
            object existingValue,
            JsonSerializer serializer)
        {
            var jo = JObject.Load(reader);

            int id = jo.ReadProperty<int>("Id");

            // As for Consumable, a non-positive Id yields null instead of a group.
            if (id <= 0)
            {
                return null;
            }

            int revision = jo.ReadProperty<int>("Revision");

            string name = jo.ReadProperty<string>("Name", string.Empty);

            // The repository is created even when GroupMembers is absent, so a group read from
            // JSON never has null members.
            var members = new InMemoryUniqueEntityRepository<Consumable>();

            if (jo.TryGetValue("GroupMembers", out JToken groupMembersToken))
            {
                var array = groupMembersToken as JArray;
                for (int i = 0; i < array.Count; ++i)
                {
                    // Each element goes through the Consumable converter, but only its Id is kept.
                    // The member added is a placeholder with Revision 0, Name and Manufacturer set
                    // to the array index as text ("0", "1", ...), and empty part type and part
                    // number.
                    var ce = array[i].ToObject<Consumable>();
                    members.AddOrUpdate(new Consumable(ce.Id, 0, i.ToString(), i.ToString(), string.Empty, string.Empty));
                }
            }

            return new ConsumableGroup(
                  id,
                  revision,
                  name,
                  members);
        }

        public override void WriteJson(
            JsonWriter writer,
            object value,
            JsonSerializer serializer)
        {
            var e = value as ConsumableGroup;

            if (value == null)
            {
                return;
            }

            writer.WriteStartObject();

            writer.WriteProperty<int>("Id", e.Id);

            writer.WriteProperty<int>("Revision", e.Revision);

            writer.WriteProperty<string>("Name", e.Name?.Trim());

            // Members are written only when there are any, so an empty or null list leaves the
            // property out; ReadJson then builds an empty repository.
            if (e.GroupMembers != null && e.GroupMembers.Count > 0)
            {
                writer.WritePropertyName("GroupMembers");
                writer.WriteStartArray();

                foreach (var me in e.GroupMembers.Entities.Items)
                {
                    // Each member is written as an object holding only its Id, which is all that
                    // ReadJson keeps.
                    writer.WriteStartObject();

                    writer.WritePropertyName("Id");
                    serializer.Serialize(writer, me.Id, typeof(int));

                    writer.WriteEndObject();
                }

                writer.WriteEndArray();
            }

            writer.WriteEndObject();
        }
    }

    /// <summary>
    /// Ties a group to a Uuid, a Finalized flag and the counters PierceCount and CutTimeMs.
    /// </summary>
    [JsonConverter(typeof(ConsumableGroupAliasJsonConverter))]
    public class ConsumableGroupAlias : PlasmaTechEntityBase<ConsumableGroupAlias>
    {
        public string Name { get; }
        public string Uuid { get; }
        public bool Finalized { get; }
        public int PierceCount { get; }
        public long CutTimeMs { get; }
        public ConsumableGroup AliasedGroup { get; }

        public ConsumableGroupAlias(
            int id, int revision, string name, string uuid, bool finalized, int pierceCount, long cutTimeMs, ConsumableGroup aliasedGroup)
            : base(id, revision)
        {
            Name = name;
            Uuid = uuid;
            PierceCount = pierceCount;
            CutTimeMs = cutTimeMs;
            AliasedGroup = aliasedGroup;
            Finalized = finalized;
        }

        /// <summary>
        /// A new, unfinalized alias of the group with its own Uuid and the counters given.
        /// </summary>
        public ConsumableGroupAlias(int id, int revision, string name, ConsumableGroup aliasedGroup, int pierceCount, double cutTimeMs)
            : this(id, revision, name, Guid.NewGuid().ToString(), false, pierceCount, (long)cutTimeMs, aliasedGroup)
        {
        }

        public ConsumableGroupAlias(ConsumableGroupAlias other)
            : this(
                  other.Id,
                  other.Revision,
                  other.Name,
                  other.Uuid,
                  other.Finalized,
                  other.PierceCount,
                  other.CutTimeMs,
                  other.AliasedGroup)
        {
        }

        /// <summary>
        /// The default alias gets a fresh Uuid but no AliasedGroup, with Finalized false and both
        /// counters at zero.
        /// </summary>
        public ConsumableGroupAlias()
            : base(-1, 0)
        {
            Name = "New Consumable Group Alias";
            Uuid = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Both copy methods give the copy a new Uuid but keep Finalized, the counters and the same
        /// AliasedGroup reference; this one also rewrites the name with the index.
        /// </summary>
        public override ConsumableGroupAlias GetUniqueCopy(int id, int index)
        {
            return new ConsumableGroupAlias(
                  id,
                  Revision,
                  Name.CreateOrUpdateStringWithIndex(index),
                  Guid.NewGuid().ToString(),
                  Finalized,
                  PierceCount,
                  CutTimeMs,
                  AliasedGroup);
        }

        public override ConsumableGroupAlias GetCopyWithNewId(int id)
        {
            return new ConsumableGroupAlias(
                  id,
                  Revision,
                  Name,
                  Guid.NewGuid().ToString(),
                  Finalized,
                  PierceCount,
                  CutTimeMs,
                  AliasedGroup);
        }

        /// <summary>
        /// Unlike the other entities here, collision and unique matching both need the same Id and
        /// a Uuid equal under CompareLowerNoWhitespace, so copies, which carry new Uuids, do not
        /// collide with their source.
        /// </summary>
        public override bool CouldCollide(ConsumableGroupAlias other)
        {
            return other.Id == Id && other.Uuid.CompareLowerNoWhitespace(Uuid);
        }

        public override bool IsUniqueMatch(ConsumableGroupAlias other)
        {
            if ((object)other == null)
            {
                return false;
            }

            if ((object)this == (object)other)
            {
                return true; // They're the same object reference
            }

            return Id == other.Id && Uuid.CompareLowerNoWhitespace(other.Uuid);
        }

        public override bool Equals(ConsumableGroupAlias other)
        {
            if ((object)other == null)
            {
                return false;
            }

            if ((object)this == (object)other)
            {
                return true; // They're the same object reference
            }

            return Id == other.Id && Uuid.CompareLowerNoWhitespace(other.Uuid) && Revision == other.Revision && Name.CompareLowerNoWhitespace(other.Name) &&
                   Finalized == other.Finalized && PierceCount == other.PierceCount && CutTimeMs == other.CutTimeMs && AliasedGroup == other.AliasedGroup;
        }
    }

    public class ConsumableGroupAliasJsonConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(ConsumableGroupAlias);
        }

        public override object ReadJson(
            JsonReader reader,
            Type objectType,
            object existingValue,
            JsonSerializer serializer)
        {
            JObject jo = JObject.Load(reader);

            int id = jo.ReadProperty<int>("Id");

            if (id <= 0)
            {
                return null;
            }

            int revision = jo.ReadProperty<int>("Revision");
            string name = jo.ReadProperty<string>("Name", string.Empty);
            string uuid = jo.ReadProperty<string>("Uuid", string.Empty);
            bool finalized = jo.ReadProperty<bool>("Finalized");
            int pierceCount = jo.ReadProperty("PierceCount", 0);
            int cutTimeMs = jo.ReadProperty("CutTimeMs", 0);

            ConsumableGroup aliasedGroup = null;
            if (jo.TryGetValue("AliasedGroup", out JToken aliasedGroupToken))
            {
                // The nested group is read with ConsumableGroupJsonConverter. Since WriteJson
                // writes only its Id and Name, the group comes back with an empty member
                // repository.
                aliasedGroup = aliasedGroupToken.ToObject<ConsumableGroup>();
            }

            // An alias whose group is absent, or whose group has a non-positive Id, is read as
            // null.
            if (aliasedGroup == null)
            {
                return null;
            }

            return new ConsumableGroupAlias(
                  id,
                  revision,
                  name,
                  uuid,
                  finalized,
                  pierceCount,
                  cutTimeMs,
                  aliasedGroup);
        }

        public override void WriteJson(
            JsonWriter writer,
            object value,
            JsonSerializer serializer)
        {
            var e = value as ConsumableGroupAlias;

            if (value == null)
            {
                return;
            }

            writer.WriteStartObject();

            writer.WriteProperty<int>("Id", e.Id);

            writer.WriteProperty<int>("Revision", e.Revision);

            writer.WriteProperty<string>("Name", e.Name?.Trim());

            writer.WriteProperty<string>("Uuid", e.Uuid?.Trim());

            writer.WriteProperty<bool>("Finalized", e.Finalized);

            writer.WriteProperty<int>("PierceCount", e.PierceCount);

            writer.WriteProperty<long>("CutTimeMs", e.CutTimeMs);

            // Only the group's Id and Name are stored, so the alias JSON does not repeat the
            // members. A null group leaves the property out, and ReadJson then rejects the alias.
            if (e.AliasedGroup != null)
            {
                writer.WritePropertyName("AliasedGroup");
                writer.WriteStartObject();

                writer.WriteProperty<int>("Id", e.AliasedGroup.Id);
                writer.WriteProperty<string>("Name", e.AliasedGroup.Name);

                writer.WriteEndObject();
            }

            writer.WriteEndObject();
        }
    }
}
