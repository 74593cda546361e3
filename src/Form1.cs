/*
 * Drives a sensor controller unit over a serial port. The form keeps sixteen slot records in
 * memory. It reads the unit's configuration, serial number, firmware text and live readings into
 * them, and writes the whole table plus the threshold settings back as one framed packet. Button
 * handlers disable the form, clear the buffers, then call UpdateUnitAsync and/or
 * GetEverythingAsync, and writes are followed by a read-back that refreshes the row text boxes and
 * the grid. Frames are STX 2, a payload, a checksum equal to the payload bytes summed modulo 256,
 * and 3. Settings fields can also be saved to and loaded from JSON files beside the executable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace PLC_Programmer
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Mutable record for one slot: Slot, Position and Serial as text, RefPress as decimal
        /// text, and the latest live readings as ints. Each property takes the per-instance _lock,
        /// so a single read or write is atomic. Reading several properties in a row can still mix
        /// values from different updates.
        /// </summary>
        public class Sensor
        {
            private readonly object _lock = new object();

            private bool _checked;
            /// <summary>
            /// Set true by MakeSensorAsync when an entry is stored.
            /// </summary>
            public bool Checked { get { lock (_lock) return _checked; } set { lock (_lock) _checked = value; } }

            private string _slot;
            public string Slot { get { lock (_lock) return _slot; } set { lock (_lock) _slot = value; } }

            private string _position;
            /// <summary>
            /// Two hex digits. The first digit becomes Axle in UpdateSensorAsync and
            /// PopulateDictionary, so "23" gives axle 2 and the unassigned marker "FF" gives 15.
            /// </summary>
            public string Position { get { lock (_lock) return _position; } set { lock (_lock) _position = value; } }

            private string _serial;
            /// <summary>
            /// Six hex digits. UpdateUnitAsync sends them lowest pair first, so "A1B2C3" goes out
            /// as C3, B2, A1.
            /// </summary>
            public string Serial { get { lock (_lock) return _serial; } set { lock (_lock) _serial = value; } }

            private string _refPress;
            /// <summary>
            /// Decimal text 0-255, sent through getByte in base 10. An empty value is replaced with
            /// "255" by UpdateSensorAsync.
            /// </summary>
            public string RefPress { get { lock (_lock) return _refPress; } set { lock (_lock) _refPress = value; } }

            private TextBox _infoBox;
            /// <summary>
            /// Row text box the record renders into. It is null until MakeSensorAsync or
            /// ParseDataAsync assigns it, and UpdateSensorAsync needs it set.
            /// </summary>
            public TextBox InfoBox { get { lock (_lock) return _infoBox; } set { lock (_lock) _infoBox = value; } }

            private int _axle;
            /// <summary>
            /// -1 marks a record whose Position is empty or null, which only the fallback record
            /// has after PopulateDictionary.
            /// </summary>
            public int Axle { get { lock (_lock) return _axle; } set { lock (_lock) _axle = value; } }

            private int _refPressureBase;
            public int RefPressureBase { get { lock (_lock) return _refPressureBase; } set { lock (_lock) _refPressureBase = value; } }

            private int _currentPressure;
            /// <summary>
            /// CurrentPressure, RF and Time are raw bytes copied from the live-data reply by
            /// ParseDataAsync and shown unchanged.
            /// </summary>
            public int CurrentPressure { get { lock (_lock) return _currentPressure; } set { lock (_lock) _currentPressure = value; } }

            private int _rf;
            public int RF { get { lock (_lock) return _rf; } set { lock (_lock) _rf = value; } }

            private int _time;
            public int Time { get { lock (_lock) return _time; } set { lock (_lock) _time = value; } }

            /// <summary>
            /// Assigns the backing fields inside the lock. Axle is not a parameter and stays 0
            /// until PopulateDictionary computes it.
            /// </summary>
            public Sensor(bool isChecked, string slot, string position, string serial, string refPress, TextBox infobox, int refPressureBase, int currentPressure, int rf, int time)
            {
                lock (_lock)
                {
                    _checked = isChecked;
                    _slot = slot;
                    _position = position;
                    _serial = serial;
                    _refPress = refPress;
                    _infoBox = infobox;
                    _refPressureBase = refPressureBase;
                    _currentPressure = currentPressure;
                    _rf = rf;
                    _time = time;
                }
            }
        }

        /// <summary>
        /// Unit number 0-9 taken from UnitBox's index. It is embedded in every request frame and
        /// added into its checksum.
        /// </summary>
        byte unit;
        /// <summary>
        /// Cleared by UnitBtn_Click and set true by ParseGetConfigAsync after slot 15 is parsed.
        /// GetEverythingAsync reads it to choose the Success or Failed message.
        /// </summary>
        bool activate;

        /// <summary>
        /// One port shared by all exchanges, opened at 9600 baud by OpenPort_Click.
        /// </summary>
        SerialPort serialPort1 = new SerialPort();
        string comPort = "";

        /// <summary>
        /// Cooperative ownership flag for the port. An exchange waits for true, sets it false while
        /// writing and reading, and sets it true again. It is a plain bool, not a lock, so it only
        /// holds off code that checks it. Claimer names the current owner for console tracing.
        /// </summary>
        bool RS232Open = true;
        string Claimer = "";

        /// <summary>
        /// Slot records keyed "60" plus a two-digit slot ("6000" to "6015"). The extra "null" key
        /// is the fallback that SensorLookup returns for unknown keys.
        /// </summary>
        Dictionary<string, Sensor> sensors = new Dictionary<string, Sensor>();
        
        /// <summary>
        /// Maps TimeDeltaBox item text to the 4-bit code packed into ALARM_WARN_DELTA. Each code
        /// equals the item's index in the combo box, and ParseGetConfigAsync relies on this when it
        /// sets SelectedIndex straight from the decoded code.
        /// </summary>
        Dictionary<string, int> DeltaTimes = new Dictionary<string, int>();

        /// <summary>
        /// Row text boxes keyed like sensors. "null" maps to diagnosticTextBox.
        /// </summary>
        Dictionary<string, TextBox> textbox = new Dictionary<string, TextBox>();

        /// <summary>
        /// Every slot starts unassigned: position "FF", serial "FFFFFF", reference "0", readings
        /// 255/0/255, and no text box.
        /// </summary>
        private Sensor sensor0 = new Sensor(false, "0", "FF", "FFFFFF", "0", null, 16, 255, 0, 255);
        private Sensor sensor1 = new Sensor(false, "1", "FF", "FFFFFF", "0", null, 16, 255, 0, 255);
        private Sensor sensor2 = new Sensor(false, "2", "FF", "FFFFFF", "0", null, 16, 255, 0, 255);
        private Sensor sensor3 = new Sensor(false, "3", "FF", "FFFFFF", "0", null, 16, 255, 0, 255);
        private Sensor sensor4 = new Sensor(false, "4", "FF", "FFFFFF", "0", null, 16, 255, 0, 255);
        private Sensor sensor5 = new Sensor(false, "5", "FF", "FFFFFF", "0", null, 16, 255, 0, 255);
        private Sensor sensor6 = new Sensor(false, "6", "FF", "FFFFFF", "0", null, 16, 255, 0, 255);
        private Sensor sensor7 = new Sensor(false, "7", "FF", "FFFFFF", "0", null, 16, 255, 0, 255);
        private Sensor sensor8 = new Sensor(false, "8", "FF", "FFFFFF", "0", null, 16, 255, 0, 255);
        private Sensor sensor9 = new Sensor(false, "9", "FF", "FFFFFF", "0", null, 16, 255, 0, 255);
        private Sensor sensor10 = new Sensor(false, "10", "FF", "FFFFFF", "0", null, 16, 255, 0, 255);
        private Sensor sensor11 = new Sensor(false, "11", "FF", "FFFFFF", "0", null, 16, 255, 0, 255);
        private Sensor sensor12 = new Sensor(false, "12", "FF", "FFFFFF", "0", null, 16, 255, 0, 255);
        private Sensor sensor13 = new Sensor(false, "13", "FF", "FFFFFF", "0", null, 16, 255, 0, 255);
        private Sensor sensor14 = new Sensor(false, "14", "FF", "FFFFFF", "0", null, 16, 255, 0, 255);
        private Sensor sensor15 = new Sensor(false, "15", "FF", "FFFFFF", "0", null, 16, 255, 0, 255);
        /// <summary>
        /// Fallback record for unknown keys. Its null Position gives it Axle -1, so the axle
        /// matching in TractorUpdateRefPress_Click never selects it for axle 0 and up.
        /// </summary>
        private Sensor sensornull = new Sensor(false, "16", null, "FFFFFF", "0", null, 16, 255, 0, 255);

        public Form1()
        {
            InitializeComponent();
            GetPorts();
            // Must follow InitializeComponent, because it stores references to the row text boxes
            // that are created there.
            PopulateDictionary();
            // Column headings for the tab-separated row text that UpdateSensorAsync writes in the
            // same order.
            HeaderBox.Text = "Slot   Pos" +
                "      Serial  Ref     PSI     RF      Time";
            PopulateComboBoxWithJsonFiles();
        }

        private void PopulateComboBoxWithJsonFiles()
        {
            // Lists every .json file in the executable's folder, not only ones written by
            // SaveConfigButton_Click. Names are shown without the extension, and
            // LoadConfigButton_Click adds ".json" back.
            var files = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.json");
            SavedConfigs.Items.Clear();
            SavedConfigs.Items.AddRange(files.Select(file => Path.GetFileNameWithoutExtension(file)).ToArray());
        }

        /// <summary>
        /// Builds a new list in slot order 0-15 on each call and leaves out the fallback record.
        /// Assigning a new list as the grid's DataSource makes the grid rebind and show current
        /// values.
        /// </summary>
        protected List<Sensor> GetSensorList()
        {
            return new List<Sensor>
            {
                sensor0, sensor1, sensor2, sensor3, sensor4, sensor5, sensor6, sensor7,
                sensor8, sensor9, sensor10, sensor11, sensor12, sensor13, sensor14, sensor15
            };
        }

        /// <summary>
        /// Fills the three lookup tables and normalizes the records. Slots under 10 get a leading
        /// zero ("0" becomes "00"), and Axle is taken from the first hex digit of Position, so
        /// every default "FF" record starts on axle 15.
        /// </summary>
        private void PopulateDictionary()
        {
            sensors.Add("6000", sensor0);
            sensors.Add("6001", sensor1);
            sensors.Add("6002", sensor2);
            sensors.Add("6003", sensor3);
            sensors.Add("6004", sensor4);
            sensors.Add("6005", sensor5);
            sensors.Add("6006", sensor6);
            sensors.Add("6007", sensor7);
            sensors.Add("6008", sensor8);
            sensors.Add("6009", sensor9);
            sensors.Add("6010", sensor10);
            sensors.Add("6011", sensor11);
            sensors.Add("6012", sensor12);
            sensors.Add("6013", sensor13);
            sensors.Add("6014", sensor14);
            sensors.Add("6015", sensor15);
            sensors.Add("null", sensornull);
            foreach(KeyValuePair<string, Sensor> kvp in sensors)
            {
                Sensor s = kvp.Value;

                // The fallback's slot "16" is not under 10 and stays unpadded.
                if (Convert.ToInt32(s.Slot) < 10)
                {
                    s.Slot = "0" + s.Slot;
                }
                if(s.Position == "" || s.Position == null)
                {
                    s.Axle = -1;
                }
                else
                {
                    s.Axle = Convert.ToInt32(s.Position.Substring(0, 1), 16);
                }
                    
            }

            // Codes run 0-13 in the same order as TimeDeltaBox's items, so "10" maps to 6, not 10.
            DeltaTimes.Add("Off", 0);
            DeltaTimes.Add("1", 1);
            DeltaTimes.Add("2", 2);
            DeltaTimes.Add("3", 3);
            DeltaTimes.Add("4", 4);
            DeltaTimes.Add("5", 5);
            DeltaTimes.Add("10", 6);
            DeltaTimes.Add("15", 7);
            DeltaTimes.Add("20", 8);
            DeltaTimes.Add("30", 9);
            DeltaTimes.Add("45", 10);
            DeltaTimes.Add("60", 11);
            DeltaTimes.Add("90", 12);
            DeltaTimes.Add("120", 13);

            textbox.Add("6000", sensor0Info);
            textbox.Add("6001", sensor1Info);
            textbox.Add("6002", sensor2Info);
            textbox.Add("6003", sensor3Info);
            textbox.Add("6004", sensor4Info);
            textbox.Add("6005", sensor5Info);
            textbox.Add("6006", sensor6Info);
            textbox.Add("6007", sensor7Info);
            textbox.Add("6008", sensor8Info);
            textbox.Add("6009", sensor9Info);
            textbox.Add("6010", sensor10Info);
            textbox.Add("6011", sensor11Info);
            textbox.Add("6012", sensor12Info);
            textbox.Add("6013", sensor13Info);
            textbox.Add("6014", sensor14Info);
            textbox.Add("6015", sensor15Info);
            textbox.Add("null", diagnosticTextBox);
        }

        /// <summary>
        /// Unknown keys return the shared "null" record instead of throwing. A write through a bad
        /// key lands on that record and never on a real slot.
        /// </summary>
        private Sensor SensorLookup(string key)
        {
            try
            {
                return sensors[key];
            }
            catch(KeyNotFoundException)
            {
                return sensors["null"];
            }
        }

        /// <summary>
        /// Unknown keys log a marker to the console and return diagnosticTextBox.
        /// </summary>
        private TextBox GetTextBox(string key)
        {
            try
            {
                return textbox[key];
            }
            catch(KeyNotFoundException)
            {
                Console.WriteLine("GetTextBox");
                return textbox["null"];
            }
        }


        private void GetPorts()
        {
            // Binding the array replaces the list. With no ports the list is empty, and
            // SelectedItem in OpenPort_Click is then null.
            ComPortBox.DataSource = SerialPort.GetPortNames();
        }

        /// <summary>
        /// Waits 50 ms, drops whatever is queued in both directions, and waits 50 ms more. This
        /// lets bytes still arriving from the last exchange be discarded, so the next write starts
        /// from empty buffers. Each call adds about 100 ms.
        /// </summary>
        private async Task ClearBuffersAsync()
        {
            await Task.Delay(50);
            serialPort1.DiscardInBuffer();
            serialPort1.DiscardOutBuffer();
            await Task.Delay(50);
        }

        /// <summary>
        /// Stores the selected port name. ToString() throws when nothing is selected.
        /// </summary>
        private void baudRateListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            comPort = ComPortBox.SelectedItem.ToString();
        }

        /// <summary>
        /// Toggles the port. Opening enables the device tabs and the unit and auto-refresh buttons.
        /// Any failure, including a null SelectedItem when no port is listed, is caught and shown.
        /// </summary>
        private void OpenPort_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen == false)
            {
                try
                {
                    comPort = ComPortBox.SelectedItem.ToString();
                    serialPort1.PortName = comPort;
                    serialPort1.BaudRate = 9600;
                    serialPort1.Open();
                    // A 1000 ms ReadTimeout makes the blocking Read calls in GetEverythingAsync
                    // throw TimeoutException, which they catch.
                    serialPort1.ReadTimeout = 1000;
                    OpenPort.Text = "Close Port";
                    tabControl1.Enabled = true;
                    AutoRefreshBtn.Enabled = true;
                    UnitBtn.Enabled = true;
                }
                catch(Exception error)
                {
                    System.Windows.MessageBox.Show("Open Port Failed\n" + error.ToString());
                }
            }
            else
            {
                serialPort1.Close();
                OpenPort.Text = "Open Port";
                tabControl1.Enabled = false;
                AutoRefreshBtn.Enabled = false;
                UnitBtn.Enabled = false;
            }
        }

        /// <summary>
        /// Can be called from worker threads, because every access to the box is marshalled with
        /// Invoke. Once the text passes 7500 characters the box is emptied, and the text given on
        /// that call is dropped rather than appended.
        /// </summary>
        public void writeDiagnostic(string text)
        {
            int textlength = 0;
            diagnosticTextBox.Invoke((MethodInvoker)delegate { textlength = diagnosticTextBox.TextLength; });
            if(textlength > 7500) {
                diagnosticTextBox.Invoke((MethodInvoker)delegate { diagnosticTextBox.Text = ""; });
            }
            else
            {
                diagnosticTextBox.Invoke((MethodInvoker)delegate { diagnosticTextBox.AppendText(text + "\n"); });
            }
        }

        private void RefreshPorts_Click(object sender, EventArgs e)
        {
            GetPorts();
        }

        /// <summary>
        /// Recomputes Axle from Position, fills an empty RefPress with "255", and writes the record
        /// as one tab-separated line in header column order. Off the UI thread it re-posts itself
        /// through Invoke and returns a completed task at once, so a worker caller cannot await the
        /// actual render. A null InfoBox throws.
        /// </summary>
        public Task UpdateSensorAsync(Sensor sensor)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(async () => await UpdateSensorAsync(sensor)));
                return Task.CompletedTask;
            }

            // Locks the Sensor object itself, separate from its internal _lock, so two renders of
            // the same record do not interleave with the Axle and RefPress fixups.
            lock (sensor)
            {
                if (!string.IsNullOrEmpty(sensor.Position))
                {
                    // First hex digit only: "31" gives 3 and "FF" gives 15.
                    sensor.Axle = Convert.ToInt32(sensor.Position.Substring(0, 1), 16);
                }

                if (string.IsNullOrEmpty(sensor.RefPress))
                {
                    sensor.RefPress = "255";
                    sensor.RefPressureBase = 10;
                }

                sensor.InfoBox.Invoke((MethodInvoker)delegate
                {
                    sensor.InfoBox.Text = sensor.Slot + "\t" +
                                          sensor.Position + "\t" +
                                          sensor.Serial + "\t" +
                                          sensor.RefPress + "\t" +
                                          sensor.CurrentPressure + "\t" +
                                          sensor.RF + "\t" +
                                          sensor.Time;
                });
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Trims, then parses in the given base: "FF" in base 16 and "255" in base 10 both give
        /// 255. Text that does not parse, or that exceeds 255, throws from Convert.ToByte.
        /// </summary>
        byte getByte(string data, int _base)
        {
            data = data.Trim();
            return Convert.ToByte(data, _base);
        }

        /// <summary>
        /// Builds the full configuration frame from the sixteen records and the settings fields,
        /// writes it when the port flag is free, then reads everything back. Blank fields and the
        /// untouched "Percent" placeholder are caught by the check below. Other parse failures
        /// throw out of this method to the awaiting handler.
        /// </summary>
        private async Task UpdateUnitAsync()
        {
            // Validate inputs
            if (TractorLow.Text == string.Empty || TractorHigh.Text == string.Empty || CrossAxleBox.Text == string.Empty ||
                TractorTime.Text == string.Empty || TempBox.Text == string.Empty || PercentDeltaBox.Text == "Percent")
            {
                System.Windows.MessageBox.Show("Please Fix Settings");
                return;
            }

            // Parse input values
            byte ALARM_ACTION_TIME = Convert.ToByte(TractorTime.Text);
            // Convert.ToByte throws for text above 255 or text that is not a number.
            byte TH_TEMP_CON = Convert.ToByte(TempBox.Text);
            // High nibble is the percent halved and the low nibble is the DeltaTimes code;
            // division binds before the shift. Example: 10 % with "15" gives (5 << 4) | 7 = 87. An
            // odd percent loses its low bit (7 becomes 3, read back as 6). A percent of 32 or more
            // overflows the nibble, and the byte cast keeps only the low 8 bits. SelectedItem is
            // null until an item is chosen, and ToString() then throws.
            byte ALARM_WARN_DELTA = (byte)((Convert.ToInt32(PercentDeltaBox.Text) / 2 << 4) | DeltaTimes[TimeDeltaBox.SelectedItem.ToString()]);

            byte TH_LOW_PRESS;
            if (TractorSlightLow.Checked)
            {
                // Divides by 1.5625 and rounds, so 25 % becomes 16. With the warning box cleared,
                // 128 is added instead (25 gives 144). ParseGetConfigAsync treats stored values of
                // 127 and up as this cleared case.
                TH_LOW_PRESS = Convert.ToByte(Math.Round(Convert.ToInt32(TractorLow.Text) / 1.5625));
            }
            else
            {
                TH_LOW_PRESS = Convert.ToByte(Math.Round(Convert.ToInt32(TractorLow.Text) / 1.5625 + 128));
            }

            // Same scaling as the low threshold: 25 becomes 16, which reads back as 16 × 1.5625 =
            // 25.
            byte TH_HIGH_PRESS = Convert.ToByte(Math.Round(Convert.ToInt32(TractorHigh.Text) / 1.5625));

            byte CAN_BAUD;
            if (Two50BaudBtn.Checked)
            {
                // 255 for 250K and 183 for 500K. ParseGetConfigAsync reads the choice back from
                // masks 0x08 and 0x40 of this byte, which are both set in 255 and both clear in
                // 183.
                CAN_BAUD = 255;
            }
            else
            {
                CAN_BAUD = 183;
            }

            byte TIRE_COUNT;
            if (SixteenTireBtn.Checked)
            {
                // 255 for 16 tires and 251 for 32. They differ only in mask 0x04, which is clear
                // in 251 and is the bit ParseGetConfigAsync tests.
                TIRE_COUNT = 255;
            }
            else
            {
                TIRE_COUNT = 251;
            }

            byte DATA_TIMER = Convert.ToByte(DataTimerTxt.Text);
            byte ALARM_TIMER = Convert.ToByte(AlarmTimerTxt.Text);
            // Scaled like the pressures: 20 becomes 12.8, rounded to 13. That reads back as 13 ×
            // 1.5625 = 20.3125, which Convert.ToInt32 rounds to 20 on display.
            byte CAW_DELTA_THRESH = Convert.ToByte(Math.Round(Convert.ToInt32(CrossAxleBox.Text) / 1.5625));

            // Construct the command
            byte[] STX = { 2 };
            // Payload layout: a fixed header ending in unit, then five bytes per slot 0-15
            // (position, serial low/mid/high, reference pressure), then thresholds and settings at
            // fixed offsets. The config reply uses the same layout one byte earlier; the tire byte
            // at payload index 89 is reply index 88. A Serial shorter than six characters would
            // make Substring throw, and MakeSensorAsync rejects such serials.
            byte[] configSensors = {
                114, 0, 128, 32, unit,                                                  //Header
                getByte(sensor0.Position, 16), getByte(sensor0.Serial.Substring(4, 2), 16), getByte(sensor0.Serial.Substring(2, 2), 16), getByte(sensor0.Serial.Substring(0, 2), 16),
                getByte(sensor0.RefPress, 10),  //Sensor 0 Position/Serial/PSI
                getByte(sensor1.Position, 16), getByte(sensor1.Serial.Substring(4, 2), 16), getByte(sensor1.Serial.Substring(2, 2), 16), getByte(sensor1.Serial.Substring(0, 2), 16),
                getByte(sensor1.RefPress, 10),  //Sensor 1 Position/Serial/PSI
                getByte(sensor2.Position, 16), getByte(sensor2.Serial.Substring(4, 2), 16), getByte(sensor2.Serial.Substring(2, 2), 16), getByte(sensor2.Serial.Substring(0, 2), 16),
                getByte(sensor2.RefPress, 10),  //Sensor 2 Position/Serial/PSI
                getByte(sensor3.Position, 16), getByte(sensor3.Serial.Substring(4, 2), 16), getByte(sensor3.Serial.Substring(2, 2), 16), getByte(sensor3.Serial.Substring(0, 2), 16),
                getByte(sensor3.RefPress, 10),  //Sensor 3 Position/Serial/PSI
                getByte(sensor4.Position, 16), getByte(sensor4.Serial.Substring(4, 2), 16), getByte(sensor4.Serial.Substring(2, 2), 16), getByte(sensor4.Serial.Substring(0, 2), 16),
                getByte(sensor4.RefPress, 10),  //Sensor 4 Position/Serial/PSI
                getByte(sensor5.Position, 16), getByte(sensor5.Serial.Substring(4, 2), 16), getByte(sensor5.Serial.Substring(2, 2), 16), getByte(sensor5.Serial.Substring(0, 2), 16),
                getByte(sensor5.RefPress, 10),  //Sensor 5 Position/Serial/PSI
                getByte(sensor6.Position, 16), getByte(sensor6.Serial.Substring(4, 2), 16), getByte(sensor6.Serial.Substring(2, 2), 16), getByte(sensor6.Serial.Substring(0, 2), 16),
                getByte(sensor6.RefPress, 10),  //Sensor 6 Position/Serial/PSI
                getByte(sensor7.Position, 16), getByte(sensor7.Serial.Substring(4, 2), 16), getByte(sensor7.Serial.Substring(2, 2), 16), getByte(sensor7.Serial.Substring(0, 2), 16),
                getByte(sensor7.RefPress, 10),  //Sensor 7 Position/Serial/PSI
                getByte(sensor8.Position, 16), getByte(sensor8.Serial.Substring(4, 2), 16), getByte(sensor8.Serial.Substring(2, 2), 16), getByte(sensor8.Serial.Substring(0, 2), 16),
                getByte(sensor8.RefPress, 10),  //Sensor 8 Position/Serial/PSI
                getByte(sensor9.Position, 16), getByte(sensor9.Serial.Substring(4, 2), 16), getByte(sensor9.Serial.Substring(2, 2), 16), getByte(sensor9.Serial.Substring(0, 2), 16),
                getByte(sensor9.RefPress, 10),  //Sensor 9 Position/Serial/PSI
                getByte(sensor10.Position, 16), getByte(sensor10.Serial.Substring(4, 2), 16), getByte(sensor10.Serial.Substring(2, 2), 16), getByte(sensor10.Serial.Substring(0, 2), 16), 
                getByte(sensor10.RefPress, 10),  //Sensor 10 Position/Serial/PSI
                getByte(sensor11.Position, 16), getByte(sensor11.Serial.Substring(4, 2), 16), getByte(sensor11.Serial.Substring(2, 2), 16), getByte(sensor11.Serial.Substring(0, 2), 16), 
                getByte(sensor11.RefPress, 10),  //Sensor 11 Position/Serial/PSI
                getByte(sensor12.Position, 16), getByte(sensor12.Serial.Substring(4, 2), 16), getByte(sensor12.Serial.Substring(2, 2), 16), getByte(sensor12.Serial.Substring(0, 2), 16),
                getByte(sensor12.RefPress, 10),  //Sensor 12 Position/Serial/PSI
                getByte(sensor13.Position, 16), getByte(sensor13.Serial.Substring(4, 2), 16), getByte(sensor13.Serial.Substring(2, 2), 16), getByte(sensor13.Serial.Substring(0, 2), 16),
                getByte(sensor13.RefPress, 10),  //Sensor 13 Position/Serial/PSI
                getByte(sensor14.Position, 16), getByte(sensor14.Serial.Substring(4, 2), 16), getByte(sensor14.Serial.Substring(2, 2), 16), getByte(sensor14.Serial.Substring(0, 2), 16),
                getByte(sensor14.RefPress, 10),  //Sensor 14 Position/Serial/PSI
                getByte(sensor15.Position, 16), getByte(sensor15.Serial.Substring(4, 2), 16), getByte(sensor15.Serial.Substring(2, 2), 16), getByte(sensor15.Serial.Substring(0, 2), 16),
                getByte(sensor15.RefPress, 10),  //Sensor 15 Position/Serial/PSI

                ALARM_ACTION_TIME, TH_HIGH_PRESS, TH_LOW_PRESS, TH_TEMP_CON,                           //Various Thresholds
                TIRE_COUNT, ALARM_WARN_DELTA, 0, 0, 0, 0, 0, 0, 0, 0, CAW_DELTA_THRESH, //16 Tire, delta, cross axle threshold
                255, 255, 255, 255, 255, 255, 255, 255, 
                DATA_TIMER, ALARM_TIMER, 255, 255, CAN_BAUD, 255, 255, 255
            };

            // Byte addition wraps, so the result is the payload sum modulo 256.
            byte checksum = 0;
            foreach (byte b in configSensors)
            {
                checksum += b;
            }
            System.Console.WriteLine("Checksum: " + checksum.ToString());
            byte[] configSum = { checksum, 3 };

            // The frame is the STX, then the 116 payload bytes, then the checksum, then 3, for 119
            // bytes in all.
            byte[] fullConfigRef = new byte[1 + configSensors.Length + configSum.Length];
            System.Array.Copy(STX, 0, fullConfigRef, 0, 1);
            System.Array.Copy(configSensors, 0, fullConfigRef, 1, configSensors.Length);
            System.Array.Copy(configSum, 0, fullConfigRef, configSensors.Length + 1, configSum.Length);

            diagnosticTextBox.Text = diagnosticTextBox.Text + System.DateTime.Now.ToString("hh:mm:ss") + " - " + BitConverter.ToString(fullConfigRef) + System.Environment.NewLine;

            // Waits in 10 ms steps for as long as another exchange holds the flag. If that took
            // more than five steps (about 50 ms), the update is dropped without writing, even
            // though the port is free by then.
            int attemptRS232 = 0;
            while (!RS232Open)
            {
                Console.WriteLine("UpdateUnitAsync\t" + Claimer);
                await Task.Delay(10);
                attemptRS232++;
            }

            if(attemptRS232 > 5) {
                Console.WriteLine("Failed to Update Unit 348");
                return;
            }

            if (RS232Open)
            {
                // The write runs on a worker thread, and the flag is set true again only after the
                // trailing buffer clear.
                await Task.Run(async () =>
                {
                    RS232Open = false;
                    Claimer = "UpdateUnitAsync 355";
                    Console.WriteLine("Claimed by: {0}", Claimer);
                    await ClearBuffersAsync();
                    serialPort1.Write(fullConfigRef, 0, fullConfigRef.Length);
                    await ClearBuffersAsync();
                    RS232Open = true;
                });
            }
            // After a short pause, reads back the config and live data. This refreshes the rows
            // and shows the Success or Failed message.
            await Task.Delay(100);
            await GetEverythingAsync(0, false, false, true);

        }

        /// <summary>
        /// Validates one slot entry, stores it and renders it. Blank inputs take defaults: position
        /// "FF", serial "000000", reference "255", which is how DeleteSensorBtn_Click resets a
        /// slot. slot must already be two digits, since the record key is "60" + slot. Off the UI
        /// thread it re-posts itself through Invoke and returns immediately.
        /// </summary>
        private async Task MakeSensorAsync(string slot, string pos, string sn, string _ref)
        {
            if (InvokeRequired)
            {
                this.Invoke(new Action(async () => await MakeSensorAsync(slot, pos, sn, _ref)));
                return;
            }
            bool checksPassed = true;
            int refPressureBase = 10;
            if (pos == "")
            {
                pos = "FF";
            }
            if (sn == "")
            {
                sn = "000000";
            }
            if (_ref == "")
            {
                _ref = "255";
            }

            // Convert.ToInt32 throws on text that is not hex rather than failing this check. The
            // position box only admits hex digits and two characters.
            if (Convert.ToInt32(pos, 16) < 0 || Convert.ToInt32(pos, 16) > 0xFF)
            {
                System.Windows.MessageBox.Show("Please Enter Pos 0-FF\n" + pos);
                checksPassed = false;
            }
            // Six characters are needed because UpdateUnitAsync cuts the serial into three
            // two-character pieces.
            if (sn.Length < 6)
            {
                System.Windows.MessageBox.Show("SN is too short, Need 6" + sn);
                checksPassed = false;
            }
            if (Convert.ToInt32(_ref) < 0 || Convert.ToInt32(_ref) > 0xFF)
            {
                System.Windows.MessageBox.Show("Please Enter Reference Pressure 0-255\n" + _ref);
                checksPassed = false;
            }

            if (checksPassed)
            {
                Sensor temp = SensorLookup("60" + slot);
                temp.Checked = true;
                temp.Slot = slot;
                temp.Position = pos;
                temp.Serial = sn;
                temp.RefPress = _ref;
                temp.RefPressureBase = refPressureBase;
                temp.InfoBox = GetTextBox("60" + slot);
                await UpdateSensorAsync(temp);
                // Clears the slot, position and serial boxes. The reference box keeps its value
                // for the next entry.
                addSensorSlot.Text = addSensorPos.Text = addSensorSn.Text = "";
            }
            else
            {
                System.Windows.MessageBox.Show("Add Sensor Failure");
            }

        }

        /// <summary>
        /// Runs on each TextChanged. For every character outside 0-9 and A-F it removes the last
        /// character of the box, which assumes the offending key was just typed at the end. Setting
        /// Text raises TextChanged again, so the check repeats on the shortened text. In the add
        /// boxes CharacterCasing is Upper, so lowercase hex is uppercased before it gets here.
        /// </summary>
        private void AllowHex(TextBox textbox)
        {
            char[] allowed = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F' };
            string data = textbox.Text;
            for(int i = 0; i < data.Length; i++)
            {
                char c = data[i];
                if (!allowed.Contains(c))
                {
                    textbox.Text = textbox.Text.Remove(textbox.Text.Length - 1);
                }
            }
        }

        /// <summary>
        /// Same scheme as AllowHex with decimal digits only, so a typed minus sign or decimal point
        /// is removed.
        /// </summary>
        private void AllowNumbers(TextBox textbox)
        {
            char[] allowed = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9'};
            string data = textbox.Text;
            for (int i = 0; i < data.Length; i++)
            {
                char c = data[i];
                if (!allowed.Contains(c))
                {
                    textbox.Text = textbox.Text.Remove(textbox.Text.Length - 1);
                }
            }
        }

        /// <summary>
        /// In the add boxes, position and serial accept hex; reference pressure and slot accept
        /// decimal digits.
        /// </summary>
        private void addSensorPos_TextChanged(object sender, EventArgs e)
        {
            AllowHex(addSensorPos);
        }

        private void addSensorSn_TextChanged(object sender, EventArgs e)
        {
            AllowHex(addSensorSn);
        }

        private void addSensorRefPress_TextChanged(object sender, EventArgs e)
        {
            AllowNumbers(addSensorRefPress);
        }


        private void addSensorSlot_TextChanged(object sender, EventArgs e)
        {
            AllowNumbers(addSensorSlot);
        }

        /// <summary>
        /// The "Axle" and "Pressure" placeholder text is set before these handlers are attached, so
        /// it stays until edited. Unedited, it fails to parse in TractorUpdateRefPress_Click.
        /// </summary>
        private void TractorAxleNum_TextChanged(object sender, EventArgs e)
        {
            AllowNumbers(TractorAxleNum);
        }

        private void TractorAxleRefPress_TextChanged(object sender, EventArgs e)
        {
            AllowNumbers(TractorAxleRefPress);
        }

        /// <summary>
        /// Refreshes the records from the unit first, so only RefPress changes on top of the
        /// device's current table. It then applies the typed pressure to matching records and sends
        /// the whole table. "Only Change This Axle" matches Axle equal to the number. "Change This
        /// and Higher" matches Axle at or above it, which includes every "FF" slot (axle 15).
        /// Example: axle 2 with the second option updates positions such as 21 and 31 plus all FF
        /// slots.
        /// </summary>
        private async void TractorUpdateRefPress_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            await GetEverythingAsync(0, false, false, true);
            try
            {
                int axle = Convert.ToInt32(TractorAxleNum.Text);
                int pressure = Convert.ToInt32(TractorAxleRefPress.Text);
                int count = 0;
                // When a range check fails no record changes, but the count message still shows 0
                // and the unit is still rewritten below.
                bool check = true;
                if(axle > 15)
                {
                    System.Windows.MessageBox.Show("Check Axle (0-15)");
                    check = false;
                }
                if(pressure > 255)
                {
                    System.Windows.MessageBox.Show("Check Pressure (0-255)");
                    check = false;
                }
                foreach(var entry in sensors)
                {
                    if (check)
                    {
                        if (TractorAxleOnly.Checked && entry.Value.Axle == axle)
                        {
                            entry.Value.RefPress = TractorAxleRefPress.Text;
                            count++;
                        }
                        else if (TractorMinAxle.Checked && entry.Value.Axle >= axle)
                        {
                            entry.Value.RefPress = TractorAxleRefPress.Text;
                            count++;
                        }
                    }
                }
                System.Windows.MessageBox.Show(count.ToString() + " Positions Updated");
            }
            catch
            {
                // Catches text that does not parse, including the untouched placeholders.
                System.Windows.MessageBox.Show("Check Axle (0-15) and Pressure (0-255)");
            }
            // Runs after both the success and catch paths, sending the table as it stands in
            // memory.
            await UpdateUnitAsync();
            this.Enabled = true;
        }

        /// <summary>
        /// Full read with the form disabled: clears buffers, then fetches the config, serial
        /// number, firmware text and live data.
        /// </summary>
        private async void TractorGetSettings_ClickAsync(object sender, EventArgs e)
        {
            this.Enabled = false;
            await ClearBuffersAsync();
            await GetEverythingAsync(0, true, true, true);
            this.Enabled = true;
        }

        /// <summary>
        /// Runs up to four request/response exchanges in order: the config (only when GetData is
        /// true), the serial number, the firmware text and, always, the live readings. Each request
        /// is the 8-byte frame 2, 3, 0, two request bytes, unit, checksum, 3. The checksum is the
        /// sum of bytes 1 through 5 modulo 256. A config reply of the wrong size triggers a
        /// recursive retry with attempt + 1. At the end the method releases the flag, shows Success
        /// or Failed from activate, and rebinds the grid.
        /// </summary>
        private async Task GetEverythingAsync(int attempt, bool GetVersion, bool GetSN, bool GetData)
        {
            Console.WriteLine("Get Everything Start");

            int attemptRS232 = 0;
            // If another exchange still holds the flag after five 5 ms checks, the method returns
            // without doing anything, and the caller gets no error.
            while (!RS232Open && attemptRS232 < 5)
            {
                Console.WriteLine("Get Everything Waiting\t" + Claimer);
                await Task.Delay(5);
                attemptRS232++;
            }

            if(attemptRS232 > 4) {
                return;
            }

            if (RS232Open)
            {
                // GetData
                if (GetData)
                {
                    await Task.Run(async () =>
                    {
                        RS232Open = false;
                        Claimer = "GetEverything 545";
                        Console.WriteLine("Claimed by: {0}", Claimer);
                        // 0xA4 is 3 + 0 + 129 + 32. With unit 0-9 the result stays within a byte.
                        byte checksum = Convert.ToByte(0xA4 + unit);
                        byte[] getSettings = { 2, 3, 0, 129, 32, unit, checksum, 3 };
                        await ClearBuffersAsync();
                        serialPort1.Write(getSettings, 0, 8);
                        Console.WriteLine("Serial Write: {0} at 512", BitConverter.ToString(getSettings));
                        int exit = 0;
                        await Task.Delay(100);
                        // After the first 100 ms, polls up to five more times, 20 ms apart, for
                        // the full 117-byte reply.
                        while (serialPort1.BytesToRead < 117 && exit < 5)
                        {
                            exit++;
                            await Task.Delay(20);
                            Console.WriteLine("GetEverything Waiting for Config Attempt:" + exit);
                        }

                        // Leaves this step still holding the flag. The steps below still run, and
                        // the flag is released at the end of the method.
                        if (exit == 5)
                        {
                            return;
                        }

                        int readSize = serialPort1.BytesToRead;
                        // Only a reply of exactly 117 bytes is parsed as a config.
                        if (readSize == 117)
                        {
                            byte[] configBuffer = new byte[readSize];
                            try
                            {
                                Console.WriteLine("Received Config");
                                serialPort1.Read(configBuffer, 0, readSize);
                            }
                            catch (TimeoutException)
                            {
                                // After a timeout the input is discarded, and parsing still runs
                                // on the buffer as it stands.
                                serialPort1.DiscardInBuffer();
                            }
                            await ParseGetConfigAsync(configBuffer, unit);
                        }
                        else
                        {
                            // Any other size is drained, logged as hex, and the flag released;
                            // then the whole method reruns with attempt + 1. On the fifth try
                            // (attempt 4) it reports failure instead of retrying.
                            byte[] tempBuffer = new byte[readSize];
                            serialPort1.Read(tempBuffer, 0, readSize);
                            string message = BitConverter.ToString(tempBuffer);
                            Console.WriteLine("Bytes to Read GetEverything: {0}\tMessage: {1}", readSize, message);
                            await ClearBuffersAsync();
                            RS232Open = true;
                            if(attempt < 4)
                            {
                                Console.WriteLine("GetEverything Attempt: {0}", attempt);
                                attempt++;
                                await GetEverythingAsync(attempt, GetVersion, GetSN, GetData);
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("Operation Failed\nCheck Device Connection\nOr 32 Wheel Setting\nRetry");
                                RS232Open = true;
                                return;
                            }
                            RS232Open = true;
                            Console.WriteLine("Get Config End 568");
                            await ClearBuffersAsync();
                        }
                        return;
                    });
                }
                // GetSN
                if (GetSN)
                {
                    await Task.Run(async () =>
                    {
                        string snString = "";
                        // 0x84 is 3 + 0 + 129 + 0.
                        byte checksum = Convert.ToByte(unit + 0x84);
                        byte[] getSN = { 2, 3, 0, 129, 0, unit, checksum, 3 };
                        await ClearBuffersAsync();
                        serialPort1.Write(getSN, 0, 8);
                        Console.WriteLine("Serial Write: {0} at 835", BitConverter.ToString(getSN));
                        await Task.Delay(100);
                        byte[] serialRead = new byte[14];

                        try
                        {
                            serialPort1.Read(serialRead, 0, 14);
                        }
                        catch (TimeoutException)
                        {
                            Console.WriteLine("SerialPort Timeout GetSN/Everything");
                            await ClearBuffersAsync();
                            return;
                        }

                        // The six serial characters sit at offsets 6-11 of the 14-byte reply. Read
                        // may return fewer bytes, and positions it did not fill stay zero.
                        snString = Encoding.ASCII.GetString(serialRead, 6, 6);
                        string Serial = "SN: " + snString;
                        SerialLbl.Invoke((MethodInvoker)delegate { SerialLbl.Text = Serial; });
                        Console.WriteLine(Serial);
                        Console.WriteLine("Get SN End");
                        return;
                    });
                }
                // GetVersion
                if (GetVersion)
                {
                    await Task.Run(async () =>
                    {
                        // 0x76 is 3 + 0 + 115 + 0.
                        byte checksum = Convert.ToByte(unit + 0x76);
                        byte[] getVer = { 2, 3, 0, 115, 0, unit, checksum, 3 };
                        await ClearBuffersAsync();
                        serialPort1.Write(getVer, 0, 8);
                        await Task.Delay(100);
                        byte[] verRead = new byte[16];
                        try
                        {
                            serialPort1.Read(verRead, 0, 16);
                        }
                        catch (TimeoutException)
                        {
                            Console.WriteLine("SerialPort Timeout GetVersion/Everything");
                            await ClearBuffersAsync();
                            return;
                        }
                        // Five firmware characters at offsets 9-13 of the 16-byte reply.
                        string verString = Encoding.ASCII.GetString(verRead, 9, 5);
                        string Version = "FW: " + verString;
                        VersionLbl.Invoke((MethodInvoker)delegate { VersionLbl.Text = Version; });
                        Console.WriteLine(Version);
                        Console.WriteLine("Get Ver End");
                        return;
                    });
                }
                // GetData
                await Task.Run(async () =>
                {
                    // This live-data request runs regardless of the three flags. 0xA6 is 3 + 0 +
                    // 131 + 32.
                    byte checksum = Convert.ToByte(0xA6 + unit);
                    byte[] getData = { 2, 3, 0, 131, 32, unit, checksum, 3 };
                    await ClearBuffersAsync();
                    serialPort1.Write(getData, 0, 8);
                    await Task.Delay(100);
                    int attempt2 = 0;
                    // After the first 100 ms, waits up to eleven 20 ms steps for the 175-byte
                    // reply. It is parsed only if a single Read returns all 175 bytes.
                    while (serialPort1.BytesToRead < 175 && attempt2 < 11)
                    {
                        await Task.Delay(20);
                        attempt2++;
                    }

                    byte[] dataRead = new byte[175];

                    try
                    {
                        if (serialPort1.Read(dataRead, 0, 175) == 175)
                        {
                            await ParseDataAsync(dataRead);
                        }
                    }
                    catch (TimeoutException)
                    {
                        Console.WriteLine("SerialPort Timeout GetData");
                        await ClearBuffersAsync();
                    }
                    return;
                });
            }
            // Releases the flag on every path that reached the exchanges, including the config
            // step that returned early.
            RS232Open = true;
            // activate is only cleared by UnitBtn_Click. Once a config has been parsed, every
            // later call, including timer refreshes, shows Success.
            if (activate == true)
            {
                System.Windows.MessageBox.Show("Success!");
            }

            if (activate == false)
            {
                // A failed activation disables panel2, which holds the tabs, until UnitBtn_Click
                // succeeds.
                panel2.Enabled = false;
                System.Windows.MessageBox.Show("Failed!\nRe-Activate!");
            }

            Console.WriteLine("Get Config End 572");
            // Uses Invoke because this code can run on a worker when reached through the retry
            // inside Task.Run.
            this.Invoke(new Action(() =>
            {
                SensorGridView1.DataSource = GetSensorList();
            }));
        }

        /// <summary>
        /// Decodes a 117-byte config reply into the slot records and, for unit 0, into the settings
        /// fields. The offsets mirror the payload UpdateUnitAsync sends, one byte earlier. When
        /// called from the serial worker, it re-runs itself on the UI thread through Invoke.
        /// </summary>
        private async Task ParseGetConfigAsync(byte[] config, byte checkUnit)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(async () => await ParseGetConfigAsync(config, checkUnit)));
                return;
            }

            if (checkUnit != unit)
            {
                System.Windows.MessageBox.Show("Received unit " + checkUnit.ToString() + "\nDoes not Match Expected Unit " + unit.ToString());
            }

            for (int j = 0; j < 16; j++)
            {
                // Slot j's block starts at 5j + 4: position, then serial low/mid/high, then
                // reference pressure. Slot 15's block ends at index 83.
                int i = j*5 + 4;
                string slot = j.ToString();
                if (slot.Length == 1) {
                    slot = "0" + slot;
                }
                string pos = BitConverter.ToString(config, i, 1);
                // Puts the highest serial byte first, undoing the send order: bytes C3, B2, A1
                // give "A1B2C3".
                string serial = BitConverter.ToString(config, i + 3, 1) + BitConverter.ToString(config, i + 2, 1) + BitConverter.ToString(config, i + 1, 1);
                string refPressure = Convert.ToString(config[i + 4]);
                // Each byte prints as two hex digits, so pos has two characters and serial six,
                // which pass MakeSensorAsync's checks.
                await MakeSensorAsync(slot, pos, serial, refPressure);

                if (j == 15) {
                    // Marks activation once all sixteen slots have been handed to MakeSensorAsync.
                    activate = true;
                }
            }

            // Settings fields are refreshed from the reply only for unit 0.
            if (unit == 0)
            {
                // Shows the raw tire byte (index 88) and baud byte (index 111) in hex on the
                // Advanced tab.
                Flag1Lbl.Text = "Flag 1: " + BitConverter.ToString(config, 88, 1);
                Flag2Lbl.Text = "Flag 2: " + BitConverter.ToString(config, 111, 1); 
                
                TractorTime.Text = config[84].ToString();
                TempBox.Text = config[87].ToString();
                // Scales back by 1.5625: 16 gives 25.
                TractorHigh.Text = Convert.ToInt32(config[85] * 1.5625).ToString();
                DataTimerTxt.Text = config[107].ToString();
                AlarmTimerTxt.Text = config[108].ToString();
                CrossAxleBox.Text = Convert.ToInt32(config[98] * 1.5625).ToString();
                byte high = (byte)(config[89] >> 4);
                byte low = (byte)(config[89] & 0xF);
                // Undoes the ALARM_WARN_DELTA packing: 87 gives high 5, shown as 10 %, and low 7,
                // which as an index selects "15".
                PercentDeltaBox.Text = (high * 2).ToString();
                TimeDeltaBox.SelectedIndex = low;

                int val = config[86];

                // Both masks clear (as in 183) selects 500K, and both set (as in 255) selects
                // 250K. A byte with only one of them set leaves the radio buttons unchanged.
                if ((GetBit(config[111], 4) == 0) && (GetBit(config[111], 7) == 0))
                {
                    Five00BaudBtn.Checked = true;
                }
                else if ((GetBit(config[111], 4) != 0) && (GetBit(config[111], 7) != 0))
                {
                    Two50BaudBtn.Checked = true;
                }

                // Values of 127 and up count as the warning-off form: 144 gives (144 − 128) ×
                // 1.5625 = 25 and clears the box.
                if (val >= 127)
                {
                    TractorSlightLow.Checked = false;
                    val = Convert.ToInt32((val - 0x80) * 1.5625);
                    TractorLow.Text = val.ToString();
                }
                else if (val < 127)
                {
                    TractorSlightLow.Checked = true;
                    val = Convert.ToInt32(val * 1.5625);
                    TractorLow.Text = val.ToString();
                }
                // Mask 0x04 clear (as in 251) selects 32 tires; set (as in 255) selects 16.
                if (GetBit(config[88], 3) == 0)
                {
                    Thirty2TireBtn.Checked = true;
                }
                else if (GetBit(config[88], 3) != 0)
                {
                    SixteenTireBtn.Checked = true;
                }
            }
        }

        /// <summary>
        /// Returns the masked value, not 0 or 1. The subtraction binds before the shift, so bit 4
        /// tests mask 0x08, bit 7 mask 0x40 and bit 3 mask 0x04. Callers only compare the result
        /// with 0.
        /// </summary>
        private int GetBit(byte b, int bit)
        {
            return b & (1 << bit - 1);
        }

        /// <summary>
        /// A row click copies that slot's record into the edit boxes. The slot box is read-only, so
        /// this is how a slot is chosen for add or delete.
        /// </summary>
        private void sensor0Info_MouseClick(object sender, EventArgs e)
        {
            UpdateTractorSensorSet("6000");
        }

        private void sensor1Info_MouseClick(object sender, EventArgs e)
        {
            UpdateTractorSensorSet("6001");
        }

        private void sensor2Info_MouseClick(object sender, EventArgs e)
        {
            UpdateTractorSensorSet("6002");
        }

        private void sensor3Info_MouseClick(object sender, EventArgs e)
        {
            UpdateTractorSensorSet("6003");
        }

        private void sensor4Info_MouseClick(object sender, EventArgs e)
        {
            UpdateTractorSensorSet("6004");
        }

        private void sensor5Info_MouseClick(object sender, EventArgs e)
        {
            UpdateTractorSensorSet("6005");
        }

        private void sensor6Info_MouseClick(object sender, EventArgs e)
        {
            UpdateTractorSensorSet("6006");
        }

        private void sensor7Info_MouseClick(object sender, EventArgs e)
        {
            UpdateTractorSensorSet("6007");
        }

        private void sensor8Info_MouseClick(object sender, EventArgs e)
        {
            UpdateTractorSensorSet("6008");
        }

        private void sensor9Info_MouseClick(object sender, EventArgs e)
        {
            UpdateTractorSensorSet("6009");
        }

        private void sensor10Info_MouseClick(object sender, EventArgs e)
        {
            UpdateTractorSensorSet("6010");
        }

        private void sensor11Info_MouseClick(object sender, EventArgs e)
        {
            UpdateTractorSensorSet("6011");
        }

        private void sensor12Info_MouseClick(object sender, EventArgs e)
        {
            UpdateTractorSensorSet("6012");
        }

        private void sensor13Info_MouseClick(object sender, EventArgs e)
        {
            UpdateTractorSensorSet("6013");
        }

        private void sensor14Info_MouseClick(object sender, EventArgs e)
        {
            UpdateTractorSensorSet("6014");
        }

        private void sensor15Info_MouseClick(object sender, EventArgs e)
        {
            UpdateTractorSensorSet("6015");
        }

        /// <summary>
        /// Setting these Text values runs the hex and digit filters, which the stored values pass.
        /// </summary>
        private void UpdateTractorSensorSet(string sensorString)
        {
            Sensor sensor = SensorLookup(sensorString);
            addSensorSlot.Text = sensor.Slot;
            addSensorPos.Text = sensor.Position;
            addSensorSn.Text = sensor.Serial;
            addSensorRefPress.Text = sensor.RefPress;
        }

        /// <summary>
        /// Sends the current settings and table with a buffer clear on each side. The form is
        /// re-enabled before the final clear.
        /// </summary>
        private async void TractorUpdateSettings_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            await ClearBuffersAsync();
            await UpdateUnitAsync();
            Console.WriteLine("Veh Setting Confirmed");
            this.Enabled = true;
            await ClearBuffersAsync();
        }

        /// <summary>
        /// Decodes a 175-byte live-data reply. Slot i's block starts at 10i + 6, with current
        /// pressure at +4, time at +5 and RF at +7; the ambient RF value is at index 169. Each
        /// record gets its row text box before UpdateSensorAsync, whose returned task is not
        /// awaited, and rendering is posted to the UI thread.
        /// </summary>
        private Task ParseDataAsync(byte[] config)
        {
            Console.WriteLine("Entering ParseData");
            for (int i = 0; i < 16; i++)
            {
                int j = i * 10 + 6;
                string slot = "";
                if (i < 10)
                {
                    slot = "0" + i.ToString();
                }
                else
                {
                    slot = i.ToString();
                }
                Sensor temp = SensorLookup("60" + slot);
                temp.InfoBox = GetTextBox("60" + slot);
                temp.CurrentPressure = config[j + 4];
                temp.RF = config[j + 7];
                temp.Time = config[j + 5];
                UpdateSensorAsync(temp);
            }

            string AmbRF = Convert.ToString(config[169]);   //AmbRF
            AmbRFLbl.Invoke((MethodInvoker)delegate { AmbRFLbl.Text = "Amb RF: " + AmbRF; });
            Console.WriteLine("AmbRF:\t" + AmbRF);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Writes a fixed full-configuration frame. Every slot gets position 255, serial 0 and
        /// reference 255; the settings are 15, 16, 16 and 93 for time, high, low and temperature,
        /// cross-axle is 13, and most other bytes are 255. After scaling these equal LoadDefaults'
        /// 15, 25, 25, 93 and 20. The write does not check RS232Open, and a full read-back follows.
        /// </summary>
        private async void ClearButton250_Click(object sender, EventArgs e)
        {
            // 0x7A is the fixed payload bytes summed modulo 256 (12922 − 50 × 256 = 122). Adding
            // unit gives the same checksum UpdateUnitAsync would compute.
            byte checksum = Convert.ToByte(0x7A + unit);
            byte[] configClear = new byte[]
            {
                2, 114, 0, 128, 32, unit, 255, 0, 0, 0,
                255, 255, 0, 0, 0, 255, 255, 0, 0, 0,
                255, 255, 0, 0, 0, 255, 255, 0, 0, 0,
                255, 255, 0, 0, 0, 255, 255, 0, 0, 0,
                255, 255, 0, 0, 0, 255, 255, 0, 0, 0,
                255, 255, 0, 0, 0, 255, 255, 0, 0, 0,
                255, 255, 0, 0, 0, 255, 255, 0, 0, 0,
                255, 255, 0, 0, 0, 255, 255, 0, 0, 0,
                255, 255, 0, 0, 0, 255, 15, 16, 16, 93,
                255, 0, 0, 0, 0, 0, 0, 0, 0, 0,
                13, 255, 255, 255, 255, 255, 255, 255, 255, 255,
                255, 255, 255, 255, 255, 255, 255, checksum, 3
            };
            serialPort1.Write(configClear, 0, configClear.Length);
            await Task.Delay(100);
            await ClearBuffersAsync();
            await GetEverythingAsync(0, true, true, true);
        }

        /// <summary>
        /// Activates the unit chosen in UnitBox, using index 0 when nothing is chosen. It clears
        /// activate, disables panel2 and does a full read, and panel2 comes back only if a config
        /// reply was parsed. For units above 0, a successful read blanks the threshold fields, so
        /// UpdateUnitAsync's blank check blocks sending until the user fills them.
        /// </summary>
        private async void UnitBtn_Click(object sender, EventArgs e)
        {
            activate = false;
            panel2.Enabled = false;
            if (UnitBox.SelectedIndex == -1) {
                UnitBox.SelectedIndex = 0;
            }
            unit = Convert.ToByte(UnitBox.SelectedIndex);


            await ClearBuffersAsync();
            await GetEverythingAsync(0, true, true, true);
            tabControl1.Enabled = true;
            if (unit > 0 && activate == true) {
                System.Windows.MessageBox.Show("Please Enter Trailer Settings\nThen Press Update Settings");
                TractorLow.Text = TractorHigh.Text = CrossAxleBox.Text = TractorTime.Text = TempBox.Text = "";
            }
            if(activate == true) {
                panel2.Enabled = true;
            }
        }
        //Add Sensor
        private async void AddSensorBtn_Click_1(object sender, EventArgs e)
        {
            // Takes the slot from the read-only slot box (filled by a row click), pads it to two
            // digits, stores the entry and sends the whole table. If MakeSensorAsync rejects the
            // entry, UpdateUnitAsync still sends the unchanged table.
            this.Enabled = false;

            int slot = -1;
            try
            {
                slot = Convert.ToInt32(addSensorSlot.Text);
            }
            catch
            {
                System.Windows.MessageBox.Show("Please Enter Slot 0-15");
                this.Enabled = true;
                return;
            }
            string pos = addSensorPos.Text;
            string sn = addSensorSn.Text;
            string _ref = addSensorRefPress.Text;

            if (slot < 0 || slot > 15)
            {
                System.Windows.MessageBox.Show("Please Enter Slot 0-15\n" + slot);
                this.Enabled = true;
                return;
            }

            string temp = slot.ToString();
            // 8 becomes "08", so the record key is "6008".
            if (temp.Length == 1)
            {
                temp = "0" + temp;
            }

            await MakeSensorAsync(temp, pos, sn, _ref);
            await UpdateUnitAsync();
            this.Enabled = true;
        }
        //Delete Sensor

        private async void DeleteSensorBtn_Click(object sender, EventArgs e)
        {
            // Resets the slot to position "FF", serial "000000" and reference 255 through
            // MakeSensorAsync's defaults, then sends the table. When TryParse fails it leaves slot
            // at 0, which is the number the message shows.
            this.Enabled = false;

            int slot;
            if (!int.TryParse(addSensorSlot.Text, out slot) || slot < 0 || slot > 15)
            {
                System.Windows.MessageBox.Show($"Please Enter Slot 0-15\n{slot}");
                this.Enabled = true;
                return;
            }

            // "D2" pads to two digits, the same as the add path.
            string temp = slot.ToString("D2");
            await MakeSensorAsync(temp, "", "", "255");
            await UpdateUnitAsync();
            this.Enabled = true;
        }

        /// <summary>
        /// Periodic refresh of the config and live data. If an earlier tick still holds the port
        /// flag, this call gives up quietly in GetEverythingAsync.
        /// </summary>
        private async void timer1_Tick(object sender, EventArgs e)
        {
            await ClearBuffersAsync();
            await GetEverythingAsync(0, false, false, true);
            this.Invoke(new Action(() =>
            {
                SensorGridView1.DataSource = GetSensorList();
            }));
        }

        private void AutoRefreshBtn_Click(object sender, EventArgs e)
        {
            if(timer1.Enabled == false)
            {
                try
                {
                    // One second is added to the typed value, so "10" gives 11000 ms. Text that is
                    // not a number throws and is shown. The tabs stay locked while the timer runs.
                    timer1.Interval = (Convert.ToInt32(RefreshInterval.Text) + 1) * 1000;
                    timer1.Enabled = true;
                    tabControl1.Enabled = false;
                    AutoRefreshBtn.Text = "Turn Off";
                }
                catch(Exception error)
                {
                    MessageBox.Show(error.ToString());
                }
            }
            else
            {
                timer1.Enabled = false;
                tabControl1.Enabled = true;
                AutoRefreshBtn.Text = "Auto Refresh";
            }
        }

        /// <summary>
        /// Assigns fixed position codes to slots according to the chosen layout, marks unused slots
        /// "FF", then sends the table. The first digit of each code becomes the axle. With no
        /// layout chosen (index −1) no position changes, but the table is still sent.
        /// </summary>
        private async void SetPositions_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            if (LayoutBox.SelectedIndex == 0) //2-4-4
            {
                sensor0.Position = "11";
                sensor1.Position = "14";
                sensor2.Position = "21";
                sensor3.Position = "22";
                sensor4.Position = "23";
                sensor5.Position = "24";
                sensor6.Position = "31";
                sensor7.Position = "32";
                sensor8.Position = "33";
                sensor9.Position = "34";
                sensor10.Position = sensor11.Position = sensor12.Position = sensor13.Position = sensor14.Position = sensor15.Position = "FF";
            }

            if (LayoutBox.SelectedIndex == 1) //2-2-2
            {
                sensor0.Position = "11";
                sensor1.Position = "14";
                sensor2.Position = "21";
                sensor3.Position = "24";
                sensor4.Position = "31";
                sensor5.Position = "34";
                sensor6.Position = "FF";
                sensor7.Position = "FF";
                sensor8.Position = "FF";
                sensor9.Position = "FF";
                sensor10.Position = "FF";
                sensor11.Position = "FF";
                sensor12.Position = "FF";
                sensor13.Position = "FF";
                sensor14.Position = "FF";
                sensor15.Position = "FF";
            }

            if (LayoutBox.SelectedIndex == 2) //4-4
            {
                sensor0.Position = "11";
                sensor1.Position = "12";
                sensor2.Position = "13";
                sensor3.Position = "14";
                sensor4.Position = "21";
                sensor5.Position = "22";
                sensor6.Position = "23";
                sensor7.Position = "24";
                sensor8.Position = "FF";
                sensor9.Position = "FF";
                sensor10.Position = "FF";
                sensor11.Position = "FF";
                sensor12.Position = "FF";
                sensor13.Position = "FF";
                sensor14.Position = "FF";
                sensor15.Position = "FF";
            }

            if (LayoutBox.SelectedIndex == 3) //2-2
            {
                sensor0.Position = "11";
                sensor1.Position = "14";
                sensor2.Position = "21";
                sensor3.Position = "24";
                sensor4.Position = "FF";
                sensor5.Position = "FF";
                sensor6.Position = "FF";
                sensor7.Position = "FF";
                sensor8.Position = "FF";
                sensor9.Position = "FF";
                sensor10.Position = "FF";
                sensor11.Position = "FF";
                sensor12.Position = "FF";
                sensor13.Position = "FF";
                sensor14.Position = "FF";
                sensor15.Position = "FF";
            }
            await UpdateUnitAsync();
            this.Enabled = true;
        }

        /// <summary>
        /// Appends to a file named date_name.type in the current directory, creating it if needed.
        /// Any exception is swallowed.
        /// </summary>
        private void fileWriter(string dataString, string fileName, string type)
        {
            // Get the current date in "YYYY-MM-DD" format
            string currentDate = DateTime.Now.ToString("yyyy-MM-dd");

            // Construct the full file name with the date prefix
            try
            {
                using (StreamWriter outputFile = new StreamWriter(Directory.GetCurrentDirectory() + @"\" + currentDate + "_" + fileName + "." + type, true))
                {
                    outputFile.Write(dataString);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Choosing a unit other than the active one locks the tabs until UnitBtn_Click activates
        /// it.
        /// </summary>
        private void UnitBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Convert.ToByte(UnitBox.SelectedIndex) != unit)
            {
                tabControl1.Enabled = false;
            }
        }

        /// <summary>
        /// Restores fixed threshold values and sends them. The data and alarm timers, warning box,
        /// baud and tire choices keep their current values.
        /// </summary>
        private async void LoadDefaults_Click(object sender, EventArgs e)
        {
            TractorLow.Text = "25";
            TractorHigh.Text = "25";
            CrossAxleBox.Text = "20";
            TractorTime.Text = "15";
            TempBox.Text = "93";
            PercentDeltaBox.Text = "0";
            TimeDeltaBox.SelectedIndex = 0;
            this.Enabled = false;
            await ClearBuffersAsync();
            await UpdateUnitAsync();
            Console.WriteLine("Veh Setting Confirmed");
            this.Enabled = true;
            await ClearBuffersAsync();
        }

        /// <summary>
        /// Saves only the settings fields as indented JSON beside the executable, not the slot
        /// table.
        /// </summary>
        private void SaveConfigButton_Click(object sender, EventArgs e)
        {
            var data = new TractorData
            {
                TractorLow = TractorLow.Text,
                TractorHigh = TractorHigh.Text,
                CrossAxleBox = CrossAxleBox.Text,
                TractorTime = TractorTime.Text,
                TempBox = TempBox.Text,
                TractorSlightLow = TractorSlightLow.Checked,
                DataTimerTxt = DataTimerTxt.Text,
                AlarmTimerTxt = AlarmTimerTxt.Text,
                PercentDeltaBox = PercentDeltaBox.Text,
                TimeDeltaBox = TimeDeltaBox.SelectedIndex
            };

            string json = JsonConvert.SerializeObject(data, Newtonsoft.Json.Formatting.Indented);
            // The name is the date plus SerialLbl's text after "SN: ". Before any read it ends in
            // "_.json", and a second save on the same day for the same serial overwrites the file.
            string fileName = System.DateTime.Now.ToString("yyyy-MM-dd") + "_" + SerialLbl.Text.Substring(4) + ".json";
            System.IO.File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName), json);
            System.Windows.MessageBox.Show("Saved successfully!");

            PopulateComboBoxWithJsonFiles();
        }

        /// <summary>
        /// Fills the settings fields from the selected file without sending them; Update Settings
        /// writes them to the unit. A missing file, bad JSON, a null result or an out-of-range
        /// TimeDeltaBox index ends in the catch message. Fields set before the failure keep their
        /// new values.
        /// </summary>
        private void LoadConfigButton_Click(object sender, EventArgs e)
        {
            if (SavedConfigs.SelectedItem == null)
            {
                System.Windows.MessageBox.Show("Please select a file from the list.");
                return;
            }

            string selectedFile = SavedConfigs.SelectedItem.ToString() + ".json";
            string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, selectedFile);

            try
            {
                string json = File.ReadAllText(filePath);
                var data = JsonConvert.DeserializeObject<TractorData>(json);

                TractorLow.Text = data.TractorLow;
                TractorHigh.Text = data.TractorHigh;
                CrossAxleBox.Text = data.CrossAxleBox;
                TractorTime.Text = data.TractorTime;
                TempBox.Text = data.TempBox;
                TractorSlightLow.Checked = data.TractorSlightLow;
                DataTimerTxt.Text = data.DataTimerTxt;
                AlarmTimerTxt.Text = data.AlarmTimerTxt;
                PercentDeltaBox.Text = data.PercentDeltaBox;
                TimeDeltaBox.SelectedIndex = data.TimeDeltaBox;

                System.Windows.MessageBox.Show("Data loaded successfully!");
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("An error occurred while loading the file: " + ex.Message);
            }
        }


        /// <summary>
        /// JSON shape for saved settings. Property names become the keys, and TimeDeltaBox stores
        /// the combo index rather than the item text.
        /// </summary>
        public class TractorData
        {
            public string TractorLow { get; set; }
            public string TractorHigh { get; set; }
            public string CrossAxleBox { get; set; }
            public string TractorTime { get; set; }
            public string TempBox { get; set; }
            public bool TractorSlightLow { get; set; }
            public string DataTimerTxt { get; set; }
            public string AlarmTimerTxt { get; set; }
            public string PercentDeltaBox { get; set; }
            public int TimeDeltaBox { get; set; }

            /// <summary>
            /// Parameterless constructor that Json.NET uses to create the object before filling its
            /// properties.
            /// </summary>
            public TractorData()
            {
            }
        }
    }
}
