/*
 * Decodes three hex register words typed on the Registers tab into the main form's controls, using
 * bit layouts that depend on which part box is checked, and then stores the words in Reg and the
 * latch boxes. It also runs two loops on the UI thread: a sweep that steps the output frequency
 * from a start to a stop value, and a hop that alternates between two values. Both loops set the
 * output frequency or N value, call BuildRegisters and trigger the Write buttons. They also poll
 * the SweepActive or HopActive flag, which their Stop handlers clear, and Application.DoEvents
 * between steps lets those clicks run. Each Start handler first clicks the other mode's Stop
 * button. The remaining handlers keep the hop frequency text boxes and the hop N numeric boxes
 * converting into each other through PFDFreq.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using CyUSB;


namespace BravaTro
{
	public partial class Main_Form : System.Windows.Forms.Form
	{
		// FILL CONTROLS FROM REGISTERS ===============
		private void FillMainControlsFromRegisters()
		{
			// Each latch starts at zero and is parsed as base-16. Every checked part box then has
			// its own block, which pulls bit fields out by shift-and-mask, computes the PFD and RF
			// output text, and sets combo indexes straight from the field values. Each combo's
			// item order must therefore match its field's encoding. The blocks are independent
			// ifs, so if more than one part box is checked, the later block's writes win. The
			// parsed words end up in Reg and in the latch boxes.
			int RcounterLatch = 0;
			int NcounterLatch = 0;
			int FunctionLatch = 0;

			// Cleared first so that any message shown afterwards comes only from this call's
			// parsing.
			StatusBarLabel.Text = "";

			// A failed parse leaves that latch at zero and sets a status message. A later failure
			// overwrites the message, so only the last bad box is reported, and decoding still
			// runs on the zeroed value.
			try{RcounterLatch = Convert.ToInt32(RcounterHexBox.Text,16);}
			catch{StatusBarLabel.Text="Error with R counter latch hex input";}

			try{NcounterLatch = Convert.ToInt32(NcounterHexBox.Text,16);}
			catch{StatusBarLabel.Text="Error with N counter latch hex input";}
			
			try{FunctionLatch = Convert.ToInt32(FunctionHexBox.Text,16);}
			catch{StatusBarLabel.Text="Error with Function latch hex input";}

			if(ADF4001.Checked)		// + ADF4001 +
			{
				
				// The R divider is the 14-bit field at bits 2-15. With RefFreqBox at 10 and an R
				// word of 0x29, the field is 0x29>>2 = 10, so the PFD box gets 10*1000/10 = 1000.
				// A zero field is a double divided by zero, which gives infinity or NaN rather
				// than an exception.
				PFDFreqBox.Text = Convert.ToString(((Convert.ToDouble(RefFreqBox.Text)*1000)/((RcounterLatch>>2) & 0x3FFF)));
				// The two-bit field at bits 16-17 is used directly as the index, 0 to 3.
				ABPWBox.SelectedIndex = ((RcounterLatch>>16) & 0x3);
				LockDetectPrecisionBox.SelectedIndex = ((RcounterLatch>>20) & 1);
				
				// Reads back the PFD text just written and divides the factor of 1000 back out. It
				// then multiplies by the 13-bit B field at bits 8-20, with no A counter or
				// prescaler for this part: PFD 1000 and B = 1600 give 1600.
				RFOutFreqBox.Text = Convert.ToString((Convert.ToDouble(PFDFreqBox.Text)/1000)*((NcounterLatch>>8) & 0x1FFF));
				ChargePumpGainBox.SelectedIndex = ((NcounterLatch>>21) & 1);

				CounterResetBox.SelectedIndex = ((FunctionLatch>>2) & 1);
				PowerDownBox.SelectedIndex = ((FunctionLatch>>3) & 1);
				MuxoutBox.SelectedIndex = ((FunctionLatch>>4) & 7);
				PhaseDetectorPolarityBox.SelectedIndex = ((FunctionLatch>>7) & 1);
				ChargePump3StateBox.SelectedIndex = ((FunctionLatch>>8) & 1);
				FastLockBox.SelectedIndex = ((FunctionLatch>>9) & 1);
				// The fast-lock index is the sum of bits 9 and 10, so it is 0, 1 or 2, and both
				// bits set gives 2.
				FastLockBox.SelectedIndex += ((FunctionLatch>>10) & 1);
				// The four-bit timeout field at bits 11-14 gives indexes 0 to 15.
				TimeoutBox.SelectedIndex = ((FunctionLatch>>11) & 0xF);
				ChargePumpSetting1Box.SelectedIndex = ((FunctionLatch>>15) & 7);
				ChargePumpSetting2Box.SelectedIndex = ((FunctionLatch>>18) & 7);
				// The power-down index is bit 3 plus bit 21, so it can reach 2. This addition
				// relies on the plain assignment made earlier in the block.
				PowerDownBox.SelectedIndex += ((FunctionLatch>>21) & 1);
			}

			if(ADF4002.Checked)		// + ADF4002 +
			{
				
				// Decodes exactly like the block above.
				PFDFreqBox.Text = Convert.ToString(((Convert.ToDouble(RefFreqBox.Text)*1000)/((RcounterLatch>>2) & 0x3FFF)));
				ABPWBox.SelectedIndex = ((RcounterLatch>>16) & 0x3);
				LockDetectPrecisionBox.SelectedIndex = ((RcounterLatch>>20) & 1);
				
				RFOutFreqBox.Text = Convert.ToString((Convert.ToDouble(PFDFreqBox.Text)/1000)*((NcounterLatch>>8) & 0x1FFF));
				ChargePumpGainBox.SelectedIndex = ((NcounterLatch>>21) & 1);

				CounterResetBox.SelectedIndex = ((FunctionLatch>>2) & 1);
				PowerDownBox.SelectedIndex = ((FunctionLatch>>3) & 1);
				MuxoutBox.SelectedIndex = ((FunctionLatch>>4) & 7);
				PhaseDetectorPolarityBox.SelectedIndex = ((FunctionLatch>>7) & 1);
				ChargePump3StateBox.SelectedIndex = ((FunctionLatch>>8) & 1);
				FastLockBox.SelectedIndex = ((FunctionLatch>>9) & 1);
				FastLockBox.SelectedIndex += ((FunctionLatch>>10) & 1);
				TimeoutBox.SelectedIndex = ((FunctionLatch>>11) & 0xF);
				ChargePumpSetting1Box.SelectedIndex = ((FunctionLatch>>15) & 7);
				ChargePumpSetting2Box.SelectedIndex = ((FunctionLatch>>18) & 7);
				PowerDownBox.SelectedIndex += ((FunctionLatch>>21) & 1);
			}

			if(ADF4106.Checked)		// + ADF4106 +
			{
				// For the parts from here on, N = B * P + A. A is the 6-bit field at bits 2-7, B
				// is the 13-bit field at bits 8-20, and P comes from the Function latch.
				int BCounterLatch, ACounterLatch, prescaler, NCounter;
				
				PFDFreqBox.Text = Convert.ToString(((Convert.ToDouble(RefFreqBox.Text)*1000)/((RcounterLatch>>2) & 0x3FFF)));
				ABPWBox.SelectedIndex = ((RcounterLatch>>16) & 0x3);
				LockDetectPrecisionBox.SelectedIndex = ((RcounterLatch>>20) & 1);
				
				ChargePumpGainBox.SelectedIndex = ((NcounterLatch>>21) & 1);
				ACounterLatch = ((NcounterLatch>>2) & 0x3F);
				BCounterLatch = ((NcounterLatch>>8) & 0x1FFF);
				// Bits 22-23 of the Function latch pick P = 8 * 2^field, so field values 0, 1, 2
				// and 3 give 8, 16, 32 and 64.
				prescaler = 8 * (int)Math.Pow(2,((FunctionLatch>>22) & 0x3));
				// With B = 100, A = 5 and P = 16, N = 1605, and a PFD of 1000 makes the RF box
				// show 1605.
				NCounter = BCounterLatch * prescaler + ACounterLatch;
				RFOutFreqBox.Text = Convert.ToString((Convert.ToDouble(PFDFreqBox.Text)/1000)*NCounter);

				CounterResetBox.SelectedIndex = ((FunctionLatch>>2) & 1);
				PowerDownBox.SelectedIndex = ((FunctionLatch>>3) & 1);
				MuxoutBox.SelectedIndex = ((FunctionLatch>>4) & 7);
				PhaseDetectorPolarityBox.SelectedIndex = ((FunctionLatch>>7) & 1);
				ChargePump3StateBox.SelectedIndex = ((FunctionLatch>>8) & 1);
				FastLockBox.SelectedIndex = ((FunctionLatch>>9) & 1);
				FastLockBox.SelectedIndex += ((FunctionLatch>>10) & 1);
				TimeoutBox.SelectedIndex = ((FunctionLatch>>11) & 0xF);
				ChargePumpSetting1Box.SelectedIndex = ((FunctionLatch>>15) & 7);
				ChargePumpSetting2Box.SelectedIndex = ((FunctionLatch>>18) & 7);
				PowerDownBox.SelectedIndex += ((FunctionLatch>>21) & 1);
				// The same two bits become the prescaler index, so the items must run 8, 16, 32,
				// 64.
				PrescalerBox.SelectedIndex = ((FunctionLatch>>22) & 3);
			}

			if(ADF4107.Checked)		// + ADF4107 +
			{
				// Same decoding as the ADF4106 block.
				int BCounterLatch, ACounterLatch, prescaler, NCounter;
				
				PFDFreqBox.Text = Convert.ToString(((Convert.ToDouble(RefFreqBox.Text)*1000)/((RcounterLatch>>2) & 0x3FFF)));
				ABPWBox.SelectedIndex = ((RcounterLatch>>16) & 0x3);
				LockDetectPrecisionBox.SelectedIndex = ((RcounterLatch>>20) & 1);
				
				ChargePumpGainBox.SelectedIndex = ((NcounterLatch>>21) & 1);
				ACounterLatch = ((NcounterLatch>>2) & 0x3F);
				BCounterLatch = ((NcounterLatch>>8) & 0x1FFF);
				prescaler = 8 * (int)Math.Pow(2,((FunctionLatch>>22) & 0x3));
				NCounter = BCounterLatch * prescaler + ACounterLatch;
				RFOutFreqBox.Text = Convert.ToString((Convert.ToDouble(PFDFreqBox.Text)/1000)*NCounter);

				CounterResetBox.SelectedIndex = ((FunctionLatch>>2) & 1);
				PowerDownBox.SelectedIndex = ((FunctionLatch>>3) & 1);
				MuxoutBox.SelectedIndex = ((FunctionLatch>>4) & 7);
				PhaseDetectorPolarityBox.SelectedIndex = ((FunctionLatch>>7) & 1);
				ChargePump3StateBox.SelectedIndex = ((FunctionLatch>>8) & 1);
				FastLockBox.SelectedIndex = ((FunctionLatch>>9) & 1);
				FastLockBox.SelectedIndex += ((FunctionLatch>>10) & 1);
				TimeoutBox.SelectedIndex = ((FunctionLatch>>11) & 0xF);
				ChargePumpSetting1Box.SelectedIndex = ((FunctionLatch>>15) & 7);
				ChargePumpSetting2Box.SelectedIndex = ((FunctionLatch>>18) & 7);
				PowerDownBox.SelectedIndex += ((FunctionLatch>>21) & 1);
				PrescalerBox.SelectedIndex = ((FunctionLatch>>22) & 3);
			}

			if(ADF4108.Checked)		// + ADF4108 +
			{
				// Same decoding as the ADF4106 block.
				int BCounterLatch, ACounterLatch, prescaler, NCounter;
				
				PFDFreqBox.Text = Convert.ToString(((Convert.ToDouble(RefFreqBox.Text)*1000)/((RcounterLatch>>2) & 0x3FFF)));
				ABPWBox.SelectedIndex = ((RcounterLatch>>16) & 0x3);
				LockDetectPrecisionBox.SelectedIndex = ((RcounterLatch>>20) & 1);
				
				ChargePumpGainBox.SelectedIndex = ((NcounterLatch>>21) & 1);
				ACounterLatch = ((NcounterLatch>>2) & 0x3F);
				BCounterLatch = ((NcounterLatch>>8) & 0x1FFF);
				prescaler = 8 * (int)Math.Pow(2,((FunctionLatch>>22) & 0x3));
				NCounter = BCounterLatch * prescaler + ACounterLatch;
				RFOutFreqBox.Text = Convert.ToString((Convert.ToDouble(PFDFreqBox.Text)/1000)*NCounter);

				CounterResetBox.SelectedIndex = ((FunctionLatch>>2) & 1);
				PowerDownBox.SelectedIndex = ((FunctionLatch>>3) & 1);
				MuxoutBox.SelectedIndex = ((FunctionLatch>>4) & 7);
				PhaseDetectorPolarityBox.SelectedIndex = ((FunctionLatch>>7) & 1);
				ChargePump3StateBox.SelectedIndex = ((FunctionLatch>>8) & 1);
				FastLockBox.SelectedIndex = ((FunctionLatch>>9) & 1);
				FastLockBox.SelectedIndex += ((FunctionLatch>>10) & 1);
				TimeoutBox.SelectedIndex = ((FunctionLatch>>11) & 0xF);
				ChargePumpSetting1Box.SelectedIndex = ((FunctionLatch>>15) & 7);
				ChargePumpSetting2Box.SelectedIndex = ((FunctionLatch>>18) & 7);
				PowerDownBox.SelectedIndex += ((FunctionLatch>>21) & 1);
				PrescalerBox.SelectedIndex = ((FunctionLatch>>22) & 3);
			}

			if(ADF41020.Checked)		// + ADF41020 +
			{
				int BCounterLatch, ACounterLatch, prescaler, NCounter;
				
				PFDFreqBox.Text = Convert.ToString(((Convert.ToDouble(RefFreqBox.Text)*1000)/((RcounterLatch>>2) & 0x3FFF)));
				ABPWBox.SelectedIndex = ((RcounterLatch>>16) & 0x3);
				LockDetectPrecisionBox.SelectedIndex = ((RcounterLatch>>20) & 1);
				
				ChargePumpGainBox.SelectedIndex = ((NcounterLatch>>21) & 1);
				ACounterLatch = ((NcounterLatch>>2) & 0x3F);
				BCounterLatch = ((NcounterLatch>>8) & 0x1FFF);
				prescaler = 8 * (int)Math.Pow(2,((FunctionLatch>>22) & 0x3));
				// This part's N is four times B*P+A: B = 100, A = 5 and P = 16 give 4 * 1605 =
				// 6420.
				NCounter = 4 * (BCounterLatch * prescaler + ACounterLatch);
				RFOutFreqBox.Text = Convert.ToString((Convert.ToDouble(PFDFreqBox.Text)/1000)*NCounter);

				CounterResetBox.SelectedIndex = ((FunctionLatch>>2) & 1);
				PowerDownBox.SelectedIndex = ((FunctionLatch>>3) & 1);
				MuxoutBox.SelectedIndex = ((FunctionLatch>>4) & 7);
				PhaseDetectorPolarityBox.SelectedIndex = ((FunctionLatch>>7) & 1);
				ChargePump3StateBox.SelectedIndex = ((FunctionLatch>>8) & 1);
				FastLockBox.SelectedIndex = ((FunctionLatch>>9) & 1);
				FastLockBox.SelectedIndex += ((FunctionLatch>>10) & 1);
				TimeoutBox.SelectedIndex = ((FunctionLatch>>11) & 0xF);
				ChargePumpSetting1Box.SelectedIndex = ((FunctionLatch>>15) & 7);
				ChargePumpSetting2Box.SelectedIndex = ((FunctionLatch>>18) & 7);
				PrescalerBox.SelectedIndex = ((FunctionLatch>>22) & 3);
				PowerDownBox.SelectedIndex += ((FunctionLatch>>21) & 1);
			}

			if(ADF4110.Checked)		// + ADF4110 +
			{
				int BCounterLatch, ACounterLatch, prescaler, NCounter;
				
				// Same PFD formula as the other blocks.
				PFDFreqBox.Text = (Convert.ToDouble(RefFreqBox.Text)*1000 / ((RcounterLatch>>2) & 0x3FFF)).ToString();
				ABPWBox.SelectedIndex = ((RcounterLatch>>16) & 0x3);
				LockDetectPrecisionBox.SelectedIndex = ((RcounterLatch>>20) & 1);
				// These parts read two more R latch bits: bit 21 for SyncBox and bit 22 for
				// DelayBox.
				SyncBox.SelectedIndex = ((RcounterLatch>>21) & 1);
				DelayBox.SelectedIndex = ((RcounterLatch>>22) & 1);
				
				ChargePumpGainBox.SelectedIndex = ((NcounterLatch>>21) & 1);
				ACounterLatch = ((NcounterLatch>>2) & 0x3F);
				BCounterLatch = ((NcounterLatch>>8) & 0x1FFF);
				prescaler = 8 * (int)Math.Pow(2,((FunctionLatch>>22) & 0x3));
				NCounter = BCounterLatch * prescaler + ACounterLatch;
				RFOutFreqBox.Text = (Convert.ToDouble(PFDFreqBox.Text)/1000 * NCounter).ToString();

				CounterResetBox.SelectedIndex = ((FunctionLatch>>2) & 1);
				PowerDownBox.SelectedIndex = ((FunctionLatch>>3) & 1);
				MuxoutBox.SelectedIndex = ((FunctionLatch>>4) & 7);
				PhaseDetectorPolarityBox.SelectedIndex = ((FunctionLatch>>7) & 1);
				ChargePump3StateBox.SelectedIndex = ((FunctionLatch>>8) & 1);
				FastLockBox.SelectedIndex = ((FunctionLatch>>9) & 1);
				FastLockBox.SelectedIndex += ((FunctionLatch>>10) & 1);
				TimeoutBox.SelectedIndex = ((FunctionLatch>>11) & 0xF);
				ChargePumpSetting1Box.SelectedIndex = ((FunctionLatch>>15) & 7);
				ChargePumpSetting2Box.SelectedIndex = ((FunctionLatch>>18) & 7);
				PowerDownBox.SelectedIndex += ((FunctionLatch>>21) & 1);
				PrescalerBox.SelectedIndex = ((FunctionLatch>>22) & 3);
			}

			if(ADF4111.Checked)		// + ADF4111 +
			{
				int BCounterLatch, ACounterLatch, prescaler, NCounter;
				
				// Same R and N decoding as the ADF4110 block.
				PFDFreqBox.Text = Convert.ToString(((Convert.ToDouble(RefFreqBox.Text)*1000)/((RcounterLatch>>2) & 0x3FFF)));
				ABPWBox.SelectedIndex = ((RcounterLatch>>16) & 0x3);
				LockDetectPrecisionBox.SelectedIndex = ((RcounterLatch>>20) & 1);
				SyncBox.SelectedIndex = ((RcounterLatch>>21) & 1);
				DelayBox.SelectedIndex = ((RcounterLatch>>22) & 1);
				
				ChargePumpGainBox.SelectedIndex = ((NcounterLatch>>21) & 1);
				ACounterLatch = ((NcounterLatch>>2) & 0x3F);
				BCounterLatch = ((NcounterLatch>>8) & 0x1FFF);
				prescaler = 8 * (int)Math.Pow(2,((FunctionLatch>>22) & 0x3));
				NCounter = BCounterLatch * prescaler + ACounterLatch;
				RFOutFreqBox.Text = Convert.ToString((Convert.ToDouble(PFDFreqBox.Text)/1000)*NCounter);

				CounterResetBox.SelectedIndex = ((FunctionLatch>>2) & 1);
				PowerDownBox.SelectedIndex = ((FunctionLatch>>3) & 1);
				MuxoutBox.SelectedIndex = ((FunctionLatch>>4) & 7);
				PhaseDetectorPolarityBox.SelectedIndex = ((FunctionLatch>>7) & 1);
				ChargePump3StateBox.SelectedIndex = ((FunctionLatch>>8) & 1);
				FastLockBox.SelectedIndex = ((FunctionLatch>>9) & 1);
				FastLockBox.SelectedIndex += ((FunctionLatch>>10) & 1);
				TimeoutBox.SelectedIndex = ((FunctionLatch>>11) & 0xF);
				ChargePumpSetting1Box.SelectedIndex = ((FunctionLatch>>15) & 7);
				ChargePumpSetting2Box.SelectedIndex = ((FunctionLatch>>18) & 7);
				PowerDownBox.SelectedIndex += ((FunctionLatch>>21) & 1);
				PrescalerBox.SelectedIndex = ((FunctionLatch>>22) & 3);
			}

			if(ADF4112.Checked)		// + ADF4112 +
			{
				int BCounterLatch, ACounterLatch, prescaler, NCounter;
				
				PFDFreqBox.Text = Convert.ToString(((Convert.ToDouble(RefFreqBox.Text)*1000)/((RcounterLatch>>2) & 0x3FFF)));
				ABPWBox.SelectedIndex = ((RcounterLatch>>16) & 0x3);
				LockDetectPrecisionBox.SelectedIndex = ((RcounterLatch>>20) & 1);
				SyncBox.SelectedIndex = ((RcounterLatch>>21) & 1);
				DelayBox.SelectedIndex = ((RcounterLatch>>22) & 1);
				
				ChargePumpGainBox.SelectedIndex = ((NcounterLatch>>21) & 1);
				ACounterLatch = ((NcounterLatch>>2) & 0x3F);
				BCounterLatch = ((NcounterLatch>>8) & 0x1FFF);
				prescaler = 8 * (int)Math.Pow(2,((FunctionLatch>>22) & 0x3));
				NCounter = BCounterLatch * prescaler + ACounterLatch;
				RFOutFreqBox.Text = Convert.ToString((Convert.ToDouble(PFDFreqBox.Text)/1000)*NCounter);

				CounterResetBox.SelectedIndex = ((FunctionLatch>>2) & 1);
				PowerDownBox.SelectedIndex = ((FunctionLatch>>3) & 1);
				MuxoutBox.SelectedIndex = ((FunctionLatch>>4) & 7);
				PhaseDetectorPolarityBox.SelectedIndex = ((FunctionLatch>>7) & 1);
				ChargePump3StateBox.SelectedIndex = ((FunctionLatch>>8) & 1);
				FastLockBox.SelectedIndex = ((FunctionLatch>>9) & 1);
				FastLockBox.SelectedIndex += ((FunctionLatch>>10) & 1);
				TimeoutBox.SelectedIndex = ((FunctionLatch>>11) & 0xF);
				ChargePumpSetting1Box.SelectedIndex = ((FunctionLatch>>15) & 7);
				ChargePumpSetting2Box.SelectedIndex = ((FunctionLatch>>18) & 7);
				PowerDownBox.SelectedIndex += ((FunctionLatch>>21) & 1);
				PrescalerBox.SelectedIndex = ((FunctionLatch>>22) & 3);
			}

			if(ADF4113.Checked)		// + ADF4113 +
			{
				int BCounterLatch, ACounterLatch, prescaler, NCounter;
				
				PFDFreqBox.Text = Convert.ToString(((Convert.ToDouble(RefFreqBox.Text)*1000)/((RcounterLatch>>2) & 0x3FFF)));
				ABPWBox.SelectedIndex = ((RcounterLatch>>16) & 0x3);
				LockDetectPrecisionBox.SelectedIndex = ((RcounterLatch>>20) & 1);
				SyncBox.SelectedIndex = ((RcounterLatch>>21) & 1);
				DelayBox.SelectedIndex = ((RcounterLatch>>22) & 1);
				
				ChargePumpGainBox.SelectedIndex = ((NcounterLatch>>21) & 1);
				ACounterLatch = ((NcounterLatch>>2) & 0x3F);
				BCounterLatch = ((NcounterLatch>>8) & 0x1FFF);
				prescaler = 8 * (int)Math.Pow(2,((FunctionLatch>>22) & 0x3));
				NCounter = BCounterLatch * prescaler + ACounterLatch;
				RFOutFreqBox.Text = Convert.ToString((Convert.ToDouble(PFDFreqBox.Text)/1000)*NCounter);

				CounterResetBox.SelectedIndex = ((FunctionLatch>>2) & 1);
				PowerDownBox.SelectedIndex = ((FunctionLatch>>3) & 1);
				MuxoutBox.SelectedIndex = ((FunctionLatch>>4) & 7);
				PhaseDetectorPolarityBox.SelectedIndex = ((FunctionLatch>>7) & 1);
				ChargePump3StateBox.SelectedIndex = ((FunctionLatch>>8) & 1);
				FastLockBox.SelectedIndex = ((FunctionLatch>>9) & 1);
				FastLockBox.SelectedIndex += ((FunctionLatch>>10) & 1);
				TimeoutBox.SelectedIndex = ((FunctionLatch>>11) & 0xF);
				ChargePumpSetting1Box.SelectedIndex = ((FunctionLatch>>15) & 7);
				ChargePumpSetting2Box.SelectedIndex = ((FunctionLatch>>18) & 7);
				PowerDownBox.SelectedIndex += ((FunctionLatch>>21) & 1);
				PrescalerBox.SelectedIndex = ((FunctionLatch>>22) & 3);
			}

			if(ADF4113HV.Checked)		// + ADF4113HV +
			{
				int BCounterLatch, ACounterLatch, prescaler, NCounter;
				
				PFDFreqBox.Text = Convert.ToString(((Convert.ToDouble(RefFreqBox.Text)*1000)/((RcounterLatch>>2) & 0x3FFF)));
				// Integer division by 3 maps field 0 to index 0 and field 3 to index 1; fields 1
				// and 2 also land on 0.
				ABPWBox.SelectedIndex = ((RcounterLatch>>16) & 0x3)/3;	// 0x0, 0x3 valid
				
				ACounterLatch = ((NcounterLatch>>2) & 0x3F);
				BCounterLatch = ((NcounterLatch>>8) & 0x1FFF);
				prescaler = 8 * (int)Math.Pow(2,((FunctionLatch>>22) & 0x3));
				NCounter = BCounterLatch * prescaler + ACounterLatch;
				RFOutFreqBox.Text = Convert.ToString((Convert.ToDouble(PFDFreqBox.Text)/1000)*NCounter);
				
				// For this part, lock detect precision comes from bit 22 of the N latch, not the R
				// latch. Charge pump gain, fast lock and timeout are not set here.
				LockDetectPrecisionBox.SelectedIndex = ((NcounterLatch>>22) & 1);
				CounterResetBox.SelectedIndex = ((FunctionLatch>>2) & 1);
				PowerDownBox.SelectedIndex = ((FunctionLatch>>3) & 1);
				MuxoutBox.SelectedIndex = ((FunctionLatch>>4) & 7);
				PhaseDetectorPolarityBox.SelectedIndex = ((FunctionLatch>>7) & 1);
				ChargePump3StateBox.SelectedIndex = ((FunctionLatch>>8) & 1);
				// Dividing by 7 turns field 7 into index 1 and every other value into 0.
				ChargePumpSetting1Box.SelectedIndex = ((FunctionLatch>>15) & 7)/7;	// 0x0, 0x7 valid value
				PrescalerBox.SelectedIndex = ((FunctionLatch>>22) & 3);
			}

			if(ADF4116.Checked)		// + ADF4116 +
			{
				// These parts use a fixed prescaler and a narrower N latch layout. A is 5 bits at
				// bits 2-6, B is 13 bits at bits 7-19, and the gain bit moves to bit 20.
				int BCounterLatch, ACounterLatch, NCounter;
				
				// 'R'
				PFDFreqBox.Text = Convert.ToString(((Convert.ToDouble(RefFreqBox.Text)*1000)/((RcounterLatch>>2) & 0x3FFF)));
				LockDetectPrecisionBox.SelectedIndex = ((RcounterLatch>>20) & 1);
				
				// 'N'
				ChargePumpGainBox.SelectedIndex = ((NcounterLatch>>20) & 1);
				ACounterLatch = ((NcounterLatch>>2) & 0x1F);
				BCounterLatch = ((NcounterLatch>>7) & 0x1FFF);
				// With the fixed prescaler of 8, B = 100 and A = 5 give N = 805.
				NCounter = BCounterLatch * 8 + ACounterLatch;
				RFOutFreqBox.Text = Convert.ToString((Convert.ToDouble(PFDFreqBox.Text)/1000)*NCounter);

				// 'Function'
				CounterResetBox.SelectedIndex = ((FunctionLatch>>2) & 1);
				PowerDownBox.SelectedIndex = ((FunctionLatch>>3) & 1);
				MuxoutBox.SelectedIndex = ((FunctionLatch>>4) & 7);
				PhaseDetectorPolarityBox.SelectedIndex = ((FunctionLatch>>7) & 1);
				ChargePump3StateBox.SelectedIndex = ((FunctionLatch>>8) & 1);
				FastLockBox.SelectedIndex = ((FunctionLatch>>9) & 1);
				// Fast lock here uses bits 9 and 11, the timeout starts at bit 12, and the second
				// power-down bit is bit 19.
				FastLockBox.SelectedIndex += ((FunctionLatch>>11) & 1);
				TimeoutBox.SelectedIndex = ((FunctionLatch>>12) & 0xF);
				PowerDownBox.SelectedIndex += ((FunctionLatch>>19) & 1);
			}

			if(ADF4117.Checked)		// + ADF4117 +
			{
				int BCounterLatch, ACounterLatch, NCounter;
				
				// 'R'
				PFDFreqBox.Text = Convert.ToString(((Convert.ToDouble(RefFreqBox.Text)*1000)/((RcounterLatch>>2) & 0x3FFF)));
				LockDetectPrecisionBox.SelectedIndex = ((RcounterLatch>>20) & 1);
				
				// 'N'
				ChargePumpGainBox.SelectedIndex = ((NcounterLatch>>20) & 1);
				ACounterLatch = ((NcounterLatch>>2) & 0x1F);
				BCounterLatch = ((NcounterLatch>>7) & 0x1FFF);
				// Same layout as the ADF4116 block, but with a fixed prescaler of 32: B = 100 and
				// A = 5 give N = 3205.
				NCounter = BCounterLatch * 32 + ACounterLatch;
				RFOutFreqBox.Text = Convert.ToString((Convert.ToDouble(PFDFreqBox.Text)/1000)*NCounter);

				// 'Function'
				CounterResetBox.SelectedIndex = ((FunctionLatch>>2) & 1);
				PowerDownBox.SelectedIndex = ((FunctionLatch>>3) & 1);
				MuxoutBox.SelectedIndex = ((FunctionLatch>>4) & 7);
				PhaseDetectorPolarityBox.SelectedIndex = ((FunctionLatch>>7) & 1);
				ChargePump3StateBox.SelectedIndex = ((FunctionLatch>>8) & 1);
				FastLockBox.SelectedIndex = ((FunctionLatch>>9) & 1);
				FastLockBox.SelectedIndex += ((FunctionLatch>>11) & 1);
				TimeoutBox.SelectedIndex = ((FunctionLatch>>12) & 0xF);
				PowerDownBox.SelectedIndex += ((FunctionLatch>>19) & 1);
			}

			if(ADF4118.Checked)		// + ADF4118 +
			{
				// Decoded the same way as the ADF4117 block, with prescaler 32.
				int BCounterLatch, ACounterLatch, NCounter;
				
				// 'R'
				PFDFreqBox.Text = Convert.ToString(((Convert.ToDouble(RefFreqBox.Text)*1000)/((RcounterLatch>>2) & 0x3FFF)));
				LockDetectPrecisionBox.SelectedIndex = ((RcounterLatch>>20) & 1);
				
				// 'N'
				ChargePumpGainBox.SelectedIndex = ((NcounterLatch>>20) & 1);
				ACounterLatch = ((NcounterLatch>>2) & 0x1F);
				BCounterLatch = ((NcounterLatch>>7) & 0x1FFF);
				NCounter = BCounterLatch * 32 + ACounterLatch;
				RFOutFreqBox.Text = Convert.ToString((Convert.ToDouble(PFDFreqBox.Text)/1000)*NCounter);

				// 'Function'
				CounterResetBox.SelectedIndex = ((FunctionLatch>>2) & 1);
				PowerDownBox.SelectedIndex = ((FunctionLatch>>3) & 1);
				MuxoutBox.SelectedIndex = ((FunctionLatch>>4) & 7);
				PhaseDetectorPolarityBox.SelectedIndex = ((FunctionLatch>>7) & 1);
				ChargePump3StateBox.SelectedIndex = ((FunctionLatch>>8) & 1);
				FastLockBox.SelectedIndex = ((FunctionLatch>>9) & 1);
				FastLockBox.SelectedIndex += ((FunctionLatch>>11) & 1);
				TimeoutBox.SelectedIndex = ((FunctionLatch>>12) & 0xF);
				PowerDownBox.SelectedIndex += ((FunctionLatch>>19) & 1);
			}

			// The parsed words, zero for any box that failed, become the shared register values.
			// The latch boxes show them as uppercase hex without leading zeros, so 0x6415 becomes
			// 6415.
			Reg[0] = (uint)RcounterLatch;
			Reg[1] = (uint)NcounterLatch;
			Reg[2] = (uint)FunctionLatch;
			RCounterLatchBox.Text = string.Format("{0:X}",Reg[0]);
			NCounterLatchBox.Text = string.Format("{0:X}",Reg[1]);
			FunctionLatchBox.Text = string.Format("{0:X}",Reg[2]);
		}
		

		/// <summary>
		/// Runs the decoding on demand, using the hex boxes as they stand.
		/// </summary>
		private void TestFillButton_Click(object sender, System.EventArgs e)
		{
			FillMainControlsFromRegisters();
		}

		private void RegistersTab_Enter(object sender, System.EventArgs e)
		{
			// The hex boxes are seeded from the latch boxes, so editing starts from the values
			// last shown there; hexReady is set only after the copy.
			RcounterHexBox.Text = RCounterLatchBox.Text;
			NcounterHexBox.Text = NCounterLatchBox.Text;
			FunctionHexBox.Text = FunctionLatchBox.Text;
			hexReady = true;
		}

		private void RcounterHexBox_Leave(object sender, System.EventArgs e)
		{
			// Leaving any of the three hex boxes re-decodes all three, so an edit reaches the main
			// controls and Reg as soon as focus moves.
			FillMainControlsFromRegisters();
		}

		private void NcounterHexBox_Leave(object sender, System.EventArgs e)
		{
			FillMainControlsFromRegisters();
		}

		private void FunctionHexBox_Leave(object sender, System.EventArgs e)
		{
			FillMainControlsFromRegisters();
		}

		private void WriteRCounterHexButton_Click(object sender, System.EventArgs e)
		{
			// Reuses the main write button's Click handler. PerformClick raises Click only when
			// the target button can be selected, for example when it is enabled and visible.
			WriteRCounterLatchButton.PerformClick();
		}

		private void WriteNCounterHexButton_Click(object sender, System.EventArgs e)
		{
			WriteNCounterLatchButton.PerformClick();
		}

		private void WriteFunctionLatchHex_Click(object sender, System.EventArgs e)
		{
			WriteFunctionLatchButton.PerformClick();
		}

		/// <summary>
		/// Steps the output frequency by the spacing until it passes the stop value or SweepActive
		/// is cleared, writing all registers at each step. Bad inputs reset their boxes and, for
		/// start, spacing or delay, push the start past the stop, so that run writes nothing.
		/// </summary>
		private void SweepStartButton_Click(object sender, System.EventArgs e)
		{
			HopStopButton.PerformClick();
			
			SweepStartButton.Enabled = false;
			SweepStopButton.Enabled = true;
			// Polled by the loop condition below; SweepStopButton_Click clears it.
			SweepActive = true;

			double SweepStop = 0.0;
			double SweepStart = 0.0;
			double SweepSpacing = 0.0;
			double FirstFreq= 0.0;

			int Delay = 0;
			int PercentComplete = 0;
			int seconds, minutes, hours;
			seconds = minutes = hours = 0;
			
			SweepProgress.Value = 0;
			
			// STOP
			try{SweepStop = Double.Parse(SweepStopBox.Text);}
			catch{MessageBox.Show("Invalid Stop Frequency input!\n\nEnter numeric values only.\n\nValue reset to default.","Invalid input",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					SweepStopBox.Text = (4400).ToString();
					// A bad stop entry resets only the box text and SweepStop stays 0. The start
					// is parsed again and clamped to at least 1 below, so the loop takes no steps
					// this run.
					SweepStart = (SweepStop+1);}
			// The stop is capped at 8000 and the start floored at 1, both in the units of the RF
			// output box.
			if(SweepStop > 8000.0)
			{
				SweepStop = 8000.0;
				SweepStopBox.Text = (8000).ToString();
			}
			

			// START
			try{SweepStart = Double.Parse(SweepStartBox.Text);}
			catch{MessageBox.Show("Invalid Start Frequency input!\n\nEnter numeric values only.\n\nValue reset to default.","Invalid input",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				SweepStartBox.Text = (35).ToString();
				// Putting the start past the stop makes the loop condition false at once, so
				// nothing is written until the user starts again with the reset value.
				SweepStart = (SweepStop+1);}
			if(SweepStart < 1.0)
			{
				SweepStart = 1.0;
				SweepStartBox.Text = (1).ToString();
			}

			// SPACING
			try{SweepSpacing = Double.Parse(SweepSpacingBox.Text);}
			catch{MessageBox.Show("Invalid Spacing input!\n\nEnter numeric values only.\n\nValue reset to default.","Invalid input",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				SweepSpacingBox.Text = (1).ToString();
				// As with a bad start, the start is pushed past the stop, so no step is written
				// this run.
				SweepStart = (SweepStop+1);}
			// A spacing that is not positive never reaches the stop value, so it is reset to 1.
			if(SweepSpacing <= 0.0)
			{
				SweepSpacing = 1.0;
				SweepSpacingBox.Text = (1).ToString();
			}

			// DELAY
			try{Delay = Int32.Parse(SweepDelayBox.Text);}
			catch{MessageBox.Show("Invalid Delay input!\n\nEnter numeric values only.\n\nValue reset to default.","Invalid input",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				SweepDelayBox.Text = (500).ToString();
				SweepStart = (SweepStop+1);}

			// Kept so progress can be measured from the first frequency after SweepStart has been
			// advanced.
			FirstFreq = SweepStart;

			SweepCurrent.BackColor = System.Drawing.Color.GreenYellow;
			SweepStopButton.BackColor = System.Drawing.Color.GreenYellow;

			while((SweepStart <= SweepStop) && SweepActive)
			{
				// Each step puts the frequency in the RF output box, calls BuildRegisters and
				// fires Write All.
				RFOutFreqBox.Text = SweepStart.ToString("0.000");
				BuildRegisters();
				WriteAllButton.PerformClick();
				SweepCurrent.Text = SweepStart.ToString("0.000");
				
				SweepStart += SweepSpacing;

				// Percent done after this step, measured from the first frequency: first 1000,
				// stop 2000 and next value 1250 give 25. When the stop equals the first frequency
				// the ratio would divide by zero, so 100 is used instead.
				PercentComplete = (SweepStop > FirstFreq) ? (int)((SweepStart-FirstFreq)/(SweepStop-FirstFreq)*100) : 100;
				// The final increment carries SweepStart past the stop, which can push the ratio
				// over 100, so it is capped at 100.
				PercentComplete = PercentComplete>100?100:PercentComplete;
				SweepProgress.Value = PercentComplete;
				SweepPercentage.Text = PercentComplete.ToString() + "%";

				// Remaining steps times (delay + 15) ms, converted to seconds, truncated, plus
				// one. Stop 4400, current 4300, spacing 1 and delay 500 give 100 * 515 / 1000 =
				// 51.5, which truncates to 51, plus 1 = 52.
				seconds = (int)((SweepStop-SweepStart)/SweepSpacing*(Delay+15)/1000)+1;
				
				// Carries seconds into minutes and minutes into hours, so 3725 seconds becomes
				// 01:02:05.
				while(seconds >= 60){minutes++;seconds-=60;}
				while(minutes >= 60){hours++;minutes-=60;}
				
				// Anything over 24 hours shows a fixed text. The counters are zeroed after display
				// because the carry loops add to them.
				time_remaining.Text = (hours>24)?"1 day+":hours.ToString("00")+":"+minutes.ToString("00")+":"+seconds.ToString("00");
				hours=minutes=seconds=0;
						
				// DoEvents handles pending clicks, including Stop, which clears SweepActive and
				// ends the loop at its next check. The window does not respond during the Sleep.
				Application.DoEvents();
				Thread.Sleep(Delay);
			}
			PercentComplete = 0;
			SweepStart = 0.0;
			// Resets the display and buttons when the loop ends by itself. If Stop was already
			// clicked, its button is disabled and PerformClick does nothing, but its handler has
			// already run.
			SweepStopButton.PerformClick();
		}

		private void SweepStopButton_Click(object sender, System.EventArgs e)
		{
			// Clearing the flag ends a running sweep at its next loop check; the rest shows the
			// sweep as finished and swaps which button is enabled.
			SweepActive = false;

			SweepProgress.Value = 100;
			SweepPercentage.Text = "100%";
			time_remaining.Text = "00:00:00";
			SweepCurrent.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
			SweepStopButton.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
			
			SweepStopButton.Enabled = false;
			SweepStartButton.Enabled = true;
		}

		private void HopStartButton_Click(object sender, System.EventArgs e)
		{
			// Alternates between two values until HopActive is cleared. When the MHz panel is
			// enabled, frequencies come from text boxes. Otherwise whole N values come from the
			// numeric boxes, and HopCurrent copies whatever RFOutFreqBox holds after
			// BuildRegisters.
			SweepStopButton.PerformClick();
			HopStartButton.Enabled = false;
			HopStopButton.Enabled = true;

			double StartVal = 0.0;
			double StopVal = 0.0;
			double CurrentVal = 0.0;
			int Delay = 0;

			// Freq value-input method
			// Each value starts at the default that its box is reset to, so a bad entry uses it.
			Delay = 500;
			// On a bad entry the delay keeps 500, matching the reset box text.
			try{Delay = Int32.Parse(HopDelayBox.Text);}
			catch{MessageBox.Show("Invalid Delay input!\n\nEnter numeric values only.\n\nValue reset to default.","Invalid input",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					HopDelayBox.Text = (500).ToString();}
							
			if(HoppingMHzPanel.Enabled)
			{
				// Starting value, FA
				StartVal = 1000.0;
				try{StartVal = Double.Parse(HopFABox.Text);}
				catch{MessageBox.Show("Invalid Start Frequency input!\n\nEnter numeric values only.\n\nValue reset to default.","Invalid input",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					HopFABox.Text = (1000).ToString();}
				// The start is floored at 1 and the stop capped at 18000, a wider cap than the
				// sweep's 8000.
				if(StartVal < 1.0)
				{
					StartVal = 1.0;
					HopFABox.Text = (1).ToString();
				}

				// Stopping value, FB
				StopVal = 2000.0;
				try{StopVal = Double.Parse(HopFBBox.Text);}
				catch{MessageBox.Show("Invalid Stop Frequency input!\n\nEnter numeric values only.\n\nValue reset to default.","Invalid input",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					HopFBBox.Text = (2000).ToString();}
				if(StopVal > 18000)
				{
					StopVal = 18000;
					HopFBBox.Text = (18000).ToString();
				}

				CurrentVal = StartVal;
				RFOutFreqBox.Text = CurrentVal.ToString("0.000");
				BuildRegisters();
				// The first value is sent with Write All, so every register is written once before
				// hopping starts.
				WriteAllButton.PerformClick();
				HopCurrent.Text = CurrentVal.ToString("0.000");
				HopActive = true;

				while(HopActive)
				{
					// The exact == test works because CurrentVal is only ever assigned StartVal or
					// StopVal. If the two are equal, every hop writes the same value.
					CurrentVal = CurrentVal==StartVal?StopVal:StartVal;
					RFOutFreqBox.Text = CurrentVal.ToString("0.000");
					BuildRegisters();
					// Only the N counter latch is rewritten on each hop; the other registers are
					// not written again.
					WriteNCounterLatchButton.PerformClick();
					HopCurrent.Text = CurrentVal.ToString("0.000");
			
					Application.DoEvents();
					// DoEvents lets a Hop Stop click clear HopActive; the Sleep sets how many
					// milliseconds each value is held.
					Thread.Sleep(Delay);
				}
			}
			else
			{
				// Stepped value-input method
				// Starting value, FA
   				StartVal = Math.Round((double)FreqANBox.Value, 0, MidpointRounding.AwayFromZero);
					

				// Stopping value, FB
				StopVal = Math.Round((double)FreqBNBox.Value, 0, MidpointRounding.AwayFromZero);
					

				// Both N values were rounded to whole numbers with halves away from zero, so 12.5
				// gives 13, before going into NNumericBox.
				CurrentVal = StartVal;
				NNumericBox.Value = (decimal)CurrentVal;
				BuildRegisters();
				WriteAllButton.PerformClick();
				HopCurrent.Text = RFOutFreqBox.Text;
				HopActive = true;

				while(HopActive)
				{
					CurrentVal = CurrentVal==StartVal?StopVal:StartVal;
					NNumericBox.Value = (decimal)CurrentVal;
					BuildRegisters();
					// As in the MHz mode, each hop after the first rewrites only the N counter
					// latch.
					WriteNCounterLatchButton.PerformClick();
					HopCurrent.Text = RFOutFreqBox.Text;
			
					Application.DoEvents();
					Thread.Sleep(Delay);
				}
			}

			// Resets buttons and colours once the loop ends; it does nothing if Stop has already
			// disabled the button.
			HopStopButton.PerformClick();
		}

		private void HopStopButton_Click(object sender, System.EventArgs e)
		{
			// Clearing the flag ends either hop loop at its next check; the rest restores the
			// colours and re-enables Start.
			HopActive = false;

			HopCurrent.BackColor = System.Drawing.SystemColors.Control;
			HopStopButton.BackColor = System.Drawing.SystemColors.Control;
			
			HopStopButton.Enabled = false;
			HopStartButton.Enabled = true;

			HopGroupBox.BackColor = System.Drawing.Color.Transparent;
		}

		private void HopFBBox_TextChanged(object sender, System.EventArgs e)
		{
			// Converts the typed stop frequency into an N value as frequency / PFDFreq * 1000:
			// PFDFreq 200 and text 1000 give 5000. Text that does not parse, or a result outside
			// the numeric box's range, throws and is ignored, leaving the box as it was.
			try{FreqBNBox.Value = (decimal)(Double.Parse(HopFBBox.Text)/PFDFreq*1000);}
			catch{}
		}

		private void HopFABox_TextChanged(object sender, System.EventArgs e)
		{
			// Same conversion for the start frequency into FreqANBox.
			try{FreqANBox.Value = (decimal)(Double.Parse(HopFABox.Text)/PFDFreq*1000);}
			catch{}
		}

		private void FreqANBox_ValueChanged(object sender, System.EventArgs e)
		{
			// The inverse conversion, N * PFDFreq / 1000 rounded to 6 decimals: N 5000 with
			// PFDFreq 200 gives 1000. A change to the text raises HopFABox_TextChanged, which
			// converts it back into this box.
			HopFABox.Text = Math.Round(FreqANBox.Value*(decimal)PFDFreq/1000, 6, MidpointRounding.AwayFromZero).ToString();
		}

		private void FreqANBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Repeats the ValueChanged conversion on each key release in the numeric box.
			HopFABox.Text = Math.Round(FreqANBox.Value*(decimal)PFDFreq/1000, 6, MidpointRounding.AwayFromZero).ToString();
		}

		private void FreqBNBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Same key-release conversion for the stop N value into HopFBBox.
			HopFBBox.Text = Math.Round(FreqBNBox.Value*(decimal)PFDFreq/1000, 6, MidpointRounding.AwayFromZero).ToString();
		}

		private void FreqBNBox_ValueChanged(object sender, System.EventArgs e)
		{
			// Keeps HopFBBox in step with the stop N value using the same rounding; a changed text
			// raises HopFBBox_TextChanged.
			HopFBBox.Text = Math.Round(FreqBNBox.Value*(decimal)PFDFreq/1000, 6, MidpointRounding.AwayFromZero).ToString();
		}
	}
}
