using System.Drawing;
using System.Windows.Forms;

namespace BravaTro
{
	partial class Main_Form
	{
		private void InitializeComponent()
		{
			this.ADF4001 = new RadioButton();
			this.ADF4002 = new RadioButton();
			this.ADF4106 = new RadioButton();
			this.ADF4107 = new RadioButton();
			this.ADF4108 = new RadioButton();
			this.ADF41020 = new RadioButton();
			this.ADF4110 = new RadioButton();
			this.ADF4111 = new RadioButton();
			this.ADF4112 = new RadioButton();
			this.ADF4113 = new RadioButton();
			this.ADF4113HV = new RadioButton();
			this.ADF4116 = new RadioButton();
			this.ADF4117 = new RadioButton();
			this.ADF4118 = new RadioButton();
			this.PartGroupBox = new GroupBox();
			this.label1 = new Label();
			this.RefFreqBox = new TextBox();
			this.label2 = new Label();
			this.PFDFreqBox = new TextBox();
			this.label3 = new Label();
			this.RFOutFreqBox = new TextBox();
			this.label4 = new Label();
			this.NNumericBox = new NumericUpDown();
			this.label5 = new Label();
			this.ABPWBox = new ComboBox();
			this.label6 = new Label();
			this.LockDetectPrecisionBox = new ComboBox();
			this.label7 = new Label();
			this.ChargePumpGainBox = new ComboBox();
			this.label8 = new Label();
			this.CounterResetBox = new ComboBox();
			this.label9 = new Label();
			this.PowerDownBox = new ComboBox();
			this.label10 = new Label();
			this.MuxoutBox = new ComboBox();
			this.label11 = new Label();
			this.PhaseDetectorPolarityBox = new ComboBox();
			this.label12 = new Label();
			this.ChargePump3StateBox = new ComboBox();
			this.label13 = new Label();
			this.FastLockBox = new ComboBox();
			this.label14 = new Label();
			this.TimeoutBox = new ComboBox();
			this.label15 = new Label();
			this.ChargePumpSetting1Box = new ComboBox();
			this.label16 = new Label();
			this.ChargePumpSetting2Box = new ComboBox();
			this.label17 = new Label();
			this.PrescalerBox = new ComboBox();
			this.label18 = new Label();
			this.SyncBox = new ComboBox();
			this.label19 = new Label();
			this.DelayBox = new ComboBox();
			this.label20 = new Label();
			this.RcounterHexBox = new TextBox();
			this.WriteRCounterHexButton = new Button();
			this.label21 = new Label();
			this.NcounterHexBox = new TextBox();
			this.WriteNCounterHexButton = new Button();
			this.label22 = new Label();
			this.FunctionHexBox = new TextBox();
			this.WriteFunctionHexButton = new Button();
			this.TestFillButton = new Button();
			this.label23 = new Label();
			this.SweepStartBox = new TextBox();
			this.label24 = new Label();
			this.SweepStopBox = new TextBox();
			this.label25 = new Label();
			this.SweepSpacingBox = new TextBox();
			this.label26 = new Label();
			this.SweepDelayBox = new TextBox();
			this.SweepStartButton = new Button();
			this.SweepStopButton = new Button();
			this.SweepProgress = new ProgressBar();
			this.SweepPercentage = new Label();
			this.label27 = new Label();
			this.SweepCurrent = new TextBox();
			this.time_remaining = new Label();
			this.HopMHzRadio = new RadioButton();
			this.HopNRadio = new RadioButton();
			this.HoppingMHzPanel = new Panel();
			this.label28 = new Label();
			this.HopFABox = new TextBox();
			this.label29 = new Label();
			this.HopFBBox = new TextBox();
			this.label30 = new Label();
			this.FreqANBox = new NumericUpDown();
			this.label31 = new Label();
			this.FreqBNBox = new NumericUpDown();
			this.label32 = new Label();
			this.HopDelayBox = new TextBox();
			this.HopStartButton = new Button();
			this.HopStopButton = new Button();
			this.label33 = new Label();
			this.HopCurrent = new TextBox();
			this.HopGroupBox = new GroupBox();
			this.MainTab = new TabPage();
			this.RegistersTab = new TabPage();
			this.SweepHopTab = new TabPage();
			this.MainTabs = new TabControl();
			this.label34 = new Label();
			this.RCounterLatchBox = new TextBox();
			this.WriteRCounterLatchButton = new Button();
			this.label35 = new Label();
			this.NCounterLatchBox = new TextBox();
			this.WriteNCounterLatchButton = new Button();
			this.label36 = new Label();
			this.FunctionLatchBox = new TextBox();
			this.WriteFunctionLatchButton = new Button();
			this.WriteAllButton = new Button();
			this.StatusStrip = new StatusStrip();
			this.StatusBarLabel = new ToolStripStatusLabel();
			this.SuspendLayout();
			this.ADF4001.Location = new Point(8, 18);
			this.ADF4001.Name = "ADF4001";
			this.ADF4001.Text = "ADF4001";
			this.ADF4001.CheckedChanged += new System.EventHandler(this.MainControl_Changed);

			this.ADF4002.Location = new Point(116, 18);
			this.ADF4002.Name = "ADF4002";
			this.ADF4002.Text = "ADF4002";
			this.ADF4002.CheckedChanged += new System.EventHandler(this.MainControl_Changed);

			this.ADF4106.Checked = true;
			this.ADF4106.Location = new Point(8, 43);
			this.ADF4106.Name = "ADF4106";
			this.ADF4106.Text = "ADF4106";
			this.ADF4106.CheckedChanged += new System.EventHandler(this.MainControl_Changed);

			this.ADF4107.Location = new Point(116, 43);
			this.ADF4107.Name = "ADF4107";
			this.ADF4107.Text = "ADF4107";
			this.ADF4107.CheckedChanged += new System.EventHandler(this.MainControl_Changed);

			this.ADF4108.Location = new Point(8, 68);
			this.ADF4108.Name = "ADF4108";
			this.ADF4108.Text = "ADF4108";
			this.ADF4108.CheckedChanged += new System.EventHandler(this.MainControl_Changed);

			this.ADF41020.Location = new Point(116, 68);
			this.ADF41020.Name = "ADF41020";
			this.ADF41020.Text = "ADF41020";
			this.ADF41020.CheckedChanged += new System.EventHandler(this.MainControl_Changed);

			this.ADF4110.Location = new Point(8, 93);
			this.ADF4110.Name = "ADF4110";
			this.ADF4110.Text = "ADF4110";
			this.ADF4110.CheckedChanged += new System.EventHandler(this.MainControl_Changed);

			this.ADF4111.Location = new Point(116, 93);
			this.ADF4111.Name = "ADF4111";
			this.ADF4111.Text = "ADF4111";
			this.ADF4111.CheckedChanged += new System.EventHandler(this.MainControl_Changed);

			this.ADF4112.Location = new Point(8, 118);
			this.ADF4112.Name = "ADF4112";
			this.ADF4112.Text = "ADF4112";
			this.ADF4112.CheckedChanged += new System.EventHandler(this.MainControl_Changed);

			this.ADF4113.Location = new Point(116, 118);
			this.ADF4113.Name = "ADF4113";
			this.ADF4113.Text = "ADF4113";
			this.ADF4113.CheckedChanged += new System.EventHandler(this.MainControl_Changed);

			this.ADF4113HV.Location = new Point(8, 143);
			this.ADF4113HV.Name = "ADF4113HV";
			this.ADF4113HV.Text = "ADF4113HV";
			this.ADF4113HV.CheckedChanged += new System.EventHandler(this.MainControl_Changed);

			this.ADF4116.Location = new Point(116, 143);
			this.ADF4116.Name = "ADF4116";
			this.ADF4116.Text = "ADF4116";
			this.ADF4116.CheckedChanged += new System.EventHandler(this.MainControl_Changed);

			this.ADF4117.Location = new Point(8, 168);
			this.ADF4117.Name = "ADF4117";
			this.ADF4117.Text = "ADF4117";
			this.ADF4117.CheckedChanged += new System.EventHandler(this.MainControl_Changed);

			this.ADF4118.Location = new Point(116, 168);
			this.ADF4118.Name = "ADF4118";
			this.ADF4118.Text = "ADF4118";
			this.ADF4118.CheckedChanged += new System.EventHandler(this.MainControl_Changed);

			this.PartGroupBox.Location = new Point(8, 8);
			this.PartGroupBox.Name = "PartGroupBox";
			this.PartGroupBox.Size = new Size(224, 200);
			this.PartGroupBox.Text = "Part";

			this.PartGroupBox.Controls.AddRange(new Control[] {this.ADF4001, this.ADF4002, this.ADF4106, this.ADF4107, this.ADF4108, this.ADF41020, this.ADF4110, this.ADF4111, this.ADF4112, this.ADF4113, this.ADF4113HV, this.ADF4116, this.ADF4117, this.ADF4118});

			this.label1.AutoSize = true;
			this.label1.Location = new Point(8, 221);
			this.label1.Text = "Reference (MHz)";

			this.RefFreqBox.Location = new Point(120, 218);
			this.RefFreqBox.Name = "RefFreqBox";
			this.RefFreqBox.Text = "10";
			this.RefFreqBox.Leave += new System.EventHandler(this.MainControl_Changed);

			this.label2.AutoSize = true;
			this.label2.Location = new Point(8, 247);
			this.label2.Text = "PFD (kHz)";

			this.PFDFreqBox.Location = new Point(120, 244);
			this.PFDFreqBox.Name = "PFDFreqBox";
			this.PFDFreqBox.Text = "200";
			this.PFDFreqBox.Leave += new System.EventHandler(this.MainControl_Changed);

			this.label3.AutoSize = true;
			this.label3.Location = new Point(8, 273);
			this.label3.Text = "RF out (MHz)";

			this.RFOutFreqBox.Location = new Point(120, 270);
			this.RFOutFreqBox.Name = "RFOutFreqBox";
			this.RFOutFreqBox.Text = "900";
			this.RFOutFreqBox.Leave += new System.EventHandler(this.MainControl_Changed);

			this.label4.AutoSize = true;
			this.label4.Location = new Point(8, 299);
			this.label4.Text = "N";

			this.NNumericBox.Location = new Point(120, 296);
			this.NNumericBox.Maximum = 2097151;
			this.NNumericBox.Name = "NNumericBox";
			this.NNumericBox.ValueChanged += new System.EventHandler(this.NNumericBox_ValueChanged);

			this.label5.AutoSize = true;
			this.label5.Location = new Point(250, 11);
			this.label5.Text = "Anti-backlash pulse";

			this.ABPWBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ABPWBox.Items.AddRange(new object[] {"0", "1", "2", "3"});
			this.ABPWBox.Location = new Point(420, 8);
			this.ABPWBox.SelectedIndex = 0;
			this.ABPWBox.Name = "ABPWBox";
			this.ABPWBox.SelectionChangeCommitted += new System.EventHandler(this.MainControl_Changed);

			this.label6.AutoSize = true;
			this.label6.Location = new Point(250, 36);
			this.label6.Text = "Lock detect precision";

			this.LockDetectPrecisionBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.LockDetectPrecisionBox.Items.AddRange(new object[] {"3 cycles", "5 cycles"});
			this.LockDetectPrecisionBox.Location = new Point(420, 33);
			this.LockDetectPrecisionBox.SelectedIndex = 0;
			this.LockDetectPrecisionBox.Name = "LockDetectPrecisionBox";
			this.LockDetectPrecisionBox.SelectionChangeCommitted += new System.EventHandler(this.MainControl_Changed);

			this.label7.AutoSize = true;
			this.label7.Location = new Point(250, 61);
			this.label7.Text = "Charge pump gain";

			this.ChargePumpGainBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ChargePumpGainBox.Items.AddRange(new object[] {"Setting 1", "Setting 2"});
			this.ChargePumpGainBox.Location = new Point(420, 58);
			this.ChargePumpGainBox.SelectedIndex = 0;
			this.ChargePumpGainBox.Name = "ChargePumpGainBox";
			this.ChargePumpGainBox.SelectionChangeCommitted += new System.EventHandler(this.MainControl_Changed);

			this.label8.AutoSize = true;
			this.label8.Location = new Point(250, 86);
			this.label8.Text = "Counter reset";

			this.CounterResetBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CounterResetBox.Items.AddRange(new object[] {"Normal", "Reset"});
			this.CounterResetBox.Location = new Point(420, 83);
			this.CounterResetBox.SelectedIndex = 0;
			this.CounterResetBox.Name = "CounterResetBox";
			this.CounterResetBox.SelectionChangeCommitted += new System.EventHandler(this.MainControl_Changed);

			this.label9.AutoSize = true;
			this.label9.Location = new Point(250, 111);
			this.label9.Text = "Power down";

			this.PowerDownBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.PowerDownBox.Items.AddRange(new object[] {"Normal", "Async power-down", "Sync power-down"});
			this.PowerDownBox.Location = new Point(420, 108);
			this.PowerDownBox.SelectedIndex = 0;
			this.PowerDownBox.Name = "PowerDownBox";
			this.PowerDownBox.SelectionChangeCommitted += new System.EventHandler(this.MainControl_Changed);

			this.label10.AutoSize = true;
			this.label10.Location = new Point(250, 136);
			this.label10.Text = "Muxout";

			this.MuxoutBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.MuxoutBox.Items.AddRange(new object[] {"Three-state", "Digital lock detect", "N divider", "DVdd", "R divider", "Analog lock detect", "Serial data", "DGND"});
			this.MuxoutBox.Location = new Point(420, 133);
			this.MuxoutBox.SelectedIndex = 0;
			this.MuxoutBox.Name = "MuxoutBox";
			this.MuxoutBox.SelectionChangeCommitted += new System.EventHandler(this.MainControl_Changed);

			this.label11.AutoSize = true;
			this.label11.Location = new Point(250, 161);
			this.label11.Text = "Phase detector polarity";

			this.PhaseDetectorPolarityBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.PhaseDetectorPolarityBox.Items.AddRange(new object[] {"Negative", "Positive"});
			this.PhaseDetectorPolarityBox.Location = new Point(420, 158);
			this.PhaseDetectorPolarityBox.SelectedIndex = 0;
			this.PhaseDetectorPolarityBox.Name = "PhaseDetectorPolarityBox";
			this.PhaseDetectorPolarityBox.SelectionChangeCommitted += new System.EventHandler(this.MainControl_Changed);

			this.label12.AutoSize = true;
			this.label12.Location = new Point(250, 186);
			this.label12.Text = "Charge pump output";

			this.ChargePump3StateBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ChargePump3StateBox.Items.AddRange(new object[] {"Normal", "Three-state"});
			this.ChargePump3StateBox.Location = new Point(420, 183);
			this.ChargePump3StateBox.SelectedIndex = 0;
			this.ChargePump3StateBox.Name = "ChargePump3StateBox";
			this.ChargePump3StateBox.SelectionChangeCommitted += new System.EventHandler(this.MainControl_Changed);

			this.label13.AutoSize = true;
			this.label13.Location = new Point(250, 211);
			this.label13.Text = "Fast lock";

			this.FastLockBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.FastLockBox.Items.AddRange(new object[] {"Disabled", "Mode 1", "Mode 2"});
			this.FastLockBox.Location = new Point(420, 208);
			this.FastLockBox.SelectedIndex = 0;
			this.FastLockBox.Name = "FastLockBox";
			this.FastLockBox.SelectionChangeCommitted += new System.EventHandler(this.MainControl_Changed);

			this.label14.AutoSize = true;
			this.label14.Location = new Point(250, 236);
			this.label14.Text = "Timeout (PFD cycles)";

			this.TimeoutBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.TimeoutBox.Items.AddRange(new object[] {"3", "7", "11", "15", "19", "23", "27", "31", "35", "39", "43", "47", "51", "55", "59", "63"});
			this.TimeoutBox.Location = new Point(420, 233);
			this.TimeoutBox.SelectedIndex = 0;
			this.TimeoutBox.Name = "TimeoutBox";
			this.TimeoutBox.SelectionChangeCommitted += new System.EventHandler(this.MainControl_Changed);

			this.label15.AutoSize = true;
			this.label15.Location = new Point(250, 261);
			this.label15.Text = "Charge pump setting 1";

			this.ChargePumpSetting1Box.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ChargePumpSetting1Box.Items.AddRange(new object[] {"0", "1", "2", "3", "4", "5", "6", "7"});
			this.ChargePumpSetting1Box.Location = new Point(420, 258);
			this.ChargePumpSetting1Box.SelectedIndex = 0;
			this.ChargePumpSetting1Box.Name = "ChargePumpSetting1Box";
			this.ChargePumpSetting1Box.SelectionChangeCommitted += new System.EventHandler(this.MainControl_Changed);

			this.label16.AutoSize = true;
			this.label16.Location = new Point(250, 286);
			this.label16.Text = "Charge pump setting 2";

			this.ChargePumpSetting2Box.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ChargePumpSetting2Box.Items.AddRange(new object[] {"0", "1", "2", "3", "4", "5", "6", "7"});
			this.ChargePumpSetting2Box.Location = new Point(420, 283);
			this.ChargePumpSetting2Box.SelectedIndex = 0;
			this.ChargePumpSetting2Box.Name = "ChargePumpSetting2Box";
			this.ChargePumpSetting2Box.SelectionChangeCommitted += new System.EventHandler(this.MainControl_Changed);

			this.label17.AutoSize = true;
			this.label17.Location = new Point(250, 311);
			this.label17.Text = "Prescaler";

			this.PrescalerBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.PrescalerBox.Items.AddRange(new object[] {"8/9", "16/17", "32/33", "64/65"});
			this.PrescalerBox.Location = new Point(420, 308);
			this.PrescalerBox.SelectedIndex = 0;
			this.PrescalerBox.Name = "PrescalerBox";
			this.PrescalerBox.SelectionChangeCommitted += new System.EventHandler(this.MainControl_Changed);

			this.label18.AutoSize = true;
			this.label18.Location = new Point(250, 336);
			this.label18.Text = "Sync";

			this.SyncBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.SyncBox.Items.AddRange(new object[] {"Normal", "Sync"});
			this.SyncBox.Location = new Point(420, 333);
			this.SyncBox.SelectedIndex = 0;
			this.SyncBox.Name = "SyncBox";
			this.SyncBox.SelectionChangeCommitted += new System.EventHandler(this.MainControl_Changed);

			this.label19.AutoSize = true;
			this.label19.Location = new Point(250, 361);
			this.label19.Text = "Delay";

			this.DelayBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.DelayBox.Items.AddRange(new object[] {"Normal", "Delayed"});
			this.DelayBox.Location = new Point(420, 358);
			this.DelayBox.SelectedIndex = 0;
			this.DelayBox.Name = "DelayBox";
			this.DelayBox.SelectionChangeCommitted += new System.EventHandler(this.MainControl_Changed);

			this.label20.AutoSize = true;
			this.label20.Location = new Point(8, 11);
			this.label20.Text = "R counter latch";

			this.RcounterHexBox.Location = new Point(120, 8);
			this.RcounterHexBox.Name = "RcounterHexBox";
			this.RcounterHexBox.Leave += new System.EventHandler(this.RcounterHexBox_Leave);

			this.WriteRCounterHexButton.Location = new Point(230, 7);
			this.WriteRCounterHexButton.Name = "WriteRCounterHexButton";
			this.WriteRCounterHexButton.Text = "Write";
			this.WriteRCounterHexButton.Click += new System.EventHandler(this.WriteRCounterHexButton_Click);

			this.label21.AutoSize = true;
			this.label21.Location = new Point(8, 37);
			this.label21.Text = "N counter latch";

			this.NcounterHexBox.Location = new Point(120, 34);
			this.NcounterHexBox.Name = "NcounterHexBox";
			this.NcounterHexBox.Leave += new System.EventHandler(this.NcounterHexBox_Leave);

			this.WriteNCounterHexButton.Location = new Point(230, 33);
			this.WriteNCounterHexButton.Name = "WriteNCounterHexButton";
			this.WriteNCounterHexButton.Text = "Write";
			this.WriteNCounterHexButton.Click += new System.EventHandler(this.WriteNCounterHexButton_Click);

			this.label22.AutoSize = true;
			this.label22.Location = new Point(8, 63);
			this.label22.Text = "Function latch";

			this.FunctionHexBox.Location = new Point(120, 60);
			this.FunctionHexBox.Name = "FunctionHexBox";
			this.FunctionHexBox.Leave += new System.EventHandler(this.FunctionHexBox_Leave);

			this.WriteFunctionHexButton.Location = new Point(230, 59);
			this.WriteFunctionHexButton.Name = "WriteFunctionHexButton";
			this.WriteFunctionHexButton.Text = "Write";
			this.WriteFunctionHexButton.Click += new System.EventHandler(this.WriteFunctionLatchHex_Click);

			this.TestFillButton.Location = new Point(120, 86);
			this.TestFillButton.Name = "TestFillButton";
			this.TestFillButton.Text = "Decode";
			this.TestFillButton.Click += new System.EventHandler(this.TestFillButton_Click);

			this.label23.AutoSize = true;
			this.label23.Location = new Point(8, 11);
			this.label23.Text = "Start (MHz)";

			this.SweepStartBox.Location = new Point(110, 8);
			this.SweepStartBox.Name = "SweepStartBox";
			this.SweepStartBox.Text = "35";

			this.label24.AutoSize = true;
			this.label24.Location = new Point(8, 37);
			this.label24.Text = "Stop (MHz)";

			this.SweepStopBox.Location = new Point(110, 34);
			this.SweepStopBox.Name = "SweepStopBox";
			this.SweepStopBox.Text = "4400";

			this.label25.AutoSize = true;
			this.label25.Location = new Point(8, 63);
			this.label25.Text = "Spacing (MHz)";

			this.SweepSpacingBox.Location = new Point(110, 60);
			this.SweepSpacingBox.Name = "SweepSpacingBox";
			this.SweepSpacingBox.Text = "1";

			this.label26.AutoSize = true;
			this.label26.Location = new Point(8, 89);
			this.label26.Text = "Delay (ms)";

			this.SweepDelayBox.Location = new Point(110, 86);
			this.SweepDelayBox.Name = "SweepDelayBox";
			this.SweepDelayBox.Text = "500";

			this.SweepStartButton.Location = new Point(8, 112);
			this.SweepStartButton.Name = "SweepStartButton";
			this.SweepStartButton.Text = "Start sweep";
			this.SweepStartButton.Click += new System.EventHandler(this.SweepStartButton_Click);

			this.SweepStopButton.Enabled = false;
			this.SweepStopButton.Location = new Point(90, 112);
			this.SweepStopButton.Name = "SweepStopButton";
			this.SweepStopButton.Text = "Stop";
			this.SweepStopButton.Click += new System.EventHandler(this.SweepStopButton_Click);

			this.SweepProgress.Location = new Point(8, 144);
			this.SweepProgress.Name = "SweepProgress";
			this.SweepProgress.Size = new Size(300, 20);

			this.SweepPercentage.AutoSize = true;
			this.SweepPercentage.Location = new Point(316, 147);
			this.SweepPercentage.Name = "SweepPercentage";
			this.SweepPercentage.Text = "0%";

			this.label27.AutoSize = true;
			this.label27.Location = new Point(8, 175);
			this.label27.Text = "Current (MHz)";

			this.SweepCurrent.Location = new Point(110, 172);
			this.SweepCurrent.Name = "SweepCurrent";
			this.SweepCurrent.ReadOnly = true;

			this.time_remaining.AutoSize = true;
			this.time_remaining.Location = new Point(230, 175);
			this.time_remaining.Name = "time_remaining";
			this.time_remaining.Text = "00:00:00";

			this.HopMHzRadio.Checked = true;
			this.HopMHzRadio.Location = new Point(8, 18);
			this.HopMHzRadio.Name = "HopMHzRadio";
			this.HopMHzRadio.Text = "Frequency (MHz)";
			this.HopMHzRadio.CheckedChanged += new System.EventHandler(this.HopMHzRadio_CheckedChanged);

			this.HopNRadio.Location = new Point(8, 44);
			this.HopNRadio.Name = "HopNRadio";
			this.HopNRadio.Text = "N value";

			this.HoppingMHzPanel.Location = new Point(130, 14);
			this.HoppingMHzPanel.Name = "HoppingMHzPanel";
			this.HoppingMHzPanel.Size = new Size(140, 56);

			this.label28.AutoSize = true;
			this.label28.Location = new Point(0, 5);
			this.label28.Text = "FA";

			this.HopFABox.Location = new Point(30, 2);
			this.HopFABox.Name = "HopFABox";
			this.HopFABox.Text = "1000";
			this.HopFABox.TextChanged += new System.EventHandler(this.HopFABox_TextChanged);

			this.label29.AutoSize = true;
			this.label29.Location = new Point(0, 31);
			this.label29.Text = "FB";

			this.HopFBBox.Location = new Point(30, 28);
			this.HopFBBox.Name = "HopFBBox";
			this.HopFBBox.Text = "2000";
			this.HopFBBox.TextChanged += new System.EventHandler(this.HopFBBox_TextChanged);

			this.HoppingMHzPanel.Controls.AddRange(new Control[] {this.label28, this.HopFABox, this.label29, this.HopFBBox});

			this.label30.AutoSize = true;
			this.label30.Location = new Point(290, 19);
			this.label30.Text = "N A";

			this.FreqANBox.Location = new Point(330, 16);
			this.FreqANBox.Maximum = 2097151;
			this.FreqANBox.Name = "FreqANBox";
			this.FreqANBox.ValueChanged += new System.EventHandler(this.FreqANBox_ValueChanged);
			this.FreqANBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FreqANBox_KeyUp);

