/*
 * Converts the RTF that the editor places on the clipboard into a styled HTML snippet and puts
 * that back on the clipboard. All state lives in static fields: SetProperties copies the form's
 * options into them and Generate reads them, so options apply only to copies made after
 * SetProperties runs. CopyAsHtml copies the selection, reads the RTF back, passes it to Generate
 * and wraps the result with HtmlClipboardFormat. Generate reads the font and colour tables, turns
 * the remaining RTF tokens into text and coloured spans, optionally unindents, then lays lines out
 * as list items or br-separated lines inside container and title divs.
 */
using System;
using EnvDTE;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Text;

namespace LorriRa.CopyAsHtml {
    internal sealed class RtfToHtml 
    {
        /// <summary>
        /// Indexed by the BackgroundColour option; the last two entries are markers that Generate
        /// replaces with the custom colour or with the plain-text background found in the RTF
        /// colour table.
        /// </summary>
        internal static string[] background_colours = new string[] { "#000000", "#ffffff", "#800000", "#008000", "#808000", "#000080", "#800080", "#008080", "#c0c0c0", "#808080", "#ff0000", "#00ff00", "#ffff00", "#0000ff", "#ff00ff", "#00ffff", "CUSTOM", "VISUAL STUDIO" };

        /// <summary>
        /// Indexed by the MaxHeight option; SetProperties turns "auto" into no max-height rule at
        /// all.
        /// </summary>
        internal static string[] max_heights = new string[] { "auto", "100px", "200px", "300px", "400px", "500px" };

        /// <summary>
        /// An index into Generate's colour list, not into background_colours; reset to 2 on each
        /// Generate call, then moved to the colour-table entry that equals the plain-text
        /// background.
        /// </summary>
        private static int default_background_colour_index = 2;

        /// <summary>
        /// Same as the background index but for the foreground, reset to 1 on each call.
        /// </summary>
        private static int default_foreground_colour_index = 1;

        private static bool alternating_lines = true;

        private static int background_colour_index = default_background_colour_index;

        private static string default_background_colour_str = "#ffffff";

        private static string default_background_colour_even_str = "#f4f4f4";

        private static string default_foreground_colour_str = "#000000";

        private static string container_classname = "class=\"le-cah-container\"";

        private static bool copy_as_html_source = false;

        /// <summary>
        /// The {0} slot receives the RTF font name plus a comma and space, or nothing, so that font
        /// is listed ahead of the fallbacks.
        /// </summary>
        internal static string container_style_format = "style=\"border: #000080 1px solid; color: #000; font-family: {0}Consolas, 'Courier New', Courier, Monospace; font-size: 10pt\"";

        private static string custom_background_colour_str = "#c00000";

        private static bool html_encode = false;

        private static bool line_numbers = true;

        private static string max_height = "";

        /// <summary>
        /// Compared in Generate against colours packed as blue &lt;&lt; 16 | green &lt;&lt; 8 |
        /// red, so these must hold values in that byte order.
        /// </summary>
        private static int plaintext_background_colour;

        private static int plaintext_foreground_colour;

        /// <summary>
        /// Written into the list's start attribute and used to size the left margin that holds the
        /// line numbers.
        /// </summary>
        private static int start_line_number = 1;

        private static bool title_block = true;

        internal static string title_block_style = "style=\"background: #000080; color: #fff; font-family: Verdana, Tahoma, Arial, sans-serif; font-weight: bold; padding: 2px 5px\"";

        private static string title_block_classname = "class=\"le-cah-titleblock\"";

        private static bool unindent = true;

        private static bool use_classnames = false;

        private static bool wrap_lines = true;

        /// <summary>
        /// Slots: {0} class or style attribute, {1} optional title block, {2} the body.
        /// </summary>
        internal static string div_container = "\r\n<div {0}>\r\n{1}{2}</div>\r\n";

        internal static string div_title_block = "<div {0}>Code Snippet</div>\r\n";

        /// <summary>
        /// Slots: {0} shaded background, {1} foreground, {2} max-height rule or nothing, {3} the
        /// ordered list.
        /// </summary>
        internal static string div_ol_str = "<div style=\"background: {0}; color: {1};{2} overflow: auto\">\r\n{3}</div>\r\n";

