using System;
using System.Linq;

namespace BELTETRA.Pdf3D.SceneGraph
{
	/// <summary>
	/// 4x4 matrix stored row-major in a flat array of 16 doubles, so (row, col) lives at index
	/// row*4+col; e.g. (2,3) is index 11.
	/// </summary>
	public class TRMatrix
	{
		double[] _values = new double[16];

		/// <summary>
		/// Public and mutable; every loop and index calculation reads it, so changing it breaks the
		/// fixed 16-element storage.
		/// </summary>
		public static int DIMENSION = 4;

		public TRMatrix()
		{
			this.SetToIdentity();
		}

		/// <summary>
		/// Even left handed system seems to be OK with this left handed calculation.
		/// </summary>
		public static TRMatrix GetLookAtMatrix(XYZ At, XYZ Eye, XYZ up)
		{
			//// Facing direction
			// Left-handed calculations are adopted.
			XYZ zaxis = (Eye - At).Normalized();
			// Right vector
			XYZ xaxis = XYZ.Cross(up, zaxis).Normalized();
			// Up vector
			XYZ yaxis = XYZ.Cross(zaxis, xaxis);

			TRMatrix r = new TRMatrix();
			// Set rows of the Matrix.
			r.SetRow(0, xaxis.X, yaxis.X, zaxis.X, 0);
			r.SetRow(1, xaxis.Y, yaxis.Y, zaxis.Y, 0);
			r.SetRow(2, xaxis.Z, yaxis.Z, zaxis.Z, 0);

			//! For left-handed
			TRMatrix t = GetTranslation(-1 * Eye);

			// Translation is on the left, so a point is moved by minus Eye first and then rotated
			// into the camera axes.
			return TRMatrix.Multiply(t, r);
		}

		public static TRMatrix GetScale(double scale)
		{
			TRMatrix ret = new TRMatrix();
			ret.SetCol(0, scale, 0, 0, 0);
			ret.SetCol(1, 0, scale, 0, 0);
			ret.SetCol(2, 0, 0, scale, 0);

			return ret;
		}
		/// <summary>
		/// The offsets go into row 3 (t.X at (3,0), t.Y at (3,1), t.Z at (3,2)), which is the
		/// row-vector convention that Translate also uses.
		/// </summary>
		public static TRMatrix GetTranslation(XYZ t)
		{
			TRMatrix ret = new TRMatrix();
			ret.SetCol(0, 1, 0, 0, t.X);
			ret.SetCol(1, 0, 1, 0, t.Y);
			ret.SetCol(2, 0, 0, 1, t.Z);

			return ret;
		}

		/// <summary>
		/// The matrix only supports rotation around the origin.
		/// </summary>
		/// <param name="axis">The axis of rotation.</param>
		/// <param name="theta">rotation radians.</param>
		public static TRMatrix GetRotMatrix(XYZ axis, double theta)
		{
			// The axis is used as given and is not normalized here; a non-unit axis gives a matrix
			// that is not a pure rotation.
			double cosTheta = Math.Cos(theta); double sinTheta = Math.Sin(theta); double omct = 1 - cosTheta;

			// Calc this once only. Not each time in diagonals.
			double x = axis.X; double y = axis.Y; double z = axis.Z;
			double sqx = x * x; double sqy = y * y; double sqz = z * z;
			double xy = x * y; double zx = z * x; double yz = y * z;

			TRMatrix A = new TRMatrix();
			A[0, 0] = omct * sqx + cosTheta;
			A[0, 1] = omct * xy + sinTheta * z;
			A[0, 2] = omct * zx - sinTheta * y;

			A[1, 0] = omct * xy - sinTheta * z;
			A[1, 1] = omct * sqy + cosTheta;
			A[1, 2] = omct * yz + sinTheta * x;

			A[2, 0] = omct * zx + sinTheta * y;
			A[2, 1] = omct * yz - sinTheta * x;
			A[2, 2] = omct * sqz + cosTheta;

			return A;
		}

		/// <summary>
		/// Scalar multiplication.
		/// </summary>
		public TRMatrix Multiplíed(double scalar)
		{
			TRMatrix ret = this.Copy();
			ret.Multiply(scalar);

			return ret;
		}
		public void Multiply(double scalar)
		{
			for (int i = 0; i < DIMENSION * DIMENSION; i++)
			{
				_values[i] = scalar * _values[i];
			}
		}
		/// <summary>
		/// Both operand orders return a scaled copy and leave the original matrix unchanged.
		/// </summary>
		public static TRMatrix operator *(TRMatrix t, double scalar) { return t.Multiplíed(scalar); }
		public static TRMatrix operator *(double scalar, TRMatrix t) { return t.Multiplíed(scalar); }

