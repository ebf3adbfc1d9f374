// Stands in for the host's Open API (Tekla Structures), model part: the open model, its grids, assemblies, parts and cuts, as ModelReader reads them from the XML file named by TEKLA_MODEL.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    /// <summary>
    /// The open model. A new Model reads the file named by TEKLA_MODEL once: unset or empty, no
    /// host is running; naming a file that does not exist, no model is open.
    /// </summary>
    public class Model
    {
        private readonly string m_sFileName;
        private readonly ModelReader m_reader;

        public Model()
        {
            m_sFileName = ModelReader.GetFileName();
            XElement root = ModelReader.ReadRoot(m_sFileName);
            if (null != root)
            {
                m_reader = new ModelReader(root);
            }
        }

        public bool GetConnectionStatus()
        {
            return null != m_sFileName;
        }

        /// <summary>
        /// Null when no model is open.
        /// </summary>
        public ProjectInfo GetProjectInfo()
        {
            return null == m_reader ? null : m_reader.ProjectInfo;
        }

        /// <summary>
        /// The file's name and folder; both empty when no model is open.
        /// </summary>
        public ModelInfo GetInfo()
        {
            ModelInfo info = new ModelInfo();
            if (null != m_reader)
            {
                string sFullName = Path.GetFullPath(m_sFileName);
                info.ModelName = Path.GetFileName(sFullName);
                info.ModelPath = Path.GetDirectoryName(sFullName);
            }
            return info;
        }

        public WorkPlaneHandler GetWorkPlaneHandler()
        {
            return new WorkPlaneHandler(null != m_reader);
        }

        /// <summary>
        /// Nothing is written back; true when a model is open.
        /// </summary>
        public bool CommitChanges()
        {
            return null != m_reader;
        }

        public ModelObjectSelector GetModelObjectSelector()
        {
            return new ModelObjectSelector(null == m_reader ? new List<ModelObject>() : m_reader.Objects);
        }
    }

    public class ModelInfo
    {
        public string ModelName { get; set; } = "";
        public string ModelPath { get; set; } = "";
    }

    public class ProjectInfo
    {
        public string GUID { get; set; } = "";
        public string Name { get; set; } = "";
        public string Address { get; set; } = "";
        public string Builder { get; set; } = "";
        public string Designer { get; set; } = "";
    }

    /// <summary>
    /// A work plane; the default one is the global coordinate system.
    /// </summary>
    public class TransformationPlane
    {
    }

    /// <summary>
    /// The model file holds global coordinates only, so setting a plane changes nothing here.
    /// </summary>
    public class WorkPlaneHandler
    {
        private readonly bool m_bModelOpen;

        internal WorkPlaneHandler(bool bModelOpen)
        {
            m_bModelOpen = bModelOpen;
        }

        public bool SetCurrentTransformationPlane(TransformationPlane plane)
        {
            return m_bModelOpen;
        }
    }

    public class ModelObjectSelector
    {
        private readonly IList<ModelObject> m_listObjects;

        internal ModelObjectSelector(IList<ModelObject> listObjects)
        {
            m_listObjects = listObjects;
        }

        /// <summary>
        /// Every object of the model that is of one of the types, in file order.
        /// </summary>
        public ModelObjectEnumerator GetAllObjectsWithType(Type[] types)
        {
            return new ModelObjectEnumerator(m_listObjects.Where(o => types.Any(t => t.IsInstanceOfType(o))).ToList());
        }

        /// <summary>
        /// ASSEMBLY: every assembly of the model, sub-assemblies included, in file order.
        /// </summary>
        public ModelObjectEnumerator GetAllObjectsWithType(ModelObject.ModelObjectEnum eType)
        {
            return GetAllObjectsWithType(new Type[] { typeof(Assembly) });
        }
    }

    public class ModelObjectEnumerator : ListEnumerator<ModelObject>
    {
        internal ModelObjectEnumerator(IList<ModelObject> listObjects) : base(listObjects)
        {
        }
    }

    /// <summary>
    /// An object of the model: its identifier, coordinate system and typed report properties.
    /// </summary>
    public abstract class ModelObject
    {
        public enum ModelObjectEnum
        {
            ASSEMBLY
        }

        internal CoordinateSystem m_coordinateSystem = new CoordinateSystem();
        internal Dictionary<string, string> m_dicStrings = new Dictionary<string, string>();
        internal Dictionary<string, int> m_dicInts = new Dictionary<string, int>();
        internal Dictionary<string, double> m_dicDoubles = new Dictionary<string, double>();

        public Identifier Identifier { get; set; } = new Identifier();

        /// <summary>
        /// A report property of that type; false, leaving the value unchanged, when absent or of
        /// another type.
        /// </summary>
        public bool GetReportProperty(string sName, ref string sValue)
        {
            return GetReportProperty(m_dicStrings, sName, ref sValue);
        }

        public bool GetReportProperty(string sName, ref int iValue)
        {
            return GetReportProperty(m_dicInts, sName, ref iValue);
        }

        public bool GetReportProperty(string sName, ref double dValue)
        {
            return GetReportProperty(m_dicDoubles, sName, ref dValue);
        }

        private static bool GetReportProperty<T>(Dictionary<string, T> dicValues, string sName, ref T value)
        {
            T found;
            if (!dicValues.TryGetValue(sName, out found))
            {
                return false;
            }
            value = found;
            return true;
        }

        /// <summary>
        /// A copy of the object's local coordinate system.
        /// </summary>
        public CoordinateSystem GetCoordinateSystem()
        {
            CoordinateSystem cs = m_coordinateSystem;
            return new CoordinateSystem(new Point(cs.Origin.X, cs.Origin.Y, cs.Origin.Z),
                                        new Vector(cs.AxisX.X, cs.AxisX.Y, cs.AxisX.Z),
                                        new Vector(cs.AxisY.X, cs.AxisY.Y, cs.AxisY.Z));
        }
    }

    /// <summary>
    /// A plane given by an origin and two axes.
    /// </summary>
    public class Plane
    {
        public Point Origin { get; set; } = new Point();
        public Vector AxisX { get; set; } = new Vector(1, 0, 0);
        public Vector AxisY { get; set; } = new Vector(0, 1, 0);
    }

    public class Grid : ModelObject
    {
        internal List<ModelObject> m_listPlanes = new List<ModelObject>();

        /// <summary>
        /// The grid's planes.
        /// </summary>
        public ModelObjectEnumerator GetChildren()
        {
            return new ModelObjectEnumerator(m_listPlanes);
        }
    }

    public class GridPlane : ModelObject
    {
        public Plane Plane { get; set; } = new Plane();
        public string Label { get; set; } = "";
        public double ExtensionLeft { get; set; }
        public double ExtensionRight { get; set; }
    }

    public class NumberingSeries
    {
        public string Prefix { get; set; } = "";
    }

    public class Assembly : ModelObject
    {
        public enum AssemblyTypeEnum
        {
            STEEL_ASSEMBLY,
            PRECAST_ASSEMBLY,
            IN_SITU_ASSEMBLY
        }

        internal Assembly m_parent;
        internal ModelObject m_mainPart;
        internal ArrayList m_listSecondaries = new ArrayList();
        internal ArrayList m_listSubAssemblies = new ArrayList();
        internal AssemblyTypeEnum m_eAssemblyType;

        public NumberingSeries AssemblyNumber { get; set; } = new NumberingSeries();

        /// <summary>
        /// The assembly this one is a sub-assembly of, or null.
        /// </summary>
        public Assembly GetAssembly()
        {
            return m_parent;
        }

        public ModelObject GetMainPart()
        {
            return m_mainPart;
        }

        public ArrayList GetSecondaries()
        {
            return new ArrayList(m_listSecondaries);
        }

        public ArrayList GetSubAssemblies()
        {
            return new ArrayList(m_listSubAssemblies);
        }

        public AssemblyTypeEnum GetAssemblyType()
        {
            return m_eAssemblyType;
        }
    }

    /// <summary>
    /// How a part lies on its reference line.
    /// </summary>
    public class Position
    {
        public enum DepthEnum
        {
            MIDDLE,
            FRONT,
            BEHIND
        }

        public enum PlaneEnum
        {
            MIDDLE,
            LEFT,
            RIGHT
        }

        public enum RotationEnum
        {
            FRONT,
            TOP,
            BACK,
            BELOW
        }

        public DepthEnum Depth { get; set; }
        public double DepthOffset { get; set; }
        public PlaneEnum Plane { get; set; }
        public double PlaneOffset { get; set; }
        public RotationEnum Rotation { get; set; }
        public double RotationOffset { get; set; }
    }

    public abstract class Part : ModelObject
    {
        internal Solid m_solid = new Solid(new List<Tekla.Structures.Solid.Face>());
        internal List<ModelObject> m_listBooleans = new List<ModelObject>();
        internal List<ModelObject> m_listBolts = new List<ModelObject>();
        internal List<ModelObject> m_listReinforcements = new List<ModelObject>();

        public Position Position { get; set; } = new Position();

        public Solid GetSolid()
        {
            return m_solid;
        }

        /// <summary>
        /// The part's fittings, cut planes, edge chamfers and boolean parts.
        /// </summary>
        public ModelObjectEnumerator GetBooleans()
        {
            return new ModelObjectEnumerator(m_listBooleans);
        }

        public ModelObjectEnumerator GetBolts()
        {
            return new ModelObjectEnumerator(m_listBolts);
        }

        public ModelObjectEnumerator GetReinforcements()
        {
            return new ModelObjectEnumerator(m_listReinforcements);
        }
    }

    public class Beam : Part
    {
        public enum BeamTypeEnum
        {
            BEAM,
            PANEL,
            STRIP_FOOTING,
            COLUMN,
            PAD_FOOTING
        }

        public BeamTypeEnum Type { get; set; }
    }

    public class ContourPlate : Part
    {
        public enum ContourPlateTypeEnum
        {
            PLATE,
            SLAB
        }

        public ContourPlateTypeEnum Type { get; set; }
    }

    public class Fitting : ModelObject
    {
        public Plane Plane { get; set; } = new Plane();
    }

    public class CutPlane : ModelObject
    {
        public Plane Plane { get; set; } = new Plane();
    }

    public class EdgeChamfer : ModelObject
    {
        public Point FirstEnd { get; set; } = new Point();
        public Point SecondEnd { get; set; } = new Point();
    }

    public class BooleanPart : ModelObject
    {
        /// <summary>
        /// The part whose solid is cut away.
        /// </summary>
        public Part OperativePart { get; set; }
    }
}

namespace Tekla.Structures.Model.Operations
{
    public static class Operation
    {
        /// <summary>
        /// The NumberingUpToDate attribute of the model file's root (true when absent); false
        /// without a model.
        /// </summary>
        public static bool IsNumberingUpToDateAll()
        {
            XElement root = ModelReader.ReadRoot();
            if (null == root)
            {
                return false;
            }
            XAttribute attribute = root.Attribute("NumberingUpToDate");
            return null == attribute || ModelReader.ParseBool(attribute.Value);
        }
    }
}
