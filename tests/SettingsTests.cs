using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PLC_Programmer.Tests
{
    public class SettingsTests
    {
        static readonly string[] Boxes = { "TractorTime", "TractorHigh", "TractorLow", "TempBox", "CrossAxleBox", "DataTimerTxt", "AlarmTimerTxt", "PercentDeltaBox" };

        static string[] Read(App app) => Boxes.Select(app.Text).ToArray();

        [Fact]
        public void UpdateSettingsWritesTheBoxesToTheReceiver()
        {
            using (var app = new App())
            {
                app.Activate();
                string[] typed = { "30", "50", "25", "80", "25", "5", "7", "10" };
                app.Ui(() =>
                {
                    for (int i = 0; i < Boxes.Length; i++) app.Get<TextBox>(Boxes[i]).Text = typed[i];
                    app.Get<CheckBox>("TractorSlightLow").Checked = false;
                    app.Get<ComboBox>("TimeDeltaBox").SelectedIndex = 7;
                    app.Get<RadioButton>("Five00BaudBtn").Checked = true;
                    app.Get<RadioButton>("Thirty2TireBtn").Checked = true;
                });
                app.Click("TractorUpdateSettings_Click", "Success!");
                app.Ui(() =>
                {
                    foreach (string box in Boxes) app.Get<TextBox>(box).Text = "";
                    app.Get<RadioButton>("Two50BaudBtn").Checked = app.Get<RadioButton>("SixteenTireBtn").Checked = app.Get<CheckBox>("TractorSlightLow").Checked = true;
                });
                app.Click("TractorGetSettings_ClickAsync", "Success!");

                Assert.Equal(typed, Read(app));
                Assert.False(app.Ui(() => app.Get<CheckBox>("TractorSlightLow").Checked));
                Assert.Equal(7, app.Ui(() => app.Get<ComboBox>("TimeDeltaBox").SelectedIndex));
                Assert.True(app.Checked("Five00BaudBtn"));
                Assert.True(app.Checked("Thirty2TireBtn"));
            }
        }
    }
}
