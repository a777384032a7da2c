// Stand-in for the host program's renderer, which is not in this repository and is not rebuilt:
// it writes the report as plain text, which shows no fonts.
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace Lormebex.Printing
{
    public class Render
    {
        public static readonly Font DefaultFont = new Font(FontFamily.GenericSansSerif, 8.25F);
        public static readonly Font DefaultBoldFont = new Font(FontFamily.GenericSansSerif, 8.25F, FontStyle.Bold);

        private readonly StringBuilder text = new StringBuilder();
        private readonly Stack<int> margins = new Stack<int>();
        private int margin;
        private int column;

        /// <summary>
        /// Plain text has no fonts, so the font is not kept.
        /// </summary>
        public void Font(Font font)
        {
        }

        /// <summary>
        /// Line breaks in the text start new lines at the margin.
        /// </summary>
        public void Write(string s)
        {
            string[] lines = s.Replace("\r\n", "\n").Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                if (i > 0)
                {
                    NewLine();
                }
                if (lines[i].Length == 0)
                {
                    continue;
                }
                if (column < margin)
                {
                    text.Append(' ', margin - column);
                    column = margin;
                }
                text.Append(lines[i]);
                column += lines[i].Length;
            }
        }

        public void NewLine()
        {
            text.Append('\n');
            column = 0;
        }

        /// <summary>
        /// New lines start at the column where the text stands now, until the matching ResetMargin.
        /// </summary>
        public void SetMargin()
        {
            margins.Push(margin);
            margin = column;
        }

        public void ResetMargin()
        {
            margin = margins.Pop();
        }

        public override string ToString()
        {
            return text.ToString();
        }
    }
}
