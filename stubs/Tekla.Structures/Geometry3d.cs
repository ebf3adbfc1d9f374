// Stands in for the host's Open API (Tekla Structures), geometry part: points, vectors, coordinate systems and matrices; it reads no file.
using System;
using System.Collections;

namespace Tekla.Structures.Geometry3d
{
    /// <summary>
    /// A point in model coordinates.
    /// </summary>
    public class Point
    {
        public double X;
        public double Y;
        public double Z;

        public Point()
        {
        }

        public Point(double dX, double dY, double dZ)
        {
            X = dX;
            Y = dY;
            Z = dZ;
        }

        /// <summary>
        /// Equal when both are null, or both are points with equal coordinates.
        /// </summary>
        public static bool operator ==(Point p1, Point p2)
        {
            if (ReferenceEquals(p1, p2))
            {
                return true;
            }
            if (null == (object)p1 || null == (object)p2)
            {
                return false;
            }
            return p1.X == p2.X && p1.Y == p2.Y && p1.Z == p2.Z;
        }

        public static bool operator !=(Point p1, Point p2)
        {
            return !(p1 == p2);
        }

        public override bool Equals(object obj)
        {
            return this == (obj as Point);
        }

        public override int GetHashCode()
        {
            return X.GetHashCode() ^ (Y.GetHashCode() * 31) ^ (Z.GetHashCode() * 961);
        }
    }

    /// <summary>
    /// A direction; a Point with the vector products.
    /// </summary>
    public class Vector : Point
    {
        public Vector()
        {
        }

        public Vector(double dX, double dY, double dZ)
            : base(dX, dY, dZ)
        {
        }

        public static Vector Cross(Vector v1, Vector v2)
        {
            return new Vector(v1.Y * v2.Z - v1.Z * v2.Y,
                              v1.Z * v2.X - v1.X * v2.Z,
                              v1.X * v2.Y - v1.Y * v2.X);
        }

        public static double Dot(Vector v1, Vector v2)
        {
            return v1.X * v2.X + v1.Y * v2.Y + v1.Z * v2.Z;
        }
    }

    /// <summary>
    /// An origin with an X and a Y axis; Z is X × Y.
    /// </summary>
    public class CoordinateSystem
    {
        public Point Origin { get; set; }
        public Vector AxisX { get; set; }
        public Vector AxisY { get; set; }

        public CoordinateSystem()
            : this(new Point(0, 0, 0), new Vector(1, 0, 0), new Vector(0, 1, 0))
        {
        }

        public CoordinateSystem(Point origin, Vector axisX, Vector axisY)
        {
            Origin = origin;
            AxisX = axisX;
            AxisY = axisY;
        }
    }

    /// <summary>
    /// A 4×3 affine matrix: rows 0–2 take a point's X, Y and Z, row 3 is the translation.
    /// </summary>
    public class Matrix
    {
        private readonly double[,] m_dValues = new double[4, 3];

        public double this[int iRow, int iColumn]
        {
            get { return m_dValues[iRow, iColumn]; }
            set { m_dValues[iRow, iColumn] = value; }
        }

        /// <summary>
        /// Returns X * row 0 + Y * row 1 + Z * row 2 + row 3.
        /// </summary>
        public Point Transform(Point point)
        {
            double[] dResult = new double[3];
            for (int iColumn = 0; iColumn < 3; iColumn++)
            {
                dResult[iColumn] = point.X * m_dValues[0, iColumn] + point.Y * m_dValues[1, iColumn]
                    + point.Z * m_dValues[2, iColumn] + m_dValues[3, iColumn];
            }
            return new Point(dResult[0], dResult[1], dResult[2]);
        }
    }

    public static class MatrixFactory
    {
        /// <summary>
        /// Local to global: rows 0–2 are the unit X, Y and Z (X × Y) axes, row 3 the origin.
        /// </summary>
        public static Matrix FromCoordinateSystem(CoordinateSystem coordSys)
        {
            Vector axisX = Unit(coordSys.AxisX);
            Vector axisY = Unit(coordSys.AxisY);
            Vector axisZ = Unit(Vector.Cross(axisX, axisY));
            Point[] rows = new Point[] { axisX, axisY, axisZ, coordSys.Origin };
            Matrix matrix = new Matrix();
            for (int iRow = 0; iRow < 4; iRow++)
            {
                matrix[iRow, 0] = rows[iRow].X;
                matrix[iRow, 1] = rows[iRow].Y;
                matrix[iRow, 2] = rows[iRow].Z;
            }
            return matrix;
        }

        /// <summary>
        /// Global to local: the inverse of FromCoordinateSystem.
        /// </summary>
        public static Matrix ToCoordinateSystem(CoordinateSystem coordSys)
        {
            Matrix from = FromCoordinateSystem(coordSys);
            double a = from[0, 0], b = from[0, 1], c = from[0, 2];
            double d = from[1, 0], e = from[1, 1], f = from[1, 2];
            double g = from[2, 0], h = from[2, 1], k = from[2, 2];
            double dDet = a * (e * k - f * h) - b * (d * k - f * g) + c * (d * h - e * g);

            Matrix to = new Matrix();
            to[0, 0] = (e * k - f * h) / dDet;
            to[0, 1] = (c * h - b * k) / dDet;
            to[0, 2] = (b * f - c * e) / dDet;
            to[1, 0] = (f * g - d * k) / dDet;
            to[1, 1] = (a * k - c * g) / dDet;
            to[1, 2] = (c * d - a * f) / dDet;
            to[2, 0] = (d * h - e * g) / dDet;
            to[2, 1] = (b * g - a * h) / dDet;
            to[2, 2] = (a * e - b * d) / dDet;
            for (int iColumn = 0; iColumn < 3; iColumn++)
            {
                to[3, iColumn] = -(from[3, 0] * to[0, iColumn] + from[3, 1] * to[1, iColumn] + from[3, 2] * to[2, iColumn]);
            }
            return to;
        }

        private static Vector Unit(Point vector)
        {
            double dLength = Math.Sqrt(vector.X * vector.X + vector.Y * vector.Y + vector.Z * vector.Z);
            return new Vector(vector.X / dLength, vector.Y / dLength, vector.Z / dLength);
        }
    }

    /// <summary>
    /// A polyline: its points in order.
    /// </summary>
    public class PolyLine
    {
        public ArrayList Points { get; set; } = new ArrayList();
    }
}
