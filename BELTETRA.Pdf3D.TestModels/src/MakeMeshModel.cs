/*
 * Turns an IParamSurface into a TriangleMesh. It samples an NrU by NrV grid of points, splits each
 * grid cell into two triangles, and gives every face shading index 0. When AddTextureCoords is
 * set, it also writes normalized per-point texture coordinates and per-triangle texture index
 * records. The static Create* factories each pair one test surface with a fresh builder.
 * CreateBoxMesh builds a fixed cube by hand, without a parametric surface.
 */
namespace BELTETRA.Pdf3D.TestModels
{
	public class MakeMeshModel
	{
		/// <summary>
		/// The mesh under construction. CreateTriangleMesh replaces it on each call, and every
		/// private Add helper writes into it, so they may only run after it is set.
		/// </summary>
		SceneGraph.TriangleMesh TriangleMesh { get; set; }
		/// <summary>
		/// When true, each grid point gets a texture coordinate, each triangle a texture index
		/// record, and the shading description one texture layer.
		/// </summary>
		public bool AddTextureCoords { get; internal set; }

		/// <summary>
		/// Each factory uses a new builder, so the mesh and texture flag from one call never carry
		/// into another.
		/// </summary>
		public static SceneGraph.TriangleMesh CreateShell(string name, double size, bool addTextureCoords) {
			var s = new Shell(size);
			var c = new MakeMeshModel();
			c.AddTextureCoords = addTextureCoords;
			return c.CreateTriangleMesh(s, name);
		}

		public static SceneGraph.TriangleMesh CreateEllipsoid(string name, double radiusX, double radiusY, double radiusZ, bool addTextureCoords) {
			var s = new Ellipsoid(radiusX, radiusY, radiusZ);
			var c = new MakeMeshModel();
			c.AddTextureCoords = addTextureCoords;
			return c.CreateTriangleMesh(s, name);
		}

		public static SceneGraph.TriangleMesh CreateDonut(string name, double bigRadius, double smallRadius, bool addTextureCoords) {
			var s = new Donut(bigRadius, smallRadius);
			var c = new MakeMeshModel();
			c.AddTextureCoords = addTextureCoords;
			return c.CreateTriangleMesh(s, name);

		}

		public static SceneGraph.TriangleMesh CreateHills(string name, bool addTextureCoords) {
			var s = new Hills();
			var c = new MakeMeshModel();
			c.AddTextureCoords = addTextureCoords;
			return c.CreateTriangleMesh(s, name);

		}

		public static SceneGraph.TriangleMesh CreateSimplePlane(string name, double size, bool addTextureCoords) {
			var s = new SimplePlane(size);
			var c = new MakeMeshModel();
			c.AddTextureCoords = addTextureCoords;
			return c.CreateTriangleMesh(s, name);
		}

		public MakeMeshModel() {
			AddTextureCoords = false;
		}


		/// <summary>
		/// The order matters: indices refer to grid positions that AddPoints has already laid out,
		/// and AddShadingList counts the faces that AddIndices created.
		/// </summary>
		public SceneGraph.TriangleMesh CreateTriangleMesh(IParamSurface s, string name) {
			TriangleMesh = new SceneGraph.TriangleMesh(name);
			AddPoints(s);
			AddIndices(s);
			AddShadingList();
			AddShaderDescription();
			return TriangleMesh;
		}

		private void AddShaderDescription()
		{
			var shadingDescription = new SceneGraph.ShadingDescription();
			if (AddTextureCoords) {
				shadingDescription.AddTextureLayer(new SceneGraph.ShadingTextureLayer());
			}
			TriangleMesh.ShadingDescriptionList.AddDescription(shadingDescription);
		}

		/// <summary>
		/// Adds one shading index 0 per face, pointing at the single description that
		/// AddShaderDescription appends next.
		/// </summary>
		private void AddShadingList() {
			for (int i = 0; i < TriangleMesh.FacePostionList.Count; i++) {
				TriangleMesh.ShadingList.AddIndex(0);
			}
		}

