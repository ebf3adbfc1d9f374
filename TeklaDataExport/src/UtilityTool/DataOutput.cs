/*
 * Writes log text through one shared DataOutput. OutputText switches the target file, recreates it
 * when asked and appends the text as UTF-8. The default target is OutPut.ini beside the executing
 * assembly, used until the first OutputText call changes it.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace UtilityTool
{
    public partial class DataOutput:IDisposable
    {
        private DataOutput()
        {
            m_strFileName=Assembly.GetExecutingAssembly().Location;
            string sPath=Path.GetDirectoryName(m_strFileName);
            m_strFileName = sPath + "\\OutPut.ini" ;
        }
        /// <summary>
        /// 获取实例
        /// </summary>
        public static DataOutput GetInstance()
        {
            if (null == m_pDataOutput)
            {
                m_pDataOutput = new DataOutput();
            }
            return m_pDataOutput;
        }

        private string m_strFileName = String.Empty;

        //结束日志
        public void EndLog()
        {
            // Only opens and closes an existing file; nothing is written or truncated.
            if (File.Exists(m_strFileName))
            {
                using (FileStream fs = File.OpenWrite(m_strFileName))
                {
                }
            }

        }
        //写日志
        public void OutputText(string sFileName, string value, bool bNewFile)
        {
            // The new path stays current, so a later EndLog acts on it.
            m_strFileName = sFileName;
            if (bNewFile)
            {
                BeginLog();
            }
            OutputMessage(value);
        }

        //开始日志, 重新建立文件
        private void BeginLog()
        {
            using (FileStream fs = File.Create(m_strFileName))
            {
            }
        }

        //输出日志信息
        private void OutputMessage(string value)
        {
            using (FileStream fs = new FileStream(m_strFileName, FileMode.OpenOrCreate, FileAccess.Write))
            {
                AddText(fs, value);
            }
        }

        //在文件末尾加入 日志信息
        private void AddText(FileStream fs, string value)
        {
            byte[] info = new UTF8Encoding(true).GetBytes(value);
            // Seeking to the end makes each write an append. GetBytes emits no byte-order mark,
            // and no separator is added between messages.
            fs.Seek(0, SeekOrigin.End); //将文件指针从文件头到指定位置之间的偏移量
            fs.Write(info, 0, info.Length);
        }
        protected virtual void Dispose(bool bDisposing)
        {
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        static private DataOutput m_pDataOutput = null;
    }
}
