// Stands in for the host's Open API (Tekla Structures): reads the open model from the XML file named by the setting TEKLA_MODEL.
//
// THE MODEL FILE
// The environment variable TEKLA_MODEL names the file. Unset or empty, no host is running; naming
// a file that does not exist, no model is open. The file's name is ModelInfo.ModelName, its folder
// ModelInfo.ModelPath. A new Model reads the file once; the static calls (program version,
// advanced options, numbering) read it on every call.
//
// Values. Numbers are written with a '.' decimal point. A point is "x y z"; a list of points is
// points separated by ';' ("0 0 0; 100 0 0"); a list of numbers is numbers separated by spaces
// ("50 50"); a boolean is true or false; an enumeration value is its member name. An absent
// attribute gives 0, false, the empty string or the first member listed below, except where a
// default is named.
//
// <Model Version NumberingUpToDate>   the root. Version: TeklaStructuresInfo.GetCurrentProgramVersion.
//                                      NumberingUpToDate: Operation.IsNumberingUpToDateAll, default true.
//   <ProjectInfo guid Name Address Builder Designer/>   GetProjectInfo; guid default a fresh one.
//   <AdvancedOption name="XS_...">value</AdvancedOption>   TeklaStructuresSettings.GetAdvancedOption.
//   <Grid>, <Assembly>                 the model objects.
//
// Object elements are Grid, GridPlane, Assembly, Beam, ContourPlate, Fitting, CutPlane,
// EdgeChamfer, BooleanPart, BoltArray, BoltXYList, BoltCircle, SingleRebar and RebarGroup, each
// read as the API type of the same name. Each may carry:
//   id, guid                  its Identifier; absent: the next unused number, a fresh GUID.
//   Origin AxisX AxisY        its coordinate system (GetCoordinateSystem), default "0 0 0",
//                             "1 0 0", "0 1 0"; for GridPlane, Fitting and CutPlane also its Plane.
//   report properties         child elements <string name="PROFILE">HEA200</string>,
//                             <int name="NUMBER">2</int>, <double name="WEIGHT">12.5</double>.
// An object element with nothing but an id attribute refers to the element of the same name that
// carries that id and something more, anywhere in the file (without one, the first element with
// that id is the object): it is that same object, for instance a bolt group that bolts two parts.
// An object takes its place (parent assembly, order) where it is first met.
//
//   <Grid>                     children GridPlane.
//   <GridPlane Label ExtensionLeft ExtensionRight>
//   <Assembly Prefix AssemblyType>   AssemblyType STEEL_ASSEMBLY | PRECAST_ASSEMBLY | IN_SITU_ASSEMBLY.
//                              Children: parts, the first one the main part and the others the
//                              secondaries; Assembly elements, its sub-assemblies.
//   <Beam Type>                Type BEAM | PANEL | STRIP_FOOTING | COLUMN | PAD_FOOTING.
//   <ContourPlate Type>        Type PLATE | SLAB.
//                              Children of a part: Position, Solid, the booleans (Fitting, CutPlane,
//                              EdgeChamfer, BooleanPart) in order, bolt groups, reinforcement.
//   <Position Depth DepthOffset Plane PlaneOffset Rotation RotationOffset/>
//                              Depth MIDDLE | FRONT | BEHIND, Plane MIDDLE | LEFT | RIGHT,
//                              Rotation FRONT | TOP | BACK | BELOW.
//   <Solid>                    children <Face Normal="x y z">, each with <Loop> children whose text
//                              is the loop's vertices; a face's first loop is its outer boundary.
//   <Fitting>, <CutPlane>      the plane from Origin AxisX AxisY.
//   <EdgeChamfer FirstEnd SecondEnd>   two points.
//   <BooleanPart>              one part element as child: its OperativePart.
//   <BoltArray DistX DistY>, <BoltXYList DistX DistY>   number lists (GetBoltDistX/Y).
//   <BoltCircle NumberOfBolts Diameter>
//                              All bolt groups: Bolt (default true), BoltType BOLT_TYPE_SITE |
//                              BOLT_TYPE_WORKSHOP, BoltSize, BoltStandard, Length, CutLength,
//                              ExtraLength, SlottedHoleX, SlottedHoleY, Hole1 .. Hole5, HoleType
//                              HOLE_TYPE_OVERSIZED | HOLE_TYPE_SLOTTED, Nut1, Nut2, ThreadInMaterial
//                              THREAD_IN_MATERIAL_YES | THREAD_IN_MATERIAL_NO, Tolerance, Washer1 ..
//                              Washer3, ConnectAssemblies, BoltPositions (a point list); children
//                              Position, Solid.
//   <SingleRebar Grade>, <RebarGroup Grade>   children <RebarGeometry Diameter Points BendingRadiuses/>:
//                              Points a point list (Shape.Points), BendingRadiuses a number list.
// Any other element is an error (FormatException).
//
// Example: a grid with two vertical and two horizontal
// planes, a steel assembly whose beam main part is bolted to a plate secondary, and a concrete
// assembly whose column holds a rebar group.
//
//   <?xml version="1.0" encoding="utf-8"?>
//   <Model Version="2021.0" NumberingUpToDate="true">
//     <ProjectInfo guid="6f1c2b1e-3c1a-4a57-9a53-0d2f5b8e0a11" Name="Example" Address="1 Main Street" Builder="Builder Ltd" Designer="Designer Ltd"/>
//     <AdvancedOption name="XS_REPORT_OUTPUT_DIRECTORY">./Reports</AdvancedOption>
//     <Grid id="1">
//       <GridPlane Label="1" Origin="0 0 0" AxisX="0 0 1" AxisY="0 6000 0" ExtensionLeft="2000" ExtensionRight="2000"/>
//       <GridPlane Label="2" Origin="6000 0 0" AxisX="0 0 1" AxisY="0 6000 0" ExtensionLeft="2000" ExtensionRight="2000"/>
//       <GridPlane Label="+0.000" Origin="0 0 0" AxisX="1 0 0" AxisY="0 1 0"/>
//       <GridPlane Label="+3.000" Origin="0 0 3000" AxisX="1 0 0" AxisY="0 1 0"/>
//     </Grid>
//     <Assembly id="10" Prefix="B" AssemblyType="STEEL_ASSEMBLY">
//       <string name="ASSEMBLY_POS">B1</string>
//       <double name="WEIGHT">253.2</double>
//       <Beam id="11" Type="BEAM" Origin="0 0 3000" AxisX="1 0 0" AxisY="0 0 1">
//         <Position Depth="MIDDLE" Plane="MIDDLE" Rotation="TOP"/>
//         <string name="PROFILE">HEA200</string>
//         <string name="MATERIAL_TYPE">STEEL</string>
//         <string name="PART_POS">b1</string>
//         <Solid>
//           <Face Normal="0 0 -1"><Loop>0 -100 2800; 0 100 2800; 6000 100 2800; 6000 -100 2800</Loop></Face>
//           <Face Normal="0 0 1"><Loop>0 -100 3000; 6000 -100 3000; 6000 100 3000; 0 100 3000</Loop></Face>
//           <Face Normal="-1 0 0"><Loop>0 -100 2800; 0 -100 3000; 0 100 3000; 0 100 2800</Loop></Face>
//           <Face Normal="1 0 0"><Loop>6000 -100 2800; 6000 100 2800; 6000 100 3000; 6000 -100 3000</Loop></Face>
//           <Face Normal="0 -1 0"><Loop>0 -100 2800; 6000 -100 2800; 6000 -100 3000; 0 -100 3000</Loop></Face>
//           <Face Normal="0 1 0"><Loop>0 100 2800; 0 100 3000; 6000 100 3000; 6000 100 2800</Loop></Face>
//         </Solid>
//         <CutPlane Origin="6000 0 3000" AxisX="0 1 0" AxisY="0 0 1"/>
//         <BoltArray id="13"/>
//       </Beam>
//       <ContourPlate id="12" Type="PLATE" Origin="6000 -100 2800" AxisX="0 1 0" AxisY="0 0 1">
//         <string name="PROFILE">PL10</string>
//         <string name="MATERIAL_TYPE">STEEL</string>
//         <Solid>
//           <Face Normal="-1 0 0"><Loop>6000 -100 2800; 6000 -100 3000; 6000 100 3000; 6000 100 2800</Loop></Face>
//           <Face Normal="1 0 0"><Loop>6010 -100 2800; 6010 100 2800; 6010 100 3000; 6010 -100 3000</Loop></Face>
//         </Solid>
//         <BoltArray id="13" BoltSize="20" BoltStandard="8.8XOX" Length="60" BoltType="BOLT_TYPE_SITE" DistX="100" Washer1="true" Nut1="true"
//                    Origin="6000 -50 2900" AxisX="0 1 0" AxisY="0 0 1" BoltPositions="6000 -50 2900; 6000 50 2900">
//           <string name="ASSEMBLY_POS">B1</string>
//           <Solid>
//             <Face Normal="1 0 0"><Loop>6040 -60 2890; 6040 -40 2890; 6040 -40 2910; 6040 -60 2910</Loop></Face>
//             <Face Normal="1 0 0"><Loop>6040 40 2890; 6040 60 2890; 6040 60 2910; 6040 40 2910</Loop></Face>
//           </Solid>
//         </BoltArray>
//       </ContourPlate>
//     </Assembly>
//     <Assembly id="20" Prefix="C" AssemblyType="IN_SITU_ASSEMBLY">
//       <string name="CAST_UNIT_POS">C1</string>
//       <Beam id="21" Type="COLUMN" Origin="0 0 0" AxisX="0 0 1" AxisY="1 0 0">
//         <string name="PROFILE">400*400</string>
//         <string name="MATERIAL_TYPE">CONCRETE</string>
//         <Solid>
//           <Face Normal="0 0 -1"><Loop>-200 -200 0; -200 200 0; 200 200 0; 200 -200 0</Loop></Face>
//           <Face Normal="0 0 1"><Loop>-200 -200 3000; 200 -200 3000; 200 200 3000; -200 200 3000</Loop></Face>
//           <Face Normal="-1 0 0"><Loop>-200 -200 0; -200 -200 3000; -200 200 3000; -200 200 0</Loop></Face>
//           <Face Normal="1 0 0"><Loop>200 -200 0; 200 200 0; 200 200 3000; 200 -200 3000</Loop></Face>
//           <Face Normal="0 -1 0"><Loop>-200 -200 0; 200 -200 0; 200 -200 3000; -200 -200 3000</Loop></Face>
//           <Face Normal="0 1 0"><Loop>-200 200 0; -200 200 3000; 200 200 3000; 200 200 0</Loop></Face>
//         </Solid>
//         <RebarGroup id="22" Grade="HRB400">
//           <string name="REBAR_POS">R1</string>
//           <int name="NUMBER">2</int>
//           <RebarGeometry Diameter="20" Points="-150 -150 50; -150 -150 2950"/>
//           <RebarGeometry Diameter="20" Points="150 -150 50; 150 -150 2950"/>
//         </RebarGroup>
//       </Beam>
//     </Assembly>
//   </Model>
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Tekla.Structures.Geometry3d;
using TSS = Tekla.Structures.Solid;

