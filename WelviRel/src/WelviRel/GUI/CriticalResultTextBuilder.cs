/*
 * Builds a one-line summary of a stage's critical results. ToString returns empty text when the
 * stage has none, and returns every key/value pair when the detail view is set. Otherwise it
 * chooses fields by analysis type: named critical values, maxima of displacement variables, or
 * pore pressure extremes. Fields collects name, value and unit entries and joins them with " | ".
 * It formats doubles through CriticalValueFormat and converts implicitly to string, so the switch
 * can return it directly.
 */
#region

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Synevan.App;
using Synevan.Data;
using Synevan.GUI;
using Synevan.Localize;
using static Synevan.Localize.Resources.Anl;

#endregion

namespace WelviRel.GUI
{
    /// <summary>
    /// The text is rebuilt on every ToString call from the stage and the current critical view
    /// setting.
    /// </summary>
    public class CriticalResultTextBuilder
    {
        private readonly SynevanProject _project;
        private readonly Stage _stage;

        public CriticalResultTextBuilder(SynevanProject project, Stage stage)
        {
            _project = project;
            _stage = stage;
        }

        public override string ToString()
        {
            // A null stage, result or critical-result set, or an empty set, gives empty text
            // before any other member is read.
            if (_stage?.Result?.CriticalResults?.Count is null or 0) return string.Empty;
            var criticalResults = _stage.Result.CriticalResults;
            if (IsDetail) return Detail();
            switch (_stage.AnalysisType)
            {
                case EAnalysisType.Slope:
                    // Names missing from the critical results are left out of the text.
                    return Fields(Out_LoadMultiplier, Out_GravityMultiplier);
                case EAnalysisType.Mohr:
                    return Fields(Out_MaxStress);
                case EAnalysisType.SRM:
                    return Fields(Out_SRFactor);
                case EAnalysisType.MultiPointLoads:
                {
                    var fields = new Fields();
                    // Each block's Out_Displacements set is searched for a variable with this
                    // name; a block without that set or variable adds nothing.
                    var adj = "|u|";
                    var v1 = GetVariable(EResType.Solid, Out_Displacements, adj);
                    if (v1 is not null) fields.Add(Out_Solids + " Max " + adj, v1.Values.Max(), v1.Units);
                    v1 = GetVariable(EResType.Truss, Out_Displacements, adj);
                    if (v1 is not null) fields.Add(Out_Structs + " Max " + adj, v1.Values.Max(), v1.Units);
                    // Merge appends the load and gravity multipliers after the displacement
                    // maxima.
                    fields.Merge(Fields(Out_LoadMultiplier, Out_GravityMultiplier));
                    return fields;
                }
                case EAnalysisType.Uplift:
                case EAnalysisType.Head:
                {
                    var fields = new Fields();
                    var adj = "|u|";
                    var v1 = GetVariable(EResType.Solid, Out_Displacements, adj);
                    if (v1 is not null) fields.Add(Out_Solids + " Max " + adj, v1.Values.Max(), v1.Units);
                    v1 = GetVariable(EResType.Truss, Out_Displacements, adj);
                    if (v1 is not null) fields.Add(Out_Structs + " Max " + adj, v1.Values.Max(), v1.Units);
                    return fields;
                }
                case EAnalysisType.Seepage:
                {
                    var mExit = "γ′" + "[y]";
                    var fields = new Fields();
                    var v1 = GetVariable(EResType.Solid, Out_PorePressures, mExit);
                    if (v1 is not null)
                    {
                        // The unit is fixed to Unt_Weight rather than taken from the variable.
                        fields.Add("Max " + mExit, v1.Values.Max(), Unt_Weight);
                        fields.Add("Min " + mExit, v1.Values.Min(), Unt_Weight);
                    }

                    return fields;
                }
                default:
                    // Other analysis types fall back to the full key/value list.
                    return Detail();
            }
        }

