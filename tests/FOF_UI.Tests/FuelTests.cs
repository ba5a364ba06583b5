/*
 * UI tests of the main window's fuel part: load boxes, adjustments, FLM files, the fire graph and
 * the running totals. Each test builds a fresh Form1, clears the totals and sets 10 Hr, 1000 Hr
 * and duff moistures to 30, 40 and 100. That consumes half the 10 Hr load and half the duff. Burn
 * repeats BRN's per-minute energy from a load burning out at a given rate, so expected values are
 * computed rather than copied.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace FOF_UI.Tests
{
    public class FuelTests : IDisposable
    {
        Form1 f = new Form1();

        public FuelTests()
        {
            f.Show();
            UI.Click(f, "_btRepTotClear");
            UI.Type(f, "_txMoist10Hr", "30");
            UI.Type(f, "_txMoist1kHr", "40");
            UI.Type(f, "_txMoistDuff", "100");
        }

        public void Dispose()
        {
            // fire_frm is a separate window and needs its own Dispose.
            UI.Get<Form>(f, "fire_frm").Dispose();
            f.Dispose();
        }

        Fire_Frm Fire { get { return UI.Get<Fire_Frm>(f, "fire_frm"); } }

        Series FirInt { get { return Fire._chGrap_FirInt.Series["FirInt"]; } }

        string Out(string name) { return UI.Get<TextBox>(f, name).Text; }

        /// <summary>
        /// Energy of minute t from tpa t/ac with rate tau, in kW/m2. Burn(4, 2, 0) is
        /// 4*0.2242*18600*(1-e^-0.5)/60, about 109.4.
        /// </summary>
        static double Burn(double tpa, double tau, int t)
        {
            return tpa * 0.2242 * 18600 * (Math.Exp(-t / tau) - Math.Exp(-(t + 1) / tau)) / 60;
        }

        [Fact]
        public void FireIntensity_ShowsConsumedLoadsAndGraph()
        {
            UI.Type(f, "_txLitter", "4");
            UI.Type(f, "_tx10Hr", "3");
            UI.Type(f, "_txDuff", "10");
            UI.Type(f, "_txDuffDepth", "2");
            Assert.Equal("", UI.Run(() => UI.Click(f, "_btFireIntensity")));

            // At 30% moisture the 10 Hr load is 1-30/60 = 0.5 consumed, so 3 gives 1.50. At 100%
            // duff moisture half of the 10 t/ac duff and of the 2 in depth burn.
            Assert.Equal("4.00", Out("_txOut_Litter"));
            Assert.Equal("1.50", Out("_txOut_10Hr"));
            Assert.Equal("5.00", Out("_txOut_Duff"));
            Assert.Equal("1.00", Out("_txOut_DufDep"));
            Assert.True(Fire.Visible);
            // duff: 1 in consumed = 2.54 cm at 3 cm/hr, 5 t/ac
            double dufTim = 2.54 / 3 * 60, dufInt = 5 * 0.2242 * 18600 / (dufTim * 60);
            // 1 in of depth at 3 cm/hr lasts 2.54/3*60 = 50.8 minutes, so the graph has 51 points.
            // The flaming part is over well before minute 40, leaving only the duff.
            Assert.Equal((int)Math.Ceiling(dufTim), FirInt.Points.Count);
            Assert.Equal(Burn(4, 2, 0) + Burn(1.5, 5, 0) + dufInt, FirInt.Points[0].YValues[0], 2);
            Assert.Equal(dufInt, FirInt.Points[40].YValues[0], 2);

            UI.Get<ComboBox>(f, "_cbOutput").SelectedItem = "Post-fire";
            Assert.Equal("Post-fire", UI.Get<Label>(f, "_lbOutput").Text);
            Assert.Equal("0.00", Out("_txOut_Litter"));
            Assert.Equal("1.50", Out("_txOut_10Hr"));
        }

        [Fact]
        public void Adjustments_ScaleTheLoadsOfTheRun()
        {
            UI.Type(f, "_txLitter", "4");
            UI.Type(f, "_txHerb", "1");
            UI.Type(f, "_tx1Hr", "2");
            // Light halves litter 4 to 2 and Abundant doubles herb 1 to 2, while the unmarked 1 Hr
            // box stays 2.
            UI.Menu(f, "_txLitter", "_mi_Light");
            UI.Menu(f, "_txHerb", "_miAbundent");
            Assert.True(UI.Get<TextBox>(f, "_txLitter").ReadOnly);
            UI.Run(() => UI.Click(f, "_btFireIntensity"));
            Assert.Equal("2.00", Out("_txOut_Litter"));
            Assert.Equal("2.00", Out("_txOut_Herb"));
            Assert.Equal("2.00", Out("_txOut_1Hr"));

            UI.Click(f, "_btHeavyAbun");
            Assert.True(UI.Get<TextBox>(f, "_tx1Hr").ReadOnly);
            // After Heavy, marking 1 Hr as User frees that one box, so litter runs at 8 and 1 Hr
            // at 2.
            UI.Menu(f, "_tx1Hr", "_mi_User");
            TextBox tb = UI.Get<TextBox>(f, "_tx1Hr");
            Assert.False(tb.ReadOnly);
            Assert.Equal(Color.FromArgb(255, 255, 255), tb.BackColor);
            UI.Run(() => UI.Click(f, "_btFireIntensity"));
            Assert.Equal("8.00", Out("_txOut_Litter"));
            Assert.Equal("2.00", Out("_txOut_1Hr"));
        }

        [Fact]
        public void FireGraph_DuffSwitchAndAxisLimit()
        {
            UI.Type(f, "_txLitter", "4");
            UI.Type(f, "_txDuff", "10");
            UI.Type(f, "_txDuffDepth", "2");
            UI.Run(() => UI.Click(f, "_btFireIntensity"));
            double withDuff = FirInt.Points[0].YValues[0];
            UI.Get<CheckBox>(Fire, "_ck_DuffFirInt").Checked = false;
            Assert.Equal(Burn(4, 2, 0), FirInt.Points[0].YValues[0], 2);
            // With the duff switch off, minute 40 has no flaming left, so it is 0.
            Assert.Equal(0, FirInt.Points[40].YValues[0]);
            Assert.Contains(Burn(4, 2, 0).ToString("0.0"), UI.Get<Label>(Fire, "_lbMaxInt").Text);
            UI.Get<CheckBox>(Fire, "_ck_DuffFirInt").Checked = true;
            Assert.Equal(withDuff, FirInt.Points[0].YValues[0]);

            TextBox x = UI.Get<TextBox>(Fire, "_txXaxis");
            x.Text = "30";
            UI.Call(Fire, "_txXaxis_KeyDown", x, new KeyEventArgs(Keys.Return));
            Assert.Equal(30, Fire._chGrap_FirInt.ChartAreas[0].AxisX.Maximum);
            // A value that is not a number is put back to the last good width.
            x.Text = "wide";
            UI.Call(Fire, "_txXaxis_KeyDown", x, new KeyEventArgs(Keys.Return));
            Assert.Equal("30", x.Text);
            Assert.Equal(30, Fire._chGrap_FirInt.ChartAreas[0].AxisX.Maximum);
        }

        [Fact]
        public void FlmFile_LoadsModelsKeepingUserBoxes()
        {
            string fn = UI.TempFile("FLM,Litter,1Hr,10Hr,100Hr,1kHr,Duff,DuffDepth,Herb,Shrub,Foliage,Branch\n" +
                                    "Grass,0.5,0.1,0,0,0,0,0,1.5,0,0,0\nTimber,2,1,3,4,10,15,1.5,0.2,1,0,0\n");
            // The 1000 Hr box is marked User before the FLM load, so choosing Timber must not
            // overwrite it.
            UI.Menu(f, "_tx1kHr", "_mi_User");
            UI.Type(f, "_tx1kHr", "7");
            Assert.Equal("", UI.Run(() => UI.Get<ComboBox>(f, "_cbFuelClass").SelectedItem = "FLM", fn));
            ComboBox ct = UI.Get<ComboBox>(f, "_cbCoverType");
            Assert.Equal(new object[] { "Grass", "Timber" }, ct.Items.Cast<object>());
            ct.SelectedItem = "Timber";
            Assert.Equal("15", Out("_txDuff"));
            Assert.Equal("1.5", Out("_txDuffDepth"));
            Assert.Equal("7", Out("_tx1kHr"));
            Assert.False(UI.Get<Button>(f, "_btLightSpa").Visible);
        }

        [Fact]
        public void FlmFile_BadLineIsRefusedWithItsPlace()
        {
            string fn = UI.TempFile("FLM,Litter,1Hr,10Hr,100Hr,1kHr,Duff,DuffDepth,Herb,Shrub,Foliage,Branch\n" +
                                    "Grass,0.5,0.1,0,0,0,0,0,1.5,0,0,0\nTimber,2,1,three,4,10,15,1.5,0.2,1,0,0\n");
            string mes = UI.Run(() => UI.Get<ComboBox>(f, "_cbFuelClass").SelectedItem = "FLM", fn);
            Assert.Contains(fn, mes);
            Assert.Contains("line 3", mes);
            Assert.Empty(UI.Get<ComboBox>(f, "_cbCoverType").Items);
        }

        [Fact]
        public void FireIntensity_BadLoadBoxIsRefused()
        {
            UI.Type(f, "_tx100Hr", "lots");
            // The message names the box by its label, "100 Hr". Blank load boxes are accepted but
            // the duff moisture box is required.
            Assert.Contains("100 Hr", UI.Run(() => UI.Click(f, "_btFireIntensity")));
            UI.Type(f, "_tx100Hr", "");
            UI.Type(f, "_txMoistDuff", "");
            Assert.Contains("Duff moisture", UI.Run(() => UI.Click(f, "_btFireIntensity")));
            // Both refusals stop before the run, so no graph opens and no output appears.
            Assert.False(Fire.Visible);
            Assert.Equal("", Out("_txOut_Litter"));
        }

        [Fact]
        public void Totals_SumTheRunsUntilCleared()
        {
            UI.Type(f, "_txLitter", "4");
            UI.Type(f, "_tx10Hr", "3");
            UI.Run(() => UI.Click(f, "_btFireIntensity"));
            UI.Run(() => UI.Click(f, "_btFireIntensity"));
            UI.Click(f, "_btRepTotDisp");
            string tot = Out("_txRepTot");
            Assert.Contains("2 fire runs", tot);
            // Each run adds 4+3 = 7 pre-fire and 4+1.5 = 5.5 consumed, so two runs give 14 and 11.
            Assert.Contains("Pre-fire   14.00", tot);
            Assert.Contains("Consumed   11.00", tot);
            UI.Click(f, "_btRepTotClear");
            Assert.Equal("", Out("_txRepTot"));
            UI.Click(f, "_btRepTotDisp");
            Assert.Contains("0 fire runs", Out("_txRepTot"));
        }
    }
}
