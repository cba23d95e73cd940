/*
 * Reports license status and supplies a key for a mesh with given element counts.
 */
namespace SolviVia.Common.Interfaces {
  public interface IMeshGemsLicense {
    bool HasValidLicense();
    bool HasOEMLicense();
    string KeyForMesh(int vertices = 0, int edges = 0, int faces = 0, int volumes = 0);
  }
}
