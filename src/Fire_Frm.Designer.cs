using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace FOF_UI
{
    partial class Fire_Frm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override unsafe void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                Module1.delete(fr_Int, 4UL);
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public unsafe void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ChartArea chartArea1 = new ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fire_Frm));
            _chGrap_FirInt = new System.Windows.Forms.DataVisualization.Charting.Chart();
            _txXaxis = new System.Windows.Forms.TextBox();
            _txYaxis = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            _cmenuGraph = new System.Windows.Forms.ContextMenuStrip(this.components);
            Print = new System.Windows.Forms.ToolStripMenuItem();
            PrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            PrintPageSetup = new System.Windows.Forms.ToolStripMenuItem();
            saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            saveToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            _lbMaxInt = new System.Windows.Forms.Label();
            _ck_DuffFirInt = new System.Windows.Forms.CheckBox();
            _ck_NonDufFirInt = new System.Windows.Forms.CheckBox();
            toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            groupBox1 = new System.Windows.Forms.GroupBox();
            _ck_SoilFirInt = new System.Windows.Forms.CheckBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this._chGrap_FirInt)).BeginInit();
            this._cmenuGraph.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // _chGrap_FirInt
            // 
            this._chGrap_FirInt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._chGrap_FirInt.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.DiagonalRight;
            this._chGrap_FirInt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this._chGrap_FirInt.BackImageTransparentColor = System.Drawing.Color.White;
            this._chGrap_FirInt.BorderlineColor = System.Drawing.Color.DimGray;
            this._chGrap_FirInt.BorderlineWidth = 4;
            this._chGrap_FirInt.BorderSkin.BackHatchStyle = System.Windows.Forms.DataVisualization.Charting.ChartHatchStyle.Cross;
            chartArea1.Area3DStyle.Inclination = 5;
            chartArea1.Area3DStyle.IsRightAngleAxes = false;
            chartArea1.Area3DStyle.PointDepth = 300;
            chartArea1.Area3DStyle.PointGapDepth = 200;
            chartArea1.Area3DStyle.Rotation = 5;
            chartArea1.Area3DStyle.WallWidth = 3;
            chartArea1.AxisX.Title = "Minutes";
            chartArea1.AxisY.Title = "kW / sq. m";
            chartArea1.BackColor = System.Drawing.Color.White;
            chartArea1.BackHatchStyle = System.Windows.Forms.DataVisualization.Charting.ChartHatchStyle.Divot;
            chartArea1.BackImageTransparentColor = System.Drawing.Color.White;
            chartArea1.BackSecondaryColor = System.Drawing.Color.White;
            chartArea1.BorderWidth = 4;
            chartArea1.Name = "ChartArea1";
            this._chGrap_FirInt.ChartAreas.Add(chartArea1);
            this._chGrap_FirInt.Location = new System.Drawing.Point(13, 13);
            this._chGrap_FirInt.Margin = new System.Windows.Forms.Padding(2);
            this._chGrap_FirInt.Name = "_chGrap_FirInt";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Color = System.Drawing.Color.Red;
            series1.LegendText = "Fire Int.";
            series1.Name = "FirInt";
            this._chGrap_FirInt.Series.Add(series1);
            this._chGrap_FirInt.Size = new System.Drawing.Size(839, 292);
            this._chGrap_FirInt.TabIndex = 8;
            this._chGrap_FirInt.Text = "chart1";
            title1.Alignment = System.Drawing.ContentAlignment.TopLeft;
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            title1.Name = "Title1";
            title1.Text = "Fire Intensity";
            this._chGrap_FirInt.Titles.Add(title1);
            this._chGrap_FirInt.MouseClick += new System.Windows.Forms.MouseEventHandler(this._chGrap_FirInt_MouseClick);
            // 
            // _txXaxis
            // 
            this._txXaxis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._txXaxis.Location = new System.Drawing.Point(143, 14);
            this._txXaxis.Name = "_txXaxis";
            this._txXaxis.Size = new System.Drawing.Size(47, 21);
            this._txXaxis.TabIndex = 10;
            this._txXaxis.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._txXaxis.KeyDown += new System.Windows.Forms.KeyEventHandler(this._txXaxis_KeyDown);
            // 
            // _txYaxis
            // 
            this._txYaxis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._txYaxis.Location = new System.Drawing.Point(20, 14);
            this._txYaxis.Name = "_txYaxis";
            this._txYaxis.Size = new System.Drawing.Size(47, 21);
            this._txYaxis.TabIndex = 11;
            this._txYaxis.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._txYaxis.KeyDown += new System.Windows.Forms.KeyEventHandler(this._txYaxis_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label1.Location = new System.Drawing.Point(196, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 15);
            this.label1.TabIndex = 12;
            this.label1.Text = "Minutes";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label2.Location = new System.Drawing.Point(73, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 15);
            this.label2.TabIndex = 13;
            this.label2.Text = "Kilowatts";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // _cmenuGraph
            // 
            this._cmenuGraph.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Print,
            this.PrintPreview,
            this.PrintPageSetup,
            this.saveToolStripMenuItem,
            this.saveToClipboardToolStripMenuItem});
            this._cmenuGraph.Name = "_cmenuGraph";
            this._cmenuGraph.Size = new System.Drawing.Size(169, 114);
            // 
            // Print
            // 
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(168, 22);
            this.Print.Text = "Print";
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // PrintPreview
            // 
            this.PrintPreview.Name = "PrintPreview";
            this.PrintPreview.Size = new System.Drawing.Size(168, 22);
            this.PrintPreview.Text = "Print Preview";
            this.PrintPreview.Click += new System.EventHandler(this.Print_Click);
            // 
            // PrintPageSetup
            // 
            this.PrintPageSetup.Name = "PrintPageSetup";
            this.PrintPageSetup.Size = new System.Drawing.Size(168, 22);
            this.PrintPageSetup.Text = "Print Page Setup";
            this.PrintPageSetup.Click += new System.EventHandler(this.Print_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.saveToolStripMenuItem.Text = "Save To File";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.Print_Click);
            // 
            // saveToClipboardToolStripMenuItem
            // 
            this.saveToClipboardToolStripMenuItem.Name = "saveToClipboardToolStripMenuItem";
            this.saveToClipboardToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.saveToClipboardToolStripMenuItem.Text = "Save To Clipboard";
            this.saveToClipboardToolStripMenuItem.Click += new System.EventHandler(this.Print_Click);
            // 
            // _lbMaxInt
            // 
            this._lbMaxInt.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this._lbMaxInt.AutoSize = true;
            this._lbMaxInt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this._lbMaxInt.Location = new System.Drawing.Point(23, 340);
            this._lbMaxInt.Name = "_lbMaxInt";
            this._lbMaxInt.Size = new System.Drawing.Size(165, 15);
            this._lbMaxInt.TabIndex = 14;
            this._lbMaxInt.Text = "Max Intensity.............................";
            // 
            // _ck_DuffFirInt
            // 
            this._ck_DuffFirInt.AutoSize = true;
            this._ck_DuffFirInt.Checked = true;
            this._ck_DuffFirInt.CheckState = System.Windows.Forms.CheckState.Checked;
            this._ck_DuffFirInt.Location = new System.Drawing.Point(208, 15);
            this._ck_DuffFirInt.Name = "_ck_DuffFirInt";
            this._ck_DuffFirInt.Size = new System.Drawing.Size(48, 19);
            this._ck_DuffFirInt.TabIndex = 15;
            this._ck_DuffFirInt.Text = "Duff";
            this._ck_DuffFirInt.UseVisualStyleBackColor = true;
            this._ck_DuffFirInt.CheckedChanged += new System.EventHandler(this._ck_DuffFirInt_CheckedChanged);
            // 
            // _ck_NonDufFirInt
            // 
            this._ck_NonDufFirInt.AutoSize = true;
            this._ck_NonDufFirInt.Checked = true;
            this._ck_NonDufFirInt.CheckState = System.Windows.Forms.CheckState.Checked;
            this._ck_NonDufFirInt.Location = new System.Drawing.Point(24, 15);
            this._ck_NonDufFirInt.Name = "_ck_NonDufFirInt";
            this._ck_NonDufFirInt.Size = new System.Drawing.Size(165, 19);
            this._ck_NonDufFirInt.TabIndex = 16;
            this._ck_NonDufFirInt.Text = "Litter+Shrub+Herb+DWM";
            this._ck_NonDufFirInt.UseVisualStyleBackColor = true;
            this._ck_NonDufFirInt.CheckedChanged += new System.EventHandler(this._ck_NonDufFirInt_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this._ck_NonDufFirInt);
            this.groupBox1.Controls.Add(this._ck_DuffFirInt);
            this.groupBox1.Location = new System.Drawing.Point(243, 324);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(280, 43);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox1, "Check Fuels to include the fire intensity\r\nfor all non-duff fuels in the graph.\r\n\r" +
        "\nCheck Duff to include the duff fire intensity\r\nin the graph.");
            // 
            // _ck_SoilFirInt
            // 
            this._ck_SoilFirInt.AutoSize = true;
            this._ck_SoilFirInt.Enabled = false;
            this._ck_SoilFirInt.Location = new System.Drawing.Point(546, 310);
            this._ck_SoilFirInt.Name = "_ck_SoilFirInt";
            this._ck_SoilFirInt.Size = new System.Drawing.Size(47, 19);
            this._ck_SoilFirInt.TabIndex = 17;
            this._ck_SoilFirInt.Text = "Soil";
            this._ck_SoilFirInt.UseVisualStyleBackColor = true;
            this._ck_SoilFirInt.Visible = false;
            this._ck_SoilFirInt.CheckedChanged += new System.EventHandler(this._ck_SoilFirInt_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this._txYaxis);
            this.groupBox2.Controls.Add(this._txXaxis);
            this.groupBox2.Location = new System.Drawing.Point(540, 324);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(262, 43);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(345, 317);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 15);
            this.label3.TabIndex = 19;
            this.label3.Text = "Fire Intensity";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(647, 319);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 15);
            this.label4.TabIndex = 20;
            this.label4.Text = "Axis Limits ";
            // 
            // Fire_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 372);
            this.Controls.Add(this._ck_SoilFirInt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this._lbMaxInt);
            this.Controls.Add(this._chGrap_FirInt);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Name = "Fire_Frm";
            this.Text = "Fire Intensity";
            this.toolTip1.SetToolTip(this, "Set the graph axis limits.\r\n\r\nHit the Return key after editing \r\nto redraw the gr" +
        "aph. ");
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Fire_Frm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this._chGrap_FirInt)).EndInit();
            this._cmenuGraph.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        public unsafe float* fr_Int;
        public int i_Cnt = 0;
        public int i_Minutes = 0;
        public float f_LstMaxX = 0;
        public float f_LstMaxY = 0;
        public float f_DufFirInt = 0;
        public float f_DufBurTim = 0;
        public unsafe FOF_UI.d_CO* a_CO=null;
        public unsafe FOF_UI.d_CM* a_CM=null;
        public Chart _chGrap_FirInt;
        private TextBox _txXaxis;
        private TextBox _txYaxis;
        private Label label1;
        private Label label2;
        public System.Windows.Forms.ContextMenuStrip _cmenuGraph;
        public System.Windows.Forms.ToolStripMenuItem Print;
        public System.Windows.Forms.ToolStripMenuItem PrintPreview;
        public System.Windows.Forms.ToolStripMenuItem PrintPageSetup;
        public System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToClipboardToolStripMenuItem;
        private Label _lbMaxInt;
        private CheckBox _ck_DuffFirInt;
        private CheckBox _ck_NonDufFirInt;
        private ToolTip toolTip1;
        private GroupBox groupBox1;
        private CheckBox _ck_SoilFirInt;
        private GroupBox groupBox2;
        private Label label3;
        private Label label4;
    }
}
