/*
 * Moves data between native character buffers, the mortality grid _dgMort, the fuel text boxes and
 * report output for the Form1 window. Put_SpeRec turns one species record of sbyte strings into a
 * new grid row, while FFI_ChkTreeData and Set_Color check tree input and shade grid cells. The
 * fuel helpers derive a load-class character per fuel text box, keep user-entered fuel text in
 * form fields so it survives changes to the boxes, and lock or unlock the boxes. Report helpers
 * reset Module1 totals, save the report box to a file, and prompt the user before a Massman soil
 * report.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;

using FOF_LIB;
using STM;

namespace FOF_UI
{
    public partial class Form1 : Form
    {
        // -------------------------------
        // Convert Fortran to C#
        // -------------------------------
        private unsafe int Put_SpeRec( sbyte *Spe, sbyte *cr_EquTyp, sbyte *Den,
                                       sbyte *DBH,     sbyte *Hgt,      sbyte *CR,    sbyte *cr_CrnDam, sbyte *cr_CKR, 
                                       sbyte *cr_BeeDam,  sbyte *cr_BolCha,  sbyte *cr_FlaSco,  sbyte *cr_FS, sbyte *cr_FirSev )
        {
            string s_char;

            // Rows.Add returns the index of the new row, and every cell write below uses that
            // index, so the cell numbers 0 to 12 must follow the grid's column order.
            int i = _dgMort.Rows.Add();
            _dgMort.Rows[i].Cells[0].Value = Module1._CharToStr(Spe);  // (0 based)

            //
            // need to fill cr_fueltype and default equations
            // do now as DFT may not be in control file
            //
            s_char                         = Module1._CharToStr(cr_EquTyp);
            _dgMort.Rows[i].Cells[1].Value = s_char;

            // Set_ReqCols gets the row only after its species and equation type cells are filled
            // and before any numeric cell is set.
            Set_ReqCols(i);

            // if it looks like a missing value, then clear it
            string s_Den;
            s_Den = Module1._CharToStr(Den) ;
            // Columns 2 to 7, 9 and 10 pass through _SetMissing, while columns 8, 11 and 12 below
            // take the converted text as it is.
            _dgMort.Rows[i].Cells[2].Value = Module1._SetMissing(s_Den); 

            string s_DBH;
            s_DBH = Module1._CharToStr(DBH) ;
            _dgMort.Rows[i].Cells[3].Value = Module1._SetMissing(s_DBH);

             string s_Hgt;
             s_Hgt = Module1._CharToStr(Hgt) ;
            _dgMort.Rows[i].Cells[4].Value = Module1._SetMissing(s_Hgt); 

            string s_CR;
            s_CR = Module1._CharToStr(CR) ;
            _dgMort.Rows[i].Cells[5].Value = Module1._SetMissing(s_CR); 

            string s_cr_CrnDam;
            s_cr_CrnDam = Module1._CharToStr(cr_CrnDam) ;
            _dgMort.Rows[i].Cells[6].Value = Module1._SetMissing(s_cr_CrnDam); 

            string s_cr_CKR;
            s_cr_CKR = Module1._CharToStr(cr_CKR) ;
            _dgMort.Rows[i].Cells[7].Value = Module1._SetMissing(s_cr_CKR); 

            string s_cr_BeeDam;
            s_cr_BeeDam = Module1._CharToStr(cr_BeeDam);
            _dgMort.Rows[i].Cells[8].Value = s_cr_BeeDam;

            string s_cr_BolCha;
            s_cr_BolCha = Module1._CharToStr(cr_BolCha);
            _dgMort.Rows[i].Cells[9].Value = Module1._SetMissing(s_cr_BolCha); 

            string s_cr_FlaSco;
            s_cr_FlaSco = Module1._CharToStr(cr_FlaSco);
            _dgMort.Rows[i].Cells[10].Value = Module1._SetMissing(s_cr_FlaSco); 

            string s_cr_FS;
            s_cr_FS = Module1._CharToStr(cr_FS);
            _dgMort.Rows[i].Cells[11].Value = s_cr_FS;

            string s_cr_FirSev;
            s_cr_FirSev = Module1._CharToStr(cr_FirSev);
            _dgMort.Rows[i].Cells[12].Value = s_cr_FirSev;

            // No path returns anything but TRUE, so the caller cannot detect a bad record from
            // this result.
            return (int)FofEnumBoolean.TRUE;
        }

        // ------------------------------------------------------------
        //
        // Check Tree Berzerko
        // 
        // ------------------------------------------------------------
        private int FFI_ChkTreeData( float f_TPA, float f_DBH, float f_Hgt, float f_HgtCrn, int i_CrnRat)
        {
            // These are REQUIRED values
            if ( f_TPA  <= 0 ) return 1;
            // A result of 1 marks bad data and FALSE marks good data; tree count, diameter and
            // height must each be above zero.
            if ( f_DBH  <= 0 ) return 1;
            if ( f_Hgt  <= 0 ) return 1;

            // Crown base height is checked only when the crown ratio is negative: with height 50,
            // crown height 50 returns 1, while crown height 20 passes. A ratio of zero or more
            // skips both crown height checks.
            if ( i_CrnRat < 0 )
            {
                if (  f_HgtCrn < 0 ) return 1;
                if ( f_Hgt <= f_HgtCrn) return 1;
            }


            return (int)FofEnumBoolean.FALSE ;
        }


        // ------------------------------------------------------------
        //
        // Set grid to read only from Tree Menu
        // 
        // ------------------------------------------------------------
        private int Set_Color( int r, int c, bool b)
        {
            Color tmpColor;

            if ( b )
                tmpColor = Color.White;
            else
                tmpColor = Color.DarkGray ;

            // The DataGridView indexer takes column then row, so c is the column and r the row;
            // true gives white and false gives dark gray.
            _dgMort[c, r].Style.BackColor = tmpColor;
            return 1;
         }


        private int Mort_Graph ()
        {
            // Draws nothing itself; the probability refresh is done by TreeGrid_SetProb, and the
            // result is always 1.
            TreeGrid_SetProb() ;
            return 1;
        }


        // ------------------------------------------------------------
        //
        // do salvage report ?
        // 
        // ------------------------------------------------------------
        private int MortRepTyp()
        {
            // The salvage check box is the only input, choosing SALVAGE when checked and STANDARD
            // otherwise.
            if ( _cb_SalRep.Checked )
            {
                return (int)FofEnumMortRepType.SALVAGE  ;
            }

            return (int)FofEnumMortRepType.STANDARD  ;
        }


        private int CCW_isCoaPlaY()
        {
            // Always FALSE, whatever the state of the form.
            return (int)FofEnumBoolean.FALSE;
        }


        private SByte AdjChar(string s_TBN)
        {
            TextBox _myTB = null;
            SByte s_char = (SByte)' ';

            // The name picks the text box; a name outside this list leaves _myTB null when it
            // reaches the isFuel tests.
            if (s_TBN == "_txLitter") _myTB = _txLitter;
            if (s_TBN == "_tx1Hr")    _myTB = _tx1Hr;
            if (s_TBN == "_tx10Hr")   _myTB = _tx10Hr;
            if (s_TBN == "_tx100Hr")  _myTB = _tx100Hr;
            if (s_TBN == "_tx1kHr")   _myTB = _tx1kHr;
            if (s_TBN == "_txDuff")   _myTB = _txDuff;
            if (s_TBN == "_txHerb")   _myTB = _txHerb;
            if (s_TBN == "_txShrub")  _myTB = _txShrub;
            if (s_TBN == "_txFoliage") _myTB = _txFoliage;
            if (s_TBN == "_txBranch") _myTB = _txBranch;

            // Later tests overwrite earlier ones: heavy or abundant beats light or sparse, and
            // user beats both, so a user-mode box yields 'u'. With no match the result stays a
            // space.
            if (isFuelLight(_myTB) || isFuelSparse(_myTB))   s_char = (SByte)'-' ;
            if (isFuelHeavy(_myTB) || isFuelAbundent(_myTB)) s_char = (SByte)'+' ;
            if (isFuelUser( _myTB ) )                        s_char = (SByte)'u' ;

            return s_char;
        }


        private void Rep_TotalsClear()
        {
            // Clears all three sets of report totals in Module1 so the next report starts from
            // zero.
            Module1.ST_Init();
            Module1.STT_Init();
            Module1.STS_Init();
        }

        //
        // save report as RTF ?
        //
        private int Report_Save()
        {
            using (SaveFileDialog t_sfd = new SaveFileDialog())
            {
                t_sfd.Title            = "Save FOFEM Report To File";
                t_sfd.InitialDirectory = Prj_GetPath();
                t_sfd.FileName         = "FOF-Rep.doc";
                t_sfd.Filter = "doc files (*.doc)|*.doc|All files (*.*)|*.*";

                // Cancelling the dialog returns FALSE and writes no file.
                if (t_sfd.ShowDialog() != DialogResult.OK)
                {
                    return (int)FofEnumBoolean.FALSE;
                }

                string s_outputfile = t_sfd.FileName;

                // The dialog is disposed when the using block ends, after the save has run.
                _txReport.SaveFile(s_outputfile);
            }

            return (int)FofEnumBoolean.TRUE;
        }
      

        private void SoilReport_MassmanMess(int i)
        {
            // Zero opens the offer to run a Massman simulation first; any other value leads to the
            // one-time notice below.
            if (i == 0)
            {
                string Mess = "In order to create a Massman soil report you must first run\n";
                       Mess = Mess + "a Massman soil simulation, which can take a few minutes.\n";
                       Mess = Mess + "Would you like to run the Massman soil heating model?";

                // The counter goes up before the question, so answering either way also suppresses
                // the later notice.
                iS_MassRep = iS_MassRep + 1;
                if (MessageBox.Show(Mess, "FOFEM", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    _btSoilMassman_Click(this, EventArgs.Empty);
                    // Yes opens the Massman window through its click handler and then starts the
                    // simulation through its start handler, in that order.
                    BmSoil_Frm._bt_Start_Click(this, EventArgs.Empty);
                }
                return;
            }

                // The notice shows only while iS_MassRep is zero, so at most once unless something
                // resets the counter.
                if (iS_MassRep == 0)
                {
                string Mess = " FYI: If you attempt to create a report while a simulation is running\n";
                       Mess = Mess + " the report will reflect the current state of the simulation.";

                       iS_MassRep = iS_MassRep + 1;
                       MessageBox.Show(Mess, "FOFEM");
                }

        }

        /// <summary>
        /// Pairs with WM_UserFuels_Set: call this before the boxes are changed, then Set afterwards
        /// to put user values back.
        /// </summary>
        private void WM_UserFuels_Save()
        {
            // if user fuels then save in memory incase the check box kills it
            //
                if (isFuelUser(_txDuff))
                {
                    // Duff keeps its depth box along with its load, since both are user entries.
                    s_uDuff    = _txDuff.Text;
                    s_uDuffDep = _txDuffDepth.Text;
                }
                // Only boxes in user mode are copied; other fields keep whatever they last held.
                if (isFuelUser(_txLitter))  s_uLit     = _txLitter.Text;
                if (isFuelUser(_tx1Hr))     s_u1Hr     = _tx1Hr.Text;
                if (isFuelUser(_tx10Hr))    s_u10Hr    = _tx10Hr.Text;
                if (isFuelUser(_tx100Hr))   s_u100Hr   = _tx100Hr.Text;
                if (isFuelUser(_tx1kHr))    s_u1kHr    = _tx1kHr.Text;
                if (isFuelUser(_txHerb))    s_uHerb    = _txHerb.Text;
                if (isFuelUser(_txShrub))   s_uShrub   = _txShrub.Text;
                if (isFuelUser(_txFoliage)) s_uFol     = _txFoliage.Text;
                if (isFuelUser(_txBranch))  s_uBra     = _txBranch.Text;
        }

        private void WM_UserFuels_Set()
        {
            // if user fuels then restore them from memory
            //
            if (isFuelUser(_txDuff))
            {
                // A box is refilled only if it is in user mode at restore time, using the text
                // stored by WM_UserFuels_Save.
                _txDuff.Text          = s_uDuff;  
                _txDuffDepth.Text     = s_uDuffDep;
            }

            if (isFuelUser(_txLitter))    _txLitter.Text    = s_uLit;
            if (isFuelUser(_tx1Hr))       _tx1Hr.Text       = s_u1Hr;
            if (isFuelUser(_tx10Hr))      _tx10Hr.Text      = s_u10Hr;
            if (isFuelUser(_tx100Hr))     _tx100Hr.Text     = s_u100Hr;
            if (isFuelUser(_tx1kHr))      _tx1kHr.Text      = s_u1kHr;
            if (isFuelUser(_txHerb))      _txHerb.Text      = s_uHerb;
            if (isFuelUser(_txShrub))     _txShrub.Text     = s_uShrub;
            if (isFuelUser(_txFoliage))   _txFoliage.Text   = s_uFol;
            if (isFuelUser(_txBranch))    _txBranch.Text    = s_uBra;
        }

        private int Soil_RunInputFile ()
        {
            // run C#
            SUF_Exec();

            // SUF_Exec does the run; the result is TRUE whatever happens inside it.
            return (int)FofEnumBoolean.TRUE;
        }


        private void Set_TB_ReadOnly(bool b)
        {
            // Covers the ten fuel load boxes; _txDuffDepth is not among them.
            _txLitter.ReadOnly   = b;
            _tx1Hr.ReadOnly      = b;
            _tx10Hr.ReadOnly     = b;
            _tx100Hr.ReadOnly    = b;
            _tx1kHr.ReadOnly     = b;
            _txDuff.ReadOnly     = b;
            _txHerb.ReadOnly     = b;
            _txShrub.ReadOnly    = b;
            _txFoliage.ReadOnly  = b;
            _txBranch.ReadOnly   = b;
        }


    }
}