        /// <summary>
        /// Slots: {0} start attribute, {1} background, {2} margin rule, {3} nowrap rule or nothing,
        /// {4} list items.
        /// </summary>
        internal static string ol_str = "<ol {0}style=\"background: {1};{2} padding: 0;{3}\">\r\n{4}</ol>\r\n";

        /// <summary>
        /// Used when neither line numbers nor alternating lines are on; same slots as the list
        /// form, with the br-separated text in {4}.
        /// </summary>
        internal static string div_str = "<div style=\"background-color: {0}; color: {1};{2} overflow: auto; padding: 2px 5px;{3}\">{4}</div>\r\n";

        #region Generate
        /// <summary>
        /// Returns the complete HTML fragment for one RTF string, or null if any step throws.
        /// </summary>
        internal static string Generate(string rtf) {
            try {
                string containerStyle;
                int red;
                int green;
                int blue;
                List<string> colours;
                StringBuilder builder;
                int number;
                bool spanOpen;
                bool backgroundChanged;
                bool foregroundChanged;
                int foregroundIndex;
                int backgroundIndex;
                int position;
                int index;
                string text;
                string spanBackground;
                string spanForeground;
                string encoded;
                string token;
                int depth;
                string titleBlock;

                // Line breaks in RTF source carry no meaning, so they are dropped before any regex
                // runs and no pattern below has to span lines.
                rtf = rtf.Replace("\r\n", "");
                Match match = Regex.Match(rtf, @"{\\fonttbl{\\f0 (.+);}}");
                string fontName = match.Groups[1].ToString();
                // Consolas is already first among the fallbacks, so only another font is put in
                // front of them.
                if (fontName == "Consolas") {
                    containerStyle = string.Format(container_style_format, "");
                } else {
                    containerStyle = string.Format(container_style_format, fontName + ", ");
                }
                red = 0;
                green = 0;
                blue = 0;
                colours = new List<string>();
                // Slot 0 stands for RTF's automatic colour, so the i-th matched \red\green\blue
                // entry lands at i + 1, the number that \cfN and \cbN use for it.
                colours.Add("");
                default_background_colour_index = 2;
                default_foreground_colour_index = 1;
                // Everything up to the colour table's closing brace is cut away, so the token scan
                // below starts at the document text and never sees the header or font table.
                int startIndex = rtf.IndexOf("{\\colortbl");
                if (startIndex > -1) {
                    rtf = rtf.Substring(startIndex);
                    int length = rtf.IndexOf("}");
                    string colourTable = rtf.Substring(0, length);
                    rtf = rtf.Substring(length + 1);
                    MatchCollection colourMatches = Regex.Matches(colourTable, @"\\red(\d+)\\green(\d+)\\blue(\d+)");
                    for (int i = 0; i < colourMatches.Count; i++) {
                        match = colourMatches[i];
                        if (match.Groups.Count == 4) {
                            red = Convert.ToInt32(match.Groups[1].Value);
                            green = Convert.ToInt32(match.Groups[2].Value);
                            blue = Convert.ToInt32(match.Groups[3].Value);
                            // Example: \red255\green128\blue0 becomes "#ff8000".
                            string item = string.Format("#{0:x2}{1:x2}{2:x2}", red, green, blue);
                            colours.Add(item);
                            // Packs the colour with red in the low byte to match the plain-text
                            // values; \red255\green128\blue0 gives 0x0080ff.
                            int colour = (blue << 16) | (green << 8) | red;
                            if (colour == plaintext_background_colour) {
                                default_background_colour_index = i + 1;
                            }
                            if (colour == plaintext_foreground_colour) {
                                default_foreground_colour_index = i + 1;
                            }
                        }
                    }
                }
                // "CUSTOM" takes the user's colour and "VISUAL STUDIO" the table entry matched as
                // the plain-text background; any other entry is used as written.
                default_background_colour_str = background_colours[background_colour_index];
                if (default_background_colour_str == "CUSTOM") {
                    default_background_colour_str = custom_background_colour_str;
                } else if (default_background_colour_str == "VISUAL STUDIO") {
                    default_background_colour_str = colours[default_background_colour_index];
                }
                match = Regex.Match(default_background_colour_str, "#([0-9a-f]{2})([0-9a-f]{2})([0-9a-f]{2})");
                red = Convert.ToInt32(match.Groups[1].Value, 16);
                green = Convert.ToInt32(match.Groups[2].Value, 16);
                blue = Convert.ToInt32(match.Groups[3].Value, 16);
                // The shade for alternate lines moves each channel 12 away from the base, downward
                // unless that drops below zero, in which case it ends 12 up: #ffffff gives #f3f3f3
                // and #000000 gives #0c0c0c.
                red -= 12;
                green -= 12;
                blue -= 12;
                if (red < 0) {
                    red += 24;
                }
                if (green < 0) {
                    green += 24;
                }
                if (blue < 0) {
                    blue += 24;
                }
                default_background_colour_even_str = string.Format("#{0:x2}{1:x2}{2:x2}", red, green, blue);
                default_foreground_colour_str = colours[default_foreground_colour_index];
                // Moves a \cf0 that follows paragraph breaks in front of them, so the colour is
                // already reset when \par closes and reopens the span, and no span in the old
                // colour is carried onto the next line.
                Regex regex = new Regex(@"((\\par ?)+\s*)(\\cf0 ?)");
                rtf = regex.Replace(rtf, "$3$1");
                builder = new StringBuilder();
                number = 0;
                regex = new Regex(@"(?<![\\])((\\uc1\\u(?<dec>-?\d+) ?\?)|(\\'(?<hex>[0-9a-f]{2}))|(\\[a-z*]+-?(?<dec>\d*) )|(\\[a-z*]+-?(?<dec>\d*))(?=[\W])|\{|\})|\t|\\\\|\\{|\\}|\\~");
                spanOpen = false;
                backgroundChanged = false;
                foregroundChanged = false;
                foregroundIndex = 0;
                backgroundIndex = 0;
                position = 0;
                index = 0;
                // Text between two tokens is literal and written out HTML-encoded; each token then
                // updates colour state or emits its own markup.
                for (match = regex.Match(rtf); match.Success; match = match.NextMatch()) {
                    index = match.Index;
                    text = rtf.Substring(position, index - position);
                    if (text.Length > 0) {
                        // Spans open lazily, only once text follows a colour change, so a run of
                        // colour codes with no text between them yields at most one span.
                        if (backgroundChanged || foregroundChanged) {
                            if (spanOpen) {
                                builder.Append("</span>");
                                spanOpen = false;
                            }
                            spanBackground = "";
                            spanForeground = "";
                            if (backgroundChanged) {
                                // Background is compared by table index but foreground by colour
                                // string, so a foreground entry equal in value to the default
                                // colour gets no span even at another index.
                                if (backgroundIndex != default_background_colour_index) {
                                    spanBackground = colours[backgroundIndex];
                                }
                                backgroundChanged = false;
                            }
                            if (foregroundChanged) {
                                if (colours[foregroundIndex] != default_foreground_colour_str) {
                                    spanForeground = colours[foregroundIndex];
                                }
                                foregroundChanged = false;
                            }
                            if ((spanBackground.Length > 0) || (spanForeground.Length > 0)) {
                                builder.Append(SpanBegin(spanBackground, spanForeground));
                                spanOpen = true;
                            }
                        }
                        encoded = System.Web.HttpUtility.HtmlEncode(text);
                        // Ensures apostrophes appear as a numeric entity in the output.
                        encoded = encoded.Replace("'", @"&#39;");
                        builder.Append(encoded);
                    }
                    position = match.Index + match.Value.Length;
                    token = match.Value.TrimEnd(' ');
                    // An opening brace skips its whole group, nested groups included, up to the
                    // matching close: in "{a{b}c}" depth rises to 1 and falls to 0, then to -1 at
                    // the last brace, and a, b and c are all dropped.
                    if (token == "{") {
                        depth = 0;
                        while (match.Success) {
                            match = match.NextMatch();
                            if (match.Value == "{") {
                                depth++;
                            } else if (match.Value == "}") {
                                depth--;
                                if (depth < 0) {
                                    break;
                                }
                            }
                        }
                        position = match.Index + match.Length;
                    } else if (token == @"\par") {
                        if (spanOpen) {
                            builder.Append("</span>\r\n");
                            spanOpen = false;
                            spanBackground = (backgroundIndex != default_background_colour_index) ? colours[backgroundIndex] : "";
                            spanForeground = (colours[foregroundIndex] != default_foreground_colour_str) ? colours[foregroundIndex] : "";
                            if ((spanBackground.Length > 0) || (spanForeground.Length > 0)) {
                                builder.Append(SpanBegin(spanBackground, spanForeground));
                                spanOpen = true;
                            }
                        } else {
                            builder.Append("\r\n");
                        }
                    } else if (token == @"\tab") {
                        // Tabs become four non-breaking spaces so browsers do not collapse them.
                        builder.Append("\u00a0\u00a0\u00a0\u00a0");
                    } else if (token == "\t") {
                        builder.Append("\u00a0\u00a0\u00a0\u00a0");
                    } else if (token == @"\\") {
                        // A literal backslash is written as its numeric entity.
                        builder.Append("&#92;");
                    } else if (token == @"\{") {
                        builder.Append("{");
                    } else if (token == @"\}") {
                        builder.Append("}");
                    } else if (token == @"\~") {
                        builder.Append("\u00a0");
                    } else if (Regex.IsMatch(token, @"\\uc1\\u-?\d+ ?\?")) {
                        number = Convert.ToInt32(match.Groups["dec"].Value);
                        if (number < 0) {
                            number = 65536 + number;
                        }
                        builder.Append(Convert.ToChar(number));
                    } else if (Regex.IsMatch(token, @"\\'([0-9a-f]{2})")) {
                        // The hex byte is used directly as the character code: \'e9 becomes
                        // U+00E9.
                        number = Convert.ToInt32(match.Groups["hex"].Value, 16);
                        builder.Append(Convert.ToChar(number));
                    } else if (Regex.IsMatch(token, @"\\cf\d+")) {
                        number = Convert.ToInt32(match.Groups["dec"].Value);
                        // Only a real change of index sets the flag, so repeated identical codes
                        // do not close and reopen spans.
                        if (foregroundIndex != number) {
                            foregroundIndex = number;
                            foregroundChanged = true;
                        }
                    } else if (Regex.IsMatch(token, @"\\cb\d+")) {
                        // \cb and \highlight both drive the span background.
                        number = Convert.ToInt32(match.Groups["dec"].Value);
                        if (backgroundIndex != number) {
                            backgroundIndex = number;
                            backgroundChanged = true;
                        }
                    } else if (Regex.IsMatch(token, @"\\highlight\d+")) {
                        number = Convert.ToInt32(match.Groups["dec"].Value);
                        if (backgroundIndex != number) {
                            backgroundIndex = number;
                            backgroundChanged = true;
                        }
                    }
                }

                if (spanOpen) {
                    builder.Append("</span>");
                }
                rtf = builder.ToString();
                // Cleared because the line layout below reuses the builder for list items.
                builder.Clear();
                rtf = Regex.Replace(rtf, @"<span .+></span>", "", RegexOptions.Multiline);
                rtf = rtf.TrimEnd();
                // Runs of spaces become non-breaking so HTML keeps them; the second replace
                // handles the odd space left over, so three spaces become three non-breaking
                // spaces while a lone space between words stays ordinary.
                rtf = rtf.Replace("  ", "\u00a0\u00a0");
                rtf = rtf.Replace("\u00a0 ", "\u00a0\u00a0");
                
                if (unindent) {
                    // Moves four or more non-breaking spaces from just inside a line's opening
                    // span to before it, so indentation can be measured: a span tag followed by
                    // eight of them and "int" becomes the eight spaces, then the span and "int".
                    regex = new Regex("^(<span .+>)(\u00a0{4,})", RegexOptions.Multiline);
                    rtf = regex.Replace(rtf, "$2$1");
                    // Moving the spaces can leave a span start tag directly before its end tag, so
                    // the removal runs again.
                    rtf = Regex.Replace(rtf, @"<span .+></span>", "", RegexOptions.Multiline);
                    // Unindents only when no line starts with anything but a non-breaking space;
                    // empty lines do not block it, but a line starting with a tag or text leaves
                    // every indent in place.
                    if (!Regex.IsMatch(rtf, "^[^\u00a0\r\n].*", RegexOptions.Multiline)) {
                        MatchCollection indentMatches = Regex.Matches(rtf, "^\u00a0+", RegexOptions.Multiline);
                        if (indentMatches.Count > 0) {
                            int minimum = int.MaxValue;
                            // The shortest leading run is removed from every line: runs of 8 and
                            // 12 leave 0 and 4.
                            foreach (Match indent in indentMatches) {
                                if (indent.Length < minimum) {
                                    minimum = indent.Length;
                                }
                            }
                            if (minimum > 0) {
                                regex = new Regex("^" + new string('\u00a0', minimum), RegexOptions.Multiline);
                                rtf = regex.Replace(rtf, "");
                            }
                        }
                    }
                }
                
                // Either option needs one element per line, so the text is split at "\r\n" into
                // ordered-list items.
                if (alternating_lines || line_numbers) {
                    string[] lines = rtf.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                    int lineCount = lines.Length;
                    for (int i = 0; i < lineCount; i++) {
                        // Odd indexes, meaning the second, fourth and later even-numbered lines,
                        // get the shaded colour; an empty line becomes &nbsp; so its item keeps
                        // its height.
                        if (alternating_lines && ((i % 2) == 1)) {
                            builder.AppendFormat(@"<li style=""background: {0}"">{1}</li>" + "\r\n", default_background_colour_even_str, (lines[i] == "") ? "&nbsp;" : lines[i]);
                        } else {
                            builder.AppendFormat(@"<li>{0}</li>" + "\r\n", (lines[i] == "") ? "&nbsp;" : lines[i]);
                        }
                        lines[i] = null;
                    }
                    string margin = " margin: 0;";
                    if (line_numbers) {
                        // The left margin in em fits the largest number plus one: starting at 1
                        // with 120 lines gives 121, three digits, so " margin: 0 0 0 4em;".
                        int lastLineNumber = start_line_number + lineCount;
                        int width = lastLineNumber.ToString().Length + 1;
                        margin = string.Format(" margin: 0 0 0 {0}em;", width);
                    }
                    rtf = string.Format(ol_str, "start=\"" + start_line_number + "\" ", default_background_colour_str, margin, wrap_lines ? "" : " white-space: nowrap", builder);
                    // The outer div carries the shaded colour, which is what shows in the margin
                    // beside the list where the numbers sit.
                    rtf = string.Format(div_ol_str, default_background_colour_even_str, default_foreground_colour_str, max_height, rtf);
                } else {
                    // Without list items, line breaks become br tags inside a single div.
                    rtf = rtf.Replace("\r\n", "<br>\r\n");
                    rtf = string.Format(div_str, default_background_colour_str, default_foreground_colour_str, max_height, wrap_lines ? "" : " white-space: nowrap", rtf);
                }
                
                titleBlock = "";
                if (title_block) {
                    // With use_classnames set, both title block and container get class attributes
                    // instead of inline styles, so their look comes from stylesheet rules for
                    // those names.
                    titleBlock = string.Format(div_title_block, use_classnames ? title_block_classname : title_block_style);
                }

                rtf = string.Format(div_container, use_classnames ? container_classname : containerStyle, titleBlock, rtf);
                // Every non-breaking space becomes a numeric entity, so the markup holds no raw
                // non-breaking characters.
                rtf = rtf.Replace("\u00a0", "&#160;");

                // With both options on, the whole markup is encoded so pasting shows the HTML
                // source as text instead of rendering it.
                if (copy_as_html_source && html_encode) {
                    rtf = System.Web.HttpUtility.HtmlEncode(rtf);
                }

                return rtf;
            }
            catch {
                // Any exception in the steps above yields null.
                return null;
            }
        }

