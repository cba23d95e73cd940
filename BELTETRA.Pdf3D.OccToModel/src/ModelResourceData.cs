/*
 * Holds the mesh resources built for a model, keyed by their source shape, and the model's center,
 * which starts at the origin until a builder sets it.
 */
using System.Collections.Generic;
using VelreNex;
using BELTETRA.Pdf3D.SceneGraph;
namespace BELTETRA.Pdf3D.OccToModel
{
    public class ModelResourceData
    {
        public ModelResourceData()
        {
            Dictionary = new Dictionary<OCTopoDS_Shape, ModelResource>();
            CenterOfModel = new OCgp_Pnt(0.0, 0.0, 0.0);
        }
        public Dictionary<OCTopoDS_Shape, ModelResource> Dictionary { get; set; }
        public OCgp_Pnt CenterOfModel {get;set;}
    }
}
