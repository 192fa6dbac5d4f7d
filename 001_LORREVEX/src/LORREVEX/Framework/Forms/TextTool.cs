namespace LORREVEX.Framework.Forms
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    ///  A tool window showing lines of text: the logger, the trace, help and change log.
    /// </summary>
    public class TextTool : Tool
    {
        private readonly TextBox textBox = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9) };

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
                this.textBox.Select(0, 0);
            }
        }

        public void AppendLine(string line)
        {
            this.textBox.AppendText(line + Environment.NewLine);
        }
    }
}
