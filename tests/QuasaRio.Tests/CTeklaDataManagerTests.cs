/*
 * Drives CTeklaDataManager on small models that TestModel opens by file name, checking connection
 * states, geometry sharing between equal parts, kind labels, floors built from grid levels and
 * solid conversion. Some tests read the result of TestModel.Export. Others use the manager's
 * fields and methods directly, and GetCompType is reached through TestModel.Call.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Tekla.Structures.Model;
using TeklaDataExport;
using Xunit;

namespace QuasaRio.Tests
{
    public class CTeklaDataManagerTests
    {
        [Fact]
        public void ConnectTeklaTellsNoHostNoModelAndOpenModelApart()
        {
            // A null name must give no host at all, a name with no file a host without a model,
            // and floors.xml a readable model; the three states stay distinct.
            Assert.Equal(TeklaState.TEKLS_UN_OPEN_TEKLA, TestModel.Open(null).ConnectTekla());
            Assert.Equal(TeklaState.TEKLS_UN_OPEN_MODEL, TestModel.Open("missing.xml").ConnectTekla());
            Assert.Equal(TeklaState.TEKLA_OK, TestModel.Open("floors.xml").ConnectTekla());
        }

        // Equal parts placed apart share one model number and one solid; keys ending in "(?)" are
        // never numbered, so each such part keeps its own solid.
        [Fact]
        public void EqualPartsShareOneModelNumberUnlessTheirKeyEndsInQuestionMark()
        {
            // The assertions rely on this order: parts 0 and 1 are a numbered pair, and parts 2
            // and 3 a pair whose key ends in "(?)".
            XElement[] parts = TestModel.Export(TestModel.Open("include.xml")).Descendants("Element").ToArray();

            Assert.Equal("1", (string)parts[0].Attribute("IncludeKey"));
            Assert.Equal("1", (string)parts[1].Attribute("IncludeKey"));
            Assert.NotNull(parts[0].Element("Solid"));
            // Having no Solid of its own, the second numbered part is expected to flag HaveGeoSrc
            // true, while the unnumbered pair below keeps both solids and flags false.
            Assert.Null(parts[1].Element("Solid"));
            Assert.Equal("true", (string)parts[1].Attribute("HaveGeoSrc"));

            Assert.EndsWith("(?)", (string)parts[2].Attribute("IncludeKey"));
            Assert.Equal((string)parts[2].Attribute("IncludeKey"), (string)parts[3].Attribute("IncludeKey"));
            Assert.NotNull(parts[2].Element("Solid"));
            Assert.NotNull(parts[3].Element("Solid"));
            Assert.Equal("false", (string)parts[3].Attribute("HaveGeoSrc"));
        }

        // Each object of kinds.xml is named after the kind label it should get.
        [Fact]
        public void GetCompTypeLabelsEachKindByItsMaterial()
        {
            CTeklaDataManager mgr = TestModel.Open("kinds.xml");
            // Every model object is visited, the assembly among them. Objects that return a NAME
            // are keyed by it and the one that doesn't is keyed "assembly", so a second object
            // without NAME would overwrite the first.
            ModelObjectEnumerator iter = mgr.m_Model.GetModelObjectSelector().GetAllObjectsWithType(new[] { typeof(ModelObject) });
            Dictionary<string, string> dicLabels = new Dictionary<string, string>();
            while (iter.MoveNext())
            {
                string sName = "";
                if (iter.Current.GetReportProperty("NAME", ref sName))
                {
                    dicLabels[sName] = (string)TestModel.Call(mgr, "GetCompType", iter.Current);
                }
                else
                {
                    dicLabels["assembly"] = (string)TestModel.Call(mgr, "GetCompType", iter.Current);
                }
            }

            Assert.Equal("钢梁", dicLabels["钢梁"]);
            Assert.Equal("钢柱", dicLabels["钢柱"]);
            Assert.Equal("钢板", dicLabels["钢板"]);
            Assert.Equal("螺栓", dicLabels["螺栓"]);
            Assert.Equal("混凝土梁", dicLabels["混凝土梁"]);
            Assert.Equal("混凝土板", dicLabels["混凝土板"]);
            Assert.Equal("混凝土嵌板", dicLabels["混凝土嵌板"]);
            Assert.Equal("混凝土柱", dicLabels["混凝土柱"]);
            Assert.Equal("条形基础", dicLabels["条形基础"]);
            Assert.Equal("填充基础", dicLabels["填充基础"]);
            Assert.Equal("钢筋", dicLabels["钢筋"]);
            Assert.Equal("其它", dicLabels["其它"]);
            Assert.Equal("钢梁", dicLabels["assembly"]);
        }

        // Without levels there is one default floor. Close levels merge, levels below the one
        // nearest zero get negative names, and the last accepted level becomes the top floor with
        // the greatest height.
        [Fact]
        public void InitFloorDataBuildsFloorsFromCloseNegativeAndTopLevels()
        {
            CTeklaDataManager mgr = TestModel.Open(null);
            mgr.InitFloorData();
            Assert.Equal(new[] { "1" }, mgr.m_listFloorInfo.Values.Select(f => f.m_sFloorName));
            Assert.Equal(3000, mgr.m_listFloorInfo.Values[0].m_dHeight);

            mgr = TestModel.Open(null);
            // An empty grid adds no levels, so the result is still the single default floor.
            mgr.m_listGrid.Add(new CGrid());
            mgr.InitFloorData();
            Assert.Equal(new[] { "1" }, mgr.m_listFloorInfo.Values.Select(f => f.m_sFloorName));

            mgr = TestModel.Open(null);
            CGrid grid = new CGrid();
            foreach (double dLevel in new[] { -3000, -2950, 0, 60, 3000, 6000, 6080 })
            {
                // The text before the comma becomes the floor's m_sGuid, as the last assertion
                // checks with "g-2950".
                grid.AddFloorHeight(dLevel, "g" + dLevel + ",L" + dLevel);
            }
            mgr.m_listGrid.Add(grid);
            mgr.InitFloorData();

            // Worked through: -3000 and -2950 merge into -2950, 0 and 60 into 0, and 6000 and 6080
            // into 6000, leaving four floors. 0 is nearest zero, so it is "1" and -2950 below it
            // is "-1". Each height runs to the next floor (2950 from -2950 up to 0), and the top
            // floor at 6000 gets 3000.
            Assert.Equal(new double[] { -2950, 0, 3000, 6000 }, mgr.m_listFloorInfo.Keys);
            Assert.Equal(new[] { "-1", "1", "2", "3" }, mgr.m_listFloorInfo.Values.Select(f => f.m_sFloorName));
            Assert.Equal(new double[] { 2950, 3000, 3000, 3000 }, mgr.m_listFloorInfo.Values.Select(f => f.m_dHeight));
            Assert.Equal(new[] { 0, 1, 2, 3 }, mgr.m_listFloorInfo.Values.Select(f => f.m_iOrder));
            Assert.Equal("g-2950", mgr.m_listFloorInfo.Values[0].m_sGuid);
        }

        // A face group count keeps the first faces/count faces (1, or more groups than faces, keeps
        // all); with cut checking, an inner loop wound against the normal is a cut (-), one wound
        // with it an addition (+).
        [Fact]
        public void ConvertToMySolidLimitsFacesAndSignsCutLoops()
        {
            CTeklaDataManager mgr = TestModel.Open("solids.xml");
            ModelObjectEnumerator iter = mgr.m_Model.GetModelObjectSelector().GetAllObjectsWithType(new[] { typeof(Part) });
            iter.MoveNext();
            Solid solid = ((Part)iter.Current).GetSolid();

            // The first part's solid has six faces, so a count of 3 keeps 6 / 3 = 2 of them.
            Assert.Equal(2, mgr.ConvertToMySolid(solid, 3).GetFaces().Count);
            Assert.Equal(6, mgr.ConvertToMySolid(solid, 1).GetFaces().Count);
            Assert.Equal(6, mgr.ConvertToMySolid(solid, 7).GetFaces().Count);

            CSolid plain = mgr.ConvertToMySolid(solid, 0);
            // Per loop, the index list holds a count and then the vertex indices, the first
            // repeated to close the loop: 5 for the outer square 0,1,2,3,0, 5 for the inner square
            // 4 to 7, and 4 for the triangle 8,9,10, eleven points in all.
            Assert.Equal(new[] { 5, 0, 1, 2, 3, 0, 5, 4, 5, 6, 7, 4, 4, 8, 9, 10, 8 }, plain.GetFaces()[0].GetFaceIndex());
            Assert.False(plain.IsExistCut());

            CSolid judged = null;
            bool bCut = false;
            // With cut checking, the inner square, wound against the normal, gets -5 while the
            // triangle keeps 4. The points are unchanged, still 11, and the solid now reports a
            // cut.
            mgr.ConvertToMySolid(solid, ref judged, ref bCut, true, 0);
            Assert.Equal(new[] { 5, 0, 1, 2, 3, 0, -5, 4, 5, 6, 7, 4, 4, 8, 9, 10, 8 }, judged.GetFaces()[0].GetFaceIndex());
            Assert.Equal(11, judged.GetFaces()[0].GetPts().Count);
            Assert.True(judged.IsExistCut());
        }
    }
}
