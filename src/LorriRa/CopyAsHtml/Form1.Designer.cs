using System;

namespace LorriRa.CopyAsHtml
{
	sealed partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonCustomBackgroundColour = new System.Windows.Forms.Button();
			this.checkBoxUnindent = new System.Windows.Forms.CheckBox();
			this.labelBackgroundColour = new System.Windows.Forms.Label();
			this.comboBoxBackgroundColour = new System.Windows.Forms.ComboBox();
			this.labelLike = new System.Windows.Forms.Label();
			this.labelDonate = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.buttonSaveAsDefaults = new System.Windows.Forms.Button();
			this.labelMaxHeight = new System.Windows.Forms.Label();
			this.comboBoxMaxHeight = new System.Windows.Forms.ComboBox();
			this.checkBoxTitleBlock = new System.Windows.Forms.CheckBox();
			this.checkBoxLineNumbers = new System.Windows.Forms.CheckBox();
			this.checkBoxAlternatingLines = new System.Windows.Forms.CheckBox();
			this.checkBoxWrapLines = new System.Windows.Forms.CheckBox();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.checkBoxCopyAsHtmlSource = new System.Windows.Forms.CheckBox();
			this.checkBoxUseClassNames = new System.Windows.Forms.CheckBox();
			this.textBoxContainerClassName = new System.Windows.Forms.TextBox();
			this.textBoxTitleBlockClassName = new System.Windows.Forms.TextBox();
			this.labelContainerClassName = new System.Windows.Forms.Label();
			this.labelTitleBlockClassName = new System.Windows.Forms.Label();
			this.radioButtonHtmlEncode = new System.Windows.Forms.RadioButton();
			this.radioButtonSyntaxHighlighting = new System.Windows.Forms.RadioButton();
			this.textBoxStartLineNumber = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// buttonCustomBackgroundColour
			// 
			this.buttonCustomBackgroundColour.Location = new System.Drawing.Point(185, 179);
			this.buttonCustomBackgroundColour.Name = "buttonCustomBackgroundColour";
			this.buttonCustomBackgroundColour.Size = new System.Drawing.Size(25, 23);
			this.buttonCustomBackgroundColour.TabIndex = 10;
			this.buttonCustomBackgroundColour.Text = "...";
			this.buttonCustomBackgroundColour.UseVisualStyleBackColor = true;
			this.buttonCustomBackgroundColour.Click += new System.EventHandler(this.buttonCustomBackgroundColour_Click);
			// 
			// checkBoxUnindent
			// 
			this.checkBoxUnindent.AutoSize = true;
			this.checkBoxUnindent.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxUnindent.Location = new System.Drawing.Point(16, 144);
			this.checkBoxUnindent.Name = "checkBoxUnindent";
			this.checkBoxUnindent.Size = new System.Drawing.Size(72, 17);
			this.checkBoxUnindent.TabIndex = 7;
			this.checkBoxUnindent.Text = "Un-indent";
			this.checkBoxUnindent.UseVisualStyleBackColor = false;
			// 
			// labelBackgroundColour
			// 
			this.labelBackgroundColour.AutoSize = true;
			this.labelBackgroundColour.BackColor = System.Drawing.Color.Transparent;
			this.labelBackgroundColour.Enabled = false;
			this.labelBackgroundColour.Location = new System.Drawing.Point(12, 164);
			this.labelBackgroundColour.Name = "labelBackgroundColour";
			this.labelBackgroundColour.Size = new System.Drawing.Size(101, 13);
			this.labelBackgroundColour.TabIndex = 8;
			this.labelBackgroundColour.Text = "Background Colour:";
			// 
			// comboBoxBackgroundColour
			// 
			this.comboBoxBackgroundColour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxBackgroundColour.FormattingEnabled = true;
			this.comboBoxBackgroundColour.Items.AddRange(new object[] {
            "Black",
            "White",
            "Maroon",
            "Green",
            "Olive",
            "Navy",
            "Purple",
            "Teal",
            "Silver",
            "Gray",
            "Red",
            "Lime",
            "Yellow",
            "Blue",
            "Magenta",
            "Cyan",
            "Custom",
            "Visual Studio"});
			this.comboBoxBackgroundColour.Location = new System.Drawing.Point(14, 180);
			this.comboBoxBackgroundColour.Name = "comboBoxBackgroundColour";
			this.comboBoxBackgroundColour.Size = new System.Drawing.Size(165, 21);
			this.comboBoxBackgroundColour.TabIndex = 9;
			this.comboBoxBackgroundColour.SelectedIndexChanged += new System.EventHandler(this.comboBoxBackgroundColour_SelectedIndexChanged);
			// 
			// labelLike
			// 
			this.labelLike.AutoSize = true;
			this.labelLike.Location = new System.Drawing.Point(12, 394);
			this.labelLike.Name = "labelLike";
			this.labelLike.Size = new System.Drawing.Size(84, 13);
			this.labelLike.TabIndex = 20;
			this.labelLike.Text = "Like this add-in?";
			// 
			// labelDonate
			// 
			this.labelDonate.AutoSize = true;
			this.labelDonate.Location = new System.Drawing.Point(12, 407);
			this.labelDonate.Name = "labelDonate";
			this.labelDonate.Size = new System.Drawing.Size(156, 13);
			this.labelDonate.TabIndex = 21;
			this.labelDonate.Text = "Donations are always welcome:";
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.linkLabel1.Location = new System.Drawing.Point(12, 420);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(162, 13);
			this.linkLabel1.TabIndex = 22;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "www.addin-vendor.example";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// buttonSaveAsDefaults
			// 
			this.buttonSaveAsDefaults.Location = new System.Drawing.Point(12, 351);
			this.buttonSaveAsDefaults.Name = "buttonSaveAsDefaults";
			this.buttonSaveAsDefaults.Size = new System.Drawing.Size(199, 40);
			this.buttonSaveAsDefaults.TabIndex = 19;
			this.buttonSaveAsDefaults.Text = "Save As Defaults";
			this.buttonSaveAsDefaults.UseVisualStyleBackColor = true;
			this.buttonSaveAsDefaults.Click += new System.EventHandler(this.buttonSaveAsDefaults_Click);
			// 
			// labelMaxHeight
			// 
			this.labelMaxHeight.AutoSize = true;
			this.labelMaxHeight.BackColor = System.Drawing.Color.Transparent;
			this.labelMaxHeight.Location = new System.Drawing.Point(12, 9);
			this.labelMaxHeight.Name = "labelMaxHeight";
			this.labelMaxHeight.Size = new System.Drawing.Size(64, 13);
			this.labelMaxHeight.TabIndex = 0;
			this.labelMaxHeight.Text = "Max Height:";
			// 
			// comboBoxMaxHeight
			// 
			this.comboBoxMaxHeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxMaxHeight.FormattingEnabled = true;
			this.comboBoxMaxHeight.Items.AddRange(new object[] {
            "Auto",
            "100px",
            "200px",
            "300px",
            "400px",
            "500px"});
			this.comboBoxMaxHeight.Location = new System.Drawing.Point(15, 25);
			this.comboBoxMaxHeight.Name = "comboBoxMaxHeight";
			this.comboBoxMaxHeight.Size = new System.Drawing.Size(165, 21);
			this.comboBoxMaxHeight.TabIndex = 1;
			// 
			// checkBoxTitleBlock
			// 
			this.checkBoxTitleBlock.AutoSize = true;
			this.checkBoxTitleBlock.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxTitleBlock.Location = new System.Drawing.Point(16, 52);
			this.checkBoxTitleBlock.Name = "checkBoxTitleBlock";
			this.checkBoxTitleBlock.Size = new System.Drawing.Size(76, 17);
			this.checkBoxTitleBlock.TabIndex = 2;
			this.checkBoxTitleBlock.Text = "Title Block";
			this.checkBoxTitleBlock.UseVisualStyleBackColor = false;
			// 
			// checkBoxLineNumbers
			// 
			this.checkBoxLineNumbers.AutoSize = true;
			this.checkBoxLineNumbers.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxLineNumbers.Location = new System.Drawing.Point(16, 98);
			this.checkBoxLineNumbers.Name = "checkBoxLineNumbers";
			this.checkBoxLineNumbers.Size = new System.Drawing.Size(91, 17);
			this.checkBoxLineNumbers.TabIndex = 4;
			this.checkBoxLineNumbers.Text = "Line Numbers";
			this.checkBoxLineNumbers.UseVisualStyleBackColor = false;
			this.checkBoxLineNumbers.CheckedChanged += new System.EventHandler(this.checkBoxLineNumbers_CheckedChanged);
			// 
			// checkBoxAlternatingLines
			// 
			this.checkBoxAlternatingLines.AutoSize = true;
			this.checkBoxAlternatingLines.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxAlternatingLines.Location = new System.Drawing.Point(16, 75);
			this.checkBoxAlternatingLines.Name = "checkBoxAlternatingLines";
			this.checkBoxAlternatingLines.Size = new System.Drawing.Size(104, 17);
			this.checkBoxAlternatingLines.TabIndex = 3;
			this.checkBoxAlternatingLines.Text = "Alternating Lines";
			this.checkBoxAlternatingLines.UseVisualStyleBackColor = false;
			// 
			// checkBoxWrapLines
			// 
			this.checkBoxWrapLines.AutoSize = true;
			this.checkBoxWrapLines.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxWrapLines.Location = new System.Drawing.Point(16, 121);
			this.checkBoxWrapLines.Name = "checkBoxWrapLines";
			this.checkBoxWrapLines.Size = new System.Drawing.Size(80, 17);
			this.checkBoxWrapLines.TabIndex = 6;
			this.checkBoxWrapLines.Text = "Wrap Lines";
			this.checkBoxWrapLines.UseVisualStyleBackColor = false;
			// 
			// buttonOk
			// 
			this.buttonOk.Location = new System.Drawing.Point(12, 447);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(96, 23);
			this.buttonOk.TabIndex = 23;
			this.buttonOk.Text = "OK";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.CausesValidation = false;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(114, 447);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(97, 23);
			this.buttonCancel.TabIndex = 24;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// checkBoxCopyAsHtmlSource
			// 
			this.checkBoxCopyAsHtmlSource.AutoSize = true;
			this.checkBoxCopyAsHtmlSource.Location = new System.Drawing.Point(16, 207);
			this.checkBoxCopyAsHtmlSource.Name = "checkBoxCopyAsHtmlSource";
			this.checkBoxCopyAsHtmlSource.Size = new System.Drawing.Size(135, 17);
			this.checkBoxCopyAsHtmlSource.TabIndex = 11;
			this.checkBoxCopyAsHtmlSource.Text = "Copy As HTML Source";
			this.checkBoxCopyAsHtmlSource.UseVisualStyleBackColor = true;
			this.checkBoxCopyAsHtmlSource.CheckedChanged += new System.EventHandler(this.checkBoxCopyAsHtmlSource_CheckedChanged);
			// 
			// checkBoxUseClassNames
			// 
			this.checkBoxUseClassNames.AutoSize = true;
			this.checkBoxUseClassNames.Location = new System.Drawing.Point(16, 276);
			this.checkBoxUseClassNames.Name = "checkBoxUseClassNames";
			this.checkBoxUseClassNames.Size = new System.Drawing.Size(109, 17);
			this.checkBoxUseClassNames.TabIndex = 14;
			this.checkBoxUseClassNames.Text = "Use Class Names";
			this.checkBoxUseClassNames.UseVisualStyleBackColor = true;
			this.checkBoxUseClassNames.CheckedChanged += new System.EventHandler(this.checkBoxUseClassNames_CheckedChanged);
			// 
			// textBoxContainerClassName
			// 
			this.textBoxContainerClassName.Enabled = false;
			this.textBoxContainerClassName.Location = new System.Drawing.Point(78, 299);
			this.textBoxContainerClassName.Name = "textBoxContainerClassName";
			this.textBoxContainerClassName.Size = new System.Drawing.Size(132, 20);
			this.textBoxContainerClassName.TabIndex = 16;
			this.textBoxContainerClassName.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxContainerClassName_Validating);
			// 
			// textBoxTitleBlockClassName
			// 
			this.textBoxTitleBlockClassName.Enabled = false;
			this.textBoxTitleBlockClassName.Location = new System.Drawing.Point(78, 325);
			this.textBoxTitleBlockClassName.Name = "textBoxTitleBlockClassName";
			this.textBoxTitleBlockClassName.Size = new System.Drawing.Size(132, 20);
			this.textBoxTitleBlockClassName.TabIndex = 18;
			this.textBoxTitleBlockClassName.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxTitleBlockClassName_Validating);
			// 
			// labelContainerClassName
			// 
			this.labelContainerClassName.AutoSize = true;
			this.labelContainerClassName.Enabled = false;
			this.labelContainerClassName.Location = new System.Drawing.Point(13, 302);
			this.labelContainerClassName.Name = "labelContainerClassName";
			this.labelContainerClassName.Size = new System.Drawing.Size(52, 13);
			this.labelContainerClassName.TabIndex = 15;
			this.labelContainerClassName.Text = "Container";
			// 
			// labelTitleBlockClassName
			// 
			this.labelTitleBlockClassName.AutoSize = true;
			this.labelTitleBlockClassName.Enabled = false;
			this.labelTitleBlockClassName.Location = new System.Drawing.Point(13, 328);
			this.labelTitleBlockClassName.Name = "labelTitleBlockClassName";
			this.labelTitleBlockClassName.Size = new System.Drawing.Size(60, 13);
			this.labelTitleBlockClassName.TabIndex = 17;
			this.labelTitleBlockClassName.Text = "Title Block:";
			// 
			// radioButtonHtmlEncode
			// 
			this.radioButtonHtmlEncode.AutoSize = true;
			this.radioButtonHtmlEncode.Enabled = false;
			this.radioButtonHtmlEncode.Location = new System.Drawing.Point(16, 230);
			this.radioButtonHtmlEncode.Name = "radioButtonHtmlEncode";
			this.radioButtonHtmlEncode.Size = new System.Drawing.Size(95, 17);
			this.radioButtonHtmlEncode.TabIndex = 12;
			this.radioButtonHtmlEncode.TabStop = true;
			this.radioButtonHtmlEncode.Text = "HTML Encode";
			this.radioButtonHtmlEncode.UseVisualStyleBackColor = true;
			// 
			// radioButtonSyntaxHighlighting
			// 
			this.radioButtonSyntaxHighlighting.AutoSize = true;
			this.radioButtonSyntaxHighlighting.Enabled = false;
			this.radioButtonSyntaxHighlighting.Location = new System.Drawing.Point(16, 253);
			this.radioButtonSyntaxHighlighting.Name = "radioButtonSyntaxHighlighting";
			this.radioButtonSyntaxHighlighting.Size = new System.Drawing.Size(115, 17);
			this.radioButtonSyntaxHighlighting.TabIndex = 13;
			this.radioButtonSyntaxHighlighting.TabStop = true;
			this.radioButtonSyntaxHighlighting.Text = "Syntax Highlighting";
			this.radioButtonSyntaxHighlighting.UseVisualStyleBackColor = true;
			// 
			// textBoxStartLineNumber
			// 
			this.textBoxStartLineNumber.Location = new System.Drawing.Point(110, 96);
			this.textBoxStartLineNumber.MaxLength = 11;
			this.textBoxStartLineNumber.Name = "textBoxStartLineNumber";
			this.textBoxStartLineNumber.Size = new System.Drawing.Size(100, 20);
			this.textBoxStartLineNumber.TabIndex = 5;
			// 
			// Form1
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(223, 481);
			this.Controls.Add(this.textBoxStartLineNumber);
			this.Controls.Add(this.radioButtonSyntaxHighlighting);
			this.Controls.Add(this.radioButtonHtmlEncode);
			this.Controls.Add(this.labelTitleBlockClassName);
			this.Controls.Add(this.labelContainerClassName);
			this.Controls.Add(this.textBoxTitleBlockClassName);
			this.Controls.Add(this.textBoxContainerClassName);
			this.Controls.Add(this.checkBoxUseClassNames);
			this.Controls.Add(this.checkBoxCopyAsHtmlSource);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.buttonCustomBackgroundColour);
			this.Controls.Add(this.checkBoxUnindent);
			this.Controls.Add(this.labelBackgroundColour);
			this.Controls.Add(this.comboBoxBackgroundColour);
			this.Controls.Add(this.labelLike);
			this.Controls.Add(this.labelDonate);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.buttonSaveAsDefaults);
			this.Controls.Add(this.labelMaxHeight);
			this.Controls.Add(this.comboBoxMaxHeight);
			this.Controls.Add(this.checkBoxTitleBlock);
			this.Controls.Add(this.checkBoxLineNumbers);
			this.Controls.Add(this.checkBoxAlternatingLines);
			this.Controls.Add(this.checkBoxWrapLines);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form1";
			this.Opacity = 0.9D;
			this.ShowIcon = false;
			this.Text = "Copy As HTML";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
		private System.Windows.Forms.Button buttonCustomBackgroundColour;
		private System.Windows.Forms.CheckBox checkBoxUnindent;
		private System.Windows.Forms.Label labelBackgroundColour;
		private System.Windows.Forms.ComboBox comboBoxBackgroundColour;
		private System.Windows.Forms.Label labelLike;
		private System.Windows.Forms.Label labelDonate;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Button buttonSaveAsDefaults;
		private System.Windows.Forms.Label labelMaxHeight;
		private System.Windows.Forms.ComboBox comboBoxMaxHeight;
		private System.Windows.Forms.CheckBox checkBoxTitleBlock;
		private System.Windows.Forms.CheckBox checkBoxLineNumbers;
		private System.Windows.Forms.CheckBox checkBoxAlternatingLines;
		private System.Windows.Forms.CheckBox checkBoxWrapLines;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.CheckBox checkBoxCopyAsHtmlSource;
		private System.Windows.Forms.CheckBox checkBoxUseClassNames;
		private System.Windows.Forms.TextBox textBoxContainerClassName;
		private System.Windows.Forms.TextBox textBoxTitleBlockClassName;
		private System.Windows.Forms.Label labelContainerClassName;
		private System.Windows.Forms.Label labelTitleBlockClassName;
		private System.Windows.Forms.RadioButton radioButtonHtmlEncode;
		private System.Windows.Forms.RadioButton radioButtonSyntaxHighlighting;
		private System.Windows.Forms.TextBox textBoxStartLineNumber;
	}
}
