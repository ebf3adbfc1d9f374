using System;
using System.Collections.Generic;
using Tekla.Structures;
using LBIM.Data;
using LBIM.Interface;
using LBIMEXPIMP.Interface;
using LBIM.Product;
using UtilityTool;

namespace TeklaDataExport
{
    public class stProjectInfo:IDisposable
    {
        /// <summary>
        /// This constructor leaves m_dicProjInfo null, so AddProjInfo needs an instance built by
        /// the parameterless constructor.
        /// </summary>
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
            // Dictionary.Add throws on a repeated key, so each iEnum can be added only once.
            m_dicProjInfo.Add(iEnum, sInfo);
        }
        //获取模型路径名称
        public string GetModelFileName()
        {
            // Joined with a backslash. Example: m_sProjPath "Out" and m_sModelName "M" give
            // "Out\M".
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
        public void ExportFloorInfo(SortedList<double, CFloor> listfloor)
        {
            // Replaces the shared manager's floor table, so every later floor lookup in the export
            // uses this list.
            CLbimManager.GetInstancePtr().SetFloorInfo(listfloor);
        }

        //构建开始
        public unsafe void CompBegin()
        {
            // Clears the parent pointer so a new component does not start under the previous
            // component's parent.
            m_pLBIMParentComp = null;
        }
        /// <summary>
        /// 记录日志
        /// </summary>
        public void LogOut(string szContext, bool bNew)
        {
            if (m_bLog)
            {
                // The path is concatenated without a separator, so m_strtmpPath must end with one.
                // bNew is passed through as the new-file flag.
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


    }
}