		/// <summary>
		/// Each grid cell after the first row and column becomes two triangles, so a 50×50 grid
		/// gives 49·49·2 = 4802 faces.
		/// </summary>
		private void AddIndices(IParamSurface s) {
			var b = s.ParamBounds;
			for (int iu = 0; iu < b.NrU; iu++) {
				for (int iv = 0; iv < b.NrV; iv++) {
					if (iu > 0 && iv > 0) {
						AddFaceIndices(b, iu, iv);
					}
				}
			}
		}


		/// <summary>
		/// Builds a cube spanning -20..20 on x and y and 0..40 on z from 12 triangles over 8 shared
		/// corners. Normals are not shared: triangle i uses normals 3i to 3i+2, so the normal list
		/// holds 36 entries, six per side in the same order as the sides above.
		/// </summary>
		public static SceneGraph.TriangleMesh CreateBoxMesh(string name) {
			var tm = new SceneGraph.TriangleMesh(name);
			// side 1, z = 0
			tm.FacePostionList.AddIndices(0, 2, 3);
			tm.FacePostionList.AddIndices(3, 1, 0);
			// side 2, z = 40
			tm.FacePostionList.AddIndices(4, 5, 7);
			tm.FacePostionList.AddIndices(7, 6, 4);
			// side 3, y = -20
			tm.FacePostionList.AddIndices(0, 1, 5);
			tm.FacePostionList.AddIndices(5, 4, 0);
			// side 4, x = 20
			tm.FacePostionList.AddIndices(1, 3, 7);
			tm.FacePostionList.AddIndices(7, 5, 1);
			// side 5, y = 20
			tm.FacePostionList.AddIndices(3, 2, 6);
			tm.FacePostionList.AddIndices(6, 7, 3);
			// side 6, x = -20
			tm.FacePostionList.AddIndices(2, 0, 4);
			tm.FacePostionList.AddIndices(4, 6, 2);

			// add normal indices
			for (int i = 0; i < 12; i++) {
				tm.FaceNormalList.AddIndices(i * 3, i * 3 + 1, i * 3 + 2);
			}

			// add positions
			tm.PostionList.AddCoord(-20, -20, 0);
			tm.PostionList.AddCoord(20, -20, 0);
			tm.PostionList.AddCoord(-20, 20, 0);
			tm.PostionList.AddCoord(20, 20, 0);
			tm.PostionList.AddCoord(-20, -20, 40);
			tm.PostionList.AddCoord(20, -20, 40);
			tm.PostionList.AddCoord(-20, 20, 40);
			tm.PostionList.AddCoord(20, 20, 40);

			// add normals
			tm.NormalList.AddCoord(0, 0, -1);
			tm.NormalList.AddCoord(0, 0, -1);
			tm.NormalList.AddCoord(0, 0, -1);
			tm.NormalList.AddCoord(0, 0, -1);
			tm.NormalList.AddCoord(0, 0, -1);
			tm.NormalList.AddCoord(0, 0, -1);
			tm.NormalList.AddCoord(0, 0, 1);
			tm.NormalList.AddCoord(0, 0, 1);
			tm.NormalList.AddCoord(0, 0, 1);
			tm.NormalList.AddCoord(0, 0, 1);
			tm.NormalList.AddCoord(0, 0, 1);
			tm.NormalList.AddCoord(0, 0, 1);
			tm.NormalList.AddCoord(0, -1, 0);
			tm.NormalList.AddCoord(0, -1, 0);
			tm.NormalList.AddCoord(0, -1, 0);
			tm.NormalList.AddCoord(0, -1, 0);
			tm.NormalList.AddCoord(0, -1, 0);
			tm.NormalList.AddCoord(0, -1, 0);
			tm.NormalList.AddCoord(1, 0, 0);
			tm.NormalList.AddCoord(1, 0, 0);
			tm.NormalList.AddCoord(1, 0, 0);
			tm.NormalList.AddCoord(1, 0, 0);
			tm.NormalList.AddCoord(1, 0, 0);
			tm.NormalList.AddCoord(1, 0, 0);
			tm.NormalList.AddCoord(0, 1, 0);
			tm.NormalList.AddCoord(0, 1, 0);
			tm.NormalList.AddCoord(0, 1, 0);
			tm.NormalList.AddCoord(0, 1, 0);
			tm.NormalList.AddCoord(0, 1, 0);
			tm.NormalList.AddCoord(0, 1, 0);
			tm.NormalList.AddCoord(-1, 0, 0);
			tm.NormalList.AddCoord(-1, 0, 0);
			tm.NormalList.AddCoord(-1, 0, 0);
			tm.NormalList.AddCoord(-1, 0, 0);
			tm.NormalList.AddCoord(-1, 0, 0);
			tm.NormalList.AddCoord(-1, 0, 0);
			// One shading entry per triangle, all pointing at the plain description added next.
			for (int i = 0; i < 12; i++) {
				tm.ShadingList.AddIndex(0);
			}
			tm.ShadingDescriptionList.AddDescription(new SceneGraph.ShadingDescription());

			return tm;
		}


