/*
 * Keeps root nodes for a resource in the order they were added, with a pass count that both
 * constructors set to one.
 */
using System.Collections.Generic;

namespace BELTETRA.Pdf3D.SceneGraph
{
    public class ViewResource : Resource
    {
        List<Node> _rootNodeList = new List<Node>();

        public ViewResource(string name) : base(name)
        {
            ViewPassCount = 1;
        }
        public ViewResource()
        {
            ViewPassCount = 1;
        }
        public void AddRootNode(Node node)
        {
            _rootNodeList.Add(node);
        }
        /// <summary>
        /// Returns the internal list itself, so later AddRootNode calls show up through it.
        /// </summary>
        public IEnumerable<Node> RootNodes() { return _rootNodeList; }
        public int ViewPassCount { get; set; }
    }
}