			this.label31.AutoSize = true;
			this.label31.Location = new Point(290, 45);
			this.label31.Text = "N B";

			this.FreqBNBox.Location = new Point(330, 42);
			this.FreqBNBox.Maximum = 2097151;
			this.FreqBNBox.Name = "FreqBNBox";
			this.FreqBNBox.ValueChanged += new System.EventHandler(this.FreqBNBox_ValueChanged);
			this.FreqBNBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FreqBNBox_KeyUp);

			this.label32.AutoSize = true;
			this.label32.Location = new Point(8, 85);
			this.label32.Text = "Delay (ms)";

			this.HopDelayBox.Location = new Point(110, 82);
			this.HopDelayBox.Name = "HopDelayBox";
			this.HopDelayBox.Text = "500";

			this.HopStartButton.Location = new Point(8, 110);
			this.HopStartButton.Name = "HopStartButton";
			this.HopStartButton.Text = "Start hop";
			this.HopStartButton.Click += new System.EventHandler(this.HopStartButton_Click);

			this.HopStopButton.Enabled = false;
			this.HopStopButton.Location = new Point(90, 110);
			this.HopStopButton.Name = "HopStopButton";
			this.HopStopButton.Text = "Stop";
			this.HopStopButton.Click += new System.EventHandler(this.HopStopButton_Click);