namespace Tekla.Structures.Model
{
    internal class ModelReader
    {
        private static readonly string[] s_sObjectNames =
        {
            "Grid", "GridPlane", "Assembly", "Beam", "ContourPlate", "Fitting", "CutPlane", "EdgeChamfer",
            "BooleanPart", "BoltArray", "BoltXYList", "BoltCircle", "SingleRebar", "RebarGroup"
        };

        private readonly List<ModelObject> m_listObjects = new List<ModelObject>();
        private readonly Dictionary<int, XElement> m_dicDefinitions = new Dictionary<int, XElement>();
        private readonly Dictionary<XElement, ModelObject> m_dicRead = new Dictionary<XElement, ModelObject>();
        private int m_iLastId;

        /// <summary>
        /// The file named by TEKLA_MODEL; null when unset or empty.
        /// </summary>
        internal static string GetFileName()
        {
            string sFileName = Environment.GetEnvironmentVariable("TEKLA_MODEL");
            return string.IsNullOrEmpty(sFileName) ? null : sFileName;
        }

        /// <summary>
        /// The root of the file named by TEKLA_MODEL, read now; null without a model.
        /// </summary>
        internal static XElement ReadRoot()
        {
            return ReadRoot(GetFileName());
        }

        internal static XElement ReadRoot(string sFileName)
        {
            if (null == sFileName || !File.Exists(sFileName))
            {
                return null;
            }
            XElement root = XDocument.Load(sFileName).Root;
            if ("Model" != root.Name.LocalName)
            {
                throw new FormatException(sFileName + ": the root element must be <Model>.");
            }
            return root;
        }

