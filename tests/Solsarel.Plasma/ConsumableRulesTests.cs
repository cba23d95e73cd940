/*
 * Checks the plasma consumable rules: how two consumables decide they are the same part, how the
 * group and alias repositories follow the repositories they wrap, and how the usage logger files
 * its entries on disk. Each repository test fills a source repository, wraps it, changes the
 * source and then reads the wrapper. The assertions therefore depend on the wrapper reacting to
 * the source while the using block is open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using Newtonsoft.Json.Linq;
using Solsarel.Core.Unique;
using Solsarel.Tech.Plasma;
using Xunit;

namespace Solsarel.Plasma.Tests
{
    public class ConsumableRulesTests
    {
        /// <summary>
        /// The second argument and the "Nozzle" type are the same for every part, so the tests vary
        /// only id, name, maker and part number.
        /// </summary>
        private static Consumable Part(int id, string name, string maker, string number) =>
            new Consumable(id, 1, name, maker, "Nozzle", number);

        [Fact]
        public void Parts_without_part_numbers_match_by_name_alone()
        {
            // With empty part numbers, different names do not match. With part numbers, the second
            // pair matches despite different names and differently cased maker and number.
            Assert.False(Part(1, "Nozzle 45A", "Acme", "").IsUniqueMatch(Part(2, "Nozzle 65A", "Acme", "")));
            Assert.True(Part(1, "Nozzle 45A", "Acme", "N-1").IsUniqueMatch(Part(2, "Nozzle 65A", "acme", "n-1")));
        }

        [Fact]
        public void Removing_a_part_drops_it_from_every_group()
        {
            var parts = new InMemoryUniqueEntityRepository<Consumable>();
            parts.AddOrUpdate(Part(1, "Nozzle", "Acme", "N-1"));
            parts.AddOrUpdate(Part(2, "Shield", "Acme", "S-1"));
            var members = new InMemoryUniqueEntityRepository<Consumable>();
            // The members are given placeholder names, so the "Nozzle" check below shows the group
            // repository swapped in the part with the same id.
            members.AddOrUpdate(Part(1, "0", "0", ""));
            members.AddOrUpdate(Part(2, "1", "1", ""));
            using (var groups = new ConsumableGroupRepository(parts))
            {
                groups.AddOrUpdate(new ConsumableGroup(1, 1, "45A mild steel", members));
                Assert.Equal("Nozzle", members.GetById(1).Name);

                parts.RemoveById(2);

                Assert.Equal(new[] { 1 }, groups.GetById(1).GroupMembers.Entities.Items.Select(x => x.Id));
            }
        }

        [Fact]
        public void Aliases_follow_their_groups()
        {
            var groups = new InMemoryUniqueEntityRepository<ConsumableGroup>();
            var g1 = new ConsumableGroup(1, 1, "45A", new InMemoryUniqueEntityRepository<Consumable>());
            groups.AddOrUpdate(g1);
            groups.AddOrUpdate(new ConsumableGroup(2, 1, "65A", new InMemoryUniqueEntityRepository<Consumable>()));
            using (var aliases = new ConsumableGroupAliasRepository(groups))
            {
                // One alias is given, for group 1, yet the count is 2, so a default alias is made
                // for group 2, the group that has none.
                aliases.GenerateDefaults(new List<ConsumableGroupAlias>
                {
                    new ConsumableGroupAlias(5, 1, "45A set", "u1", false, 12, 3000, new ConsumableGroup(g1))
                });
                Assert.Equal(2, aliases.Count);
                var kept = aliases.GetById(5);
                // The kept alias points at the repository's g1 instance, not the copy passed in,
                // while its pierce count and cut time are kept.
                Assert.Same(g1, kept.AliasedGroup);
                Assert.Equal(12, kept.PierceCount);
                Assert.Equal(3000, kept.CutTimeMs);

                var renewed = new ConsumableGroup(g1);
                groups.AddOrUpdate(renewed);
                Assert.Same(renewed, aliases.GetById(5).AliasedGroup);

                // Removing group 1 removes alias 5, and the remaining default alias carries its
                // group's name "65A".
                groups.RemoveById(1);

                Assert.Equal("65A", aliases.Entities.Items.Single().Name);
            }
        }

        [Fact]
        public void Usage_log_appends_to_one_json_file_per_alias()
        {
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + "/";
            try
            {
                // Observable.Never supplies no timed ticks, so files are written only by the
                // explicit SyncUsageLogFiles calls.
                var logger = new ConsumableGroupUsageLogger(root, Observable.Never<long>());
                for (int i = 1; i <= 2; ++i)
                {
                    var entry = new ConsumableUsageEntry(i, 1, new DateTime(2024, 1, 1), new DateTime(2024, 1, 2));
                    logger.Execute(new LogConsumableUsageCommand(new[] { new ConsumableUsageLogEntry(3, 7, entry) }));
                    logger.SyncUsageLogFiles();
                }

                // The entry was logged with 3 and 7, which places it in folder p3 and file
                // a7_entries.json. Ids 1 and 2 both being present shows the second sync appended
                // to the file instead of replacing it.
                var doc = JObject.Parse(File.ReadAllText(Path.Combine(root, "p3", "a7_entries.json")));
                Assert.Equal(new[] { 1, 2 }, doc["Entries"].Select(x => (int)x["Usage"]["Id"]));
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }
    }
}
