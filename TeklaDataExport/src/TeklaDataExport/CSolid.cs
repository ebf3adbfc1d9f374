/*
 * Models a solid as a list of faces plus a list of centrelines. Add merges another solid into this
 * one by appending that solid's faces and then its centrelines by reference, so both solids share
 * the same objects. IsExistCut scans every face's index list and reports a cut at the first
 * negative index. Dispose(true) clears and nulls both lists but does not dispose the faces or
 * centrelines, which stay usable through any other solid that shares them.
 */
using System.Collections.Generic;

namespace TeklaDataExport {
    public class CSolid : System.IDisposable {
        private IList<CFace> m_listFace;
        private IList<CCenterline> m_listCenterLines; //中心线

        public CSolid() {
            m_listFace = new List<CFace>();
            m_listCenterLines = new List<CCenterline>();
        }

        #region IDisposable members

        ~CSolid() {
            // 不要更改此代码。将清理代码放入上面的 Dispose(bool disposing) 中。
            Dispose(false);
        }

        /// <summary>
        /// 实施 IDisposable。
        /// 不要更改此代码。将清理代码放入 Dispose(bool disposing) 中。
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (disposing) {
                if (null != m_listFace) {
                    m_listFace.Clear();
                    (m_listFace as System.IDisposable)?.Dispose();
                    m_listFace = null;
                }

                if (null != m_listCenterLines) {
                    m_listCenterLines.Clear();
                    (m_listCenterLines as System.IDisposable)?.Dispose();
                    m_listCenterLines = null;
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
        
        /// <summary>
        /// Reads the other solid's private list directly. Passing this same solid when it has faces
        /// changes the list during its own foreach, and List throws InvalidOperationException.
        /// </summary>
        public void AddFace(CSolid solid){
            // Faces are shared rather than copied, so a change to a face made through one solid
            // shows through the other.
            foreach (CFace face in solid.m_listFace) {
                AddFace(face);
            }           
        }

        public void AddFace(CFace face){
            m_listFace.Add(face);
        }

        public IList<CFace> GetFaces(){
            return m_listFace;
        }

        /// <summary>
        /// Same sharing and self-merge behaviour as AddFace(CSolid), applied to centrelines.
        /// </summary>
        public void AddCenterLine(CSolid solid) {
            foreach (CCenterline line in solid.m_listCenterLines) {
                AddCenterLine(line);
            }
        }

        public void AddCenterLine(CCenterline line) {
            m_listCenterLines.Add(line);
        }

        public IList<CCenterline> GetCenterLines() {
            return m_listCenterLines;
        }

        /// <summary>
        /// Faces are appended first, then centrelines; a disposed argument, whose lists are null,
        /// throws on the first loop.
        /// </summary>
        public void Add(CSolid solid) {
            AddFace(solid);
            AddCenterLine(solid);
        }

        /// <summary>
        /// Example: indices {0, 1, 2, -1} return true on reaching -1. A solid with no faces, or
        /// only non-negative indices, returns false.
        /// </summary>
        public bool IsExistCut(){
            foreach (CFace face in m_listFace){
                foreach (int index in face.GetFaceIndex()){
                    if (index < 0){
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
