/*
 * Declares the WCF service contract a remote client uses to drive the program: projects and
 * stages, shape creation and selection, features, materials, analysis runs and result-view
 * control. Each method marked OperationContract becomes one remote operation, so its parameter and
 * return types must be serialisable by the service's serializer. Many operations take no project,
 * stage or view argument, so their effect depends on state the service keeps between calls, such
 * as which stage CurrentStage reports.
 */
using Synevan.Data;
using SolviVia.Common.Extensions;
using SolviVia.Model.Enums;

namespace SolviVia.RemoteAPI.Contracts
{
    [System.ServiceModel.ServiceContract]
    public interface IRemoteService
    {
        /// <summary>
        /// Takes no arguments and returns a bool, giving a client a cheap round trip to test the
        /// channel before other calls.
        /// </summary>
        [System.ServiceModel.OperationContract]
        bool Ping();

        [System.ServiceModel.OperationContract]
        Material[] GetMaterials();

        [System.ServiceModel.OperationContract]
        void NewProject(string name);

        [System.ServiceModel.OperationContract]
        void Reset();

        /// <summary>
        /// Each shape-building operation returns a Shape handle, which later calls such as
        /// Partition, Select, GetBound and DeleteShape accept back.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Shape CreateBox(Axis axis, double width, double height, double depth);

        [System.ServiceModel.OperationContract]
        Shape CreateVertex(XYZ location);

        [System.ServiceModel.OperationContract]
        Shape CreateCylinder(Axis axis, double radius, double height);

        [System.ServiceModel.OperationContract]
        Shape CreateRectangle(Axis axis, double width, double height);

        [System.ServiceModel.OperationContract]
        Shape CreateNprism(Axis axis, int n, double radius, double height);

        [System.ServiceModel.OperationContract]
        Shape CreateSphere(XYZ location, double radius);

        [System.ServiceModel.OperationContract]
        Shape CreatePrism(Axis axis, XY[] pathData, double depth);

        /// <summary>
        /// Returns an array rather than a single Shape, so one polyline call can yield several
        /// shapes.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Shape[] CreatePolyline(XYZ[] points, bool close);

        [System.ServiceModel.OperationContract]
        void CreateFeature(Feature feature);

        /// <summary>
        /// WCF needs unique operation names within a contract, so each batch form is a separately
        /// named method rather than an overload; DeleteShapes follows the same pattern.
        /// </summary>
        [System.ServiceModel.OperationContract]
        void CreateFeatures(Feature[] features);

        [System.ServiceModel.OperationContract]
        void CreateStandardFixities();

        [System.ServiceModel.OperationContract]
        Shape[] Partition(Shape[] shapes);

        /// <summary>
        /// RunAnalysis returns an AnalysisResult directly. QueryAnalysisExecution takes no
        /// argument, so it reports on execution state held by the service.
        /// </summary>
        [System.ServiceModel.OperationContract]
        AnalysisResult RunAnalysis();

        [System.ServiceModel.OperationContract]
        AnalysisExecution QueryAnalysisExecution();

        [System.ServiceModel.OperationContract]
        void DeleteShape(Shape shape);
        
        [System.ServiceModel.OperationContract]
        void DeleteShapes(Shape[] shapes);

        [System.ServiceModel.OperationContract]
        Box[] GetBound(Shape[] shapes);

        /// <summary>
        /// The mode argument is a SelectionMode, not a SelectMode, and ShapeKind sets the level of
        /// shape returned for the given boxes.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Shape[] Select(Box[] boxes, ShapeKind level, SelectionMode mode);

        [System.ServiceModel.OperationContract]
        void DeleteInterior(Shape shape);

        /// <summary>
        /// Stage and project properties travel as Property arrays. The stage variant takes no
        /// Stage, so it applies to whichever stage the service treats as current.
        /// </summary>
        [System.ServiceModel.OperationContract]
        void SetStageProperties(Property[] properties);

        [System.ServiceModel.OperationContract]
        Property[] GetStageProperties();

        [System.ServiceModel.OperationContract]
        Property[] GetProjectProperties();

        [System.ServiceModel.OperationContract]
        void SetProjectProperties(Property[] properties);

        [System.ServiceModel.OperationContract]
        Stage NewStage(string name);

        [System.ServiceModel.OperationContract]
        Stage CurrentStage();

        /// <summary>
        /// DeleteStage and CloneStage take no argument yet return a Stage, so which stage each acts
        /// on is decided by state held on the service side.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Stage DeleteStage();

        [System.ServiceModel.OperationContract]
        Stage CloneStage();

        [System.ServiceModel.OperationContract]
        Stage[] ListStages();

        [System.ServiceModel.OperationContract]
        void SelectStage(Stage stage);

        [System.ServiceModel.OperationContract]
        Feature[] GetFeatures(Shape shape);

        [System.ServiceModel.OperationContract]
        void DeleteFeature(Feature feature);

        [System.ServiceModel.OperationContract]
        void Repaint();

        // materials

        [System.ServiceModel.OperationContract]
        Material GetMaterial(int id);

        /// <summary>
        /// The new material's kind comes from MaterialCategory; GetMaterial, by contrast, looks a
        /// material up by int id.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Material CreateMaterial(MaterialCategory category, string name);

        [System.ServiceModel.OperationContract]
        void DeleteMaterial(Material material);

        [System.ServiceModel.OperationContract]
        Material CloneMaterial(Material material);

        /// <summary>
        /// Material properties are written and read as Property arrays against a Material handle
        /// passed back to the service.
        /// </summary>
        [System.ServiceModel.OperationContract]
        void SetMaterialProperties(Material material, Property[] properties);

        [System.ServiceModel.OperationContract]
        Property[] GetMaterialProperties(Material material);

        [System.ServiceModel.OperationContract]
        string[] GetMaterialTypes();

        // file operations

        [System.ServiceModel.OperationContract]
        void OpenProject(string file);

        [System.ServiceModel.OperationContract]
        void SaveProject(string file);

        // results

        [System.ServiceModel.OperationContract]
        Camera GetResultViewCamera();

        /// <summary>
        /// Pairs with GetResultViewCamera, so a client can save a camera and restore it later.
        /// </summary>
        [System.ServiceModel.OperationContract]
        void SetResultViewCamera(Camera camera);

        [System.ServiceModel.OperationContract]
        void CloseAnalysisDialog();


        [System.ServiceModel.OperationContract]
        void Screenshot(string fileToSave);

        [System.ServiceModel.OperationContract]
        void RenderResult(RenderResultRequest request);

        [System.ServiceModel.OperationContract]
        void SetDeformation(DeformationRequest request);

        /// <summary>
        /// ClipResult and SliceResult take an Axis as the plane; ClearClipSlice takes no argument
        /// and so acts on whatever the service has applied.
        /// </summary>
        [System.ServiceModel.OperationContract]
        void ClipResult(Axis plane);

        [System.ServiceModel.OperationContract]
        void SliceResult(Axis plane);

        [System.ServiceModel.OperationContract]
        Box GetResultBound();

        [System.ServiceModel.OperationContract]
        void ClearClipSlice();

        [System.ServiceModel.OperationContract]
        void ZoomAll();
    }
}
