/*
 * Tests the options dialog Form1. Most tests show it on its own, set its controls by name, press
 * its buttons and read the result from Form1Properties. Two tests show it modally, passing their
 * steps to Ui.OnDialogs; one reaches it through ConnectTests' host and the add-in's command. Each
 * body runs inside Ui.Sta and starts from Ui.DefaultOptions. The saved defaults live in
 * Settings.Default, so they carry from one Form1 to the next within a test.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LorriRa.CopyAsHtml;
using Xunit;

namespace CopyAsHtml.Tests
{
	/// <summary>
	/// The options dialog, as Connect opens it or on its own where the job is the dialog's alone.
	/// </summary>
	public class Form1Tests
	{
		/// <summary>
		/// Controls[name] searches only the form's direct children by Name. The cast throws if the
		/// control has another type.
		/// </summary>
		private static T Get<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls[name];
		}

		[Fact]
		public void SaveAsDefaultsIsWhatTheNextDialogOpensWith()
		{
			Ui.Sta(() =>
			{
				Ui.DefaultOptions();
				using (var form = new Form1())
				{
					form.Show();
					Ui.Check(form, "checkBoxAlternatingLines", false);
					Ui.Check(form, "checkBoxUseClassNames", true);
					Get<TextBox>(form, "textBoxContainerClassName").Text = "mine";
					Get<ComboBox>(form, "comboBoxMaxHeight").SelectedIndex = 1;
					Get<ComboBox>(form, "comboBoxBackgroundColour").SelectedIndex = 13;
					Ui.Press(form, "buttonSaveAsDefaults");
					// The location is set after Save As Defaults was pressed, so the check on the
					// second form shows the position carries over through closing, not through
					// that button.
					form.Location = new Point(150, 120);
					form.Close();
				}
				using (var form = new Form1())
				{
					form.Show();
					Assert.StartsWith("Copy As HTML v1.0.0", form.Text);
					Assert.Equal(new Point(150, 120), form.Location);
					Assert.False(Get<CheckBox>(form, "checkBoxAlternatingLines").Checked);
					Assert.True(Get<CheckBox>(form, "checkBoxUseClassNames").Checked);
					Assert.Equal("mine", Get<TextBox>(form, "textBoxContainerClassName").Text);
					Assert.Equal(1, Get<ComboBox>(form, "comboBoxMaxHeight").SelectedIndex);
					Assert.Equal(13, Get<ComboBox>(form, "comboBoxBackgroundColour").SelectedIndex);
					form.Close();
				}
			});
		}

		[Fact]
		public void InvalidClassNameKeepsTheDialogOpenWithItsLabelRed()
		{
			Ui.Sta(() =>
			{
				Ui.DefaultOptions();
				// Class names on enables the two class-name boxes, so the title block name is
				// validated on OK.
				LorriRa.CopyAsHtml.Properties.Settings.Default.UseClassNames = true;
				using (var form = new Form1())
				{
					Color label = Color.Empty;
					bool kept_open = false;
					// The first step presses OK on a rejected name. The second step runs only
					// because the dialog showed again. It records the label colour and enters an
					// accepted name, so ShowDialog can return OK.
					Ui.OnDialogs(
						dialog =>
						{
							Get<TextBox>(dialog, "textBoxTitleBlockClassName").Text = "1st";
							Ui.Press(dialog, "buttonOk");
						},
						dialog =>
						{
							// The dialog shown again is the same Form1 instance, so the rejected
							// OK did not close it.
							kept_open = dialog == form;
							label = Get<Label>(dialog, "labelTitleBlockClassName").ForeColor;
							Get<TextBox>(dialog, "textBoxTitleBlockClassName").Text = "first_title-1";
							Ui.Press(dialog, "buttonOk");
						});
					Assert.Equal(DialogResult.OK, form.ShowDialog());
					Assert.True(kept_open);
					Assert.Equal(Color.Red, label);
					Assert.Equal("first_title-1", form.Form1Properties.TitleBlockClassName);
				}
			});
		}

		[Fact]
		public void StartLineThatIsNoNumberOrBelowOneBecomesOne()
		{
			Ui.Sta(() =>
			{
				Ui.DefaultOptions();
				// "x" does not parse as a number and "0" is below one. Both give 1 even though 7
				// was set before showing, so the earlier value is not kept as a fallback.
				foreach (string start_line in new[] { "x", "0" })
				{
					using (var form = new Form1())
					{
						form.StartLineNumber = 7;
						form.Show();
						Get<TextBox>(form, "textBoxStartLineNumber").Text = start_line;
						Ui.Press(form, "buttonOk");
						Assert.Equal(1, form.Form1Properties.StartLineNumber);
					}
				}
			});
		}

		[Fact]
		public void OptionsEnableTheControlsThatBelongToThem()
		{
			Ui.Sta(() =>
			{
				Ui.DefaultOptions();
				using (var form = new Form1())
				{
					form.Show();
					// Each option is switched on and then off, so both enabling and disabling are
					// checked.
					foreach (bool on in new[] { true, false })
					{
						Ui.Check(form, "checkBoxUseClassNames", on);
						Ui.Check(form, "checkBoxLineNumbers", on);
						Ui.Check(form, "checkBoxCopyAsHtmlSource", on);
						foreach (string name in new[] { "labelContainerClassName", "labelTitleBlockClassName", "textBoxContainerClassName", "textBoxTitleBlockClassName", "textBoxStartLineNumber", "radioButtonHtmlEncode", "radioButtonSyntaxHighlighting" })
							Assert.True(on == form.Controls[name].Enabled, name);
					}
					var background = Get<ComboBox>(form, "comboBoxBackgroundColour");
					var custom = form.Controls["buttonCustomBackgroundColour"];
					// Index 16 is the custom-colour choice, as the BackgroundColour 16 case in
					// RtfToHtmlTests shows, and only it enables the custom button. 17 is the
					// editor's own background.
					background.SelectedIndex = 16;
					Assert.True(custom.Enabled);
					background.SelectedIndex = 17;
					Assert.False(custom.Enabled);
					form.Close();
				}
			});
		}

		/// <summary>
		/// Types into a box of Mono's colour dialog, which takes a value only after a key press.
		/// </summary>
		private static void Type(TextBox box, string text)
		{
			// OnKeyPress is protected, so reflection is needed to raise it. text[0] means the text
			// must not be empty.
			typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyPressEventArgs(text[0]) });
			box.Text = text;
		}

		[Fact]
		public void CustomColourPickedInTheColourDialogReachesTheHtml()
		{
			Ui.Sta(() =>
			{
				Ui.DefaultOptions();
				// Choosing 16 before the dialog opens enables its custom button from the start.
				LorriRa.CopyAsHtml.Properties.Settings.Default.BackgroundColour = 16;
				string seeded = null;
				VisualStudio.AddInObject addin;
				// The steps run in the order the dialogs appear: the options dialog opens the
				// colour dialog, the colour dialog takes a colour and OK, then the options dialog
				// returns and gets OK.
				string html = ConnectTests.CopyAsHtml(ConnectTests.Host(out addin),
					dialog => Ui.Press(dialog, "buttonCustomBackgroundColour"),
					colours =>
					{
						var boxes = colours.Controls.OfType<TextBox>().ToList();
						// The boxes from index 3 on are the ones the test types 17, 34 and 51
						// into, so "seeded" shows the colour the dialog opened with.
						seeded = string.Join(" ", boxes.Skip(3).Select(box => box.Text));
						Type(boxes[3], "17");
						Type(boxes[4], "34");
						Type(boxes[5], "51");
						colours.Controls.OfType<Button>().First(button => button.Text == "OK").PerformClick();
					},
					dialog => Ui.Press(dialog, "buttonOk"));
				// 60, 191 and 191 are hex 3c, bf and bf, so the dialog opened on #3cbfbf.
				Assert.Equal("60 191 191", seeded);
				// 17, 34 and 51 are hex 11, 22 and 33, giving #112233 as the list background.
				Assert.Contains("<ol start=\"3\" style=\"background: #112233;", html);
			});
		}
	}
}
