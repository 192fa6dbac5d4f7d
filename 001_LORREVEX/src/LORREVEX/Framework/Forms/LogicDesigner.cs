// Stand-in for the logic designer editor, which the program does not hold (of it there are only
// the node types in Framework/LogicDesigner/LogicNodeType.cs): a blank window that stands for one
// logic designer of the project under its name.
namespace LORREVEX.Framework.Forms
{
    using System.Drawing;

    /// <summary>
    ///  A logic designer of the project: a tool window under its name, listed under Script &gt;
    ///  Delete logic design.
    /// </summary>
    public class LogicDesigner : Tool
    {
        public LogicDesigner(string name)
        {
            this.Text = name;
            this.Size = new Size(600, 400);
            this.BackColor = Color.White;
        }
    }
}
