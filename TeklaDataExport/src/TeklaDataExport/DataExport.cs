/*
 * Builds an in-memory XML tree of a model export and writes it to the PDS path as a Pds document
 * with project, floor, component and grid sections. Init must run first to create empty sections
 * and a temp log folder. ExportFloorInfo must come before components so each Floor attribute can
 * resolve through the shared CLbimManager. Each component then takes CompBegin, AddComp for the
 * component, AddComp for each of its elements, and CompEnd. Save writes the file and releases both
 * shared managers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Tekla.Structures;
using LBIM.Data;
using LBIM.Interface;
using LBIMEXPIMP.Interface;
using LBIM.Product;
using UtilityTool;

namespace TeklaDataExport
{
    /// <summary>
    /// 工程信息的键
    /// </summary>
    public enum tagBuildProjectFormat
    {
        EBPF_ProjectName,           //工程名称
        EBPF_Address,               //工程地址
        EBPF_DetailPosition,        //详细位置
        EBPF_Tender,                //建设单位
        EBPF_TenderCompanyName,     //建设单位名称
        EBPF_ChiefEngineer,         //设计负责人
        EBPF_ProjectID              //工程ID
    }

    /// <summary>
    /// Carries the project paths and keyed project details that Save writes into the Project
    /// element. Only the parameterless constructor creates m_dicProjInfo; the six-argument
    /// constructor leaves it null, yet Save enumerates it.
    /// </summary>
    public class stProjectInfo:IDisposable
    {
        public stProjectInfo(string sPdsPath, string sProjPath, string sProjGuid, string sReportPath, string sTeklaVersion, string sModelName)
        {
            m_sPdsPath = sPdsPath;
            m_sProjPath = sProjPath;
            m_sProjGuid = sProjGuid;
            m_sReportPath = sReportPath;
            m_sTeklaVersion = sTeklaVersion;
            m_sModelName = sModelName;
        }
        public stProjectInfo()
        {
            m_dicProjInfo = new Dictionary<int, string>();
        }
        public void AddProjInfo(int iEnum, string sInfo)
        {
            // Keys are tagBuildProjectFormat values cast to int. Dictionary.Add throws on a
            // repeated key, so each detail can be added only once.
            m_dicProjInfo.Add(iEnum, sInfo);
        }
        //获取模型路径名称
        public string GetModelFileName()
        {
            // Joined with a backslash, so "C:\Out" and "M1" give "C:\Out\M1".
            string sModelName = m_sProjPath + "\\" + m_sModelName;
            return sModelName;
        }
        protected virtual void Dispose(bool bDispose)
        {
            DataClear();
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        private void DataClear()
        {
            // Empties and drops the dictionary, so Save must not run after Dispose.
            if (null != m_dicProjInfo)
            {
                m_dicProjInfo.Clear();
                IDisposable disposable = m_dicProjInfo as IDisposable;
                if (null != disposable)
                {
                    disposable.Dispose();
                }
                m_dicProjInfo = null;
            }
        }



        public string m_sPdsPath;                             //模型文件路径
        public string m_sProjPath;                          //模型导出文件路径
        public string m_sProjGuid;                          //模型guid
        public string m_sReportPath;                        //模型范围配置文件路径
        public string m_sTeklaVersion;                      //Tekla版本 
        public string m_sModelName;                         //模型名称
        public Dictionary<int, string> m_dicProjInfo;       //模型信息
    }

    public partial class DataExport:IDisposable
    {
        /// <summary>
        /// The same list object is handed to CLbimManager and written here. Each floor becomes a
        /// Floor element in key order.
        /// </summary>
        public void ExportFloorInfo(SortedList<double, CFloor> listfloor)
        {
            CLbimManager.GetInstancePtr().SetFloorInfo(listfloor);
            foreach (CFloor floor in listfloor.Values)
            {
                m_elemFloors.Add(new XElement("Floor", new XAttribute("Name", floor.m_sFloorName),
                    new XAttribute("Guid", floor.m_sGuid), new XAttribute("BottomElevation", Text(floor.m_dBottomElevation)),
                    new XAttribute("Height", Text(floor.m_dHeight)), new XAttribute("Order", floor.m_iOrder)));
            }
        }

        //初始化导出
        public void Init(stProjectInfo info)
        {
            // Resets all per-export state. The stProjectInfo passed in is owned from here on and
            // is disposed by Dispose.
            m_stProjInfo = info;
            m_iCompCount = 0;
            m_iPartCount = 0;
            m_elemFloors = new XElement("Floors");
            m_elemComps = new XElement("Components");
            m_elemGrids = new XElement("Grids");
            m_elemCurComp = null;
            // Each export gets its own folder, named by a new GUID, under the system temp path.
            // The trailing separator lets LogOut append "Log.txt" directly.
            m_strtmpPath = Path.Combine(Path.GetTempPath(), "TeklaDataExport", CreateGuid()) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(m_strtmpPath);
            m_bLog = true;
        }

        public string CreateGuid()
        {
            return Guid.NewGuid().ToString();
        }

        //添加构件或构件元素; 构件之后的元素属于该构件
        public void AddComp(CComponentElement element)
        {
            // Components and elements share these attributes. Null strings become empty values,
            // and Floor is looked up from the element's bottom level.
            XElement elem = new XElement(element.m_bIsComponent ? "Component" : "Element",
                new XAttribute("Guid", element.GetCompGuid() ?? ""), new XAttribute("TGuid", element.GetTCompGuid() ?? ""),
                new XAttribute("Name", element.m_sCompName ?? ""), new XAttribute("CompType", element.m_sCompType ?? ""),
                new XAttribute("DaType", element.m_sDaType ?? ""), new XAttribute("XiaoType", element.m_sXiaoType ?? ""),
                new XAttribute("LBIMType", CLbimManager.GetInstancePtr().GetCompType(element)),
                new XAttribute("ClrIndex", element.m_iClrIndex),
                new XAttribute("Floor", CLbimManager.GetInstancePtr().GetFloorGuid(element.m_dBottomLevel) ?? ""),
                new XAttribute("TopLevel", Text(element.m_dTopLevel)), new XAttribute("BottomLevel", Text(element.m_dBottomLevel)));
            foreach (STAttr attr in element.GetAttributes().Values)
            {
                elem.Add(AttrElement("Attr", attr));
            }
            foreach (STAttr attr in element.GetTAttributes().Values)
            {
                elem.Add(AttrElement("TAttr", attr));
            }
            foreach (var info in element.GetInfo())
            {
                elem.Add(new XElement("Info", new XAttribute("Name", info.Key), new XAttribute("Value", info.Value ?? "")));
            }

            // A component only becomes the current container. It is added to Components at CompEnd
            // and gets no geometry.
            if (element.m_bIsComponent)
            {
                m_elemCurComp = elem;
                return;
            }

            // From here on the entry is an element nested under the current component. A component
            // must have been added since the last CompBegin, or m_elemCurComp is null and the Add
            // below throws.
            elem.Add(new XAttribute("IncludeKey", element.GetIncludeKey() ?? ""), new XAttribute("HaveGeoSrc", element.m_bIsHaveGeoSrc));
            STCoordSys coor = element.m_CoorSys;
            if (coor.m_bIsExist)
            {
                elem.Add(new XElement("CoordSys", new XAttribute("Origin", Text(coor.m_Origin)), new XAttribute("AxisX", Text(coor.m_AxisX)),
                    new XAttribute("AxisY", Text(coor.m_AxisY)), new XAttribute("AxisZ", Text(coor.m_AxisZ))));
            }
            foreach (STPoint pt in element.GetPositionList())
            {
                elem.Add(new XElement("Position", Text(pt)));
            }
            if (null != element.GetSolid())
            {
                elem.Add(SolidElement("Solid", element.GetSolid()));
            }
            foreach (CSolid cut in element.GetCutSolids())
            {
                elem.Add(SolidElement("CutSolid", cut));
            }
            // m_iPartCount counts elements only.
            m_elemCurComp.Add(elem);
            m_iPartCount++;
        }

        //构件结束
        public void CompEnd()
        {
            // This is the only place a component joins Components; a CompBegin or Init before
            // CompEnd discards it.
            m_elemComps.Add(m_elemCurComp);
            m_elemCurComp = null;
            m_iCompCount++;
        }

        //导出轴网
        public void ExportGrid(IList<CGrid> listGrid)
        {
            foreach (CGrid grid in listGrid)
            {
                // Uniqueness is tracked per grid: two lines named "A" in one grid become "A" and
                // "A[1]", but another grid starts over.
                List<string> listName = new List<string>();
                XElement elemGrid = new XElement("Grid", new XAttribute("Name", grid.m_sName ?? ""), new XAttribute("Color", grid.m_iColor));
                foreach (STLine line in grid.m_listLine)
                {
                    elemGrid.Add(new XElement("Line", new XAttribute("Name", CLbimManager.GetInstancePtr().GetGridLineName(line.sName, listName)),
                        new XAttribute("Start", Text(line.ptS)), new XAttribute("End", Text(line.ptE)),
                        new XAttribute("ExtStart", Text(line.dbExtS)), new XAttribute("ExtEnd", Text(line.dbExtE))));
                }
                m_elemGrids.Add(elemGrid);
            }
        }

        //保存为PDS文件
        public void Save()
        {
            XElement elemProj = new XElement("Project", new XAttribute("PdsPath", m_stProjInfo.m_sPdsPath ?? ""),
                new XAttribute("ProjPath", m_stProjInfo.m_sProjPath ?? ""), new XAttribute("ProjGuid", m_stProjInfo.m_sProjGuid ?? ""),
                new XAttribute("ReportPath", m_stProjInfo.m_sReportPath ?? ""), new XAttribute("TeklaVersion", m_stProjInfo.m_sTeklaVersion ?? ""),
                new XAttribute("ModelName", m_stProjInfo.m_sModelName ?? ""));
            foreach (var info in m_stProjInfo.m_dicProjInfo)
            {
                // A key outside the enum becomes a number string, which is not a valid XML name,
                // so XElement throws.
                elemProj.Add(new XElement(((tagBuildProjectFormat)info.Key).ToString(), info.Value ?? ""));
            }
            XElement root = new XElement("Pds", new XAttribute("ModelFile", m_stProjInfo.GetModelFileName()),
                new XAttribute("CompCount", m_iCompCount), new XAttribute("PartCount", m_iPartCount),
                elemProj, m_elemFloors, m_elemComps, m_elemGrids);
            new XDocument(root).Save(m_stProjInfo.m_sPdsPath);

            // The floor table is gone after Save, so another export must call ExportFloorInfo
            // again.
            CLbimManager.ReleaseInstancePtr();
            CLbgManager.ReleaseInstancePtr();
        }

        private void DataClear()
        {
            m_elemFloors = null;
            m_elemComps = null;
            m_elemGrids = null;
            m_elemCurComp = null;
            if (null != m_stProjInfo)
            {
                m_stProjInfo.Dispose();
                m_stProjInfo = null;
            }
        }

        private static XElement AttrElement(string sTag, STAttr attr)
        {
            return new XElement(sTag, new XAttribute("Group", attr.m_sGroupType ?? ""), new XAttribute("Name", attr.m_sName ?? ""),
                new XAttribute("Value", attr.m_sValue ?? ""), new XAttribute("Unit", attr.m_sUnit ?? ""));
        }

        private static XElement SolidElement(string sTag, CSolid solid)
        {
            XElement elem = new XElement(sTag);
            // Each face gives its normal, its index list joined by spaces and one Pt per vertex.
            // Each centre line gives its diameter, radii and points.
            foreach (CFace face in solid.GetFaces())
            {
                elem.Add(new XElement("Face", new XAttribute("Normal", Text(face.GetNormal())),
                    new XAttribute("Index", string.Join(" ", face.GetFaceIndex())),
                    face.GetPts().Select(pt => new XElement("Pt", Text(pt)))));
            }
            foreach (CCenterline line in solid.GetCenterLines())
            {
                elem.Add(new XElement("CenterLine", new XAttribute("Diameter", Text(line.m_dbDiameter)),
                    new XAttribute("Radius", string.Join(" ", line.m_listCenterRadius.Select(Text))),
                    line.m_listCentreLinePt.Select(pt => new XElement("Pt", Text(pt)))));
            }
            return elem;
        }

        private static string Text(double dValue)
        {
            // The "R" format with the invariant culture always uses a dot and parses back to the
            // same double, e.g. 0.1 gives "0.1" and 1e-20 gives "1E-20".
            return dValue.ToString("R", CultureInfo.InvariantCulture);
        }

        private static string Text(STPoint pt)
        {
            // A point is written as X, Y and Z joined by single spaces, e.g. "0 1.5 -2".
            return Text(pt.dbX) + " " + Text(pt.dbY) + " " + Text(pt.dbZ);
        }

        //构建开始
        public unsafe void CompBegin()
        {
            // Clears the current component so elements cannot attach to the previous one.
            m_pLBIMParentComp = null;
            m_elemCurComp = null;
        }
        /// <summary>
        /// 记录日志
        /// </summary>
        public void LogOut(string szContext, bool bNew)
        {
            if (m_bLog)
            {
                // When bNew is set, Log.txt is recreated; otherwise the text is appended with no
                // line break added.
                DataOutput.GetInstance().OutputText(m_strtmpPath+"Log.txt", szContext, bNew);
            }
        }
        //获取构件数目
        public int GetCompnontCount()
        {
            return m_iCompCount;
        }
        protected virtual void Dispose(bool bDispose)
        {
            DataClear();
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        //导出数据对象
        private stProjectInfo m_stProjInfo;         //模型信息
        private string m_strtmpPath;                //模型导出临时文件路径
        private int m_iCompCount;                   //构件数目
        private int m_iPartCount;                   //零件数目
        private int m_iIncludeSelf;                 //零件是否包含本体
        private int m_iIncludeCut;                  //零件是否包含切割
        private int m_iIncludeOther;                //零件是否包含其他附加零件
        private double m_dTopLevel;                 //构件顶部标高
        private double m_dBottomLevel;              //构件底部标高
        private unsafe CLBIMComponentElement* m_pLBIMParentComp;  //父构件指针
        private bool m_bLog;                        //记录日志
        private XElement m_elemFloors;              //楼层
        private XElement m_elemComps;               //构件
        private XElement m_elemGrids;               //轴网
        private XElement m_elemCurComp;             //当前构件


    }
}
