/*
 * Value-type bundle of the copy-as-HTML choices, one field per option; assigning it to another
 * variable copies every field.
 */
namespace LorriRa.CopyAsHtml
{
    internal struct Form1Properties
    {
        /// <summary>
        /// In a default instance the string fields are null, the flags are false and the numbers
        /// are 0.
        /// </summary>
        public int PlainTextBackground;

        public int PlainTextForeground;
        public bool AlternatingLines;

        public int BackgroundColour;

        public string ContainerClassName;
        public bool CopyAsHtmlSource;

        public string CustomBackgroundColour;

        public bool HtmlEncode;

        public bool LineNumbers;

        public int MaxHeight;

        public int StartLineNumber;

        public bool SyntaxHighlighting;

        public bool TitleBlock;

        public string TitleBlockClassName;

        public bool Unindent;

        public bool UseClassNames;

        public bool WrapLines;
    }
}
