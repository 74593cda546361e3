using System;
using System.IO;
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
                // Every box is cleared and each toggle set to the other choice, so the values
                // asserted below can only have come back from the receiver.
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
    

        [Fact]
        public void UpdateSettingsRefusesIncompleteSettings()
        {
            using (var app = new App())
            {
                app.Activate();
                string diagnostic = app.Text("diagnosticTextBox");
                app.Type("TractorLow", "");
                // An empty box is refused, and so is a non-numeric one, each with the same
                // message.
                Assert.Equal(new[] { "Please Fix Settings" }, app.Click("TractorUpdateSettings_Click", "Please Fix Settings"));
                app.Type("TractorLow", "25");
                app.Type("PercentDeltaBox", "Percent");
                Assert.Equal(new[] { "Please Fix Settings" }, app.Click("TractorUpdateSettings_Click", "Please Fix Settings"));
                // The diagnostic box logs the frames sent (see the advanced tab test), so
                // unchanged text shows that neither refusal sent anything.
                Assert.Equal(diagnostic, app.Text("diagnosticTextBox"));
            }
        }

        [Fact]
        public void LoadDefaultSettingsWritesTheDefaults()
        {
            using (var app = new App())
            {
                app.Activate();
                string[] typed = { "30", "50", "40", "80", "30", "5", "7", "10" };
                for (int i = 0; i < Boxes.Length; i++) app.Type(Boxes[i], typed[i]);
                // Non-default values are written first, so the defaults that follow must replace
                // them.
                app.Click("TractorUpdateSettings_Click", "Success!");
                Assert.Equal("30", app.Text("TractorTime"));

                app.Click("LoadDefaults_Click", "Success!");
                // The two timer boxes keep the 5 and 7 typed earlier, unlike a factory reset,
                // which sets them to 255.
                Assert.Equal(new[] { "15", "25", "25", "93", "20", "5", "7", "0" }, Read(app));
            }
        }

        [Fact]
        public void SaveAndLoadConfigRestoreTheBoxes()
        {
            // The serial 5AVE01 becomes part of the saved file's name.
            using (var app = new App("5AVE01"))
            {
                app.Activate();
                string[] saved = { "30", "50", "40", "80", "30", "5", "7", "10" };
                for (int i = 0; i < Boxes.Length; i++) app.Type(Boxes[i], saved[i]);
                // The expected name is the current date in yyyy-MM-dd form, an underscore and the
                // serial, stored as .json in the test's base directory.
                string name = DateTime.Now.ToString("yyyy-MM-dd") + "_5AVE01";
                string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + ".json");
                try
                {
                    app.Click("SaveConfigButton_Click", "Saved successfully!");
                    Assert.True(File.Exists(file));
                    Assert.Contains(name, app.Ui(() => app.Get<ComboBox>("SavedConfigs").Items.Cast<string>().ToArray()));

                    // Every box is overwritten with 1, so loading must restore the saved values.
                    foreach (string box in Boxes) app.Type(box, "1");
                    app.Ui(() => app.Get<ComboBox>("SavedConfigs").SelectedItem = name);
                    app.Click("LoadConfigButton_Click", "Data loaded successfully!");
                    Assert.Equal(saved, Read(app));

                    // With no file selected, loading is refused with a prompt.
                    app.Ui(() => app.Get<ComboBox>("SavedConfigs").SelectedIndex = -1);
                    app.Click("LoadConfigButton_Click", "Please select a file from the list.");
                }
                finally
                {
                    // The file is removed even if an assertion fails, so later runs and the start
                    // test do not list it.
                    File.Delete(file);
                }
            }
        }
    }
}
