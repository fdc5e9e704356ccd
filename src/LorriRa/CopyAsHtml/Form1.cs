/*
 * Presents the add-in's copy options as a dialog and keeps them both in the Form1Properties field
 * and in application settings. The constructor localises control texts and list items from
 * resources. Load then fills each control from saved settings and mirrors the same values into
 * Form1Properties. Change handlers enable the controls that depend on others, and the Validating
 * handlers guard the two class-name boxes. OK copies the controls into Form1Properties and closes
 * with DialogResult.OK, while Save As Defaults writes them to settings; both stop if validation
 * fails, and closing always stores the window position and saves settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace LorriRa.CopyAsHtml
{
	sealed partial class Form1 : Form
	{
		#region Properties
		/// <summary>
		/// Options read by the caller after the dialog closes; Load and OK both write the options
		/// shown on the form into it, and the three setters below write into it directly.
		/// </summary>
		internal Form1Properties Form1Properties;
		/// <summary>
		/// Comma-separated integers for the colour dialog's custom colour slots, loaded from
		/// settings and rewritten after each use of the dialog.
		/// </summary>
		private string custom_background_colours;
		/// <summary>
		/// Chosen custom background as "#rrggbb" in lowercase hex; the colour button both parses
		/// and writes this form.
		/// </summary>
		private string custom_background_colour;

		internal int PlainTextBackground
		{ set { this.Form1Properties.PlainTextBackground = value; } }

		internal int PlainTextForeground
		{ set { this.Form1Properties.PlainTextForeground = value; } }

		/// <summary>
		/// Must be set before the form loads, since Load copies Form1Properties.StartLineNumber
		/// into the text box.
		/// </summary>
		internal int StartLineNumber
		{ set { this.Form1Properties.StartLineNumber = value; } }

		/// <summary>
		/// Accepts a letter followed by any run from the second character class, so "code-box"
		/// passes while "1box" and an empty string fail.
		/// </summary>
		private Regex re_classname = new Regex(@"^[A-Za-z][A-Za-z0-9-_]*$");
		#endregion

		#region Constructors
		/// <summary>
		/// The constructor.
		/// </summary>
		public Form1()
		{
			InitializeComponent();
			// Runs after the designer code so resource strings replace the designer texts and list
			// items before Load selects indices in them.
			InitializeComponentABitMore();
		}

		/// <summary>
		/// Some more initialisation.
		/// </summary>
		private void InitializeComponentABitMore()
		{
			// An exception at any step silently skips the rest of this method.
			try
			{
				foreach (Control control in this.Controls)
				{
					// Looks up a resource named after the control; controls with no entry keep
					// their designer text.
					string resource = Properties.Resources.ResourceManager.GetString(control.Name);
					if (resource != null)
					{
						if (control is ComboBox)
						{
							ComboBox combobox = control as ComboBox;
							combobox.Items.Clear();
							// One list item per CRLF-separated line, so the resource's item order
							// decides what each saved index means.
							combobox.Items.AddRange(resource.Split(new string[] { "\r\n" }, StringSplitOptions.None));
						}
						else
							control.Text = resource;
					}
				}

				// The link spans the whole label text and carries the URL that the click handler
				// opens.
				LinkLabel.Link link = new LinkLabel.Link(0, linkLabel1.Text.Length, "http://www.addin-vendor.example/downloads/copyashtml/copyashtml.aspx");
				linkLabel1.Links.Add(link);
				this.Text = this.Text + " v" + this.ProductVersion;
			}
			catch (Exception)
			{
			}
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// Handle event: Load.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			try
			{
				// Each chained assignment sets the control and Form1Properties to the same saved
				// value; if one step throws, the remaining steps are skipped and those controls
				// keep their designer defaults.
				this.Location = Properties.Settings.Default.NormalPosition;
				this.Form1Properties.AlternatingLines = this.checkBoxAlternatingLines.Checked = Properties.Settings.Default.AlternatingLines;
				this.Form1Properties.ContainerClassName = this.textBoxContainerClassName.Text = Properties.Settings.Default.ContainerClassName;
				// Setting SelectedIndex raises SelectedIndexChanged, which enables the custom
				// colour button when the saved index is the Custom entry.
				this.Form1Properties.BackgroundColour = this.comboBoxBackgroundColour.SelectedIndex = Properties.Settings.Default.BackgroundColour;
				this.Form1Properties.CopyAsHtmlSource = this.checkBoxCopyAsHtmlSource.Checked = Properties.Settings.Default.CopyAsHtmlSource;
				this.Form1Properties.CustomBackgroundColour =
					this.custom_background_colour = Properties.Settings.Default.CustomBackgroundColour;
				this.custom_background_colours = Properties.Settings.Default.CustomBackgroundColours;
				this.Form1Properties.LineNumbers = this.checkBoxLineNumbers.Checked = Properties.Settings.Default.LineNumbers;
				this.Form1Properties.MaxHeight = this.comboBoxMaxHeight.SelectedIndex = Properties.Settings.Default.MaxHeight;
				this.Form1Properties.HtmlEncode =
					this.radioButtonHtmlEncode.Checked = Properties.Settings.Default.HtmlEncode;
				// Shows the start number the caller set; it is not taken from settings.
				this.textBoxStartLineNumber.Text = this.Form1Properties.StartLineNumber.ToString();
				this.Form1Properties.SyntaxHighlighting =
					this.radioButtonSyntaxHighlighting.Checked = Properties.Settings.Default.SyntaxHighlighting;
				this.Form1Properties.TitleBlock = this.checkBoxTitleBlock.Checked = Properties.Settings.Default.TitleBlock;
				this.Form1Properties.TitleBlockClassName = this.textBoxTitleBlockClassName.Text = Properties.Settings.Default.TitleBlockClassName;
				this.Form1Properties.Unindent = this.checkBoxUnindent.Checked = Properties.Settings.Default.Unindent;
				this.Form1Properties.UseClassNames = this.checkBoxUseClassNames.Checked = Properties.Settings.Default.UseClassNames;
				this.Form1Properties.WrapLines = this.checkBoxWrapLines.Checked = Properties.Settings.Default.WrapLines;
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Handle event: FormClosing.
		/// </summary>
		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// Save persists all in-memory settings, including any written by Save As Defaults,
				// whether the dialog was accepted or cancelled.
				Properties.Settings.Default.NormalPosition = this.Location;
				Properties.Settings.Default.Save();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Handle event: SelectedIndexChanged.
		/// </summary>
		private void comboBoxBackgroundColour_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// The Custom entry must be second to last: with the designer's 18 items, index 16
				// ("Custom") enables the button and "Visual Studio" at 17 does not.
				this.buttonCustomBackgroundColour.Enabled = (this.comboBoxBackgroundColour.SelectedIndex ==
					(this.comboBoxBackgroundColour.Items.Count - 2));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Handle event: Click.
		/// </summary>
		private void buttonCustomBackgroundColour_Click(object sender, EventArgs e)
		{
			try
			{
				using (ColorDialog dlg = new ColorDialog())
				{
					// Custom Colours
					string[] custom_colour_strings = this.custom_background_colours.Split(',');
					// Every comma-separated part must parse as an integer, or the exception ends
					// the handler before the dialog opens.
					int[] custom_colours = new int[custom_colour_strings.Length];
					for (int i = 0; i < custom_colour_strings.Length; i++)
						custom_colours[i] = Convert.ToInt32(custom_colour_strings[i]);
					dlg.CustomColors = custom_colours;

					// FullOpen
					dlg.FullOpen = true;

					// Initial Colour
					Match match = Regex.Match(this.custom_background_colour, @"#([0-9a-f]{2})([0-9a-f]{2})([0-9a-f]{2})");
					// Hex pairs become channels, e.g. "#1e90ff" gives r = 30, g = 144, b = 255;
					// the pattern only takes lowercase a-f.
					int r = Convert.ToInt32(match.Groups[1].Value, 16);
					int g = Convert.ToInt32(match.Groups[2].Value, 16);
					int b = Convert.ToInt32(match.Groups[3].Value, 16);
					dlg.Color = Color.FromArgb(r, g, b);

					// Show the dialog.
					if (dlg.ShowDialog(this) == DialogResult.OK)
					{
						// The x2 format writes lowercase two-digit hex, matching the pattern used
						// above, so the value round-trips.
						this.custom_background_colour = string.Format("#{0:x2}{1:x2}{2:x2}",
							dlg.Color.R,
							dlg.Color.G,
							dlg.Color.B);
					}

					// Store the custom colours back in the form.
					this.custom_background_colours = "";
					// Custom colours are stored back whether or not the user pressed OK; each
					// value gets a trailing comma that the Trim below removes, so {0, 255} becomes
					// "0,255".
					for (int i = 0; i < dlg.CustomColors.Length; i++)
						this.custom_background_colours += dlg.CustomColors[i] + ",";
					this.custom_background_colours = this.custom_background_colours.Trim(',');
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Handle event: CheckedChanged.
		/// </summary>
		private void checkBoxLineNumbers_CheckedChanged(object sender, EventArgs e)
		{
			this.textBoxStartLineNumber.Enabled = this.checkBoxLineNumbers.Checked;
		}

		/// <summary>
		/// Handle event: CheckedChanged.
		/// </summary>
		private void checkBoxCopyAsHtmlSource_CheckedChanged(object sender, EventArgs e)
		{
			this.radioButtonHtmlEncode.Enabled = this.radioButtonSyntaxHighlighting.Enabled =
				checkBoxCopyAsHtmlSource.Checked;
		}

		/// <summary>
		/// Handle event: CheckedChanged.
		/// </summary>
		private void checkBoxUseClassNames_CheckedChanged(object sender, EventArgs e)
		{
			this.labelContainerClassName.Enabled = this.labelTitleBlockClassName.Enabled =
				this.textBoxContainerClassName.Enabled = this.textBoxTitleBlockClassName.Enabled =
				checkBoxUseClassNames.Checked;
		}

		/// <summary>
		/// Handle event: Click.
		/// </summary>
		private void buttonSaveAsDefaults_Click(object sender, EventArgs e)
		{
			try
			{
				// ValidateChildren runs the Validating handlers, and a bad name in an enabled
				// class-name box makes it return false so nothing is saved; the start line number
				// and Form1Properties are not touched here.
				if (this.ValidateChildren())
				{
					Properties.Settings.Default.AlternatingLines = this.checkBoxAlternatingLines.Checked;
					Properties.Settings.Default.BackgroundColour = this.comboBoxBackgroundColour.SelectedIndex;
					Properties.Settings.Default.ContainerClassName = this.textBoxContainerClassName.Text;
					Properties.Settings.Default.CopyAsHtmlSource = this.checkBoxCopyAsHtmlSource.Checked;
					Properties.Settings.Default.CustomBackgroundColour = this.custom_background_colour;
					Properties.Settings.Default.CustomBackgroundColours = this.custom_background_colours;
					Properties.Settings.Default.LineNumbers = this.checkBoxLineNumbers.Checked;
					Properties.Settings.Default.MaxHeight = this.comboBoxMaxHeight.SelectedIndex;
					Properties.Settings.Default.HtmlEncode = radioButtonHtmlEncode.Checked;
					Properties.Settings.Default.SyntaxHighlighting = radioButtonSyntaxHighlighting.Checked;
					Properties.Settings.Default.TitleBlock = this.checkBoxTitleBlock.Checked;
					Properties.Settings.Default.TitleBlockClassName = this.textBoxTitleBlockClassName.Text;
					Properties.Settings.Default.Unindent = this.checkBoxUnindent.Checked;
					Properties.Settings.Default.UseClassNames = this.checkBoxUseClassNames.Checked;
					Properties.Settings.Default.WrapLines = this.checkBoxWrapLines.Checked;
					Properties.Settings.Default.Save();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Handle event: LinkClicked
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// Opens the URL stored in the first link's data; any failure is ignored.
				Process.Start(linkLabel1.Links[0].LinkData.ToString());
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Handle event: Click.
		/// </summary>
		private void buttonOk_Click(object sender, EventArgs e)
		{
			try
			{
				// On failed validation the method returns before the dialog result is set, so the
				// form stays open.
				if (this.ValidateChildren())
				{
					this.Form1Properties.AlternatingLines = this.checkBoxAlternatingLines.Checked;
					this.Form1Properties.BackgroundColour = this.comboBoxBackgroundColour.SelectedIndex;
					this.Form1Properties.ContainerClassName = this.textBoxContainerClassName.Text;
					this.Form1Properties.CopyAsHtmlSource = this.checkBoxCopyAsHtmlSource.Checked;
					this.Form1Properties.CustomBackgroundColour = this.custom_background_colour;
					this.Form1Properties.LineNumbers = this.checkBoxLineNumbers.Checked;
					this.Form1Properties.MaxHeight = this.comboBoxMaxHeight.SelectedIndex;
					this.Form1Properties.HtmlEncode = this.radioButtonHtmlEncode.Checked;
					int start_line_number = 1;
					// TryParse writes 0 on failure, overwriting the initial 1; the check below
					// then maps "abc", "0", "-5" and values beyond int range to 1, while "42"
					// stays 42.
					int.TryParse(this.textBoxStartLineNumber.Text, out start_line_number);
					if (start_line_number < 1) start_line_number = 1;
					this.Form1Properties.StartLineNumber = start_line_number;
					this.Form1Properties.SyntaxHighlighting = this.radioButtonSyntaxHighlighting.Checked;
					this.Form1Properties.TitleBlock = this.checkBoxTitleBlock.Checked;
					this.Form1Properties.TitleBlockClassName = this.textBoxTitleBlockClassName.Text;
					this.Form1Properties.Unindent = this.checkBoxUnindent.Checked;
					this.Form1Properties.UseClassNames = this.checkBoxUseClassNames.Checked;
					this.Form1Properties.WrapLines = this.checkBoxWrapLines.Checked;
				}
				else
					return;
			}
			catch (Exception)
			{
			}

			// Also reached when an exception is swallowed above, so OK still closes even if only
			// some options were copied.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Handle event: Validating
		/// </summary>
		private void textBoxContainerClassName_Validating(object sender, CancelEventArgs e)
		{
			// Disabled boxes are skipped, so an invalid name is only rejected while Use Class
			// Names is checked.
			if (this.textBoxContainerClassName.Enabled)
			{
				this.textBoxContainerClassName.Text = this.textBoxContainerClassName.Text.Trim();
				// Trimming first means "  code-box " is stored as "code-box" and passes; a failing
				// name turns the label red and cancels validation, making ValidateChildren return
				// false.
				if (this.re_classname.IsMatch(this.textBoxContainerClassName.Text))
					this.labelContainerClassName.ForeColor = SystemColors.ControlText;
				else
				{
					labelContainerClassName.ForeColor = Color.Red;
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// Handle event: Validating
		/// </summary>
		private void textBoxTitleBlockClassName_Validating(object sender, CancelEventArgs e)
		{
			// Same rule as the container box, applied to the title block class name and its label.
			if (this.textBoxTitleBlockClassName.Enabled)
			{
				this.textBoxTitleBlockClassName.Text = this.textBoxTitleBlockClassName.Text.Trim();
				if (this.re_classname.IsMatch(this.textBoxTitleBlockClassName.Text))
					this.labelTitleBlockClassName.ForeColor = SystemColors.ControlText;
				else
				{
					this.labelTitleBlockClassName.ForeColor = Color.Red;
					e.Cancel = true;
				}
			}
		}
		#endregion
	}
}
