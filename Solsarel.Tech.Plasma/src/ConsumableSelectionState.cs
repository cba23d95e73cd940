/*
 * Holds one selection of plasma cutting parameters (material, thickness, consumable group, plasma
 * and shield gas, process, quality, cut setting, linear units and edge-detect setting) and
 * converts it to and from a JSON object with one property per selection. ReadJson loads the
 * object, reads each value by its property name through JsonHelpers and passes them to the
 * constructor, and WriteJson emits the same names. Adding a selection means changing the
 * properties, the constructor, ReadJson and WriteJson together.
 */
using System;

using Solsarel.Core;
using Solsarel.Core.Units;
using Newtonsoft.Json;

namespace Solsarel.Tech.Plasma
{
    /// <summary>
    /// The attribute makes Newtonsoft.Json use this converter for the type even when no converter
    /// is registered in the serializer settings.
    /// </summary>
    [JsonConverter(typeof(ConsumableSelectionStateJsonConverter))]
    public class ConsumableSelectionState
    {
        /// <summary>
        /// With internal setters, code outside this assembly can read the selections but can set
        /// them only through the constructor.
        /// </summary>
        public Material ActiveMaterial { get; internal set; }
        public MaterialThicknessWrapper ActiveThickness { get; internal set; }
        public ConsumableGroupAlias ActiveConsumableGroup { get; internal set; }
        public Gas ActivePlasmaGas { get; internal set; }
        public Gas ActiveShieldGas { get; internal set; }
        public PlasmaProcess ActiveProcess { get; internal set; }
        public PlasmaQualityWrapper ActiveQuality { get; internal set; }
        public CutSetting ActiveCutSetting { get; internal set; }
        public UnitDetail ActiveLinearUnits { get; internal set; }
        public ThcEdgeDetectSetting ActiveEdgeSetting { get; internal set; }

        /// <summary>
        /// Every parameter defaults to null, so a call with no arguments gives an empty selection;
        /// values are stored unchecked, and ReadJson depends on this parameter order.
        /// </summary>
        public ConsumableSelectionState(
            Material material = null,
            MaterialThicknessWrapper thickness = null,
            ConsumableGroupAlias consumableGroup = null,
            Gas plasmaGas = null,
            Gas shieldGas = null,
            PlasmaProcess process = null,
            PlasmaQualityWrapper quality = null,
            CutSetting cutSetting = null,
            UnitDetail units = null,
            ThcEdgeDetectSetting activeEdgeSetting = null)
        {
            ActiveMaterial = material;
            ActiveThickness = thickness;
            ActiveConsumableGroup = consumableGroup;
            ActivePlasmaGas = plasmaGas;
            ActiveShieldGas = shieldGas;
            ActiveProcess = process;
            ActiveQuality = quality;
            ActiveCutSetting = cutSetting;
            ActiveLinearUnits = units;
            ActiveEdgeSetting = activeEdgeSetting;
        }
    }

    public class ConsumableSelectionStateJsonConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            // Only the exact type matches, not derived types.
            return objectType == typeof(ConsumableSelectionState);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Loading the whole object into a JObject lets the properties be looked up by name,
            // whatever order they appear in.
            Newtonsoft.Json.Linq.JObject obj = Newtonsoft.Json.Linq.JObject.Load(reader);

            // JSON keys come from nameof, so renaming a property changes its key and JSON written
            // under the old name no longer maps to it.
            Material material = JsonHelpers.ReadProperty<Material>(obj, nameof(ConsumableSelectionState.ActiveMaterial));
            MaterialThicknessWrapper thickness = JsonHelpers.ReadProperty<MaterialThicknessWrapper>(obj, nameof(ConsumableSelectionState.ActiveThickness));
            ConsumableGroupAlias consumable = JsonHelpers.ReadProperty<ConsumableGroupAlias>(obj, nameof(ConsumableSelectionState.ActiveConsumableGroup));
            Gas plasmaGas = JsonHelpers.ReadProperty<Gas>(obj, nameof(ConsumableSelectionState.ActivePlasmaGas));
            Gas shieldGas = JsonHelpers.ReadProperty<Gas>(obj, nameof(ConsumableSelectionState.ActiveShieldGas));
            PlasmaProcess process = JsonHelpers.ReadProperty<PlasmaProcess>(obj, nameof(ConsumableSelectionState.ActiveProcess));
            PlasmaQualityWrapper quality = JsonHelpers.ReadProperty<PlasmaQualityWrapper>(obj, nameof(ConsumableSelectionState.ActiveQuality));
            CutSetting cutSetting = JsonHelpers.ReadProperty<CutSetting>(obj, nameof(ConsumableSelectionState.ActiveCutSetting));
            UnitDetail activeLinearUnits = JsonHelpers.ReadProperty<UnitDetail>(obj, nameof(ConsumableSelectionState.ActiveLinearUnits));
            ThcEdgeDetectSetting activeEdgeSetting = JsonHelpers.ReadProperty<ThcEdgeDetectSetting>(obj, nameof(ConsumableSelectionState.ActiveEdgeSetting));

            // Arguments must follow the constructor's order; both gases share the Gas type, so
            // swapping plasma and shield gas would still compile.
            return new ConsumableSelectionState(material, thickness, consumable, plasmaGas, shieldGas, process, quality, cutSetting, activeLinearUnits, activeEdgeSetting);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // If value is null or another type, the cast yields null and the method returns before
            // writing any token.
            ConsumableSelectionState state = value as ConsumableSelectionState;
            if (state == null) return;

            // Keys match the names ReadJson looks up; their order matters only for how the output
            // reads, since reading goes by name.
            writer.WriteStartObject();
            JsonHelpers.WriteProperty(writer, nameof(ConsumableSelectionState.ActiveMaterial), state.ActiveMaterial, serializer);
            JsonHelpers.WriteProperty(writer, nameof(ConsumableSelectionState.ActiveThickness), state.ActiveThickness, serializer);
            JsonHelpers.WriteProperty(writer, nameof(ConsumableSelectionState.ActiveConsumableGroup), state.ActiveConsumableGroup, serializer);
            JsonHelpers.WriteProperty(writer, nameof(ConsumableSelectionState.ActivePlasmaGas), state.ActivePlasmaGas, serializer);
            JsonHelpers.WriteProperty(writer, nameof(ConsumableSelectionState.ActiveShieldGas), state.ActiveShieldGas, serializer);
            JsonHelpers.WriteProperty(writer, nameof(ConsumableSelectionState.ActiveProcess), state.ActiveProcess, serializer);
            JsonHelpers.WriteProperty(writer, nameof(ConsumableSelectionState.ActiveQuality), state.ActiveQuality, serializer);
            JsonHelpers.WriteProperty(writer, nameof(ConsumableSelectionState.ActiveCutSetting), state.ActiveCutSetting, serializer);
            JsonHelpers.WriteProperty(writer, nameof(ConsumableSelectionState.ActiveLinearUnits), state.ActiveLinearUnits, serializer);
            JsonHelpers.WriteProperty(writer, nameof(ConsumableSelectionState.ActiveEdgeSetting), state.ActiveEdgeSetting, serializer);
            writer.WriteEndObject();
        }
    }
}
