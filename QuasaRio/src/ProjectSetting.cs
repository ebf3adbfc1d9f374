/*
 * Dialog that connects to Tekla, lists the model's floors in a grid, lets the user set the bottom
 * elevation of the floor named "1", shifts every floor by the same amount, then exports floors,
 * components and grid to a file the user picks. The constructor connects; the Load handler loads
 * grid and floor data and fills the table; each finished cell edit runs UpdateFloorData and then
 * ShowFloorInfo. ShowFloorInfo writes m_dOneFloorElevation, and UpdateFloorData reads it as the
 * baseline for the shift. The export button hides the form, runs the export and closes the form
 * whether or not it succeeded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Tekla.Structures.Model;
using Tekla.Structures.Model.Operations;

using TeklaDataExport;

namespace QuasaRio
{
    public partial class ProjectSetting : System.Windows.Forms.Form
    {
        /// <summary>
        /// Connection, floor data, export and the exception lists all go through this one manager,
        /// created with the form.
        /// </summary>
        private CTeklaDataManager TDataMgr = new CTeklaDataManager();
        /// <summary>
        /// Public so the creator can check, after construction, whether Tekla and a model were
        /// available; only the constructor clears it.
        /// </summary>
        public bool m_IsValid = true;
        /// <summary>
        /// Bottom elevation of floor "1" as last drawn in the grid, the baseline from which
        /// UpdateFloorData measures an edit.
        /// </summary>
        private double m_dOneFloorElevation;

        public ProjectSetting()
        {     
            InitializeComponent();

            // Two failure states are handled, no Tekla running and no model open; each clears
            // m_IsValid and warns, and any other state leaves the form valid.
            TeklaState teklaState = TDataMgr.ConnectTekla();
            if (TeklaState.TEKLS_UN_OPEN_TEKLA == teklaState)
            {
                m_IsValid = false;
                MessageBox.Show("Tekla连接失败，请重新导出."
                    , "鲁班万通"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Warning
                    , MessageBoxDefaultButton.Button1);  
            }
            else if (TeklaState.TEKLS_UN_OPEN_MODEL == teklaState)
            {
                m_IsValid = false;
                MessageBox.Show("请打开模型."
                    , "鲁班万通"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Asterisk
                    , MessageBoxDefaultButton.Button1);
            }
        }

        #region 主界面控件事件处理函数

        private void ProjectSetting_Load(object sender, EventArgs e)
        {
            try
            {
                // Both loads must precede ShowFloorInfo, which reads the floor data. Any exception
                // is reported and closes the dialog, so nothing is exported from partial data.
                TDataMgr.InitGridData();
                TDataMgr.InitFloorData();

                ShowFloorInfo();
            }
            catch (Exception es)
            { 
                MessageBox.Show(es.Message
                    , "Error"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Error
                    , MessageBoxDefaultButton.Button1);
                // Closing from Load ends the dialog before the user can edit or export.
                Close();
            }
        }

        /// <summary>
        /// Tekla导出事件
        /// </summary>
        private void TeklaExportBtn_Click(object sender, EventArgs e)
        {
            // The form is hidden before any further dialog appears, and it is closed at the end on
            // every path, including the early return and a caught exception.
            Visible = false;

            try
            {
                // Reapplies the elevation shown in the grid, measured from m_dOneFloorElevation,
                // before anything is exported.
                UpdateFloorData();  // 根据导出设置修改floor信息

                string strPath = "";
                // Short-circuit order: if the user declines to continue with outdated numbering,
                // the save dialog is never shown; either refusal closes the form without
                // exporting.
                if (!CheckNumberd() || !ShowSaveFile(ref strPath))
                {
                    Close();
                    return;
                }

                DateTime dtStart = DateTime.Now;
                // InitExport receives the chosen path first, and SaveData runs last, after floors,
                // components and grid; dtStart is taken before InitExport, so the measured time
                // covers all five calls.
                TDataMgr.InitExport(strPath);
                TDataMgr.ExportFloorInfo(); // 导出楼层信息
                TDataMgr.ExportComp();      // 导出构件
                TDataMgr.ExportGrid();      // 导出轴网
                TDataMgr.SaveData();        // 保存为PDS文件

                TimeSpan dtRunning = DateTime.Now - dtStart;
                // TimeSpan.ToString gives "hh:mm:ss" followed by a fraction when there is one, so
                // the first eight characters keep whole seconds, e.g. "00:03:04.5120000" becomes
                // "00:03:04".
                string strRunningTime = dtRunning.ToString().Substring(0, 8);

                var mapExceptionInfo = TDataMgr.MapExceptionIInfo;
                // The detail dialog appears only when the manager collected at least one entry;
                // otherwise a message box reports the time alone.
                if (0 < mapExceptionInfo.Count)
                {
                    ExceptionInfoForm exceptionInfo = new ExceptionInfoForm();
                    exceptionInfo.SetRunningTimeInfo(strRunningTime);
                    exceptionInfo.SetExceptionInfo(TDataMgr.GetExportCompCount(), ref mapExceptionInfo);
                    exceptionInfo.ShowDialog();
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here.
                    exceptionInfo.Dispose();
                }
                else
                {
                    string strInfo = "导出完成,运行时间." + dtRunning.ToString().Substring(0, 8);
                    MessageBox.Show(strInfo
                        , "鲁班万通(Tekla版)"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Asterisk
                        , MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception es)
            {
                // Every exception is reported here, and the dialog then closes.
                MessageBox.Show(es.Message
                    , "Error"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Error
                    , MessageBoxDefaultButton.Button1);
            }

            Close();
        }
        #endregion

        #region 界面响应函数
        private bool ShowSaveFile(ref string strPath)
        {
            // The default file name is the model name without its last extension, e.g. "House.db"
            // becomes "House"; a name with no dot is kept whole.
            string strName = TDataMgr.m_Model.GetInfo().ModelName;
            if (strName.LastIndexOf('.') >= 0)
            {
                strName = strName.Substring(0, strName.LastIndexOf('.')); // 去除".db"后缀
            }
                        
            strPath = TDataMgr.m_Model.GetInfo().ModelPath;
            if (strPath.LastIndexOf("\\") >= 0)
            {
                strPath = strPath.Substring(0, strPath.LastIndexOf('\\')); // 获取模型路径
            }

            SaveFileDialog fileDlg = new SaveFileDialog();
            fileDlg.Filter = "TEKLA PDS files (*.pds)|*.pds";
            fileDlg.FilterIndex = 2;
            fileDlg.RestoreDirectory = true;
            fileDlg.DefaultExt = ".pds";
            fileDlg.FileName = strName;
            fileDlg.CreatePrompt = false;
            fileDlg.OverwritePrompt = true;
            fileDlg.Title = "保存PDS文件路径";

            // On OK the chosen file name replaces strPath; on cancel false is returned and the
            // caller closes the form without exporting.
            if (fileDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                strPath = fileDlg.FileName;
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 根据本工程标高修改楼层信息
        /// </summary>
        private void UpdateFloorData()
        {
            // 根据本工程标高修改楼层标高
            SortedList<double, CFloor> mapInfo = new SortedList<double, CFloor>();
            double dNowEle = 0;
            // Only the row whose first cell is "1" is read; its third column is the one cell
            // ShowFloorInfo leaves editable, and the loop stops there.
            for (int n = 0; n < TeklaFloorInfo.Rows.Count; n++)
            {
                if (TeklaFloorInfo.Rows[n].Cells[0].Value.ToString() == "1")
                {
                    // A value that is not a number shifts nothing; ShowFloorInfo then redraws the
                    // last valid one.
                    if (!Double.TryParse(Convert.ToString(TeklaFloorInfo.Rows[n].Cells[2].Value), out dNowEle))
                    {
                        dNowEle = m_dOneFloorElevation;
                    }
                    break;
                }
            }
                        
            // Every floor, not only floor 1, gets the same offset. Example: with
            // m_dOneFloorElevation 0 and a typed 3000, each m_dBottomElevation gains 3000, so a
            // floor at 3600 moves to 6600; heights are not changed.
            TDataMgr.GetFloorInfo(ref mapInfo);
            foreach (var mapEach in mapInfo)
            {
                mapEach.Value.m_dBottomElevation += dNowEle - m_dOneFloorElevation;
            }
        }

        /// <summary>
        /// 将楼层信息设置到界面上
        /// </summary>
        private void ShowFloorInfo()
        {
            // Rows follow the SortedList's ascending key order.
            SortedList<double, CFloor> mapInfo = new SortedList<double, CFloor>();
            TDataMgr.GetFloorInfo(ref mapInfo);

            double dMinBottomElevation = Double.MaxValue;   // 本工程最小标高
            double dMaxTopElevation = Double.MinValue;      // 本工程最大标高

            // Columns are built only on the first call. Every column except the bottom elevation
            // is read-only and none can be sorted, so the row order stays that of mapInfo.
            if (TeklaFloorInfo.Columns.Count == 0)
            {
                TeklaFloorInfo.Columns.Add("1", "楼层");
                TeklaFloorInfo.Columns.Add("2", "层高(mm)");
                TeklaFloorInfo.Columns.Add("3", "楼层底标高(mm)");
                TeklaFloorInfo.Columns.Add("4", "楼层顶标高(mm)");

                TeklaFloorInfo.Columns[0].Width = 60;
                TeklaFloorInfo.Columns[0].ReadOnly = true;
                TeklaFloorInfo.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;

                TeklaFloorInfo.Columns[1].Width = 94;
                TeklaFloorInfo.Columns[1].ReadOnly = true;
                TeklaFloorInfo.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;

                TeklaFloorInfo.Columns[2].Width = 120;
                TeklaFloorInfo.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;

                TeklaFloorInfo.Columns[3].Width = 120;
                TeklaFloorInfo.Columns[3].ReadOnly = true;
                TeklaFloorInfo.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;

                TeklaFloorInfo.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleCenter;
                TeklaFloorInfo.RowHeadersVisible = false;
                TeklaFloorInfo.ColumnHeadersDefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleCenter;
            }

            int nIndex = 0;
            foreach (var mapEach in mapInfo)
            {
                // Rows are reused across redraws; one is added only when the grid has fewer rows
                // than floors.
                if (TeklaFloorInfo.Rows.Count <= nIndex)
                {
                    TeklaFloorInfo.Rows.Add();
                }
                TeklaFloorInfo.Rows[nIndex].Cells[0].Value =
                    mapEach.Value.m_sFloorName;
                TeklaFloorInfo.Rows[nIndex].Cells[1].Value =
                    mapEach.Value.m_dHeight.ToString("0");
                TeklaFloorInfo.Rows[nIndex].Cells[2].Value =
                    mapEach.Value.m_dBottomElevation.ToString("0");

                // Only floor "1" gets an editable, highlighted bottom-elevation cell, and its
                // value is stored as the baseline for the next UpdateFloorData.
                if (mapEach.Value.m_sFloorName == "1") // 设置导出基准层条目
                {
                    m_dOneFloorElevation = mapEach.Value.m_dBottomElevation;

                    TeklaFloorInfo.Rows[nIndex].Cells[2].Style.BackColor = Color.FromArgb(230, 205, 215); // 澹紫色              
                    TeklaFloorInfo.Rows[nIndex].Cells[2].ReadOnly = false;
                    TeklaFloorInfo.Rows[nIndex].Cells[2].Selected = true;
                }
                else
                {
                    // 有的编辑框被设置了只读，导致使用 F2 或 点两下编辑按钮 都无法写进值
                    TeklaFloorInfo.Rows[nIndex].Cells[2].ReadOnly = true;
                }

                // The top elevation is derived, not stored: bottom plus height, e.g. 3600 + 3000
                // shows 6600.
                TeklaFloorInfo.Rows[nIndex].Cells[3].Value =
                    (mapEach.Value.m_dHeight + mapEach.Value.m_dBottomElevation).ToString("0");

                // 计算工程标高
                dMinBottomElevation = Math.Min(dMinBottomElevation,
                    mapEach.Value.m_dBottomElevation);
                // The project range runs from the lowest bottom to the highest top over all floors
                // and feeds the label below.
                dMaxTopElevation = Math.Max(dMaxTopElevation,
                    mapEach.Value.m_dBottomElevation + mapEach.Value.m_dHeight);

                nIndex++;
            }

            TeklaFloorInfo.Refresh();
            
            // Both ends are scaled by CTeklaDataManager.MM_TO_M and printed with three decimals,
            // followed by " (m)".
            ProjElevationlabel.Text = (dMinBottomElevation * CTeklaDataManager.MM_TO_M).ToString("F3")
                                    + " - " + (dMaxTopElevation * CTeklaDataManager.MM_TO_M).ToString("F3") + " (m)";
        }


        /// <summary>
        /// 取消导出按钮点击响应函数
        /// </summary>
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            // CancelBtn is also the form's CancelButton, so Esc reaches the same close.
            Close();
        }

        /// <summary>
        /// 表格编辑结束（即失去焦点）后响应
        /// </summary>
        private void TeklaFloorInfo_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Order matters: the edit is applied to the floor data first, then the grid is redrawn
            // from it, which also resets m_dOneFloorElevation to the new value.
            UpdateFloorData();
            ShowFloorInfo();
        }

        /// <summary>
        /// 检查构件编号是否最新
        /// </summary>
        private Boolean CheckNumberd()
        {

            // Operation.IsNumberingUpToDateAll asks Tekla whether numbering is current; when it is
            // not, only an explicit Yes lets the export go on.
            if (!Operation.IsNumberingUpToDateAll()) {

                DialogResult ShowMessageQuestion = MessageBox.Show("工程中构件的编号存在异常，是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (DialogResult.Yes != ShowMessageQuestion) {
                    return false;
                }
            }
            return true;
        }
        #endregion        
    }
}
