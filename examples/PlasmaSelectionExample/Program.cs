/*
 * Builds small in-memory repositories and lists, wraps them in three selection view models, and
 * shows those view models through three WinForms views on one form. All the checks run in the
 * form's Shown handler. It prints what every combo holds, changes one selection in a combo and one
 * in a view model, prints both sides of each change, and closes the form. Closing the form lets
 * Application.Run return, after which the repositories are disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DynamicData;
using Solsarel.Core.Unique;
using Solsarel.Tech.Plasma;
using Solsarel.Tech.Plasma.Gui.Selection;
using Solsarel.Tech.Plasma.Gui.Selection.Winforms;

namespace PlasmaSelectionExample
{
    /// <summary>
    /// Hosts the three plasma selection views on a form over view models built from a few
    /// in-memory entities, prints what their combos hold, changes one selection in a combo and one
    /// in a view model, prints both sides of each, and exits.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// WinForms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        public static int Main()
        {
            var parts = new InMemoryUniqueEntityRepository<Consumable>();
            parts.AddOrUpdate(new Consumable(1, 1, "Nozzle 45A", "Acme", "Nozzle", "N-45"));
            parts.AddOrUpdate(new Consumable(2, 1, "Nozzle 65A", "Acme", "Nozzle", "N-65"));
            // Each repository is built over the one before it: groups over parts, and aliases over
            // groups.
            var groups = new ConsumableGroupRepository(parts);
            // Members gives each group a repository with one entry carrying the part's id; the
            // entry's text fields are left empty.
            groups.AddOrUpdate(new ConsumableGroup(1, 1, "45A mild steel", Members(1)));
            groups.AddOrUpdate(new ConsumableGroup(2, 1, "65A mild steel", Members(2)));
            var aliases = new ConsumableGroupAliasRepository(groups);
            aliases.GenerateDefaults(new List<ConsumableGroupAlias>());

            var materials = List(new Material(1, "Mild steel"), new Material(2, "Stainless steel"), new Material(3, "Aluminium"));
            var thicknesses = List(new MaterialThicknessWrapper(3, "3 mm"), new MaterialThicknessWrapper(6, "6 mm"), new MaterialThicknessWrapper(10, "10 mm"));
            var gases = List(new Gas(1, "Air"), new Gas(2, "O2"), new Gas(3, "N2"));
            var processes = List(new PlasmaProcess(1, "45A"), new PlasmaProcess(2, "65A"));
            var qualities = List(new PlasmaQualityWrapper(1, "Standard"), new PlasmaQualityWrapper(2, "Fine"));

            // Starts on Mild steel and on the second thickness, 6 mm.
            var materialVm = new MaterialSelectionVm("Material", materials, thicknesses)
            {
                SelectedMaterial = materials.Items.First(),
                SelectedThickness = thicknesses.Items.ElementAt(1)
            };
            // The one gas list serves both the plasma and the shield combo; the first gas is Air
            // and the last is N2.
            var consumableVm = new ConsumableSelectionVm("Consumables", aliases.Entities, gases, gases)
            {
                SelectedConsumableGroup = aliases.Entities.Items.First(),
                SelectedPlasmaGas = gases.Items.First(),
                SelectedShieldGas = gases.Items.Last()
            };
            // Starts on 45A and on the last quality, Fine.
            var cutVm = new CutSettingSelectionVm("Cut setting", "Process", "Quality", processes, qualities)
            {
                SelectedProcess = processes.Items.First(),
                SelectedQuality = qualities.Items.Last()
            };

            var form = new Form { Text = "Plasma selection", AutoSize = true };
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoSize = true };
            panel.Controls.Add(new MaterialSelectionView { ViewModel = materialVm });
            panel.Controls.Add(new ConsumableSelectionView { ViewModel = consumableVm });
            panel.Controls.Add(new CutSettingSelectionView { ViewModel = cutVm });
            form.Controls.Add(panel);

            form.Shown += (s, e) =>
            {
                // Let the change sets the views moved to the UI thread fill the combos first.
                Application.DoEvents();
                // The combos are found by control name anywhere on the form.
                foreach (var name in new[] { "cmbMaterial", "cmbThickness", "cmbConsumableGroup", "cmbPlasmaGas", "cmbShieldGas", "cmbProcess", "cmbQuality" })
                {
                    var combo = Combo(form, name);
                    // GetItemText gives the text each item shows in the combo, and Text gives the
                    // shown selection.
                    Console.WriteLine("{0}: [{1}] selected {2}", name,
                        string.Join(", ", combo.Items.Cast<object>().Select(combo.GetItemText)), combo.Text);
                }

                // Index 2 is the third item, so the combo should show Aluminium if it lists the
                // materials in their given order.
                Combo(form, "cmbMaterial").SelectedIndex = 2;
                Console.WriteLine("combo cmbMaterial set to {0}: view model SelectedMaterial is {1}",
                    Combo(form, "cmbMaterial").Text, materialVm.SelectedMaterial?.Name);

                // ElementAt(1) is the second process, 65A.
                cutVm.SelectedProcess = processes.Items.ElementAt(1);
                Console.WriteLine("view model SelectedProcess set to {0}: combo cmbProcess shows {1}",
                    cutVm.SelectedProcess.Name, Combo(form, "cmbProcess").Text);

                // Closing the form ends the message loop, so Application.Run below returns.
                form.Close();
            };
            Application.Run(form);
            // Disposed in reverse order of creation: the alias repository, built over the groups,
            // goes first.
            aliases.Dispose();
            groups.Dispose();
            return 0;
        }

        private static InMemoryUniqueEntityRepository<Consumable> Members(int partId)
        {
            var members = new InMemoryUniqueEntityRepository<Consumable>();
            members.AddOrUpdate(new Consumable(partId, 1, "", "", "", ""));
            return members;
        }

        /// <summary>
        /// The items go into a SourceList, which is returned as a read-only observable list.
        /// </summary>
        private static IObservableList<T> List<T>(params T[] items)
        {
            var list = new SourceList<T>();
            list.AddRange(items);
            return list.AsObservableList();
        }

        private static ComboBox Combo(Form form, string name)
        {
            // Single throws when no control, or more than one, has the name.
            return (ComboBox)form.Controls.Find(name, true).Single();
        }
    }
}