			this.label33.AutoSize = true;
			this.label33.Location = new Point(8, 143);
			this.label33.Text = "Current (MHz)";

			this.HopCurrent.Location = new Point(110, 140);
			this.HopCurrent.Name = "HopCurrent";
			this.HopCurrent.ReadOnly = true;

			this.HopGroupBox.Location = new Point(8, 205);
			this.HopGroupBox.Name = "HopGroupBox";
			this.HopGroupBox.Size = new Size(600, 175);
			this.HopGroupBox.Text = "Hop";

			this.HopGroupBox.Controls.AddRange(new Control[] {this.HopMHzRadio, this.HopNRadio, this.HoppingMHzPanel, this.label30, this.FreqANBox, this.label31, this.FreqBNBox, this.label32, this.HopDelayBox, this.HopStartButton, this.HopStopButton, this.label33, this.HopCurrent});

			this.MainTab.Name = "MainTab";
			this.MainTab.Text = "Main Controls";

			this.MainTab.Controls.AddRange(new Control[] {this.PartGroupBox, this.label1, this.RefFreqBox, this.label2, this.PFDFreqBox, this.label3, this.RFOutFreqBox, this.label4, this.NNumericBox, this.label5, this.ABPWBox, this.label6, this.LockDetectPrecisionBox, this.label7, this.ChargePumpGainBox, this.label8, this.CounterResetBox, this.label9, this.PowerDownBox, this.label10, this.MuxoutBox, this.label11, this.PhaseDetectorPolarityBox, this.label12, this.ChargePump3StateBox, this.label13, this.FastLockBox, this.label14, this.TimeoutBox, this.label15, this.ChargePumpSetting1Box, this.label16, this.ChargePumpSetting2Box, this.label17, this.PrescalerBox, this.label18, this.SyncBox, this.label19, this.DelayBox});

