/*
 * Checks the port controls. Opening the selected port is expected to enable the tabs, the unit
 * button and auto refresh, and closing it to disable all three. Opening with nothing selected is
 * refused, and picking another unit disables the tabs. Enabled reads a control's Enabled flag on
 * the UI thread.
 */
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace PLC_Programmer.Tests
{
    public class PortTests
    {
        static bool Enabled(App app, string control) => app.Ui(() => app.Get<Control>(control).Enabled);

        [Fact]
        public void OpenPortOpensAndClosesTheSelectedPort()
        {
            using (var app = new App())
            {
                app.Ui(() => app.Get<ListBox>("ComPortBox").SelectedItem = App.Port);
                app.Click("OpenPort_Click");
                Assert.Equal("Close Port", app.Text("OpenPort"));
                Assert.True(app.Get<SerialPort>("serialPort1").IsOpen);
                Assert.True(Enabled(app, "tabControl1") && Enabled(app, "UnitBtn") && Enabled(app, "AutoRefreshBtn"));

                app.Click("OpenPort_Click");
                Assert.Equal("Open Port", app.Text("OpenPort"));
                Assert.False(app.Get<SerialPort>("serialPort1").IsOpen);
                Assert.False(Enabled(app, "tabControl1") || Enabled(app, "UnitBtn") || Enabled(app, "AutoRefreshBtn"));
            }
        }

        [Fact]
        public void OpenPortWithNoPortSelectedFails()
        {
            using (var app = new App())
            {
                // SelectedIndex -1 clears the selection, so the handler has no port name to open.
                app.Ui(() => app.Get<ListBox>("ComPortBox").SelectedIndex = -1);
                app.Click("OpenPort_Click", "Open Port Failed");
                Assert.Equal("Open Port", app.Text("OpenPort"));
                Assert.False(app.Get<SerialPort>("serialPort1").IsOpen);
            }
        }

        [Fact]
        public void ChoosingAnotherUnitDisablesTheTabs()
        {
            using (var app = new App())
            {
                app.Activate();
                Assert.True(Enabled(app, "tabControl1"));
                // Changing the unit alone, without Activate, is expected to disable the tabs.
                app.Ui(() => app.Get<ComboBox>("UnitBox").SelectedIndex = 1);
                Assert.False(Enabled(app, "tabControl1"));
            }
        }
    }
}
