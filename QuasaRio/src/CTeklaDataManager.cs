/*
 * Reads a Tekla Structures model over its open-API connection and passes project data, grids,
 * derived floor levels and assembly contents to a DataExport instance. A caller first runs
 * ConnectTekla, which stores the project info and resets the work plane. InitExport then hands
 * project metadata to Export.Init. InitGridData fills m_listGrid with grid lines and plane levels,
 * InitFloorData turns those levels into m_listFloorInfo, and ExportGrid and ExportFloorInfo pass
 * both lists on. ExportComp walks the top-level assemblies and recurses through their main parts,
 * secondaries and sub-assemblies. Each part and each attached reinforcement becomes a
 * CComponentElement, and m_iSubPartCount decides whether the top-level component is closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;

using Tekla.Structures.Model;
using TeklaDataExport;
using TeklaStructures = Tekla.Structures;
using TeklaStructuresGeometry = Tekla.Structures.Geometry3d;
using System.Runtime.InteropServices;

namespace QuasaRio
{

    public partial class CTeklaDataManager
    {
        /// <summary>
        /// Dividing grid coordinates and extensions by 1.0 leaves them unchanged, so grid values
        /// reach the export in the model's own units.
        /// </summary>
        private const double GRID_UNIT_DIVISOR = 1.0;
        /// <summary>
        /// Tolerance on the summed absolute X and Y components of a grid plane axis. Below it the
        /// axis counts as having no plan component, which decides whether a plane becomes a grid
        /// line or a floor level.
        /// </summary>
        private const double FLOOR_PRECISION = 0.001;
        /// <summary>
        /// Minimum gap between consecutive elevations for InitFloorData to start a new floor, and
        /// the starting value of the tallest floor height. For example, levels 6000 and 6050 differ
        /// by 50, so 6050 never starts a floor.
        /// </summary>
        private const double FLOOR_MIN_VALUE = 100.0;
        /// <summary>
        /// Scale factors from millimetres to metres, square metres and cubic metres, and from
        /// kilograms to grams, for callers converting exported values.
        /// </summary>
        public const double MM_TO_M = 0.001;
        public const double MM2_TO_M2 = 1e-06;
        public const double MM3_TO_M3 = 1e-09;
        public const double KG_TO_G = 1000.0;

        //Tekla 属性转换
        private CTAttrNames m_TAttrNames = new CTAttrNames();

        //导出类
        private DataExport Export = new DataExport();

        public IList<TeklaDataExport.CSolid> m_solid = new List<TeklaDataExport.CSolid>();


        //Tekla模型
        public Tekla.Structures.Model.Model m_Model = new Tekla.Structures.Model.Model();
        //工程信息
        private ProjectInfo m_ProjectInfo;

        // 导出构建数量
        private long m_lCompNo;

        //已导出构建
        public Dictionary<string, long> m_dicExportParts = new Dictionary<string, long>();

        //轴网信息
        public IList<TeklaDataExport.CGrid> m_listGrid = new List<TeklaDataExport.CGrid>();

        //楼层信息
        public SortedList<double, TeklaDataExport.CFloor> m_listFloorInfo = new SortedList<double, TeklaDataExport.CFloor>();

        //连接构件列表
        private IList<Tekla.Structures.Model.Part> m_listConnectParts = new List<Tekla.Structures.Model.Part>();

        //连接构件Id列表
        private IList<int> m_listConnectIds = new List<int>();

        //底部标高属性是否能导出
        private bool m_bIsLevelPtyOK;

        //构件异常信息
        private Dictionary<string, List<string>> m_mapExceptionInfo = new Dictionary<string, List<string>>();
        /// <summary>
        /// Exposes the live dictionary rather than a copy, so reads after ExportComp see the
        /// entries it recorded; ExportComp clears it at the start of each run.
        /// </summary>
        public Dictionary<string, List<string>> MapExceptionIInfo { get { return m_mapExceptionInfo; } }

        public IList<int> m_listBoltGroupID = new List<int>();

        public Dictionary<string, string> m_dicTComps = new Dictionary<string, string>();

        public char[] m_sConnectSymbol = new char[] { '+', '-', '*', '/', '\\', ':', ';', '\\', '"', ',', '.', '、', '：', '；', '‘', '’', '“', '”', '，', '。' };


        /// <summary>
        /// Win32 reader for one value of an INI-format file: section and key pick the entry, def is
        /// used when it is missing, and up to size characters are written into retVal.
        /// </summary>
        [DllImport("kernel32")]
        private static extern long GetPrivateProfileString(string section, string key,
            string def, StringBuilder retVal, int size, string filePath);

        public CTeklaDataManager()
        {

        }
        /// <summary>
        /// 连接Tekla
        /// </summary>
        public TeklaState ConnectTekla()
        {
            // Without a live connection to a running Tekla Structures instance nothing else can be
            // read, so the not-open state is returned before any model access.
            if (!m_Model.GetConnectionStatus())
			{
				return TeklaState.TEKLS_UN_OPEN_TEKLA;
			}

            // m_ProjectInfo is kept for InitExport, which reads its GUID, name, address, builder
            // and designer. InitExport therefore needs a ConnectTekla call that got this far.
            m_ProjectInfo = m_Model.GetProjectInfo();
            if (m_ProjectInfo == null)
            {
                // Tekla 没有打开
                return TeklaState.TEKLS_UN_OPEN_MODEL;
            }
            // A default TransformationPlane is the global coordinate system. Setting it before any
            // export makes positions, solids and coordinate systems read later come back in global
            // coordinates instead of the user's current work plane. CommitChanges applies the
            // change.
            TransformationPlane oPlane = new TransformationPlane();
            m_Model.GetWorkPlaneHandler().SetCurrentTransformationPlane(oPlane);
            m_Model.CommitChanges();

            return TeklaState.TEKLA_OK;
        }

        /// <summary>
        /// 初始化导出
        /// </summary>
        public void InitExport(string strPdsPath)
        {
            // Project context for DataExport: the PDS path comes from the caller, model name and
            // path come from the model info, and the program version is prefixed with "Tekla".
            stProjectInfo info = new stProjectInfo();
            info.m_sPdsPath = strPdsPath;
            info.m_sModelName = m_Model.GetInfo().ModelName;
            info.m_sProjPath = m_Model.GetInfo().ModelPath;
            info.m_sTeklaVersion = "Tekla" + TeklaStructures.TeklaStructuresInfo.GetCurrentProgramVersion();
            info.m_sProjGuid = m_ProjectInfo.GUID.ToString();

            // The report output directory is read as an advanced option straight into
            // m_sReportPath by reference.
            TeklaStructures.TeklaStructuresSettings.GetAdvancedOption("XS_REPORT_OUTPUT_DIRECTORY", ref info.m_sReportPath);

            // One project field can feed two export slots: address fills both address and detail
            // position, and builder fills both tender and tender company.
            info.AddProjInfo((int)tagBuildProjectFormat.EBPF_ProjectName, m_ProjectInfo.Name);
            info.AddProjInfo((int)tagBuildProjectFormat.EBPF_Address, m_ProjectInfo.Address);
            info.AddProjInfo((int)tagBuildProjectFormat.EBPF_DetailPosition, m_ProjectInfo.Address);
            info.AddProjInfo((int)tagBuildProjectFormat.EBPF_Tender, m_ProjectInfo.Builder);
            info.AddProjInfo((int)tagBuildProjectFormat.EBPF_TenderCompanyName, m_ProjectInfo.Builder);
            info.AddProjInfo((int)tagBuildProjectFormat.EBPF_ChiefEngineer, m_ProjectInfo.Designer);
            info.AddProjInfo((int)tagBuildProjectFormat.EBPF_ProjectID, m_ProjectInfo.GUID);

            // Export.Init must run before the grid, floor and component exports so that DataExport
            // holds the project context.
            Export.Init(info);
        }

        /// <summary>
        /// 初始化楼层数据
        /// </summary>
        public void InitFloorData()
        {
            // 没有轴网数据: no grid, or none with a level
            if (m_listGrid.All(grid => 0 == grid.m_dicdbHeight.Count))
            {
                // This branch runs when no grid carries a floor level, including when m_listGrid
                // is empty, since All is true on an empty sequence. A single floor "1" is added at
                // elevation 0 with height 3000 and order 0, and the method ends.
                CFloor floor = new CFloor();
                floor.m_dBottomElevation = 0.0;
                floor.m_sGuid = Export.CreateGuid();
                floor.m_sFloorName = "1";
                floor.m_dHeight = 3000;
                floor.m_iOrder = 0;
                m_listFloorInfo.Add(floor.m_dBottomElevation, floor);

                return;
            }

            // On this path the floors are rebuilt from scratch. listFloor holds the candidate
            // levels sorted by elevation.
            m_listFloorInfo.Clear();
            //实际楼层信息
            SortedList<double, CFloor> listFloor = new SortedList<double, CFloor>();

            // 获取楼层信息
            foreach (var grid in m_listGrid)
            {
                // InitGridData stores each level value as "guid,label". The first part becomes the
                // floor GUID and the second the name; every floor that is kept later has its name
                // replaced by a floor number.
                foreach (var h in grid.m_dicdbHeight)
                {
                    CFloor f = new CFloor();
                    // Rounding to whole units merges levels from different grids at nearly the
                    // same height, and the first one met wins. For example, 2999.6 and 3000.2 both
                    // key 3000, so the second is dropped.
                    f.m_dBottomElevation = Math.Round(h.Key);
                    string[] data = h.Value.Split(',');
                    f.m_sGuid = data[0];
                    f.m_sFloorName = data[1];
                    if (!listFloor.Keys.Contains(f.m_dBottomElevation))
                    {
                        listFloor.Add(f.m_dBottomElevation, f);
                    }
                }
            }
            // Keys and Values of a SortedList are index-aligned and ascending, so eles[i] is the
            // elevation of floors[i].
            IList<Double> eles = listFloor.Keys;
            IList<CFloor> floors = listFloor.Values;
            // 最接近0轴位置
            double closestZero = double.MaxValue;
            int closestIndex = 0;
            // Picks the level nearest to zero as the base floor. The strict comparison keeps the
            // first, lower level on a tie, so with -3000 and 3000 the base is -3000.
            for (int i = 0; i < eles.Count; i++)
            {
                double value = eles[i];
                if (Math.Abs(closestZero) > Math.Abs(value))
                {
                    closestZero = value;
                    closestIndex = i;
                }
            }

            // Below the base, floors are numbered -1, -2 and so on downward. Each kept level takes
            // its height from the gap up to the previously kept level, and levels within
            // FLOOR_MIN_VALUE of it are skipped.
            int index = -1;
            double defaultValue = FLOOR_MIN_VALUE;   // 默认值 100 mm厚
            double maxValue = defaultValue;
            double lastElevation = closestZero;

            for (int i = closestIndex - 1; i >= 0; i--)
            {
                // Example with levels -3000, 0, 3000, 6000 and 6050: the base index is 1
                // (elevation 0). At i=0, 0 - (-3000) = 3000 > 100, so -3000 becomes floor "-1"
                // with height 3000.
                if((lastElevation - eles[i]) > defaultValue)
                {
                    CFloor f = floors[i];
                    f.m_sFloorName = index.ToString();
                    f.m_dHeight = lastElevation - f.m_dBottomElevation;
                    maxValue = Math.Max(maxValue, f.m_dHeight);
                    m_listFloorInfo.Add(f.m_dBottomElevation, f);
                    lastElevation = f.m_dBottomElevation;
                    --index;
                }
            }

            // Above the base, a floor is written only once the next level far enough above it is
            // found, because its height is that distance. lastIndex tracks the floor still waiting
            // for its height.
            index = 1;
            lastElevation = eles[closestIndex];
            int lastIndex = closestIndex;
            for (int i = closestIndex + 1; i < eles.Count; i++)
            {
                // Continuing the example: 3000 closes floor 0 as "1" with height 3000, and 6000
                // closes 3000 as "2" with height 3000. 6050 is only 50 above 6000, so it is
                // skipped.
                if((eles[i] - lastElevation) > defaultValue)
                {
                    CFloor f = floors[lastIndex];
                    f.m_sFloorName = index.ToString();
                    f.m_dHeight = eles[i] - lastElevation;
                    maxValue = Math.Max(maxValue, f.m_dHeight);
                    m_listFloorInfo.Add(f.m_dBottomElevation, f);
                    // This equals eles[i], the bottom of the level that now waits for its own
                    // height.
                    lastElevation = f.m_dBottomElevation + f.m_dHeight;
                    ++index;
                    lastIndex = i;
                }
            }

            // 最后层特殊处理
            CFloor lastFloor = floors[lastIndex];
            lastFloor.m_sFloorName = index.ToString();
            lastFloor.m_dHeight = maxValue;
            m_listFloorInfo.Add(lastFloor.m_dBottomElevation, lastFloor);

            // m_iOrder follows ascending elevation over the final list, so the lowest floor gets
            // 0; in the example -3000, 0, 3000 and 6000 get 0 to 3.
            int tmp = 0;
            foreach(var fl in m_listFloorInfo)
            {
                fl.Value.m_iOrder = tmp++;
            }
        }

        /// <summary>
        /// 初始化轴网数据
        /// </summary>
        public void InitGridData()
        {
            // Every grid object in the model is visited. Results are appended to m_listGrid
            // without clearing it, so a second call adds the grids again.
            ModelObjectEnumerator itorAllModelObjects = m_Model.GetModelObjectSelector().GetAllObjectsWithType(new Type[] { typeof(Grid) });
            while (itorAllModelObjects.MoveNext())
            {
                Grid grid = itorAllModelObjects.Current as Grid;
                if (null != grid)
                {
                    ModelObjectEnumerator itorGridPlane = grid.GetChildren();
                    CGrid tGrid = new CGrid();
                    // The grid's GUID string names the CGrid; when that string is empty, a new
                    // GUID from Export is used instead.
                    tGrid.m_sName = grid.Identifier.GUID.ToString();
                    if (!(tGrid.m_sName.Length > 0))
                    {
                        tGrid.m_sName = Export.CreateGuid();
                    }
                    while (itorGridPlane.MoveNext())
                    {
                        GridPlane gridPlane = itorGridPlane.Current as GridPlane;
                        if (null != gridPlane)
                        {
                            // Axis vectors and origin of the grid plane, copied unchanged since
                            // the divisor is 1.0.
                            STPoint axisX = new STPoint(gridPlane.Plane.AxisX.X / GRID_UNIT_DIVISOR, gridPlane.Plane.AxisX.Y / GRID_UNIT_DIVISOR, gridPlane.Plane.AxisX.Z / GRID_UNIT_DIVISOR);
                            STPoint axisY = new STPoint(gridPlane.Plane.AxisY.X / GRID_UNIT_DIVISOR, gridPlane.Plane.AxisY.Y / GRID_UNIT_DIVISOR, gridPlane.Plane.AxisY.Z / GRID_UNIT_DIVISOR);
                            STPoint origin = new STPoint(gridPlane.Plane.Origin.X / GRID_UNIT_DIVISOR, gridPlane.Plane.Origin.Y / GRID_UNIT_DIVISOR, gridPlane.Plane.Origin.Z / GRID_UNIT_DIVISOR);
                            // If AxisX has no plan component, the plane is vertical and its plan
                            // trace runs from the origin along AxisY; it is stored as a labelled
                            // line with the plane's extensions. If AxisY has no plan component,
                            // the trace runs along AxisX instead. A plane whose axes both have
                            // plan components is recorded as a level at the origin's Z, keyed by
                            // elevation with "guid,label" as the value.
                            if (Math.Abs(axisX.dbX) + Math.Abs(axisX.dbY) < FLOOR_PRECISION)
                            {
                                // 横轴
                                tGrid.AddLine(new STLine(gridPlane.Label, new STPoint(axisY.dbX + origin.dbX, axisY.dbY + origin.dbY, axisY.dbZ ), origin, gridPlane.ExtensionLeft, gridPlane.ExtensionRight));
                            }
                            else if (Math.Abs(axisY.dbX) + Math.Abs(axisY.dbY) < FLOOR_PRECISION)
                            {
                                // 纵轴
                                tGrid.AddLine(new STLine(gridPlane.Label, origin, new STPoint(axisX.dbX + origin.dbX, axisX.dbY + origin.dbY, axisX.dbZ), gridPlane.ExtensionLeft / GRID_UNIT_DIVISOR, gridPlane.ExtensionRight / GRID_UNIT_DIVISOR));
                            }
                            else
                            {
                                // 其它轴网，目前作为楼层使用
                                tGrid.AddFloorHeight(origin.dbZ, gridPlane.Identifier.GUID.ToString() + "," + gridPlane.Label);
                            }
                        }
                    }
                    // Only grids with at least one line are kept, so levels collected from a grid
                    // that has no line planes are dropped along with it.
                    if (tGrid.m_listLine.Count > 0)
                    {
                        m_listGrid.Add(tGrid);
                    }
                }
            }
        }

        /// <summary>
        /// 获取层高
        /// </summary>
        public void GetFloorInfo(ref SortedList<double, CFloor> listFloorInfo)
        {
            // Assigns the manager's own list to the caller's variable, so the caller shares it
            // rather than receiving a copy, and later changes show on both sides.
            listFloorInfo = m_listFloorInfo;
        }

        /// <summary>
        /// 导出楼层信息
        /// </summary>
        public void ExportFloorInfo()
        {
            // Call after InitFloorData so the list holds the derived floors.
            Export.ExportFloorInfo(m_listFloorInfo);
        }

        /// <summary>
        /// 导出轴网信息
        /// </summary>
        public void ExportGrid()
        {
            // Call after InitGridData; the list passed is the one that method appended to.
            Export.ExportGrid(m_listGrid);
        }

        /// <summary>
        /// When m_bIsLevelPtyOK is false, the element's category and name are recorded under a
        /// single bottom-elevation exception key, and the list is created on first use; when the
        /// flag is true nothing is recorded. ExportComp calls this after GetCompAttributes and
        /// AddComp, so it sees the flag as it stands at that point.
        /// </summary>
        private void DealLevelExceptionInfo(ref CComponentElement element)
        {
            if (!m_bIsLevelPtyOK)
            {
                string exceptionName = "底部标高属性异常";
                string fullName = "构件类别:" + element.m_sDaType + ", 构件编号:" + element.m_sCompName;
                List<string> exceptionNums = null;
                if (m_mapExceptionInfo.TryGetValue(exceptionName, out exceptionNums))
                {
                    exceptionNums.Add(fullName);
                }
                else
                {
                    exceptionNums = new List<string>();
                    exceptionNums.Add(fullName);
                    m_mapExceptionInfo.Add(exceptionName, exceptionNums);
                }
            }
        }

        public void ExportComp()
        {
            // Every assembly is enumerated, nested ones included, but only those with no parent
            // assembly are exported here; nested ones are reached through ExportSubComps.
            ModelObjectEnumerator Iter = m_Model.GetModelObjectSelector().GetAllObjectsWithType(ModelObject.ModelObjectEnum.ASSEMBLY);
            // Exception records are per run: clearing here means MapExceptionIInfo reflects only
            // the latest ExportComp.
            m_mapExceptionInfo.Clear();
            while (Iter.MoveNext())
            {
                Tekla.Structures.Model.Assembly tsAss = Iter.Current as Tekla.Structures.Model.Assembly;
                if (null != tsAss)
                {
                    // CompBegin is called for every assembly enumerated, before the top-level
                    // check.
                    Export.CompBegin();
                    if (null == tsAss.GetAssembly())
                    {
                        CComponentElement element = new CComponentElement();
                        element.m_bIsComponent = true;
                        GetCompAttributes(tsAss, ref element);
                        Export.AddComp(element);
                        DealLevelExceptionInfo(ref element);
                        // Reset for each top-level assembly; ExportPart and ExportRebar increment
                        // it for every sub-element they add.
                        m_iSubPartCount = 0;
                        ExportSubComps(element, tsAss, null);
                        // The top-level element is disposed and CompEnd is called only when at
                        // least one part or rebar was added beneath it.
                        if (m_iSubPartCount != 0)
                        {
                            element.Dispose();
                            Export.CompEnd();
                        }
                    }
                }
            }
        }

        public int GetExportCompCount()
        {
            // The count is kept by DataExport, so it covers every element passed to AddComp,
            // including parts and rebars.
            return Export.GetCompnontCount();
        }

        private void ExportSubComps(CComponentElement element, Tekla.Structures.Model.Assembly Ass, IList<Tekla.Structures.Identifier> listExporteds = null)
        {
            // listExporteds carries the identifiers already exported through the whole recursion
            // for one top-level assembly, so a part reached again through a sub-assembly is not
            // written twice.
            if (listExporteds == null)
            {
                listExporteds = new List<Tekla.Structures.Identifier>();
            }
            // Any exception in the traversal is caught and ignored. Elements added before it stay
            // exported, and the rest of this assembly level, including its remaining
            // sub-assemblies, is skipped with no record.
            try
            {
                // The main part goes first and is exported only if its ID number is not already
                // listed. Secondaries follow, then sub-assemblies recursively, so the output order
                // is main, secondaries, nested.
                ModelObject mo = Ass.GetMainPart();
                bool exported = false;
                if (null != mo)
                {
                    foreach (var id in listExporteds)
                    {
                        if (id.ID == mo.Identifier.ID)
                        {
                            exported = true;
                            break;
                        }
                    }
                    if (!exported)
                    {
                        ExportPart(element, mo);
                        listExporteds.Add(mo.Identifier);
                    }
                }
                IEnumerator iter = Ass.GetSecondaries().GetEnumerator();
                while (iter.MoveNext())
                {
                    ModelObject tempMo = iter.Current as ModelObject;
                    exported = false;
                    foreach (var id in listExporteds)
                    {
                        if (id == tempMo.Identifier)
                        {
                            exported = true;
                            break;
                        }
                    }
                    if (!exported)
                    {
                        ExportPart(element, tempMo);
                        listExporteds.Add(tempMo.Identifier);
                    }
                }
                IEnumerator enums = Ass.GetSubAssemblies().GetEnumerator();
                while (enums.MoveNext())
                {
                    // The recursion shares element and listExporteds, so every nested part is
                    // added beneath the same top-level component.
                    ExportSubComps(element, enums.Current as Tekla.Structures.Model.Assembly, listExporteds);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Count of sub-elements added for the current top-level assembly; ExportComp reads it to
        /// decide on CompEnd.
        /// </summary>
        public int m_iSubPartCount = 0;
        public Part m_part;

        private void ExportPart(CComponentElement element, ModelObject TSOb)
        {
            // Objects that are not parts return at once. The coordinate system and include key are
            // set before IsIncluded runs, since the check works on the element as filled so far;
            // attributes are read in either case.
            Part part = TSOb as Part;
            if (null == part) return;
            CComponentElement subElement = new CComponentElement();
            subElement.m_bIsComponent = false;
            SetCoordination(TSOb, ref subElement.m_CoorSys);
            subElement.SetIncludeKey(GetIncludeKey(TSOb));
            bool bIsIncluded = IsIncluded(ref subElement);

            GetAttributes(part, ref subElement);

            // Geometry is converted only when IsIncluded returns false. Otherwise the element is
            // exported with its attributes, key and coordinate system but without a solid from
            // here.
            if (!bIsIncluded)
            {
                Solid solid = part.GetSolid();
                CSolid smfSolid = null;
                bool bExistCut = false;

                ConvertToMySolid(solid, ref smfSolid, ref bExistCut, true, 0);
                subElement.SetSolid(smfSolid);

                // Only BooleanPart children contribute geometry: the operative part's solid is
                // converted and attached. Fittings, cut planes and chamfers are not turned into
                // solids here. With bIsBoolean false, each operative solid goes through
                // AddCutSolid.
                ModelObjectEnumerator boolIter = part.GetBooleans();
                bool bIsBoolean = false;
                while (boolIter.MoveNext())
                {
                    BooleanPart boolsPart = boolIter.Current as BooleanPart;
                    if (null != boolsPart)
                    {
                        Solid boolsSolid = boolsPart.OperativePart.GetSolid();
                        if (bIsBoolean)
                        {
                            subElement.GetSolid().AddFace(ConvertToMySolid(boolsSolid, 0));
                        }
                        else
                        {
                            subElement.AddCutSolid(ConvertToMySolid(boolsSolid, 0));
                        }
                    }
                }
            }
            //导出构件
            Export.AddComp(subElement);
            // Counted before this part's bolts and rebars, which are exported after it under the
            // same top-level element.
            ++m_iSubPartCount;
            subElement.Dispose();

            //exportBolts
            ExportCompBolts(element, TSOb);

            ExportRebar(element, TSOb);
        }

        //获得Part材料类型
        private string GetMaterialType(ModelObject TSOb)
        {
            Reinforcement ts_Reinforcement = TSOb as Reinforcement;

            //构件类型
            string sComType = "";
            string st = "";
            // STEEL is tested first, so a reinforcement whose material type is STEEL gets the
            // steel category. CONCRETE, or any other reinforcement, gets the concrete category.
            // Everything else, including an empty value, gets the other category.
            TSOb.GetReportProperty("MATERIAL_TYPE", ref st);
            //截面材料类型为钢材
            if ("STEEL" == st) sComType = "钢结构";
            //混凝土
            else if ("CONCRETE" == st || ts_Reinforcement != null) sComType = "混凝土";
            else sComType = "其它";

            return sComType;

        }

        //获得构件类型名称, 构件取主零件的类型
        private string GetCompType(ModelObject TSOb)
        {
            // Assemblies take the type of their main part. A null main part ends in the other
            // category, because GetMaterialType is not called for null.
            Assembly tsAssembly = TSOb as Assembly;
            if (null != tsAssembly)
            {
                return GetCompType(tsAssembly.GetMainPart());
            }
            if (TSOb is BoltGroup)
            {
                return "螺栓";
            }
            if (TSOb is Reinforcement)
            {
                return "钢筋";
            }

            string sDaType = (null == TSOb) ? "" : GetMaterialType(TSOb);
            Beam tsBeam = TSOb as Beam;
            ContourPlate tsPlate = TSOb as ContourPlate;
            // Within the steel category only beam, column and plate types map to names. Within
            // concrete, beam, column, panel, strip footing, pad footing and slab do. Any other
            // combination, such as a steel ContourPlate of type SLAB, falls through to the other
            // category.
            if ("钢结构" == sDaType)
            {
                if (null != tsBeam && Beam.BeamTypeEnum.BEAM == tsBeam.Type) return "钢梁";
                if (null != tsBeam && Beam.BeamTypeEnum.COLUMN == tsBeam.Type) return "钢柱";
                if (null != tsPlate && ContourPlate.ContourPlateTypeEnum.PLATE == tsPlate.Type) return "钢板";
            }
            else if ("混凝土" == sDaType)
            {
                if (null != tsBeam && Beam.BeamTypeEnum.BEAM == tsBeam.Type) return "混凝土梁";
                if (null != tsBeam && Beam.BeamTypeEnum.COLUMN == tsBeam.Type) return "混凝土柱";
                if (null != tsBeam && Beam.BeamTypeEnum.PANEL == tsBeam.Type) return "混凝土嵌板";
                if (null != tsBeam && Beam.BeamTypeEnum.STRIP_FOOTING == tsBeam.Type) return "条形基础";
                if (null != tsBeam && Beam.BeamTypeEnum.PAD_FOOTING == tsBeam.Type) return "填充基础";
                if (null != tsPlate && ContourPlate.ContourPlateTypeEnum.SLAB == tsPlate.Type) return "混凝土板";
            }
            return "其它";
        }

        //获得零件名称
        private string GetPartName(ModelObject TSOb)
        {
            string sName = "";
            TSOb.GetReportProperty("NAME", ref sName);
            return sName;
        }

        private string GetIncludeKey(ModelObject TSOb)
        {
            // Builds the signature string that IsIncluded compares. It holds type-specific data,
            // then position, profile, bounding points in the object's local coordinates, and name.
            // If every part is empty, a fresh GUID makes the key unique.
            string sIncludeKey = "";

            BoltGroup tsBoltGroup = TSOb as BoltGroup;
            Part tsPart = TSOb as Part;
            Reinforcement tsReinforcement = TSOb as Reinforcement;

            Position pos = null;
            Solid solidBound = null;
            TeklaStructuresGeometry.Point maxPoint = null;
            TeklaStructuresGeometry.Point minPoint = null;
            TeklaStructuresGeometry.CoordinateSystem coor = null;


            if (null != tsBoltGroup)
            {
                pos = tsBoltGroup.Position;
                solidBound = tsBoltGroup.GetSolid(true);
                maxPoint = solidBound.MaximumPoint;
                minPoint = solidBound.MinimumPoint;
                coor = tsBoltGroup.GetCoordinateSystem();
                // Bolt properties are concatenated behind short prefixes so each value is tagged.
                // BoltType and HoleType enums go in as integers, and booleans go in as 1 or 0.
                string str = (tsBoltGroup.BoltSize).ToString();
                str += "BS" + tsBoltGroup.BoltStandard.ToString();
                str += "L" + tsBoltGroup.Length.ToString();
                str += "BT" + Convert.ToInt32(tsBoltGroup.BoltType).ToString();
                str += "CL" + tsBoltGroup.CutLength.ToString();
                str += "EL" + tsBoltGroup.ExtraLength.ToString();
                str += "SHX" + tsBoltGroup.SlottedHoleX;
                str += "SHY" + tsBoltGroup.SlottedHoleY;
                str += "H1" + (tsBoltGroup.Hole1 ? "1" : "0");
                str += "H2" + (tsBoltGroup.Hole2 ? "1" : "0");
                str += "H3" + (tsBoltGroup.Hole3 ? "1" : "0");
                str += "H4" + (tsBoltGroup.Hole4 ? "1" : "0");
                str += "H5" + (tsBoltGroup.Hole5 ? "1" : "0");
                str += "HT" + Convert.ToInt32(tsBoltGroup.HoleType).ToString();
                str += "Nt1" + (tsBoltGroup.Nut1 ? "1" : "0");
                str += "Nt2" + (tsBoltGroup.Nut2 ? "1" : "0");
                str += "TM" + tsBoltGroup.ThreadInMaterial.ToString();
                str += "To" + tsBoltGroup.Tolerance.ToString();
                str += "W1" + (tsBoltGroup.Washer1 ? "1" : "0");
                str += "W2" + (tsBoltGroup.Washer2 ? "1" : "0");
                str += "W3" + (tsBoltGroup.Washer3 ? "1" : "0");
                BoltArray tsBoltArray = tsBoltGroup as BoltArray;
                if (null != tsBoltArray)
                {
                    str += "_bAX";
                    // Spacing values are appended back to back without separators after the array
                    // or XY-list marker. Circle bolts add their count and diameter instead.
                    for (int i = 0; i < tsBoltArray.GetBoltDistXCount(); i++)
                    {
                        str += tsBoltArray.GetBoltDistX(i).ToString();
                    }
                    str += "Y";
                    for (int i = 0; i < tsBoltArray.GetBoltDistYCount(); i++)
                    {
                        str += tsBoltArray.GetBoltDistY(i).ToString();
                    }
                }
                BoltXYList tsBoltXYList = tsBoltGroup as BoltXYList;
                if (null != tsBoltXYList)
                {
                    str += "_bXYX";
                    for (int i = 0; i < tsBoltXYList.GetBoltDistXCount(); i++)
                    {
                        str += tsBoltXYList.GetBoltDistX(i).ToString();
                    }
                    str += "Y";
                    for (int i = 0; i < tsBoltXYList.GetBoltDistYCount(); i++)
                    {
                        str += tsBoltXYList.GetBoltDistY(i).ToString();
                    }
                }
                BoltCircle tsBoltCircle = tsBoltGroup as BoltCircle;
                if (null != tsBoltCircle)
                {
                    str += "_bC";
                    str += "NB" + tsBoltCircle.NumberOfBolts;
                    str += "D" + tsBoltCircle.Diameter.ToString();
                }


                str += "@CA" + (tsBoltGroup.ConnectAssemblies ? "1" : "0");

                sIncludeKey = str;
            }
            else if (null != tsPart)
            {
                // For parts, fitting and cut planes and chamfer ends are expressed in the part's
                // own coordinate system, so identical cuts on parts placed elsewhere give the same
                // text. BooleanPart operative parts contribute their whole key recursively.
                pos = tsPart.Position;
                solidBound = tsPart.GetSolid();
                maxPoint = solidBound.MaximumPoint;
                minPoint = solidBound.MinimumPoint;
                coor = tsPart.GetCoordinateSystem();

                ModelObjectEnumerator iter = tsPart.GetBooleans();

                while (iter.MoveNext())
                {

                    Fitting tsFitting = iter.Current as Fitting;
                    CutPlane tsCutPlane = iter.Current as CutPlane;
                    EdgeChamfer tsEdgeChamfer = iter.Current as EdgeChamfer;
                    BooleanPart tsBooleanPart = iter.Current as BooleanPart;
                    if (null != tsFitting)
                    {
                        sIncludeKey += GetIncludePt(tsFitting.Plane.AxisX, coor);
                        sIncludeKey += GetIncludePt(tsFitting.Plane.AxisY, coor);
                        sIncludeKey += GetIncludePt(tsFitting.Plane.Origin, coor);
                    }
                    else if (null != tsCutPlane)
                    {
                        sIncludeKey += GetIncludePt(tsCutPlane.Plane.AxisX, coor);
                        sIncludeKey += GetIncludePt(tsCutPlane.Plane.AxisY, coor);
                        sIncludeKey += GetIncludePt(tsCutPlane.Plane.Origin, coor);
                    }
                    else if (null != tsEdgeChamfer)
                    {
                        sIncludeKey += GetIncludePt(tsEdgeChamfer.FirstEnd, coor);
                        sIncludeKey += GetIncludePt(tsEdgeChamfer.SecondEnd, coor);
                    }
                    else if (null != tsBooleanPart)
                    {
                        sIncludeKey += GetIncludeKey(tsBooleanPart.OperativePart);
                    }
                }

            }
            else if (null != tsReinforcement)
            {
                // For reinforcement, the highest and lowest points by Z across all rebar
                // geometries serve as bounding points. The first point initialises both, and ties
                // keep the earlier point. pos stays null, so no position text is added.
                foreach (RebarGeometry rebGemtry in tsReinforcement.GetRebarGeometries(true))
                {
                    foreach (TeklaStructuresGeometry.Point pt in rebGemtry.Shape.Points)
                    {
                        if (null == maxPoint)
                        {
                            maxPoint = pt;
                        }
                        else if (pt.Z > maxPoint.Z)
                        {
                            maxPoint = pt;
                        }
                        if (null == minPoint)
                        {
                            minPoint = pt;
                        }
                        else if (pt.Z < minPoint.Z)
                        {
                            minPoint = pt;
                        }
                    }
                }
                coor = tsReinforcement.GetCoordinateSystem();
            }
            if (null != pos)
            {
                // Each position enum goes in as an integer followed by its offset with three
                // decimals; for example, depth enum 0 with offset 12.5 gives "012.500".
                sIncludeKey = sIncludeKey + ((int)pos.Depth).ToString() + pos.DepthOffset.ToString("F3")
                    + ((int)pos.Plane).ToString() + pos.PlaneOffset.ToString("F3") + ((int)pos.Rotation).ToString() + pos.RotationOffset.ToString("F3");
            }

            string sProfile = "";
            TSOb.GetReportProperty("PROFILE", ref sProfile);

            sIncludeKey += sProfile;

            // Bounding points are appended after the profile, maximum first, both transformed into
            // coor.
            if (null != maxPoint && null != minPoint)
            {
                sIncludeKey += GetIncludePt(maxPoint, coor);

                sIncludeKey += GetIncludePt(minPoint, coor);
            }
            sIncludeKey += GetPartName(TSOb);

            // A key that would be empty is replaced by a new GUID, so it matches no other element.
            if ("" == sIncludeKey)
            {
                sIncludeKey = Export.CreateGuid();
            }
            return sIncludeKey;
        }
        private string GetIncludePt(TeklaStructuresGeometry.Point pt, TeklaStructuresGeometry.CoordinateSystem coor)
        {
            // ToCoordinateSystem(coor) builds the matrix into coor's local system, so the point is
            // expressed relative to the object's own origin and axes.
            TeklaStructuresGeometry.Point ptNew = TeklaStructuresGeometry.MatrixFactory.ToCoordinateSystem(coor).Transform(pt);

            // Coordinates are rounded to whole units, separated by commas and ended by a semicolon,
            // so (12, 3, 45) and (123, 4, 5) give different keys.
            return ptNew.X.ToString("F0") + "," + ptNew.Y.ToString("F0") + "," + ptNew.Z.ToString("F0") + ";";
        }
        private void SetCoordination(ModelObject TSOb, ref STCoordSys CoorSys)
        {
            // FromCoordinateSystem gives the local-to-global matrix. Rows 0 to 2 are copied as the
            // X, Y and Z axes and row 3 as the origin, and m_bIsExist marks the system as set.
            TeklaStructuresGeometry.CoordinateSystem coor = TSOb.GetCoordinateSystem();
            TeklaStructuresGeometry.Matrix mat = TeklaStructuresGeometry.MatrixFactory.FromCoordinateSystem(coor);
            CoorSys.SetAxisX(mat[0, 0], mat[0, 1], mat[0, 2]);
            CoorSys.SetAxisY(mat[1, 0], mat[1, 1], mat[1, 2]);
            CoorSys.SetAxisZ(mat[2, 0], mat[2, 1], mat[2, 2]);
            CoorSys.SetOrigin(mat[3, 0], mat[3, 1], mat[3, 2]);
            CoorSys.m_bIsExist = true;
        }

        private void ExportRebar(CComponentElement element, ModelObject TSOb)
        {
            // Each reinforcement of a part becomes its own non-component element carrying its
            // GUID, REBAR_POS as name, type and include key, and it is counted in m_iSubPartCount
            // like a part.
            Part part = TSOb as Part;
            if (null == part)
                return;


            ModelObjectEnumerator iterator = part.GetReinforcements();

            while (iterator.MoveNext())
            {
                Reinforcement rebar = iterator.Current as Reinforcement;
                if (null != rebar)
                {
                    CComponentElement saveRebar = new CComponentElement();
                    SetCoordination(rebar, ref saveRebar.m_CoorSys);
                    saveRebar.m_bIsComponent = false;
                    saveRebar.SetCompGuid(rebar.Identifier.GUID.ToString());
                    rebar.GetReportProperty("REBAR_POS",ref saveRebar.m_sCompName);

                    //构件类型
                    saveRebar.m_sCompType = GetCompType(rebar);


                    saveRebar.SetIncludeKey(GetIncludeKey(rebar));

                    // For a rebar group, the first shape point of each geometry is recorded as a
                    // position before IsIncluded runs, so the positions take part in that check.
                    // Single rebars add no positions.
                    BaseRebarGroup baseRebarGroup = rebar as BaseRebarGroup;
                    if (null != baseRebarGroup)
                    {
                        foreach (RebarGeometry rebGemtry in rebar.GetRebarGeometries(true))
                        {
                            foreach (TeklaStructuresGeometry.Point pt in rebGemtry.Shape.Points)
                            {
                                saveRebar.AddPosition(pt.X, pt.Y, pt.Z);
                                break;
                            }
                        }
                    }

                    // Geometry is built only when IsIncluded is false. A group contributes only
                    // its first geometry, whose loop breaks after one centre line with its points,
                    // bending radii and diameter. A single rebar contributes a centre line for
                    // every geometry.
                    if (!IsIncluded(ref saveRebar))
                    {
                        CSolid solid = new CSolid();
                        if (null != baseRebarGroup)
                        {
                            foreach (RebarGeometry rebGemtry in rebar.GetRebarGeometries(true))
                            {
                                CCenterline center = new CCenterline();
                                foreach (TeklaStructuresGeometry.Point pt in rebGemtry.Shape.Points)
                                {

                                    center.m_listCentreLinePt.Add(new STPoint(pt.X, pt.Y, pt.Z));
                                }
                                foreach (double radius in rebGemtry.BendingRadiuses)
                                {
                                    center.m_listCenterRadius.Add(radius);
                                }
                                center.m_dbDiameter = rebGemtry.Diameter;
                                solid.AddCenterLine(center);
                                break;
                            }
                        }
                        else
                        {
                            foreach (RebarGeometry rebGemtry in rebar.GetRebarGeometries(true))
                            {
                                CCenterline center = new CCenterline();
                                foreach (TeklaStructuresGeometry.Point pt in rebGemtry.Shape.Points)
                                {
                                    center.m_listCentreLinePt.Add(new STPoint(pt.X, pt.Y, pt.Z));
                                }
                                foreach (double radius in rebGemtry.BendingRadiuses)
                                {
                                    center.m_listCenterRadius.Add(radius);
                                }
                                center.m_dbDiameter = rebGemtry.Diameter;
                                solid.AddCenterLine(center);
                            }
                        }
                        saveRebar.SetSolid(solid);
                    }

                    // Attributes are read after the solid is set. Dispose runs only after AddComp
                    // has received the element.
                    GetRebarAttributes(rebar, ref saveRebar);

                    Export.AddComp(saveRebar);
                    ++m_iSubPartCount;
                    saveRebar.Dispose();
                }
            }
        }
    };
};
