/*
 * Decides whether a tool type may run by reading its filter attributes and checking each one
 * against the current selection and active stage. The checks run in a fixed order, and the first
 * one that fails returns false.
 */
using System;
using System.Linq;
using System.Reflection;
using VelreNex;
using Synevan;
using Synevan.Shared;
using Synevan.Shared.Extensions;
using SolviVia.Common.Extensions;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Extensions;
using SolviVia.Model.Features;
using SolviVia.Model.Interfaces;

namespace SolviVia.Drawing.Tools {
    
    public class SharedToolLogic {
        public static bool CanRun(Type type, IServiceLocator locator) {
            var ctx = locator.Resolve<AppContext>();

            bool selectionType(SelectMode m) => ctx.Selection.HasItem() && ctx.Selection.Any(s => s.Kind == m);

            var scopeAttr = type.GetCustomAttributes<ScopeFilterAttribute>().ToArray();
            // Passes if any one scope attribute matches the kind of some selected item, or if any
            // of them is Generic. A Solid scope matches Composition selections.
            if (scopeAttr.Length > 0) {
                var scopes = scopeAttr.Select(a => a.Scope).ToArray();
                if (!(
                    (scopes.IsSet(Scope.Face) && selectionType(SelectMode.Face)) ||
                    (scopes.IsSet(Scope.Edge) && selectionType(SelectMode.Edge)) ||
                    (scopes.IsSet(Scope.Vertex) && selectionType(SelectMode.Vertex)) ||
                    (scopes.IsSet(Scope.Solid) && selectionType(SelectMode.Composition)) ||
                    scopes.IsSet(Scope.Generic))) {
                    return false;
                }
            }

            if (type.GetCustomAttribute<HasSolidFilterAttribute>() != null) {
                // Returns at once, so the filters after it are never checked for such types.
                return locator.Resolve<IProjectManager>().ActiveStage.Shapes.Where(i => i.Topo.IsSolid()).Any();
            }

            if (type.GetCustomAttribute<ParentSolidFilterAttribute>() != null) {
                // With an empty selection, All is true and this check passes.
                if (!ctx.Selection.All(i => i.Shape.IsSolid())) {
                    return false;
                }
            }

            if (type.GetCustomAttribute<SubstanceFilterAttribute>() != null) {
                if (!ctx.Selection.All(i => i.Shape.FeaturesOf(i.Topo).Where(j => j is D3Substance).Any())) {
                    return false;
                }

            }
            
            if(type.GetCustomAttribute<ShellFilterAttribute>() != null) {
                // Gathers the vertices and edges of every shell feature in the stage; shell faces
                // are not included.
                var shells = locator.Resolve<IProjectManager>().ActiveStage.Shapes.SelectMany(i => i.Features).Where(i => i is D3Shell).Select(i => i.Topo).SelectMany(i => i.GetVertices().Cast<OCTopoDS_Shape>().ToList().AddedRange(i.GetEdges())).ToList();
                // Each selected topology must be identical to one of those shell vertices or
                // edges.
                if (!ctx.Selection.All(i => shells.Exists(j => j.IsIdentical(i.Topo)))) {
                    return false;
                }
            }

            return true;
        }
    }
}
