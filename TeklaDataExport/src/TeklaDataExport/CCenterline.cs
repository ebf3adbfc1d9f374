/*
 * Holds one centreline as a list of points, a separate list of radii, a flag for whether the
 * radius is shown and a diameter. Both lists are created by the constructor and are emptied and
 * dropped only by Dispose(true).
 */
using System.Collections.Generic;

namespace TeklaDataExport {
    public class CCenterline : System.IDisposable {
        /// <summary>
        /// The field is public, so outside code may hold this same list object and will see it
        /// emptied when the object is disposed.
        /// </summary>
        public IList<STPoint> m_listCentreLinePt = null; //中心线
        public IList<double> m_listCenterRadius = null; //曲半径
        public bool m_bShowRadius = false; //是否显示半径
        public double m_dbDiameter = 0; //弯头直径
        public CCenterline() {
            m_listCentreLinePt = new List<STPoint>();
            m_listCenterRadius = new List<double>();

        }

        #region IDisposable members

        /// <summary>
        /// The finalizer passes false, so nothing is cleared on this path; only an explicit Dispose
        /// empties the lists.
        /// </summary>
        ~CCenterline() {
            // 不要更改此代码。将清理代码放入上面的 Dispose(bool disposing) 中。
            Dispose(false);
        }

        /// <summary>
        /// 实施 IDisposable。
        /// 不要更改此代码。将清理代码放入 Dispose(bool disposing) 中。
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (disposing) {
                if (null != m_listCentreLinePt) {
                    // Clear runs before the field is nulled so any other holder of this public
                    // list also sees it empty; after this, the field reads as null.
                    m_listCentreLinePt.Clear();
                    (m_listCentreLinePt as System.IDisposable)?.Dispose();
                    m_listCentreLinePt = null;
                }

                if (null != m_listCenterRadius) {
                    m_listCenterRadius.Clear();
                    (m_listCenterRadius as System.IDisposable)?.Dispose();
                    m_listCenterRadius = null;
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
    }
}