			this.RegistersTab.Name = "RegistersTab";
			this.RegistersTab.Text = "Registers";
			this.RegistersTab.Enter += new System.EventHandler(this.RegistersTab_Enter);

			this.RegistersTab.Controls.AddRange(new Control[] {this.label20, this.RcounterHexBox, this.WriteRCounterHexButton, this.label21, this.NcounterHexBox, this.WriteNCounterHexButton, this.label22, this.FunctionHexBox, this.WriteFunctionHexButton, this.TestFillButton});

			this.SweepHopTab.Name = "SweepHopTab";
			this.SweepHopTab.Text = "Sweep and Hop";

			this.SweepHopTab.Controls.AddRange(new Control[] {this.label23, this.SweepStartBox, this.label24, this.SweepStopBox, this.label25, this.SweepSpacingBox, this.label26, this.SweepDelayBox, this.SweepStartButton, this.SweepStopButton, this.SweepProgress, this.SweepPercentage, this.label27, this.SweepCurrent, this.time_remaining, this.HopGroupBox});

			this.MainTabs.Location = new Point(8, 8);
			this.MainTabs.Name = "MainTabs";
			this.MainTabs.Size = new Size(624, 420);

			this.MainTabs.Controls.AddRange(new Control[] {this.MainTab, this.RegistersTab, this.SweepHopTab});

