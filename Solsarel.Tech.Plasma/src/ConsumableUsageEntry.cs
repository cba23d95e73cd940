/*
 * Defines a usage entry as an entity holding a start time and an end time, with copy, matching and
 * equality rules built on PlasmaTechEntityBase.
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
    [JsonConverter(typeof(ConsumableUsageEntryJsonConverter))]
    public class ConsumableUsageEntry : PlasmaTechEntityBase<ConsumableUsageEntry>
    {
        public DateTime StartTime { get; }
        public DateTime EndTime { get; }

        public ConsumableUsageEntry(int id, int revision, DateTime startTime, DateTime endTime)
            : base(id, revision)
        {
            StartTime = startTime;
            EndTime = endTime;
        }

        /// <summary>
        /// Both times stay at DateTime's default value.
        /// </summary>
        public ConsumableUsageEntry()
            : base(-1, 0)
        {
        }

        /// <summary>
        /// The index is not used, so the unique copy differs from its source only in Id, exactly
        /// like GetCopyWithNewId.
        /// </summary>
        public override ConsumableUsageEntry GetUniqueCopy(int id, int index)
        {
            return new ConsumableUsageEntry(
                  id,
                  Revision,
                  StartTime,
                  EndTime);
        }

        public override ConsumableUsageEntry GetCopyWithNewId(int id)
        {
            return new ConsumableUsageEntry(
                  id,
                  Revision,
                  StartTime,
                  EndTime);
        }

        /// <summary>
        /// Collision and unique matching both rest on the Id alone, so entries with identical times
        /// but different Ids neither collide nor match.
        /// </summary>
        public override bool CouldCollide(ConsumableUsageEntry other)
        {
            return other.Id == Id;
        }

        public override bool IsUniqueMatch(ConsumableUsageEntry other)
        {
            if ((object)other == null)
            {
                return false;
            }

            if ((object)this == (object)other)
            {
                return true; // They're the same object reference
            }

            return Id == other.Id;
        }

        public override bool Equals(ConsumableUsageEntry other)
        {
            if ((object)other == null)
            {
                return false;
            }

            if ((object)this == (object)other)
            {
                return true; // They're the same object reference
            }

            // Equality needs Id, Revision and both times. DateTime equality compares ticks and
            // ignores Kind, so a UTC value and a local value with the same ticks count as equal.
            return Id == other.Id && Revision == other.Revision && StartTime == other.StartTime && EndTime == other.EndTime;
        }
    }
}
