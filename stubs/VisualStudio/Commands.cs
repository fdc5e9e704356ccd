/*
 * Stands in for Visual Studio's commands and command bars: named commands of the add-ins, and
 * context menus holding Cut, Copy and Paste, into which a command puts its buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EnvDTE;
using EnvDTE80;
using Microsoft.VisualStudio.CommandBars;

namespace VisualStudio
{
	public sealed class NamedCommands : Dictionary<string, NamedCommand>, Commands2
	{
		/// <summary>
		/// Only the add-in, name, button text and tooltip are kept. Bitmap, context GUIDs, status,
		/// style and control type are ignored, unlike in Visual Studio.
		/// </summary>
		public Command AddNamedCommand2(EnvDTE.AddIn AddInInstance, string Name, string ButtonText, string Tooltip, bool MSOButton, object Bitmap, ref object[] ContextUIGUIDs, int vsCommandStatusValue, int CommandStyleFlags, vsCommandControlType ControlType)
		{
			var addin = (AddInObject)AddInInstance;
			var command = new NamedCommand(this, addin, addin.ProgID + "." + Name, ButtonText, Tooltip);
			Add(command.Name, command);
			return command;
		}
	}

	public sealed class NamedCommand : Command
	{
		private readonly NamedCommands commands;
		public readonly AddInObject AddIn;
		public readonly string Name, ButtonText, Tooltip;

		public NamedCommand(NamedCommands commands, AddInObject addin, string name, string button_text, string tooltip)
		{
			this.commands = commands;
			AddIn = addin;
			Name = name;
			ButtonText = button_text;
			Tooltip = tooltip;
		}

		public object AddControl(object Owner, int Position)
		{
			var controls = (BarControls)((Bar)Owner).Controls;
			var button = new BarButton(controls, ButtonText);
			controls.Insert(Position - 1, button);
			return button;
		}

		public void Delete()
		{
			commands.Remove(Name);
		}
	}

	public sealed class Bars : Dictionary<string, Bar>, Microsoft.VisualStudio.CommandBars.CommandBars
	{
		public Bars(params string[] names)
		{
			foreach (string name in names)
				Add(name, new Bar("Cut", "Copy", "Paste"));
		}

		public CommandBar this[object Index]
		{
			get { return base[(string)Index]; }
		}
	}

	public sealed class Bar : CommandBar
	{
		public Bar(params string[] captions)
		{
			var controls = new BarControls();
			controls.AddRange(captions.Select(caption => new BarButton(controls, caption)));
			Controls = controls;
		}

		public CommandBarControls Controls { get; private set; }

		public override string ToString()
		{
			return string.Join(" | ", (BarControls)Controls);
		}
	}

	public sealed class BarControls : List<BarButton>, CommandBarControls
	{
		public CommandBarControl this[object Index]
		{
			get { return this.First(control => control.Caption == (string)Index); }
		}
	}

	public sealed class BarButton : CommandBarButton
	{
		private readonly BarControls controls;
		public readonly string Caption;

		public BarButton(BarControls controls, string caption)
		{
			this.controls = controls;
			Caption = caption;
		}

		public int Index
		{
			get { return controls.IndexOf(this) + 1; }
		}

		/// <summary>
		/// Temporary is ignored; the button is simply removed from its bar's list.
		/// </summary>
		public void Delete(object Temporary)
		{
			controls.Remove(this);
		}

		public override string ToString()
		{
			return Caption;
		}
	}
}