        internal ModelReader(XElement root)
        {
            foreach (XElement element in root.Descendants().Where(e => s_sObjectNames.Contains(e.Name.LocalName)))
            {
                if (null != element.Attribute("id") && !IsReference(element))
                {
                    int iId = ParseInt(element.Attribute("id").Value);
                    if (m_dicDefinitions.ContainsKey(iId))
                    {
                        throw new FormatException("Two objects have the id " + iId + ".");
                    }
                    m_dicDefinitions.Add(iId, element);
                }
            }
            foreach (XElement element in root.Descendants().Where(e => s_sObjectNames.Contains(e.Name.LocalName)))
            {
                int iId = IsReference(element) ? ParseInt(element.Attribute("id").Value) : 0;
                if (IsReference(element) && !m_dicDefinitions.ContainsKey(iId))
                {
                    m_dicDefinitions.Add(iId, element);
                }
            }

            foreach (XElement child in root.Elements())
            {
                switch (child.Name.LocalName)
                {
                    case "ProjectInfo":
                        ProjectInfo = new ProjectInfo();
                        ProjectInfo.GUID = (string)child.Attribute("guid") ?? Guid.NewGuid().ToString();
                        ProjectInfo.Name = (string)child.Attribute("Name") ?? "";
                        ProjectInfo.Address = (string)child.Attribute("Address") ?? "";
                        ProjectInfo.Builder = (string)child.Attribute("Builder") ?? "";
                        ProjectInfo.Designer = (string)child.Attribute("Designer") ?? "";
                        break;
                    case "AdvancedOption":
                        break;
                    case "Grid":
                    case "Assembly":
                        ReadObject(child, null);
                        break;
                    default:
                        throw Unexpected(child);
                }
            }
            if (null == ProjectInfo)
            {
                ProjectInfo = new ProjectInfo();
                ProjectInfo.GUID = Guid.NewGuid().ToString();
            }
        }

