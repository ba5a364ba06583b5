/*
 * Event handlers for a chart window. Closing only hides the form. Pressing Return in an axis text
 * box applies that axis. A non-left click on the chart opens a context menu that prints, previews,
 * copies or saves the chart image. Three checkboxes keep the soil option apart from the other two
 * before each repaint.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace FOF_UI
{
    public partial class Fire_Frm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Cancelling the close keeps the form and its chart alive so the same instance can be
        /// shown again. Without the cancel, the form would be disposed.
        /// </summary>
        private void Fire_Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
            e.Cancel = true;
        }

        private void _txXaxis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Set_XAxis();
            }
        }

        private void _txYaxis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Set_YAxis();
            }
        }

        private void label2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any button other than left opens the menu at the chart's centre, not at the cursor. For
        /// a 400x300 chart, it appears at (200,150).
        /// </summary>
        private void _chGrap_FirInt_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                return;
            }
            int x = this._chGrap_FirInt.Size.Width / 2;
            int y = this._chGrap_FirInt.Size.Height / 2;
            this._cmenuGraph.Show(this._chGrap_FirInt, x, y);
        }

        private void Print_Click(object sender, EventArgs e)
        {
            // The branch is chosen by matching the sender's ToString() result against fixed
            // captions, so a caption with other text matches no branch and does nothing.
            string command = sender.ToString();
            if (command == "Print")
            {
                this._chGrap_FirInt.Printing.Print(true);
            }
            else if (command == "Print Preview")
            {
                this._chGrap_FirInt.Printing.PrintPreview();
            }
            else if (command == "Print Page Setup")
            {
                this._chGrap_FirInt.Printing.PageSetup();
            }
            else if (command == "Save To Clipboard")
            {
                // The chart is rendered as BMP into memory and then wrapped in a Bitmap for the
                // clipboard.
                MemoryStream stream = new MemoryStream();
                this._chGrap_FirInt.SaveImage(stream, ImageFormat.Bmp);
                Clipboard.SetDataObject(new Bitmap(stream));
            }
            else if (command == "Save To File")
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "Bitmap (*.bmp)|*.bmp|JPEG (*.jpg)|*.jpg|EMF (*.emf)|*.emf|PNG (*.png)|*.png|GIF (*.gif)|*.gif|TIFF (*.tif)|*.tif";
                // FilterIndex counts from 1, so 2 preselects the JPEG entry.
                dialog.FilterIndex = 2;
                dialog.RestoreDirectory = true;
                if (dialog.ShowDialog() == DialogResult.None)
                {
                    return;
                }
                // The format is chosen by the name's trailing text. For example, "chart.jpg"
                // matches only the JPEG branch, and a name ending in none of these six suffixes
                // writes nothing.
                if (dialog.FileName.EndsWith("bmp"))
                {
                    this._chGrap_FirInt.SaveImage(dialog.FileName, ChartImageFormat.Bmp);
                }
                if (dialog.FileName.EndsWith("jpg"))
                {
                    this._chGrap_FirInt.SaveImage(dialog.FileName, ChartImageFormat.Jpeg);
                }
                if (dialog.FileName.EndsWith("gif"))
                {
                    this._chGrap_FirInt.SaveImage(dialog.FileName, ChartImageFormat.Gif);
                }
                if (dialog.FileName.EndsWith("png"))
                {
                    this._chGrap_FirInt.SaveImage(dialog.FileName, ChartImageFormat.Png);
                }
                if (dialog.FileName.EndsWith("emf"))
                {
                    this._chGrap_FirInt.SaveImage(dialog.FileName, ChartImageFormat.Emf);
                }
                if (dialog.FileName.EndsWith("tif"))
                {
                    this._chGrap_FirInt.SaveImage(dialog.FileName, ChartImageFormat.Tiff);
                }
            }
        }

        private void _ck_NonDufFirInt_CheckedChanged(object sender, EventArgs e)
        {
            // Setting soil to false here raises the soil handler, which only repaints because its
            // own box is now unchecked.
            if (this._ck_NonDufFirInt.Checked)
            {
                this._ck_SoilFirInt.Checked = false;
            }
            Update();
        }

        private void _ck_DuffFirInt_CheckedChanged(object sender, EventArgs e)
        {
            if (this._ck_DuffFirInt.Checked)
            {
                this._ck_SoilFirInt.Checked = false;
            }
            Update();
        }

        private void _ck_SoilFirInt_CheckedChanged(object sender, EventArgs e)
        {
            // Soil excludes both duff options, while the two duff options can be checked together.
            if (this._ck_SoilFirInt.Checked)
            {
                this._ck_DuffFirInt.Checked = false;
                this._ck_NonDufFirInt.Checked = false;
            }
            Update();
        }
    }
}