        /// <summary>
        /// Empty strings mean not set: cb is the background and cf the foreground, only the set
        /// ones go into the style, and with neither set a bare span tag is returned.
        /// </summary>
        internal static string SpanBegin(string cb, string cf) {
            if ((cb.Length > 0) && (cf.Length > 0)) {
                return string.Format("<span style=\"background:{0};color:{1}\">", cb, cf);
            }
            if ((cb.Length == 0) && (cf.Length > 0)) {
                return string.Format("<span style=\"color:{0}\">", cf);
            }
            if ((cb.Length > 0) && (cf.Length == 0)) {
                return string.Format("<span style=\"background:{0}\">", cb);
            }
            return "<span>";
        }
        #endregion

        #region SetProperties
        /// <summary>
        /// Copies the form's options into the static fields Generate reads. An exception stops
        /// copying where it occurs, leaving earlier fields updated and later ones unchanged: a
        /// MaxHeight outside 0 to 5 leaves the start line number, title block, unindent, class name
        /// and wrap options as they were.
        /// </summary>
        internal static void SetProperties(Form1Properties props) {
            try {
                alternating_lines = props.AlternatingLines;
                background_colour_index = props.BackgroundColour;
                // Stored as a ready class attribute for the container div.
                container_classname = string.Format(@"class=""{0}""", props.ContainerClassName);
                copy_as_html_source = props.CopyAsHtmlSource;
                plaintext_background_colour = props.PlainTextBackground;
                plaintext_foreground_colour = props.PlainTextForeground;
                custom_background_colour_str = props.CustomBackgroundColour;
                html_encode = props.HtmlEncode;
                line_numbers = props.LineNumbers;
                max_height = max_heights[props.MaxHeight];
                if (max_height == "auto") {
                    max_height = "";
                } else {
                    // Example: index 2 gives " max-height: 200px;", its leading space and trailing
                    // semicolon fitting the style slot in the format strings.
                    max_height = string.Format(" max-height: {0};",max_height);
                }
                start_line_number = props.StartLineNumber;
                title_block = props.TitleBlock;
                title_block_classname = string.Format(@"class=""{0}""", props.TitleBlockClassName);
                unindent = props.Unindent;
                use_classnames = props.UseClassNames;
                wrap_lines = props.WrapLines;
            }
            catch (Exception) {
            }
        }
        #endregion