        internal ProjectInfo ProjectInfo { get; private set; }

        /// <summary>
        /// Every object of the model, in the order first met.
        /// </summary>
        internal IList<ModelObject> Objects
        {
            get { return m_listObjects; }
        }

        internal static bool ParseBool(string sText)
        {
            return XmlConvert.ToBoolean(sText.Trim());
        }

        private static bool IsReference(XElement element)
        {
            return 1 == element.Attributes().Count() && null != element.Attribute("id") && !element.Nodes().Any();
        }

        private static FormatException Unexpected(XElement element)
        {
            return new FormatException("Unexpected element <" + element.Name.LocalName + "> in <"
                + element.Parent.Name.LocalName + ">.");
        }

        /// <summary>
        /// Reads an object element, or returns the object already read for it or for the element it
        /// refers to. parent is the assembly that holds the element, if any.
        /// </summary>
        private ModelObject ReadObject(XElement element, Assembly parent)
        {
            if (IsReference(element))
            {
                int iId = ParseInt(element.Attribute("id").Value);
                XElement definition;
                if (!m_dicDefinitions.TryGetValue(iId, out definition) || definition.Name != element.Name)
                {
                    throw new FormatException("No <" + element.Name.LocalName + "> has the id " + iId + ".");
                }
                element = definition;
            }
            ModelObject read;
            if (m_dicRead.TryGetValue(element, out read))
            {
                return read;
            }

            ModelObject mo = Create(element.Name.LocalName);
            m_dicRead.Add(element, mo);
            m_listObjects.Add(mo);
            XAttribute id = element.Attribute("id");
            XAttribute guid = element.Attribute("guid");
            mo.Identifier = new Identifier(null == id ? NextId() : ParseInt(id.Value),
                                           null == guid ? Guid.NewGuid() : Guid.Parse(guid.Value));
            mo.m_coordinateSystem = new CoordinateSystem(ReadPoint(element, "Origin", new Point(0, 0, 0)),
                                                         ReadVector(element, "AxisX", new Vector(1, 0, 0)),
                                                         ReadVector(element, "AxisY", new Vector(0, 1, 0)));

            foreach (XElement child in element.Elements())
            {
                if (!ReadReportProperty(mo, child) && !ReadChild(mo, child))
                {
                    throw Unexpected(child);
                }
            }

            Assembly assembly = mo as Assembly;
            Part part = mo as Part;
            BoltGroup boltGroup = mo as BoltGroup;
            Reinforcement reinforcement = mo as Reinforcement;
            if (null != assembly)
            {
                assembly.m_parent = parent;
                assembly.AssemblyNumber.Prefix = ReadString(element, "Prefix");
                assembly.m_eAssemblyType = ReadEnum<Assembly.AssemblyTypeEnum>(element, "AssemblyType");
            }
            else if (null != part)
            {
                Beam beam = part as Beam;
                ContourPlate plate = part as ContourPlate;
                if (null != beam)
                {
                    beam.Type = ReadEnum<Beam.BeamTypeEnum>(element, "Type");
                }
                if (null != plate)
                {
                    plate.Type = ReadEnum<ContourPlate.ContourPlateTypeEnum>(element, "Type");
                }
            }
            else if (null != boltGroup)
            {
                ReadBoltGroup(boltGroup, element);
            }
            else if (null != reinforcement)
            {
                reinforcement.Grade = ReadString(element, "Grade");
            }
            else if (mo is GridPlane)
            {
                GridPlane gridPlane = (GridPlane)mo;
                gridPlane.Plane = ReadPlane(element);
                gridPlane.Label = ReadString(element, "Label");
                gridPlane.ExtensionLeft = ReadDouble(element, "ExtensionLeft");
                gridPlane.ExtensionRight = ReadDouble(element, "ExtensionRight");
            }
            else if (mo is Fitting)
            {
                ((Fitting)mo).Plane = ReadPlane(element);
            }
            else if (mo is CutPlane)
            {
                ((CutPlane)mo).Plane = ReadPlane(element);
            }
            else if (mo is EdgeChamfer)
            {
                ((EdgeChamfer)mo).FirstEnd = ReadPoint(element, "FirstEnd", new Point(0, 0, 0));
                ((EdgeChamfer)mo).SecondEnd = ReadPoint(element, "SecondEnd", new Point(0, 0, 0));
            }
            else if (mo is BooleanPart && null == ((BooleanPart)mo).OperativePart)
            {
                throw new FormatException("A <BooleanPart> needs a part element as its operative part.");
            }
            return mo;
        }

