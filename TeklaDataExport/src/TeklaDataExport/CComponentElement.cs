/*
 * Gathers what is known about one model element for export: identity strings, a coordinate system,
 * section and level values, classification strings, a main solid plus separate cut solids,
 * instance and type attributes, free-form info and a position list. AddAttribute routes each
 * attribute into the instance dictionary, the type dictionary or both, steered by m_bExistTComp,
 * so that flag must be set before attributes are added. IsExistCut combines the cut-solid list
 * with the main solid's own negative-index test. Dispose(true) clears and nulls the collections;
 * after that, AddInfo silently does nothing while the other adders and getters that touch
 * collections throw.
 */
using System.Collections.Generic;

namespace TeklaDataExport{
    public class CComponentElement : System.IDisposable{
        public string m_sCompName;
        public string m_sTKey;
        public STCoordSys m_CoorSys;
        public string m_sSections;
        public double m_dTopLevel;
        public double m_dBottomLevel;
        public string m_sDaType;
        public string m_sXiaoType;
        public string m_sCompType;
        public bool m_bIsComponent = false; //是否是构件元素
        public bool m_bIsIncluded = false;  //是否被构件元素包含
        public bool m_bIsHaveGeoSrc = false; //是否具有几何渲染
        /// <summary>
        /// Read only by AddAttribute: while false, each instance attribute is also copied into the
        /// type dictionary; setting it true later does not remove copies already made.
        /// </summary>
        public bool m_bExistTComp = false; 
        
        private CSolid m_Solid;
        private IList<CSolid> m_listCutSolids;
        private Dictionary<string, STAttr> m_dicCpAttr;//构件属性
        /// <summary>
        /// Type-level attributes, filled either directly (bTAttr true) or by mirroring instance
        /// attributes.
        /// </summary>
        private Dictionary<string, STAttr> m_dicTCpAttr;
        private Dictionary<string, string> m_dicCpInfo;//构件信息

        public int m_iClrIndex = 0;
        private string m_sCompGuid;
        private string m_sTCompGuid;//类型guid

        private IList<string> m_listSubGuids;//构建构件树 保存子guid
        private string m_sIncludeKey; //构件包含的Key

        private IList<STPoint> m_listPosition;//构件元素位置列表,用作包含渲染

        public CComponentElement() {
            m_Solid = null;
            m_dicCpAttr = new Dictionary<string, STAttr>();
            m_dicTCpAttr = new Dictionary<string, STAttr>();
            m_listCutSolids = new List<CSolid>();
            m_listSubGuids = new List<string>();
            m_CoorSys = new STCoordSys();
            m_listPosition = new List<STPoint>();
            m_dicCpInfo = new Dictionary<string, string>();
        }

        #region IDisposable members

        ~CComponentElement() {
            // 不要更改此代码。将清理代码放入上面的 Dispose(bool disposing) 中。
            Dispose(false);
        }

        /// <summary>
        /// 实施 IDisposable。
        /// 不要更改此代码。将清理代码放入 Dispose(bool disposing) 中。
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (disposing) {
                if (null != m_dicCpAttr){
                    m_dicCpAttr.Clear();
                    (m_dicCpAttr as System.IDisposable)?.Dispose();
                    m_dicCpAttr = null;
                }

                if (null != m_dicTCpAttr){
                    m_dicTCpAttr.Clear();
                    (m_dicTCpAttr as System.IDisposable)?.Dispose();
                    m_dicTCpAttr = null;
                }

                if (null != m_listCutSolids){
                    m_listCutSolids.Clear();
                    (m_listCutSolids as System.IDisposable)?.Dispose();
                    m_listCutSolids = null;
                }

                if (null != m_listSubGuids) {
                    m_listSubGuids.Clear();
                    (m_listSubGuids as System.IDisposable)?.Dispose();
                    m_listSubGuids = null;
                }

                if (null != m_CoorSys) {
                    (m_CoorSys as System.IDisposable)?.Dispose();
                    m_CoorSys = null;
                }

                if (null != m_listPosition) {
                    m_listPosition.Clear();
                    (m_listPosition as System.IDisposable)?.Dispose();
                    m_listPosition = null;
                }

                if (null != m_dicCpInfo) {
                    m_dicCpInfo.Clear();
                    (m_dicCpInfo as System.IDisposable)?.Dispose();
                    m_dicCpInfo = null;
                }
            }
        }

