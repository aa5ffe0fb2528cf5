using System;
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

		public void Dispose()
		{
			Form.Dispose();
		}
	}
}
