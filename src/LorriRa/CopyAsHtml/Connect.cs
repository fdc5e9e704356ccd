using System;
using System.Collections.Generic;
using Extensibility;
using EnvDTE;
using EnvDTE80;
using System.Windows.Forms;
using Microsoft.VisualStudio.CommandBars;

namespace LorriRa.CopyAsHtml
{
	/// <summary>
	/// The object for implementing an Add-in.
	/// </summary>
	/// <seealso class='IDTExtensibility2' />
	public sealed class Connect : IDTExtensibility2, IDTCommandTarget
	{
		/// <summary>
		/// Implements the constructor for the Add-in object.
		/// </summary>
		public Connect()
		{
		}

		/// <summary>
		/// Implements the OnConnection method of the IDTExtensibility2 interface.
		/// Receives notification that the Add-in is being loaded.
		/// </summary>
		/// <param term='application'>
		/// Root object of the host application.
		/// </param>
		/// <param term='connectMode'>
		/// Describes how the Add-in is being loaded.
		/// </param>
		/// <param term='addin'>
		/// Object representing this Add-in.
		/// </param>
		/// <seealso class='IDTExtensibility2' />
		public void OnConnection(object application, ext_ConnectMode connectMode, object addin, ref Array custom)
		{
			try
			{
				_application = (DTE2)application;
				_addin = (AddIn)addin;

				switch (connectMode)
				{
					case ext_ConnectMode.ext_cm_AfterStartup:
						this.InitializeAddIn();
						break;

					case ext_ConnectMode.ext_cm_Startup:
						// Do not do anything because the add-in may not be fully loaded.
						break;

					case ext_ConnectMode.ext_cm_UISetup:
						// Do not do anything because the add-in may not be fully loaded.
						break;
				}
			}
			catch { }
		}// End of function OnConnection

		private void InitializeAddIn()
		{
			try
			{
				object[] contextGUIDS = new object[] { };
				Commands2 commands = (Commands2)_application.Commands;
				_command = commands.AddNamedCommand2(_addin, "CopyAsHtml", Properties.Resources.CopyAsHtml, Properties.Resources.CopyAsHtmlToolTip, true, 19, ref contextGUIDS, (int)vsCommandStatus.vsCommandStatusSupported, (int)vsCommandStyle.vsCommandStylePictAndText, vsCommandControlType.vsCommandControlTypeButton);
				if (_command != null)
				{
					_command_bar_buttons = new List<CommandBarButton>();
					string[] command_bar_names = new string[] { "ASAX Context", "ASAX Code Context", "ASAX VB Code Context", "ASMX Code Context", "ASMX VB Code Context", "ASPX Context", "ASPX Code Context", "ASPX VB Code Context", "Basic Context", "Context", "CSS Context", "Code Window", "Edit", "HTML Context", "Script Context", "XAML Editor" };
					var command_bars = (CommandBars)_application.CommandBars;
					foreach (string command_bar in command_bar_names)
					{
						try
						{
							var command_bar_object = command_bars[command_bar];
							if (command_bar_object != null)
							{
								var copy_button = command_bar_object.Controls["Copy"];
								if (copy_button != null)
								{
									_command_bar_buttons.Add((CommandBarButton)_command.AddControl(command_bar_object, copy_button.Index + 1));
								}
							}
						}
						catch { }
					}
				}
			}
			catch { }
		}// End of function InitializeAddIn

		/// <summary>
		/// Implements the OnDisconnection method of the IDTExtensibility2 interface.
		/// Receives notification that the Add-in is being unloaded.
		/// </summary>
		/// <param term='disconnectMode'>
		/// Describes how the Add-in is being unloaded.
		/// </param>
		/// <param term='custom'>
		/// Array of parameters that are host application specific.
		/// </param>
		/// <seealso class='IDTExtensibility2' />
		public void OnDisconnection(ext_DisconnectMode disconnectMode, ref Array custom)
		{
			try
			{
				switch (disconnectMode)
				{
					case ext_DisconnectMode.ext_dm_HostShutdown:
					case ext_DisconnectMode.ext_dm_UserClosed:
						this.DisconnectAddIn();
						break;
				}
			}
			catch { }
		}// End of function OnDisconnection

		private void DisconnectAddIn()
		{
			foreach (CommandBarButton command_bar_button in _command_bar_buttons)
			{
				if (command_bar_button != null)
				{
					try
					{
						command_bar_button.Delete(true);
					}
					catch { }
				}
			}
			if (_command != null)
			{
				try
				{
					_command.Delete();
				}
				catch { }
			}
		}// End of function DisconnectAddIn

		/// <summary>
		/// Implements the OnAddInsUpdate method of the IDTExtensibility2 interface.
		/// Receives notification when the collection of Add-ins has changed.
		/// </summary>
		/// <param term='custom'>
		/// Array of parameters that are host application specific.
		/// </param>
		/// <seealso class='IDTExtensibility2' />		
		public void OnAddInsUpdate(ref Array custom)
		{
		}// End of function OnAddInsUpdate

