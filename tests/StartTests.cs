using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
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
            File.WriteAllText(saved, "{}");
            try
            {
                using (var app = new App())
                {
                    Assert.Equal(SerialPort.GetPortNames(), app.Ui(() => app.Get<ListBox>("ComPortBox").Items.Cast<string>().ToArray()));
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
    }
}
