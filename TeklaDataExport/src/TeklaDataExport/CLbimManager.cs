/*
 * Keeps one shared CLbimManager that holds the export's floor table, keyed by bottom elevation,
 * and answers lookups against it. It finds the floor a height falls on, looks up a floor's
 * elevation or object by GUID, picks the LBIM component type for an element, and makes grid line
 * names unique. DataExport sets the table first and then queries it while writing components.
 * Until SetFloorInfo runs, floor lookups see an empty table. ReleaseInstancePtr disposes the
 * instance, and the next GetInstancePtr starts a fresh one.
 */
using System;
using System.Collections.Generic;
using LBIM.Interface;
using LBIMEXPIMP.Interface;
using LBIM.Data;
using UtilityTool;

namespace TeklaDataExport
{
    public class CLbimManager:IDisposable
    {
        /// <summary>
        /// Pointer fields start null and the floor table starts empty, so GUID lookups return null
        /// and elevation lookups return 0 until SetFloorInfo is called.
        /// </summary>
        public CLbimManager()
        {
            m_strLBIMZipPath = null;
            unsafe
            {
                m_pLBIMDBManager = null;
                m_pLBIMModelPtr = null;
                m_pLBIMDBPtr = null;
            }
            m_listFloorInfo = new SortedList<double, CFloor>();
        }

