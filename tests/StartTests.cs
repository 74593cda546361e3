using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PLC_Programmer.Tests
{
    public class StartTests
    {
        [Fact]
        public void FormOpensWithPortsHeaderAndSavedConfigs()
        {
            string saved = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "start-test.json");
            // Written before the fixture so the form finds it when it loads; it is expected in the
            // list by its name without .json.
            File.WriteAllText(saved, "{}");
            try
            {
                using (var app = new App())
                {
                    Assert.Equal(SerialPort.GetPortNames(), app.Ui(() => app.Get<ListBox>("ComPortBox").Items.Cast<string>().ToArray()));
                    // The socat link itself is expected among the system's serial port names.
                    Assert.Contains(App.Port, SerialPort.GetPortNames());
                    Assert.StartsWith("Slot   Pos", app.Text("HeaderBox"));
                    Assert.Contains("start-test", app.Ui(() => app.Get<ComboBox>("SavedConfigs").Items.Cast<string>().ToArray()));
                }
            }
            finally
            {
                File.Delete(saved);
            }
        }

        [Fact]
        public void ActivationReadsTheReceiver()
        {
            using (var app = new App("ABC123", "3.2.1"))
            {
                app.Activate();
                Assert.Contains("Success!", App.Messages);
                Assert.Equal("SN: ABC123", app.Text("SerialLbl"));
                Assert.Equal("FW: 3.2.1", app.Text("VersionLbl"));
                Assert.Equal("Amb RF: 20", app.Text("AmbRFLbl"));
                Assert.Equal(Enumerable.Range(0, 16).Select(i => i.ToString("D2") + "\tFF\t000000\t255\t255\t0\t255"), app.Rows());
                Assert.True(app.Ui(() => app.Get<Panel>("panel2").Enabled));
            }
        }

        [Fact]
        public void LiveDataFillsTheRowsWhenTheConfigReplyIsMissing()
        {
            using (var app = new App(null))
            {
                // A receiver that answers only the live data request: slot i reads 100 + i.
                var device = new FileStream(App.ReceiverEnd, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
                byte[] live = new byte[175];
                for (int i = 0; i < 16; i++) live[i * 10 + 10] = (byte)(100 + i);
                new Thread(() =>
                {
                    var request = new byte[8];
                    using (device)
                    {
                        // Requests are read 8 bytes at a time, and only command 131 (0x83, live
                        // data) is answered, so the configuration request gets no reply; an
                        // IOException once socat closes the pair ends the thread.
                        try { while (device.Read(request, 0, 8) > 0) if (request[3] == 131) device.Write(live, 0, live.Length); }
                        catch (IOException) { }
                    }
                }) { IsBackground = true }.Start();
                app.Ui(() => app.Get<ListBox>("ComPortBox").SelectedItem = App.Port);
                app.Click("OpenPort_Click");
                // Activation is expected to report Failed! yet still fill every row from the live
                // data, with 100 + i as slot i's reading.
                app.Click("UnitBtn_Click", "Failed!");
                Assert.Equal(Enumerable.Range(0, 16).Select(i => i.ToString("D2") + "\tFF\tFFFFFF\t0\t" + (100 + i) + "\t0\t0"), app.Rows());
            }
        }
    

        [Fact]
        public void GetDataFillsTheFormFromTheReceiver()
        {
            using (var app = new App("D47A00", "1.2.3"))
            {
                app.Ui(() => app.Get<ListBox>("ComPortBox").SelectedItem = App.Port);
                app.Click("OpenPort_Click");
                string[] boxes = { "TractorTime", "TractorHigh", "TractorLow", "TempBox", "CrossAxleBox", "DataTimerTxt", "AlarmTimerTxt", "sensor0Info", "sensor15Info" };
                // Boxes are cleared and the radio buttons set against the factory values, so
                // everything asserted must come from the receiver.
                app.Ui(() =>
                {
                    foreach (string box in boxes) app.Get<TextBox>(box).Text = "";
                    app.Get<RadioButton>("Five00BaudBtn").Checked = app.Get<RadioButton>("Thirty2TireBtn").Checked = true;
                });
                app.Click("TractorGetSettings_ClickAsync", "Success!");
                Assert.Equal(new[] { "15", "25", "25", "93", "20", "255", "255", "00\tFF\t000000\t255\t255\t0\t255", "15\tFF\t000000\t255\t255\t0\t255" }, boxes.Select(app.Text));
                Assert.Equal(new[] { "SN: D47A00", "FW: 1.2.3", "Amb RF: 20" }, new[] { "SerialLbl", "VersionLbl", "AmbRFLbl" }.Select(app.Text));
                Assert.True(app.Checked("Two50BaudBtn") && app.Checked("SixteenTireBtn"));
            }
        }

        [Fact]
        public void AdvancedTabShowsTheGridFlagsAndFramesSent()
        {
            using (var app = new App())
            {
                app.Activate();
                var grid = app.Ui(() => app.Get<DataGridView>("SensorGridView1").Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray());
                Assert.Equal(Enumerable.Range(0, 16).Select(i => i.ToString("D2") + " FF 000000 255 15 255 0 255"), grid);
                Assert.Equal("Flag 1: FF", app.Text("Flag1Lbl"));
                Assert.Equal("Flag 2: FF", app.Text("Flag2Lbl"));

                app.Click("TractorUpdateSettings_Click", "Success!");
                // Diagnostic entries are separated by " - "; the last is the frame just sent, as
                // hyphen-separated hex bytes.
                string frame = app.Text("diagnosticTextBox").Trim().Split(new[] { " - " }, StringSplitOptions.None).Last();
                Assert.StartsWith("02-72-00-80-20-00-FF-00-00-00-FF", frame);
                Assert.Equal(119, frame.Split('-').Length);
                Assert.EndsWith("-03", frame);
            }
        }
    }
}