        private static ModelObject Create(string sName)
        {
            switch (sName)
            {
                case "Grid": return new Grid();
                case "GridPlane": return new GridPlane();
                case "Assembly": return new Assembly();
                case "Beam": return new Beam();
                case "ContourPlate": return new ContourPlate();
                case "Fitting": return new Fitting();
                case "CutPlane": return new CutPlane();
                case "EdgeChamfer": return new EdgeChamfer();
                case "BooleanPart": return new BooleanPart();
                case "BoltArray": return new BoltArray();
                case "BoltXYList": return new BoltXYList();
                case "BoltCircle": return new BoltCircle();
                case "SingleRebar": return new SingleRebar();
                default: return new RebarGroup();
            }
        }

        private int NextId()
        {
            do
            {
                m_iLastId++;
            }
            while (m_dicDefinitions.ContainsKey(m_iLastId));
            return m_iLastId;
        }

        private static bool ReadReportProperty(ModelObject mo, XElement child)
        {
            string sKind = child.Name.LocalName;
            if ("string" != sKind && "int" != sKind && "double" != sKind)
            {
                return false;
            }
            string sName = (string)child.Attribute("name");
            if (null == sName)
            {
                throw new FormatException("A report property needs a name.");
            }
            if ("string" == sKind)
            {
                mo.m_dicStrings[sName] = child.Value;
            }
            else if ("int" == sKind)
            {
                mo.m_dicInts[sName] = ParseInt(child.Value);
            }
            else
            {
                mo.m_dicDoubles[sName] = ParseDouble(child.Value);
            }
            return true;
        }

