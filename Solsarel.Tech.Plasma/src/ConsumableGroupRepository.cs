/*
 * Keeps a repository of consumable groups in step with the consumable repository it depends on. A
 * subscription to the consumable list removes deleted consumables, by Id, from every group's
 * members. After each change batch it re-points each group's members at the instances the
 * consumable repository currently holds. AddOrUpdate and AddCopy do the same re-pointing before
 * storing, which is how the Id-only placeholder members read from JSON get replaced by real
 * consumables. Dispose ends the subscription.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Solsarel.Core;
using Solsarel.Core.Unique;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
using DynamicData.Kernel;

namespace Solsarel.Tech.Plasma
{
    public class ConsumableGroupRepository : InMemoryUniqueEntityRepository<ConsumableGroup>, IDisposable
    {
        private readonly IUniqueEntityRepository<Consumable> consumableRepo_;
        private readonly IReadOnlyCollection<IUniqueEntityRepository> dependsList_;
        private readonly IDisposable cleanup_;
        private bool disposed_;

        public override IReadOnlyCollection<IUniqueEntityRepository> GetDependsOn()
        {
            return dependsList_;
        }

        public ConsumableGroupRepository(IUniqueEntityRepository<Consumable> consumableRepo)
        {
            // A null consumable repository throws ArgumentNullException before any subscription is
            // made.
            consumableRepo_ = consumableRepo ?? throw new ArgumentNullException();

            cleanup_ = consumableRepo_.Entities.Connect().Subscribe(cs =>
            {
                // Have to remove deleted consumables from the group lists
                foreach (var consumableChange in cs)
                {
                    // Changes are handled in order: a single remove carries its item in
                    // Item.Current, while RemoveRange and Clear list their removed items in Range.
                    // Other reasons only lead to the re-pointing pass below.
                    if (consumableChange.Reason == ListChangeReason.Remove)
                    {
                        foreach (var group in EntityList.Items)
                        {
                            if (group.GroupMembers != null)
                            {
                                group.GroupMembers.RemoveById(consumableChange.Item.Current.Id);
                            }
                        }
                    }
                    else if (consumableChange.Reason == ListChangeReason.RemoveRange || consumableChange.Reason == ListChangeReason.Clear)
                    {
                        foreach (var removed in consumableChange.Range)
                        {
                            foreach (var group in EntityList.Items)
                            {
                                if (group.GroupMembers != null)
                                {
                                    group.GroupMembers.RemoveById(removed.Id);
                                }
                            }
                        }
                    }
                }

                // Update all group references to their Consumable instances in case some have gone stale.
                foreach (var group in EntityList.Items)
                {
                    ResolveConsumables(group);
                }
            });

            // GetDependsOn reports only the consumable repository.
            dependsList_ = new ReadOnlyCollection<IUniqueEntityRepository>(
                new List<IUniqueEntityRepository>()
                {
                    consumableRepo_
                });
        }

        public override int AddOrUpdate(ConsumableGroup entity)
        {
            // Resolving before the base call means the stored group already refers to the
            // consumable repository's instances.
            ResolveConsumables(entity);
            return base.AddOrUpdate(entity);
        }

        public override int AddCopy(ConsumableGroup entity)
        {
            ResolveConsumables(entity);
            return base.AddCopy(entity);
        }

        /// <summary>
        /// For each member, looks up the consumable with the same Id. When the repository holds a
        /// different object for that Id, that object is passed to the group's AddOrUpdate in place
        /// of the member. Members whose Id is missing from the consumable repository, or that are
        /// already the stored instance, are left as they are. Indices run from Count - 1 down to 0
        /// and are read with ElementAt.
        /// </summary>
        private void ResolveConsumables(ConsumableGroup group)
        {
            if (group.GroupMembers == null)
            {
                return;
            }

            // Update the Consumable instances to ensure that they not stale
            for (int i = group.GroupMembers.Count - 1; i >= 0; --i)
            {
                var member = group.GroupMembers.Entities.Items.ElementAt(i);
                var tech = consumableRepo_.GetById(member.Id);

                if (tech != null && (object)tech != (object)member)
                {
                    group.GroupMembers.AddOrUpdate(tech);
                }
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposed_)
            {
                if (disposing)
                {
                    // Only the subscription is released; the stored groups and their member
                    // repositories are not touched.
                    cleanup_.Dispose();
                }

                disposed_ = true;
            }
        }

        #endregion
    }
}
