namespace SolviVia.NetRemoteClient.Remote {
    using System.Runtime.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShapeKind", Namespace="http://schemas.datacontract.org/2004/07/SolviVia.RemoteAPI.Contracts")]
    public enum ShapeKind : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vertex = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Edge = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Face = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Solid = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Scaling", Namespace="http://schemas.datacontract.org/2004/07/SolviVia.RemoteAPI.Contracts")]
    public enum Scaling : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unit = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Scheme1 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Scheme2 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Auto = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MaterialCategory", Namespace="http://schemas.datacontract.org/2004/07/SolviVia.RemoteAPI.Contracts")]
    public enum MaterialCategory : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Solids = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fluids = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Plates = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Connectors = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Geogrids = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Hinges = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PileRows = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NailRows = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Shells = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Panels = 10,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ParameterSet", Namespace="http://schemas.datacontract.org/2004/07/SolviVia.RemoteAPI.Contracts")]
    public enum ParameterSet : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        A = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        B = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Nonlinear = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GrahamHoulsby = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MembraneType", Namespace="http://schemas.datacontract.org/2004/07/SolviVia.RemoteAPI.Contracts")]
    public enum MembraneType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Gauss = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Upper = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zouain = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Morten = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Remote.IRemoteService")]
    public interface IRemoteService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/GetMaterialTypes", ReplyAction="http://tempuri.org/IRemoteService/GetMaterialTypesResponse")]
        string[] GetMaterialTypes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/OpenProject", ReplyAction="http://tempuri.org/IRemoteService/OpenProjectResponse")]
        void OpenProject(string file);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/SaveProject", ReplyAction="http://tempuri.org/IRemoteService/SaveProjectResponse")]
        void SaveProject(string file);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/GetResultViewCamera", ReplyAction="http://tempuri.org/IRemoteService/GetResultViewCameraResponse")]
        Camera GetResultViewCamera();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/SetResultViewCamera", ReplyAction="http://tempuri.org/IRemoteService/SetResultViewCameraResponse")]
        void SetResultViewCamera(Camera camera);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/CloseAnalysisDialog", ReplyAction="http://tempuri.org/IRemoteService/CloseAnalysisDialogResponse")]
        void CloseAnalysisDialog();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/Screenshot", ReplyAction="http://tempuri.org/IRemoteService/ScreenshotResponse")]
        void Screenshot(string fileToSave);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/RenderResult", ReplyAction="http://tempuri.org/IRemoteService/RenderResultResponse")]
        void RenderResult(RenderResultRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/SetDeformation", ReplyAction="http://tempuri.org/IRemoteService/SetDeformationResponse")]
        void SetDeformation(DeformationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/ClipResult", ReplyAction="http://tempuri.org/IRemoteService/ClipResultResponse")]
        void ClipResult(Axis plane);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/SliceResult", ReplyAction="http://tempuri.org/IRemoteService/SliceResultResponse")]
        void SliceResult(Axis plane);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/GetResultBound", ReplyAction="http://tempuri.org/IRemoteService/GetResultBoundResponse")]
        Box GetResultBound();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/ClearClipSlice", ReplyAction="http://tempuri.org/IRemoteService/ClearClipSliceResponse")]
        void ClearClipSlice();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/ZoomAll", ReplyAction="http://tempuri.org/IRemoteService/ZoomAllResponse")]
        void ZoomAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/Ping", ReplyAction="http://tempuri.org/IRemoteService/PingResponse")]
        bool Ping();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/GetMaterials", ReplyAction="http://tempuri.org/IRemoteService/GetMaterialsResponse")]
        Material[] GetMaterials();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/NewProject", ReplyAction="http://tempuri.org/IRemoteService/NewProjectResponse")]
        void NewProject(string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/Reset", ReplyAction="http://tempuri.org/IRemoteService/ResetResponse")]
        void Reset();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/CreateBox", ReplyAction="http://tempuri.org/IRemoteService/CreateBoxResponse")]
        Shape CreateBox(Axis axis, double width, double height, double depth);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/CreateVertex", ReplyAction="http://tempuri.org/IRemoteService/CreateVertexResponse")]
        Shape CreateVertex(XYZ location);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/CreateCylinder", ReplyAction="http://tempuri.org/IRemoteService/CreateCylinderResponse")]
        Shape CreateCylinder(Axis axis, double radius, double height);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/CreateRectangle", ReplyAction="http://tempuri.org/IRemoteService/CreateRectangleResponse")]
        Shape CreateRectangle(Axis axis, double width, double height);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/CreateNprism", ReplyAction="http://tempuri.org/IRemoteService/CreateNprismResponse")]
        Shape CreateNprism(Axis axis, int n, double radius, double height);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/CreateSphere", ReplyAction="http://tempuri.org/IRemoteService/CreateSphereResponse")]
        Shape CreateSphere(XYZ location, double radius);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/CreatePrism", ReplyAction="http://tempuri.org/IRemoteService/CreatePrismResponse")]
        Shape CreatePrism(Axis axis, XY[] pathData, double depth);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/CreatePolyline", ReplyAction="http://tempuri.org/IRemoteService/CreatePolylineResponse")]
        Shape[] CreatePolyline(XYZ[] points, bool close);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/CreateFeature", ReplyAction="http://tempuri.org/IRemoteService/CreateFeatureResponse")]
        void CreateFeature(Feature feature);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/CreateFeatures", ReplyAction="http://tempuri.org/IRemoteService/CreateFeaturesResponse")]
        void CreateFeatures(Feature[] features);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/CreateStandardFixities", ReplyAction="http://tempuri.org/IRemoteService/CreateStandardFixitiesResponse")]
        void CreateStandardFixities();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/Partition", ReplyAction="http://tempuri.org/IRemoteService/PartitionResponse")]
        Shape[] Partition(Shape[] shapes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/RunAnalysis", ReplyAction="http://tempuri.org/IRemoteService/RunAnalysisResponse")]
        AnalysisResult RunAnalysis();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/QueryAnalysisExecution", ReplyAction="http://tempuri.org/IRemoteService/QueryAnalysisExecutionResponse")]
        AnalysisExecution QueryAnalysisExecution();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/DeleteShape", ReplyAction="http://tempuri.org/IRemoteService/DeleteShapeResponse")]
        void DeleteShape(Shape shape);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/DeleteShapes", ReplyAction="http://tempuri.org/IRemoteService/DeleteShapesResponse")]
        void DeleteShapes(Shape[] shapes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/GetBound", ReplyAction="http://tempuri.org/IRemoteService/GetBoundResponse")]
        Box[] GetBound(Shape[] shapes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/Select", ReplyAction="http://tempuri.org/IRemoteService/SelectResponse")]
        Shape[] Select(Box[] boxes, ShapeKind level, SelectionMode mode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/DeleteInterior", ReplyAction="http://tempuri.org/IRemoteService/DeleteInteriorResponse")]
        void DeleteInterior(Shape shape);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/SetStageProperties", ReplyAction="http://tempuri.org/IRemoteService/SetStagePropertiesResponse")]
        void SetStageProperties(Property[] properties);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/GetStageProperties", ReplyAction="http://tempuri.org/IRemoteService/GetStagePropertiesResponse")]
        Property[] GetStageProperties();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/GetProjectProperties", ReplyAction="http://tempuri.org/IRemoteService/GetProjectPropertiesResponse")]
        Property[] GetProjectProperties();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/SetProjectProperties", ReplyAction="http://tempuri.org/IRemoteService/SetProjectPropertiesResponse")]
        void SetProjectProperties(Property[] properties);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/NewStage", ReplyAction="http://tempuri.org/IRemoteService/NewStageResponse")]
        Stage NewStage(string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/CurrentStage", ReplyAction="http://tempuri.org/IRemoteService/CurrentStageResponse")]
        Stage CurrentStage();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/DeleteStage", ReplyAction="http://tempuri.org/IRemoteService/DeleteStageResponse")]
        Stage DeleteStage();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/CloneStage", ReplyAction="http://tempuri.org/IRemoteService/CloneStageResponse")]
        Stage CloneStage();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/ListStages", ReplyAction="http://tempuri.org/IRemoteService/ListStagesResponse")]
        Stage[] ListStages();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/SelectStage", ReplyAction="http://tempuri.org/IRemoteService/SelectStageResponse")]
        void SelectStage(Stage stage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/GetFeatures", ReplyAction="http://tempuri.org/IRemoteService/GetFeaturesResponse")]
        Feature[] GetFeatures(Shape shape);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/DeleteFeature", ReplyAction="http://tempuri.org/IRemoteService/DeleteFeatureResponse")]
        void DeleteFeature(Feature feature);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/Repaint", ReplyAction="http://tempuri.org/IRemoteService/RepaintResponse")]
        void Repaint();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/GetMaterial", ReplyAction="http://tempuri.org/IRemoteService/GetMaterialResponse")]
        Material GetMaterial(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/CreateMaterial", ReplyAction="http://tempuri.org/IRemoteService/CreateMaterialResponse")]
        Material CreateMaterial(MaterialCategory category, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/DeleteMaterial", ReplyAction="http://tempuri.org/IRemoteService/DeleteMaterialResponse")]
        void DeleteMaterial(Material material);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/CloneMaterial", ReplyAction="http://tempuri.org/IRemoteService/CloneMaterialResponse")]
        Material CloneMaterial(Material material);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/SetMaterialProperties", ReplyAction="http://tempuri.org/IRemoteService/SetMaterialPropertiesResponse")]
        void SetMaterialProperties(Material material, Property[] properties);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRemoteService/GetMaterialProperties", ReplyAction="http://tempuri.org/IRemoteService/GetMaterialPropertiesResponse")]
        Property[] GetMaterialProperties(Material material);
    }
}
