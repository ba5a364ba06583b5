/*
 * The soil heating window reads its boxes into xbmi, checks them with SOI.STM_Check, then runs
 * SOI.STM_Init and STM_Step minute by minute while keeping the window responsive. It then graphs
 * each checked layer's temperature or moisture against hours. For a Burnup Model fire, the main
 * window must first have copied a fire run into xbmi->s_CO and set i_FTBM. Closing only hides the
 * window, so xbmi and the run count survive between showings.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using STM;

namespace FOF_UI
{
    public partial class Wnd_BM_Form
    {
        /// <summary>
        /// Layer checkboxes in layer order 1..21; index i-1 is layer i.
        /// </summary>
        private CheckBox[] cbr_Lay;

        public unsafe Wnd_BM_Form()
        {
            InitializeComponent();
            xbmi = (d_BMI*)Module1.@new((ulong)sizeof(d_BMI));
            _cb_FireType.Items.AddRange(new object[] { "Burnup Model", "User Defined" });
            Module1._SetComboBox(_cb_FireType, "User Defined");
            _cbSimTime.Text = "12";
            _txBM_Moist.Text = "0.10";
            _txBM_SoiBulDen.Text = "1.25";
            _txBM_SoiParDen.Text = "2.65";
            _txBM_AmbAirTmp.Text = "21";
            cbr_Lay = new CheckBox[] { _cbL1, _cbL2, _cbL3, _cbL4, _cbL5, _cbL6, _cbL7, _cbL8, _cbL9, _cbL10, _cbL11, _cbL12, _cbL13, _cbL14,
                                       _cb15, _cb16, _cb17, _cb18, _cb19, _cb20, _cb21 };
            for (int i = 1; i <= SOI.eC_Lay; i++)
                cbr_Lay[i - 1].BackColor = Lay_Series(i).Color;
        }

        private Series Lay_Series(int i)
        {
            // Layers 1..14 are series "A_Lay1".."A_Lay14" and later layers use "B_Lay", so layer
            // 15 is "B_Lay15".
            return chart1.Series[(i <= 14 ? "A_Lay" : "B_Lay") + i];
        }

        private void FireTypeSet()
        {
            // With a Burnup fire the intensity comes from s_CO, so the user-defined fire boxes are
            // disabled.
            _gbFirInt.Enabled = _cb_FireType.Text != "Burnup Model";
        }

        // the boxes into xbmi; FALSE, said in a MessageBox, when they can't run
        private unsafe int Inp_Get()
        {
            // Box i fills fr_Inp[i], so this order must match SOI's input order.
            Control[] cr_Inp = { _txBM_Moist, _txBM_SoiBulDen, _txBM_SoiParDen, _txBM_AmbAirTmp, _cbSimTime, _txQabs, _txMaxTim, _txFirDur };
            string[] sr_Nam = { "Soil moisture", "Soil bulk density", "Soil particle density", "Ambient air temperature", "Simulation time", "Max fire intensity", "Time to Max", "Fire Duration" };
            int i, i2;
            xbmi->i_FirTyp = _cb_FireType.Text == "Burnup Model" ? 1 : 0;
            // i_FTBM is set by the main window's soil button after a fire run; without it s_CO
            // holds no fire.
            if (xbmi->i_FirTyp == 1 && i_FTBM == 0)
            {
                MessageBox.Show("The Burnup Model fire needs a Fire Intensity run in the main window first.", "FOFEM");
                return 0;
            }
            for (i = 0; i < cr_Inp.Length; i++)
            {
                // Inputs from SOI.e_MaxInt on describe the user-defined fire. A Burnup fire skips
                // them and keeps whatever fr_Inp already held.
                if (i >= SOI.e_MaxInt && xbmi->i_FirTyp == 1) continue;
                if (!float.TryParse(cr_Inp[i].Text, out xbmi->fr_Inp[i]))
                {
                    MessageBox.Show(sr_Nam[i] + " is not a number.", "FOFEM");
                    return 0;
                }
            }
            // The indices of the offending inputs are not used here; only the message is shown.
            string s = SOI.STM_Check(xbmi, out i, out i2);
            if (s != "") MessageBox.Show(s, "FOFEM");
            return s == "" ? 1 : 0;
        }

        internal unsafe void _bt_Start_Click(object sender, EventArgs e)
        {
            // The b_Running guard matters because DoEvents in the loop lets Start be clicked again
            // mid-run.
            if (b_Running || Inp_Get() == 0) return;
            b_Running = true;
            b_Abort = false;
            SOI.STM_Init(xbmi);
            // DoEvents lets a close, which sets b_Abort, end the loop between steps.
            while (!b_Abort && SOI.STM_Step(xbmi) == 1)
            {
                _txMess.Text = (xbmi->i_Min / 60) + ":" + (xbmi->i_Min % 60).ToString("00");
                Application.DoEvents();
            }
            b_Running = false;
            // The run is counted and graphed even when it was aborted part way.
            iN_Runs++;
            gi_LastT = 0;
            Graph_TempMoist(xbmi);
        }

        private unsafe void Graph_TempMoist(d_BMI* a)
        {
            ChartArea ca = chart1.ChartAreas[0];
            for (int i = 1; i <= SOI.eC_Lay; i++)
            {
                Series s = Lay_Series(i);
                s.Points.Clear();
                if (isChecked(i) != 1) continue;
                s.Color = GetLay_Color(i);
                float* fr = _rb_Moist.Checked ? a->fr_LayMoi : a->fr_LayTmp;
                for (int m = 0; m <= a->i_Min; m++)
                    s.Points.AddXY(m / 60.0, fr[m * SOI.eC_Lay + i - 1]);
            }
            ca.AxisX.Minimum = 0;
            ca.AxisX.Maximum = (double)_ud_XMax.Value;
            // NaN leaves the moisture axis to scale automatically; temperatures use the up-down
            // limits.
            ca.AxisY.Minimum = _rb_Moist.Checked ? double.NaN : (double)_ud_YMin.Value;
            ca.AxisY.Maximum = _rb_Moist.Checked ? double.NaN : (double)_ud_YMax.Value;
            chart1.Invalidate();
        }

        private void ClearTempGraph()
        {
            foreach (Series s in chart1.Series) s.Points.Clear();
            chart1.Invalidate();
        }

        // Graph Watts
        private unsafe void _bt_FirIntGraph_Click(object sender, EventArgs e)
        {
            if (b_Running || Inp_Get() == 0) return;
            Series s = chart2_Rabs.Series["Rabs"];
            s.Points.Clear();
            // One point a minute, from 0 to the input hours times 60, plotted in hours.
            for (int m = 0; m <= xbmi->fr_Inp[SOI.e_Hrs] * 60; m++)
                s.Points.AddXY(m / 60.0, SOI.STM_FirInt(xbmi, m / 60f));
            chart2_Rabs.Invalidate();
        }

        private void Wnd_BM_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Hiding instead of closing keeps xbmi and its runs. b_Abort stops a run in progress.
            b_Abort = true;
            Hide();
            e.Cancel = true;
        }
    }
}
