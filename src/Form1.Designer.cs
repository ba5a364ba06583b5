using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FOF_UI
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        unsafe
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                Module1.delete(cr_FFI_FN, 1);
            }
            base.Dispose(disposing);
        }

        unsafe
        private void IEM_Add(sbyte* cr)
        {
            Module1.fprintf(fh_Err, cr);
        }

        unsafe
        private void IEM_Close()
        {
            if (fh_Err != null)
            {
                Module1.fclose(fh_Err);
                fh_Err = null;
            }
        }

        
        unsafe
        private int Help_Set(TextBox tb, sbyte* cr)
        {
            string str = Module1._CharToStr(cr);

            this.helpProvider1.SetHelpKeyword(tb, "f1");
            this.helpProvider1.SetHelpString(tb, str);

            return 1;
        }
        
        unsafe
        private int Help_SetRB(RadioButton rb, sbyte* cr)
        {
            string str = Module1._CharToStr(cr);

            this.helpProvider1.SetHelpKeyword(rb, "f1");
            this.helpProvider1.SetHelpString(rb, str);

            return 1;
        }

        unsafe
        private int Help_SetCB(ComboBox tb, sbyte* cr)
        {
            string str = Module1._CharToStr(cr);

            this.helpProvider1.SetHelpKeyword(tb, "f1");
            this.helpProvider1.SetHelpString(tb, str);

            return 1;
        }

        unsafe
        private int Help_SetChk(CheckBox tb, sbyte* cr)
        {
            string str = Module1._CharToStr(cr);

            this.helpProvider1.SetHelpKeyword(tb, "f1");
            this.helpProvider1.SetHelpString(tb, str);

            return 1;
        }
        unsafe
        private int ToolTip_Set(TextBox tb, sbyte* cr)
        {
            string str = Module1._CharToStr(cr);

            this.toolTip1.SetToolTip(tb, str);

            return 1;
        }

        private int WM_FuelAdj_Set()
        {
            if ((this._cbFuelClass.Text != "FCCS") && ((this._cbFuelClass.Text != "FLM") && (this._cbFuelClass.Text != "FFI")))
            {
                this._btHeavyAbun.Visible = true;
                this._btLightSpa.Visible = true;

                this._mi_Heavy.Visible = true;
                this._mi_Light.Visible = true;
                this._miAbundent.Visible = true;
                this._miSparse.Visible = true;

                return 0;
            }

            this._btHeavyAbun.Visible = false;
            this._btLightSpa.Visible = false;

            this._mi_Heavy.Visible = false;
            this._mi_Light.Visible = false;
            this._miAbundent.Visible = false;
            this._miSparse.Visible = false;
            return 1;
        }

        unsafe
        private int FLM_LoadFile(sbyte* cr_FN, sbyte* cr_ErrMes)
        {
            this.FLM_LoadFileNew(cr_FN, cr_ErrMes);
            return 0;
        }

       
        private int Set_FueBoxCol(string s_MenuItem, string s_txBox)
        {
            TextBox tb = null;
            Color color;
            bool b_ReadOnly = true;
            if (s_MenuItem == "Light")
                color = System.Drawing.Color.FromArgb(230, 228, 224);
            else if (s_MenuItem == "Sparse")
                color = System.Drawing.Color.FromArgb(230, 228, 224);
            else if (s_MenuItem == "Typical")
                color = System.Drawing.Color.FromArgb(212, 208, 200);
            else if (s_MenuItem == "Heavy")
                color = System.Drawing.Color.FromArgb(163, 163, 163);
            else if (s_MenuItem == "Abundant")
                color = System.Drawing.Color.FromArgb(163, 163, 163);
            else if (s_MenuItem == "User")
            {
                color = Color.FromArgb(255, 255, 255);
                b_ReadOnly = false;
            }
            else
            {
                MessageBox.Show("Logic ERROR Wnd Mai");
                return 0;
            }
            if (s_txBox == "_txLitter")
                tb = this._txLitter;
            else if (s_txBox == "_tx1Hr")
                tb = this._tx1Hr;
            else if (s_txBox == "_tx10Hr")
                tb = this._tx10Hr;
            else if (s_txBox == "_tx100Hr")
                tb = this._tx100Hr;
            else if (s_txBox == "_tx1kHr")
                tb = this._tx1kHr;
            else if (s_txBox == "_txDuff")
                tb = this._txDuff;
            else if (s_txBox == "_txHerb")
                tb = this._txHerb;
            else if (s_txBox == "_txShrub")
                tb = this._txShrub;
            else if (s_txBox == "_txFoliage")
                tb = this._txFoliage;
            else if (s_txBox == "_txBranch")
            {
                tb = this._txBranch;
            }
            else
            {
                MessageBox.Show("Logic ERROR 2 Wnd_Mai");
                return 0;
            }
            tb.ReadOnly = b_ReadOnly;
            tb.BackColor = color;
            return 1;
        }

     
        private void Output_Change()
        {
            this._lbOutput.Text = this._cbOutput.Text;
        }

        
        private void Set_AdjustmentColors()
        {
            this._mi_Light.BackColor = Color.FromArgb(230, 228, 224);
            this._mi_Typical.BackColor = Color.FromArgb(212, 208, 200);
            this._mi_Heavy.BackColor = Color.FromArgb(163, 163, 163);
            this._mi_User.BackColor = Color.FromArgb(255, 255, 255);
            this._miAbundent.BackColor = Color.FromArgb(163, 163, 163);
            this._miSparse.BackColor = Color.FromArgb(230, 228, 224);
            this._miTypicalLive.BackColor = Color.FromArgb(212, 208, 200);
            this._miUserLive.BackColor = Color.FromArgb(255, 255, 255);
            this._btLightSpa.BackColor = Color.FromArgb(230, 228, 224);
            this._btTypical.BackColor = Color.FromArgb(212, 208, 200);
            this._btHeavyAbun.BackColor = Color.FromArgb(163, 163, 163);
            this.WM_FuelBoxColors("Typical");
        }

        private void WM_FuelBoxColors(string s_Adj)
        {
            int i_Blue = 0;
            int i_Green = 0;
            int i_Red = 0;
            if (s_Adj == "Light" || s_Adj == "Sparse")
            {
                i_Red = 230;
                i_Green = 228;
                i_Blue = 224;
            }
            if (s_Adj == "Typical")
            {
                i_Red = 212;
                i_Green = 208;
                i_Blue = 200;
            }
            if (s_Adj == "Heavy" || s_Adj == "Abundant")
            {
                i_Red = 163;
                i_Green = 163;
                i_Blue = 163;
            }
            if (s_Adj == "User")
            {
                i_Red = 255;
                i_Green = 255;
                i_Blue = 255;
            }
            Color color = Color.FromArgb(i_Red, i_Green, i_Blue);
            this._txLitter.BackColor = color;
            this._tx1Hr.BackColor = color;
            this._tx10Hr.BackColor = color;
            this._tx100Hr.BackColor = color;
            this._tx1kHr.BackColor = color;
            this._txDuff.BackColor = color;
            this._txShrub.BackColor = color;
            this._txHerb.BackColor = color;
            this._txFoliage.BackColor = color;
            this._txBranch.BackColor = color;
        }

        private void SalvageProb(int i_SizCla, float A, float B, float Prob)
        {
            if (i_SizCla == 1)
            {
                Module1.FloatToTextBox(this._txSC1A, A, 0);
                Module1.FloatToTextBox(this._txSC1B, B, 0);
                Module1.FloatToTextBox(this._txSC1C, Prob, 1);
            }
            else if (i_SizCla == 2)
            {
                Module1.FloatToTextBox(this._txSC2A, A, 0);
                Module1.FloatToTextBox(this._txSC2B, B, 0);
                Module1.FloatToTextBox(this._txSC2C, Prob, 1);
            }
            else
            {
                if (i_SizCla != 3)
                    return;
                Module1.FloatToTextBox(this._txSC3A, A, 0);
                Module1.FloatToTextBox(this._txSC3B, B, 0);
                Module1.FloatToTextBox(this._txSC3C, Prob, 1);
            }
        }

        private void SalvageDefault()
        {
            this.SalvageProb(1, 0.0f, 12f, 0.4f);
            this.SalvageProb(2, 12f, 20f, 0.6f);
            this.SalvageProb(3, 20f, 99f, 0.8f);
        }

        private string Prj_GetPath() 
        {
            string s = this._txProFilNam.Text;
            if (s == "")
                return this.s_UserFolder;
            return Path.GetDirectoryName(s);
        }

       
        private string Prj_GetFileName()
        {
            string s = this._txProFilNam.Text;
            if (s == "")
                return "fofem.prj";
            return Path.GetFileName(s);
        }

      
        private void SetConsumedButtons()
        {
            this._btReportEmis.Show();
            this._btReportFuel.Show();
            this._btReportSoil.Show();
            this._btSoilMassman.Show();
            this._btEmis_Frm.Show();
            this._btSoil_Frm.Show();
            this._btFuel_Frm.Show();
            this._btFireIntensity.Show();
            this._btSoiGraMas.Show();
            this.label40.Show();
            this.label41.Show();
            this._lbSeason.Show();
            this._cbSeason.Show();
            this.label43.Show();
            this._txAmbAirTmp.Show();
            this._btReportMort.Hide();
            this._btGraphMort.Hide();
            this._btMort_Bol.Hide();
            this._btMort_Dam.Hide();
        }

        private bool isFuelLight(TextBox tb)
        {
            Color color = Color.FromArgb(230, 228, 224);
            if (tb.BackColor == color)
                return true;
            return false;
        }

        private bool isFuelSparse(TextBox tb)
        {
            Color color = Color.FromArgb(230, 228, 224);
            if (tb.BackColor == color)
                return true;
            return false;
        }

      
        private bool isFuelHeavy(TextBox tb)
        {
            Color color = Color.FromArgb(163, 163, 163);
            if (tb.BackColor == color)
                return true;
            return false;
        }

       
        private bool isFuelAbundent(TextBox tb)
        {
            Color color = Color.FromArgb(163, 163, 163);
            if (tb.BackColor == color)
                return true;
            return false;
        }

       
        private bool isFuelTypical(TextBox tb)
        {
            Color color = Color.FromArgb(212, 208, 200);
            if (tb.BackColor == color)
                return true;
            return false;
        }

    
        private bool isFuelUser(TextBox tb)
        {
            Color color = Color.FromArgb(255, 255, 255);
            if (tb.BackColor == color)
                return true;
            return false;
        }
    }
}