		/// <summary>
		/// Implements the OnStartupComplete method of the IDTExtensibility2 interface.
		/// Receives notification that the host application has completed loading.
		/// </summary>
		/// <param term='custom'>
		/// Array of parameters that are host application specific.
		/// </param>
		/// <seealso class='IDTExtensibility2' />
		public void OnStartupComplete(ref Array custom)
		{
			this.InitializeAddIn();
		}// End of function OnStartupComplete

		/// <summary>
		/// Implements the OnBeginShutdown method of the IDTExtensibility2 interface.
		/// Receives notification that the host application is being unloaded.
		/// </summary>
		/// <param term='custom'>
		/// Array of parameters that are host application specific.
		/// </param>
		/// <seealso class='IDTExtensibility2' />
		public void OnBeginShutdown(ref Array custom)
		{
		}// End of function OnBeginShutdown

		public void QueryStatus(string commandName, vsCommandStatusTextWanted neededText, ref vsCommandStatus status, ref object commandText)
		{
			try
			{
				if (neededText == vsCommandStatusTextWanted.vsCommandStatusTextWantedNone)
				{
					if (commandName == "LorriRa.CopyAsHtml.Connect.CopyAsHtml")
					{
						if ((_application != null) && (_application.ActiveWindow != null) && (_application.ActiveWindow.Type == vsWindowType.vsWindowTypeDocument) && (_application.ActiveDocument != null) && _application.ActiveDocument.Selection is TextSelection)
						{
							status = vsCommandStatus.vsCommandStatusSupported | vsCommandStatus.vsCommandStatusEnabled;
						}
						else
						{
							status = vsCommandStatus.vsCommandStatusUnsupported;
						}
					}
				}
			}
			catch { }
		}

		/// <summary>
		/// Implements the Exec method of the IDTCommandTarget interface.
		/// This is called when the command is invoked.
		/// </summary>
		/// <param term='commandName'>
		/// The name of the command to execute.
		/// </param>
		/// <param term='executeOption'>
		/// Describes how the command should be run.
		/// </param>
		/// <param term='varIn'>
		/// Parameters passed from the caller to the command handler.
		/// </param>
		/// <param term='varOut'>
		/// Parameters passed from the command handler to the caller.
		/// </param>
		/// <param term='handled'>
		/// Informs the caller if the command was handled or not.
		/// </param>
		/// <seealso class='Exec' />
		public void Exec(string commandName, vsCommandExecOption executeOption, ref object varIn, ref object varOut, ref bool handled)
		{
			try
			{
				handled = false;
				if (executeOption == vsCommandExecOption.vsCommandExecOptionDoDefault)
				{
					if (commandName == "LorriRa.CopyAsHtml.Connect.CopyAsHtml")
					{
						if ((_application != null) && (_application.ActiveDocument != null) && _application.ActiveDocument.Selection is TextSelection)
						{
							CopyAsHtml();
						}
						handled = true;
					}
				}
			}
			catch { }
		}// End of function Exec

		private void CopyAsHtml()
		{
			var current_cursor = Cursor.Current;
			try
			{
				using (var form1 = new Form1())
				{
					var dte = (DTE)_application;
					var fonts_and_colors = dte["FontsAndColors", "TextEditor"];
					var fonts_and_colors_items = (FontsAndColorsItems)fonts_and_colors.Item("FontsAndColorsItems").Object;
					var plain_text_fonts = fonts_and_colors_items.Item("Plain Text");
					int plain_text_background = Convert.ToInt32(plain_text_fonts.Background);
					int plain_text_foreground = Convert.ToInt32(plain_text_fonts.Foreground);
					form1.PlainTextBackground = plain_text_background;
					form1.PlainTextForeground = plain_text_foreground;

					var current_selection = (TextSelection)_application.ActiveDocument.Selection;
					form1.StartLineNumber = current_selection.TopPoint.Line;
					form1.ShowDialog();
					if (form1.DialogResult == DialogResult.OK)
					{
						Cursor.Current = Cursors.WaitCursor;
						var form1_properties = form1.Form1Properties;
						RtfToHtml.SetProperties(form1_properties);
						RtfToHtml.CopyAsHtml(current_selection);

						if (form1_properties.CopyAsHtmlSource && form1_properties.SyntaxHighlighting)
						{// Syntax highlighted html source was also copied
							Window new_window = _application.ItemOperations.NewFile(@"General\HTML Page", "", "{00000000-0000-0000-0000-000000000000}");
							try
							{
								new_window.Visible = false;
								TextSelection text_selection = (TextSelection)new_window.Document.Selection;
								text_selection.SelectAll();
								text_selection.Paste();

								text_selection.SelectAll();
								RtfToHtml.CopyAsHtml(text_selection);
							}
							finally
							{
								new_window.Close(vsSaveChanges.vsSaveChangesNo);
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message, Properties.Resources.ExceptionMsgBoxCaption);
			}
			Cursor.Current = current_cursor;
		}// End of function CopyAsHtml

		private DTE2 _application;
		private AddIn _addin;
		private Command _command;
		private List<CommandBarButton> _command_bar_buttons;
	}// End of class Connect
}
