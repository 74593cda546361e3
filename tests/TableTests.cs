/*
 * Drives the position table: applying each preset layout, updating reference pressures by axle,
 * and factory reset. Column reads one tab-separated field from every row, 1 for position and 3 for
 * reference pressure. Positions pads a layout's list with FF up to 16 slots, the shape the rows
 * take after a layout is set. SetLayout picks a preset by index and applies it, expecting
 * Success!.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PLC_Programmer.Tests
{
    public class TableTests
    {
        static string[] Column(App app, int field) => app.Rows().Select(row => row.Split('\t')[field]).ToArray();

        static string[] Positions(string layout) => layout.Split(' ').Concat(Enumerable.Repeat("FF", 16 - layout.Split(' ').Length)).ToArray();

        static void SetLayout(App app, int layout)
        {
            app.Ui(() => app.Get<ComboBox>("LayoutBox").SelectedIndex = layout);
            app.Click("SetPositions_Click", "Success!");
        }

        [Fact]
        public void UpdatePositionsWritesEachLayout()
        {
            using (var app = new App())
            {
                app.Activate();
                // Layouts 0 to 3 are expected to fill the slots from slot 0 with these positions,
                // in this order.
                string[] layouts = { "11 14 21 22 23 24 31 32 33 34", "11 14 21 24 31 34", "11 12 13 14 21 22 23 24", "11 14 21 24" };
                for (int layout = 0; layout < layouts.Length; layout++)
                {
                    SetLayout(app, layout);
                    Assert.Equal(Positions(layouts[layout]), Column(app, 1));
                }
            }
        }

        [Fact]
        public void UpdateRefPressuresChangesOneAxleOrThisAndHigher()
        {
            using (var app = new App())
            {
                app.Activate();
                SetLayout(app, 0);
                app.Type("TractorAxleNum", "2");
                app.Type("TractorAxleRefPress", "90");
                // Under layout 0, axle 2 holds positions 21 to 24 in slots 2 to 5, four slots in
                // all, hence 4 Positions Updated.
                app.Click("TractorUpdateRefPress_Click", "Success!", "4 Positions Updated", "Success!");
                Assert.Equal(new[] { "255", "255", "90", "90", "90", "90" }.Concat(Enumerable.Repeat("255", 10)), Column(app, 3));

                // With TractorMinAxle checked, axle 3 and every slot after it change: slots 6 to
                // 15, ten in all, the six empty ones included, while axle 2 keeps 90.
                app.Ui(() => app.Get<RadioButton>("TractorMinAxle").Checked = true);
                app.Type("TractorAxleNum", "3");
                app.Type("TractorAxleRefPress", "80");
                app.Click("TractorUpdateRefPress_Click", "Success!", "10 Positions Updated", "Success!");
                Assert.Equal(new[] { "255", "255", "90", "90", "90", "90" }.Concat(Enumerable.Repeat("80", 10)), Column(app, 3));
            }
        }

        [Fact]
        public void FactoryResetEmptiesEverySlotAndRestoresTheSettings()
        {
            using (var app = new App())
            {
                app.Activate();
                // A changed setting and a sensor in slot 5 are put in first, so the reset must
                // visibly undo both.
                app.Type("TractorTime", "30");
                app.Type("addSensorSlot", "5");
                app.Type("addSensorPos", "21");
                app.Type("addSensorSn", "123456");
                app.Type("addSensorRefPress", "100");
                app.Click("AddSensorBtn_Click_1", "Success!");
                Assert.Equal("21", Column(app, 1)[5]);
                Assert.Equal("30", app.Text("TractorTime"));

                app.Click("ClearButton250_Click", "Success!");
                Assert.Equal(Enumerable.Range(0, 16).Select(i => i.ToString("D2") + "\tFF\t000000\t255\t255\t0\t255"), app.Rows());
                Assert.Equal(new[] { "15", "25", "25", "93", "20", "255", "255", "0" }, new[] { "TractorTime", "TractorHigh", "TractorLow", "TempBox", "CrossAxleBox", "DataTimerTxt", "AlarmTimerTxt", "PercentDeltaBox" }.Select(app.Text));
            }
        }
    }
}