		/// <summary>
		/// Get a rotation matrix that make "from" vector point to "to" vector direction.
		/// </summary>
		public static TRMatrix GetRotMatrix(XYZ from, XYZ to)
		{
			// For parallel vectors the cross product is zero and cannot be normalized, so these
			// cases skip the axis calculation.
			if (from.IsParallell(to))
			{
				TRMatrix unit = new TRMatrix();
				if (from.IsSameDirection(to))
				{
					return unit;
				}
				else
				{
					// The opposite direction is a 180 degree rotation about an axis perpendicular
					// to "from".
					XYZ perp = from.IsParallell(XYZ.DX) ? XYZ.DY : XYZ.DX;
					return GetRotMatrix(XYZ.Cross(from, perp).Normalized(), Math.PI);
				}
			}

			XYZ axis = XYZ.Cross(from, to).Normalized();
			double theta = XYZ.Angle(from, to);
			return GetRotMatrix(axis, theta);
		}

		public void SetRow(int row, double v0, double v1, double v2, double v3)
		{
			SetValue(row, 0, v0);
			SetValue(row, 1, v1);
			SetValue(row, 2, v2);
			SetValue(row, 3, v3);
		}
		public void SetCol(int col, double v0, double v1, double v2, double v3)
		{
			SetValue(0, col, v0);
			SetValue(1, col, v1);
			SetValue(2, col, v2);
			SetValue(3, col, v3);
		}

		/// <summary>
		/// converts point coordinate of the new system to the older system.
		///  new system -> older system
		/// </summary>
		public TRMatrix RotatedX(double rad)
		{
			TRMatrix unit = (TRMatrix.GetRotMatrix(XYZ.DX, rad));
			// The rotation is multiplied on the right of this matrix; swapping the operands
			// changes the result.
			TRMatrix retMatrix = TRMatrix.Multiply(this, unit);

			return retMatrix;
		}

		public void RotateX(double rad)
		{
			// The result is copied back into the existing array, so any other holders of this
			// instance see the change.
			CopyFrom(RotatedX(rad));
		}
		public double this[int row, int col]
		{
			get { return GetValue(row, col); }
			set { SetValue(row, col, value); }
		}
		public void RotateY(double rad)
		{
			CopyFrom(RotatedY(rad));
		}
		public TRMatrix RotatedY(double rad)
		{
			TRMatrix unit = (TRMatrix.GetRotMatrix(XYZ.DY, rad));
			TRMatrix retMatrix = TRMatrix.Multiply(this, unit);

			return retMatrix;
		}

		public void RotateZ(double rad)
		{
			CopyFrom(RotatedZ(rad));
		}
		public TRMatrix RotatedZ(double rad)
		{
			TRMatrix unit = (TRMatrix.GetRotMatrix(XYZ.DZ, rad));
			TRMatrix retMatrix = TRMatrix.Multiply(this, unit);

			return retMatrix;
		}

		public TRMatrix Copy()
		{
			TRMatrix copy = new TRMatrix();
			copy.CopyFrom(this);
			return copy;
		}
		public void CopyFrom(TRMatrix org)
		{
			for (int i = 0; i < DIMENSION * DIMENSION; i++)
			{
				_values[i] = org._values[i];
			}
		}
		/// <summary>
		/// Returns a new matrix, so u or v may be the same instance as each other, or as the object
		/// whose values are later overwritten with the result.
		/// </summary>
		public static TRMatrix Multiply(TRMatrix u, TRMatrix v)
		{
			TRMatrix ret = new TRMatrix();
			for (int i = 0; i < DIMENSION; i++)
			{
				for (int j = 0; j < DIMENSION; j++)
				{
					double sum = 0;
					for (int k = 0; k < DIMENSION; ++k)
					{
						sum += u.GetValue(i, k) * v.GetValue(k, j);
					}
					ret.SetValue(i, j, sum);
				}
			}

			return ret;
		}

		/// <summary>
		/// converts point coordinate of the new system to the older system.
		///  new system -> older system
		/// </summary>
		public void Translate(double x, double y, double z)
		{
			TRMatrix trans = new TRMatrix();
			// Row 3 holds the translation, matching GetTranslation.
			trans.SetValue(3, 0, x);
			trans.SetValue(3, 1, y);
			trans.SetValue(3, 2, z);

			this.CopyFrom(TRMatrix.Multiply(this, trans));
		}

		public TRMatrix Translated(double x, double y, double z)
		{
			TRMatrix ret = this.Copy();
			ret.Translate(x, y, z);
			return ret;
		}

		public void SetValue(int row, int col, double value)
		{
			_values[GetIndex(row, col)] = value;
		}

		int GetIndex(int row, int col)
		{
			return row * DIMENSION + col;
		}

		public double GetValue(int row, int col)
		{
			return _values[GetIndex(row, col)];
		}

		public void SetToIdentity()
		{
			for (int j = 0; j < DIMENSION; j++)
			{
				for (int i = 0; i < DIMENSION; i++)
				{
					// Sets 1 on the diagonal and 0 elsewhere, which overwrites all 16 cells.
					SetValue(i, j, i == j ? 1 : 0);
				}
			}
		}
	}
}
