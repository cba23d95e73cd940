// Stand-in for the VTK renderer (Kitware.VTK, ActiViz .NET): the types and members SolviVia.Drawing calls,
// with no VTK behind them. Nothing is rendered, written or computed: setters are ignored, getters return
// empty values, New() makes a plain object.
using System;
using System.Drawing;

namespace Kitware.VTK
{
    public class vtkObjectEventArgs : EventArgs { }

    public class vtkObjectBase : IDisposable
    {
        public void Dispose() { }
    }

    public class vtkObject : vtkObjectBase
    {
        public delegate void vtkObjectEventHandler(vtkObject sender, vtkObjectEventArgs e);
        public event vtkObjectEventHandler ModifiedEvt;
        /// <summary>
        /// Does nothing here, so ModifiedEvt is never raised; in VTK, Modified bumps the object's
        /// modification time and fires the modified event to its observers.
        /// </summary>
        public virtual void Modified() { }
    }

    public class vtkAlgorithmOutput : vtkObject { }

    public class vtkAlgorithm : vtkObject
    {
        public void SetInputConnection(vtkAlgorithmOutput input) { }
        public vtkAlgorithmOutput GetOutputPort() => new vtkAlgorithmOutput();
        public void Update() { }
    }

    public class vtkDataObject : vtkObject
    {
        public vtkAlgorithmOutput GetProducerPort() => new vtkAlgorithmOutput();
    }

    public class vtkFieldData : vtkObject
    {
        public int AddArray(vtkAbstractArray array) => 0;
        public vtkDataArray GetArray(int index) => null;
    }

    public class vtkDataSetAttributes : vtkFieldData
    {
        public int SetActiveScalars(string name) => -1;
        public int SetScalars(vtkDataArray array) => -1;
    }

    public class vtkPointData : vtkDataSetAttributes { }
    public class vtkCellData : vtkDataSetAttributes { }

    public class vtkDataSet : vtkDataObject
    {
        /// <summary>
        /// Returns a new attribute object on each call, where VTK returns the dataset's own point
        /// data, so an array added through one result is not seen through the next.
        /// </summary>
        public vtkPointData GetPointData() => new vtkPointData();
        public vtkCellData GetCellData() => new vtkCellData();
        public double[] GetBounds() => new double[6];
    }

    public class vtkPointSet : vtkDataSet
    {
        public void SetPoints(vtkPoints points) { }
    }

    public class vtkPolyData : vtkPointSet { }

    public class vtkUnstructuredGrid : vtkPointSet
    {
        public static vtkUnstructuredGrid New() => new vtkUnstructuredGrid();
        public void SetCells(int type, vtkCellArray cells) { }
    }

    public class vtkImageData : vtkDataSet
    {
        public static vtkImageData FromImage(Image image) => new vtkImageData();
    }

    public class vtkPoints : vtkObject
    {
        public static vtkPoints New() => new vtkPoints();
        public int Allocate(long size, long ext) => 1;
        /// <summary>
        /// Always 0 here; VTK returns the id of the inserted point, counting 0, 1, 2 in insertion
        /// order.
        /// </summary>
        public long InsertNextPoint(double x, double y, double z) => 0;
    }

    public class vtkIdList : vtkObject
    {
        public void SetNumberOfIds(long number) { }
        public void SetId(long i, long id) { }
    }

    public class vtkCellArray : vtkObject
    {
        public static vtkCellArray New() => new vtkCellArray();
        public int Allocate(long size, long ext) => 1;
        /// <summary>
        /// Always 0 here, where VTK returns the id of the inserted cell, counting up from 0.
        /// </summary>
        public long InsertNextCell(vtkCell cell) => 0;
    }

    public class vtkAbstractArray : vtkObject
    {
        public int Allocate(long size, long ext) => 1;
        public void SetNumberOfTuples(long number) { }
        public long GetNumberOfTuples() => 0;
        public void SetNumberOfValues(long number) { }
        public void SetNumberOfComponents(int number) { }
        public void SetName(string name) { }
        public string GetName() => null;
    }

    public class vtkDataArray : vtkAbstractArray
    {
        public void SetTuple3(long i, double x, double y, double z) { }
        public double GetTuple1(long i) => 0;
    }

    public class vtkDoubleArray : vtkDataArray
    {
        public static vtkDoubleArray New() => new vtkDoubleArray();
        public void SetValue(long id, double value) { }
    }

    public class vtkFloatArray : vtkDataArray
    {
        public static vtkFloatArray New() => new vtkFloatArray();
        public long InsertNextValue(float value) => 0;
    }

