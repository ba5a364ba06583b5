/*
 * Tests the Mortality tab of Form1 by filling its tree grid as a user would, then checking each
 * row's computed probability, the text report and the running totals. The constructor gives each
 * test a freshly shown form, and Dispose disposes it afterwards. Rows are added only through Tree,
 * which selects a species and types the inputs into the newly appended last row. Expected
 * probabilities are recomputed independently with Pm and compared with the grid's two-decimal
 * strings.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace FOF_UI.Tests
{
    public class MortTests : IDisposable
    {
        Form1 f = new Form1();
        DataGridView dg;

        public MortTests()
        {
            f.Show();
            // Index 1 is the Mortality tab, the second of the two pages.
            UI.Get<TabControl>(f, "_tc_Main").SelectedIndex = 1;
            // Error files are written under this folder, so the error-file test can read them back
            // from the temp folder.
            f.s_UserFolder = Path.GetTempPath();
            // Clearing the totals makes the density sums in later assertions count only this
            // test's trees.
            UI.Click(f, "_btRepTotClear");
            dg = UI.Get<DataGridView>(f, "_dgMort");
        }

        public void Dispose()
        {
            f.Dispose();
        }

        // a tree row as the user fills it: species selected, values typed
        void Tree(string spe, string den, string dbh, string hgt, string cr, string fs, string fla)
        {
            UI.Get<ComboBox>(f, "_cbSpecies").SelectedItem = spe;
            UI.Click(f, "_btSelect");
            // _btSelect appends the new row, so the last row is the one to fill.
            DataGridViewRow r = dg.Rows[dg.Rows.Count - 1];
            string[] v = { den, dbh, hgt, cr };
            // Cells 2 to 5 take density, DBH, height and crown ratio.
            for (int i = 0; i < 4; i++) r.Cells[2 + i].Value = v[i];
            // The flame or scorch value goes to cell 10 and the F or S switch to cell 11, the
            // reverse of the parameter order.
            r.Cells[10].Value = fla;
            r.Cells[11].Value = fs;
        }

        // Ryan and Reinhardt 1988, scorch height sh (ft)
        static double Pm(double bark, double dbh, double hgt, double cr, double sh)
        {
            // bt multiplies bark by DBH and by 2.54 for inches to cm. cl is crown length, and cls
            // is the part of the crown between its base and sh, clamped to 0..cl. Example: hgt 60
            // and cr 50 give cl 30 with the crown base at 30 ft, so sh 40 gives cls 10.
            double bt = bark * dbh * 2.54, cl = hgt * cr / 100, cls = Math.Max(0, Math.Min(cl, sh - (hgt - cl)));
            // cvs is the scorched share of crown volume in percent; continuing the example,
            // 100*10*(60-10)/900 is about 55.6.
            double cvs = 100 * cls * (2 * cl - cls) / (cl * cl);
            return 1 / (1 + Math.Exp(-1.941 + 6.316 * (1 - Math.Exp(-bt)) - 0.000535 * cvs * cvs));
        }

        /// <summary>
        /// Cell 13 holds the probability as a two-decimal string, or empty when the row was not
        /// computed.
        /// </summary>
        string Prob(int row) { return (string)dg.Rows[row].Cells[13].Value; }

        [Fact]
        public void Report_GivesEachTreesProbabilityAndKilled()
        {
            Tree("PINCON", "100", "8", "50", "40", "F", "6");
            Assert.Equal("CRNSCH", dg.Rows[0].Cells[1].Value);
            Assert.Equal("", dg.Rows[0].Cells[8].Value);
            // An empty result means the report raised no message box.
            Assert.Equal("", UI.Run(() => UI.Click(f, "_btReportMort")));

            // With the F switch, the flame value 6 is turned into scorch height 3.1817*6^1.4503
            // before Pm. 0.028 is the bark multiplier the test expects for this species.
            double p = Pm(0.028, 8, 50, 40, 3.1817 * Math.Pow(6, 1.4503));
            Assert.Equal(p.ToString("0.00"), Prob(0));
            string rep = UI.Get<RichTextBox>(f, "_txReport").Text;
            Assert.Contains("PINCON", rep);
            // The report prints the probability as a percentage with one decimal, from the value
            // rounded to two places, so 0.57 becomes 57.0.
            Assert.Contains((100 * Math.Round(p, 2)).ToString("0.0"), rep);
            UI.Click(f, "_btRepTotDisp");
            Assert.Contains("Density    100.0", UI.Get<TextBox>(f, "_txRepTot").Text);
        }

        [Fact]
        public void Probability_FlameLengthOrScorchHeight()
        {
            Tree("PSEMEN", "50", "12", "60", "50", "F", "12");
            // Same tree with the S switch: 40 is used directly as scorch height, so the two rows
            // must differ.
            Tree("PSEMEN", "50", "12", "60", "50", "S", "40");
            UI.Click(f, "_btProb");
            Assert.Equal(Pm(0.063, 12, 60, 50, 3.1817 * Math.Pow(12, 1.4503)).ToString("0.00"), Prob(0));
            Assert.Equal(Pm(0.063, 12, 60, 50, 40).ToString("0.00"), Prob(1));
            Assert.NotEqual(Prob(0), Prob(1));
        }

        [Fact]
        public void Probability_RowWithoutDbhGoesToTheErrorFile()
        {
            Tree("ABIGRA", "80", "10", "40", "30", "F", "4");
            // Row 2 lacks DBH and row 3 has a non-numeric flame value. Both are skipped and
            // logged, while row 1 is still computed.
            Tree("ABIGRA", "80", "", "40", "30", "F", "4");
            Tree("ABIGRA", "80", "10", "40", "30", "F", "tall");
            string mes = UI.Run(() => UI.Click(f, "_btProb"));
            string fn = Path.Combine(Path.GetTempPath(), "FOF-Err.txt");
            Assert.Contains(fn, mes);
            Assert.NotEqual("", Prob(0));
            Assert.Equal("", Prob(1));
            Assert.Equal("", Prob(2));
            string[] err = File.ReadAllLines(fn);
            // One error line per bad row, with rows counted from 1.
            Assert.Equal(2, err.Length);
            Assert.StartsWith("Tree row 2", err[0]);
            Assert.StartsWith("Tree row 3: flame", err[1]);
        }

        [Fact]
        public void SalvageReport_CountsTreesBySizeClass()
        {
            Tree("PINCON", "100", "6", "40", "60", "F", "10");
            Tree("PINCON", "30", "15", "60", "60", "F", "10");
            Tree("PINPON", "10", "30", "100", "40", "F", "2");
            UI.Get<CheckBox>(f, "_cb_SalRep").Checked = true;
            // Class 2's probability cut-off becomes 0.1, and class 3's lower DBH bound is made
            // non-numeric so the report warns about it.
            UI.Type(f, "_txSC2C", "0.1");
            UI.Type(f, "_txSC3A", "big");
            string mes = UI.Run(() => UI.Click(f, "_btReportMort"));
            Assert.Contains("Size Class 3 DBH from (in)", mes);
            string rep = UI.Get<RichTextBox>(f, "_txReport").Text;
            // Tree 1 (DBH 6, 100/ac) falls in class 1 and tree 2 (DBH 15, 30/ac) in class 2. Tree
            // 3 at DBH 30 would be in class 3, which is left out of the report.
            Assert.Contains("Size Class 1: DBH 0 to 12 in, Prob >= 0.4: 100.0 trees/ac", rep);
            Assert.Contains("Size Class 2: DBH 12 to 20 in, Prob >= 0.1: 30.0 trees/ac", rep);
            Assert.DoesNotContain("Size Class 3:", rep);
        }

        [Fact]
        public void Select_ColoursTheColumnsTheEquationNeeds()
        {
            Tree("LAROCC", "", "", "", "", "F", "");
            // For this species only columns 2 to 5 and columns 10 and 11 are white; columns 6 to 9
            // and 12 are greyed.
            for (int c = 2; c <= 12; c++)
                Assert.Equal(c <= 5 || c == 10 || c == 11 ? Color.White : Color.DarkGray, dg[c, 0].Style.BackColor);
        }
    }
}
