using System;
using System.IO;
using System.Windows.Forms;
using EnvDTE;
using Extensibility;
using VisualStudio;
using Xunit;

namespace CopyAsHtml.Tests
{
	/// <summary>
	/// The add-in as the Visual Studio stand-in loads it from its .AddIn file and runs its command.
	/// </summary>
	public class ConnectTests
	{
		/// <summary>
		/// Program.Load resolves the Assembly entry relative to this file's folder, so the .AddIn
		/// file and the add-in assembly must both be in the test output folder.
		/// </summary>
		internal static readonly string AddInFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CopyAsHtml.AddIn");
		private static readonly string[] Source = { "class A", "{", "\tint x = 1;", "\tint y = 2;", "}" };

		internal static VisualStudio.Application Host(out AddInObject addin)
		{
			var application = new VisualStudio.Application();
			// Open appends the editor to Windows, which makes it both the ActiveWindow and the
			// ActiveDocument; Select takes inclusive 1-based line numbers.
			application.Open(Source).Select(3, 4);
			// In after-start-up mode Load calls OnConnection but not OnStartupComplete.
			addin = Program.Load(application, AddInFile, ext_ConnectMode.ext_cm_AfterStartup);
			return application;
		}

		/// <summary>
		/// Runs the command as the user does from a context menu, with the dialog steps given, and
		/// returns the HTML that it left on the clipboard.
		/// </summary>
		internal static string CopyAsHtml(VisualStudio.Application application, params Action<Form>[] steps)
		{
			// Clearing first means a null result can only come from this run, not from an earlier
			// copy.
			Clipboard.Clear();
			Ui.OnDialogs(steps);
			// Exec returns the Handled flag from the add-in, so this requires the command to
			// report itself handled even when a dialog is cancelled.
			Assert.True(Program.Exec(application, Program.CommandName));
			// The "as string" cast gives null when no HTML format was placed on the clipboard.
			return Clipboard.GetData(DataFormats.Html) as string;
		}

		/// <summary>
		/// Load calls OnStartupComplete only for ext_cm_Startup, so the two cases check that the
		/// button is placed whether or not that call comes. All three stub bars start as "Cut |
		/// Copy | Paste".
		/// </summary>
		[Theory]
		[InlineData(ext_ConnectMode.ext_cm_AfterStartup)]
		[InlineData(ext_ConnectMode.ext_cm_Startup)]
		public void LoadingPutsTheCommandRightAfterCopyInEachBar(ext_ConnectMode mode)
		{
			var application = new VisualStudio.Application();
			Program.Load(application, AddInFile, mode);
			Assert.Equal("Copy As HTML", application.Commands[Program.CommandName].ButtonText);
			foreach (var bar in application.CommandBars.Values)
				Assert.Equal("Cut | Copy | Copy As HTML | Paste", bar.ToString());
		}

		[Fact]
		public void UnloadingRemovesTheButtonsAndTheCommand()
		{
			AddInObject addin;
			var application = Host(out addin);
			Program.Unload(addin);
			// NamedCommand.Delete removes the command from the Commands dictionary, so an empty
			// dictionary shows the add-in deleted its command.
			Assert.Empty(application.Commands);
			foreach (var bar in application.CommandBars.Values)
				Assert.Equal("Cut | Copy | Paste", bar.ToString());
		}

		[Fact]
		public void CommandIsEnabledOnlyForADocumentWithASelection()
		{
			AddInObject addin;
			var application = Host(out addin);
			Assert.Equal(vsCommandStatus.vsCommandStatusSupported | vsCommandStatus.vsCommandStatusEnabled, Program.QueryStatus(application, Program.CommandName));
			// The empty output window is opened last, so it becomes the ActiveWindow while
			// ActiveDocument still returns the editor. The Unsupported status therefore follows
			// the active window, not the document.
			application.Open(new string[0]).Type = vsWindowType.vsWindowTypeOutput;
			Assert.Equal(vsCommandStatus.vsCommandStatusUnsupported, Program.QueryStatus(application, Program.CommandName));
		}

		[Fact]
		public void OkCopiesTheSelectedLinesNumberedFromTheFirst()
		{
			Ui.Sta(() =>
			{
				Ui.DefaultOptions();
				AddInObject addin;
				string html = CopyAsHtml(Host(out addin), form => Ui.Press(form, "buttonOk"));
				// "Version:0.9" begins the header of the clipboard's HTML format, so this shows a
				// full clipboard payload rather than a bare fragment.
				Assert.StartsWith("Version:0.9", html);
				Assert.Contains("<ol start=\"3\"", html);
				Assert.Contains("<li>int x = 1;</li>", html);
				Assert.Contains(">int y = 2;</li>", html);
				Assert.DoesNotContain("class A", html);
			});
		}

		[Fact]
		public void CancelCopiesNothing()
		{
			Ui.Sta(() =>
			{
				Ui.DefaultOptions();
				AddInObject addin;
				Assert.Null(CopyAsHtml(Host(out addin), form => Ui.Press(form, "buttonCancel")));
				// Beyond the missing HTML, no plain text either: Cancel puts nothing at all on the
				// cleared clipboard.
				Assert.False(Clipboard.ContainsText());
			});
		}

		[Fact]
		public void HtmlSourceWithSyntaxHighlightingShowsTheSourceThroughANewHtmlPage()
		{
			Ui.Sta(() =>
			{
				Ui.DefaultOptions();
				// Settings.Default is one shared instance, so this change outlives the test unless
				// something resets it.
				LorriRa.CopyAsHtml.Properties.Settings.Default.CopyAsHtmlSource = true;
				AddInObject addin;
				var application = Host(out addin);
				var editor = application.ActiveWindow;
				string html = CopyAsHtml(application, form => Ui.Press(form, "buttonOk"));
				Assert.Contains("&lt;li&gt;int x = 1;&lt;/li&gt;", html);
				// The command opens a new window for the source through NewFile; Windows holding
				// only the editor shows that this window was closed again.
				Assert.Equal(new[] { editor }, application.Windows);
			});
		}

		[Fact]
		public void MissingPlainTextColoursShowTheErrorBoxAndCopyNothing()
		{
			Ui.Sta(() =>
			{
				Ui.DefaultOptions();
				AddInObject addin;
				var application = Host(out addin);
				// In the stub, ColourItems.Item indexes a Dictionary, which throws
				// KeyNotFoundException once the key is gone.
				application.FontsAndColorsItems.Remove("Plain Text");
				string caption = null;
				// The single step records the first form shown and closes it; the caption check
				// proves that this first form is the error box.
				Assert.Null(CopyAsHtml(application, form => { caption = form.Text; form.Close(); }));
				Assert.Equal(LorriRa.CopyAsHtml.Properties.Resources.ExceptionMsgBoxCaption, caption);
			});
		}
	}
}
