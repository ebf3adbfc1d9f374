/*
 * Keeps one shared manager in a static field, created lazily by GetInstancePtr and torn down by
 * ReleaseInstancePtr. The manager holds native pointers, the target file name and lookup
 * collections for include geometry and categories. Releasing clears the managed collections and
 * sets the pointers to null without calling anything on the native objects they point to. The
 * finalizer passes false, so only an explicit Dispose or ReleaseInstancePtr performs this cleanup.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace TeklaDataExport {
    public partial class CLbgManager : System.IDisposable {
        /// <summary>
        /// The shared instance; it is null before the first GetInstancePtr and again after
        /// ReleaseInstancePtr.
        /// </summary>
        static CLbgManager m_LbgMgr = null;
        public System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<Int64, string>> m_mapIncludeGeo;
        unsafe private LBIM.GeometryModelResource.CLBIMVisualPolyFaceMesh* m_pVisualMesh;
        unsafe private LBSmartLbg.CLBLGBlockSaver* m_pLbgBlockSaver;
        unsafe private LBSmartFormat.CLBFTFileOutStream * m_pOutStream;
        private string m_sLbgFile;
        unsafe NativeRecord12 * m_pCompCompGeoAry;
        private System.Collections.Generic.IList<string> m_listDaLeis;
        private System.Collections.Generic.Dictionary<string,System.Collections.Generic.KeyValuePair<int,System.Drawing.Color>> m_dicXiaoLeis;

        #region IDisposable members

        ~CLbgManager(){
            // 不要更改此代码。将清理代码放入上面的 Dispose(bool disposing) 中。
            Dispose(false);
        }

        /// <summary>
        /// 实施 IDisposable。
        /// 不要更改此代码。将清理代码放入 Dispose(bool disposing) 中。
        /// </summary>
        protected virtual void Dispose(bool disposing){
            if (disposing){
                ReleaseResources();
            }
        }

        // 不要在此代码中添加 Dispose(bool disposing)。
        // 将上面的代码放入 Dispose(bool disposing)。

        public void Dispose(){
            // 不要更改此代码。将清理代码放入上面的 Dispose(bool disposing) 中。
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion

        //释放资源
        private void ReleaseResources(){
            // The ?. operators let release run even when a collection was never created.
            m_mapIncludeGeo?.Clear();
            m_listDaLeis?.Clear();
            m_dicXiaoLeis?.Clear();
            unsafe{
                // Only the pointer fields are reset here; no native release call is made on what
                // they referenced.
                m_pVisualMesh = null;
                m_pLbgBlockSaver = null;
                m_pOutStream = null;
                m_pCompCompGeoAry = null;
            }
        }

        /// <summary>
        /// The first call creates the instance; later calls return that same object until
        /// ReleaseInstancePtr resets the field, after which a fresh one is built.
        /// </summary>
        public static CLbgManager GetInstancePtr(){
            if (null == m_LbgMgr){
                m_LbgMgr = new CLbgManager();
            }
            return m_LbgMgr;
        }

        /// <summary>
        /// Does nothing if no instance exists; otherwise disposes it and clears the field so later
        /// GetInstancePtr calls do not reuse the disposed object.
        /// </summary>
        public static void ReleaseInstancePtr(){
            if (null != m_LbgMgr){
                m_LbgMgr.Dispose();
                m_LbgMgr = null;
            }
        }
    }
}
