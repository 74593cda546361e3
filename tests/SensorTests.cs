using System.Linq;
using Xunit;

namespace PLC_Programmer.Tests
{
    public class SensorTests
    {
        static void Fill(App app, string slot, string pos, string sn, string refPress)
        {
            app.Type("addSensorSlot", slot);
            app.Type("addSensorPos", pos);
            app.Type("addSensorSn", sn);
            app.Type("addSensorRefPress", refPress);
        }

        static string Slot(App app, int slot)
        {
            var sensor = app.Get<Form1.Sensor>("sensor" + slot);
            return string.Join(" ", sensor.Position, sensor.Serial, sensor.RefPress);
        }

        [Fact]
        public void AddWritesTheSlotAndRefusesBadInput()
        {
            using (var app = new App())
            {
                app.Activate();
                Fill(app, "3", "24", "A1B2C3", "100");
                app.Click("AddSensorBtn_Click_1", "Success!");
                Assert.Equal("03\t24\tA1B2C3\t100\t100\t185\t0", app.Text("sensor3Info"));
                Assert.Equal("24 A1B2C3 100", Slot(app, 3));

                Fill(app, "16", "25", "A1B2C4", "90");
                // The refusal carries the typed slot after a newline; an empty box gives the
                // message without it.
                Assert.Equal(new[] { "Please Enter Slot 0-15\n16" }, app.Click("AddSensorBtn_Click_1", "Please Enter Slot"));
                Fill(app, "", "25", "A1B2C4", "90");
                Assert.Equal(new[] { "Please Enter Slot 0-15" }, app.Click("AddSensorBtn_Click_1", "Please Enter Slot"));

                Fill(app, "4", "25", "A1B2C", "90");
                // A five-character serial, or a pressure above 255, is expected to give its error,
                // then Add Sensor Failure, then Success!, while slot 4 stays empty and slot 3
                // keeps its sensor.
                app.Click("AddSensorBtn_Click_1", "SN is too short", "Add Sensor Failure", "Success!");
                Fill(app, "4", "25", "A1B2C4", "300");
                app.Click("AddSensorBtn_Click_1", "Please Enter Reference Pressure 0-255", "Add Sensor Failure", "Success!");
                Assert.Equal("FF 000000 255", Slot(app, 4));
                Assert.Equal("24 A1B2C3 100", Slot(app, 3));
            }
        }

        [Fact]
        public void DeleteClearsTheSlot()
        {
            using (var app = new App())
            {
                app.Activate();
                Fill(app, "7", "31", "ABCDEF", "110");
                app.Click("AddSensorBtn_Click_1", "Success!");
                Assert.Equal("31 ABCDEF 110", Slot(app, 7));

                app.Type("addSensorSlot", "");
                // Unlike Add, an empty slot box gives a message ending in 0, and slot 7 is left as
                // it was.
                Assert.Equal(new[] { "Please Enter Slot 0-15\n0" }, app.Click("DeleteSensorBtn_Click", "Please Enter Slot"));
                Assert.Equal("31 ABCDEF 110", Slot(app, 7));

                app.Type("addSensorSlot", "7");
                app.Click("DeleteSensorBtn_Click", "Success!");
                // A deleted slot reads like a factory-empty one: position FF, serial 000000,
                // pressure 255.
                Assert.Equal("FF 000000 255", Slot(app, 7));
                Assert.Equal("07\tFF\t000000\t255\t255\t0\t255", app.Text("sensor7Info"));
            }
        }

        [Fact]
        public void ClickingARowFillsTheEditBoxes()
        {
            using (var app = new App())
            {
                app.Activate();
                Fill(app, "12", "22", "0A0B0C", "95");
                app.Click("AddSensorBtn_Click_1", "Success!");
                // Clicking slot 12's row is expected to copy its slot, position, serial and
                // reference pressure back into the edit boxes.
                app.Click("sensor12Info_MouseClick");
                Assert.Equal(new[] { "12", "22", "0A0B0C", "95" }, new[] { "addSensorSlot", "addSensorPos", "addSensorSn", "addSensorRefPress" }.Select(app.Text));
            }
        }

        [Fact]
        public void InputFiltersDropACharacterTypedOutsideTheirSet()
        {
            using (var app = new App())
            {
                // Each input ends in one disallowed character, and the expected text is the input
                // without it: 2G gives 2, A1Z gives A1.
                var typed = new[] { ("addSensorPos", "2G"), ("addSensorSn", "A1Z"), ("addSensorSlot", "1A"), ("addSensorRefPress", "10x"), ("TractorAxleNum", "2b"), ("TractorAxleRefPress", "9-") };
                foreach (var (box, text) in typed) app.Type(box, text);
                Assert.Equal(new[] { "2", "A1", "1", "10", "2", "9" }, typed.Select(t => app.Text(t.Item1)));
                // A full six-character serial of letters and digits is kept whole.
                app.Type("addSensorSn", "ABC123");
                Assert.Equal("ABC123", app.Text("addSensorSn"));
            }
        }
    }
}