			this.label34.AutoSize = true;
			this.label34.Location = new Point(8, 439);
			this.label34.Text = "R counter";

			this.RCounterLatchBox.Location = new Point(90, 436);
			this.RCounterLatchBox.Name = "RCounterLatchBox";
			this.RCounterLatchBox.ReadOnly = true;

			this.WriteRCounterLatchButton.Location = new Point(200, 435);
			this.WriteRCounterLatchButton.Name = "WriteRCounterLatchButton";
			this.WriteRCounterLatchButton.Text = "Write";
			this.WriteRCounterLatchButton.Click += new System.EventHandler(this.WriteRCounterLatchButton_Click);

			this.label35.AutoSize = true;
			this.label35.Location = new Point(8, 465);
			this.label35.Text = "N counter";

			this.NCounterLatchBox.Location = new Point(90, 462);
			this.NCounterLatchBox.Name = "NCounterLatchBox";
			this.NCounterLatchBox.ReadOnly = true;

			this.WriteNCounterLatchButton.Location = new Point(200, 461);
			this.WriteNCounterLatchButton.Name = "WriteNCounterLatchButton";
			this.WriteNCounterLatchButton.Text = "Write";
			this.WriteNCounterLatchButton.Click += new System.EventHandler(this.WriteNCounterLatchButton_Click);