        // 不要在此代码中添加 Dispose(bool disposing)。
        // 将上面的代码放入 Dispose(bool disposing)。

        public void Dispose() {
            // 不要更改此代码。将清理代码放入上面的 Dispose(bool disposing) 中。
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion

        public void SetSolid(CSolid solid){
            m_Solid = solid;
        }

        public CSolid GetSolid(){
            return m_Solid;
        }

        public void AddCutSolid(CSolid CutSolid){
            m_listCutSolids.Add(CutSolid);
        }

        public IList<CSolid> GetCutSolids(){
            return m_listCutSolids;
        }

        /// <summary>
        /// Builds a separate STAttr for each dictionary it writes to. Example: with bTAttr false
        /// and m_bExistTComp false, "Length" lands in both dictionaries; a later call with bTAttr
        /// true and the same name then throws ArgumentException, because Dictionary.Add rejects a
        /// duplicate key.
        /// </summary>
        public void AddAttribute(string sName, string sValue, string sGroupType, string sUnit,bool bTAttr){
            if (!bTAttr) {
                m_dicCpAttr.Add(sName, new STAttr(sGroupType, sName, sValue, sUnit));
                if (!m_bExistTComp) {
                    m_dicTCpAttr.Add(sName, new STAttr(sGroupType, sName, sValue, sUnit));            
                }
            } else {
                m_dicTCpAttr.Add(sName, new STAttr(sGroupType, sName, sValue, sUnit));            
            }
            
        }

        /// <summary>
        /// The null check makes this a no-op after Dispose; a repeated name still throws
        /// ArgumentException.
        /// </summary>
        public void AddInfo(string sName, string sValue){
            if (null != m_dicCpInfo) {
                m_dicCpInfo.Add(sName,sValue);
            }
        }

        /// <summary>
        /// A missing name leaves attr at null, so null means "not found"; a null AttrName makes
        /// TryGetValue throw ArgumentNullException.
        /// </summary>
        public STAttr GetAttribute(string AttrName){
            STAttr attr = null;
            m_dicCpAttr.TryGetValue(AttrName,out attr);
            return attr;
        }

        /// <summary>
        /// Hands back the live dictionary, so edits by the caller change this element's attributes.
        /// </summary>
        public Dictionary<string, STAttr> GetAttributes(){
            return m_dicCpAttr;
        }

        public STAttr GetTAttribute(string AttrName) {
            STAttr attr = null;
            m_dicTCpAttr.TryGetValue(AttrName, out attr);
            return attr;
        }

        public Dictionary<string, STAttr> GetTAttributes() {
            return m_dicTCpAttr;
        }

        public Dictionary<string, string> GetInfo() {
            return m_dicCpInfo;
        }

        public void SetCompGuid(string sCompGuid){
            m_sCompGuid = sCompGuid;
        }

        public string GetCompGuid(){
            return m_sCompGuid;
        }

        public void SetTCompGuid(string sTCompGuid){
            m_sTCompGuid = sTCompGuid;
        }

        public string GetTCompGuid(){
            return m_sTCompGuid;
        }

        public string GetIncludeKey(){
            return m_sIncludeKey;
        }

        public void SetIncludeKey(string sIncludeKey){
            m_sIncludeKey = sIncludeKey;
        }

        /// <summary>
        /// Each call appends a new STPoint, so positions keep the order in which they were added.
        /// </summary>
        public void AddPosition(double x, double y, double z) {
            m_listPosition.Add(new STPoint(x,y,z));
        }

        public IList<STPoint> GetPositionList() {
            return m_listPosition;
        }

        /// <summary>
        /// Returns true as soon as any cut solid is attached, even if the main solid has no
        /// negative indices; with no cut solids and no main solid, it returns false.
        /// </summary>
        public bool IsExistCut(){
            if (m_listCutSolids.Count>0){
                return true;
            }

            // m_Solid stays null until SetSolid is called, hence the guard before delegating.
            if (null != m_Solid && m_Solid.IsExistCut()){
                return true;
            }

            return false;
        }
    }
}