        /// <summary>
        /// Reads a child element that belongs to mo; false when it does not belong there.
        /// </summary>
        private bool ReadChild(ModelObject mo, XElement child)
        {
            string sName = child.Name.LocalName;
            bool bPart = "Beam" == sName || "ContourPlate" == sName;
            bool bBoolean = "Fitting" == sName || "CutPlane" == sName || "EdgeChamfer" == sName || "BooleanPart" == sName;
            bool bBoltGroup = "BoltArray" == sName || "BoltXYList" == sName || "BoltCircle" == sName;
            bool bReinforcement = "SingleRebar" == sName || "RebarGroup" == sName;

            Grid grid = mo as Grid;
            Assembly assembly = mo as Assembly;
            Part part = mo as Part;
            BoltGroup boltGroup = mo as BoltGroup;
            Reinforcement reinforcement = mo as Reinforcement;
            BooleanPart booleanPart = mo as BooleanPart;

            if (null != grid && "GridPlane" == sName)
            {
                grid.m_listPlanes.Add(ReadObject(child, null));
            }
            else if (null != assembly && "Assembly" == sName)
            {
                assembly.m_listSubAssemblies.Add(ReadObject(child, assembly));
            }
            else if (null != assembly && bPart)
            {
                if (null == assembly.m_mainPart)
                {
                    assembly.m_mainPart = ReadObject(child, assembly);
                }
                else
                {
                    assembly.m_listSecondaries.Add(ReadObject(child, assembly));
                }
            }
            else if ((null != part || null != boltGroup) && "Position" == sName)
            {
                Position position = ReadPosition(child);
                if (null != part)
                {
                    part.Position = position;
                }
                else
                {
                    boltGroup.Position = position;
                }
            }
            else if ((null != part || null != boltGroup) && "Solid" == sName)
            {
                Solid solid = ReadSolid(child);
                if (null != part)
                {
                    part.m_solid = solid;
                }
                else
                {
                    boltGroup.m_solid = solid;
                }
            }
            else if (null != part && bBoolean)
            {
                ModelObject boolean = ReadObject(child, null);
                part.m_listBooleans.Add(boolean);
            }
            else if (null != part && bBoltGroup)
            {
                part.m_listBolts.Add(ReadObject(child, null));
            }
            else if (null != part && bReinforcement)
            {
                part.m_listReinforcements.Add(ReadObject(child, null));
            }
            else if (null != booleanPart && bPart && null == booleanPart.OperativePart)
            {
                booleanPart.OperativePart = (Part)ReadObject(child, null);
            }
            else if (null != reinforcement && "RebarGeometry" == sName)
            {
                RebarGeometry geometry = new RebarGeometry();
                geometry.Shape.Points = new ArrayList(ReadPoints((string)child.Attribute("Points") ?? ""));
                geometry.BendingRadiuses = new ArrayList(ReadNumbers((string)child.Attribute("BendingRadiuses") ?? ""));
                geometry.Diameter = ReadDouble(child, "Diameter");
                reinforcement.m_listGeometries.Add(geometry);
            }
            else
            {
                return false;
            }
            return true;
        }

