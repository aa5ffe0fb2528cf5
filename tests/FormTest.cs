using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BravaTro.Tests
{
	// Starts the real form, shown so that PerformClick works, and finds its controls by name.
	public abstract class FormTest : IDisposable
	{
		protected readonly Main_Form Form = new Main_Form();

		protected FormTest()
		{
			Form.Show();
		}

		protected T Get<T>(string Name) where T : Control
		{
			return (T)Form.Controls.Find(Name, true)[0];
		}

		protected string[] Latches()
		{
			return new[] {Get<TextBox>("RCounterLatchBox").Text, Get<TextBox>("NCounterLatchBox").Text, Get<TextBox>("FunctionLatchBox").Text};
		}

		protected void ShowTab(string Page)
		{
			Get<TabControl>("MainTabs").SelectedTab = Get<TabPage>(Page);
			Application.DoEvents();
		}

		// The lines that the stand-in board prints for the latches written while Act runs.
		protected string[] Sent(Action Act)
		{
			TextWriter Was = Console.Out;
			StringWriter Out = new StringWriter();
			Console.SetOut(Out);
			try{Act();}
			finally{Console.SetOut(Was);}
			return Out.ToString().Split(new[] {Environment.NewLine}, StringSplitOptions.RemoveEmptyEntries);
		}

		public void Dispose()
		{
			Form.Dispose();
		}
	}
}