    public class vtkStringArray : vtkAbstractArray
    {
        public static vtkStringArray New() => new vtkStringArray();
        public void SetValue(long id, string value) { }
    }

    public class vtkCell : vtkObject
    {
        public vtkIdList GetPointIds() => new vtkIdList();
    }

    public class vtkLine : vtkCell { public static vtkLine New() => new vtkLine(); }
    public class vtkTriangle : vtkCell { public static vtkTriangle New() => new vtkTriangle(); }
    public class vtkTetra : vtkCell { public static vtkTetra New() => new vtkTetra(); }

    public class vtkProp : vtkObject { }

    public class vtkProp3D : vtkProp { }

    public class vtkActor : vtkProp3D
    {
        public static vtkActor New() => new vtkActor();
        public void SetMapper(vtkMapper mapper) { }
        public vtkProperty GetProperty() => new vtkProperty();
    }

    public class vtkActor2D : vtkProp
    {
        public static vtkActor2D New() => new vtkActor2D();
        public void SetMapper(vtkMapper2D mapper) { }
        public void SetPosition(double x, double y) { }
        public void SetDragable(int dragable) { }
    }

    public class vtkProperty : vtkObject
    {
        public void SetColor(double r, double g, double b) { }
        public void SetEdgeColor(double r, double g, double b) { }
        public void SetEdgeVisibility(int visibility) { }
        public void SetDiffuse(double value) { }
        public void SetAmbient(double value) { }
        public void SetLineWidth(float width) { }
        public void SetRepresentationToWireframe() { }
    }

    public class vtkTextProperty : vtkObject
    {
        public void SetColor(double r, double g, double b) { }
    }

    public class vtkCamera : vtkObject
    {
        public int GetParallelProjection() => 0;
        public void ParallelProjectionOn() { }
        public void ParallelProjectionOff() { }
        public double GetParallelScale() => 0;
        public void SetParallelScale(double scale) { }
        public double GetDistance() => 0;
        public void SetDistance(double distance) { }
        public double GetViewAngle() => 0;
        public void SetViewAngle(double angle) { }
        public double[] GetFocalPoint() => new double[3];
        public void SetFocalPoint(double x, double y, double z) { }
        public double[] GetPosition() => new double[3];
        public void SetPosition(double x, double y, double z) { }
        public double[] GetViewUp() => new double[3];
        public void SetViewUp(double x, double y, double z) { }
        public double[] GetClippingRange() => new double[2];
    }

    public class vtkImplicitFunction : vtkObject { }

    public class vtkPlane : vtkImplicitFunction
    {
        public void SetOrigin(double x, double y, double z) { }
        public void SetNormal(double x, double y, double z) { }
    }

    public class vtkScalarsToColors : vtkObject { }

    public class vtkLookupTable : vtkScalarsToColors
    {
        public static vtkLookupTable New() => new vtkLookupTable();
        public void SetNumberOfTableValues(long number) { }
        public void SetTableRange(double min, double max) { }
        public void SetTableValue(long index, double r, double g, double b, double a) { }
        public void SetScaleToLinear() { }
        public void Build() { }
    }

    public class vtkAbstractMapper : vtkAlgorithm { }

    public class vtkMapper : vtkAbstractMapper
    {
        public void SetInput(vtkDataSet input) { }
        public void SetLookupTable(vtkScalarsToColors table) { }
        public void ScalarVisibilityOff() { }
        public void SetScalarModeToUseCellData() { }
        public void SetUseLookupTableScalarRange(int use) { }
        public void UseLookupTableScalarRangeOn() { }
        public void InterpolateScalarsBeforeMappingOn() { }
    }

    public class vtkMapper2D : vtkAbstractMapper { }
    public class vtkDataSetMapper : vtkMapper { public static vtkDataSetMapper New() => new vtkDataSetMapper(); }
    public class vtkPolyDataMapper : vtkMapper { public static vtkPolyDataMapper New() => new vtkPolyDataMapper(); }

    public class vtkImageMapper : vtkMapper2D
    {
        public static vtkImageMapper New() => new vtkImageMapper();
        public void SetInput(vtkImageData input) { }
        public void SetColorWindow(double window) { }
        public void SetColorLevel(double level) { }
    }

    public class vtkLabelPlacementMapper : vtkMapper2D { public static vtkLabelPlacementMapper New() => new vtkLabelPlacementMapper(); }

    public class vtkPointSetToLabelHierarchy : vtkAlgorithm
    {
        public static vtkPointSetToLabelHierarchy New() => new vtkPointSetToLabelHierarchy();
        public void SetLabelArrayName(string name) { }
    }

