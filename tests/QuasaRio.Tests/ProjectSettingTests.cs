/*
 * Checks that the ProjectSetting form fills its floor table and elevation label from a model file,
 * and that editing floor 1's bottom elevation shifts every floor. Fields are read through
 * reflection because they are not public.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuasaRio.Tests
{
    public class ProjectSettingTests
    {
        private static string[][] Rows(DataGridView grid)
        {
            // Turns each grid row into an array of its cell values, cast to string, so whole
            // tables compare with one Assert.Equal.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray()).ToArray();
        }

        // The Load handler fills the floor table from the grid levels; an edit of floor 1's bottom
        // elevation, begun in the shown grid as a user begins it, shifts every floor by the same amount;
        // one that is not a number shifts nothing.
        [Fact]
        public void LoadFillsTheFloorTableAndAnEditOfFloorOneShiftsEveryFloor()
        {
            // Only the side effect is used here: TEKLA_MODEL now points at Models/floors.xml, and
            // the returned manager is discarded.
            TestModel.Open("floors.xml");
            using (ProjectSetting form = new ProjectSetting())
            {
                Assert.True(form.m_IsValid);
                form.Show();
                DataGridView grid = TestModel.Field<DataGridView>(form, "TeklaFloorInfo");
                Label label = TestModel.Field<Label>(form, "ProjElevationlabel");

                // Columns are floor, height, bottom and top, with top equal to bottom plus height,
                // e.g. 0 + 3600 = 3600 for floor 1.
                Assert.Equal(new[]
                {
                    new[] { "-1", "3000", "-3000", "0" },
                    new[] { "1", "3600", "0", "3600" },
                    new[] { "2", "3600", "3600", "7200" },
                    new[] { "3", "3600", "7200", "10800" }
                }, Rows(grid));
                // The label spans the lowest bottom to the highest top in metres, so -3000 mm
                // reads as -3.000.
                Assert.Equal("-3.000 - 10.800 (m)", label.Text);
                Assert.False(grid.Rows[1].Cells[2].ReadOnly);
                Assert.True(grid.Rows[0].Cells[2].ReadOnly);

                // Raising floor 1's bottom from 0 to 500 adds 500 everywhere: -3000 becomes -2500
                // and 10800 becomes 11300.
                grid.CurrentCell = grid.Rows[1].Cells[2];
                Assert.True(grid.BeginEdit(false));
                grid.EditingControl.Text = "500";
                Assert.True(grid.EndEdit());

                Assert.Equal(new[]
                {
                    new[] { "-1", "3000", "-2500", "500" },
                    new[] { "1", "3600", "500", "4100" },
                    new[] { "2", "3600", "4100", "7700" },
                    new[] { "3", "3600", "7700", "11300" }
                }, Rows(grid));
                Assert.Equal("-2.500 - 11.300 (m)", label.Text);

                grid.CurrentCell = grid.Rows[1].Cells[2];
                Assert.True(grid.BeginEdit(false));
                // A non-number still ends the edit, but the cell keeps "500" and the label stays
                // the same.
                grid.EditingControl.Text = "abc";
                Assert.True(grid.EndEdit());
                Assert.Equal("500", grid.Rows[1].Cells[2].Value);
                Assert.Equal("-2.500 - 11.300 (m)", label.Text);
            }
        }
    }
}
