/*
 * Exercises RtfToHtml directly. Html sets the options with the static SetProperties, then wraps a
 * body in a fixed RTF header and a closing brace and passes it to Generate. Plain gives each test
 * a fresh options object to vary. Because SetProperties stores the options statically, a later
 * Generate call without it uses the last ones set. The final test checks the offsets that
 * HtmlClipboardFormat writes into its header.
 */
using System;
using System.Text.RegularExpressions;
using LorriRa.CopyAsHtml;
using Xunit;

namespace CopyAsHtml.Tests
{
	/// <summary>
	/// The conversion rules that every copy rests on: RTF as the editor puts it on the clipboard,
	/// turned into HTML by RtfToHtml with the options of the dialog.
	/// </summary>
	public class RtfToHtmlTests
	{
		// Colours 1 black, 2 white, 3 blue, 4 yellow.
		private const string Header = @"{\rtf1\ansi{\fonttbl{\f0 Consolas;}}{\colortbl;\red0\green0\blue0;\red255\green255\blue255;\red0\green0\blue255;\red255\green255\blue0;}\f0\fs20\cf1\cb2 ";

		/// <summary>
		/// Plain options: black on white, white background, no line numbers, alternating lines,
		/// title block, un-indent, wrapping or class names.
		/// </summary>
		internal static Form1Properties Plain()
		{
			// BackgroundColour 1 makes the list white, and the class names "box" and "title"
			// matter only when UseClassNames is set.
			return new Form1Properties { PlainTextForeground = 0x000000, PlainTextBackground = 0xffffff, BackgroundColour = 1, StartLineNumber = 1, ContainerClassName = "box", TitleBlockClassName = "title", WrapLines = true };
		}

		private static string Html(string body, Form1Properties properties)
		{
			// These options stay in effect for every later Generate call until SetProperties is
			// called again.
			RtfToHtml.SetProperties(properties);
			return RtfToHtml.Generate(Header + body + "}");
		}

		[Fact]
		public void ColourCodesBecomeSpansOfTheirColours()
		{
			// \cf3 opens a colour span and \cf1, back to the plain colour, closes it. \cb4 and
			// \highlight4 give the same background span, \par gives <br>, and \cf3\cb4 together
			// give one span with background before color.
			string html = Html(@"plain \cf3 blue\cf1  \cb4 marked\cb2  \highlight4 lit\highlight2 \par \cf3\cb4 both}", Plain());
			Assert.Contains("plain <span style=\"color:#0000ff\">blue</span> <span style=\"background:#ffff00\">marked</span> <span style=\"background:#ffff00\">lit</span><br>", html);
			Assert.Contains("<span style=\"background:#ffff00;color:#0000ff\">both</span>", html);
		}

		[Fact]
		public void EscapesBecomeTheirCharacters()
		{
			string html = Html(@"a\\b \{c\} \tab d\~e \'e9 \uc1\u8364?\uc1\u-21504?", Plain());
			Assert.Contains("a&#92;b {c} &#160;&#160;&#160;&#160;d&#160;e \u00e9 \u20ac\uac00", html, StringComparison.Ordinal);
		}

		[Fact]
		public void UnindentRemovesTheIndentThatAllLinesShare()
		{
			// Two tabs and one tab share one tab, four &#160;. Unindent removes it, and the \cf3
			// before the second line's tab does not stop the tab from counting as indent.
			const string body = @"\tab\tab a\par \cf3\tab b\cf1 ";
			var properties = Plain();
			Assert.Contains("&#160;&#160;&#160;&#160;&#160;&#160;&#160;&#160;a<br>\r\n&#160;&#160;&#160;&#160;<span style=\"color:#0000ff\">b</span>", Html(body, properties));
			properties.Unindent = true;
			Assert.Contains("&#160;&#160;&#160;&#160;a<br>\r\n<span style=\"color:#0000ff\">b</span>", Html(body, properties));
			// Line "c" has no indent, so the shared indent is zero and line one keeps its tab.
			Assert.Contains("&#160;&#160;&#160;&#160;a<br>\r\nc", Html(@"\tab a\par c", properties));
		}

		[Fact]
		public void LinesAreNumberedFromTheStartLineAndAlternate()
		{
			var properties = Plain();
			properties.LineNumbers = properties.AlternatingLines = true;
			properties.StartLineNumber = 9;
			string html = Html(@"a\par \par c", properties);
			// Empty line two becomes &nbsp;, and the even line gets #f3f3f3. Line numbers add the
			// left margin of 3em for the numbers.
			Assert.Contains("<ol start=\"9\" style=\"background: #ffffff; margin: 0 0 0 3em; padding: 0;\">\r\n<li>a</li>\r\n<li style=\"background: #f3f3f3\">&nbsp;</li>\r\n<li>c</li>\r\n</ol>", html);

			properties.LineNumbers = false;
			Assert.Contains("<ol start=\"9\" style=\"background: #ffffff; margin: 0; padding: 0;\">\r\n<li>a</li>\r\n<li style=\"background: #f3f3f3\">", Html(@"a\par \par c", properties));

			properties.AlternatingLines = false;
			properties.LineNumbers = true;
			Assert.Contains("<li>a</li>\r\n<li>&nbsp;</li>\r\n<li>c</li>", Html(@"a\par \par c", properties));

			properties.LineNumbers = false;
			properties.WrapLines = false;
			// With neither numbers nor alternating lines there is no list, just a div with <br>
			// lines, and WrapLines false adds white-space: nowrap.
			Assert.Contains("<div style=\"background-color: #ffffff; color: #000000; overflow: auto; padding: 2px 5px; white-space: nowrap\">a<br>\r\n<br>\r\nc</div>", Html(@"a\par \par c", properties));
		}

