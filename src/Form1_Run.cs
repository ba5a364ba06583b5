/*
 * Event handlers of the main window for its three tasks and their running totals. The fire
 * intensity run reads the eleven load boxes and the moistures into CM, runs BRN.CM_Mngr into CO,
 * adds the loads to Module1's totals and hands the per-minute intensity to fire_frm. The mortality
 * grid checks each row, fills MC, runs MRT_CrnSch and writes the probability into column 13, which
 * the report then reads. The soil button copies the last CO into the soil window, and SoilReport
 * reads a finished soil run's layer temperatures. CM, CO and MC are allocated once in the
 * constructor and reused by every run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FOF_LIB;
using STM;

namespace FOF_UI
{
    public partial class Form1
    {
        public unsafe d_CO* CO;
        /// <summary>
        /// Each row is a model name in field 0, then the eleven loads in d_CM order. _cbCoverType's
        /// item index is the row index.
        /// </summary>
        private string[][] sr_FLM = new string[0][];      // the FLM file's models: name, then the loads

        // in the order of d_CM's loads
        private TextBox[] tbr_Load;
        /// <summary>
        /// Same order as tbr_Load and d_CO's arrays, so index i of each refers to the same fuel.
        /// lbr_Load supplies the names used in error messages.
        /// </summary>
        private TextBox[] tbr_Out;
        private Label[] lbr_Load;

        public unsafe Form1()
        {
            InitializeComponent();
            s_UserFolder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            iS_MassRep = 0;
            // Native blocks that live as long as the form; later runs overwrite them, and fire_frm
            // keeps pointers to CM and CO.
            CM = (d_CM*)Module1.@new((ulong)sizeof(d_CM));
            CO = (d_CO*)Module1.@new((ulong)sizeof(d_CO));
            MC = (c_MrtCls*)Module1.@new((ulong)sizeof(c_MrtCls));
            // Loops over these arrays use the index as the d_CM load index, so index 6 must stay
            // the duff depth box.
            tbr_Load = new TextBox[] { _txLitter, _tx1Hr, _tx10Hr, _tx100Hr, _tx1kHr, _txDuff, _txDuffDepth, _txHerb, _txShrub, _txFoliage, _txBranch };
            tbr_Out = new TextBox[] { _txOut_Litter, _txOut_1Hr, _txOut_10Hr, _txOut_100Hr, _txOut_1kHr, _txOut_Duff, _txOut_DufDep, _txOut_Herb, _txOut_Shrub, _txOut_Foliage, _txOut_Branch };
            lbr_Load = new Label[] { _lbLitter, _lb1Hr, _lb10Hr, _lb100Hr, _lb1kHr, _lbDuff, label17, _lbHerb, _lbShrub, _lbFolige, _lbBranch };
            // Mono gives a TextBox its own ContextMenu, which would hide the adjustment menus
            foreach (TextBox tb in tbr_Load)
                if (tb.ContextMenuStrip != null) tb.ContextMenu = null;
            Set_AdjustmentColors();
            SalvageDefault();
            WM_FuelAdj_Set();

            string s_Err;
            // The species file sits next to the executable. A failed load only shows its message,
            // leaving the species list empty.
            if (MRT.MRT_LoadSpecies(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "species.csv"), out s_Err) == (int)FofEnumBoolean.FALSE)
                MessageBox.Show(s_Err, "FOFEM");
            _cbSpecies.Items.AddRange(MRT.d_SpeBark.Keys.ToArray());
        }

        // the number in a box: an empty box is 0 unless b_Req, else FALSE said in a MessageBox naming it
        private int Box_Float(TextBox tb, string s_Nam, bool b_Req, out float f)
        {
            f = 0;
            // An optional blank box yields 0. A required blank box fails TryParse and gets the
            // "missing" message. TryParse also leaves f at 0 when it fails.
            if ((!b_Req && tb.Text.Trim() == "") || float.TryParse(tb.Text, out f))
                return (int)FofEnumBoolean.TRUE;
            MessageBox.Show(s_Nam + (b_Req ? " is missing or not a number." : " is not a number."), "FOFEM");
            return (int)FofEnumBoolean.FALSE;
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void runSoilFromInputFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Soil_RunInputFile();
        }

        private void _cmiReportSave_Click(object sender, EventArgs e)
        {
            Report_Save();
        }

        // ---------------------------- Fuel ----------------------------

        private void _miAdj_Click(object sender, EventArgs e)
        {
            ToolStripItem mi = (ToolStripItem)sender;
            // The ContextMenuStrip's SourceControl is the box the menu was opened on, so one
            // handler serves every load box.
            Set_FueBoxCol(mi.Text, ((ContextMenuStrip)mi.Owner).SourceControl.Name);
        }

        private void _btAdj_Click(object sender, EventArgs e)
        {
            // Any sender other than the two named buttons counts as "Typical".
            WM_FuelBoxColors(sender == _btLightSpa ? "Light" : sender == _btHeavyAbun ? "Heavy" : "Typical");
            Set_TB_ReadOnly(true);
        }

        private unsafe void _cbFuelClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            WM_FuelAdj_Set();
            // Only the FLM class asks for a file. Other classes stop after WM_FuelAdj_Set.
            if (_cbFuelClass.Text != "FLM") return;
            using (OpenFileDialog t_ofd = new OpenFileDialog())
            {
                t_ofd.Title = "Open Fuel Loading Model File";
                t_ofd.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
                if (t_ofd.ShowDialog() != DialogResult.OK) return;
                sbyte* cr_FN = Module1._StrToChar(t_ofd.FileName);
                // Zeroing the first byte makes an empty buffer mean no error, which the check
                // after the call relies on.
                sbyte* cr_ErrMes = stackalloc sbyte[4096];
                cr_ErrMes[0] = 0;
                FLM_LoadFile(cr_FN, cr_ErrMes);
                Module1.delete(cr_FN, 1);
                if (cr_ErrMes[0] != 0) MessageBox.Show(Module1._CharToStr(cr_ErrMes), "FOFEM");
            }
        }

        // FLM,Litter,1Hr,10Hr,100Hr,1kHr,Duff,DuffDepth,Herb,Shrub,Foliage,Branch after a header line
        private unsafe int FLM_LoadFileNew(sbyte* cr_FN, sbyte* cr_ErrMes)
        {
            string s_FN = Module1._CharToStr(cr_FN);
            string[] sr_Lin;
            List<string[]> l_FLM = new List<string[]>();
            try
            {
                sr_Lin = File.ReadAllLines(s_FN);
            }
            catch (Exception e)
            {
                Module1._StrCpy(cr_ErrMes, "Can't open FLM file " + s_FN + "\n" + e.Message);
                return (int)FofEnumBoolean.FALSE;
            }
            // n is the 1-based line number used in messages; starting at 2 skips the header.
            for (int n = 2; n <= sr_Lin.Length; n++)
            {
                if (sr_Lin[n - 1].Trim() == "") continue;
                string[] sr = sr_Lin[n - 1].Split(',');
                float f;
                // Only fields 1..11 must be numbers; the model name in field 0 is not checked.
                if (sr.Length != 12 || !sr.Skip(1).All(s => float.TryParse(s, out f)))
                {
                    Module1._StrCpy(cr_ErrMes, "FLM file " + s_FN + ", line " + n + ": " +
                                    (sr.Length != 12 ? "needs 12 fields, has " + sr.Length : "a load is not a number"));
                    // The first bad line stops the load before sr_FLM or the combo box change, so
                    // the previous models stay.
                    return (int)FofEnumBoolean.FALSE;
                }
                l_FLM.Add(sr);
            }
            sr_FLM = l_FLM.ToArray();
            _cbCoverType.Items.Clear();
            foreach (string[] sr in sr_FLM) _cbCoverType.Items.Add(sr[0].Trim());
            return (int)FofEnumBoolean.TRUE;
        }

        private void _cbCoverType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_cbCoverType.SelectedIndex < 0) return;
            // The save before and the set after the copy keep the boxes the user has claimed. In
            // the tests, a user 1000 Hr box keeps 7 while Timber gives 10.
            WM_UserFuels_Save();
            for (int i = 0; i < 11; i++)
                tbr_Load[i].Text = sr_FLM[_cbCoverType.SelectedIndex][i + 1].Trim();
            WM_UserFuels_Set();
        }

        private unsafe void _btFireIntensity_Click(object sender, EventArgs e)
        {
            float f;
            for (int i = 0; i < 11; i++)
            {
                if (Box_Float(tbr_Load[i], lbr_Load[i].Text, false, out f) == 0) return;
                // Duff depth is never scaled. Other loads are halved for '-' and doubled for '+',
                // so a 4 t/ac litter box marked '-' runs as 2.
                if (i != 6)
                {
                    SByte c = AdjChar(tbr_Load[i].Name);
                    f *= c == '-' ? 0.5f : c == '+' ? 2f : 1f;
                }
                CM->fr_Load[i] = f;
            }
            // The three moistures are required and crown burn is optional. Any refusal returns
            // before CM_Mngr, so CO and the output boxes stay as before.
            if (Box_Float(_txMoist10Hr, "10 Hr moisture", true, out CM->f_Moist10) == 0) return;
            if (Box_Float(_txMoist1kHr, "1000 Hr moisture", true, out CM->f_Moist1k) == 0) return;
            if (Box_Float(_txMoistDuff, "Duff moisture", true, out CM->f_MoistDuff) == 0) return;
            if (Box_Float(_txFolBraCon, _lbFolBraCon.Text, false, out CM->f_CroBrn) == 0) return;

            BRN.CM_Mngr(CM, CO);
            // Index 6 is the depth in inches, not a load, so it stays out of the t/ac totals. With
            // litter 4 and 10 Hr 3 at 30% moisture, each run adds 7 pre-fire and 5.5 consumed.
            for (int i = 0; i < 11; i++)
                if (i != 6)
                {
                    Module1.ST_Pre += CO->fr_Pre[i];
                    Module1.ST_Con += CO->fr_Con[i];
                    Module1.ST_Pos += CO->fr_Pos[i];
                }
            Module1.ST_Runs++;
            // Tells _btSoilMassman_Click that CO holds a run to pass to the soil window.
            i_BMSoil_BurnupSw = 1;

            Module1.delete(fire_frm.fr_Int, 4UL);
            // Frees the previous run's copy and allocates i_Cnt floats, 4 bytes each, for this
            // run's minutes.
            fire_frm.fr_Int = (float*)Module1.@new((ulong)(CO->i_Cnt * 4));
            for (int i = 0; i < CO->i_Cnt; i++) fire_frm.fr_Int[i] = CO->fr_FirInt[i];
            fire_frm.i_Cnt = CO->i_Cnt;
            fire_frm.i_Minutes = CO->i_Minutes;
            fire_frm.f_DufFirInt = CO->f_DufFirInt;
            fire_frm.f_DufBurTim = CO->f_DufBurTim;
            // fire_frm points at the form's CM and CO, so later runs change what it reads there.
            fire_frm.a_CO = CO;
            fire_frm.a_CM = CM;
            Output_Show();
            fire_frm.Update();
            fire_frm.Show();
        }

        private unsafe void Output_Show()
        {
            // Nothing to show until the first fire run has set a_CO.
            if (fire_frm.a_CO == null) return;
            for (int i = 0; i < 11; i++)
                Module1.FloatToTextBox(tbr_Out[i], _cbOutput.Text == "Post-fire" ? CO->fr_Pos[i] : CO->fr_Con[i], 2);
        }

        private void _cbOutput_SelectedIndexChanged(object sender, EventArgs e)
        {
            Output_Change();
            Output_Show();
        }

        // ---------------------------- Mortality ----------------------------

        private unsafe void _btSelect_Click(object sender, EventArgs e)
        {
            if (_cbSpecies.Text == "") return;
            sbyte* cr_Spe = Module1._StrToChar(_cbSpecies.Text);
            sbyte* cr_Equ = Module1._StrToChar("CRNSCH");
            sbyte* cr_FS = Module1._StrToChar("F");
            sbyte* cr_Mis = Module1._StrToChar("");
            // The same empty string fills every unused field. All four native strings are freed
            // after the call.
            Put_SpeRec(cr_Spe, cr_Equ, cr_Mis, cr_Mis, cr_Mis, cr_Mis, cr_Mis, cr_Mis, cr_Mis, cr_Mis, cr_Mis, cr_FS, cr_Mis);
            Module1.delete(cr_Spe, 1);
            Module1.delete(cr_Equ, 1);
            Module1.delete(cr_FS, 1);
            Module1.delete(cr_Mis, 1);
        }

        // the columns that the crown scorch equation needs are white
        private void Set_ReqCols(int r)
        {
            // Columns 2..5 and 10..11 are the ones TreeGrid_SetProb reads for the equation:
            // density, DBH, height, crown ratio, flame/scorch value and F/S.
            for (int c = 2; c <= 12; c++)
                Set_Color(r, c, c <= 5 || c == 10 || c == 11);
        }

        private string Cell_Str(DataGridViewRow row, int c)
        {
            // Convert.ToString gives "" for an empty cell's null value, so blank cells read as "".
            return Convert.ToString(row.Cells[c].Value).Trim();
        }

        // a cell's number, -1 when missing
        private float Cell_Float(DataGridViewRow row, int c)
        {
            float f;
            // The -1 sentinel cannot be told apart from a typed -1.
            return float.TryParse(Cell_Str(row, c), out f) ? f : -1;
        }

        private unsafe void TreeGrid_SetProb()
        {
            string s_FN = Path.Combine(s_UserFolder, "FOF-Err.txt");
            int i_Err = 0;
            // The error file is reopened for writing on each call, so it holds only this pass's
            // errors.
            fh_Err = Module1.fopen(s_FN, "w");
            foreach (DataGridViewRow row in _dgMort.Rows)
            {
                string s_Spe = Cell_Str(row, 0), s_Mes = "";
                float f_FlaSco = 0;
                if (s_Spe == "") continue;
                // A nonzero result from FFI_ChkTreeData means the row failed.
                if (FFI_ChkTreeData(Cell_Float(row, 2), Cell_Float(row, 3), Cell_Float(row, 4), -1, (int)Cell_Float(row, 5)) != 0)
                    s_Mes = "density, DBH, height and crown ratio are needed";
                else if (!MRT.d_SpeBark.ContainsKey(s_Spe))
                    s_Mes = "species " + s_Spe + " is not in the species table";
                else if (!float.TryParse(Cell_Str(row, 10), out f_FlaSco))
                    s_Mes = "flame/scorch is not a number";
                if (s_Mes != "")
                {
                    sbyte* cr = Module1._StrToChar("Tree row " + (row.Index + 1) + ": " + s_Mes + "\n");
                    if (fh_Err != null) IEM_Add(cr);
                    Module1.delete(cr, 1);
                    // Clearing the probability keeps the report from reading a value left by an
                    // earlier pass.
                    row.Cells[13].Value = "";
                    i_Err++;
                    continue;
                }
                Module1._StrCpy(MC->cr_Spe, s_Spe);
                MC->f_Den = Cell_Float(row, 2);
                MC->f_DBH = Cell_Float(row, 3);
                MC->f_Hgt = Cell_Float(row, 4);
                MC->f_CroRat = Cell_Float(row, 5);
                MC->f_FlaSco = f_FlaSco;
                // Anything other than "S", blank included, counts as a flame length.
                MC->c_FS = (sbyte)(Cell_Str(row, 11) == "S" ? 'S' : 'F');
                MRT.MRT_CrnSch(MC);
                row.Cells[13].Value = MC->f_Prob.ToString("0.00");
            }
            IEM_Close();
            if (i_Err > 0)
                MessageBox.Show(i_Err + " tree row(s) have input errors, see " + s_FN, "FOFEM");
        }

        private void _btProb_Click(object sender, EventArgs e)
        {
            Mort_Graph();
        }

        private void _btReportMort_Click(object sender, EventArgs e)
        {
            // Recomputes every row first, so the report reflects the grid as it is now.
            TreeGrid_SetProb();
            string s = "Tree Mortality\n\nSpecies  Density/ac  DBH (in)  Prob  Killed/ac\n";
            float f_Den = 0, f_Kil = 0, f;
            List<float[]> l_Tre = new List<float[]>();
            foreach (DataGridViewRow row in _dgMort.Rows)
            {
                // Only rows that got a probability are listed; rows with errors have a blank cell.
                if (!float.TryParse(Cell_Str(row, 13), out f)) continue;
                float[] fr = { Cell_Float(row, 2), Cell_Float(row, 3), f };
                l_Tre.Add(fr);
                f_Den += fr[0];
                // Killed per acre is density times probability, so 100 trees at 0.25 give 25.
                f_Kil += fr[0] * f;
                s += string.Format("{0,-8}{1,11:0.0}{2,10:0.0}{3,6:0.00}{4,11:0.0}\n", Cell_Str(row, 0), fr[0], fr[1], f, fr[0] * f);
            }
            s += string.Format("{0,-8}{1,11:0.0}{2,27:0.0}\n", "Total", f_Den, f_Kil);
            Module1.STT_Den += f_Den;
            Module1.STT_Kill += f_Kil;

            if (MortRepTyp() == (int)FofEnumMortRepType.SALVAGE)
            {
                TextBox[] tbr = { _txSC1A, _txSC1B, _txSC1C, _txSC2A, _txSC2B, _txSC2C, _txSC3A, _txSC3B, _txSC3C };
                Label[] lbr = { label31, label32, label33, label34, label35, label36, label37, label38, label39 };
                s += "\nSalvage\n";
                for (int n = 0; n < 3; n++)
                {
                    float[] fr = new float[3];
                    int k;
                    for (k = 0; k < 3; k++)
                        if (Box_Float(tbr[3 * n + k], "Size Class " + (n + 1) + " " + lbr[3 * n + k].Text, true, out fr[k]) == 0) break;
                    if (k < 3) continue;
                    // The DBH range includes its lower bound and excludes its upper bound. The
                    // class sums the density of the trees that qualify.
                    f = l_Tre.Where(t => t[1] >= fr[0] && t[1] < fr[1] && t[2] >= fr[2]).Sum(t => t[0]);
                    s += string.Format("Size Class {0}: DBH {1} to {2} in, Prob >= {3}: {4:0.0} trees/ac\n", n + 1, fr[0], fr[1], fr[2], f);
                }
            }
            _txReport.Text = s;
        }

        // ---------------------------- Soil ----------------------------

        private unsafe void _btSoilMassman_Click(object sender, EventArgs e)
        {
            if (i_BMSoil_BurnupSw == 1)
            {
                // Copies the whole CO struct by value, so later fire runs do not change the soil
                // window's fire until this button is pressed again.
                BmSoil_Frm.xbmi->s_CO = *CO;
                BmSoil_Frm.i_FTBM = 1;
                BmSoil_Frm.SetFireTypeBurnup();
            }
            BmSoil_Frm.Show();
        }

        private unsafe void _btReportSoil_Click(object sender, EventArgs e)
        {
            SoilReport_MassmanMess(BmSoil_Frm.NumRuns());
            if (BmSoil_Frm.NumRuns() > 0) SoilReport(BmSoil_Frm.xbmi);
        }

        private unsafe void SoilReport(d_BMI* a)
        {
            string s = "Soil Heating\n\nLayer  Depth (cm)  Max Temp (C)  At (hrs)\n";
            int i_60 = 0, i_275 = 0;
            for (int i = 1; i <= SOI.eC_Lay; i++)
            {
                int m_Max = 0;
                // Minutes 0..i_Min are stored, layer i at m*eC_Lay+i-1. The strict > keeps the
                // earliest minute of a tied peak.
                for (int m = 1; m <= a->i_Min; m++)
                    if (a->fr_LayTmp[m * SOI.eC_Lay + i - 1] > a->fr_LayTmp[m_Max * SOI.eC_Lay + i - 1]) m_Max = m;
                float f_Max = a->fr_LayTmp[m_Max * SOI.eC_Lay + i - 1];
                // Layers go deeper as i rises, so i_60 and i_275 end at the deepest layer that
                // reached each temperature. Layer i lies at i-1 cm.
                if (f_Max >= 60) i_60 = i;
                if (f_Max >= 275) i_275 = i;
                s += string.Format("{0,5}{1,12}{2,14:0.0}{3,10:0.00}\n", i, i - 1, f_Max, m_Max / 60f);
            }
            s += "\nDeepest layer to 60 C:  " + (i_60 > 0 ? (i_60 - 1) + " cm" : "none") + "\n";
            s += "Deepest layer to 275 C: " + (i_275 > 0 ? (i_275 - 1) + " cm" : "none") + "\n";
            Module1.STS_Reps++;
            // Keeps the deepest layer number over all reports; the totals show it as number-1 cm.
            Module1.STS_Lay60 = Math.Max(Module1.STS_Lay60, i_60);
            _txReport.Text = s;
        }

        // a soil input file: lines "Name Value", # comments
        private unsafe void SUF_Exec()
        {
            string s_FN, s_Mes = "";
            using (OpenFileDialog t_ofd = new OpenFileDialog())
            {
                t_ofd.Title = "Open Soil Input File";
                if (t_ofd.ShowDialog() != DialogResult.OK) return;
                s_FN = t_ofd.FileName;
            }
            string[] sr_Lin = File.ReadAllLines(s_FN);
            // The file line that set each input; 0 means the default from fr_InpDef stayed.
            int[] ir_Lin = new int[SOI.s_InpNam.Length];
            d_BMI* a = (d_BMI*)Module1.@new((ulong)sizeof(d_BMI));
            for (int i = 0; i < SOI.s_InpNam.Length; i++) a->fr_Inp[i] = SOI.fr_InpDef[i];

            // Stops at the first bad line.
            for (int n = 1; n <= sr_Lin.Length && s_Mes == ""; n++)
            {
                string[] sr = sr_Lin[n - 1].Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                int k;
                float f;
                if (sr.Length == 0 || sr[0].StartsWith("#")) continue;
                // Names must match SOI.s_InpNam exactly, case included.
                if ((k = Array.IndexOf(SOI.s_InpNam, sr[0])) < 0)
                    s_Mes = "line " + n + ": unknown name " + sr[0];
                else if (sr.Length != 2 || !float.TryParse(sr[1], out f))
                    s_Mes = "line " + n + ": " + sr[0] + " is not a number";
                else
                {
                    a->fr_Inp[k] = f;
                    ir_Lin[k] = n;
                }
            }
            if (s_Mes == "")
            {
                int i1, i2;
                string s = SOI.STM_Check(a, out i1, out i2);
                // STM_Check names up to two inputs, with i2 below 0 when there is only one. The
                // message cites the later of their lines. If neither came from the file, it names
                // the first input as not given.
                int n = Math.Max(ir_Lin[i1], i2 >= 0 ? ir_Lin[i2] : 0);
                if (s != "") s_Mes = (n > 0 ? "line " + n : SOI.s_InpNam[i1] + " not given") + ": " + s;
            }
            if (s_Mes != "")
                MessageBox.Show("Soil input file " + s_FN + "\n" + s_Mes, "FOFEM");
            else
            {
                SOI.STM_Init(a);
                while (SOI.STM_Step(a) == (int)FofEnumBoolean.TRUE) ;
                SoilReport(a);
            }
            // The layer arrays hang off the struct, so they are freed before it.
            Module1.delete(a->fr_LayTmp, 4);
            Module1.delete(a->fr_LayMoi, 4);
            Module1.delete(a, 1);
        }

        // ---------------------------- Report totals ----------------------------

        private void _btRepTotDisp_Click(object sender, EventArgs e)
        {
            // The fuel totals are sums over runs of the t/ac loads without duff depth.
            _txRepTot.Text = "Fuel, " + Module1.ST_Runs + " fire runs (t/ac)\r\n" +
                             "  Pre-fire   " + Module1.ST_Pre.ToString("0.00") + "\r\n" +
                             "  Consumed   " + Module1.ST_Con.ToString("0.00") + "\r\n" +
                             "  Post-fire  " + Module1.ST_Pos.ToString("0.00") + "\r\n" +
                             "Trees (/ac)\r\n" +
                             "  Density    " + Module1.STT_Den.ToString("0.0") + "\r\n" +
                             "  Killed     " + Module1.STT_Kill.ToString("0.0") + "\r\n" +
                             "Soil, " + Module1.STS_Reps + " reports\r\n" +
                             "  Deepest to 60 C: " + (Module1.STS_Lay60 > 0 ? (Module1.STS_Lay60 - 1) + " cm" : "none");
        }

        private void _btRepTotClear_Click(object sender, EventArgs e)
        {
            // Rep_TotalsClear resets the Module1 totals; the test then sees "0 fire runs".
            Rep_TotalsClear();
            _txRepTot.Text = "";
        }
    }
}
