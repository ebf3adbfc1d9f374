// Stands in for the host's Open API (Tekla Structures), reinforcement: single bars and bar groups, each geometry's points, bending radii and diameter, as ModelReader reads them from the model file.
using System.Collections;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    public abstract class Reinforcement : ModelObject
    {
        internal ArrayList m_listGeometries = new ArrayList();

        public string Grade { get; set; } = "";

        /// <summary>
        /// The bars' geometries, as RebarGeometry; the flag is not used here.
        /// </summary>
        public ArrayList GetRebarGeometries(bool bWithHooks)
        {
            return new ArrayList(m_listGeometries);
        }
    }

    public class SingleRebar : Reinforcement
    {
    }

    public abstract class BaseRebarGroup : Reinforcement
    {
    }

    public class RebarGroup : BaseRebarGroup
    {
    }

    /// <summary>
    /// One bar: its centre line, the radii of its bends and its diameter.
    /// </summary>
    public class RebarGeometry
    {
        public PolyLine Shape { get; set; } = new PolyLine();

        /// <summary>
        /// The bending radii, as doubles.
        /// </summary>
        public ArrayList BendingRadiuses { get; set; } = new ArrayList();
        public double Diameter { get; set; }
    }
}
