// Stands in for the host's Open API (Tekla Structures), bolt groups: their properties, distances or circle, positions and solid as ModelReader reads them from the model file.
using System.Collections;
using System.Collections.Generic;

namespace Tekla.Structures.Model
{
    public abstract class BoltGroup : ModelObject
    {
        public enum BoltTypeEnum
        {
            BOLT_TYPE_SITE,
            BOLT_TYPE_WORKSHOP
        }

        public enum BoltHoleTypeEnum
        {
            HOLE_TYPE_OVERSIZED,
            HOLE_TYPE_SLOTTED
        }

        public enum BoltThreadInMaterialEnum
        {
            THREAD_IN_MATERIAL_YES,
            THREAD_IN_MATERIAL_NO
        }

        internal Solid m_solid = new Solid(new List<Tekla.Structures.Solid.Face>());

        /// <summary>
        /// The positions of the bolts, as Points.
        /// </summary>
        public ArrayList BoltPositions { get; set; } = new ArrayList();
        public Position Position { get; set; } = new Position();

        /// <summary>
        /// False for a group of holes only.
        /// </summary>
        public bool Bolt { get; set; } = true;
        public BoltTypeEnum BoltType { get; set; }
        public double BoltSize { get; set; }
        public string BoltStandard { get; set; } = "";
        public double Length { get; set; }
        public double CutLength { get; set; }
        public double ExtraLength { get; set; }
        public double SlottedHoleX { get; set; }
        public double SlottedHoleY { get; set; }
        public bool Hole1 { get; set; }
        public bool Hole2 { get; set; }
        public bool Hole3 { get; set; }
        public bool Hole4 { get; set; }
        public bool Hole5 { get; set; }
        public BoltHoleTypeEnum HoleType { get; set; }
        public bool Nut1 { get; set; }
        public bool Nut2 { get; set; }
        public BoltThreadInMaterialEnum ThreadInMaterial { get; set; }
        public double Tolerance { get; set; }
        public bool Washer1 { get; set; }
        public bool Washer2 { get; set; }
        public bool Washer3 { get; set; }
        public bool ConnectAssemblies { get; set; }

        /// <summary>
        /// The group's solid, all bolts together; the flag is not used here.
        /// </summary>
        public Solid GetSolid(bool bWithHighAccuracy)
        {
            return m_solid;
        }
    }

    /// <summary>
    /// A bolt group laid out by X and Y distances.
    /// </summary>
    public abstract class BoltDistGroup : BoltGroup
    {
        internal List<double> m_listDistX = new List<double>();
        internal List<double> m_listDistY = new List<double>();

        public double GetBoltDistX(int iIndex)
        {
            return m_listDistX[iIndex];
        }

        public int GetBoltDistXCount()
        {
            return m_listDistX.Count;
        }

        public double GetBoltDistY(int iIndex)
        {
            return m_listDistY[iIndex];
        }

        public int GetBoltDistYCount()
        {
            return m_listDistY.Count;
        }
    }

    /// <summary>
    /// Bolts on a grid of X and Y distances.
    /// </summary>
    public class BoltArray : BoltDistGroup
    {
    }

    /// <summary>
    /// Bolts at listed X and Y coordinates.
    /// </summary>
    public class BoltXYList : BoltDistGroup
    {
    }

    /// <summary>
    /// Bolts on a circle.
    /// </summary>
    public class BoltCircle : BoltGroup
    {
        public double NumberOfBolts { get; set; }
        public double Diameter { get; set; }
    }
}
