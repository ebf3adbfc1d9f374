/*
 * Exports export.xml end to end and checks the written document, the component count and the
 * exception report that ExceptionInfoForm shows. It then checks CLbimManager's floor lookup and
 * grid line naming on their own, and that finalizers of CComponentElement and CCenterline leave
 * the lists they handed out untouched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using TeklaDataExport;
using Xunit;

namespace QuasaRio.Tests
{
    public class ExportTests
    {
        /// <summary>
        /// Collects one attribute from each element, in order; an element without it gives null,
        /// since casting a missing XAttribute to string yields null.
        /// </summary>
        private static string[] Attrs(IEnumerable<XElement> elems, string sAttr)
        {
            return elems.Select(e => (string)e.Attribute(sAttr)).ToArray();
        }

        // The export of export.xml: floors, each component on its floor with its children, the
        // beam's boolean part as a cut, the shared geometry once, the grid lines and the count; the
        // out-of-range assembly is reported.
        [Fact]
        public void ExportWritesFloorsComponentsAndGridsAndReportsTheOutOfRangeAssembly()
        {
            CTeklaDataManager mgr = TestModel.Open("export.xml");
            XElement pds = TestModel.Export(mgr);

            Assert.Equal("Export", (string)pds.Element("Project").Element("EBPF_ProjectName"));
            Assert.Equal(new[] { "1", "2", "3" }, Attrs(pds.Element("Floors").Elements(), "Name"));
            Assert.Equal(new[] { "0", "3000", "6000" }, Attrs(pds.Element("Floors").Elements(), "BottomElevation"));
            string[] floorGuids = Attrs(pds.Element("Floors").Elements(), "Guid");
            Assert.Equal("0a0a0a0a-0000-0000-0000-0000000000f3", floorGuids[1]);

            XElement[] comps = pds.Element("Components").Elements("Component").ToArray();
            Assert.Equal(3, mgr.GetExportCompCount());
            Assert.Equal("3", (string)pds.Attribute("CompCount"));
            Assert.Equal(new[] { "B1", "C1", "X1" }, Attrs(comps, "Name"));
            // Each component's Floor is a floor Guid in the same order, so B1 sits on floor 1, C1
            // on floor 2 and X1 on floor 3, though X1 is also the one reported below.
            Assert.Equal(floorGuids, Attrs(comps, "Floor"));
            // Under B1 come the steel beam, a plate, the bolt group and a second plate equal to
            // the first.
            Assert.Equal(new[] { "钢梁", "钢板", "螺栓", "钢板" }, Attrs(comps[0].Elements("Element"), "CompType"));
            Assert.Equal(new[] { "混凝土梁", "钢筋" }, Attrs(comps[1].Elements("Element"), "CompType"));
            Assert.Single(comps[2].Elements("Element"));
            Assert.Equal("ELBIMComponentType_SteelBeam", (string)comps[0].Element("Element").Attribute("LBIMType"));

            XElement[] steel = comps[0].Elements("Element").ToArray();
            Assert.Single(steel[0].Elements("CutSolid"));
            Assert.Equal((string)steel[1].Attribute("IncludeKey"), (string)steel[3].Attribute("IncludeKey"));
            // The second plate shares IncludeKey with the first, so only the first writes its
            // Solid, here one of two faces.
            Assert.Null(steel[3].Element("Solid"));
            Assert.Equal(2, steel[1].Element("Solid").Elements("Face").Count());
            Assert.Single(steel[2].Element("Solid").Elements("Face"));
            Assert.Equal(2, steel[2].Elements("Position").Count());

            XElement rebar = comps[1].Elements("Element").Last();
            // The rebar group likewise gives two Positions for one centre line. The bar is 20
            // thick with a bend radius of 60, and it runs 5950 - 50 = 5900 along X at Y -100, Z
            // 3050.
            Assert.Equal(2, rebar.Elements("Position").Count());
            XElement centre = rebar.Element("Solid").Element("CenterLine");
            Assert.Equal("20", (string)centre.Attribute("Diameter"));
            Assert.Equal("60", (string)centre.Attribute("Radius"));
            Assert.Equal(new[] { "50 -100 3050", "5950 -100 3050" }, centre.Elements("Pt").Select(p => p.Value));

            // The second grid line named A is written as A[1].
            Assert.Equal(new[] { "1", "A", "A[1]" }, Attrs(pds.Element("Grids").Element("Grid").Elements("Line"), "Name"));

            Dictionary<string, List<string>> map = mgr.MapExceptionIInfo;
            // Only X1 is reported, under the bottom elevation anomaly key, with its category
            // (steel) and its number.
            Assert.Equal(new[] { "构件类别:钢结构, 构件编号:X1" }, map["底部标高属性异常"]);
            using (ExceptionInfoForm form = new ExceptionInfoForm())
            {
                form.SetExceptionInfo(mgr.GetExportCompCount(), ref map);
                // The text is read from the form's richTextBoxExcptionInfo field through
                // TestModel.Field. It must give the total, 3, the anomaly count, 1, and X1's
                // entry.
                string sText = TestModel.Field<RichTextBox>(form, "richTextBoxExcptionInfo").Text;
                Assert.Contains("导出构件总数为3个", sText);
                Assert.Contains("获取到1个构件底部标高属性异常", sText);
                Assert.Contains("构件类别:钢结构, 构件编号:X1", sText);
            }
        }

        // Floors are found from the top down by bottom elevation, a rounding error below a
        // boundary still on it; names are made unique.
        [Fact]
        public void CLbimManagerFindsFloorsAndNamesGridLines()
        {
            CLbimManager mgr = new CLbimManager();
            Assert.Null(mgr.GetFloorGuid(0));
            Assert.Null(mgr.GetFloorInfo(0.0));

            SortedList<double, CFloor> floors = new SortedList<double, CFloor>();
            foreach (double dLevel in new double[] { -1000, 0, 3000 })
            {
                floors.Add(dLevel, new CFloor { m_sGuid = "g" + dLevel, m_dBottomElevation = dLevel });
            }
            mgr.SetFloorInfo(floors);
            // Lookups go from the top floor down and take the first floor whose bottom elevation
            // is at or below the value. So 1500 gets g0, 3000 itself gets g3000, and -5000, below
            // all floors, falls to the lowest, g-1000.
            Assert.Equal("g0", mgr.GetFloorGuid(1500));
            Assert.Equal("g3000", mgr.GetFloorGuid(3000));
            Assert.Equal("g-1000", mgr.GetFloorGuid(-5000));
            Assert.Equal("g3000", mgr.GetFloorGuid(2999.9999999999995));
            Assert.Equal("g3000", mgr.GetFloorInfo(2999.9999999999995).m_sGuid);
            // The result is the found floor's bottom: 2999.0 lies in floor g0, so 0. An unknown
            // Guid gives the lowest floor, -1000.
            Assert.Equal(0, mgr.GetFloorElevation(2999.0));
            Assert.Equal(3000, mgr.GetFloorElevation("g3000"));
            Assert.Equal(-1000, mgr.GetFloorElevation("none"));
            Assert.Equal("g-1000", mgr.GetFloorInfo("none").m_sGuid);

            List<string> names = new List<string>();
            // names collects each name handed out. A repeat gets the next free [n] suffix, and an
            // empty or null name becomes T.
            Assert.Equal("A", mgr.GetGridLineName("A", names));
            Assert.Equal("A[1]", mgr.GetGridLineName("A", names));
            Assert.Equal("A[2]", mgr.GetGridLineName("A", names));
            Assert.Equal("T", mgr.GetGridLineName("", names));
            Assert.Equal("T[1]", mgr.GetGridLineName(null, names));
        }

        // An element or centerline that is finalized undisposed leaves the lists it handed out
        // intact.
        [Fact]
        public void FinalizersLeaveHandedOutListsIntact()
        {
            IList<CSolid> cuts = null;
            IList<STPoint> pts = null;
            // The objects are referenced only inside the lambda, so once it returns, only cuts and
            // pts still point at what they handed out, and the collection below can finalize them.
            new Action(() =>
            {
                CComponentElement element = new CComponentElement();
                element.AddCutSolid(new CSolid());
                cuts = element.GetCutSolids();
                pts = new CCenterline().m_listCentreLinePt;
                pts.Add(new STPoint());
            })();
            GC.Collect();
            GC.WaitForPendingFinalizers();

            // Both lists still hold their one item, so the finalizers did not clear them.
            Assert.Single(cuts);
            Assert.Single(pts);
        }
    }
}
