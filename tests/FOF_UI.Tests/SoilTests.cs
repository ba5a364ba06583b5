/*
 * Tests the soil heating window Wnd_BM_Form, reached through Form1, by entering a user-defined or
 * Burnup fire, starting runs and checking charts, layer arrays and the text report. The class is
 * unsafe because results are read straight through the window's xbmi pointer, where temperatures
 * and moistures are stored as 21 layers per simulated minute. Runs are started from the window's
 * Start button, from the main form's soil report button, or from an input file chosen in the menu.
 * UI.Run answers the message boxes and file dialogs these raise and returns their texts for the
 * assertions.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace FOF_UI.Tests
{
    public unsafe class SoilTests : IDisposable
    {
        Form1 f = new Form1();
        /// <summary>
        /// The window is a field of the main form and exists before _btSoilMassman shows it.
        /// </summary>
        Wnd_BM_Form w;

        public SoilTests()
        {
            f.Show();
            UI.Click(f, "_btRepTotClear");
            w = UI.Get<Wnd_BM_Form>(f, "BmSoil_Frm");
        }

        public void Dispose()
        {
            // The soil window and the fire window are disposed before the main form that holds
            // them.
            w.Dispose();
            UI.Get<Form>(f, "fire_frm").Dispose();
            f.Dispose();
        }

        Series Lay(string name) { return UI.Get<Chart>(w, "chart1").Series[name]; }

        /// <summary>
        /// Layers are numbered 1 to 21 and stored minute by minute, so Tmp(30, 11) reads index
        /// 30*21+10 = 640.
        /// </summary>
        float Tmp(int min, int lay) { return w.xbmi->fr_LayTmp[min * 21 + lay - 1]; }

        void UserFire(string max, string tmax, string dur, string hrs)
        {
            UI.Type(w, "_txQabs", max);
            UI.Type(w, "_txMaxTim", tmax);
            UI.Type(w, "_txFirDur", dur);
            // Order: peak intensity, time to peak, fire duration, then simulated time in hours.
            UI.Type(w, "_cbSimTime", hrs);
        }

        string Report() { return UI.Get<RichTextBox>(f, "_txReport").Text; }

        [Fact]
        public void Start_HeatsAndDriesTheSoilByDepth()
        {
            UI.Click(f, "_btSoilMassman");
            Assert.True(w.Visible);
            UserFire("80", "0.2", "0.5", "1.0");
            // Layer 11 is checked for charting, while A_Lay2 is expected to stay empty.
            w._cbL11.Checked = true;
            Assert.Equal("", UI.Run(() => UI.Click(w, "_bt_Start")));

            Assert.Equal(1, w.NumRuns());
            Assert.Equal("1:00", UI.Get<TextBox>(w, "_txMess").Text);
            // A one-hour run gives 61 points, one per minute from 0 to 60.
            Assert.Equal(61, Lay("A_Lay1").Points.Count);
            Assert.Equal(61, Lay("A_Lay11").Points.Count);
            Assert.Empty(Lay("A_Lay2").Points);
            Assert.Equal(Tmp(30, 11), Lay("A_Lay11").Points[30].YValues[0]);
            // The surface layer passes 500 by minute 12, and at minute 60 it is hotter than layer
            // 11, which is itself above 21.
            Assert.True(Tmp(12, 1) > 500 && Tmp(60, 1) > Tmp(60, 11) && Tmp(60, 11) > 21);
            // Layer 1 at minute 60 has dried below 0.1, while layer 16 still reads 0.1.
            Assert.True(w.xbmi->fr_LayMoi[60 * 21] < 0.1f);
            Assert.Equal(0.1f, w.xbmi->fr_LayMoi[60 * 21 + 15], 4);

            // The soil report answers with an FYI message, then prints one four-number row per
            // layer, 21 in all.
            Assert.Contains("FYI", UI.Run(() => UI.Click(f, "_btReportSoil")));
            string rep = Report();
            Assert.Equal(21, rep.Split('\n').Count(l => l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Length == 4 && char.IsDigit(l.Trim()[0])));
            Assert.Contains("Deepest layer to 60 C:", rep);
        }

        [Fact]
        public void SoilReport_BeforeAnyRun_AsksEachTimeAndRunsTheModelOnYes()
        {
            UserFire("80", "0.2", "0.5", "1.0");
            UI.Type(w, "_txBM_Moist", "0.5");
            // No run exists yet, so the report asks to run the model. Run answers with the box's
            // first button, and moisture 0.5 then fails the 0.001 to 0.25 check, so no run is
            // made.
            string s = UI.Run(() => UI.Click(f, "_btReportSoil"));
            Assert.Contains("Would you like to run", s);
            Assert.Contains("0.001 to 0.25", s);
            Assert.True(w.Visible);
            UI.Type(w, "_txBM_Moist", "0.1");
            // Once the moisture is fixed the question is asked again, and answering it runs the
            // model once.
            Assert.Contains("Would you like to run", UI.Run(() => UI.Click(f, "_btReportSoil")));
            Assert.Equal(1, w.NumRuns());
            Assert.Contains("Deepest layer to 60 C:", Report());
        }

        [Fact]
        public void Start_RefusesMoistureOutOfLimits()
        {
            UI.Click(f, "_btSoilMassman");
            UserFire("80", "0.2", "0.5", "1.0");
            UI.Type(w, "_txBM_Moist", "0.5");
            Assert.Contains("0.001 to 0.25", UI.Run(() => UI.Click(w, "_bt_Start")));
            UI.Type(w, "_txBM_Moist", "0.1");
            UI.Type(w, "_txFirDur", "0.1");
            // A fire duration of 0.1 against a time to peak of 0.2 is refused with a message
            // naming Fire Duration; neither attempt counts as a run.
            Assert.Contains("Fire Duration", UI.Run(() => UI.Click(w, "_bt_Start")));
            Assert.Equal(0, w.NumRuns());
        }

        [Fact]
        public void SoilWindow_TakesTheBurnupFireOfTheMainWindow()
        {
            UI.Get<ComboBox>(w, "_cb_FireType").SelectedItem = "Burnup Model";
            UI.Click(f, "_btSoilMassman");
            // Choosing Burnup before any fire intensity run on the main form is refused.
            Assert.Contains("Fire Intensity run", UI.Run(() => UI.Click(w, "_bt_Start")));

            UI.Type(f, "_txLitter", "4");
            UI.Type(f, "_txDuff", "10");
            UI.Type(f, "_txDuffDepth", "2");
            UI.Type(f, "_txMoist10Hr", "10");
            UI.Type(f, "_txMoist1kHr", "20");
            UI.Type(f, "_txMoistDuff", "100");
            UI.Click(f, "_btFireIntensity");
            UI.Get<ComboBox>(w, "_cb_FireType").SelectedItem = "User Defined";
            // Reopening the window after the intensity run switches it back to Burnup Model and
            // disables the user-fire inputs.
            UI.Click(f, "_btSoilMassman");
            Assert.Equal("Burnup Model", UI.Get<ComboBox>(w, "_cb_FireType").Text);
            Assert.False(UI.Get<GroupBox>(w, "_gbFirInt").Enabled);

            UI.Type(w, "_cbSimTime", "2.0");
            Assert.Equal("", UI.Run(() => UI.Click(w, "_bt_Start")));
            Series fir = UI.Get<Fire_Frm>(f, "fire_frm")._chGrap_FirInt.Series["FirInt"];
            // Chart point indexes are taken as minutes and STM_FirInt's time as hours, so point 40
            // is compared at 40/60.
            Assert.Equal(fir.Points[0].YValues[0], STM.SOI.STM_FirInt(w.xbmi, 0), 3);
            Assert.Equal(fir.Points[40].YValues[0], STM.SOI.STM_FirInt(w.xbmi, 40 / 60f), 3);
            Assert.True(Tmp(5, 1) > 300);
        }

        [Fact]
        public void SoilInputFile_RunsToTheReport()
        {
            // The input file holds one name and value per line, and the # line is a comment.
            string fn = UI.TempFile("# dry soil, short fire\nMoisture 0.05\nHours 1\nMaxIntensity 80\nTimeToMax 0.2\nFireDuration 0.5\n");
            // Run answers the open-file dialog with fn.
            Assert.Equal("", UI.Run(() => UI.Get<ToolStripMenuItem>(f, "runSoilFromInputFileToolStripMenuItem").PerformClick(), fn));
            string rep = Report();
            Assert.Contains("Deepest layer to 60 C:", rep);
            UI.Click(f, "_btRepTotDisp");
            // A run from a file also counts in the report totals.
            Assert.Contains("Soil, 1 reports", UI.Get<TextBox>(f, "_txRepTot").Text);
        }

        [Fact]
        public void SoilInputFile_BadLineIsNamed()
        {
            string fn = UI.TempFile("MaxIntensity 80\nFireDuration 0.5\nParticleDensity 3.5\n");
            // A refused value and an unknown name both stop the run with a message naming the
            // line, and no report is written.
            Assert.Contains("line 3", UI.Run(() => UI.Get<ToolStripMenuItem>(f, "runSoilFromInputFileToolStripMenuItem").PerformClick(), fn));
            fn = UI.TempFile("MaxIntensity 80\nFireDuration 0.5\nDepth 3\n");
            Assert.Contains("line 3: unknown name Depth", UI.Run(() => UI.Get<ToolStripMenuItem>(f, "runSoilFromInputFileToolStripMenuItem").PerformClick(), fn));
            Assert.Equal("", Report());
        }

        [Fact]
        public void HelpfulTips_ShowTheTipsWithNoException()
        {
            // the window reads the tips beside the running program: under the test host, that is the host's folder
            string s_Tips = Path.Combine(Application.StartupPath, "BM_Reference.rtf");
            // The tips file is copied next to the test host only when it is missing, and it is
            // deleted afterwards only in that case.
            bool b_Copy = !File.Exists(s_Tips);
            if (b_Copy) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BM_Reference.rtf"), s_Tips);
            Exception ex = null;
            // Keeps the first exception raised on the UI thread, which with a handler attached
            // goes here instead of the default error dialog.
            System.Threading.ThreadExceptionEventHandler h = (s, e) => { ex = ex ?? e.Exception; };
            Application.ThreadException += h;
            try
            {
                UI.Click(f, "_btSoilMassman");
                UI.Click(w, "_btHelpRef");
            }
            finally
            {
                Application.ThreadException -= h;
                if (b_Copy) File.Delete(s_Tips);
            }
            // The click leaves the help window open, so the last opened one is read and then
            // disposed.
            Help_Form help = Application.OpenForms.OfType<Help_Form>().Last();
            string s_Text = help.richTextBox1.Text;
            help.Dispose();
            Assert.Null(ex);
            Assert.Contains("Soil Bulk Density (Mg/m3): the dry soil's mass per volume.", s_Text);
        }
    }
}