			this.label36.AutoSize = true;
			this.label36.Location = new Point(8, 491);
			this.label36.Text = "Function";

			this.FunctionLatchBox.Location = new Point(90, 488);
			this.FunctionLatchBox.Name = "FunctionLatchBox";
			this.FunctionLatchBox.ReadOnly = true;

			this.WriteFunctionLatchButton.Location = new Point(200, 487);
			this.WriteFunctionLatchButton.Name = "WriteFunctionLatchButton";
			this.WriteFunctionLatchButton.Text = "Write";
			this.WriteFunctionLatchButton.Click += new System.EventHandler(this.WriteFunctionLatchButton_Click);

			this.WriteAllButton.Location = new Point(290, 435);
			this.WriteAllButton.Name = "WriteAllButton";
			this.WriteAllButton.Text = "Write all";
			this.WriteAllButton.Click += new System.EventHandler(this.WriteAllButton_Click);

			this.StatusStrip.Items.AddRange(new ToolStripItem[] {this.StatusBarLabel});

			this.StatusStrip.Name = "StatusStrip";

			this.StatusBarLabel.Name = "StatusBarLabel";

			this.ClientSize = new Size(640, 540);
			this.Name = "Main_Form";
			this.Text = "PLL Synthesizer";

			this.Controls.AddRange(new Control[] {this.MainTabs, this.label34, this.RCounterLatchBox, this.WriteRCounterLatchButton, this.label35, this.NCounterLatchBox, this.WriteNCounterLatchButton, this.label36, this.FunctionLatchBox, this.WriteFunctionLatchButton, this.WriteAllButton, this.StatusStrip});
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private RadioButton ADF4001;
		private RadioButton ADF4002;
		private RadioButton ADF4106;
		private RadioButton ADF4107;
		private RadioButton ADF4108;
		private RadioButton ADF41020;
		private RadioButton ADF4110;
		private RadioButton ADF4111;
		private RadioButton ADF4112;
		private RadioButton ADF4113;
		private RadioButton ADF4113HV;
		private RadioButton ADF4116;
		private RadioButton ADF4117;
		private RadioButton ADF4118;
		private GroupBox PartGroupBox;
		private Label label1;
		private TextBox RefFreqBox;
		private Label label2;
		private TextBox PFDFreqBox;
		private Label label3;
		private TextBox RFOutFreqBox;
		private Label label4;
		private NumericUpDown NNumericBox;
		private Label label5;
		private ComboBox ABPWBox;
		private Label label6;
		private ComboBox LockDetectPrecisionBox;
		private Label label7;
		private ComboBox ChargePumpGainBox;
		private Label label8;
		private ComboBox CounterResetBox;
		private Label label9;
		private ComboBox PowerDownBox;
		private Label label10;
		private ComboBox MuxoutBox;
		private Label label11;
		private ComboBox PhaseDetectorPolarityBox;
		private Label label12;
		private ComboBox ChargePump3StateBox;
		private Label label13;
		private ComboBox FastLockBox;
		private Label label14;
		private ComboBox TimeoutBox;
		private Label label15;
		private ComboBox ChargePumpSetting1Box;
		private Label label16;
		private ComboBox ChargePumpSetting2Box;
		private Label label17;
		private ComboBox PrescalerBox;
		private Label label18;
		private ComboBox SyncBox;
		private Label label19;
		private ComboBox DelayBox;
		private Label label20;
		private TextBox RcounterHexBox;
		private Button WriteRCounterHexButton;
		private Label label21;
		private TextBox NcounterHexBox;
		private Button WriteNCounterHexButton;
		private Label label22;
		private TextBox FunctionHexBox;
		private Button WriteFunctionHexButton;
		private Button TestFillButton;
		private Label label23;
		private TextBox SweepStartBox;
		private Label label24;
		private TextBox SweepStopBox;
		private Label label25;
		private TextBox SweepSpacingBox;
		private Label label26;
		private TextBox SweepDelayBox;
		private Button SweepStartButton;
		private Button SweepStopButton;
		private ProgressBar SweepProgress;
		private Label SweepPercentage;
		private Label label27;
		private TextBox SweepCurrent;
		private Label time_remaining;
		private RadioButton HopMHzRadio;
		private RadioButton HopNRadio;
		private Panel HoppingMHzPanel;
		private Label label28;
		private TextBox HopFABox;
		private Label label29;
		private TextBox HopFBBox;
		private Label label30;
		private NumericUpDown FreqANBox;
		private Label label31;
		private NumericUpDown FreqBNBox;
		private Label label32;
		private TextBox HopDelayBox;
		private Button HopStartButton;
		private Button HopStopButton;
		private Label label33;
		private TextBox HopCurrent;
		private GroupBox HopGroupBox;
		private TabPage MainTab;
		private TabPage RegistersTab;
		private TabPage SweepHopTab;
		private TabControl MainTabs;
		private Label label34;
		private TextBox RCounterLatchBox;
		private Button WriteRCounterLatchButton;
		private Label label35;
		private TextBox NCounterLatchBox;
		private Button WriteNCounterLatchButton;
		private Label label36;
		private TextBox FunctionLatchBox;
		private Button WriteFunctionLatchButton;
		private Button WriteAllButton;
		private StatusStrip StatusStrip;
		private ToolStripStatusLabel StatusBarLabel;
	}
}
