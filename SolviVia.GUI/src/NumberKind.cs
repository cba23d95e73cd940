/// <summary>
/// Tells double values apart from integer values in the GUI.
/// </summary>
public enum NumberKind { Double, Integer }
