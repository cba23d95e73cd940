namespace SolviVia.Drawing.Results
{
    public enum ViewMode
    {
        Result, Mesh, Geometry
    }
}
