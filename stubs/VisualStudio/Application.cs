/*
 * Stands in for Visual Studio: its automation root (DTE2 and DTE), the open windows, the Fonts and
 * Colors settings of the text editor, and the item operations that open a new file.
 */
using System.Collections.Generic;
using System.Linq;
using EnvDTE;
using EnvDTE80;

namespace VisualStudio
{
	public sealed class Application : DTE2, DTE, ItemOperations
	{
		public readonly List<Editor> Windows = new List<Editor>();
		public readonly NamedCommands Commands = new NamedCommands();
		/// <summary>
		/// Every bar gets the same fixed Cut, Copy and Paste buttons, so the bar names only serve
		/// as keys.
		/// </summary>
		public readonly Bars CommandBars = new Bars("Code Window", "Edit", "HTML Context");
		public readonly ColourItems FontsAndColorsItems = new ColourItems();
		public string FontFamily = "Consolas";
		private readonly Dictionary<string, PropertyBag> properties = new Dictionary<string, PropertyBag>();

		public Application()
		{
			// Colours are 0x00BBGGRR: black on white.
			FontsAndColorsItems["Plain Text"] = new ColourItem { Foreground = 0x000000, Background = 0xffffff };
			var fonts_and_colors = new PropertyBag();
			fonts_and_colors["FontsAndColorsItems"] = new Setting { Object = FontsAndColorsItems };
			properties["FontsAndColors\\TextEditor"] = fonts_and_colors;
		}

		public Window ActiveWindow
		{
			get { return Windows.LastOrDefault(); }
		}

		public Document ActiveDocument
		{
			get { return Windows.LastOrDefault(w => w.Type == vsWindowType.vsWindowTypeDocument); }
		}

		EnvDTE.Commands DTE2.Commands
		{
			get { return Commands; }
		}

		object DTE2.CommandBars
		{
			get { return CommandBars; }
		}

		public ItemOperations ItemOperations
		{
			get { return this; }
		}

		public EnvDTE.Properties this[string Category, string Page]
		{
			get { return properties[Category + "\\" + Page]; }
		}

		public Editor Open(string[] lines)
		{
			var editor = new Editor(this, lines);
			Windows.Add(editor);
			return editor;
		}

		/// <summary>
		/// NewFile ignores all three arguments and opens an editor holding one empty line, whereas
		/// Visual Studio creates the file from the named item and opens it in the given view.
		/// </summary>
		public Window NewFile(string Item, string Name, string ViewKind)
		{
			return Open(new[] { "" });
		}
	}

	public sealed class PropertyBag : Dictionary<string, Property>, EnvDTE.Properties
	{
		public Property Item(object index)
		{
			return this[(string)index];
		}
	}

	public sealed class Setting : Property
	{
		public object Object { get; set; }
	}

	public sealed class ColourItems : Dictionary<string, ColorableItems>, FontsAndColorsItems
	{
		public ColorableItems Item(object index)
		{
			return this[(string)index];
		}
	}

	public sealed class ColourItem : ColorableItems
	{
		public uint Foreground { get; set; }
		public uint Background { get; set; }
	}
}