    public class vtkExtractEdges : vtkAlgorithm
    {
        public void SetInput(vtkDataObject input) { }
        public vtkPolyData GetOutput() => new vtkPolyData();
    }

    public class vtkCutter : vtkAlgorithm
    {
        public static vtkCutter New() => new vtkCutter();
        public void SetInput(vtkDataObject input) { }
        public void SetCutFunction(vtkImplicitFunction function) { }
        public vtkPolyData GetOutput() => new vtkPolyData();
    }

    public class vtkClipDataSet : vtkAlgorithm
    {
        public static vtkClipDataSet New() => new vtkClipDataSet();
        public void SetClipFunction(vtkImplicitFunction function) { }
        public void InsideOutOn() { }
        public void GenerateClippedOutputOn() { }
        public vtkUnstructuredGrid GetOutput() => new vtkUnstructuredGrid();
    }

    public class vtkWindowToImageFilter : vtkAlgorithm
    {
        public static vtkWindowToImageFilter New() => new vtkWindowToImageFilter();
        public void SetInput(vtkWindow input) { }
        public void SetMagnification(int magnification) { }
        public void SetInputBufferTypeToRGB() { }
        public void SetInputBufferTypeToRGBA() { }
        public void ReadFrontBufferOff() { }
    }

    public class vtkWriter : vtkAlgorithm
    {
        /// <summary>
        /// VTK writers return 0 to report failure and 1 once the file is written, so every write
        /// reports failure here.
        /// </summary>
        public int Write() => 0;
    }

    public class vtkXMLUnstructuredGridWriter : vtkWriter
    {
        public static vtkXMLUnstructuredGridWriter New() => new vtkXMLUnstructuredGridWriter();
        public void SetCompressorTypeToNone() { }
        public void SetFileName(string name) { }
        public void SetInput(vtkDataObject input) { }
    }

    public class vtkPNGWriter : vtkWriter
    {
        public void SetFileName(string name) { }
    }

    public class vtkAVIWriter : vtkObject
    {
        public static vtkAVIWriter New() => new vtkAVIWriter();
        public void SetInputConnection(vtkAlgorithmOutput input) { }
        public void SetFileName(string name) { }
        public void Start() { }
        public void Write() { }
        public void End() { }
    }

    public class vtkViewport : vtkObject { }

    public class vtkRenderer : vtkViewport
    {
        public static vtkRenderer New() => new vtkRenderer();
        public void SetBackground(double r, double g, double b) { }
        public void SetBackground2(double r, double g, double b) { }
        public void SetGradientBackground(bool gradient) { }
        public void AddActor(vtkProp actor) { }
        public void AddActor2D(vtkProp actor) { }
        public void RemoveActor2D(vtkProp actor) { }
        public void RemoveAllViewProps() { }
        public void ResetCameraClippingRange() { }
        /// <summary>
        /// A new camera on every call, where VTK returns the renderer's single active camera and
        /// creates it on first use, so two calls give two different objects here.
        /// </summary>
        public vtkCamera GetActiveCamera() => new vtkCamera();
        /// <summary>
        /// Always null, even after the renderer is passed to AddRenderer; in VTK this gives the
        /// window the renderer was added to.
        /// </summary>
        public vtkRenderWindow GetRenderWindow() => null;
    }

    public class vtkWindow : vtkObject { }

    public class vtkRenderWindow : vtkWindow
    {
        public void AddRenderer(vtkRenderer renderer) { }
        /// <summary>
        /// A new interactor on every call, so a style set on one result is not seen on the next;
        /// VTK returns the interactor set on the window, the same object each time.
        /// </summary>
        public vtkRenderWindowInteractor GetInteractor() => new vtkRenderWindowInteractor();
        public void Render() { }
    }

    public class vtkRenderWindowInteractor : vtkObject
    {
        public void SetInteractorStyle(vtkInteractorObserver style) { }
    }

    public class vtkInteractorObserver : vtkObject
    {
        public event vtkObjectEventHandler LeftButtonPressEvt;
        public event vtkObjectEventHandler LeftButtonReleaseEvt;
        public event vtkObjectEventHandler MiddleButtonPressEvt;
        public event vtkObjectEventHandler MiddleButtonReleaseEvt;
        public event vtkObjectEventHandler MouseMoveEvt;
        public event vtkObjectEventHandler KeyPressEvt;
        public event vtkObjectEventHandler KeyReleaseEvt;
    }

    public class vtkInteractorStyle : vtkInteractorObserver { }
    public class vtkInteractorStyleTrackballCamera : vtkInteractorStyle { }
    public class vtkOutputWindow : vtkObject { }
    public class vtkFileOutputWindow : vtkOutputWindow { }
}