        private static void ReadBoltGroup(BoltGroup boltGroup, XElement element)
        {
            boltGroup.Bolt = null == element.Attribute("Bolt") || ParseBool(element.Attribute("Bolt").Value);
            boltGroup.BoltType = ReadEnum<BoltGroup.BoltTypeEnum>(element, "BoltType");
            boltGroup.BoltSize = ReadDouble(element, "BoltSize");
            boltGroup.BoltStandard = ReadString(element, "BoltStandard");
            boltGroup.Length = ReadDouble(element, "Length");
            boltGroup.CutLength = ReadDouble(element, "CutLength");
            boltGroup.ExtraLength = ReadDouble(element, "ExtraLength");
            boltGroup.SlottedHoleX = ReadDouble(element, "SlottedHoleX");
            boltGroup.SlottedHoleY = ReadDouble(element, "SlottedHoleY");
            boltGroup.Hole1 = ReadBool(element, "Hole1");
            boltGroup.Hole2 = ReadBool(element, "Hole2");
            boltGroup.Hole3 = ReadBool(element, "Hole3");
            boltGroup.Hole4 = ReadBool(element, "Hole4");
            boltGroup.Hole5 = ReadBool(element, "Hole5");
            boltGroup.HoleType = ReadEnum<BoltGroup.BoltHoleTypeEnum>(element, "HoleType");
            boltGroup.Nut1 = ReadBool(element, "Nut1");
            boltGroup.Nut2 = ReadBool(element, "Nut2");
            boltGroup.ThreadInMaterial = ReadEnum<BoltGroup.BoltThreadInMaterialEnum>(element, "ThreadInMaterial");
            boltGroup.Tolerance = ReadDouble(element, "Tolerance");
            boltGroup.Washer1 = ReadBool(element, "Washer1");
            boltGroup.Washer2 = ReadBool(element, "Washer2");
            boltGroup.Washer3 = ReadBool(element, "Washer3");
            boltGroup.ConnectAssemblies = ReadBool(element, "ConnectAssemblies");
            boltGroup.BoltPositions = new ArrayList(ReadPoints((string)element.Attribute("BoltPositions") ?? ""));

            BoltDistGroup boltDistGroup = boltGroup as BoltDistGroup;
            BoltCircle boltCircle = boltGroup as BoltCircle;
            if (null != boltDistGroup)
            {
                boltDistGroup.m_listDistX = ReadNumbers((string)element.Attribute("DistX") ?? "");
                boltDistGroup.m_listDistY = ReadNumbers((string)element.Attribute("DistY") ?? "");
            }
            else if (null != boltCircle)
            {
                boltCircle.NumberOfBolts = ReadDouble(element, "NumberOfBolts");
                boltCircle.Diameter = ReadDouble(element, "Diameter");
            }
        }