        #region CopyAsHtml
        /// <summary>
        /// Copies the selection through the editor so the clipboard holds its RTF, converts that,
        /// and replaces the clipboard contents with HTML and plain-text formats built from the same
        /// markup. With no selection or no RTF on the clipboard, the clipboard keeps whatever the
        /// copy left; errors are swallowed.
        /// </summary>
        internal static void CopyAsHtml(TextSelection ts) {
            string text;
            string html;
            IDataObject data;
            try {
                if (ts != null) {
                    ts.Copy();
                    
                    if (Clipboard.ContainsText(TextDataFormat.Rtf)) {
                        text = Clipboard.GetText(TextDataFormat.Rtf);
                        html = Generate(text);
                        data = new DataObject();
                        data.SetData(DataFormats.Html, true, HtmlClipboardFormat(html));
                        data.SetData(DataFormats.Text, true, html);
                        // Passing true keeps the data on the clipboard after the application
                        // exits.
                        Clipboard.SetDataObject(data, true);
                    }
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// The header offsets count bytes, so the markup is turned into UTF-8 bytes and read back
        /// through the default code page, one character per byte on a single-byte code page;
        /// StringBuilder lengths then serve as byte offsets.
        /// </summary>
        internal static string HtmlClipboardFormat(string html) {
            /* Clipboard HTML Format spec taken from here:
             * https://msdn.microsoft.com/library/ms649015
             */
            html = Encoding.GetEncoding(0).GetString(Encoding.UTF8.GetBytes(html)); // CP-1

            // Write the header with placeholder offsets, then replace them with the real positions.

            StringBuilder sb = new StringBuilder(html.Length + 500);

            sb.AppendLine("Version:0.9");
            // Each placeholder is ten characters wide, the same as the d10 number that replaces
            // it, so replacing shifts no offset.
            sb.AppendLine("StartHTML:aaaaaaaaaa");
            sb.AppendLine("EndHTML:bbbbbbbbbb");
            sb.AppendLine("StartFragment:cccccccccc");
            sb.AppendLine("EndFragment:dddddddddd");
            // With CRLF line ends the header is 105 characters, so StartHTML becomes 0000000105
            // and, after the 22-character start marker, StartFragment becomes 0000000127.
            int headerCount = sb.Length;

            sb.AppendLine("<!--StartFragment-->");
            int startFragment = sb.Length;

            sb.AppendLine(html);
            int endFragment = sb.Length;

            sb.AppendLine("<!--EndFragment-->");
            int endHTML = sb.Length;

            // Replacing only within the header leaves matching text inside the markup untouched.
            sb.Replace("aaaaaaaaaa", headerCount.ToString("d10"), 0, headerCount);
            sb.Replace("bbbbbbbbbb", endHTML.ToString("d10"), 0, headerCount);
            sb.Replace("cccccccccc", startFragment.ToString("d10"), 0, headerCount);
            sb.Replace("dddddddddd", endFragment.ToString("d10"), 0, headerCount);
            return sb.ToString();
        }
        #endregion
    }
}
