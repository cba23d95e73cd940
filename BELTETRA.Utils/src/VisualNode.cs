/*
 * Keeps a tree of nodes, each holding one or more subject objects, a name and a list of
 * interactive display objects built from Open CASCADE geometry, and drives those objects in the 3D
 * view reached through the shared ObjectVisualizer. Geometry enters through the Add methods, which
 * build objects with AisHelpers and pass them through AddAis so that no node holds two matching
 * objects. Lookups walk the tree depth first from the node they are called on and return the first
 * match in pre-order. The GetOrCreate methods add a direct child when nothing matches. Display
 * changes branch on whether the view already shows an object: shown ones go through the view's
 * context, while others are changed on the object and marked with SetToUpdate. Deep variants
 * repeat the work on every descendant, so their BeginUpdate/EndUpdate pairs nest.
 */
using System.Collections.Generic;
using VelreNex;

namespace BELTETRA.Utils
{
	/// <summary>
	/// Nodes made through AddChild or AddChildByName receive this node's visualizer, so View
	/// resolves to the same view for all of them.
	/// </summary>
	public class VisualNode
	{
		#region creation and destruction
		/// <summary>
		/// Null for roots and for nodes detached by Remove; AddVisualChild and Remove keep it in
		/// step with the parent's child list, and IsRoot reads it.
		/// </summary>
		private VisualNode _parent;

		~VisualNode()
		{
		}

		/// <summary>
		/// The root has no parent and a null first subject, so LookupNodeBySubjectDeep(null) called
		/// on it returns the root itself.
		/// </summary>
		public static VisualNode CreateRootNode(string name, ObjectVisualizer visualizer)
		{
			VisualNode node = new VisualNode(null, null, name, visualizer);
			return node;
		}
		#endregion

		#region properties
		/// <summary>
		/// Entry 0 is what Subject reads and writes. Every constructor adds one entry, possibly
		/// null, so the list is never empty and Subject never indexes past its end. AddSubject
		/// appends further entries that subject lookups also match.
		/// </summary>
		private List<object> _subjects = new List<object>();
		private string _name;
		private List<VisualNode> _children = new List<VisualNode>();
		/// <summary>
		/// Objects held by this node. AddAis keeps out matching duplicates, Hide takes them off
		/// screen but leaves them here, and RemoveAisObjects disposes them and empties the list.
		/// </summary>
		private List<OCAIS_InteractiveObject> _aisObjects = new List<OCAIS_InteractiveObject>();
		/// <summary>
		/// Only Show reads this flag, and only for this node. Hide(bool) leaves it true, so a later
		/// Show still redisplays.
		/// </summary>
		private bool _visible = true;
		/// <summary>
		/// Every display call reads View through this field.
		/// </summary>
		private ObjectVisualizer _visualizer;

		public VisualNode(VisualNode parent, object subject, string name,
						  ObjectVisualizer visualizer)
		{
			_parent = parent;
			_subjects.Add(subject);
			_name = name;
			_visualizer = visualizer;
		}

		public VisualNode(ObjectVisualizer visualizer)
			: this(null, null, null, visualizer)
		{
		}

		public VisualNode(string name, ObjectVisualizer visualizer)
			: this(null, null, name, visualizer)
		{
		}

		public VisualNode(VisualNode parent, ObjectVisualizer visualizer)
			: this(parent, null, null, visualizer)
		{
		}

		public VisualNode(object subject)
			: this(null, subject, null, null)
		{
		}

