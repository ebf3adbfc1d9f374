/*
 * Describes one face of a solid: a list of vertex points, a list of integer indices (documented as
 * wireframe vertex indices) and a normal. Points and indices are appended independently, and
 * nothing here checks that an index falls within the point list. CSolid.IsExistCut treats any
 * negative index in a face as marking a cut. The getters return the live lists and normal rather
 * than copies.
 */
using System.Collections.Generic;

namespace TeklaDataExport {
    public class CFace : System.IDisposable {

        private IList<STPoint> m_listPts; //顶点集
        private IList<int> m_listFaceIndex; //线框模型顶点索引

        private STPoint m_Normal; //面法向量

        public CFace() {
            m_listPts = new List<STPoint>();
            m_listFaceIndex = new List<int>();
            m_Normal = new STPoint();
        }

        #region IDisposable members

        ~CFace() {
            // 不要更改此代码。将清理代码放入上面的 Dispose(bool disposing) 中。
            Dispose(false);
        }

        /// <summary>
        /// 实施 IDisposable。
        /// 不要更改此代码。将清理代码放入 Dispose(bool disposing) 中。
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (disposing) {
                if (null != m_listFaceIndex) {
                    m_listFaceIndex.Clear();
                    (m_listFaceIndex as System.IDisposable)?.Dispose();
                    m_listFaceIndex = null;
                }

                if (null != m_listPts) {
                    m_listPts.Clear();
                    (m_listPts as System.IDisposable)?.Dispose();
                    m_listPts = null;
                }

                if (null != m_Normal) {
                    (m_Normal as System.IDisposable)?.Dispose();
                    m_Normal = null;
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

        public void AddPt(STPoint pt) {
            m_listPts.Add(pt);
        }

        /// <summary>
        /// Negative values are accepted as-is; a single one makes the owning CSolid report a cut.
        /// </summary>
        public void AddFaceIndex(int iIndex){
            m_listFaceIndex.Add(iIndex);
        }

        public IList<STPoint> GetPts(){
            return m_listPts;
        }
        
        public IList<int> GetFaceIndex(){
            return m_listFaceIndex;
        }

        public STPoint GetNormal(){
            return m_Normal;
        }

        /// <summary>
        /// Replaces the default STPoint made by the constructor; passing null makes GetNormal
        /// return null.
        /// </summary>
        public void SetNormal(STPoint normal){
            m_Normal = normal;
        }
    }
}
