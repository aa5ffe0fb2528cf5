using System;
using System.Windows.Forms;
using CyUSB;

namespace BravaTro
{
	public partial class Main_Form : System.Windows.Forms.Form
	{
		// The three latches: R counter, N counter, function.
		private uint[] Reg = new uint[3];
		// PFD frequency in kHz, as the R counter gives it.
		private double PFDFreq;
		private bool hexReady, SweepActive, HopActive;
		private USBDeviceList USBDevices = new USBDeviceList(CyConst.DEVICES_CYUSB);

		// Vendor request with which the adapter shifts a latch into the part.
		private const byte WriteLatchRequest = 0xDD;

		public Main_Form()
		{
			InitializeComponent();
			BuildRegisters();
			HopFABox_TextChanged(this, EventArgs.Empty);
			HopFBBox_TextChanged(this, EventArgs.Empty);
		}

		[STAThread]
		static void Main()
		{
			Application.Run(new Main_Form());
		}

		// BUILD REGISTERS FROM CONTROLS ==============
		// The inverse of FillMainControlsFromRegisters for the checked part: each field the decode
		// reads goes into the same bits from the same control.
		private void BuildRegisters()
		{
			// ADF4116..4118: fixed prescaler, 5-bit A, B from bit 7, fields shifted in the N and
			// function latches.
			bool Fixed = ADF4116.Checked || ADF4117.Checked || ADF4118.Checked;
			bool HV = ADF4113HV.Checked;
			bool NOnly = ADF4001.Checked || ADF4002.Checked;
			uint PD = (uint)PowerDownBox.SelectedIndex;
			uint FL = (uint)FastLockBox.SelectedIndex;

			double Ref = Convert.ToDouble(RefFreqBox.Text)*1000;
			uint R = (uint)Math.Round(Ref/Convert.ToDouble(PFDFreqBox.Text)) & 0x3FFF;
			PFDFreq = Ref/R;
			uint N = (uint)Math.Round(Convert.ToDouble(RFOutFreqBox.Text)*1000/PFDFreq);
			uint P = ADF4116.Checked ? 8u : Fixed ? 32u : 8u << PrescalerBox.SelectedIndex;
			uint Div = ADF41020.Checked ? N/4 : N;
			uint A = Div % P;
			uint B = (Div / P) & 0x1FFF;

			// 'R'
			Reg[0] = R << 2;
			if(!Fixed)
				Reg[0] |= HV ? ((uint)ABPWBox.SelectedIndex*3 & 3) << 16 : Bits(ABPWBox, 16);
			if(!HV)
				Reg[0] |= Bits(LockDetectPrecisionBox, 20);
			if(ADF4110.Checked || ADF4111.Checked || ADF4112.Checked || ADF4113.Checked)
				Reg[0] |= Bits(SyncBox, 21) | Bits(DelayBox, 22);

			// 'N'
			if(NOnly)
			{
				N &= 0x1FFF;
				Reg[1] = N << 8 | Bits(ChargePumpGainBox, 21);
			}
			else if(Fixed)
			{
				N = B * P + A;
				Reg[1] = A << 2 | B << 7 | Bits(ChargePumpGainBox, 20);
			}
			else
			{
				N = (ADF41020.Checked ? 4u : 1u) * (B * P + A);
				Reg[1] = A << 2 | B << 8 | (HV ? Bits(LockDetectPrecisionBox, 22) : Bits(ChargePumpGainBox, 21));
			}
			Reg[1] |= 1;

			// 'Function': power down and fast lock set their first bit from index 1, both from 2.
			Reg[2] = 2 | Bits(CounterResetBox, 2) | (PD > 0 ? 1u : 0) << 3 | Bits(MuxoutBox, 4)
				| Bits(PhaseDetectorPolarityBox, 7) | Bits(ChargePump3StateBox, 8);
			if(HV)
				Reg[2] |= ((uint)ChargePumpSetting1Box.SelectedIndex*7 & 7) << 15;
			else
				Reg[2] |= (FL > 0 ? 1u : 0) << 9;
			if(Fixed)
				Reg[2] |= (FL > 1 ? 1u : 0) << 11 | Bits(TimeoutBox, 12) | (PD > 1 ? 1u : 0) << 19;
			else if(!HV)
				Reg[2] |= (FL > 1 ? 1u : 0) << 10 | Bits(TimeoutBox, 11) | Bits(ChargePumpSetting1Box, 15)
					| Bits(ChargePumpSetting2Box, 18) | (PD > 1 ? 1u : 0) << 21;
			if(!NOnly && !Fixed)
				Reg[2] |= Bits(PrescalerBox, 22);

			PFDFreqBox.Text = Convert.ToString(PFDFreq);
			RFOutFreqBox.Text = Convert.ToString((PFDFreq/1000)*N);
			RCounterLatchBox.Text = string.Format("{0:X}",Reg[0]);
			NCounterLatchBox.Text = string.Format("{0:X}",Reg[1]);
			FunctionLatchBox.Text = string.Format("{0:X}",Reg[2]);
			NNumericBox.Value = N;
		}

		private uint Bits(ComboBox Box, int Shift)
		{
			return (uint)Box.SelectedIndex << Shift;
		}

		private void MainControl_Changed(object sender, System.EventArgs e)
		{
			BuildRegisters();
		}

		private void NNumericBox_ValueChanged(object sender, System.EventArgs e)
		{
			RFOutFreqBox.Text = Convert.ToString((double)NNumericBox.Value*PFDFreq/1000);
			BuildRegisters();
		}

		private void HopMHzRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			HoppingMHzPanel.Enabled = HopMHzRadio.Checked;
		}

		// WRITE LATCHES ==============================
		private void WriteRCounterLatchButton_Click(object sender, System.EventArgs e)
		{
			WriteLatch(Reg[0]);
		}

		private void WriteNCounterLatchButton_Click(object sender, System.EventArgs e)
		{
			WriteLatch(Reg[1]);
		}

		private void WriteFunctionLatchButton_Click(object sender, System.EventArgs e)
		{
			WriteLatch(Reg[2]);
		}

		private void WriteAllButton_Click(object sender, System.EventArgs e)
		{
			WriteLatch(Reg[2]);
			WriteLatch(Reg[0]);
			WriteLatch(Reg[1]);
		}

		// Sends one 24-bit latch, most significant byte first, to the first adapter.
		private void WriteLatch(uint Latch)
		{
			CyUSBDevice Device = (USBDevices.Count > 0) ? USBDevices[0] as CyUSBDevice : null;
			if(Device == null)
			{
				StatusBarLabel.Text = "No USB adapter connected";
				return;
			}

			byte[] Buffer = {(byte)(Latch>>16), (byte)(Latch>>8), (byte)Latch};
			int Length = Buffer.Length;
			CyControlEndPoint Ctrl = Device.ControlEndPt;
			Ctrl.Target = CyConst.TGT_DEVICE;
			Ctrl.ReqType = CyConst.REQ_VENDOR;
			Ctrl.Direction = CyConst.DIR_TO_DEVICE;
			Ctrl.ReqCode = WriteLatchRequest;
			Ctrl.Value = 0;
			Ctrl.Index = 0;
			if(!Ctrl.XferData(ref Buffer, ref Length))
				StatusBarLabel.Text = "Write to the USB adapter failed";
		}
	}
}
