/*
 * Stands in for Visual Studio's text editor: a document window on a list of lines, whose selection
 * is a range of whole lines. Copy puts the selected text on the clipboard as plain text and as RTF
 * in the editor's font and Plain Text colours, the way the editor does.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using EnvDTE;

namespace VisualStudio
{
	public sealed class Editor : Window, Document, TextSelection, VirtualPoint
	{
		private readonly Application application;
		public readonly List<string> Lines;
		public int First, Last;

		public Editor(Application application, IEnumerable<string> lines)
		{
			this.application = application;
			Lines = new List<string>(lines);
			SelectAll();
		}

		public vsWindowType Type { get; set; } = vsWindowType.vsWindowTypeDocument;
		public bool Visible { get; set; } = true;
		public Document Document { get { return this; } }
		public object Selection { get { return this; } }
		public VirtualPoint TopPoint { get { return this; } }
		public int Line { get { return First; } }

		public string Text
		{
			get { return string.Join("\r\n", Lines.GetRange(First - 1, Last - First + 1)); }
		}

		public void Close(vsSaveChanges SaveChanges)
		{
			application.Windows.Remove(this);
		}

		/// <summary>
		/// Selects lines first to last, counted from 1.
		/// </summary>
		public void Select(int first, int last)
		{
			First = first;
			Last = last;
		}

		public void SelectAll()
		{
			Select(1, Lines.Count);
		}

		public void Paste()
		{
			string[] pasted = Clipboard.GetText().Replace("\r\n", "\n").Split('\n');
			Lines.RemoveRange(First - 1, Last - First + 1);
			Lines.InsertRange(First - 1, pasted);
			Select(First, First + pasted.Length - 1);
		}

		public void Copy()
		{
			var plain_text = (ColorableItems)application.FontsAndColorsItems.Item("Plain Text");
			var rtf = new StringBuilder(@"{\rtf1\ansi\uc1\deff0{\fonttbl{\f0 " + application.FontFamily + ";}}");
			rtf.Append(@"{\colortbl;" + RtfColour(plain_text.Foreground) + RtfColour(plain_text.Background) + "}");
			rtf.Append(@"\f0\fs20\cf1\cb2 ");
			string text = Text;
			foreach (char c in text)
			{
				if (c == '\\' || c == '{' || c == '}')
					rtf.Append('\\').Append(c);
				else if (c == '\t')
					rtf.Append(@"\tab ");
				else if (c == '\n')
					rtf.Append(@"\par ");
				else if (c > 127)
					rtf.Append(@"\uc1\u" + (short)c + "?");
				else if (c != '\r')
					rtf.Append(c);
			}
			rtf.Append("}");

			var data = new DataObject();
			data.SetData(DataFormats.UnicodeText, text);
			data.SetData(DataFormats.Rtf, rtf.ToString());
			Clipboard.SetDataObject(data, true);
		}

		/// <summary>
		/// An RTF colour table entry for a colour given as 0x00BBGGRR.
		/// </summary>
		private static string RtfColour(uint colour)
		{
			return string.Format(@"\red{0}\green{1}\blue{2};", colour & 0xff, (colour >> 8) & 0xff, (colour >> 16) & 0xff);
		}
	}
}
