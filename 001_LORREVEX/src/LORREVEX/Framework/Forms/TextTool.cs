/*
 * A tool window with a read-only, unwrapped, monospace rich text box. Lines replaces the whole
 * text and puts the caret back at the start, while AppendLine adds one line at the end in a chosen
 * colour.
 */
namespace LORREVEX.Framework.Forms
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    ///  A tool window showing lines of text: the logger, the trace, help and change log.
    /// </summary>
    public class TextTool : Tool
    {
        private readonly RichTextBox textBox = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true, ScrollBars = RichTextBoxScrollBars.Both, WordWrap = false, Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9) };

        public TextTool()
        {
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.textBox);
        }

        public string[] Lines
        {
            get
            {
                return this.textBox.Lines;
            }
            set
            {
                this.textBox.Lines = value;
                // Setting Lines leaves the caret elsewhere; this puts it back at the start.
                this.textBox.Select(0, 0);
            }
        }

        public void AppendLine(string line)
        {
            this.AppendLine(line, System.Drawing.Color.Black);
        }

        public void AppendLine(string line, System.Drawing.Color color)
        {
            // Putting the caret at the end and setting the selection colour before appending makes
            // only the new line take that colour.
            this.textBox.SelectionStart = this.textBox.TextLength;
            this.textBox.SelectionColor = color;
            this.textBox.AppendText(line + Environment.NewLine);
        }
    }
}
