/*
 * Wraps a resource list so that view resources are added and read back typed.
 */
namespace BELTETRA.Pdf3D.SceneGraph
{
    /// <summary>
    /// Content of a 3D artwork.
    /// </summary>
    public class ViewResourceList : ResourceList
    {
        public void AddViewResource(ViewResource r) { AddResource(r); }
        public new ViewResource this[int index]
        {
            // The as cast yields null when the base entry is not a ViewResource.
            get { return base[index] as ViewResource; }
            set { base[index] = value; }
        }
    }
}
