using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BravaTro.Tests
{
	public class MainTabTests : FormTest
	{
		// Default: ADF4106, 10 MHz reference, 200 kHz PFD, 900 MHz out, every setting at its first
		// entry. R = 10000 / 200 = 50; N = 4500 = 562 * 8 + 4.
		[Fact]
		public void StartShowsTheLatchesOfTheDefaults()
		{
			Assert.Equal(new[] {"C8", "23211", "2"}, Latches());
			Assert.Equal(4500m, Get<NumericUpDown>("NNumericBox").Value);
		}

		// N = 4501 = 562 * 8 + 5 gives 900.2 MHz and A = 5 in bits 2..7.
		[Fact]
		public void ChangingNSetsTheOutputAndTheLatches()
		{
			Get<NumericUpDown>("NNumericBox").Value = 4501;
			Assert.Equal("900.2", Get<TextBox>("RFOutFreqBox").Text);
			Assert.Equal(new[] {"C8", "23215", "2"}, Latches());
		}

		// Settings that differ from the defaults, as SelectedIndex per combo.
		static readonly (string, int)[] Settings = {("ABPWBox", 1), ("LockDetectPrecisionBox", 1),
			("ChargePumpGainBox", 1), ("PowerDownBox", 2), ("MuxoutBox", 1), ("PhaseDetectorPolarityBox", 1),
			("FastLockBox", 2), ("TimeoutBox", 3), ("ChargePumpSetting1Box", 1), ("ChargePumpSetting2Box", 2),
			("PrescalerBox", 1), ("SyncBox", 1)};

		// R = 50 (C8 from bit 2), N = 4500; hand-worked per datasheet layout in the decode.
		[Theory]
		// N in bits 8..20 plus CP gain (bit 21); function: PD bits 3 and 21, FL bits 9 and 10.
		[InlineData("ADF4002", "1100C8", "319401", "289E9A")]
		// P = 16: B = 281, A = 4; prescaler code 1 in bits 22..23.
		[InlineData("ADF4107", "1100C8", "211911", "689E9A")]
		// N / 4 = 1125 = 70 * 16 + 5.
		[InlineData("ADF41020", "1100C8", "204615", "689E9A")]
		// Sync in bit 21 of the R latch.
		[InlineData("ADF4112", "3100C8", "211911", "689E9A")]
		// ABPW 1 -> 3, lock detect in N bit 22, CP setting 1 -> 7, one power-down bit, no fast lock.
		[InlineData("ADF4113HV", "300C8", "411911", "43809A")]
		// Fixed P = 8: B = 562, A = 4 from bit 7; CP gain bit 20; FL bits 9 and 11, timeout from 12,
		// PD bits 3 and 19.
		[InlineData("ADF4116", "1000C8", "111911", "83A9A")]
		// Fixed P = 32: B = 140, A = 20.
		[InlineData("ADF4117", "1000C8", "104651", "83A9A")]
		public void MainControlsGiveTheLatches(string Part, string R, string N, string F)
		{
			foreach(var (Name, Index) in Settings)
				Get<ComboBox>(Name).SelectedIndex = Index;
			Get<RadioButton>(Part).Checked = true;
			Assert.Equal(new[] {R, N, F}, Latches());
		}

		// Latches built for each part, loaded on the Registers tab and decoded, give back the output
		// frequency and every setting that part's decode reads.
		[Fact]
		public void LatchesDecodeBackToTheSameControlsForEveryPart()
		{
			string[] Combos = {"ABPWBox", "LockDetectPrecisionBox", "ChargePumpGainBox", "CounterResetBox", "PowerDownBox",
				"MuxoutBox", "PhaseDetectorPolarityBox", "ChargePump3StateBox", "FastLockBox", "TimeoutBox",
				"ChargePumpSetting1Box", "ChargePumpSetting2Box", "PrescalerBox", "SyncBox", "DelayBox"};
			int[] Indexes = {1, 1, 1, 1, 1, 5, 1, 1, 2, 9, 1, 6, 1, 1, 1};
			foreach(RadioButton Part in Get<GroupBox>("PartGroupBox").Controls)
			{
				ShowTab("MainTab");
				for(int i = 0; i < Combos.Length; i++)
					Get<ComboBox>(Combos[i]).SelectedIndex = Indexes[i];
				Get<TextBox>("RFOutFreqBox").Text = "1234.4";
				Get<RadioButton>(Part.Name == "ADF4001" ? "ADF4002" : "ADF4001").Checked = true;
				Part.Checked = true;
				string[] Built = Latches();
				string Out = Get<TextBox>("RFOutFreqBox").Text;

				ShowTab("RegistersTab");
				Get<TextBox>("RFOutFreqBox").Text = "0";
				Get<Button>("TestFillButton").PerformClick();

				Assert.Equal(Built, Latches());
				Assert.Equal(Out, Get<TextBox>("RFOutFreqBox").Text);
				Assert.Equal(Indexes, Combos.Select(Name => Get<ComboBox>(Name).SelectedIndex));
			}
		}

		// Prescaler code 2 (32/33) in bits 22..23 is shown, so the next rebuild keeps it.
		[Fact]
		public void DecodeShowsThePrescalerOfTheFunctionLatch()
		{
			Get<RadioButton>("ADF4113").Checked = true;
			ShowTab("RegistersTab");
			Get<TextBox>("FunctionHexBox").Text = "800002";
			Get<Button>("TestFillButton").PerformClick();
			Assert.Equal(2, Get<ComboBox>("PrescalerBox").SelectedIndex);
		}
	}
}