		/// <summary>
		/// Splits the cell whose far corner is (iu, iv) into two triangles that share the diagonal
		/// from (iu-1, iv-1) to (iu, iv). Texture indices equal position indices because AddPoints
		/// writes texture coordinates in the same per-point order.
		/// </summary>
		private void AddFaceIndices(SurfaceBounds b, int iu, int iv) {
			var index01 = GetIndex(iu - 1, iv - 1, b);
			var index11 = GetIndex(iu, iv - 1, b);
			var index12 = GetIndex(iu, iv, b);
			var index02 = GetIndex(iu - 1, iv, b);
			TriangleMesh.FacePostionList.AddIndices(index01, index11, index12);
			AddTextureIndices(index01, index11, index12);
			TriangleMesh.FacePostionList.AddIndices(index01, index12, index02);
			AddTextureIndices(index01, index12, index02);
		}



		/// <summary>
		/// Runs right after its triangle is appended, so FacePostionList.Count - 1 is that
		/// triangle's face index.
		/// </summary>
		private void AddTextureIndices(int i0, int i1, int i2) {
			if (AddTextureCoords) {
				var ftc = new SceneGraph.FaceTextureCoord();
				var ftl = new SceneGraph.FaceTextureLayer();
				ftl.SetTextureIndices(i0, i1, i2);
				ftl.LayerIndex = 0;

				ftc.FaceIndex = TriangleMesh.FacePostionList.Count - 1;
				ftc.AddFaceTextureLayer(ftl);
				TriangleMesh.FaceTextureCoordList.AddFaceTextureCoords(ftc);
			}

		}

		private void AddPoints(IParamSurface s) {
			var b = s.ParamBounds;
			// The step divides by NrU - 1 so that the last sample lands on UMax; for example, UMin
			// 0, UMax 2π and NrU 50 give du = 2π/49.
			double du = (b.UMax - b.UMin) / (double)(b.NrU - 1);
			double dv = (b.VMax - b.VMin) / (double)(b.NrV - 1);
			// u is the outer loop and v the inner one, so point (iu, iv) is stored at iu·NrV + iv,
			// which matches GetIndex.
			for (int iu = 0; iu < b.NrU; iu++) {
				double u = b.UMin + iu * du;
				for (int iv = 0; iv < b.NrV; iv++) {
					double v = b.VMin + iv * dv;
					TriangleMesh.PostionList.AddCoord(s.ParamFunction(u, v));
					AddTextureCoord(b, u, v);
				}
			}
		}

		void AddTextureCoord(SurfaceBounds b, double u, double v) {
			if (AddTextureCoords) {
				// Maps each parameter into 0..1; for Hills, u = 0 gives (0 + 2π) / 4π = 0.5.
				var u2 = (u - b.UMin) / (b.UMax - b.UMin);
				var v2 = (v - b.VMin) / (b.VMax - b.VMin);
				TriangleMesh.TextureCoords.AddCoord(u2, v2);
			}
		}

		/// <summary>
		/// Row-major grid index; for example, NrV 50, iu 2 and iv 3 give 103.
		/// </summary>
		private static int GetIndex(int iu, int iv, SurfaceBounds b) {
			return iu * b.NrV + iv;
		}

	}
}
