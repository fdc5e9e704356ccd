using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The add-in keeps its options in statics, its settings and the clipboard: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CopyAsHtml.Tests
{
	/// <summary>
	/// Runs a test as the host's UI thread does, and acts on the modal dialogs that it opens as a
	/// user would.
	/// </summary>
	internal static class Ui
	{
		public static void Sta(Action test)
		{
			Exception error = null;
			var thread = new Thread(() =>
			{
				try { test(); }
				catch (Exception e) { error = e; }
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();
			if (error != null)
				ExceptionDispatchInfo.Capture(error).Throw();
		}

		/// <summary>
		/// Hands the topmost open form to each step in turn, from a timer that runs within the modal
		/// loops; a form still open when the steps are done is closed. A step runs after the tick,
		/// so that a dialog that it opens runs in a loop of its own while the timer goes on.
		/// </summary>
		public static void OnDialogs(params Action<Form>[] steps)
		{
			var queue = new Queue<Action<Form>>(steps);
			var timer = new System.Windows.Forms.Timer { Interval = 100 };
			bool posted = false;
			timer.Tick += (sender, e) =>
			{
				var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
				if (form == null || posted)
					return;
				if (queue.Count == 0)
				{
					timer.Stop();
					form.Close();
					return;
				}
				var step = queue.Dequeue();
				posted = true;
				form.BeginInvoke((Action)(() =>
				{
					posted = false;
					step(form);
				}));
			};
			timer.Start();
		}

		/// <summary>
		/// Sets every option that the dialog opens with to its default.
		/// </summary>
		public static void DefaultOptions()
		{
			var settings = LorriRa.CopyAsHtml.Properties.Settings.Default;
			settings.AlternatingLines = settings.LineNumbers = settings.TitleBlock = settings.Unindent = settings.WrapLines = settings.SyntaxHighlighting = true;
			settings.CopyAsHtmlSource = settings.UseClassNames = settings.HtmlEncode = false;
			settings.BackgroundColour = 1;
			settings.MaxHeight = 3;
			settings.CustomBackgroundColour = "#3cbfbf";
			settings.CustomBackgroundColours = string.Join(",", Enumerable.Repeat("16777215", 16));
			settings.ContainerClassName = "le-cah-container";
			settings.TitleBlockClassName = "le-cah-titleblock";
		}

		public static void Press(Form form, string button)
		{
			((Button)form.Controls[button]).PerformClick();
		}

		public static void Check(Form form, string check_box, bool value)
		{
			((CheckBox)form.Controls[check_box]).Checked = value;
		}
	}
}
