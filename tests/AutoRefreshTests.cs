/*
 * Checks that auto refresh polls the receiver on its own. An interval of 1 is expected to give a
 * 2000 ms timer, that is (1 + 1) * 1000, with the tabs disabled while polling runs. Turning
 * refresh off stops the timer and re-enables the tabs.
 */
using System.Windows.Forms;
using Xunit;

namespace PLC_Programmer.Tests
{
    public class AutoRefreshTests
    {
        [Fact]
        public void AutoRefreshReadsLiveDataEveryIntervalPlusOneSecond()
        {
            using (var app = new App())
            {
                app.Activate();
                app.Type("RefreshInterval", "1");
                app.Click("AutoRefreshBtn_Click");
                Assert.Equal("Turn Off", app.Text("AutoRefreshBtn"));
                Assert.False(app.Ui(() => app.Get<TabControl>("tabControl1").Enabled));
                Assert.Equal(2000, app.Ui(() => app.Get<Timer>("timer1").Interval));

                int shown = App.Messages.Count;
                // Slot 3's state and the grid source are wiped by hand, so only a fresh read can
                // restore them.
                app.Ui(() =>
                {
                    app.Get<Form1.Sensor>("sensor3").CurrentPressure = 0;
                    app.Get<TextBox>("sensor3Info").Text = "";
                    app.Get<DataGridView>("SensorGridView1").DataSource = null;
                });
                // Each refresh cycle is expected to show a message box, so a new entry in Messages
                // marks that one has run.
                app.WaitFor(() => App.Messages.Count > shown);
                app.WaitFor(() => app.Ui(() => app.Get<DataGridView>("SensorGridView1").Rows.Count) == 16);
                Assert.Equal("03\tFF\t000000\t255\t255\t0\t255", app.Text("sensor3Info"));

                app.Click("AutoRefreshBtn_Click");
                Assert.Equal("Auto Refresh", app.Text("AutoRefreshBtn"));
                Assert.False(app.Ui(() => app.Get<Timer>("timer1").Enabled));
                Assert.True(app.Ui(() => app.Get<TabControl>("tabControl1").Enabled));
            }
        }
    }
}