		[Fact]
		public void MaxHeightTitleBlockAndClassNamesShapeTheContainer()
		{
			var properties = Plain();
			properties.MaxHeight = 2;
			properties.TitleBlock = true;
			string html = Html("a", properties);
			// MaxHeight 2 gives max-height: 200px. The title block reads "Code Snippet", styled by
			// RtfToHtml.title_block_style.
			Assert.StartsWith("\r\n<div style=\"border: #000080 1px solid; color: #000; font-family: Consolas, 'Courier New', Courier, Monospace; font-size: 10pt\">\r\n<div " + RtfToHtml.title_block_style + ">Code Snippet</div>\r\n<div style=\"background-color: #ffffff; color: #000000; max-height: 200px; overflow: auto;", html);

			properties.UseClassNames = true;
			// UseClassNames swaps both inline styles for Plain's "box" and "title" classes.
			Assert.StartsWith("\r\n<div class=\"box\">\r\n<div class=\"title\">Code Snippet</div>\r\n", Html("a", properties));
		}

		[Fact]
		public void SourceIsHtmlEncodedOnlyWhenAskedFor()
		{
			var properties = Plain();
			properties.CopyAsHtmlSource = true;
			// CopyAsHtmlSource alone still returns markup. Adding HtmlEncode escapes the markup
			// once and the text's own "<" twice, giving &amp;lt;.
			Assert.StartsWith("\r\n<div style=", Html("a < b", properties));
			properties.HtmlEncode = true;
			string html = Html("a < b", properties);
			Assert.StartsWith("\r\n&lt;div style=&quot;border:", html);
			Assert.Contains("a &amp;lt; b&lt;/div&gt;", html);
		}

		/// <summary>
		/// The even shade moves each channel by 0x0c: 00 goes up to 0c, while 3c, bf and ff go down
		/// to 30, b3 and f3. For 17, the plain-text background 0x00ffff is read as 0x00BBGGRR, so
		/// it gives #ffff00.
		/// </summary>
		[Theory]
		[InlineData(13, null, 0xffffff, "#0000ff", "#0c0cf3")]
		[InlineData(16, "#3cbfbf", 0xffffff, "#3cbfbf", "#30b3b3")]
		[InlineData(17, null, 0x00ffff, "#ffff00", "#f3f30c")]
		public void BackgroundIsANamedCustomOrTheEditorsColourWithEvenLinesShaded(int background, string custom, int plain_text_background, string colour, string even_colour)
		{
			var properties = Plain();
			properties.AlternatingLines = true;
			properties.BackgroundColour = background;
			properties.CustomBackgroundColour = custom;
			properties.PlainTextBackground = plain_text_background;
			string html = Html(@"a\par b", properties);
			Assert.Contains("<div style=\"background: " + even_colour + "; color: #000000; overflow: auto\">\r\n<ol start=\"1\" style=\"background: " + colour + ";", html);
			Assert.Contains("<li style=\"background: " + even_colour + "\">", html);

			// A next copy whose shorter colour table lacks the editor's colours falls back on its first two.
			Assert.Contains("color: #0000ff; overflow: auto", RtfToHtml.Generate(@"{\rtf1\ansi{\fonttbl{\f0 Consolas;}}{\colortbl;\red0\green0\blue255;\red0\green128\blue0;}\f0 a}"));
		}

		[Fact]
		public void ClipboardHeaderGivesTheOffsetsOfTheHtmlAndItsFragment()
		{
			string cf_html = RtfToHtml.HtmlClipboardFormat("<b>x</b>");
			// Each offset is written as exactly ten digits.
			Func<string, int> offset = name => int.Parse(Regex.Match(cf_html, name + @":(\d{10})").Groups[1].Value);
			Assert.StartsWith("Version:0.9", cf_html);
			// The fragment is ASCII, so these character indexes equal the byte offsets that the
			// HTML clipboard format counts; EndHTML is the whole length.
			Assert.Equal(cf_html.IndexOf("<!--StartFragment-->"), offset("StartHTML"));
			Assert.Equal(cf_html.IndexOf("<b>x</b>"), offset("StartFragment"));
			Assert.Equal(cf_html.IndexOf("<!--EndFragment-->"), offset("EndFragment"));
			Assert.Equal(cf_html.Length, offset("EndHTML"));
		}
	}
}
