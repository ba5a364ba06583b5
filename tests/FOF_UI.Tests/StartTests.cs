/*
 * Checks that the program starts with its two tabs and default controls, and that saving the
 * report writes the report box's text to the chosen file.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FOF_UI.Tests
{
    public class StartTests
    {
        [Fact]
        public void Main_OpensFofemWithItsTabs()
        {
            string s_Seen = null;
            // Main blocks in its own message loop. This timer ticks on that loop, waits for the
            // form to be visible, records its state and closes it so Main can return.
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                Form1 f = Application.OpenForms.OfType<Form1>().FirstOrDefault();
                if (f == null || !f.Visible) return;
                t.Stop();
                TabControl tc = UI.Get<TabControl>(f, "_tc_Main");
                s_Seen = string.Join(",", tc.TabPages.Cast<TabPage>().Select(p => p.Text)) + ";" +
                         tc.TabPages[0].Controls.Contains(UI.Get<TextBox>(f, "_txLitter")) + ";" +
                         UI.Get<DataGridView>(f, "_dgMort").Columns.Count + ";" +
                         UI.Get<ComboBox>(f, "_cbSpecies").Items.Count + ";" +
                         UI.Get<TextBox>(f, "_txSC1C").Text + ";" +
                         UI.Get<RichTextBox>(f, "_txReport").Visible;
                f.Close();
            };
            t.Start();
            Assert.Equal("", UI.Run(Program.Main));
            // Expected: two tabs, the litter box on the first tab, 14 grid columns, 7 species, a
            // class 1 cut-off of 0.4, and a visible report box.
            Assert.Equal("Fuel,Mortality;True;14;7;0.4;True", s_Seen);
        }

        [Fact]
        public void ReportSave_WritesTheReportBox()
        {
            Form1 f = new Form1();
            f.Show();
            UI.Get<RichTextBox>(f, "_txReport").Text = "Tree Mortality";
            // A fresh name each run, so the file read back cannot be an older one.
            string fn = Path.Combine(Path.GetTempPath(), "FOF-Rep-" + System.Guid.NewGuid() + ".doc");
            // Run answers the save dialog with fn.
            Assert.Equal("", UI.Run(() => UI.Get<ToolStripMenuItem>(f, "_cmiReportSave").PerformClick(), fn));
            Assert.Contains("Tree Mortality", File.ReadAllText(fn));
            f.Dispose();
        }
    }
}
