/*
 * Plots the per-minute fire intensity on the form's chart and lets the user fix the axis limits.
 * Update rebuilds the series from the form's run results, summing the non-duff and duff
 * intensities as their check boxes allow, then applies any stored limits. Set_XAxis and Set_YAxis
 * keep a typed limit only if it is positive, then redraw.
 */
using System;
using System.Windows.Forms.DataVisualization.Charting;

namespace FOF_UI
{
    public partial class Fire_Frm
    {
        public Fire_Frm()
        {
            InitializeComponent();
        }

        // draw the fire intensity a minute, with the axis limits in force in their boxes
        public new unsafe void Update()
        {
            Series s = _chGrap_FirInt.Series["FirInt"];
            ChartArea ca = _chGrap_FirInt.ChartAreas[0];
            float f_Max = 0;

            s.Points.Clear();
            for (int m = 0; m < i_Minutes; m++)
            {
                float f = 0;
                if (_ck_NonDufFirInt.Checked && m < i_Cnt) f += fr_Int[m];
                // The duff adds its constant intensity to each minute before its burn time ends:
                // with f_DufBurTim 90.5, minutes 0 to 90.
                if (_ck_DuffFirInt.Checked && m < f_DufBurTim) f += f_DufFirInt;
                s.Points.AddXY(m, f);
                f_Max = Math.Max(f_Max, f);
            }
            ca.AxisX.Minimum = 0;
            ca.AxisX.Maximum = f_LstMaxX > 0 ? f_LstMaxX : i_Minutes;
            // NaN leaves the Y maximum to the chart.
            ca.AxisY.Maximum = f_LstMaxY > 0 ? f_LstMaxY : double.NaN;
            _txXaxis.Text = ca.AxisX.Maximum.ToString("0.#");
            _txYaxis.Text = (f_LstMaxY > 0 ? f_LstMaxY : f_Max).ToString("0.#");
            _lbMaxInt.Text = "Max Intensity........ " + f_Max.ToString("0.0") + " kW/m2";
            _chGrap_FirInt.Invalidate();
        }

        private void Set_XAxis()
        {
            float f;
            if (float.TryParse(_txXaxis.Text, out f) && f > 0) f_LstMaxX = f;
            Update();
        }

        private void Set_YAxis()
        {
            float f;
            if (float.TryParse(_txYaxis.Text, out f) && f > 0) f_LstMaxY = f;
            Update();
        }
    }
}
