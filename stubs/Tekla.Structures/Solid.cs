// Stands in for the host's Open API (Tekla Structures), solids: faces, loops and vertices as ModelReader reads them from the model file.
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Solid
{
    /// <summary>
    /// A face of a solid: its normal and its loops, the first one the outer boundary.
    /// </summary>
    public class Face
    {
        private readonly IList<Loop> m_listLoops;

        internal Face(Vector normal, IList<Loop> listLoops)
        {
            Normal = normal;
            m_listLoops = listLoops;
        }

        public Vector Normal { get; private set; }

        public LoopEnumerator GetLoopEnumerator()
        {
            return new LoopEnumerator(m_listLoops);
        }
    }

    /// <summary>
    /// A closed polygon of vertices.
    /// </summary>
    public class Loop
    {
        private readonly IList<Point> m_listVertices;

        internal Loop(IList<Point> listVertices)
        {
            m_listVertices = listVertices;
        }

        public VertexEnumerator GetVertexEnumerator()
        {
            return new VertexEnumerator(m_listVertices);
        }
    }

    public class FaceEnumerator : ListEnumerator<Face>
    {
        internal FaceEnumerator(IList<Face> listFaces) : base(listFaces)
        {
        }
    }

    public class LoopEnumerator : ListEnumerator<Loop>
    {
        internal LoopEnumerator(IList<Loop> listLoops) : base(listLoops)
        {
        }
    }

    public class VertexEnumerator : ListEnumerator<Point>
    {
        internal VertexEnumerator(IList<Point> listVertices) : base(listVertices)
        {
        }
    }
}

namespace Tekla.Structures.Model
{
    /// <summary>
    /// The solid of a part or a bolt group: its faces.
    /// </summary>
    public class Solid
    {
        private readonly IList<Tekla.Structures.Solid.Face> m_listFaces;

        internal Solid(IList<Tekla.Structures.Solid.Face> listFaces)
        {
            m_listFaces = listFaces;
        }

        public Tekla.Structures.Solid.FaceEnumerator GetFaceEnumerator()
        {
            return new Tekla.Structures.Solid.FaceEnumerator(m_listFaces);
        }

        /// <summary>
        /// The largest X, Y and Z over all vertices; null for a solid without vertices.
        /// </summary>
        public Point MaximumPoint
        {
            get { return Bound(true); }
        }

        /// <summary>
        /// The smallest X, Y and Z over all vertices; null for a solid without vertices.
        /// </summary>
        public Point MinimumPoint
        {
            get { return Bound(false); }
        }

        private Point Bound(bool bMaximum)
        {
            Point bound = null;
            Tekla.Structures.Solid.FaceEnumerator faces = GetFaceEnumerator();
            while (faces.MoveNext())
            {
                Tekla.Structures.Solid.LoopEnumerator loops = faces.Current.GetLoopEnumerator();
                while (loops.MoveNext())
                {
                    Tekla.Structures.Solid.VertexEnumerator vertices = loops.Current.GetVertexEnumerator();
                    while (vertices.MoveNext())
                    {
                        Point vertex = vertices.Current;
                        if (null == (object)bound)
                        {
                            bound = new Point(vertex.X, vertex.Y, vertex.Z);
                        }
                        else if (bMaximum)
                        {
                            bound = new Point(System.Math.Max(bound.X, vertex.X), System.Math.Max(bound.Y, vertex.Y), System.Math.Max(bound.Z, vertex.Z));
                        }
                        else
                        {
                            bound = new Point(System.Math.Min(bound.X, vertex.X), System.Math.Min(bound.Y, vertex.Y), System.Math.Min(bound.Z, vertex.Z));
                        }
                    }
                }
            }
            return bound;
        }
    }
}
