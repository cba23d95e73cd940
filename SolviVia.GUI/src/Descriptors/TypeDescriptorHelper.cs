/*
 * Builds the property rows that a `PropertyDescriptor`-based grid shows for model objects:
 * features, visual vertices and edges, points, projects, shapes and stages. `GetFeatureProperties`
 * takes a feature's browsable reflected properties and binds each one to that feature. For loads
 * it adds per-component value rows and a load-option row; for facets it adds rows for each
 * interface side. The visual-element and shape descriptors start with ID, orientation and
 * shape-type rows, then append the feature rows of every feature attached to the topology.
 * Writable rows route some edits through tools started on a `ToolManager` rather than changing the
 * model directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Documents;
using VelreNex;
using Synevan;
using Synevan.Common.Extensions;
using Synevan.Data;
using Synevan.Localize;
using Synevan.Localize.Resources;
using Synevan.Numeric;
using Synevan.Parameters;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Data;
using SolviVia.Drawing.Extensions;
using SolviVia.Drawing.Tools;
using SolviVia.Drawing.Visuals;
using SolviVia.Model;
using SolviVia.Model.Features;
using SolviVia.Model.Geometry;

namespace SolviVia.GUI.Descriptors
{
    public class TypeDescriptorHelper
    {
        /// <summary>
        /// This is resolved once, when the class is first used. `Application.Current` must
        /// implement `IG3App`, or the null from the `as` cast makes the `.Locator` access throw
        /// inside the type initializer.
        /// </summary>
        private static readonly Synevan.Shared.IServiceLocator _locator = (System.Windows.Application.Current as SolviVia.Model.Interfaces.IG3App).Locator;

        /// <summary>
        /// Get properties of feature
        /// </summary>
        /// <param name="feature"></param>
        /// <returns></returns>
        public static PropertyDescriptor[] GetFeatureProperties(D3Feature feature)
        {
            var stage = feature.Shape.Stage;

            // `PullProperties` has already wrapped each row with this feature as its component and
            // a category taken from the feature type, so filtering on `IsBrowsable` is all that is
            // left to do here.
            var props = PullProperties(feature).Where(f => f.IsBrowsable).ToList();

            if (feature is D3Load)
            {
                // remove unused "load option" property
                props.RemoveAll(p => p.Name == nameof(D3Load.LoadOption));
                // X, Y, Z, M properties
                var cat = props.First().Category;
                // Each row reads and writes one slot of the first entry in the feature's `Value`
                // collection. For example, index 2 maps to `Value.First().Value[2]` and is shown
                // as Z. `Order` is index + 100, so X, Y, Z and M get 100 to 103.
                Func<string, string, int, PropertyDescriptor> makeProperty = (string name, string display, int index) =>
                 {
                     var origProp = new FuncProperty<D3Load, double>(name, a => ((D3ValueFeature)a).Value.First().Value[index], (a, b) => ((D3ValueFeature)a).Value.First().Value[index] = b, cat)
                     {
                         DisplayText = display,
                         Order = index + 100
                     };
                     // The wrapper binds the row to this feature, so it reads the load itself
                     // rather than whatever component the grid passes in.
                     return new RecategorizedPropertyDescriptor(origProp, feature, origProp.Category);
                 };
                // `units` is indexed by component: entries 0 to 2 are needed for every load, and
                // entry 3 is also needed for line loads.
                var units = feature.As<D3Load>().Units;
                props.Add(makeProperty(nameof(D3Load.LoadVector) + ".X", "X " + units[0], 0));
                props.Add(makeProperty(nameof(D3Load.LoadVector) + ".Y", "Y " + units[1], 1));
                props.Add(makeProperty(nameof(D3Load.LoadVector) + ".Z", "Z " + units[2], 2));
                // Only line loads get a fourth, moment component, which is read from slot 3 of the
                // value.
                if (feature is D3LineLoad)
                {
                    props.Add(makeProperty(nameof(D3Load.LoadVector) + ".M", "M " + units[3], 3));
                }

                // load option
                var lpProp = new FuncProperty<D3Load, ELoadOption>(nameof(D3Load.LoadOption), a =>
                {
                    // The option is derived from the concrete load class and is not stored. Fixed
                    // and multiplier variants each exist for body, distributed, line and point
                    // loads.
                    if (a is D3FixedBodyLoad || a is D3FixedDistributedLoad || a is D3FixedLineLoad || a is D3FixedPointLoad) return ELoadOption.Fixed;
                    if (a is D3MultiplierBodyLoad || a is D3MultiplierDistributedLoad || a is D3MultiplierLineLoad || a is D3MultiplierPointLoad) return ELoadOption.Multiplier;

                    // Any load class outside these eight gives an exception whose message is the
                    // localized text followed by the full type name, or an empty name for null.
                    throw new Exception(Localizer.Tr("Not support load type") + ": " + a?.GetType().FullName);
                }, (a, b) => _locator.Resolve<ToolManager>(feature.Shape.Stage).BeginTool<ChangeLoadTypeTool>(true, t => { t.Source = a.As<D3Load>(); t.ToType = b; }), cat)
                {
                    // The setter never assigns the option itself. It starts a `ChangeLoadTypeTool`
                    // on the stage's tool manager, with this load as the source and the chosen
                    // option as the target type.
                    DisplayText = "Option"
                };
                props.Add(new RecategorizedPropertyDescriptor(lpProp, feature, lpProp.Category));
            }
            else if (feature is D3Facet)
            {
                var facet = feature.As<D3Facet>();
                // For one side of the facet, this adds a material row followed by the interface's
                // own browsable rows, all placed under the category label passed in.
                Action<D3Interface, string> pullIntefaceProperties = (inter, cat) =>
                {
                    // Add material property
                    var matProp = new FuncProperty<D3Interface, Synevan.Data.Material>(nameof(D3Substance.Material), a => a.As<D3Substance>().Material,
                        (a, b) => a.As<D3Substance>().Material = b, cat);
                    // `Tag` carries the owning facet, while the row's component is the interface
                    // itself.
                    props.Add(new RecategorizedPropertyDescriptor(matProp, inter, matProp.Category) { Tag = facet });

                    // add interface attribute
                    var interfaceProps = PullProperties(inter).Where(p => !p.Name.In(nameof(D3Interface.Material), nameof(D3Interface.WeightType)) && p.IsBrowsable).ToArray();
                    var selection = interfaceProps.Select(p => new RecategorizedPropertyDescriptor(p, inter, cat) { Tag = facet }).ToArray();
                    props.AddRange(selection);
                };

                // A side is skipped when its interface is null. The labels "Interface +" and
                // "Interface -" become the category names for each side.
                if (facet.InterfacePlus != null) pullIntefaceProperties(facet.InterfacePlus, "Interface +");
                if (facet.InterfaceMinus != null) pullIntefaceProperties(facet.InterfaceMinus, "Interface -");
            }

            return props.ToArray();
        }

        /// <summary>
        /// Reads the properties of the feature's runtime type through `TypeDescriptor`.
        /// Coordinate-system rows are kept only for the feature kinds listed in the filter. Every
        /// row is rebound to the feature under a single category for the whole type.
        /// </summary>
        private static PropertyDescriptor[] PullProperties(SolviVia.Model.Features.D3Feature feature)
        {
            var featureType = feature.GetType();

            var properties = TypeDescriptor.GetProperties(featureType).Cast<PropertyDescriptor>().ToArray();
            // The type's `LocalizedDescriptionAttribute` text replaces each property's own
            // category; `CategorySettings.General` is used when the attribute is absent.
            var category = featureType.FirstAttribute<LocalizedDescriptionAttribute>()?.Description ?? CategorySettings.General;
            var fullProps = properties
                .Where(p => p.PropertyType != typeof(ECoordinateSystem) || feature.Is<D3PointLoad, D3LineLoad, D3DistributedLoad, D3PlateBC, D3Support>())
                .Select(p =>
                {
                    // coordinate system of supports and point loads is shown read-only
                    if (p.PropertyType == typeof(ECoordinateSystem) && feature.Is<D3Support, D3PointLoad>())
                    {
                        // The replacement row is read-only and keeps the original display name. It
                        // reads through a `D3ValueFeature` cast, so the feature must derive from
                        // that class.
                        p = new ReadOnlyFuncProperty<D3ValueFeature, ECoordinateSystem>(p.Name,
                            a => a.CoordinateSystem, p.Category)
                        {
                            DisplayText = p.DisplayName
                        };
                    }
                    // This wraps every row, including the replaced ones, with the feature as its
                    // component.
                    return new RecategorizedPropertyDescriptor(p, feature, category);
                }).ToArray();

            return fullProps;
        }
    }

    /// <summary>
    /// Passes the generic arguments as the component and property types. Rows are read-only unless
    /// a subclass passes false.
    /// </summary>
    public abstract class SimpleObjectProperty<TObject, TProperty> : SimpleObjectProperty
    {
        public SimpleObjectProperty(string name, string category, bool isReadOnly = true) : base(typeof(TObject), typeof(TProperty), name, category, isReadOnly)
        {
        }
    }

    /// <summary>
    /// This is the base for delegate-backed rows. The component type, property type, category and
    /// read-only flag are fixed at construction. Values are never reset or serialized, and writes
    /// are ignored unless a subclass overrides `SetValue`.
    /// </summary>
    public abstract class SimpleObjectProperty : PropertyDescriptor
    {
        public string DisplayText { get; set; }
        private Type _objType;
        private Type _propType;

        public override string DisplayName
        {
            // Falls back to `Name` when no `DisplayText` is set.
            get { return DisplayText ?? Name; }
        }

        public abstract override Object GetValue(Object component);

        /// <summary>
        /// No attributes are passed to the base, so these rows carry none of the attributes
        /// (browsable, description and so on) of the member they stand for.
        /// </summary>
        public SimpleObjectProperty(Type objType, Type propType, string name, string category, bool isReadOnly = true) : base(name, null)
        {
            _objType = objType;
            _propType = propType;

            // `IsReadOnly` and `Category` are getter-only overrides, so after construction they
            // can no longer change.
            IsReadOnly = isReadOnly;
            Category = category;
        }

        public override bool CanResetValue(Object component)
        {
            return false;
        }

        public override void ResetValue(Object component)
        {
            // This always throws, but `CanResetValue` returning false should keep a grid from
            // calling it.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Writes are silently dropped here; `FuncProperty` overrides this to call its setter.
        /// </summary>
        public override void SetValue(Object component, object value)
        {
        }

        public override bool ShouldSerializeValue(object component)
        {
            // Returning false marks every value as not needing to be persisted.
            return false;
        }

        public override Type ComponentType
        {
            get { return _objType; }
        }

        public override bool IsReadOnly { get; }

        public override Type PropertyType
        {
            get { return _propType; }
        }

        public override string Category { get; }
    }

    /// <summary>
    /// It is read-only because it relies on the base constructor's default `isReadOnly` of true.
    /// </summary>
    public class ReadOnlyFuncProperty<TObject, TProperty> : SimpleObjectProperty<TObject, TProperty>
    {
        /// <summary>
        /// Getter function, convert object to property value
        /// </summary>
        private readonly Func<TObject, TProperty> _getterFunc;


        /// <summary>
        /// Construct with name, getter function
        /// </summary>
        /// <param name="name"></param>
        /// <param name="getterFunc"></param>
        /// <param name="category"></param>
        public ReadOnlyFuncProperty(string name, Func<TObject, TProperty> getterFunc, string category) : base(name, category)
        {
            _getterFunc = getterFunc;
        }

        public override object GetValue(object component)
        {
            // The component must be a `TObject`, or the cast throws `InvalidCastException`.
            return _getterFunc((TObject)component);
        }
    }

    /// <summary>
    /// It is writable because false is passed for `isReadOnly`. `Order` comes from `IOrderProperty`
    /// and is left at 0 unless a caller sets it.
    /// </summary>
    public class FuncProperty<TObject, TProperty> : SimpleObjectProperty<TObject, TProperty>, IOrderProperty
    {
        /// <summary>
        /// Getter function, convert object to property value
        /// </summary>
        private readonly Func<TObject, TProperty> _getterFunc;

        /// <summary>
        /// Setter function, convert property value to object
        /// </summary>
        private readonly Action<TObject, TProperty> _setterFunc;

        /// <summary>
        /// Construct with name, getter and setter function
        /// </summary>
        /// <param name="name"></param>
        /// <param name="getterFunc"></param>
        /// <param name="setterFunc"></param>
        /// <param name="category"></param>
        public FuncProperty(string name, Func<TObject, TProperty> getterFunc, Action<TObject, TProperty> setterFunc, string category) : base(name, category, false)
        {
            _getterFunc = getterFunc;
            _setterFunc = setterFunc;
        }

        public int Order { get; set; }

        public override object GetValue(object component)
        {
            return _getterFunc((TObject)component);
        }

        public override void SetValue(object component, object value)
        {
            // For value types this is an unboxing cast, so the boxed type must match exactly. For
            // example, a boxed int passed to a double row throws `InvalidCastException`.
            _setterFunc((TObject)component, (TProperty)value);
        }
    }

    /// <summary>
    /// Custom type descriptor to get properties from VisualElement
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class VisualElementTypeDescriptor<T> : CustomTypeDescriptor where T : VisualElement
    {
        private readonly T _instance;
        private readonly Synevan.Shared.IServiceLocator _locator;

        public VisualElementTypeDescriptor(ICustomTypeDescriptor parent, T instance) : base(parent)
        {
            _instance = instance;

            // The locator is read per instance at construction, under the same `IG3App`
            // requirement as the static field above.
            _locator = (System.Windows.Application.Current as SolviVia.Model.Interfaces.IG3App).Locator;
        }

        /// <summary>
        /// Rows are assembled in this order: ID, orientation and shape type, then X/Y/Z for
        /// vertices or length for edges, then every attached feature's rows. Finally, duplicate
        /// load-option rows are pruned.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties()
        {
            var type = typeof(T);
            var properties = new List<PropertyDescriptor>();

            // The tool manager belongs to the project manager's active stage, whereas the ID row
            // looks up the stage of the element's own shape.
            var manager = _locator.Resolve<SolviVia.Model.Interfaces.IProjectManager>(null).ActiveStage;
            var toolManager = _locator.Resolve<ToolManager>(manager);

            // ID & orientation
            properties.Add(new ReadOnlyFuncProperty<VisualElement, int>("ID",
                a =>
                {
                    // `Parent` must be an `IShapeVisual`. The ID is whatever the stage's
                    // `ShapeMapper` reports for this topology.
                    return _locator.Resolve<ShapeMapper>(a.Parent.As<IShapeVisual>().Shape.Stage).FindID(a.Topo);
                },
                CategorySettings.General));

            // The enum name has its "TopAbs_" prefix removed before localizing; for example,
            // `TopAbs_FORWARD` is looked up as "FORWARD".
            properties.Add(new ReadOnlyFuncProperty<VisualElement, string>("Orientation",
                a => Localizer.Tr(a.Topo.Orientation().ToString().Replace("TopAbs_", "")),
                CategorySettings.General));

            properties.Add(new ReadOnlyFuncProperty<VisualElement, string>("Shape type",
                a => Localizer.Tr(a.Topo.ShapeType().ToString().Replace("TopAbs_", "")),
                CategorySettings.General));

            // properties of vertex  X  Y  Z
            if (type == typeof(VisualVertex))
            {
                // The getter reads the named coordinate from a converted point. The setter changes
                // one coordinate on a fresh converted copy and hands the whole point to a
                // `VertexEditTool`, so the vertex is moved by the tool.
                Func<string, PropertyDescriptor> makeProperty = (name) => new FuncProperty<VisualVertex, double>(name,
                    a => a.Vertex.ToPoint().Convert().GetPropertyValue<double>(name),
                    (a, b) =>
                    {
                        var p = a.Vertex.ToPoint().Convert();
                        p.SetPropertyValue(name, b); toolManager.BeginTool<VertexEditTool>(true, i => i.NewPoint = p);
                    },
                    CategorySettings.General);

                properties.Add(makeProperty("X"));
                properties.Add(makeProperty("Y"));
                properties.Add(makeProperty("Z"));
            }

            // dump properties of edge
            if (type == typeof(VisualEdge))
            {
                // The length comes from `TryGetLength` on the topology cast to an edge.
                properties.Add(new ReadOnlyFuncProperty<VisualElement, double>("Length",
                    a => a.Topo.As<OCTopoDS_Edge>().TryGetLength(),
                    CategorySettings.General));
            }

            // dump properties of feature, 
            var features = ((IShapeVisual)_instance.Parent).Shape.FeaturesOf(_instance.Topo).ToArray();
            foreach (var f in features)
            {
                // Each feature's rows are bound to that feature, so several features on one
                // element add separate row sets, including one `LoadOption` row per load.
                properties.AddRange(TypeDescriptorHelper.GetFeatureProperties(f));
            }

            // remove duplicated load options
            if (features.Count(f => f is D3PointLoad) > 1) properties.RemoveAll(p => p.Name == nameof(D3Load.LoadOption));
            if (features.Count(f => f is D3LineLoad) > 1) properties.RemoveAll(p => p.Name == nameof(D3Load.LoadOption));
            if (features.Count(f => f is D3DistributedLoad) > 1) properties.RemoveAll(p => p.Name == nameof(D3Load.LoadOption));
            if (features.Count(f => f is D3BodyLoad) > 1) properties.RemoveAll(p => p.Name == nameof(D3Load.LoadOption));

            // Shapes use a similar list without this pruning step.
            return new PropertyDescriptorCollection(properties.ToArray());
        }
    }

    /// <summary>
    /// Custom type descritpor to get properties from Point3D
    /// </summary>
    public class Point3DTypeDescriptor : CustomTypeDescriptor
    {
        /// <summary>
        /// The instance is not stored; the rows read from whatever `Point3D` the grid passes as the
        /// component.
        /// </summary>
        public Point3DTypeDescriptor(ICustomTypeDescriptor parent, Point3D instance) : base(parent)
        {
        }

        public override PropertyDescriptorCollection GetProperties()
        {
            return new PropertyDescriptorCollection(new List<PropertyDescriptor>
            {
                new ReadOnlyFuncProperty<Point3D, double>("X", a => a.X, CategorySettings.General),
                new ReadOnlyFuncProperty<Point3D, double>("Y", a => a.Y, CategorySettings.General),
                new ReadOnlyFuncProperty<Point3D, double>("Z", a => a.Z, CategorySettings.General),
            }.ToArray());
        }
    }

    /// <summary>
    /// Custom type desceriptor, show project properties and parameter combination
    /// </summary>
    public class ProjectTypeDescriptor : CustomTypeDescriptor
    {
        private readonly Project _intance;

        public ProjectTypeDescriptor(ICustomTypeDescriptor parent, Project instance) : base(parent)
        {
            _intance = instance;
        }

        /// <summary>
        /// Regular properties are kept as they are. Each property of type `SynevanParameters` is
        /// expanded into its own parameter rows, and each such row is bound to that parameter's
        /// value under the parameter's category.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            var col = base.GetProperties(attributes);

            var list = new List<PropertyDescriptor>();
            var oparams = new List<PropertyDescriptor>();

            foreach (var p in col.Cast<PropertyDescriptor>())
            {
                if (p.PropertyType == typeof(SynevanParameters))
                {
                    var parameters = p.GetValue(_intance) as SynevanParameters;

                    // A null parameters value contributes no rows, and the property holding it is
                    // not listed either.
                    if (parameters != null)
                    {
                        oparams.AddRange(parameters.GetProperties()
                            .Cast<PropertyDescriptor>().Select(param => new RecategorizedPropertyDescriptor((PropertyDescriptor)param, param.GetValue(parameters), param.Category)));
                    }

                }
                else
                {
                    list.Add(p);
                }
            }
            list.AddRange(oparams); // project parameters must go after other properties

            return new PropertyDescriptorCollection(list.ToArray());
        }

        /// <summary>
        /// The parameterless overload delegates with an empty attribute array, so both overloads
        /// build the same list.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties() => this.GetProperties(new Attribute[] { });
    }

    /// <summary>
    /// Custom type descriptor to get shape properties
    /// </summary>
    public class ShapeTypeDescriptor : CustomTypeDescriptor
    {
        private readonly Shape _instance;

        public ShapeTypeDescriptor(ICustomTypeDescriptor parent, Shape instance) : base(parent)
        {
            _instance = instance;
        }

        /// <summary>
        /// Builds the same ID, orientation and shape-type rows as for visual elements, then appends
        /// the rows of every feature attached to the shape's own topology.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties()
        {
            var list = new List<PropertyDescriptor>();
            // The locator is read per call and is captured by the ID row's getter.
            var locator = (System.Windows.Application.Current as SolviVia.Model.Interfaces.IG3App).Locator;

            // add id
            list.Add(new ReadOnlyFuncProperty<Shape, int>("ID",
                a => locator.Resolve<ShapeMapper>(a.Stage).FindID(a.Topo),
                CategorySettings.General)
            );
            list.Add(new ReadOnlyFuncProperty<Shape, string>("Orientation",
                a => Localizer.Tr(a.Topo.Orientation().ToString().Replace("TopAbs_", "")),
                CategorySettings.General));

            list.Add(new ReadOnlyFuncProperty<Shape, string>("Shape type",
                a => Localizer.Tr(a.Topo.ShapeType().ToString().Replace("TopAbs_", "")),
                CategorySettings.General));


            // add feature properties
            var features = _instance.FeaturesOf(_instance.Topo).ToArray();
            foreach (var f in features)
            {
                list.AddRange(TypeDescriptorHelper.GetFeatureProperties(f));
            }

            return new PropertyDescriptorCollection(list.ToArray());
        }
    }

    public class StageTypeDescriptor : CustomTypeDescriptor
    {
        private readonly Stage _instance;

        public StageTypeDescriptor(ICustomTypeDescriptor parent, Stage instance) : base(parent)
        {
            _instance = instance;
        }

        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // The stage's parameter rows come first; the `StartFrom` row is appended after them.
            var pms = _instance.Parameters;

            // first we need to pull all parameters, it must at the first passing
            // because we will compare with parameters names in below
            var list = new List<PropertyDescriptor>();
            // Each parameter row is rebound to that parameter's current value and keeps the
            // parameter's own category.
            list.AddRange(pms.GetProperties().Cast<PropertyDescriptor>().Select(param =>
                new RecategorizedPropertyDescriptor(param, param.GetValue(pms), param.Category)));

            var hasSafetyAttr = typeof(EAnalysisType).GetField(_instance.AnalysisType.ToString()).FirstAttribute<HasSafetyAttribute>();
            var props = typeof(Stage).GetPropertyCollection();
            if (hasSafetyAttr != null)
            {
                // find the advanced settings parameter
                int facIndex = list.FindIndex(par => par.Category != null && par.Category.Contains(Dat.Cat_AdvancedSettings));
                var facPar = facIndex != -1 ? (PropertyDescriptor)list[facIndex] : null;
                var repeatText = "";
                var curIcr = 0;
                if (facPar != null)
                {
                    // pull number from category
                    var cat = facPar.Category;
                    if (cat != null)
                    {
                        var tildeIndex = cat.IndexOf("~", StringComparison.Ordinal);
                        curIcr = Math.Max(Convert.ToInt32(cat.Substring(0, tildeIndex)) - 1, 0);

                        for (int i = 0; i < tildeIndex - curIcr.ToText().Length; i++)
                        {
                            repeatText += "0";
                        }
                    }
                }
            }

            // `GetPropertyCollection` must contain "StartFrom"; a missing entry makes the next
            // line throw on `.Name`.
            var pStartFrom = props["StartFrom"];
            // The row is rebuilt as a `SynevanProperty` over the parameter list, copying the
            // original category and display name.
            var pStartFromChange = new SynevanProperty(pStartFrom.Name, pStartFrom.PropertyType, list) { setCategory = pStartFrom.Category, setDisplayName = pStartFrom.DisplayName };
            // Its visibility is tied to `VirtualParameters.DummyProperty` through a `ShowWhen`
            // attribute.
            pStartFromChange.AddAttribute(new ShowWhenAttribute(nameof(VirtualParameters.DummyProperty), nameof(VirtualParameters.DummyValue), null));
            // This seeds the row with the stage's current `StartFrom` value.
            pStartFromChange.SetValue(list, _instance.StartFrom);

            list.Add(pStartFromChange);

            return new PropertyDescriptorCollection(list.ToArray());
        }

        /// <summary>
        /// The parameterless overload delegates with an empty attribute array, so both entry points
        /// return the same rows.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties() => this.GetProperties(new Attribute[] { });
    }
}
