// Generated-proxy form of the data contracts, SelectionMode and the client class that Reference1.cs names.
namespace SolviVia.NetRemoteClient.Remote {
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Camera", Namespace="http://schemas.datacontract.org/2004/07/SolviVia.RemoteAPI.Contracts")]
    [System.SerializableAttribute()]
    public partial class Camera : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RenderResultRequest", Namespace="http://schemas.datacontract.org/2004/07/SolviVia.RemoteAPI.Contracts")]
    [System.SerializableAttribute()]
    public partial class RenderResultRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeformationRequest", Namespace="http://schemas.datacontract.org/2004/07/SolviVia.RemoteAPI.Contracts")]
    [System.SerializableAttribute()]
    public partial class DeformationRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Axis", Namespace="http://schemas.datacontract.org/2004/07/SolviVia.RemoteAPI.Contracts")]
    [System.SerializableAttribute()]
    public partial class Axis : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Box", Namespace="http://schemas.datacontract.org/2004/07/SolviVia.RemoteAPI.Contracts")]
    [System.SerializableAttribute()]
    public partial class Box : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Material", Namespace="http://schemas.datacontract.org/2004/07/SolviVia.RemoteAPI.Contracts")]
    [System.SerializableAttribute()]
    public partial class Material : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Shape", Namespace="http://schemas.datacontract.org/2004/07/SolviVia.RemoteAPI.Contracts")]
    [System.SerializableAttribute()]
    public partial class Shape : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="XYZ", Namespace="http://schemas.datacontract.org/2004/07/SolviVia.RemoteAPI.Contracts")]
    [System.SerializableAttribute()]
    public partial class XYZ : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="XY", Namespace="http://schemas.datacontract.org/2004/07/SolviVia.RemoteAPI.Contracts")]
    [System.SerializableAttribute()]
    public partial class XY : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Feature", Namespace="http://schemas.datacontract.org/2004/07/SolviVia.RemoteAPI.Contracts")]
    [System.SerializableAttribute()]
    public partial class Feature : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AnalysisResult", Namespace="http://schemas.datacontract.org/2004/07/SolviVia.RemoteAPI.Contracts")]
    [System.SerializableAttribute()]
    public partial class AnalysisResult : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AnalysisExecution", Namespace="http://schemas.datacontract.org/2004/07/SolviVia.RemoteAPI.Contracts")]
    [System.SerializableAttribute()]
    public partial class AnalysisExecution : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Property", Namespace="http://schemas.datacontract.org/2004/07/SolviVia.RemoteAPI.Contracts")]
    [System.SerializableAttribute()]
    public partial class Property : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Stage", Namespace="http://schemas.datacontract.org/2004/07/SolviVia.RemoteAPI.Contracts")]
    [System.SerializableAttribute()]
    public partial class Stage : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectionMode", Namespace="http://schemas.datacontract.org/2004/07/SolviVia.RemoteAPI.Contracts")]
    public enum SelectionMode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Full = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Inner = 1,
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class RemoteServiceClient : System.ServiceModel.ClientBase<SolviVia.NetRemoteClient.Remote.IRemoteService>, SolviVia.NetRemoteClient.Remote.IRemoteService {
        
        public RemoteServiceClient() {
        }
        
        public RemoteServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string[] GetMaterialTypes() {
            return base.Channel.GetMaterialTypes();
        }
        
        public void OpenProject(string file) {
            base.Channel.OpenProject(file);
        }
        
        public void SaveProject(string file) {
            base.Channel.SaveProject(file);
        }
        
        public Camera GetResultViewCamera() {
            return base.Channel.GetResultViewCamera();
        }
        
        public void SetResultViewCamera(Camera camera) {
            base.Channel.SetResultViewCamera(camera);
        }
        
        public void CloseAnalysisDialog() {
            base.Channel.CloseAnalysisDialog();
        }
        
        public void Screenshot(string fileToSave) {
            base.Channel.Screenshot(fileToSave);
        }
        
        public void RenderResult(RenderResultRequest request) {
            base.Channel.RenderResult(request);
        }
        
        public void SetDeformation(DeformationRequest request) {
            base.Channel.SetDeformation(request);
        }
        
        public void ClipResult(Axis plane) {
            base.Channel.ClipResult(plane);
        }
        
        public void SliceResult(Axis plane) {
            base.Channel.SliceResult(plane);
        }
        
        public Box GetResultBound() {
            return base.Channel.GetResultBound();
        }
        
        public void ClearClipSlice() {
            base.Channel.ClearClipSlice();
        }
        
        public void ZoomAll() {
            base.Channel.ZoomAll();
        }
        
        public bool Ping() {
            return base.Channel.Ping();
        }
        
        public Material[] GetMaterials() {
            return base.Channel.GetMaterials();
        }
        
        public void NewProject(string name) {
            base.Channel.NewProject(name);
        }
        
        public void Reset() {
            base.Channel.Reset();
        }
        
        public Shape CreateBox(Axis axis, double width, double height, double depth) {
            return base.Channel.CreateBox(axis, width, height, depth);
        }
        
        public Shape CreateVertex(XYZ location) {
            return base.Channel.CreateVertex(location);
        }
        
        public Shape CreateCylinder(Axis axis, double radius, double height) {
            return base.Channel.CreateCylinder(axis, radius, height);
        }
        
        public Shape CreateRectangle(Axis axis, double width, double height) {
            return base.Channel.CreateRectangle(axis, width, height);
        }
        
        public Shape CreateNprism(Axis axis, int n, double radius, double height) {
            return base.Channel.CreateNprism(axis, n, radius, height);
        }
        
        public Shape CreateSphere(XYZ location, double radius) {
            return base.Channel.CreateSphere(location, radius);
        }
        
        public Shape CreatePrism(Axis axis, XY[] pathData, double depth) {
            return base.Channel.CreatePrism(axis, pathData, depth);
        }
        
        public Shape[] CreatePolyline(XYZ[] points, bool close) {
            return base.Channel.CreatePolyline(points, close);
        }
        
        public void CreateFeature(Feature feature) {
            base.Channel.CreateFeature(feature);
        }
        
        public void CreateFeatures(Feature[] features) {
            base.Channel.CreateFeatures(features);
        }
        
        public void CreateStandardFixities() {
            base.Channel.CreateStandardFixities();
        }
        
        public Shape[] Partition(Shape[] shapes) {
            return base.Channel.Partition(shapes);
        }
        
        public AnalysisResult RunAnalysis() {
            return base.Channel.RunAnalysis();
        }
        
        public AnalysisExecution QueryAnalysisExecution() {
            return base.Channel.QueryAnalysisExecution();
        }
        
        public void DeleteShape(Shape shape) {
            base.Channel.DeleteShape(shape);
        }
        
        public void DeleteShapes(Shape[] shapes) {
            base.Channel.DeleteShapes(shapes);
        }
        
        public Box[] GetBound(Shape[] shapes) {
            return base.Channel.GetBound(shapes);
        }
        
        public Shape[] Select(Box[] boxes, ShapeKind level, SelectionMode mode) {
            return base.Channel.Select(boxes, level, mode);
        }
        
        public void DeleteInterior(Shape shape) {
            base.Channel.DeleteInterior(shape);
        }
        
        public void SetStageProperties(Property[] properties) {
            base.Channel.SetStageProperties(properties);
        }
        
        public Property[] GetStageProperties() {
            return base.Channel.GetStageProperties();
        }
        
        public Property[] GetProjectProperties() {
            return base.Channel.GetProjectProperties();
        }
        
        public void SetProjectProperties(Property[] properties) {
            base.Channel.SetProjectProperties(properties);
        }
        
        public Stage NewStage(string name) {
            return base.Channel.NewStage(name);
        }
        
        public Stage CurrentStage() {
            return base.Channel.CurrentStage();
        }
        
        public Stage DeleteStage() {
            return base.Channel.DeleteStage();
        }
        
        public Stage CloneStage() {
            return base.Channel.CloneStage();
        }
        
        public Stage[] ListStages() {
            return base.Channel.ListStages();
        }
        
        public void SelectStage(Stage stage) {
            base.Channel.SelectStage(stage);
        }
        
        public Feature[] GetFeatures(Shape shape) {
            return base.Channel.GetFeatures(shape);
        }
        
        public void DeleteFeature(Feature feature) {
            base.Channel.DeleteFeature(feature);
        }
        
        public void Repaint() {
            base.Channel.Repaint();
        }
        
        public Material GetMaterial(int id) {
            return base.Channel.GetMaterial(id);
        }
        
        public Material CreateMaterial(MaterialCategory category, string name) {
            return base.Channel.CreateMaterial(category, name);
        }
        
        public void DeleteMaterial(Material material) {
            base.Channel.DeleteMaterial(material);
        }
        
        public Material CloneMaterial(Material material) {
            return base.Channel.CloneMaterial(material);
        }
        
        public void SetMaterialProperties(Material material, Property[] properties) {
            base.Channel.SetMaterialProperties(material, properties);
        }
        
        public Property[] GetMaterialProperties(Material material) {
            return base.Channel.GetMaterialProperties(material);
        }
    }
}