        private ResultVariable GetVariable(EResType block, string setName, string variableName)
        {
            // Returns null when the block or the named result set is absent, and also when no
            // variable in the set carries the name.
            if (!_stage.Result.ContainsKey(block) || !_stage.Result[block].ResultSets.ContainsKey(setName))
                return null;
            return _stage.Result[block].ResultSets[setName].Variables.Values
                .FirstOrDefault(i => i.Name == variableName);
        }

        /// <summary>
        /// Entries are added in argument order with no unit, skipping names absent from
        /// CriticalResults.
        /// </summary>
        private Fields Fields(params string[] fieldNames)
        {
            var fields = new Fields();
            foreach (var fieldName in fieldNames)
            {
                var criticalResults = _stage.Result.CriticalResults;
                if (criticalResults.ContainsKey(fieldName))
                    fields.Add(fieldName, criticalResults[fieldName]);
            }

            return fields;
        }

        private string Detail()
        {
            var criticalResults = _stage.Result.CriticalResults;
            // Values print in their default string form, unlike Fields, which formats doubles.
            return string.Join(" | ", criticalResults.Select(kvp => kvp.Key + ": " + kvp.Value));
        }

        private bool IsDetail => SynevanAppContext.Current.CurrentSettings.CriticalView ==
                                 SynevanCustomSettings.CriticalViewMode.Detail;
    }

    /// <summary>
    /// Entries keep insertion order, and Add and Merge return the same instance so calls can be
    /// chained.
    /// </summary>
    internal class Fields
    {
        private List<Tuple<string, object, string>> _fields = new List<Tuple<string, object, string>>();

        public override string ToString()
        {
            if (_fields.Count == 0) return string.Empty;
            return string.Join(" | ", _fields.Select(i =>
            {
                // Doubles go through CriticalValueFormat and other values print as they are. A
                // unit is appended only when present, with surrounding parentheses and spaces
                // trimmed.
                var value = i.Item2 is double item2 ? item2.CriticalValueFormat() : i.Item2;
                var text = string.Format("{0}: {1}", i.Item1, value);
                if (i.Item3 != null) text += " " + i.Item3.Xtrim();
                return text;
            }));
        }

        public Fields Add(string name, object value, string unit = null)
        {
            _fields.Add(new Tuple<string, object, string>(name, value, unit));
            return this;
        }

        public Fields Merge(Fields value)
        {
            // Merging an instance into itself would add to the list while enumerating it, which
            // throws, so this case returns early.
            if (value == this) return this;
            foreach (var tuple in value._fields) _fields.Add(tuple);
            return this;
        }

        public static implicit operator string(Fields v)
        {
            return v.ToString();
        }
    }

    internal static class _Private
    {
        public static string CriticalValueFormat(this double number)
        {
            // Keeps four significant digits. For 123.456, log is 2.09 and exp is 3, so pow is 1000
            // and Round(0.123456, 4) * 1000 gives 123.5. For 0.0123456, exp is 2 and sign is -1,
            // so pow is 0.1 and the result is 0.01235.
            var log = Math.Log10(Math.Abs(number));
            var exp = Math.Ceiling(Math.Abs(log));
            // Magnitudes above 10^4 or below 10^-4 use scientific notation; for example, 123456
            // gives 1.235E+5. Zero has an infinite log and also lands here, giving 0.000E+0.
            if (exp > 4) return number.ToString("0.000E+0", CultureInfo.InvariantCulture);
            var sign = Math.Sign(log);
            const double numeratorBase = 10;
            // For numbers below 1 the exponent is reduced by one, so in both directions the scaled
            // value falls between 0.1 and 1 before rounding.
            var denominatorBase = exp - (sign > 0 ? 0 : 1);
            var pow = Math.Pow(numeratorBase, denominatorBase * sign);
            return (Math.Round(number / pow, 4) * pow).ToString(CultureInfo.InvariantCulture);
        }

        public static string Xtrim(this string value)
        {
            // Null input returns null.
            return value?.Trim('(', ')', ' ');
        }
    }
}
