using System;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using Xunit;

// The tests set the process-wide TEKLA_MODEL, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuasaRio.Tests
{
    static class TestModel
    {
        /// <summary>
        /// Opens a model file of Models/ (null: no host running) and connects a new manager to it.
        /// </summary>
        public static CTeklaDataManager Open(string sModel)
        {
            Environment.SetEnvironmentVariable("TEKLA_MODEL", null == sModel ? null : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Models", sModel));
            return new CTeklaDataManager();
        }

        /// <summary>
        /// Runs the export as ProjectSetting does and reads the written file back.
        /// </summary>
        public static XElement Export(CTeklaDataManager mgr)
        {
            string sPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pds");
            Assert.Equal(TeklaState.TEKLA_OK, mgr.ConnectTekla());
            mgr.InitGridData();
            mgr.InitFloorData();
            mgr.InitExport(sPath);
            mgr.ExportFloorInfo();
            mgr.ExportComp();
            mgr.ExportGrid();
            mgr.SaveData();
            return XDocument.Load(sPath).Root;
        }

        public static object Call(object obj, string sMethod, params object[] args)
        {
            return obj.GetType().GetMethod(sMethod, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(obj, args);
        }

        public static T Field<T>(object obj, string sField)
        {
            return (T)obj.GetType().GetField(sField, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);
        }
    }
}
