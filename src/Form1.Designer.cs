namespace PLC_Programmer
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.TractorTab = new System.Windows.Forms.TabPage();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.LoadDefaults = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.TimeDeltaBox = new System.Windows.Forms.ComboBox();
            this.PercentDeltaBox = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.SetPositions = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.LayoutBox = new System.Windows.Forms.ComboBox();
            this.CrossAxleBox = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.AlarmTimerTxt = new System.Windows.Forms.TextBox();
            this.DataTimerTxt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.VersionLbl = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DeleteSensorBtn = new System.Windows.Forms.Button();
            this.AmbRFLbl = new System.Windows.Forms.Label();
            this.TempBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.HeaderBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SerialLbl = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Thirty2TireBtn = new System.Windows.Forms.RadioButton();
            this.SixteenTireBtn = new System.Windows.Forms.RadioButton();
            this.baudRatePanel = new System.Windows.Forms.Panel();
            this.Five00BaudBtn = new System.Windows.Forms.RadioButton();
            this.Two50BaudBtn = new System.Windows.Forms.RadioButton();
            this.TractorSlightLow = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.TractorUpdateSettings = new System.Windows.Forms.Button();
            this.TractorGetSettings = new System.Windows.Forms.Button();
            this.TractorHigh = new System.Windows.Forms.TextBox();
            this.TractorLow = new System.Windows.Forms.TextBox();
            this.TractorTime = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.TractorUpdateRefPress = new System.Windows.Forms.Button();
            this.TractorAxleRefPress = new System.Windows.Forms.TextBox();
            this.TractorMinAxle = new System.Windows.Forms.RadioButton();
            this.TractorAxleOnly = new System.Windows.Forms.RadioButton();
            this.TractorAxleNum = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.AddSensorBtn = new System.Windows.Forms.Button();
            this.addSensorRefPress = new System.Windows.Forms.TextBox();
            this.addSensorSn = new System.Windows.Forms.TextBox();
            this.addSensorPos = new System.Windows.Forms.TextBox();
            this.addSensorSlot = new System.Windows.Forms.TextBox();
            this.sensor0Info = new System.Windows.Forms.TextBox();
            this.sensor15Info = new System.Windows.Forms.TextBox();
            this.sensor14Info = new System.Windows.Forms.TextBox();
            this.sensor13Info = new System.Windows.Forms.TextBox();
            this.sensor12Info = new System.Windows.Forms.TextBox();
            this.sensor11Info = new System.Windows.Forms.TextBox();
            this.sensor10Info = new System.Windows.Forms.TextBox();
            this.sensor9Info = new System.Windows.Forms.TextBox();
            this.sensor8Info = new System.Windows.Forms.TextBox();
            this.sensor7Info = new System.Windows.Forms.TextBox();
            this.sensor6Info = new System.Windows.Forms.TextBox();
            this.sensor5Info = new System.Windows.Forms.TextBox();
            this.sensor4Info = new System.Windows.Forms.TextBox();
            this.sensor3Info = new System.Windows.Forms.TextBox();
            this.sensor2Info = new System.Windows.Forms.TextBox();
            this.sensor1Info = new System.Windows.Forms.TextBox();
            this.Advanced = new System.Windows.Forms.TabPage();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.SensorGridView1 = new System.Windows.Forms.DataGridView();
            this.slotDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.positionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serialDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refPressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.axleDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.currentPressureDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rFDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sensorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Flag1Lbl = new System.Windows.Forms.Label();
            this.Flag2Lbl = new System.Windows.Forms.Label();
            this.ClearButton250 = new System.Windows.Forms.Button();
            this.diagnosticTextBox = new System.Windows.Forms.TextBox();
            this.ComPortBox = new System.Windows.Forms.ListBox();
            this.OpenPort = new System.Windows.Forms.Button();
            this.RefreshPorts = new System.Windows.Forms.Button();
            this.UnitBox = new System.Windows.Forms.ComboBox();
            this.UnitBtn = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.AutoRefreshBtn = new System.Windows.Forms.Button();
            this.RefreshInterval = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.SaveConfigButton = new System.Windows.Forms.Button();
            this.SavedConfigs = new System.Windows.Forms.ComboBox();
            this.LoadConfigButton = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.TractorTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.baudRatePanel.SuspendLayout();
            this.Advanced.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SensorGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensorBindingSource)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.TractorTab);
            this.tabControl1.Controls.Add(this.Advanced);
            this.tabControl1.Enabled = false;
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1212, 691);
            this.tabControl1.TabIndex = 0;
            // 
            // TractorTab
            // 
            this.TractorTab.Controls.Add(this.label17);
            this.TractorTab.Controls.Add(this.label16);
            this.TractorTab.Controls.Add(this.label15);
            this.TractorTab.Controls.Add(this.LoadDefaults);
            this.TractorTab.Controls.Add(this.label13);
            this.TractorTab.Controls.Add(this.TimeDeltaBox);
            this.TractorTab.Controls.Add(this.PercentDeltaBox);
            this.TractorTab.Controls.Add(this.label20);
            this.TractorTab.Controls.Add(this.SetPositions);
            this.TractorTab.Controls.Add(this.pictureBox1);
            this.TractorTab.Controls.Add(this.LayoutBox);
            this.TractorTab.Controls.Add(this.CrossAxleBox);
            this.TractorTab.Controls.Add(this.label14);
            this.TractorTab.Controls.Add(this.label12);
            this.TractorTab.Controls.Add(this.label7);
            this.TractorTab.Controls.Add(this.AlarmTimerTxt);
            this.TractorTab.Controls.Add(this.DataTimerTxt);
            this.TractorTab.Controls.Add(this.label6);
            this.TractorTab.Controls.Add(this.label4);
            this.TractorTab.Controls.Add(this.VersionLbl);
            this.TractorTab.Controls.Add(this.label2);
            this.TractorTab.Controls.Add(this.DeleteSensorBtn);
            this.TractorTab.Controls.Add(this.AmbRFLbl);
            this.TractorTab.Controls.Add(this.TempBox);
            this.TractorTab.Controls.Add(this.label3);
            this.TractorTab.Controls.Add(this.HeaderBox);
            this.TractorTab.Controls.Add(this.label1);
            this.TractorTab.Controls.Add(this.SerialLbl);
            this.TractorTab.Controls.Add(this.panel1);
            this.TractorTab.Controls.Add(this.baudRatePanel);
            this.TractorTab.Controls.Add(this.TractorSlightLow);
            this.TractorTab.Controls.Add(this.label18);
            this.TractorTab.Controls.Add(this.TractorUpdateSettings);
            this.TractorTab.Controls.Add(this.TractorGetSettings);
            this.TractorTab.Controls.Add(this.TractorHigh);
            this.TractorTab.Controls.Add(this.TractorLow);
            this.TractorTab.Controls.Add(this.TractorTime);
            this.TractorTab.Controls.Add(this.label11);
            this.TractorTab.Controls.Add(this.label10);
            this.TractorTab.Controls.Add(this.label9);
            this.TractorTab.Controls.Add(this.TractorUpdateRefPress);
            this.TractorTab.Controls.Add(this.TractorAxleRefPress);
            this.TractorTab.Controls.Add(this.TractorMinAxle);
            this.TractorTab.Controls.Add(this.TractorAxleOnly);
            this.TractorTab.Controls.Add(this.TractorAxleNum);
            this.TractorTab.Controls.Add(this.label8);
            this.TractorTab.Controls.Add(this.AddSensorBtn);
            this.TractorTab.Controls.Add(this.addSensorRefPress);
            this.TractorTab.Controls.Add(this.addSensorSn);
            this.TractorTab.Controls.Add(this.addSensorPos);
            this.TractorTab.Controls.Add(this.addSensorSlot);
            this.TractorTab.Controls.Add(this.sensor0Info);
            this.TractorTab.Controls.Add(this.sensor15Info);
            this.TractorTab.Controls.Add(this.sensor14Info);
            this.TractorTab.Controls.Add(this.sensor13Info);
            this.TractorTab.Controls.Add(this.sensor12Info);
            this.TractorTab.Controls.Add(this.sensor11Info);
            this.TractorTab.Controls.Add(this.sensor10Info);
            this.TractorTab.Controls.Add(this.sensor9Info);
            this.TractorTab.Controls.Add(this.sensor8Info);
            this.TractorTab.Controls.Add(this.sensor7Info);
            this.TractorTab.Controls.Add(this.sensor6Info);
            this.TractorTab.Controls.Add(this.sensor5Info);
            this.TractorTab.Controls.Add(this.sensor4Info);
            this.TractorTab.Controls.Add(this.sensor3Info);
            this.TractorTab.Controls.Add(this.sensor2Info);
            this.TractorTab.Controls.Add(this.sensor1Info);
            this.TractorTab.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TractorTab.Location = new System.Drawing.Point(4, 32);
            this.TractorTab.Name = "TractorTab";
            this.TractorTab.Padding = new System.Windows.Forms.Padding(3);
            this.TractorTab.Size = new System.Drawing.Size(1204, 655);
            this.TractorTab.TabIndex = 0;
            this.TractorTab.Text = "Device";
            this.TractorTab.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(228, 7);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 14);
            this.label17.TabIndex = 167;
            this.label17.Text = "Ref PSI";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(91, 7);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(28, 14);
            this.label16.TabIndex = 166;
            this.label16.Text = "Pos";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(147, 7);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 14);
            this.label15.TabIndex = 134;
            this.label15.Text = "Serial";
            // 
            // LoadDefaults
            // 
            this.LoadDefaults.Location = new System.Drawing.Point(938, 617);
            this.LoadDefaults.Name = "LoadDefaults";
            this.LoadDefaults.Size = new System.Drawing.Size(260, 38);
            this.LoadDefaults.TabIndex = 165;
            this.LoadDefaults.Text = "Load Default Settings";
            this.LoadDefaults.UseVisualStyleBackColor = true;
            this.LoadDefaults.Click += new System.EventHandler(this.LoadDefaults_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(939, 574);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 32);
            this.label13.TabIndex = 164;
            this.label13.Text = "2-30%\r\nEven Only";
            // 
            // TimeDeltaBox
            // 
            this.TimeDeltaBox.FormattingEnabled = true;
            this.TimeDeltaBox.Items.AddRange(new object[] {
            "Off",
            "1",
            "2",
            "3",
            "4",
            "5",
            "10",
            "15",
            "20",
            "30",
            "45",
            "60",
            "90",
            "120"});
            this.TimeDeltaBox.Location = new System.Drawing.Point(1058, 545);
            this.TimeDeltaBox.Name = "TimeDeltaBox";
            this.TimeDeltaBox.Size = new System.Drawing.Size(65, 26);
            this.TimeDeltaBox.TabIndex = 163;
            this.TimeDeltaBox.Text = "Time";
            // 
            // PercentDeltaBox
            // 
            this.PercentDeltaBox.Location = new System.Drawing.Point(939, 545);
            this.PercentDeltaBox.MaxLength = 2;
            this.PercentDeltaBox.Name = "PercentDeltaBox";
            this.PercentDeltaBox.Size = new System.Drawing.Size(86, 26);
            this.PercentDeltaBox.TabIndex = 157;
            this.PercentDeltaBox.Text = "Percent";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(939, 524);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(128, 18);
            this.label20.TabIndex = 156;
            this.label20.Text = "Delta Alarms";
            // 
            // SetPositions
            // 
            this.SetPositions.Location = new System.Drawing.Point(907, 323);
            this.SetPositions.Name = "SetPositions";
            this.SetPositions.Size = new System.Drawing.Size(291, 38);
            this.SetPositions.TabIndex = 155;
            this.SetPositions.Text = "Update Positions";
            this.SetPositions.UseVisualStyleBackColor = true;
            this.SetPositions.Click += new System.EventHandler(this.SetPositions_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(907, 40);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(291, 278);
            this.pictureBox1.TabIndex = 154;
            this.pictureBox1.TabStop = false;
            // 
            // LayoutBox
            // 
            this.LayoutBox.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LayoutBox.FormattingEnabled = true;
            this.LayoutBox.Items.AddRange(new object[] {
            "Tractor 3 Axle 10 Tires: 2-4-4",
            "Tractor 3 Axle 6 Tires: 2-2-2",
            "Trailer 2 Axle 8 Tires: 4-4",
            "Trailer 2 Axle 4 Tires: 2-2"});
            this.LayoutBox.Location = new System.Drawing.Point(907, 8);
            this.LayoutBox.Name = "LayoutBox";
            this.LayoutBox.Size = new System.Drawing.Size(291, 24);
            this.LayoutBox.TabIndex = 153;
            this.LayoutBox.Text = "     ----- Select Layout -----";
            // 
            // CrossAxleBox
            // 
            this.CrossAxleBox.Location = new System.Drawing.Point(939, 487);
            this.CrossAxleBox.MaxLength = 3;
            this.CrossAxleBox.Name = "CrossAxleBox";
            this.CrossAxleBox.Size = new System.Drawing.Size(60, 26);
            this.CrossAxleBox.TabIndex = 151;
            this.CrossAxleBox.Text = "20";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(939, 467);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(148, 18);
            this.label14.TabIndex = 150;
            this.label14.Text = "Cross Axle (%)";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(1050, 444);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 14);
            this.label12.TabIndex = 147;
            this.label12.Text = "Alarm";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(939, 442);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 146;
            this.label7.Text = "Data";
            // 
            // AlarmTimerTxt
            // 
            this.AlarmTimerTxt.Location = new System.Drawing.Point(1052, 415);
            this.AlarmTimerTxt.MaxLength = 2;
            this.AlarmTimerTxt.Name = "AlarmTimerTxt";
            this.AlarmTimerTxt.Size = new System.Drawing.Size(60, 26);
            this.AlarmTimerTxt.TabIndex = 145;
            this.AlarmTimerTxt.Text = "255";
            // 
            // DataTimerTxt
            // 
            this.DataTimerTxt.Location = new System.Drawing.Point(939, 415);
            this.DataTimerTxt.MaxLength = 2;
            this.DataTimerTxt.Name = "DataTimerTxt";
            this.DataTimerTxt.Size = new System.Drawing.Size(60, 26);
            this.DataTimerTxt.TabIndex = 144;
            this.DataTimerTxt.Text = "255";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(939, 394);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(208, 18);
            this.label6.TabIndex = 143;
            this.label6.Text = "Broadcast Timers (m)\r\n";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(617, 290);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(273, 28);
            this.label4.TabIndex = 142;
            this.label4.Text = "Color Indicates Current Device Setting\r\nGreen Matches App/Red Differs from App";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // VersionLbl
            // 
            this.VersionLbl.AutoSize = true;
            this.VersionLbl.Location = new System.Drawing.Point(777, 159);
            this.VersionLbl.Name = "VersionLbl";
            this.VersionLbl.Size = new System.Drawing.Size(48, 18);
            this.VersionLbl.TabIndex = 141;
            this.VersionLbl.Text = "FW: ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(27, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(336, 14);
            this.label2.TabIndex = 140;
            this.label2.Text = "Note: Any Updates clear latest PSI/RF/Time Data";
            // 
            // DeleteSensorBtn
            // 
            this.DeleteSensorBtn.Location = new System.Drawing.Point(429, 18);
            this.DeleteSensorBtn.Name = "DeleteSensorBtn";
            this.DeleteSensorBtn.Size = new System.Drawing.Size(83, 38);
            this.DeleteSensorBtn.TabIndex = 139;
            this.DeleteSensorBtn.Text = "Delete";
            this.DeleteSensorBtn.UseVisualStyleBackColor = true;
            this.DeleteSensorBtn.Click += new System.EventHandler(this.DeleteSensorBtn_Click);
            // 
            // AmbRFLbl
            // 
            this.AmbRFLbl.AutoSize = true;
            this.AmbRFLbl.Location = new System.Drawing.Point(617, 145);
            this.AmbRFLbl.Name = "AmbRFLbl";
            this.AmbRFLbl.Size = new System.Drawing.Size(88, 18);
            this.AmbRFLbl.TabIndex = 138;
            this.AmbRFLbl.Text = "Amb RF: ";
            // 
            // TempBox
            // 
            this.TempBox.Location = new System.Drawing.Point(617, 573);
            this.TempBox.MaxLength = 3;
            this.TempBox.Name = "TempBox";
            this.TempBox.Size = new System.Drawing.Size(60, 26);
            this.TempBox.TabIndex = 136;
            this.TempBox.Text = "93";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(617, 545);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(238, 18);
            this.label3.TabIndex = 135;
            this.label3.Text = "High Temp Threshold (C)";
            // 
            // HeaderBox
            // 
            this.HeaderBox.Location = new System.Drawing.Point(30, 92);
            this.HeaderBox.Name = "HeaderBox";
            this.HeaderBox.ReadOnly = true;
            this.HeaderBox.Size = new System.Drawing.Size(542, 26);
            this.HeaderBox.TabIndex = 134;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(27, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 14);
            this.label1.TabIndex = 133;
            this.label1.Text = "Click Any Row to Edit";
            // 
            // SerialLbl
            // 
            this.SerialLbl.AutoSize = true;
            this.SerialLbl.Location = new System.Drawing.Point(777, 145);
            this.SerialLbl.Name = "SerialLbl";
            this.SerialLbl.Size = new System.Drawing.Size(48, 18);
            this.SerialLbl.TabIndex = 125;
            this.SerialLbl.Text = "SN: ";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Thirty2TireBtn);
            this.panel1.Controls.Add(this.SixteenTireBtn);
            this.panel1.Location = new System.Drawing.Point(771, 219);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(111, 66);
            this.panel1.TabIndex = 124;
            // 
            // Thirty2TireBtn
            // 
            this.Thirty2TireBtn.AutoSize = true;
            this.Thirty2TireBtn.Location = new System.Drawing.Point(3, 36);
            this.Thirty2TireBtn.Name = "Thirty2TireBtn";
            this.Thirty2TireBtn.Size = new System.Drawing.Size(96, 22);
            this.Thirty2TireBtn.TabIndex = 1;
            this.Thirty2TireBtn.Text = "32 Tire";
            this.Thirty2TireBtn.UseVisualStyleBackColor = true;
            // 
            // SixteenTireBtn
            // 
            this.SixteenTireBtn.AutoSize = true;
            this.SixteenTireBtn.Checked = true;
            this.SixteenTireBtn.Location = new System.Drawing.Point(3, 9);
            this.SixteenTireBtn.Name = "SixteenTireBtn";
            this.SixteenTireBtn.Size = new System.Drawing.Size(96, 22);
            this.SixteenTireBtn.TabIndex = 0;
            this.SixteenTireBtn.TabStop = true;
            this.SixteenTireBtn.Text = "16 Tire";
            this.SixteenTireBtn.UseVisualStyleBackColor = true;
            // 
            // baudRatePanel
            // 
            this.baudRatePanel.Controls.Add(this.Five00BaudBtn);
            this.baudRatePanel.Controls.Add(this.Two50BaudBtn);
            this.baudRatePanel.Location = new System.Drawing.Point(617, 219);
            this.baudRatePanel.Name = "baudRatePanel";
            this.baudRatePanel.Size = new System.Drawing.Size(75, 66);
            this.baudRatePanel.TabIndex = 123;
            // 
            // Five00BaudBtn
            // 
            this.Five00BaudBtn.AutoSize = true;
            this.Five00BaudBtn.Location = new System.Drawing.Point(3, 36);
            this.Five00BaudBtn.Name = "Five00BaudBtn";
            this.Five00BaudBtn.Size = new System.Drawing.Size(66, 22);
            this.Five00BaudBtn.TabIndex = 1;
            this.Five00BaudBtn.Text = "500K";
            this.Five00BaudBtn.UseVisualStyleBackColor = true;
            // 
            // Two50BaudBtn
            // 
            this.Two50BaudBtn.AutoSize = true;
            this.Two50BaudBtn.Checked = true;
            this.Two50BaudBtn.Location = new System.Drawing.Point(3, 9);
            this.Two50BaudBtn.Name = "Two50BaudBtn";
            this.Two50BaudBtn.Size = new System.Drawing.Size(66, 22);
            this.Two50BaudBtn.TabIndex = 0;
            this.Two50BaudBtn.TabStop = true;
            this.Two50BaudBtn.Text = "250K";
            this.Two50BaudBtn.UseVisualStyleBackColor = true;
            // 
            // TractorSlightLow
            // 
            this.TractorSlightLow.AutoSize = true;
            this.TractorSlightLow.Checked = true;
            this.TractorSlightLow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.TractorSlightLow.Location = new System.Drawing.Point(617, 370);
            this.TractorSlightLow.Name = "TractorSlightLow";
            this.TractorSlightLow.Size = new System.Drawing.Size(287, 22);
            this.TractorSlightLow.TabIndex = 119;
            this.TractorSlightLow.Text = "Low Warning (5/8 of Alarm)";
            this.TractorSlightLow.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(0, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 23);
            this.label18.TabIndex = 132;
            // 
            // TractorUpdateSettings
            // 
            this.TractorUpdateSettings.Location = new System.Drawing.Point(617, 614);
            this.TractorUpdateSettings.Name = "TractorUpdateSettings";
            this.TractorUpdateSettings.Size = new System.Drawing.Size(260, 38);
            this.TractorUpdateSettings.TabIndex = 59;
            this.TractorUpdateSettings.Text = "Update Settings";
            this.TractorUpdateSettings.UseVisualStyleBackColor = true;
            this.TractorUpdateSettings.Click += new System.EventHandler(this.TractorUpdateSettings_Click);
            // 
            // TractorGetSettings
            // 
            this.TractorGetSettings.Location = new System.Drawing.Point(620, 178);
            this.TractorGetSettings.Name = "TractorGetSettings";
            this.TractorGetSettings.Size = new System.Drawing.Size(262, 38);
            this.TractorGetSettings.TabIndex = 58;
            this.TractorGetSettings.Text = "Get Data";
            this.TractorGetSettings.UseVisualStyleBackColor = true;
            this.TractorGetSettings.Click += new System.EventHandler(this.TractorGetSettings_ClickAsync);
            // 
            // TractorHigh
            // 
            this.TractorHigh.Location = new System.Drawing.Point(617, 498);
            this.TractorHigh.MaxLength = 2;
            this.TractorHigh.Name = "TractorHigh";
            this.TractorHigh.Size = new System.Drawing.Size(60, 26);
            this.TractorHigh.TabIndex = 57;
            this.TractorHigh.Text = "25";
            // 
            // TractorLow
            // 
            this.TractorLow.Location = new System.Drawing.Point(617, 422);
            this.TractorLow.MaxLength = 2;
            this.TractorLow.Name = "TractorLow";
            this.TractorLow.Size = new System.Drawing.Size(60, 26);
            this.TractorLow.TabIndex = 56;
            this.TractorLow.Text = "25";
            // 
            // TractorTime
            // 
            this.TractorTime.Location = new System.Drawing.Point(617, 340);
            this.TractorTime.MaxLength = 2;
            this.TractorTime.Name = "TractorTime";
            this.TractorTime.Size = new System.Drawing.Size(76, 26);
            this.TractorTime.TabIndex = 55;
            this.TractorTime.Text = "15";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(617, 469);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(278, 18);
            this.label11.TabIndex = 54;
            this.label11.Text = "High Pressure Threshold (%)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(617, 394);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(268, 18);
            this.label10.TabIndex = 53;
            this.label10.Text = "Low Pressure Threshold (%)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(617, 321);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(118, 18);
            this.label9.TabIndex = 52;
            this.label9.Text = "TimeOut (m)";
            // 
            // TractorUpdateRefPress
            // 
            this.TractorUpdateRefPress.Location = new System.Drawing.Point(617, 104);
            this.TractorUpdateRefPress.Name = "TractorUpdateRefPress";
            this.TractorUpdateRefPress.Size = new System.Drawing.Size(265, 38);
            this.TractorUpdateRefPress.TabIndex = 51;
            this.TractorUpdateRefPress.Text = "Update Ref Pressures";
            this.TractorUpdateRefPress.UseVisualStyleBackColor = true;
            this.TractorUpdateRefPress.Click += new System.EventHandler(this.TractorUpdateRefPress_Click);
            // 
            // TractorAxleRefPress
            // 
            this.TractorAxleRefPress.Location = new System.Drawing.Point(792, 34);
            this.TractorAxleRefPress.MaxLength = 3;
            this.TractorAxleRefPress.Name = "TractorAxleRefPress";
            this.TractorAxleRefPress.Size = new System.Drawing.Size(90, 26);
            this.TractorAxleRefPress.TabIndex = 50;
            this.TractorAxleRefPress.Text = "Pressure";
            this.TractorAxleRefPress.TextChanged += new System.EventHandler(this.TractorAxleRefPress_TextChanged);
            // 
            // TractorMinAxle
            // 
            this.TractorMinAxle.AutoSize = true;
            this.TractorMinAxle.Location = new System.Drawing.Point(617, 83);
            this.TractorMinAxle.Name = "TractorMinAxle";
            this.TractorMinAxle.Size = new System.Drawing.Size(246, 22);
            this.TractorMinAxle.TabIndex = 49;
            this.TractorMinAxle.Text = "Change This and Higher";
            this.TractorMinAxle.UseVisualStyleBackColor = true;
            // 
            // TractorAxleOnly
            // 
            this.TractorAxleOnly.AutoSize = true;
            this.TractorAxleOnly.Checked = true;
            this.TractorAxleOnly.Location = new System.Drawing.Point(617, 64);
            this.TractorAxleOnly.Name = "TractorAxleOnly";
            this.TractorAxleOnly.Size = new System.Drawing.Size(236, 22);
            this.TractorAxleOnly.TabIndex = 48;
            this.TractorAxleOnly.TabStop = true;
            this.TractorAxleOnly.Text = "Only Change This Axle";
            this.TractorAxleOnly.UseVisualStyleBackColor = true;
            // 
            // TractorAxleNum
            // 
            this.TractorAxleNum.Location = new System.Drawing.Point(617, 34);
            this.TractorAxleNum.MaxLength = 2;
            this.TractorAxleNum.Name = "TractorAxleNum";
            this.TractorAxleNum.Size = new System.Drawing.Size(60, 26);
            this.TractorAxleNum.TabIndex = 47;
            this.TractorAxleNum.Text = "Axle";
            this.TractorAxleNum.TextChanged += new System.EventHandler(this.TractorAxleNum_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(614, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(268, 18);
            this.label8.TabIndex = 46;
            this.label8.Text = "Update Reference Pressures";
            // 
            // AddSensorBtn
            // 
            this.AddSensorBtn.Location = new System.Drawing.Point(299, 18);
            this.AddSensorBtn.Name = "AddSensorBtn";
            this.AddSensorBtn.Size = new System.Drawing.Size(75, 38);
            this.AddSensorBtn.TabIndex = 42;
            this.AddSensorBtn.Text = "Add";
            this.AddSensorBtn.UseVisualStyleBackColor = true;
            this.AddSensorBtn.Click += new System.EventHandler(this.AddSensorBtn_Click_1);
            // 
            // addSensorRefPress
            // 
            this.addSensorRefPress.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.addSensorRefPress.Location = new System.Drawing.Point(231, 23);
            this.addSensorRefPress.MaxLength = 3;
            this.addSensorRefPress.Name = "addSensorRefPress";
            this.addSensorRefPress.Size = new System.Drawing.Size(51, 26);
            this.addSensorRefPress.TabIndex = 41;
            this.addSensorRefPress.TextChanged += new System.EventHandler(this.addSensorRefPress_TextChanged);
            // 
            // addSensorSn
            // 
            this.addSensorSn.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.addSensorSn.Location = new System.Drawing.Point(135, 23);
            this.addSensorSn.MaxLength = 6;
            this.addSensorSn.Name = "addSensorSn";
            this.addSensorSn.Size = new System.Drawing.Size(83, 26);
            this.addSensorSn.TabIndex = 40;
            this.addSensorSn.TextChanged += new System.EventHandler(this.addSensorSn_TextChanged);
            // 
            // addSensorPos
            // 
            this.addSensorPos.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.addSensorPos.Location = new System.Drawing.Point(87, 23);
            this.addSensorPos.MaxLength = 2;
            this.addSensorPos.Name = "addSensorPos";
            this.addSensorPos.Size = new System.Drawing.Size(35, 26);
            this.addSensorPos.TabIndex = 39;
            this.addSensorPos.TextChanged += new System.EventHandler(this.addSensorPos_TextChanged);
            // 
            // addSensorSlot
            // 
            this.addSensorSlot.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.addSensorSlot.Location = new System.Drawing.Point(30, 23);
            this.addSensorSlot.MaxLength = 2;
            this.addSensorSlot.Name = "addSensorSlot";
            this.addSensorSlot.ReadOnly = true;
            this.addSensorSlot.Size = new System.Drawing.Size(35, 26);
            this.addSensorSlot.TabIndex = 38;
            this.addSensorSlot.TextChanged += new System.EventHandler(this.addSensorSlot_TextChanged);
            // 
            // sensor0Info
            // 
            this.sensor0Info.Location = new System.Drawing.Point(30, 125);
            this.sensor0Info.Name = "sensor0Info";
            this.sensor0Info.ReadOnly = true;
            this.sensor0Info.Size = new System.Drawing.Size(542, 26);
            this.sensor0Info.TabIndex = 20;
            this.sensor0Info.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sensor0Info_MouseClick);
            // 
            // sensor15Info
            // 
            this.sensor15Info.Location = new System.Drawing.Point(30, 605);
            this.sensor15Info.Name = "sensor15Info";
            this.sensor15Info.ReadOnly = true;
            this.sensor15Info.Size = new System.Drawing.Size(542, 26);
            this.sensor15Info.TabIndex = 19;
            this.sensor15Info.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sensor15Info_MouseClick);
            // 
            // sensor14Info
            // 
            this.sensor14Info.Location = new System.Drawing.Point(30, 573);
            this.sensor14Info.Name = "sensor14Info";
            this.sensor14Info.ReadOnly = true;
            this.sensor14Info.Size = new System.Drawing.Size(542, 26);
            this.sensor14Info.TabIndex = 18;
            this.sensor14Info.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sensor14Info_MouseClick);
            // 
            // sensor13Info
            // 
            this.sensor13Info.Location = new System.Drawing.Point(30, 541);
            this.sensor13Info.Name = "sensor13Info";
            this.sensor13Info.ReadOnly = true;
            this.sensor13Info.Size = new System.Drawing.Size(542, 26);
            this.sensor13Info.TabIndex = 17;
            this.sensor13Info.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sensor13Info_MouseClick);
            // 
            // sensor12Info
            // 
            this.sensor12Info.Location = new System.Drawing.Point(30, 509);
            this.sensor12Info.Name = "sensor12Info";
            this.sensor12Info.ReadOnly = true;
            this.sensor12Info.Size = new System.Drawing.Size(542, 26);
            this.sensor12Info.TabIndex = 16;
            this.sensor12Info.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sensor12Info_MouseClick);
            // 
            // sensor11Info
            // 
            this.sensor11Info.Location = new System.Drawing.Point(30, 477);
            this.sensor11Info.Name = "sensor11Info";
            this.sensor11Info.ReadOnly = true;
            this.sensor11Info.Size = new System.Drawing.Size(542, 26);
            this.sensor11Info.TabIndex = 15;
            this.sensor11Info.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sensor11Info_MouseClick);
            // 
            // sensor10Info
            // 
            this.sensor10Info.Location = new System.Drawing.Point(30, 445);
            this.sensor10Info.Name = "sensor10Info";
            this.sensor10Info.ReadOnly = true;
            this.sensor10Info.Size = new System.Drawing.Size(542, 26);
            this.sensor10Info.TabIndex = 14;
            this.sensor10Info.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sensor10Info_MouseClick);
            // 
            // sensor9Info
            // 
            this.sensor9Info.Location = new System.Drawing.Point(30, 413);
            this.sensor9Info.Name = "sensor9Info";
            this.sensor9Info.ReadOnly = true;
            this.sensor9Info.Size = new System.Drawing.Size(542, 26);
            this.sensor9Info.TabIndex = 13;
            this.sensor9Info.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sensor9Info_MouseClick);
            // 
            // sensor8Info
            // 
            this.sensor8Info.Location = new System.Drawing.Point(30, 381);
            this.sensor8Info.Name = "sensor8Info";
            this.sensor8Info.ReadOnly = true;
            this.sensor8Info.Size = new System.Drawing.Size(542, 26);
            this.sensor8Info.TabIndex = 12;
            this.sensor8Info.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sensor8Info_MouseClick);
            // 
            // sensor7Info
            // 
            this.sensor7Info.Location = new System.Drawing.Point(30, 349);
            this.sensor7Info.Name = "sensor7Info";
            this.sensor7Info.ReadOnly = true;
            this.sensor7Info.Size = new System.Drawing.Size(542, 26);
            this.sensor7Info.TabIndex = 11;
            this.sensor7Info.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sensor7Info_MouseClick);
            // 
            // sensor6Info
            // 
            this.sensor6Info.Location = new System.Drawing.Point(30, 317);
            this.sensor6Info.Name = "sensor6Info";
            this.sensor6Info.ReadOnly = true;
            this.sensor6Info.Size = new System.Drawing.Size(542, 26);
            this.sensor6Info.TabIndex = 10;
            this.sensor6Info.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sensor6Info_MouseClick);
            // 
            // sensor5Info
            // 
            this.sensor5Info.Location = new System.Drawing.Point(30, 285);
            this.sensor5Info.Name = "sensor5Info";
            this.sensor5Info.ReadOnly = true;
            this.sensor5Info.Size = new System.Drawing.Size(542, 26);
            this.sensor5Info.TabIndex = 9;
            this.sensor5Info.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sensor5Info_MouseClick);
            // 
            // sensor4Info
            // 
            this.sensor4Info.Location = new System.Drawing.Point(30, 253);
            this.sensor4Info.Name = "sensor4Info";
            this.sensor4Info.ReadOnly = true;
            this.sensor4Info.Size = new System.Drawing.Size(542, 26);
            this.sensor4Info.TabIndex = 8;
            this.sensor4Info.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sensor4Info_MouseClick);
            // 
            // sensor3Info
            // 
            this.sensor3Info.Location = new System.Drawing.Point(30, 221);
            this.sensor3Info.Name = "sensor3Info";
            this.sensor3Info.ReadOnly = true;
            this.sensor3Info.Size = new System.Drawing.Size(542, 26);
            this.sensor3Info.TabIndex = 7;
            this.sensor3Info.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sensor3Info_MouseClick);
            // 
            // sensor2Info
            // 
            this.sensor2Info.Location = new System.Drawing.Point(30, 189);
            this.sensor2Info.Name = "sensor2Info";
            this.sensor2Info.ReadOnly = true;
            this.sensor2Info.Size = new System.Drawing.Size(542, 26);
            this.sensor2Info.TabIndex = 6;
            this.sensor2Info.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sensor2Info_MouseClick);
            // 
            // sensor1Info
            // 
            this.sensor1Info.Location = new System.Drawing.Point(30, 157);
            this.sensor1Info.Name = "sensor1Info";
            this.sensor1Info.ReadOnly = true;
            this.sensor1Info.Size = new System.Drawing.Size(542, 26);
            this.sensor1Info.TabIndex = 5;
            this.sensor1Info.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sensor1Info_MouseClick);
            // 
            // Advanced
            // 
            this.Advanced.Controls.Add(this.dataGridView2);
            this.Advanced.Controls.Add(this.SensorGridView1);
            this.Advanced.Controls.Add(this.Flag1Lbl);
            this.Advanced.Controls.Add(this.Flag2Lbl);
            this.Advanced.Controls.Add(this.ClearButton250);
            this.Advanced.Controls.Add(this.diagnosticTextBox);
            this.Advanced.Location = new System.Drawing.Point(4, 32);
            this.Advanced.Name = "Advanced";
            this.Advanced.Size = new System.Drawing.Size(1204, 655);
            this.Advanced.TabIndex = 4;
            this.Advanced.Text = "Advanced";
            this.Advanced.UseVisualStyleBackColor = true;
            // 
            // dataGridView2
            // 
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Location = new System.Drawing.Point(767, 157);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(240, 150);
            this.dataGridView2.TabIndex = 135;
            // 
            // SensorGridView1
            // 
            this.SensorGridView1.AutoGenerateColumns = false;
            this.SensorGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SensorGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.slotDataGridViewTextBoxColumn,
            this.positionDataGridViewTextBoxColumn,
            this.serialDataGridViewTextBoxColumn,
            this.refPressDataGridViewTextBoxColumn,
            this.axleDataGridViewTextBoxColumn,
            this.currentPressureDataGridViewTextBoxColumn,
            this.rFDataGridViewTextBoxColumn,
            this.timeDataGridViewTextBoxColumn});
            this.SensorGridView1.DataSource = this.sensorBindingSource;
            this.SensorGridView1.Location = new System.Drawing.Point(3, 355);
            this.SensorGridView1.Name = "SensorGridView1";
            this.SensorGridView1.Size = new System.Drawing.Size(847, 150);
            this.SensorGridView1.TabIndex = 134;
            // 
            // slotDataGridViewTextBoxColumn
            // 
            this.slotDataGridViewTextBoxColumn.DataPropertyName = "Slot";
            this.slotDataGridViewTextBoxColumn.HeaderText = "Slot";
            this.slotDataGridViewTextBoxColumn.Name = "slotDataGridViewTextBoxColumn";
            // 
            // positionDataGridViewTextBoxColumn
            // 
            this.positionDataGridViewTextBoxColumn.DataPropertyName = "Position";
            this.positionDataGridViewTextBoxColumn.HeaderText = "Position";
            this.positionDataGridViewTextBoxColumn.Name = "positionDataGridViewTextBoxColumn";
            // 
            // serialDataGridViewTextBoxColumn
            // 
            this.serialDataGridViewTextBoxColumn.DataPropertyName = "Serial";
            this.serialDataGridViewTextBoxColumn.HeaderText = "Serial";
            this.serialDataGridViewTextBoxColumn.Name = "serialDataGridViewTextBoxColumn";
            // 
            // refPressDataGridViewTextBoxColumn
            // 
            this.refPressDataGridViewTextBoxColumn.DataPropertyName = "RefPress";
            this.refPressDataGridViewTextBoxColumn.HeaderText = "RefPress";
            this.refPressDataGridViewTextBoxColumn.Name = "refPressDataGridViewTextBoxColumn";
            // 
            // axleDataGridViewTextBoxColumn
            // 
            this.axleDataGridViewTextBoxColumn.DataPropertyName = "Axle";
            this.axleDataGridViewTextBoxColumn.HeaderText = "Axle";
            this.axleDataGridViewTextBoxColumn.Name = "axleDataGridViewTextBoxColumn";
            // 
            // currentPressureDataGridViewTextBoxColumn
            // 
            this.currentPressureDataGridViewTextBoxColumn.DataPropertyName = "CurrentPressure";
            this.currentPressureDataGridViewTextBoxColumn.HeaderText = "CurrentPressure";
            this.currentPressureDataGridViewTextBoxColumn.Name = "currentPressureDataGridViewTextBoxColumn";
            // 
            // rFDataGridViewTextBoxColumn
            // 
            this.rFDataGridViewTextBoxColumn.DataPropertyName = "RF";
            this.rFDataGridViewTextBoxColumn.HeaderText = "RF";
            this.rFDataGridViewTextBoxColumn.Name = "rFDataGridViewTextBoxColumn";
            // 
            // timeDataGridViewTextBoxColumn
            // 
            this.timeDataGridViewTextBoxColumn.DataPropertyName = "Time";
            this.timeDataGridViewTextBoxColumn.HeaderText = "Time";
            this.timeDataGridViewTextBoxColumn.Name = "timeDataGridViewTextBoxColumn";
            // 
            // sensorBindingSource
            // 
            this.sensorBindingSource.DataSource = typeof(PLC_Programmer.Form1.Sensor);
            // 
            // Flag1Lbl
            // 
            this.Flag1Lbl.AutoSize = true;
            this.Flag1Lbl.Location = new System.Drawing.Point(624, 35);
            this.Flag1Lbl.Name = "Flag1Lbl";
            this.Flag1Lbl.Size = new System.Drawing.Size(86, 20);
            this.Flag1Lbl.TabIndex = 133;
            this.Flag1Lbl.Text = "Get Config";
            // 
            // Flag2Lbl
            // 
            this.Flag2Lbl.AutoSize = true;
            this.Flag2Lbl.Location = new System.Drawing.Point(624, 71);
            this.Flag2Lbl.Name = "Flag2Lbl";
            this.Flag2Lbl.Size = new System.Drawing.Size(86, 20);
            this.Flag2Lbl.TabIndex = 132;
            this.Flag2Lbl.Text = "Get Config";
            // 
            // ClearButton250
            // 
            this.ClearButton250.Location = new System.Drawing.Point(3, 270);
            this.ClearButton250.Name = "ClearButton250";
            this.ClearButton250.Size = new System.Drawing.Size(272, 39);
            this.ClearButton250.TabIndex = 123;
            this.ClearButton250.Text = "Factory Reset";
            this.ClearButton250.UseVisualStyleBackColor = true;
            this.ClearButton250.Click += new System.EventHandler(this.ClearButton250_Click);
            // 
            // diagnosticTextBox
            // 
            this.diagnosticTextBox.Font = new System.Drawing.Font("Lucida Console", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.diagnosticTextBox.Location = new System.Drawing.Point(3, 3);
            this.diagnosticTextBox.MaxLength = 10000;
            this.diagnosticTextBox.Multiline = true;
            this.diagnosticTextBox.Name = "diagnosticTextBox";
            this.diagnosticTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.diagnosticTextBox.Size = new System.Drawing.Size(615, 261);
            this.diagnosticTextBox.TabIndex = 1;
            // 
            // ComPortBox
            // 
            this.ComPortBox.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComPortBox.FormattingEnabled = true;
            this.ComPortBox.ItemHeight = 16;
            this.ComPortBox.Location = new System.Drawing.Point(5, 68);
            this.ComPortBox.Name = "ComPortBox";
            this.ComPortBox.Size = new System.Drawing.Size(115, 52);
            this.ComPortBox.TabIndex = 1;
            // 
            // OpenPort
            // 
            this.OpenPort.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OpenPort.Location = new System.Drawing.Point(5, 130);
            this.OpenPort.Name = "OpenPort";
            this.OpenPort.Size = new System.Drawing.Size(115, 28);
            this.OpenPort.TabIndex = 2;
            this.OpenPort.Text = "Open Port";
            this.OpenPort.UseVisualStyleBackColor = true;
            this.OpenPort.Click += new System.EventHandler(this.OpenPort_Click);
            // 
            // RefreshPorts
            // 
            this.RefreshPorts.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RefreshPorts.Location = new System.Drawing.Point(5, 164);
            this.RefreshPorts.Name = "RefreshPorts";
            this.RefreshPorts.Size = new System.Drawing.Size(115, 27);
            this.RefreshPorts.TabIndex = 3;
            this.RefreshPorts.Text = "Refresh";
            this.RefreshPorts.UseVisualStyleBackColor = true;
            this.RefreshPorts.Click += new System.EventHandler(this.RefreshPorts_Click);
            // 
            // UnitBox
            // 
            this.UnitBox.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UnitBox.FormattingEnabled = true;
            this.UnitBox.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.UnitBox.Location = new System.Drawing.Point(5, 266);
            this.UnitBox.Name = "UnitBox";
            this.UnitBox.Size = new System.Drawing.Size(115, 24);
            this.UnitBox.TabIndex = 4;
            this.UnitBox.Text = "Select Unit";
            this.UnitBox.SelectedIndexChanged += new System.EventHandler(this.UnitBox_SelectedIndexChanged);
            // 
            // UnitBtn
            // 
            this.UnitBtn.Enabled = false;
            this.UnitBtn.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UnitBtn.Location = new System.Drawing.Point(5, 293);
            this.UnitBtn.Name = "UnitBtn";
            this.UnitBtn.Size = new System.Drawing.Size(115, 85);
            this.UnitBtn.TabIndex = 5;
            this.UnitBtn.Text = "Activate/\r\nBackup";
            this.UnitBtn.UseVisualStyleBackColor = true;
            this.UnitBtn.Click += new System.EventHandler(this.UnitBtn_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // AutoRefreshBtn
            // 
            this.AutoRefreshBtn.Enabled = false;
            this.AutoRefreshBtn.Location = new System.Drawing.Point(5, 638);
            this.AutoRefreshBtn.Name = "AutoRefreshBtn";
            this.AutoRefreshBtn.Size = new System.Drawing.Size(115, 23);
            this.AutoRefreshBtn.TabIndex = 6;
            this.AutoRefreshBtn.Text = "Auto Refresh";
            this.AutoRefreshBtn.UseVisualStyleBackColor = true;
            this.AutoRefreshBtn.Click += new System.EventHandler(this.AutoRefreshBtn_Click);
            // 
            // RefreshInterval
            // 
            this.RefreshInterval.Location = new System.Drawing.Point(90, 667);
            this.RefreshInterval.Name = "RefreshInterval";
            this.RefreshInterval.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RefreshInterval.Size = new System.Drawing.Size(30, 20);
            this.RefreshInterval.TabIndex = 7;
            this.RefreshInterval.Text = "10";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 670);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Interval (s):";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabControl1);
            this.panel2.Location = new System.Drawing.Point(126, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1223, 699);
            this.panel2.TabIndex = 9;
            // 
            // SaveConfigButton
            // 
            this.SaveConfigButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveConfigButton.Location = new System.Drawing.Point(5, 474);
            this.SaveConfigButton.Name = "SaveConfigButton";
            this.SaveConfigButton.Size = new System.Drawing.Size(115, 41);
            this.SaveConfigButton.TabIndex = 10;
            this.SaveConfigButton.Text = "Save Config";
            this.SaveConfigButton.UseVisualStyleBackColor = true;
            this.SaveConfigButton.Click += new System.EventHandler(this.SaveConfigButton_Click);
            // 
            // SavedConfigs
            // 
            this.SavedConfigs.FormattingEnabled = true;
            this.SavedConfigs.Location = new System.Drawing.Point(5, 400);
            this.SavedConfigs.Name = "SavedConfigs";
            this.SavedConfigs.Size = new System.Drawing.Size(115, 21);
            this.SavedConfigs.TabIndex = 11;
            this.SavedConfigs.Text = "Saved Configs";
            // 
            // LoadConfigButton
            // 
            this.LoadConfigButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadConfigButton.Location = new System.Drawing.Point(5, 427);
            this.LoadConfigButton.Name = "LoadConfigButton";
            this.LoadConfigButton.Size = new System.Drawing.Size(115, 41);
            this.LoadConfigButton.TabIndex = 12;
            this.LoadConfigButton.Text = "Load Config";
            this.LoadConfigButton.UseVisualStyleBackColor = true;
            this.LoadConfigButton.Click += new System.EventHandler(this.LoadConfigButton_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1357, 724);
            this.Controls.Add(this.LoadConfigButton);
            this.Controls.Add(this.SavedConfigs);
            this.Controls.Add(this.SaveConfigButton);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.RefreshInterval);
            this.Controls.Add(this.AutoRefreshBtn);
            this.Controls.Add(this.UnitBtn);
            this.Controls.Add(this.UnitBox);
            this.Controls.Add(this.RefreshPorts);
            this.Controls.Add(this.OpenPort);
            this.Controls.Add(this.ComPortBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "FlexIO Programmer v4.1";
            this.tabControl1.ResumeLayout(false);
            this.TractorTab.ResumeLayout(false);
            this.TractorTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.baudRatePanel.ResumeLayout(false);
            this.baudRatePanel.PerformLayout();
            this.Advanced.ResumeLayout(false);
            this.Advanced.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SensorGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensorBindingSource)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage TractorTab;
        private System.Windows.Forms.ListBox ComPortBox;
        private System.Windows.Forms.Button OpenPort;
        private System.Windows.Forms.Button RefreshPorts;
        private System.Windows.Forms.TabPage Advanced;
        public System.Windows.Forms.TextBox diagnosticTextBox;
        private System.Windows.Forms.TextBox sensor1Info;
        private System.Windows.Forms.TextBox sensor2Info;
        private System.Windows.Forms.TextBox sensor0Info;
        private System.Windows.Forms.TextBox sensor15Info;
        private System.Windows.Forms.TextBox sensor14Info;
        private System.Windows.Forms.TextBox sensor13Info;
        private System.Windows.Forms.TextBox sensor12Info;
        private System.Windows.Forms.TextBox sensor11Info;
        private System.Windows.Forms.TextBox sensor10Info;
        private System.Windows.Forms.TextBox sensor9Info;
        private System.Windows.Forms.TextBox sensor8Info;
        private System.Windows.Forms.TextBox sensor7Info;
        private System.Windows.Forms.TextBox sensor6Info;
        private System.Windows.Forms.TextBox sensor5Info;
        private System.Windows.Forms.TextBox sensor4Info;
        private System.Windows.Forms.TextBox sensor3Info;
        private System.Windows.Forms.Button AddSensorBtn;
        private System.Windows.Forms.TextBox addSensorRefPress;
        private System.Windows.Forms.TextBox addSensorSn;
        private System.Windows.Forms.TextBox addSensorPos;
        private System.Windows.Forms.TextBox addSensorSlot;
        private System.Windows.Forms.Button TractorUpdateRefPress;
        private System.Windows.Forms.TextBox TractorAxleRefPress;
        private System.Windows.Forms.RadioButton TractorMinAxle;
        private System.Windows.Forms.RadioButton TractorAxleOnly;
        private System.Windows.Forms.TextBox TractorAxleNum;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox TractorHigh;
        private System.Windows.Forms.TextBox TractorLow;
        private System.Windows.Forms.TextBox TractorTime;
        private System.Windows.Forms.Button TractorUpdateSettings;
        private System.Windows.Forms.Button TractorGetSettings;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox TractorSlightLow;
        private System.Windows.Forms.Panel baudRatePanel;
        private System.Windows.Forms.RadioButton Five00BaudBtn;
        private System.Windows.Forms.RadioButton Two50BaudBtn;
        private System.Windows.Forms.Button ClearButton250;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton Thirty2TireBtn;
        private System.Windows.Forms.RadioButton SixteenTireBtn;
        private System.Windows.Forms.Label SerialLbl;
        private System.Windows.Forms.ComboBox UnitBox;
        private System.Windows.Forms.Button UnitBtn;
        private System.Windows.Forms.TextBox HeaderBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TempBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label AmbRFLbl;
        private System.Windows.Forms.Label Flag1Lbl;
        private System.Windows.Forms.Label Flag2Lbl;
        private System.Windows.Forms.Button DeleteSensorBtn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label VersionLbl;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button AutoRefreshBtn;
        private System.Windows.Forms.TextBox RefreshInterval;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox AlarmTimerTxt;
        private System.Windows.Forms.TextBox DataTimerTxt;
        private System.Windows.Forms.TextBox CrossAxleBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox LayoutBox;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button SetPositions;
        private System.Windows.Forms.TextBox PercentDeltaBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox TimeDeltaBox;
        private System.Windows.Forms.DataGridView SensorGridView1;
        private System.Windows.Forms.BindingSource sensorBindingSource;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DataGridViewTextBoxColumn slotDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn positionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn serialDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn refPressDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn axleDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn currentPressureDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rFDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn timeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Button LoadDefaults;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button SaveConfigButton;
        private System.Windows.Forms.ComboBox SavedConfigs;
        private System.Windows.Forms.Button LoadConfigButton;
    }
}
