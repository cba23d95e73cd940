/*
 * Renders trace payloads as text for the base Tracer, keeping command and tool entries short by
 * using type names instead of full ToString output.
 */
using System;
using System.Linq;
using Synevan;
using Synevan.Shared.Trace;
using SolviVia.Drawing.Commands;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Tools;

namespace SolviVia.GUI.Services
{
    public class G3Tracer : Tracer
    {
        public G3Tracer(AppContext appContext) : base(appContext, null) { }

        protected override string DumpObject(object data)
        {
            if (data == null) return "NULL";

            if (data is string str) return str;
            if (data is Exception ex) return ex.Dump();
            // For example, a composite holding commands of types A and B prints its own type name
            // followed by "(A B)".
            if (data is CompositeCommand cmd) return data.GetType().Name + " (" + string.Join(" ", cmd.Commands.Select(j => j.GetType().Name)) + ")";
            if (data is ICommand || data is ITool) return data.GetType().Name;
            return data.ToString();
        }
    }
}
