/*
 * Shows how long an export ran and, under each category, the entries collected for it.
 * ProjectSetting fills it through SetRunningTimeInfo and SetExceptionInfo before showing it
 * modally.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuasaRio
{
    public partial class ExceptionInfoForm : Form
    {
        public ExceptionInfoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置运行时间信息
        /// </summary>
        /// <param name="strTime">形如"00:03:04"</param>
        public void SetRunningTimeInfo(string strTime)
        {
            labelTimeInfo.Text = "运行时间:" + strTime;
        }

        /// <summary>
        /// 设置异常信息
        /// </summary>
        public void SetExceptionInfo(int nTotalNum, ref Dictionary<string, List<string>> mapExceptionInfo)
        {
            // The box is cleared first, so a second call replaces the text rather than appending
            // to it; an empty map leaves only the total line.
            richTextBoxExcptionInfo.Clear();
            string strInfo = "导出构件总数为" + nTotalNum.ToString() + "个：\r\n";
            richTextBoxExcptionInfo.AppendText(strInfo);

            foreach (var mapEach in mapExceptionInfo)
            {
                int nCount = mapEach.Value.Count;
                // Each key heads its group with the number of entries in its list, followed by one
                // line per entry.
                strInfo = "获取到" + nCount.ToString() + "个构件" + mapEach.Key + "：\r\n";
                richTextBoxExcptionInfo.AppendText(strInfo);
                foreach (string strEach in mapEach.Value)
                {
                    string strBuf = strEach + "\r\n";
                    richTextBoxExcptionInfo.AppendText(strBuf);
                }
            }
        }
        
    }
}
