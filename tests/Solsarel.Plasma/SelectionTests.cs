/*
 * Tests two plasma selection types: CutSettingSelectionVm raises PropertyChanged only when
 * SelectedProcess really changes, and ConsumableSelectionState survives a Json.NET round trip with
 * its material, thickness, consumable group and quality, leaving unset choices null.
 */
using System.Collections.Generic;
using DynamicData;
using Newtonsoft.Json;
using Solsarel.Tech.Plasma;
using Solsarel.Tech.Plasma.Gui.Selection;
using Xunit;

namespace Solsarel.Plasma.Tests
{
    public class SelectionTests
    {
        [Fact]
        public void A_view_model_announces_a_new_selection_but_not_a_repeated_one()
        {
            // The view model is built over read-only observable views of DynamicData source lists;
            // the quality list is left empty because only the process is selected.
            var processes = new SourceList<PlasmaProcess>();
            var p45 = new PlasmaProcess(1, "45A");
            processes.AddRange(new[] { p45, new PlasmaProcess(2, "65A") });
            var vm = new CutSettingSelectionVm("Cut", "Process", "Quality", processes.AsObservableList(),
                new SourceList<PlasmaQualityWrapper>().AsObservableList());
            var changed = new List<string>();
            vm.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            vm.SelectedProcess = p45;
            // The same instance assigned again must raise nothing, so exactly one notification is
            // expected.
            vm.SelectedProcess = p45;

            Assert.Equal(new[] { nameof(CutSettingSelectionVm.SelectedProcess) }, changed);
        }

        [Fact]
        public void A_saved_selection_reads_back_with_its_choices()
        {
            // The group only needs a name here; its in-memory repository stays empty.
            var group = new ConsumableGroup(4, 1, "45A mild steel", new Solsarel.Core.Unique.InMemoryUniqueEntityRepository<Consumable>());
            var state = new ConsumableSelectionState(
                new Material(2, "Stainless steel"), new MaterialThicknessWrapper(6, "6 mm"),
                new ConsumableGroupAlias(3, 1, "45A set", "u3", false, 12, 3000, group),
                quality: new PlasmaQualityWrapper(2, "Fine"));

            var read = JsonConvert.DeserializeObject<ConsumableSelectionState>(JsonConvert.SerializeObject(state));

            Assert.Equal("Stainless steel", read.ActiveMaterial.Name);
            Assert.Equal(6, read.ActiveThickness.Thickness);
            // The alias carries its group through serialization, so the group's name reads back
            // through AliasedGroup.
            Assert.Equal("45A mild steel", read.ActiveConsumableGroup.AliasedGroup.Name);
            Assert.Equal("Fine", read.ActiveQuality.DisplayValue);
            // No plasma gas was given to the constructor, so it must read back as null.
            Assert.Null(read.ActivePlasmaGas);
        }
    }
}