        /// <summary>
        /// 获取数据转换对象指针
        /// </summary>
        public static CLbimManager GetInstancePtr()
        {
            // The instance is created lazily on the first call, and the same one is returned until
            // ReleaseInstancePtr clears it.
            if (null == m_pLBIMDataMgr)
            {
                m_pLBIMDataMgr = new CLbimManager();
            }
            return m_pLBIMDataMgr;
        }
        public static void ReleaseInstancePtr()
        {
            if (null != m_pLBIMDataMgr)
            {
                m_pLBIMDataMgr.Dispose();
                // Nulling the static field makes the next GetInstancePtr build a new manager with
                // an empty floor table.
                m_pLBIMDataMgr = null;
            }
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        public void SetFloorInfo(SortedList<double, CFloor> listfloor)
        {
            // The old table is disposed only if it implements IDisposable. The new list is stored
            // by reference, not copied, so later changes made by the caller show through here.
            if (null != m_listFloorInfo)
            {
                IDisposable disposable = m_listFloorInfo as IDisposable;
                if (null != disposable)
                {
                    disposable.Dispose();
                }
            }
            m_listFloorInfo = listfloor;
        }

        /// <summary>
        /// 获取构件所在的楼层guid
        /// </summary>
        public string GetFloorGuid(double dbHeight)
        {
            string sGuid = null;
            // Walks floors from the highest key down and stops at the first whose key, less
            // DOUBLE_PRECISE times max(1, |key|), is not above the height. With keys 0, 3000 and
            // 6000, a height of 4500 fails at 6000 and matches 3000. A height below every floor
            // ends on the lowest floor's GUID, and an empty table returns null.
            for (int i = m_listFloorInfo.Count - 1; i >= 0; --i)
            {
                sGuid = m_listFloorInfo.Values[i].m_sGuid;
                if (dbHeight >= m_listFloorInfo.Keys[i] - DOUBLE_PRECISE * Math.Max(1.0, Math.Abs(m_listFloorInfo.Keys[i])))
                {
                    break;
                }
            }
            return sGuid;
        }

        /// <summary>
        /// 获取构件底部标高在楼层的顶部和底部之间
        /// </summary>
        public double GetFloorElevation(double dbHeight)
        {
            // With no floors the result is 0.0 rather than an exception.
            CFloor floorinfo = GetFloorInfo(dbHeight);
            // 添加空指针的判断;             
            if (null == floorinfo)
                return 0.0;

            return floorinfo.m_dBottomElevation;
        }


        /// <summary>
        /// 根据楼层GUID 获取楼层标高
        /// </summary>
        /// <param name="sFloorGuid">楼层GUID</param>
        public double GetFloorElevation(string sFloorGuid)
        {
            if (m_listFloorInfo.Count == 0)
                return 0.0;

            double dElevation = 0.0;
            // Searches from the top for a GUID match using ordinal string equality. If nothing
            // matches, the loop ends on the lowest floor and that floor's bottom elevation is
            // returned, not 0.
            for (int i = m_listFloorInfo.Count - 1; i >= 0; --i)
            {
                CFloor floorinfo = m_listFloorInfo.Values[i];
                dElevation = floorinfo.m_dBottomElevation;
                if (floorinfo.m_sGuid.Equals(sFloorGuid))
                {
                    break;
                }
            }
            return dElevation;
        }

        /// <summary>
        /// 根据楼层GUID 获取楼层对象
        /// </summary>
        /// <param name="sFloorGuid">楼层GUID</param>
        public CFloor GetFloorInfo(string sFloorGuid)
        {
            CFloor floorinfo = null;

            if (m_listFloorInfo.Count == 0)
                return floorinfo;

            // An unmatched GUID yields the lowest floor rather than null; null comes back only for
            // an empty table.
            for (int i = m_listFloorInfo.Count - 1; i >= 0; --i)
            {
                floorinfo = m_listFloorInfo.Values[i];
                if (floorinfo.m_sGuid.Equals(sFloorGuid))
                {
                    break;
                }
            }
            return floorinfo;
        }
        

        public CFloor GetFloorInfo(double dbHeight)
        {
            if (m_listFloorInfo.Count == 0)
                return null;
            
            CFloor floorinfo = null;
            for (int i = m_listFloorInfo.Count - 1; i >= 0; --i)
            {
                floorinfo = m_listFloorInfo.Values[i];
                // Uses the same top-down search as GetFloorGuid, but compares against each floor's
                // own m_dBottomElevation rather than the list key.
                if (dbHeight >= floorinfo.m_dBottomElevation - DOUBLE_PRECISE * Math.Max(1.0, Math.Abs(floorinfo.m_dBottomElevation)))
                {
                    break;
                }
            }
            return floorinfo;
        }

        /// <summary>
        /// 获取LBIM 模型指针
        /// </summary>
        public unsafe ILBIMProjectObject* GetLBIMModelPtr()
        {
            return m_pLBIMModelPtr;
        }


        /// <summary>
        /// 获取轴网名称
        /// </summary>
        public string GetGridLineName(string sName, List<string> listName)
        {
            // A null or empty name falls back to "T" before the uniqueness check.
            if ((null == sName) || (sName.Length == 0))
            {
                sName = "T";
            }

            string GridName = sName;
            int iCount = 0;

            // Appends [1], [2] and so on until the name is not yet in listName. For example, if
            // listName holds "A" and "A[1]", a request for "A" returns "A[2]". The result is added
            // to listName, so names stay distinct only across calls that share the same list.
            while (listName.IndexOf(GridName) >= 0)
            {
                ++iCount;
                GridName = sName + "[" + iCount.ToString() + "]";
            }
            listName.Add(GridName);

            return GridName;
        }


        public LBIM.Product.ELBIMComponentType GetCompType(CComponentElement element)
        {

            // Any element flagged as a component is typed Embeded, whatever its type label says.
            if (element.m_bIsComponent)
            {
                return LBIM.Product.ELBIMComponentType.ELBIMComponentType_Embeded;
            }

            LBIM.Product.ELBIMComponentType Type;

            // Labels are compared by exact string equality. Two labels map to RCSlab and two to
            // Foundation, and a null or unrecognised label falls through to Embeded.
            if ("钢梁" == element.m_sCompType)
            {
                Type = LBIM.Product.ELBIMComponentType.ELBIMComponentType_SteelBeam;
            }
            else if ("钢柱" == element.m_sCompType)
            {
                Type = LBIM.Product.ELBIMComponentType.ELBIMComponentType_SteelColumn;
            }
            else if ("钢板" == element.m_sCompType)
            {
                Type = LBIM.Product.ELBIMComponentType.ELBIMComponentType_SteelSurface;
            }
            else if ("螺栓" == element.m_sCompType)
            {
                Type = LBIM.Product.ELBIMComponentType.ELBIMComponentType_Bolt;
            }
            else if ("混凝土梁" == element.m_sCompType)
            {
                Type = LBIM.Product.ELBIMComponentType.ELBIMComponentType_RCBeam;
            }
            else if ("混凝土板" == element.m_sCompType)
            {
                Type = LBIM.Product.ELBIMComponentType.ELBIMComponentType_RCSlab;
            }
            else if ("混凝土嵌板" == element.m_sCompType)
            {
                Type = LBIM.Product.ELBIMComponentType.ELBIMComponentType_RCSlab;
            }
            else if ("混凝土柱" == element.m_sCompType)
            {
                Type = LBIM.Product.ELBIMComponentType.ELBIMComponentType_RCColumn;
            }
            else if ("条形基础" == element.m_sCompType)
            {
                Type = LBIM.Product.ELBIMComponentType.ELBIMComponentType_Foundation;
            }
            else if ("填充基础" == element.m_sCompType)
            {
                Type = LBIM.Product.ELBIMComponentType.ELBIMComponentType_Foundation;
            }
            else if ("钢筋" == element.m_sCompType)
            {
                Type = LBIM.Product.ELBIMComponentType.ELBIMComponentType_Bar;
            }
            else
            {
                Type = LBIM.Product.ELBIMComponentType.ELBIMComponentType_Embeded;
            }

            return Type;
        }



        /// <summary>
        /// The flag is ignored; disposal only releases the floor table.
        /// </summary>
        protected unsafe virtual void Dispose(bool bDispose)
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
            if (null != m_listFloorInfo)
            {
                IDisposable disposable = m_listFloorInfo as IDisposable;
                if (null != disposable)
                {
                    disposable.Dispose();
                }
                m_listFloorInfo = null;
            }
            
        }

        /// <summary>
        /// Equals double machine epsilon. A height this close below a floor boundary, relative to
        /// the boundary's size (at least 1), still counts as on that floor.
        /// </summary>
        private const double DOUBLE_PRECISE = 2.220446049250313e-16;
        private static CLbimManager m_pLBIMDataMgr = null;
        private string m_strLBIMZipPath;                // 轻量化数据包路径
        private string m_strLBIMDataPath;               // 轻量化数据存放路径
        private unsafe CLBIMDBManager* m_pLBIMDBManager;// 数据库LBIM数据库指针
        private unsafe ILBIMProjectObject* m_pLBIMModelPtr;//LBIM模型指针

        private unsafe ILBIMRWProjectObject* m_pLBIMDBPtr;
        private SortedList<double, CFloor> m_listFloorInfo; //楼层对象组合




    }
    

}
