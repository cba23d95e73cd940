namespace Synevan.Shared
{
    public partial class SimpleServiceLocator
    {
        /// <summary>
        /// Drops the child container made for the object (e.g. a closed stage), so its services
        /// can be collected; a later Resolve for the object makes a new one.
        /// </summary>
        public void RemoveChild(object child)
        {
            lock (_children)
            {
                _children.Remove(child);
            }
        }
    }
}
