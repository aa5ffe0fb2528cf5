using System.Windows.Forms;
using Xunit;

namespace BravaTro.Tests
{
	// The default latches are C8, 23211 and 2; the board gets each as three bytes, most
	// significant first, in vendor request 0xDD.
	public class WriteTests : FormTest
	{
		[Fact]
		public void EachWriteButtonSendsItsLatch()
		{
			Assert.Equal(new[] {"request 0xDD: 00 00 C8", "request 0xDD: 02 32 11", "request 0xDD: 00 00 02"}, Sent(() =>
			{
				// Each click is one transfer, so the lines come back in click order.
				Get<Button>("WriteRCounterLatchButton").PerformClick();
				Get<Button>("WriteNCounterLatchButton").PerformClick();
				Get<Button>("WriteFunctionLatchButton").PerformClick();
			}));
		}

		[Fact]
		public void WriteAllSendsFunctionThenRThenN()
		{
			Assert.Equal(new[] {"request 0xDD: 00 00 02", "request 0xDD: 00 00 C8", "request 0xDD: 02 32 11"},
				Sent(() => Get<Button>("WriteAllButton").PerformClick()));
		}

		[Fact]
		public void RegistersTabWritesWhatWasTypedInHex()
		{
			ShowTab("RegistersTab");
			Get<TextBox>("RcounterHexBox").Text = "1100C8";
			Get<TextBox>("NcounterHexBox").Text = "23215";
			// Prescaler code 1 in bits 22..23 of this function latch makes P = 16 for the N latch
			// above.
			Get<TextBox>("FunctionHexBox").Text = "689E9A";
			// The fill decodes the typed hex onto the main tab, which the last assertion reads
			// back.
			Get<Button>("TestFillButton").PerformClick();
			Assert.Equal(new[] {"request 0xDD: 11 00 C8", "request 0xDD: 02 32 15", "request 0xDD: 68 9E 9A"}, Sent(() =>
			{
				Get<Button>("WriteRCounterHexButton").PerformClick();
				Get<Button>("WriteNCounterHexButton").PerformClick();
				Get<Button>("WriteFunctionHexButton").PerformClick();
			}));
			// The decode shows the typed latches on the main tab: N = 562 * 16 + 5 = 8997.
			Assert.Equal("1799.4", Get<TextBox>("RFOutFreqBox").Text);
		}

		[Fact]
		public void HexThatDoesNotParseShowsItsErrorAndDecodesAsZero()
		{
			ShowTab("RegistersTab");
			Get<TextBox>("NcounterHexBox").Text = "12G";
			Get<Button>("TestFillButton").PerformClick();
			Assert.Equal("Error with N counter latch hex input", Get<StatusStrip>("StatusStrip").Items["StatusBarLabel"].Text);
			// The G is not a hex digit, so the N latch decodes as 0, while R and function keep
			// their defaults.
			Assert.Equal(new[] {"C8", "0", "2"}, Latches());
		}
	}
}