        private static Position ReadPosition(XElement element)
        {
            Position position = new Position();
            position.Depth = ReadEnum<Position.DepthEnum>(element, "Depth");
            position.DepthOffset = ReadDouble(element, "DepthOffset");
            position.Plane = ReadEnum<Position.PlaneEnum>(element, "Plane");
            position.PlaneOffset = ReadDouble(element, "PlaneOffset");
            position.Rotation = ReadEnum<Position.RotationEnum>(element, "Rotation");
            position.RotationOffset = ReadDouble(element, "RotationOffset");
            return position;
        }

        private static Solid ReadSolid(XElement element)
        {
            List<TSS.Face> listFaces = new List<TSS.Face>();
            foreach (XElement face in element.Elements())
            {
                if ("Face" != face.Name.LocalName)
                {
                    throw Unexpected(face);
                }
                List<TSS.Loop> listLoops = new List<TSS.Loop>();
                foreach (XElement loop in face.Elements())
                {
                    if ("Loop" != loop.Name.LocalName)
                    {
                        throw Unexpected(loop);
                    }
                    listLoops.Add(new TSS.Loop(ReadPoints(loop.Value)));
                }
                listFaces.Add(new TSS.Face(ReadVector(face, "Normal", new Vector(0, 0, 0)), listLoops));
            }
            return new Solid(listFaces);
        }

        private static Plane ReadPlane(XElement element)
        {
            Plane plane = new Plane();
            plane.Origin = ReadPoint(element, "Origin", new Point(0, 0, 0));
            plane.AxisX = ReadVector(element, "AxisX", new Vector(1, 0, 0));
            plane.AxisY = ReadVector(element, "AxisY", new Vector(0, 1, 0));
            return plane;
        }

        private static string ReadString(XElement element, string sAttribute)
        {
            return (string)element.Attribute(sAttribute) ?? "";
        }

        private static double ReadDouble(XElement element, string sAttribute)
        {
            XAttribute attribute = element.Attribute(sAttribute);
            return null == attribute ? 0.0 : ParseDouble(attribute.Value);
        }

        private static bool ReadBool(XElement element, string sAttribute)
        {
            XAttribute attribute = element.Attribute(sAttribute);
            return null != attribute && ParseBool(attribute.Value);
        }

        private static T ReadEnum<T>(XElement element, string sAttribute) where T : struct
        {
            XAttribute attribute = element.Attribute(sAttribute);
            return null == attribute ? default(T) : (T)Enum.Parse(typeof(T), attribute.Value.Trim());
        }

        private static Point ReadPoint(XElement element, string sAttribute, Point defaultPoint)
        {
            XAttribute attribute = element.Attribute(sAttribute);
            return null == attribute ? defaultPoint : ParsePoint(attribute.Value);
        }

        private static Vector ReadVector(XElement element, string sAttribute, Vector defaultVector)
        {
            XAttribute attribute = element.Attribute(sAttribute);
            if (null == attribute)
            {
                return defaultVector;
            }
            Point point = ParsePoint(attribute.Value);
            return new Vector(point.X, point.Y, point.Z);
        }

        private static List<Point> ReadPoints(string sText)
        {
            List<Point> listPoints = new List<Point>();
            foreach (string sPoint in sText.Split(';'))
            {
                if ("" != sPoint.Trim())
                {
                    listPoints.Add(ParsePoint(sPoint));
                }
            }
            return listPoints;
        }

        private static List<double> ReadNumbers(string sText)
        {
            return sText.Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(ParseDouble).ToList();
        }

        private static Point ParsePoint(string sText)
        {
            List<double> listNumbers = ReadNumbers(sText);
            if (3 != listNumbers.Count)
            {
                throw new FormatException("A point needs three numbers: \"" + sText.Trim() + "\".");
            }
            return new Point(listNumbers[0], listNumbers[1], listNumbers[2]);
        }

        private static double ParseDouble(string sText)
        {
            return double.Parse(sText.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        private static int ParseInt(string sText)
        {
            return int.Parse(sText.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
        }
    }
}
