/*
 * Enumerates the editor's tools, each paired through attributes with a localization key for its
 * description and, for most, a named cursor. Members have no explicit values, so they run from
 * None = 0 up to InvertEdgeDirection = 25 in declaration order. Most drawing and editing tools
 * share the same draw cursor, while Select, Zoom, Pan and WaterTable name their own.
 */
using Synevan.Data;
using Synevan.Localize;

namespace WelviRel.GUI
{
  /// <summary>
  /// Inserting or reordering members shifts the numbers of every later member, which affects
  /// anything storing these values as integers.
  /// </summary>
  public enum ETool
  {
    /// <summary>
    /// None, value 0 and the default for the type, has a description key but no associated cursor.
    /// </summary>
    [LocalizedDescription("Enm_None")]
    None,
    /// <summary>
    /// Select uses its own cursor name, unlike the shared draw cursor below.
    /// </summary>
    [LocalizedDescription("Enm_Select")]
    [AssociatedCursor("CursorSelect")]
    Select,
    [LocalizedDescription("Enm_Point")]
    [AssociatedCursor("CursorDraw")]
    Point,
    [LocalizedDescription("Enm_Line")]
    [AssociatedCursor("CursorDraw")]
    Line,
    [LocalizedDescription("Enm_Arc")]
    [AssociatedCursor("CursorDraw")]
    Arc,
    [LocalizedDescription("Enm_Circle")]
    [AssociatedCursor("CursorDraw")]
    Circle,
    [LocalizedDescription("Enm_Rectangle")]
    [AssociatedCursor("CursorDraw")]
    Rectangle,
    /// <summary>
    /// Zoom and Pan each name a distinct cursor rather than the draw cursor.
    /// </summary>
    [LocalizedDescription("Enm_Zoom")]
    [AssociatedCursor("CursorZoom")]
    Zoom,
    [LocalizedDescription("Enm_Pan")]
    [AssociatedCursor("CursorPan")]
    Pan,
    [LocalizedDescription("Enm_Connector")]
    [AssociatedCursor("CursorDraw")]
    Connector,
    [LocalizedDescription("Enm_Move")]
    [AssociatedCursor("CursorDraw")]
    Move,
    [LocalizedDescription("Enm_Copy")]
    [AssociatedCursor("CursorDraw")]
    Copy,
    [LocalizedDescription("Enm_Paste")]
    [AssociatedCursor("CursorDraw")]
    Paste,
    [LocalizedDescription("Enm_Scale")]
    [AssociatedCursor("CursorDraw")]
    Scale,
    [LocalizedDescription("Enm_Rotate")]
    [AssociatedCursor("CursorDraw")]
    Rotate,
    /// <summary>
    /// WaterTable names its own cursor, the only drawing-style tool here that does.
    /// </summary>
    [LocalizedDescription("Enm_WaterTable")]
    [AssociatedCursor("CursorWaterTable")]
    WaterTable,
    [LocalizedDescription("Enm_ShearJoint")]
    [AssociatedCursor("CursorDraw")]
    ShearJoint,
    [LocalizedDescription("Enm_GeoGrid")]
    [AssociatedCursor("CursorDraw")]
    GeoGrid,
    [LocalizedDescription("Enm_Plate")]
    [AssociatedCursor("CursorDraw")]
    Plate,
    [LocalizedDescription("Enm_Pile")]
    [AssociatedCursor("CursorDraw")]
    Pile,
    [LocalizedDescription("Enm_Nail")]
    [AssociatedCursor("CursorDraw")]
    Nail,
    [LocalizedDescription("Enm_FixedEndAnchor")]
    [AssociatedCursor("CursorDraw")]
    FixedEndAnchor,
    [LocalizedDescription("Enm_MeshFan")]
    [AssociatedCursor("CursorDraw")]
    MeshFan,
    [LocalizedDescription("Enm_ResultPoint")]
    [AssociatedCursor("CursorDraw")]
    ResultPoint,
    [LocalizedDescription("Enm_ResultSection")]
    [AssociatedCursor("CursorDraw")]
    ResultSection,
    /// <summary>
    /// Value 25; it carries neither a description key nor a cursor, unlike every other member.
    /// </summary>
    InvertEdgeDirection,
  }
}
