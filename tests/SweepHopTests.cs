using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BravaTro.Tests
{
	// ADF4106 at PFD 200 kHz, prescaler 8: 900 MHz is N = 4500 = 562 * 8 + 4 (N latch 23211),
	// 901 MHz is N = 4505 = 563 * 8 + 1 (23305), 902 MHz is N = 4510 = 563 * 8 + 6 (23319).
	public class SweepHopTests : FormTest
	{
		const string F = "request 0xDD: 00 00 02", R = "request 0xDD: 00 00 C8";
		const string N900 = "request 0xDD: 02 32 11", N901 = "request 0xDD: 02 33 05", N902 = "request 0xDD: 02 33 19";

		public SweepHopTests()
		{
			ShowTab("SweepHopTab");
		}

		[Fact]
		public void SweepWritesAllLatchesAtEachStep()
		{
			Get<TextBox>("SweepStartBox").Text = "900";
			Get<TextBox>("SweepStopBox").Text = "902";
			Get<TextBox>("SweepDelayBox").Text = "0";
			Assert.Equal(new[] {F, R, N900, F, R, N901, F, R, N902}, Sent(() => Get<Button>("SweepStartButton").PerformClick()));
			Assert.Equal("902.000", Get<TextBox>("SweepCurrent").Text);
			Assert.Equal("100%", Get<Label>("SweepPercentage").Text);
			Assert.True(Get<Button>("SweepStartButton").Enabled);
			Assert.False(Get<Button>("SweepStopButton").Enabled);
		}

		// Starts the hop and clicks Stop from a timer, as a user would.
		string[] Hop()
		{
			Get<TextBox>("HopDelayBox").Text = "10";
			Timer Stop = new Timer {Interval = 200};
			Stop.Tick += delegate {Stop.Stop(); Get<Button>("HopStopButton").PerformClick();};
			Stop.Start();
			string[] Lines = Sent(() => Get<Button>("HopStartButton").PerformClick());
			Assert.True(Get<Button>("HopStartButton").Enabled);
			Assert.True(Lines.Length > 5);
			return Lines;
		}

		// All latches for A, then only the N latch, alternately for B and A.
		static void AssertHops(string[] Lines)
		{
			Assert.Equal(new[] {F, R, N900}, Lines.Take(3));
			for(int i = 3; i < Lines.Length; i++)
				Assert.Equal(i % 2 == 1 ? N901 : N900, Lines[i]);
		}

		[Fact]
		public void FrequencyHopAlternatesTheNLatch()
		{
			Get<TextBox>("HopFABox").Text = "900";
			Get<TextBox>("HopFBBox").Text = "901";
			AssertHops(Hop());
		}

		// The message for a bad stop frequency is answered, and the hop goes to the default 2000
		// MHz that the box is reset to: N = 10000 = 1250 * 8 (N latch 4E201).
		[Fact]
		public void FrequencyHopWithABadStopHopsToTheDefault()
		{
			Get<TextBox>("HopFABox").Text = "900";
			Get<TextBox>("HopFBBox").Text = "x";
			Timer Ok = new Timer {Interval = 100};
			Ok.Tick += delegate {Ok.Stop(); Application.OpenForms.Cast<Form>().Single(Box => Box != Form).Close();};
			Ok.Start();
			string[] Lines = Hop();
			Assert.Equal("2000", Get<TextBox>("HopFBBox").Text);
			Assert.Equal("request 0xDD: 04 E2 01", Lines[3]);
		}

		[Fact]
		public void NHopAlternatesTheNLatchAndShowsTheFrequency()
		{
			Get<RadioButton>("HopNRadio").Checked = true;
			Assert.False(Get<Panel>("HoppingMHzPanel").Enabled);
			Get<NumericUpDown>("FreqANBox").Value = 4500;
			Get<NumericUpDown>("FreqBNBox").Value = 4505;
			string[] Lines = Hop();
			AssertHops(Lines);
			Assert.Equal(Lines.Last() == N900 ? "900" : "901", Get<TextBox>("HopCurrent").Text);
		}

		// N = frequency * 1000 / PFD, from the start: 2000 MHz is N = 10000.
		[Fact]
		public void FrequencyAndNBoxesConvertIntoEachOther()
		{
			Assert.Equal(10000m, Get<NumericUpDown>("FreqBNBox").Value);
			Get<TextBox>("HopFABox").Text = "1000.2";
			Assert.Equal(5001m, Get<NumericUpDown>("FreqANBox").Value);
			Get<NumericUpDown>("FreqBNBox").Value = 4505;
			Assert.Equal("901", Get<TextBox>("HopFBBox").Text);
		}
	}
}
