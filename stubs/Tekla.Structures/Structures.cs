// Stands in for the host's Open API (Tekla Structures), top namespace: identifiers, and the program version and advanced options read from the model file named by TEKLA_MODEL.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Tekla.Structures.Model;

namespace Tekla.Structures
{
    /// <summary>
    /// Identifies a model object: a number unique within the model and a GUID.
    /// </summary>
    public class Identifier
    {
        public int ID { get; set; }
        public Guid GUID { get; set; }

        public Identifier()
        {
        }

        public Identifier(int iID, Guid guid)
        {
            ID = iID;
            GUID = guid;
        }
    }

    public static class TeklaStructuresInfo
    {
        /// <summary>
        /// The Version attribute of the model file's root; empty without one or without a model.
        /// </summary>
        public static string GetCurrentProgramVersion()
        {
            XElement root = ModelReader.ReadRoot();
            if (null == root)
            {
                return "";
            }
            return (string)root.Attribute("Version") ?? "";
        }
    }

    public static class TeklaStructuresSettings
    {
        /// <summary>
        /// Reads the model file's AdvancedOption of that name into sValue. Returns false, leaving
        /// sValue unchanged, when there is no such option or no model.
        /// </summary>
        public static bool GetAdvancedOption(string sName, ref string sValue)
        {
            XElement root = ModelReader.ReadRoot();
            if (null == root)
            {
                return false;
            }
            foreach (XElement option in root.Elements("AdvancedOption"))
            {
                if (sName == (string)option.Attribute("name"))
                {
                    sValue = option.Value;
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Walks a list; Current is null before the first and after the last item.
    /// </summary>
    public class ListEnumerator<T> where T : class
    {
        private readonly IList<T> m_listItems;
        private int m_iIndex = -1;

        internal ListEnumerator(IList<T> listItems)
        {
            m_listItems = listItems;
        }

        public T Current
        {
            get { return (0 <= m_iIndex && m_iIndex < m_listItems.Count) ? m_listItems[m_iIndex] : null; }
        }

        public bool MoveNext()
        {
            if (m_iIndex < m_listItems.Count)
            {
                m_iIndex++;
            }
            return m_iIndex < m_listItems.Count;
        }

        public void Reset()
        {
            m_iIndex = -1;
        }
    }
}
