/*
 * Pairs one selected object of any type with a list of interactive geometry objects linked to it.
 * The object is fixed at construction, and callers fill the list through the returned reference.
 */
using System.Collections.Generic;
using VelreNex;

namespace BELTETRA.Utils
{
    public class SelectedObjectInfo
    {
        private object _selectedObject;
        private List<OCAIS_InteractiveObject> _selectedGeometry;

        public SelectedObjectInfo(object selectedObject)
        {
            _selectedObject = selectedObject;
            // The list is created here, so SelectedGeometry is never null and starts empty.
            _selectedGeometry = new List<OCAIS_InteractiveObject>();
        }

        public object SelectedObject
        {
            get { return _selectedObject; }
        }

        public List<OCAIS_InteractiveObject> SelectedGeometry
        {
            get { return _selectedGeometry; }
        }
    }
}