		/// <summary>
		/// Stops at the first node found holding objects, checking this node before descending. A
		/// tree with an empty root but one non-empty leaf still returns true.
		/// </summary>
		public bool ContainsAisObjectsDeep()
		{
			if (_aisObjects.Count > 0)
			{
				return true;
			}
			foreach (VisualNode node in _children)
			{
				if (node.ContainsAisObjectsDeep())
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Appends in pre-order, this node's objects before each child's subtree, into the caller's
		/// list. It neither clears the list nor removes repeats across nodes.
		/// </summary>
		public void CollectAllAisObjectsDeep(List<OCAIS_InteractiveObject> objects)
		{
			objects.AddRange(this._aisObjects);
			foreach (VisualNode node in _children)
			{
				node.CollectAllAisObjectsDeep(objects);
			}
		}

		public bool ContainsAisObjects
		{
			get { return _aisObjects.Count > 0;}
		}
		#endregion

		#region tree operations
		public bool IsRoot
		{
			get { return _parent == null; }
		}

		/// <summary>
		/// Searches the whole subtree by reference against every subject of each node. A new node
		/// is made only as a direct child of this node, with a null name, never deeper.
		/// </summary>
		public VisualNode GetOrCreateNodeBySubject(object subject)
		{
			VisualNode node = LookupNodeBySubjectDeep(subject);
			if (node == null)
			{
				node = AddChild(subject);
			}
			return node;
		}

		/// <summary>
		/// Sets the priority on each object of this node, whether shown or not, then on descendants
		/// when deep is true. It opens no BeginUpdate pair.
		/// </summary>
		public void SetSelectionPriority(int priority, bool deep)
		{
			foreach (OCAIS_InteractiveObject ais in _aisObjects)
			{
				if (View.IsDisplayed(ais))
				{
					ais.SetSelectionPriority(priority);
					ais.SetToUpdate();
				}
				else
				{
					ais.SetSelectionPriority(priority);
					ais.SetToUpdate();
				}
			}
			if (deep)
			{
				foreach (VisualNode node in _children)
				{
					node.SetSelectionPriority(priority, deep);
				}
			}
		}

		/// <summary>
		/// LookupNode needs both the name and the first subject of one node to match. An existing
		/// node with the same subject but another name therefore leads to a new child.
		/// </summary>
		public VisualNode GetOrCreateNode(object subject, string name)
		{
			VisualNode node = LookupNode(subject, name);
			if (node == null)
			{
				node = AddChild(subject, name);
			}
			return node;
		}

		/// <summary>
		/// Finds a node by name anywhere below, but a new node goes directly under this one and
		/// shares this node's first subject. For example, GetOrCreateNodeByName("edges") on a node
		/// with subject S makes a child named edges whose Subject is S. A null name matches the
		/// first node whose name is null.
		/// </summary>
		public VisualNode GetOrCreateNodeByName(string name)
		{
			VisualNode node = LookupNodeByNameDeep(name);
			if (node == null)
			{
				node = AddChild(this.Subject, name);
			}
			return node;
		}
		#endregion

		#region ais
		/// <summary>
		/// Exposes the live list, so enumerating it while objects are added or removed throws, as
		/// with any List&lt;T&gt;.
		/// </summary>
		public IEnumerable<OCAIS_InteractiveObject> AisObjects
		{
			get { return _aisObjects; }
		}

		/// <summary>
		/// Lazily yields only the entries that are OCAIS_Shape, in list order, skipping other
		/// interactive objects.
		/// </summary>
		public IEnumerable<OCAIS_Shape> AisShapes
		{
			get
			{
				foreach (OCAIS_InteractiveObject obj in AisObjects)
				{
					var s = obj as OCAIS_Shape;
					if (s != null)
					{
						yield return s;
					}
				}
			}
		}

		/// <summary>
		/// Scans the node's objects linearly. An object is added only when IsEqualTransient finds
		/// no match, so adding the same object twice leaves one entry.
		/// </summary>
		private void AddAis(OCAIS_InteractiveObject aisShape)
		{
			bool hasAis = false;
			foreach (OCAIS_InteractiveObject obj in _aisObjects)
			{
				if (obj.IsEqualTransient(aisShape))
				{
					hasAis = true;
					break;
				}
			}
			if (!hasAis)
			{
				_aisObjects.Add(aisShape);
			}
		}

		/// <summary>
		/// Returns its argument whether or not AddAis kept it, so the caller always gets back the
		/// object it passed in.
		/// </summary>
		public OCAIS_InteractiveObject AddAisShape(OCAIS_InteractiveObject aisShape)
		{
			AddAis(aisShape);
			return aisShape;
		}

		public OCAIS_Shape AddAisShape(OCAIS_Shape aisShape)
		{
			AddAis(aisShape);
			return aisShape;
		}

		/// <summary>
		/// Enumerates the input once to add its objects and hands the same enumerable back. A
		/// lazily built sequence runs again if the caller enumerates the result.
		/// </summary>
		public IEnumerable<OCAIS_InteractiveObject> AddAisShapes(IEnumerable<OCAIS_InteractiveObject> aisShapes)
		{
			foreach (OCAIS_InteractiveObject ais in aisShapes)
			{
				AddAisShape(ais);
			}
			return aisShapes;
		}

		public IEnumerable<OCAIS_Shape> AddAisShapes(IEnumerable<OCAIS_Shape> aisShapes)
		{
			foreach (OCAIS_Shape ais in aisShapes)
			{
				AddAisShape(ais);
			}
			return aisShapes;
		}
		#endregion

		#region shape
		/// <summary>
		/// Uses black, transparency 0.0 and OCSelectionMode.ShapeSelf as defaults, reached through
		/// the overload chain below.
		/// </summary>
		public OCAIS_Shape AddShape(OCTopoDS_Shape shape)
		{
			return AddShape(shape, System.Drawing.Color.Black, 0.0);
		}

		public OCAIS_Shape AddShape(OCTopoDS_Shape shape, System.Drawing.Color color)
		{
			return AddShape(shape, color, 0.0);
		}

		public OCAIS_Shape AddShape(OCTopoDS_Shape shape, System.Drawing.Color color, double transparancy)
		{
			return AddShape(shape, color, transparancy, OCSelectionMode.ShapeSelf);
		}

		/// <summary>
		/// AisHelpers builds the interactive shape. This method stores it but does not display it;
		/// it appears after Show or Visible = true.
		/// </summary>
		public OCAIS_Shape AddShape(OCTopoDS_Shape shape, System.Drawing.Color color,
									double tranparency, OCSelectionMode selectionMode)
		{
			OCAIS_Shape aisShape = AisHelpers.CreateAisShape(shape, color, tranparency, selectionMode);
			return AddAisShape(aisShape);
		}

		public OCAIS_Shape AddWire(OCTopoDS_Wire wire, System.Drawing.Color color, double width)
		{
			return AddAisShape(AisHelpers.CreateAisWire(wire, color, width));
		}

		public OCAIS_Shape AddWire(OCTopoDS_Wire wire, System.Drawing.Color color, double width, OCAspect_TypeOfLine tol)
		{
			return AddAisShape(AisHelpers.CreateAisWire(wire, color, width, tol));
		}

		public void AddWires(IEnumerable<OCTopoDS_Wire> wires, System.Drawing.Color color,
			double width, OCAspect_TypeOfLine tol)
		{
			AddAisShapes(AisHelpers.CreateAisWires(wires, color, width, tol));
		}

		public void AddWires(IEnumerable<OCTopoDS_Wire> wires, System.Drawing.Color color, double width)
		{
			AddAisShapes(AisHelpers.CreateAisWires(wires, color, width));
		}

		/// <summary>
		/// Without style arguments, edges are drawn black with width 2.0.
		/// </summary>
		public void AddEdges(IEnumerable<OCTopoDS_Edge> edges)
		{
			AddAisShapes(AisHelpers.CreateAisEdges(edges, System.Drawing.Color.Black, 2.0));
		}

		public void AddEdges(IEnumerable<OCTopoDS_Edge> edges, System.Drawing.Color color,
							 double width, OCAspect_TypeOfLine lineType)
		{
			AddAisShapes(AisHelpers.CreateAisEdges(edges, color, width, lineType));
		}

		public void AddEdges(IEnumerable<OCTopoDS_Edge> edges, System.Drawing.Color color, double width)
		{
			AddAisShapes(AisHelpers.CreateAisEdges(edges, color, width));
		}

		public OCAIS_Shape AddEdge(OCTopoDS_Edge edge, System.Drawing.Color color, double width)
		{
			return AddAisShape(AisHelpers.CreateAisEdge(edge, color, width));
		}

		public OCAIS_Shape AddEdge(OCTopoDS_Edge edge, System.Drawing.Color color, double width, OCAspect_TypeOfLine lineType)
		{
			return AddAisShape(AisHelpers.CreateAisEdge(edge, color, width, lineType));
		}
		#endregion

		#region axis
		/// <summary>
		/// The helper returns a sequence of objects, and all of them are added to this node; l is
		/// passed through unchanged.
		/// </summary>
		public void AddAxis3(OCgp_Ax3 ax3, double l)
		{
			AddAisShapes(AisHelpers.CreateAisAxis3(ax3, l));
		}

		public void AddAxis3(OCgp_Ax3 ax3, double l, System.Drawing.Color c)
		{
			AddAisShapes(AisHelpers.CreateAisAxis3(ax3, l, c));
		}

		public void AddAxis(OCgp_Ax1 ax, double l, System.Drawing.Color c)
		{
			AddAisShape(AisHelpers.CreateAisAxis(ax, l, c));
		}

		private void AddAxis(OCgp_Dir d, OCgp_Pnt p, double l, System.Drawing.Color c)
		{
			AddAisShape(AisHelpers.CreateAisAxis(d, p, l, c));
		}
		#endregion

		#region point
		public OCAIS_InteractiveObject AddVertex(OCgp_Pnt p, System.Drawing.Color color, OCPrs3d_PointAspect aspect)
		{
			return AddAisShape(AisHelpers.CreateAisVertice(p, color, aspect));
		}

		public void AddVertices(IEnumerable<OCTopoDS_Vertex> vertices, System.Drawing.Color color, OCPrs3d_PointAspect pointAspectForVertices)
		{
			AddAisShapes(AisHelpers.CreateAisVertices(vertices, color, pointAspectForVertices));
		}
		#endregion

		#region test functions
		/// <summary>
		/// Each method in this region adds the helper's objects to this node only; nothing is
		/// displayed until Show.
		/// </summary>
		public void AddFacesWithRandomColor(OCTopoDS_Shape shape)
		{
			AddAisShapes(AisHelpers.CreateAisFacesWithRandomColor(shape));
		}

		public void AddAisFacesmColoredByOrientation(OCTopoDS_Shape shape)
		{
			AddAisShapes(AisHelpers.CreateAisFacesmColoredByOrientation(shape));
		}

		public void AddEdgesWithRandomColor(OCTopoDS_Shape shape, double width)
		{
			AddAisShapes(AisHelpers.AddEdgesWithRandomColor(shape, width));
		}

		public void AddWiresWithRandomColor(OCTopoDS_Shape shape, double width)
		{
			AddAisShapes(AisHelpers.AddWiresWithRandomColor(shape, width));
		}

		public void AddeAisNormalsByOrientation(OCTopoDS_Shape shape, double length)
		{
			AddAisShapes(AisHelpers.CreateAisNormalsByOrientation(shape, length));
		}
		#endregion

		/// <summary>
		/// Changes only non-line objects, through the private SetColor. A node holding only edges
		/// or wires is left unchanged; SetLineColor handles those. Children are not touched.
		/// </summary>
		public void SetColor(System.Drawing.Color color)
		{
			View.BeginUpdate();
			OCQuantity_Color ocColor = OCColors.GetOCCColor(color);
			foreach (OCAIS_InteractiveObject ais in _aisObjects)
			{
				SetColor(ais, ocColor);
			}
			View.EndUpdate();
		}

		/// <summary>
		/// Applies SetLineColor to this node, then recurses. Each level's BeginUpdate/EndUpdate
		/// pair nests inside its parent's, as does the pair inside SetLineColor.
		/// </summary>
		public void SetLineColorDeep(System.Drawing.Color color)
		{
			View.BeginUpdate();
			SetLineColor(color);
			foreach (VisualNode node in _children)
			{
				node.SetLineColorDeep(color);
			}
			View.EndUpdate();
		}
		
		/// <summary>
		/// Follows the same order as SetLineColorDeep: this node first, then each child's subtree.
		/// </summary>
		public void SetLineWidthDeep(double width)
		{
			View.BeginUpdate();
			SetLineWidth(width);
			foreach (VisualNode node in _children)
			{
				node.SetLineWidthDeep(width);
			}

			View.EndUpdate();
		}

		public void SetLineColor(System.Drawing.Color color)
		{
			View.BeginUpdate();
			OCQuantity_Color ocColor = OCColors.GetOCCColor(color);
			foreach (OCAIS_InteractiveObject ais in _aisObjects)
			{
				SetLineColor(ais, ocColor);
			}
			View.EndUpdate();
		}

		public void SetLineWidth(double width)
		{
			View.BeginUpdate();
			foreach (OCAIS_InteractiveObject ais in _aisObjects)
			{
				SetLineWidth(ais, width);
			}
			View.EndUpdate();
		}

		/// <summary>
		/// True only for an OCAIS_Shape whose underlying shape is an edge or a wire. Every other
		/// object, including non-shape interactive objects, is treated as a surface by the color,
		/// transparency and display mode setters.
		/// </summary>
		private bool IsLineShape(OCAIS_InteractiveObject ais)
		{
			if (ais is OCAIS_Shape)
			{
				OCAIS_Shape aisShape = ais as OCAIS_Shape;
				if (aisShape.Shape().ShapeType() == OCTopAbs_ShapeEnum.TopAbs_EDGE ||
					aisShape.Shape().ShapeType() == OCTopAbs_ShapeEnum.TopAbs_WIRE)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Sets the line, wire and hidden-line aspects and the object color together, so the same
		/// color is used whichever aspect draws the edge. A shown object also gets the color
		/// through the view's context first.
		/// </summary>
		private void SetLineColor(OCAIS_InteractiveObject ais, OCQuantity_Color color)
		{
			if (IsLineShape(ais))
			{
				if (View.IsDisplayed(ais))
				{
					View.Context.SetColor(ais, color, false);
					ais.Attributes().LineAspect().SetColor(color);
					ais.Attributes().WireAspect().SetColor(color);
					ais.Attributes().HiddenLineAspect().SetColor(color);
					ais.SetColor(color);
					ais.SetToUpdate();
				}
				else
				{
					ais.Attributes().LineAspect().SetColor(color);
					ais.Attributes().WireAspect().SetColor(color);
					ais.Attributes().HiddenLineAspect().SetColor(color);
					ais.SetColor(color);
					ais.SetToUpdate();
				}
			}
		}
		
		/// <summary>
		/// Puts the width into the same three line aspects that SetLineColor colors, then marks the
		/// object with SetToUpdate.
		/// </summary>
		private void SetLineWidth(OCAIS_InteractiveObject ais, double width)
		{
			if (IsLineShape(ais))
			{
				if (View.IsDisplayed(ais))
				{
					ais.Attributes().LineAspect().SetWidth(width);
					ais.Attributes().WireAspect().SetWidth(width);
					ais.Attributes().HiddenLineAspect().SetWidth(width);
					ais.SetToUpdate();
				}
				else
				{
					ais.Attributes().LineAspect().SetWidth(width);
					ais.Attributes().WireAspect().SetWidth(width);
					ais.Attributes().HiddenLineAspect().SetWidth(width);
					ais.SetToUpdate();
				}
			}
		}

		/// <summary>
		/// A shown object is recolored only through the context. One not shown gets the color on
		/// itself and is flagged with SetToUpdate.
		/// </summary>
		private void SetColor(OCAIS_InteractiveObject ais, OCQuantity_Color color)
		{
			if (!IsLineShape(ais))
			{
				if (View.IsDisplayed(ais))
				{
					View.Context.SetColor(ais, color, false);
				}
				else
				{
					ais.SetColor(color);
					ais.SetToUpdate();
				}
			}
		}

		/// <summary>
		/// Applies to every object, line shapes included, unlike SetDisplayMode, which skips them.
		/// True selects Wireframe and false selects Shading.
		/// </summary>
		public void SetWireViewDeep(bool wireView)
		{
			View.BeginUpdate();
			foreach (OCAIS_InteractiveObject ais in _aisObjects)
			{
				if (View.IsDisplayed(ais))
				{
					View.Context.SetDisplayMode(ais, (int)(wireView ? OCAIS_DisplayMode.Wireframe : OCAIS_DisplayMode.Shading), false);
				}
				else
				{
					ais.SetDisplayMode((int)(wireView ? OCAIS_DisplayMode.Wireframe : OCAIS_DisplayMode.Shading));
					ais.SetToUpdate();
				}
			}
			foreach (VisualNode child in _children)
			{
				child.SetWireViewDeep(wireView);
			}
			View.EndUpdate();
		}

		/// <summary>
		/// Line shapes keep their transparency. Every other object on this node and all its
		/// descendants gets the value.
		/// </summary>
		public void SetTransparencyDeep(double transparency)
		{
			View.BeginUpdate();
			
			foreach (OCAIS_InteractiveObject ais in _aisObjects)
			{
				if (!IsLineShape(ais))
				{
					if (View.IsDisplayed(ais))
					{
						View.Context.SetTransparency(ais, transparency, false);
					}
					else
					{
						ais.SetTransparency(transparency);
						ais.SetToUpdate();
					}
				}
			}
			foreach (VisualNode child in _children)
			{
				child.SetTransparencyDeep(transparency);
			}
			View.EndUpdate();
		}

		/// <summary>
		/// Does the same as SetTransparencyDeep, but for this node's objects only.
		/// </summary>
		public void SetTransparency(double transparency)
		{
			View.BeginUpdate();
			foreach (OCAIS_InteractiveObject ais in _aisObjects)
			{
				if (!IsLineShape(ais))
				{
					if (View.IsDisplayed(ais))
					{
						View.Context.SetTransparency(ais, transparency, false);
					}
					else
					{
						ais.SetTransparency(transparency);
						ais.SetToUpdate();
					}
				}
			}
			View.EndUpdate();
		}

		public object Subject
		{
			get { return this._subjects[0]; }
			set { this._subjects[0] = value; }
		}

		public VisualNode Parent
		{
			get { return _parent; }
		}

		public bool ContainsSubjectDeep(object subject)
		{
			return LookupNodeBySubjectDeep(subject) != null;
		}

		public bool ContainsNameDeep(string name)
		{
			return LookupNodeByNameDeep(name) != null;
		}

		/// <summary>
		/// Checks this node before its children, so the first match in pre-order wins. Subjects are
		/// compared as object references, so an equal but separate instance, or a boxed value type,
		/// does not match.
		/// </summary>
		public VisualNode LookupNodeBySubjectDeep(object subject)
		{
			if (ContainsSubject(subject))
			{
				return this;
			}
			foreach (VisualNode node in _children)
			{
				VisualNode n = node.LookupNodeBySubjectDeep(subject);
				if (n != null)
				{
					return n;
				}
			}
			return null;
		}

		/// <summary>
		/// Scans every subject, not just Subject, so extra ones added by AddSubject also count.
		/// </summary>
		private bool ContainsSubject(object subject)
		{
			foreach (object o in _subjects)
			{
				if (subject == o)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Sets Visible on each node, which shows or hides that node's own objects one level at a
		/// time while the recursion covers the subtree.
		/// </summary>
		public void SetVisibleDeep(bool visible)
		{
			View.BeginUpdate();
			this.Visible = visible;
			foreach (VisualNode node in _children)
			{
				node.SetVisibleDeep(visible);
			}
			View.EndUpdate();
		}

		/// <summary>
		/// The setter acts at once: true calls Show(false) and false calls Hide(false), both for
		/// this node's objects only. Show(false) then finds Visible true and displays what is not
		/// yet shown.
		/// </summary>
		public bool Visible
		{
			get
			{
				return _visible;
			}
			set
			{
				_visible = value;
				if (_visible)
				{
					Show(false);
				}
				else
				{
					Hide(false);
				}
			}
		}

		/// <summary>
		/// Compares Name by string equality, this node first. A null name matches the first node in
		/// pre-order whose Name is null, which includes any node made without a name.
		/// </summary>
		public VisualNode LookupNodeByNameDeep(string name)
		{
			if (Name == name)
			{
				return this;
			}
			foreach (VisualNode node in _children)
			{
				VisualNode n = node.LookupNodeByNameDeep(name);
				if (n != null)
				{
					return n;
				}
			}
			return null;
		}

		/// <summary>
		/// Both conditions must hold on the same node. Subject is compared by reference and only
		/// the first subject is checked, so subjects added later by AddSubject are ignored here.
		/// </summary>
		public VisualNode LookupNode(object subject, string name)
		{
			if (Name == name && Subject == subject)
			{
				return this;
			}
			foreach (VisualNode node in _children)
			{
				VisualNode n = node.LookupNode(subject, name);
				if (n != null)
				{
					return n;
				}
			}
			return null;
		}

		/// <summary>
		/// A null argument never matches.
		/// </summary>
		private bool ContainsAisObject(OCAIS_InteractiveObject ais)
		{
			foreach (OCAIS_InteractiveObject x in _aisObjects)
			{
				if (ais != null && ais.IsEqualTransient(x))
				{
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Returns the first subject of type T from the first node, in pre-order, that both has
		/// such a subject and holds at least one of the given objects. For example, if this node
		/// holds a T but none of the objects, and a child holding a T owns one of them, the child's
		/// T is returned.
		/// </summary>
		public T LookupObject<T>(IEnumerable<OCAIS_InteractiveObject> aisObjects) where T:class 
		{
			T result = null;
			T obj = this.GetSubjectOfType<T>();
			if (obj != null)
			{
				foreach (OCAIS_InteractiveObject ais in aisObjects)
				{
					if (ContainsAisObject(ais))
					{
						result = obj;
						break;
					}
				}
			}
			if (result == null)
			{
				foreach (VisualNode child in _children)
				{
					result = child.LookupObject<T>(aisObjects);
					if (result != null)
					{
						break;
					}
				}
			}
			return result;
		}

		private T GetSubjectOfType<T>() where T:class
		{
			foreach (object obj in _subjects)
			{
				if (obj is T)
				{
					return obj as T;
				}
			}
			return null;
		}

		private bool ContainsSubject<T>()
		{
			foreach (object obj in _subjects)
			{
				if (obj is T)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Unlike LookupObject, this collects from every matching node. Each node adds its first T
		/// subject at most once, even when several of the given objects are its own, so the list
		/// can repeat a subject shared by two nodes.
		/// </summary>
		public void AddLookupObjects<T>(IEnumerable<OCAIS_InteractiveObject> aisObjects, List<T> objects) where T :class
		{
			if(this.ContainsSubject<T>())
			{
				foreach(OCAIS_InteractiveObject ais in aisObjects)
				{
					if(ContainsAisObject(ais))
					{
						objects.Add(GetSubjectOfType<T>());
						break;
					}
				}
			}
			foreach(VisualNode node in _children)
			{
				node.AddLookupObjects<T>(aisObjects, objects);
			}
		}

		/// <summary>
		/// For each node holding any selected object, the first such object in array order is
		/// recorded against every non-null subject of that node, through the info that
		/// ObjectVisualizer.GetOrCreateInfo returns. The break skips further selected objects of
		/// the same node.
		/// </summary>
		public void CollectSelectedObjects(List<SelectedObjectInfo> objects, OCAIS_InteractiveObject[] selcetedObjects)
		{
			foreach (OCAIS_InteractiveObject ais in selcetedObjects)
			{
				if (ContainsAisObject(ais))
				{
					foreach (object obj in this._subjects)
					{
						if (obj != null)
						{
							SelectedObjectInfo info = ObjectVisualizer.GetOrCreateInfo(obj, objects);
							info.SelectedGeometry.Add(ais);
						}
					}
					
					break;
				}
			}
			foreach (VisualNode node in _children)
			{
				node.CollectSelectedObjects(objects, selcetedObjects);
			}
		}

		/// <summary>
		/// Removes only the first node with this name. The search starts at this node itself, so it
		/// may remove this node.
		/// </summary>
		public void Remove(string name)
		{
			VisualNode node = LookupNodeByNameDeep(name);
			if (node != null)
			{
				node.Remove();
			}
		}

		public void RemoveNodeBySubject(object subject)
		{
			VisualNode node = LookupNodeBySubjectDeep(subject);
			if (node != null)
			{
				node.Remove();
			}
		}

		/// <summary>
		/// Hide and Show here are the deep versions, so the found node's whole subtree follows.
		/// Visible flags are left as they are.
		/// </summary>
		public void HideSubject(object subject)
		{
			VisualNode node = LookupNodeBySubjectDeep(subject);
			if (node != null)
			{
				node.Hide();
			}
		}

		public void ShowSubject(object subject)
		{
			VisualNode node = LookupNodeBySubjectDeep(subject);
			if (node != null)
			{
				node.Show();
			}
		}

		public VisualNode AddChildByName(string name)
		{
			VisualNode node = new VisualNode(this, null, name, _visualizer);
			return AddVisualChild(node);
		}

		public VisualNode AddChild(object subject, string name)
		{
			VisualNode node = new VisualNode(this, subject, name, _visualizer);
			return AddVisualChild(node);
		}

		public VisualNode AddVisualChild(VisualNode child)
		{
			child._parent = this;
			_children.Add(child);
			return child;
		}

		public void AddSubject(object subject)
		{
			_subjects.Add(subject);
		}

		public VisualNode AddChild(object subject)
		{
			return AddChild(subject, null);
		}

			
		public virtual void Hide()
		{
			Hide(true);
		}

		/// <summary>
		/// Takes displayed objects off the view, then disposes all of them, shown or not, and
		/// empties the list. The node keeps its children, name and subjects.
		/// </summary>
		protected virtual void RemoveAisObjects()
		{
			if (this.ContainsAisObjects)
			{
				foreach (OCAIS_InteractiveObject ais in _aisObjects)
				{
					if (View.IsDisplayed(ais))
					{
						View.RemoveShape(ais, false);
					}
				}
				this.ClearAndDisposeAisObjects();
			}
		}

		private void ClearAndDisposeAisObjects()
		{
			foreach (OCAIS_InteractiveObject ais in _aisObjects)
			{
				ais.Dispose();
			}
			_aisObjects.Clear();
		}

		/// <summary>
		/// Empties the objects throughout the subtree but keeps every node, so the tree can be
		/// filled again with the same structure.
		/// </summary>
		public virtual void Clear()
		{
			View.BeginUpdate();
			RemoveAisObjects();
			foreach (VisualNode node in _children)
			{
				node.Clear();
			}
			View.EndUpdate();
		}

		/// <summary>
		/// Objects leave the view but stay in _aisObjects, so Show can display them again. The
		/// Visible flag is not changed.
		/// </summary>
		public virtual void Hide(bool deep)
		{
			View.BeginUpdate();
			if(this.ContainsAisObjects)
			{
				View.RemoveShapes(this._aisObjects);
			}
			foreach(OCAIS_InteractiveObject ais in this.AisObjects)
			{
				ais.SetToUpdate();
			}
			if (deep)
			{
				foreach (VisualNode child in _children)
				{
					child.Hide(deep);
				}
			}
			View.EndUpdate();
		}

		public View3D View
		{
			get { return _visualizer.View; }
		}

		public ObjectVisualizer Visualizer
		{
			get { return _visualizer; }
		}

		public virtual void Show()
		{
			Show(true);
		}

		/// <summary>
		/// Displays objects only for nodes whose Visible flag is true, and never displays an
		/// already shown object a second time. A node with Visible false does not stop the
		/// recursion, so a visible child under it is still shown.
		/// </summary>
		public virtual void Show(bool deep)
		{
			View.BeginUpdate();
			if (ContainsAisObjects && Visible)
			{
				foreach (OCAIS_InteractiveObject ais in _aisObjects)
				{
					if (!View.IsDisplayed(ais))
					{
						View.DisplayShape(ais, (int)OCAIS_DisplayMode.Shading, 0, false, true);
					}
				}
			}
			if (deep)
			{
				foreach (VisualNode child in _children)
				{
					child.Show(deep);
				}
			}
			View.EndUpdate();
		}

		/// <summary>
		/// Does nothing unless the context has an opened local context. When it does, it acts only
		/// on this node's displayed objects, not on its children.
		/// </summary>
		public void KeepAllAisInLocalContext()
		{
			if (View.Context.HasOpenedContext())
			{
				foreach (OCAIS_InteractiveObject ais in this.AisObjects)
				{
					if (View.IsDisplayed(ais))
					{
						View.Context.KeepTemporary(ais, -1);
						View.Context.Load(ais);
					}
				}
			}
		}

		/// <summary>
		/// Children are removed through index 0 in a while loop because each child's Remove deletes
		/// it from this node's _children, and a foreach over the list would throw on that change.
		/// Objects are disposed, so the removed node's geometry cannot be shown again.
		/// </summary>
		public virtual void Remove()
		{
			View.BeginUpdate();
			RemoveAisObjects();
			while (_children.Count > 0)
			{
				_children[0].Remove();
			}
			if (Parent != null)
			{
				Parent._children.Remove(this);
				this._parent = null;
			}
			View.EndUpdate();
		}

		/// <summary>
		/// Returns the live list; adding to it directly skips the parent link that AddVisualChild
		/// sets.
		/// </summary>
		public List<VisualNode> Children
		{
			get { return _children; }
		}

		public virtual string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// Casts the enum value to int for both calls. Displayed objects change through the
		/// context; others change on the object itself.
		/// </summary>
		public virtual void SetSelectionMode(OCSelectionMode mode, bool deep)
		{
			foreach (OCAIS_InteractiveObject ais in _aisObjects)
			{
				if (View.IsDisplayed(ais))
				{
					View.Context.SetSelectionMode(ais, (int)mode);
				}
				else
				{
					ais.SetSelectionMode((int)mode);
				}
			}
			if (deep)
			{
				foreach (VisualNode node in _children)
				{
					node.SetSelectionMode(mode, deep);
				}
			}
		}
		
		/// <summary>
		/// Builds a pure translation and applies it to this node and every node below through
		/// TransformShapesDeep.
		/// </summary>
		public virtual void MoveShapesDeep(OCgp_Vec v, bool concatination)
		{
			OCgp_Trsf T = new OCgp_Trsf();
			T.SetTranslation(v);
			TransformShapesDeep(T, concatination);
		}

		public virtual void MoveShapes(OCgp_Vec v, bool concatination)
		{
			OCgp_Trsf T = new OCgp_Trsf();
			T.SetTranslation(v);
			TransformShapes(T, concatination);
		}

		/// <summary>
		/// Only OCAIS_Shape objects get a new location. With concatination true, the transform is
		/// composed with the shape's current location; with false, it replaces that location. For
		/// example, a shape already at (10,0,0) and moved by (0,5,0) ends at (10,5,0) or at
		/// (0,5,0). Other objects are passed to SetTransformation.
		/// </summary>
		public virtual void TransformShapes(OCgp_Trsf t, bool concatination)
		{
			View.BeginUpdate();
			OCTopLoc_Location newLocation = new OCTopLoc_Location(t);
			foreach (OCAIS_InteractiveObject obj in _aisObjects)
			{
				if (obj is OCAIS_Shape)
				{
					OCAIS_Shape shape = obj as OCAIS_Shape;
					OCTopoDS_Shape sh = shape.Shape();
					if (concatination)
					{
						sh = sh.Located(newLocation.Multiplied(sh.Location()));
					}
					else
					{
						sh = sh.Located(newLocation);
					}
					shape.Set(sh);
					shape.UpdateSelection();
					if (View.IsDisplayed(shape))
					{
						View.Context.Redisplay(shape, false, true);
					}
				}
				else
				{
					SetTransformation(t, concatination);
				}
			}
			View.EndUpdate();
		}

		public virtual void TransformShapesDeep(OCgp_Trsf t, bool concatination)
		{
			this.TransformShapes(t, concatination);
			foreach (VisualNode child in _children)
			{
				child.TransformShapesDeep(t, concatination);
			}
		}

		public virtual void SetTransformationDeep(OCgp_Trsf t, bool concatination)
		{
			SetTransformation(t, concatination);
			foreach (VisualNode child in _children)
			{
				child.SetTransformationDeep(t, concatination);
			}
		}

		public virtual void SetTransformation(OCgp_Trsf t, bool concatination)
		{
			View.BeginUpdate();
			var newLocation = new OCTopLoc_Location(t);
			foreach (OCAIS_InteractiveObject obj in _aisObjects)
			{
				if(View.IsDisplayed(obj))
				{
					View.Context.Update(obj, false);
					View.Context.Redisplay(obj, false, true);
				}
				else
				{ 
					obj.SetToUpdate();
					obj.UpdateSelection();
				}
			}
			View.EndUpdate();
		}

		/// <summary>
		/// Rotates this node's shapes only, not its children, with the same concatination rule as
		/// TransformShapes.
		/// </summary>
		public virtual void Rotate(OCgp_Ax1 A1, double Ang, bool concatination)
		{
			OCgp_Trsf T = new OCgp_Trsf();
			T.SetRotation(A1, Ang);
			TransformShapes(T, concatination);
		}

		public virtual void AddShapes(IEnumerable<OCTopoDS_Shape> shapes)
		{
			foreach (OCTopoDS_Shape shape in shapes)
			{
				this.AddShape(shape);
			}
		}

		public virtual void AddShapes(IEnumerable<OCTopoDS_Shape> shapes, System.Drawing.Color color)
		{
			foreach(OCTopoDS_Shape shape in shapes)
			{
				this.AddShape(shape, color);
			}
		}

		/// <summary>
		/// Display mode p goes only to non-line objects, here and in every descendant.
		/// </summary>
		public virtual void SetDisplayModeDeep(int p)
		{
			View.BeginUpdate();
			SetDisplayMode(p);
			foreach (VisualNode child in _children)
			{
				child.SetDisplayModeDeep(p);
			}
			View.EndUpdate();
		}

		public virtual void SetDisplayMode(int p)
		{
			View.BeginUpdate();
			foreach (OCAIS_InteractiveObject ais in _aisObjects)
			{
				if (!IsLineShape(ais))
				{
					if (View.IsDisplayed(ais))
					{
						View.Context.SetDisplayMode(ais, p, false);
					}
					else
					{
						ais.SetDisplayMode(p);
						ais.SetToUpdate();
					}
				}
			}
			View.EndUpdate();
		}

		/// <summary>
		/// All points share one point aspect with an X marker in the given color and scale. Each
		/// point becomes its own vertex object on this node.
		/// </summary>
		public virtual void AddPoints(IEnumerable<OCgp_Pnt> points, System.Drawing.Color color, double scale)
		{
			OCPrs3d_PointAspect pointAspectForOriginalVertices =
				new OCPrs3d_PointAspect(OCAspect_TypeOfMarker.Aspect_TOM_X,
										OCColors.GetOCCColor(color),
										scale);
			var oceVertices = new List<OCTopoDS_Shape>();
			foreach (OCgp_Pnt p in points)
			{
				this.AddVertex(p, color, pointAspectForOriginalVertices);
				oceVertices.Add(OCUtils.MakeVertex(p));
			}
		}
	}
}
