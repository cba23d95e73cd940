/*
 * Links the visual edges, faces and vertices of interactive shapes to matching elements of other
 * shapes. Each element is compared only with registered elements of its exact runtime type. Links
 * are stored both ways in the elements' Partners lists, so queries read those lists directly.
 * Remove undoes Add by unlinking each element and dropping it from the registry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolviVia.Drawing.Visuals;

namespace SolviVia.Drawing.Controllers {
    internal class PartnerMap {
        public void Add(IInteractiveShapeVisual shape) {

            // Pairs the new element with every earlier element in its list, both ways, then
            // registers it, so elements of the same shape are also compared with each other.
            Action<VisualElement, List<VisualElement>> Relate = (element, map) => {
                foreach (var item in map) {
                    if (item.Topo.IsPartner(element.Topo)) {
                        item.Partners.Add(element);
                        element.Partners.Add(item);
                    }
                }
                map.Add(element);
                };

            foreach (var edge in shape.Edges) {
                // The lookup uses the exact runtime type, so a type other than the three keys
                // below throws KeyNotFoundException.
                Relate(edge, _map[edge.GetType()]);
            }

            foreach (var face in shape.Faces) {
                Relate(face, _map[face.GetType()]);
            }

            foreach (var vertex in shape.Vertices) {
                Relate(vertex, _map[vertex.GetType()]);
            }
        }

        public void Remove(IInteractiveShapeVisual shape) {
            Action<VisualElement, List<VisualElement>> Relate = (element, map) => {
                // This loop enumerates the element's own Partners while editing the other
                // elements' lists; removing the element from its own list here would change the
                // collection being enumerated and throw.
                foreach (var item in element.Partners) {
                    if (item != element) // remove self is problematic!
                        item.Partners.Remove(element);
                }
                map.Remove(element);
            };

            foreach (var edge in shape.Edges) {
                Relate(edge, _map[edge.GetType()]);
            }

            foreach (var face in shape.Faces) {
                Relate(face, _map[face.GetType()]);
            }

            foreach (var vertex in shape.Vertices) {
                Relate(vertex, _map[vertex.GetType()]);
            }
        }

        Dictionary<Type, List<VisualElement>> _map = new Dictionary<Type, List<VisualElement>>()
            {
                { typeof(VisualEdge), new List<VisualElement>() },
                { typeof(VisualFace), new List<VisualElement>() },
                { typeof(VisualVertex), new List<VisualElement>() }
            };

        public IEnumerable<VisualElement> FindPartners(VisualElement element) {
            // Copies the list and appends the element, so the result is never empty and callers
            // cannot alter the stored Partners.
            var res = element.Partners.ToList();
            res.Add(element);
            return res;
        }

        class ElementPartnerMap : Dictionary<VisualElement, List<VisualElement>> { }

        internal bool IsPartner(VisualElement element1, VisualElement element2) {
            return element1.Partners.Contains(element2);
        }
    }
}
