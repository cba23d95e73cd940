/*
 * Keeps a store of consumable group aliases in step with a consumable group repository. Aliases
 * added through AddOrUpdate or AddCopy are first rebound to the group instance the repository
 * currently holds for their group Id. A subscription opened in the constructor removes aliases
 * whose group is removed or cleared, and after each change set it rebinds any alias that still
 * points at an outdated group object. GenerateDefaults adds the given aliases and then one alias
 * for each group that still has none. Disposing ends the subscription.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
using DynamicData;
using Solsarel.Core.Unique;
using Newtonsoft.Json;
using ReactiveUI;

namespace Solsarel.Tech.Plasma
{
public class ConsumableGroupAliasRepository: InMemoryUniqueEntityRepository<ConsumableGroupAlias>, IDisposable
{
    private readonly IUniqueEntityRepository<ConsumableGroup> consumableGroupRepo_;
    /// <summary>
    /// Returned by GetDependsOn; it holds only the group repository.
    /// </summary>
    private readonly IReadOnlyCollection<IUniqueEntityRepository> dependsList_;
    private readonly IDisposable cleanup_;

    public override IReadOnlyCollection<IUniqueEntityRepository> GetDependsOn() => dependsList_;
    private bool disposed_ = false;

    public ConsumableGroupAliasRepository(IUniqueEntityRepository<ConsumableGroup> consumableGroupRepo)
    {
        consumableGroupRepo_ = consumableGroupRepo ?? throw new ArgumentNullException();

        // Kept so Dispose can end the subscription; every change set from the group repository
        // runs this handler.
        cleanup_ = consumableGroupRepo_.Entities.Connect()
            .Subscribe(cs =>
            {
                foreach (var change in cs)
                {
                    // Adds and updates only need the rebinding pass below, so only removal reasons
                    // reach the pruning step.
                    if(change.Reason != ListChangeReason.Remove && change.Reason != ListChangeReason.RemoveRange && change.Reason != ListChangeReason.Clear) continue;
                    // A single Remove carries its item in Item, while RemoveRange and Clear list
                    // theirs in Range.
                    var removedIds = change.Reason == ListChangeReason.Remove
                        ? new[] { change.Item.Current.Id }
                        : change.Range.Select(r => r.Id).ToArray();

                    EntityList.Edit(innercache =>
                    {
                        // Collected with ToList before removing, so the cache is not changed while
                        // it is being enumerated; aliases with a null AliasedGroup are never
                        // pruned.
                        var g = innercache.Where( x => x.AliasedGroup != null && removedIds.Contains(x.AliasedGroup.Id)).ToList();
                        foreach (var t in g)
                            innercache.Remove(t);
                    });
                }
                // Runs after each change set, so when a group is replaced in the repository, every
                // alias that referred to it is replaced by a copy holding the new instance; the
                // ToList snapshot lets Replace change the list during the loop.
                foreach (var alias in EntityList.Items.ToList())
                {
                    var resolved = ResolveConsumableGroup(alias);
                    if (!ReferenceEquals(resolved, alias))
                        EntityList.Replace(alias, resolved);
                }
            });

        dependsList_ = new ReadOnlyCollection<IUniqueEntityRepository>(new List<IUniqueEntityRepository>
            {
                (IUniqueEntityRepository)consumableGroupRepo_
            });
    }

    public override int AddOrUpdate(ConsumableGroupAlias entity)
    {
        // Null input adds nothing and returns -1.
        if (entity == null) return -1;
        var cga = ResolveConsumableGroup(entity);
        return base.AddOrUpdate(cga);
    }

    public override int AddCopy(ConsumableGroupAlias entity)
    {
        if (entity == null) return -1;
        var cga = ResolveConsumableGroup(entity);
        return base.AddCopy(cga);
    }

    public void GenerateDefaults(List<ConsumableGroupAlias> cgaWithCounterValues)
    {
        // Add these in
        foreach (var cg in cgaWithCounterValues)
            AddOrUpdate(cg);

        // And fill remainder based on consumablegroups not in cgaWithCounterValues
        foreach (var cg in consumableGroupRepo_.Entities.Items)
        {
            var result = from alias in EntityList.Items
                where alias.AliasedGroup != null &&
                    alias.AliasedGroup.Id == cg.Id
                select alias;
            // A group with no alias gets one named after it, with zero ids, counters and cut time.
            if (result.FirstOrDefault() == null)
                AddOrUpdate(new ConsumableGroupAlias(0,0,cg.Name,cg,0,0.0d));
        }
    }

    private ConsumableGroupAlias ResolveConsumableGroup(ConsumableGroupAlias alias)
    {
        if (alias.AliasedGroup != null)
        {
            var rcg = consumableGroupRepo_.GetById(alias.AliasedGroup.Id);
            // If the group Id is not found, or the alias already holds that same instance, the
            // alias is returned unchanged; otherwise the copy keeps every field except the group.
            if (rcg != null && !ReferenceEquals(rcg, alias.AliasedGroup))
            {
                return new ConsumableGroupAlias(alias.Id, alias.Revision, alias.Name, alias.Uuid, alias.Finalized, alias.PierceCount, alias.CutTimeMs, rcg);
            }
        }
        return alias;
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        // The flag turns repeated calls into no-ops; the subscription is released only on the
        // disposing path.
        if (!disposed_)
        {
            if (disposing)
            {
                cleanup_.Dispose();
            }

            disposed_ = true;
        }
    }
    
}
}
