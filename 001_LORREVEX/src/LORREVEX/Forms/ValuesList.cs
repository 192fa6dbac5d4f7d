/*
 * Lists every ValueType name as a row and fills channels 1 and 2 from the input's AllValues each
 * time RefreshReadings runs.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using LORREVEX.Framework.Forms;
using ValueType = LORREVEX.Modules.Input.ValueType;

namespace LORREVEX.Forms
{
    /// <summary>
    /// Values &gt; Values list: every measured value of both channels.
    /// </summary>
    public class ValuesList : Tool
    {
        private readonly LORREVEX.Modules.Input input;
        private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

        public ValuesList(LORREVEX.Modules.Input input)
        {
            this.input = input;
            this.ClientSize = new Size(360, 560);
            this.list.Columns.Add("Value", 120);
            this.list.Columns.Add("Channel 1", 110);
            this.list.Columns.Add("Channel 2", 110);
            // Enum.GetNames returns the names sorted by value, and row i later reads AllValues[i],
            // so the rows match when the members are numbered 0, 1, 2 and so on.
            foreach (string name in Enum.GetNames(typeof(ValueType)))
            {
                this.list.Items.Add(new ListViewItem(new[] { name, "", "" }));
            }
            this.Controls.Add(this.list);
        }

        public override void RefreshReadings()
        {
            for (int row = 0; row < this.list.Items.Count; row++)
            {
                for (int channel = 0; channel < 2; channel++)
                {
                    // G6 keeps six significant digits: 1234567.8 shows as 1.23457E+06.
                    this.list.Items[row].SubItems[channel + 1].Text = this.input.AllValues[row][channel].ToString("G6", CultureInfo.CurrentCulture);
                }
            }
        }
    }
}
