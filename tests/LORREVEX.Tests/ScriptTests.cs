/*
 * Runs user scripts through the analyzer's script interface: Script wraps a body in a class S
 * deriving from Script, adds it to the form's embedded files and returns the interface that runs
 * scripts by name. The tests cover results, compile and runtime errors, stopping, the script curve
 * display, and how loading a project replaces scripts and logic designers. Each test uses its own
 * form, stopped by Dispose.
 */
using System;
using System.Globalization;
using System.Linq;

using LORREVEX.AUDIOANALYZER;
using LORREVEX.Forms;
using LORREVEX.Framework.Interface;
using Xunit;

namespace LORREVEX.Tests
{
    public class ScriptTests : IDisposable
    {
        private readonly AudioAnalyzerMainForm form = Analyzer.Start("ScriptTest");

        public void Dispose()
        {
            Analyzer.Stop(this.form);
        }

        private ScriptInterface Script(string name, string main)
        {
            this.form.EmbeddedFiles.Add(new LORREVEX.Framework.ProjectFileImport.EmbeddedFile { Name = name, Type = LORREVEX.Framework.ProjectFileImport.EmbeddedFileType.Script, Content = "using LORREVEX.Framework.Interface;\npublic class S : Script\n{\n    public override void Main()\n    {\n" + main + "\n    }\n}\n" });
            return AudioAnalyzerComServer.AudioAnalyzerInterface.Script;
        }

        [Fact]
        public void ScriptSetsTheGeneratorAndReturnsTheMeasuredRms()
        {
            ScriptInterface scripts = this.Script("rms",
                "SetValue(\"Generator1.Frequency\", (double)Parameter); SetValue(\"Generator1.ActiveCh1\", true); SetValue(\"OutputRun\", true);" +
                "Result = GetValue(\"AnalogInput.Ch1.RMS\").ToString(System.Globalization.CultureInfo.InvariantCulture);");
            // A blocking run returns the script's Result; 0.7071 is 1/√2, and InvariantCulture on
            // both sides keeps the decimal point the same in any culture.
            Assert.Equal(0.7071, double.Parse(scripts.RunUserScriptByNameParameterValue("rms", false, 1000), CultureInfo.InvariantCulture), 2);

            // A background run returns an empty string at once; WaitForUserScript waits for its
            // end, and the 2000 passed as parameter shows up as the measured frequency.
            Assert.Equal("", scripts.RunUserScriptByNameParameterValue("rms", true, 2000));
            Assert.True(scripts.WaitForUserScript("rms", 10000));
            Assert.Equal(2000, this.form.GetValue("AnalogInput.Ch1.Frequency"), 0);
        }

        [Fact]
        public void CompileErrorsAndRuntimeErrorsAreReported()
        {
            ScriptInterface scripts = this.Script("broken", "int x = \"text\";");
            Assert.Contains("Line 6", scripts.RunUserScriptByNameNoParameter("broken", false));
            this.Script("failing", "SetValue(\"Generator11.Frequency\", 1);");
            // A runtime failure comes back prefixed with the script's name; an unknown name gives
            // a message starting with Unknown script.
            Assert.StartsWith("failing: ", scripts.RunUserScriptByNameNoParameter("failing", false));
            Assert.StartsWith("Unknown script", scripts.RunUserScriptByNameNoParameter("none", false));
        }

        [Fact]
        public void StopEndsALoopingScript()
        {
            ScriptInterface scripts = this.Script("loop", "while (true) { Trace(\"loop\"); System.Threading.Thread.Sleep(10); }");
            int traces = 0;
            this.form.Traced += (text, color) => traces++;
            scripts.RunUserScriptByName("loop");
            scripts.RunUserScriptByName("loop");
            // Started twice; the false result shows the loop still running after 300 ms.
            Assert.False(scripts.WaitForUserScript("loop", 300));
            scripts.Stop();
            Assert.True(scripts.WaitForUserScript("loop", 5000));
            Assert.Equal("loop: stopped", scripts.UserScript().Result);
            // Neither run traces any more once the traces already queued are shown.
            for (int i = 0; i < 40; i++)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(10);
                // Traces counted in the first ten rounds may be ones already queued, so the count
                // is reset once at i == 10 and the last 29 rounds of about 10 ms each must add
                // none.
                traces = i == 10 ? 0 : traces;
            }
            Assert.Equal(0, traces);
        }

        [Fact]
        public void ScriptCurveDisplayShowsTheHandedData()
        {
            // Each row becomes a curve named with its unit; with 1000 passed, x advances by 1/1000
            // per point, so the third point sits at 0.002.
            AudioAnalyzerComServer.AudioAnalyzerInterface.Script.SetScriptCurveDisplay("Card", new double[,] { { 1, 2, 3 }, { 4, 5, 6 } }, 1000, new[] { "U", "I" }, false, true, new bool[2], new int[2], new double[2], new double[2], new[] { "V", "A" });
            LORREVEX.Forms.CurveData shown = this.form.ScriptCurveDisplay.GetCurves();
            Assert.Equal(new[] { "U (V)", "I (A)" }, shown.Curves.ConvertAll(c => c.Name));
            Assert.Equal(new[] { 4.0, 5, 6 }, shown.Curves[1].Y);
            Assert.Equal(0.002, shown.Curves[1].X[2], 9);
        }

        [Fact]
        public void ALoadedProjectPutsItsScriptIntoTheEditor()
        {
            string empty = System.IO.Path.GetTempFileName(), withScript = System.IO.Path.GetTempFileName();
            this.form.SaveProject(empty);
            this.Script("A", "");
            this.form.SaveProject(withScript);
            this.form.ScriptEditor.OpenScript("A");
            this.form.ScriptEditor.InsertText("// before the load\n");
            // Loading the project with script A puts its stored empty body into the editor, so the
            // line inserted before the load must be gone from its content.
            this.form.LoadProject(withScript);
            this.form.ScriptEditor.InsertText("// after the load\n");
            Assert.DoesNotContain("before", this.form.UserScripts.Single().Content);
            // A project without scripts leaves the editor with no script open.
            this.form.LoadProject(empty);
            Assert.Equal("", this.form.ScriptEditor.ScriptName);
        }

        [Fact]
        public void LogicDesignersAreKeptInTheProject()
        {
            string file = System.IO.Path.GetTempFileName();
            ProjectTests.Item(this.form.MainMenuStrip.Items, "New LogicDesigner...").PerformClick();
            ProjectTests.Item(this.form.MainMenuStrip.Items, "New LogicDesigner...").PerformClick();
            this.form.SaveProject(file);
            System.Windows.Forms.ToolStripMenuItem delete = ProjectTests.Item(this.form.MainMenuStrip.Items, "Delete logic design");
            // Deleting the first design leaves LogicDesigner 2; reloading the saved file brings
            // both back in order and rebuilds the delete menu with two entries.
            delete.DropDownItems[0].PerformClick();
            Assert.Equal(new[] { "LogicDesigner 2" }, this.form.LogicDesigners);
            this.form.LoadProject(file);
            Assert.Equal(new[] { "LogicDesigner 1", "LogicDesigner 2" }, this.form.Tools.OfType<LORREVEX.Framework.Forms.LogicDesigner>().Select(d => d.Text));
            Assert.Equal(2, delete.DropDownItems.Count);
        }
    }
}
