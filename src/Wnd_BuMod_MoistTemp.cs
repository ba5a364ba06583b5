/*
 * Builds and drives the window that charts per-layer soil temperature or moisture in chart1 and
 * fire intensity in chart2_Rabs. Layer checkboxes are addressed by index through isChecked and
 * GetLay_Color. The clear, redraw and graph-type handlers reset gi_LastT to 0 and then touch the
 * chart only when iN_Runs is nonzero, passing the unmanaged xbmi block to Graph_TempMoist. The
 * Stop button only raises b_Abort. Disposing the form frees xbmi together with the component
 * container.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DataVisualization = System.Windows.Forms.DataVisualization;

namespace FOF_UI
{
	public partial class Wnd_BM_Form : Form
	{
		public int i_FTBM;

		/// <summary>
		/// While this is zero, the clear, redraw and graph-type handlers change no chart data and
		/// never pass xbmi on.
		/// </summary>
		public int iN_Runs;

		/// <summary>
		/// Unmanaged block freed in ReleaseResources with sizeof(d_BMI) as its byte count, so it
		/// has to stay valid until the form is disposed.
		/// </summary>
		public unsafe d_BMI* xbmi;

		public int iS_Init;

		/// <summary>
		/// Written only by the Stop button in this file.
		/// </summary>
		public bool b_Abort;

		/// <summary>
		/// While true, picking a fire type in the combo box does not call FireTypeSet.
		/// </summary>
		public bool b_Running;

		public string s_UserFolder;

		public CheckBox _cb15;

		public CheckBox _cb16;

		public CheckBox _cb17;

		public CheckBox _cb18;

		public CheckBox _cb19;

		public CheckBox _cb20;

		public CheckBox _cb21;

		private GroupBox groupBox1;

		private Button _bt_FirIntGraph;

		private GroupBox _gbFirInt;

		private TextBox _txFirDur;

		private TextBox _txQabs;

		private Label label5;

		private Label label6;

		private ComboBox _cbSimTime;

		private TextBox _txMaxTim;

		private Label label77;

		private Label label7;

		public Button _bt_Quit;

		public Button button2;

		private ComboBox _cb_FireType;

		private Label label2;

		public Label label3;

		public Label label4;

		private Button _btHelpRef;

		public Label label90;

		public Label label8;

		private GroupBox _gbAxisLimit;

		public TextBox _txBM_AmbAirTmp;

		private Label label9;

		private TextBox textBox1;

		private Label label88;

		/// <summary>
		/// Reset to 0 before every redraw or clear, and on any layer checkbox change that has the
		/// shared handler attached.
		/// </summary>
		public int gi_LastT;

		public NumericUpDown _ud_XMax;

		public NumericUpDown _ud_YMax;

		public NumericUpDown _ud_YMin;

		public CheckBox _cbL4;

		public CheckBox _cbL5;

		public CheckBox _cbL6;

		public CheckBox _cbL7;

		public CheckBox _cbL8;

		public CheckBox _cbL9;

		public CheckBox _cbL10;

		public CheckBox _cbL11;

		public CheckBox _cbL12;

		public CheckBox _cbL13;

		public CheckBox _cbL14;

		public Label label1;

		private DataVisualization.Charting.Chart chart2_Rabs;

		private Label _lb_Temperature;

		private Label label15;

		private Label label17;

		private Button _bt_Start;

		private ToolTip toolTip1;

		private TextBox _txMess;

		private Label label23;

		private Button _btBM_GraphClear;

		private RadioButton _rb_Temp;

		private RadioButton _rb_Moist;

		public TextBox _txBM_Moist;

		private Label label37;

		private TextBox _txBM_SoiBulDen;

		private TextBox _txBM_SoiParDen;

		private Label label39;

		private Label label40;

		private Label label41;

		private Label label42;

		private Button button1;

		private Button _btBM_DrawGraph;

		private DataVisualization.Charting.Chart chart1;

		public CheckBox _cbL3;

		public CheckBox _cbL2;

		public CheckBox _cbL1;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Maps layer index to checkbox: 1 to 14 use _cbL1 to _cbL14, and 15 to 21 use _cb15 to
		/// _cb21. Returns 1 if that box is checked; returns 0 if it is unchecked or the index is
		/// outside 1 to 21. For example, isChecked(16) reads _cb16, while isChecked(0) and
		/// isChecked(22) return 0.
		/// </summary>
		public int isChecked(int i)
		{
			switch (i)
			{
				case 1:
					{
						if (_cbL1.Checked == true)
						{
							return 1;
						}

						break;
					}

				case 2:
					{
						if (_cbL2.Checked == true)
						{
							return 1;
						}

						break;
					}

				case 3:
					{
						if (_cbL3.Checked == true)
						{
							return 1;
						}

						break;
					}

				case 4:
					{
						if (_cbL4.Checked == true)
						{
							return 1;
						}

						break;
					}

				case 5:
					{
						if (_cbL5.Checked == true)
						{
							return 1;
						}

						break;
					}

				case 6:
					{
						if (_cbL6.Checked == true)
						{
							return 1;
						}

						break;
					}

				case 7:
					{
						if (_cbL7.Checked == true)
						{
							return 1;
						}

						break;
					}

				case 8:
					{
						if (_cbL8.Checked == true)
						{
							return 1;
						}

						break;
					}

				case 9:
					{
						if (_cbL9.Checked == true)
						{
							return 1;
						}

						break;
					}

				case 10:
					{
						if (_cbL10.Checked == true)
						{
							return 1;
						}

						break;
					}

				case 11:
					{
						if (_cbL11.Checked == true)
						{
							return 1;
						}

						break;
					}

				case 12:
					{
						if (_cbL12.Checked == true)
						{
							return 1;
						}

						break;
					}

				case 13:
					{
						if (_cbL13.Checked == true)
						{
							return 1;
						}

						break;
					}

				case 14:
					{
						if (_cbL14.Checked == true)
						{
							return 1;
						}

						break;
					}

				case 15:
					{
						if (_cb15.Checked == true)
						{
							return 1;
						}

						break;
					}

				case 16:
					{
						if (_cb16.Checked == true)
						{
							return 1;
						}

						break;
					}

				case 17:
					{
						if (_cb17.Checked == true)
						{
							return 1;
						}

						break;
					}

				case 18:
					{
						if (_cb18.Checked == true)
						{
							return 1;
						}

						break;
					}

				case 19:
					{
						if (_cb19.Checked == true)
						{
							return 1;
						}

						break;
					}

				case 20:
					{
						if (_cb20.Checked == true)
						{
							return 1;
						}

						break;
					}

				case 21:
					{
						if (_cb21.Checked == true)
						{
							return 1;
						}

						break;
					}
			}

			return 0;
		}

		/// <summary>
		/// Always returns 1, whatever Module1._SetComboBox does with the text.
		/// </summary>
		public int SetFireTypeBurnup()
		{
			Module1._SetComboBox(_cb_FireType, "Burnup Model");
			return 1;
		}

		public int NumRuns()
		{
			return iN_Runs;
		}

		/// <summary>
		/// Covers layers 1 to 14 only. Any other index, including 15 to 21 that isChecked accepts,
		/// gets _cbL1's back colour.
		/// </summary>
		public Color GetLay_Color(int i_Lay)
		{
			switch (i_Lay)
			{
				case 1:
					{
						return _cbL1.BackColor;
					}

				case 2:
					{
						return _cbL2.BackColor;
					}

				case 3:
					{
						return _cbL3.BackColor;
					}

				case 4:
					{
						return _cbL4.BackColor;
					}

				case 5:
					{
						return _cbL5.BackColor;
					}

				case 6:
					{
						return _cbL6.BackColor;
					}

				case 7:
					{
						return _cbL7.BackColor;
					}

				case 8:
					{
						return _cbL8.BackColor;
					}

				case 9:
					{
						return _cbL9.BackColor;
					}

				case 10:
					{
						return _cbL10.BackColor;
					}

				case 11:
					{
						return _cbL11.BackColor;
					}

				case 12:
					{
						return _cbL12.BackColor;
					}

				case 13:
					{
						return _cbL13.BackColor;
					}

				case 14:
					{
						return _cbL14.BackColor;
					}
			}

			return _cbL1.BackColor;
		}

		/// <summary>
		/// Disposes the container holding toolTip1 before freeing the xbmi block.
		/// </summary>
		private unsafe void ReleaseResources()
		{
			if (components != null)
			{
				components.Dispose();
			}

			Module1.delete(xbmi, (ulong)sizeof(d_BMI));
		}

		/// <summary>
		/// chart1 receives 49 spline series on ChartArea1: A_Lay1 to A_Lay14, B_Lay1 to B_Lay21 and
		/// F_Lay1 to F_Lay14, with the legend disabled. chart2_Rabs gets the single line series
		/// Rabs. _ud_YMin's minimum decimal has the sign bit set, so its range is -10 to 1000.
		/// _cbL1, _cbL12, _cbL14, _cb16 and _cb18 are not wired to _cbLay_CheckedChanged, so
		/// toggling them leaves gi_LastT unchanged.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			DataVisualization.Charting.ChartArea chartArea = new DataVisualization.Charting.ChartArea();
			DataVisualization.Charting.ChartArea chartArea2 = new DataVisualization.Charting.ChartArea();
			object[] items = new object[7]
			{
				"1.0",
				"2.0",
				"4.0",
				"6.0",
				"12",
				"24",
				"100"
			};
			DataVisualization.Charting.Series series = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series2 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series3 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series4 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series5 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series6 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series7 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series8 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series9 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series10 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series11 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series12 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series13 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series14 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series15 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series16 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series17 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series18 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series19 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series20 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series21 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series22 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series23 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series24 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series25 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series26 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series27 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series28 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series29 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series30 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series31 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series32 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series33 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series34 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series35 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series36 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series37 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series38 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series39 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series40 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series41 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series42 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series43 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series44 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series45 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series46 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Series series47 = new DataVisualization.Charting.Series();
			DataVisualization.Charting.Legend legend = new DataVisualization.Charting.Legend();
			DataVisualization.Charting.Title title;
			DataVisualization.Charting.Series series48;
			DataVisualization.Charting.Title title2;
			DataVisualization.Charting.Series series49;
			DataVisualization.Charting.Series series50;
			chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
			_cbL3 = new System.Windows.Forms.CheckBox();
			_cbL2 = new System.Windows.Forms.CheckBox();
			_cbL1 = new System.Windows.Forms.CheckBox();
			_ud_XMax = new System.Windows.Forms.NumericUpDown();
			_ud_YMax = new System.Windows.Forms.NumericUpDown();
			_ud_YMin = new System.Windows.Forms.NumericUpDown();
			_cbL4 = new System.Windows.Forms.CheckBox();
			_cbL5 = new System.Windows.Forms.CheckBox();
			_cbL6 = new System.Windows.Forms.CheckBox();
			_cbL7 = new System.Windows.Forms.CheckBox();
			_cbL8 = new System.Windows.Forms.CheckBox();
			_cbL9 = new System.Windows.Forms.CheckBox();
			_cbL10 = new System.Windows.Forms.CheckBox();
			_cbL11 = new System.Windows.Forms.CheckBox();
			_cbL12 = new System.Windows.Forms.CheckBox();
			_cbL13 = new System.Windows.Forms.CheckBox();
			_cbL14 = new System.Windows.Forms.CheckBox();
			label1 = new System.Windows.Forms.Label();
			chart2_Rabs = new System.Windows.Forms.DataVisualization.Charting.Chart();
			_lb_Temperature = new System.Windows.Forms.Label();
			label15 = new System.Windows.Forms.Label();
			label17 = new System.Windows.Forms.Label();
			_bt_Start = new System.Windows.Forms.Button();
			toolTip1 = new System.Windows.Forms.ToolTip(components);
			_txBM_Moist = new System.Windows.Forms.TextBox();
			_txBM_SoiBulDen = new System.Windows.Forms.TextBox();
			_txBM_SoiParDen = new System.Windows.Forms.TextBox();
			_txMaxTim = new System.Windows.Forms.TextBox();
			_txMess = new System.Windows.Forms.TextBox();
			label23 = new System.Windows.Forms.Label();
			_btBM_GraphClear = new System.Windows.Forms.Button();
			_rb_Temp = new System.Windows.Forms.RadioButton();
			_rb_Moist = new System.Windows.Forms.RadioButton();
			label37 = new System.Windows.Forms.Label();
			label39 = new System.Windows.Forms.Label();
			label40 = new System.Windows.Forms.Label();
			label42 = new System.Windows.Forms.Label();
			_btBM_DrawGraph = new System.Windows.Forms.Button();
			_cb15 = new System.Windows.Forms.CheckBox();
			_cb16 = new System.Windows.Forms.CheckBox();
			_cb17 = new System.Windows.Forms.CheckBox();
			_cb18 = new System.Windows.Forms.CheckBox();
			_cb19 = new System.Windows.Forms.CheckBox();
			_cb20 = new System.Windows.Forms.CheckBox();
			_cb21 = new System.Windows.Forms.CheckBox();
			groupBox1 = new System.Windows.Forms.GroupBox();
			_bt_FirIntGraph = new System.Windows.Forms.Button();
			_gbFirInt = new System.Windows.Forms.GroupBox();
			label90 = new System.Windows.Forms.Label();
			label88 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			label5 = new System.Windows.Forms.Label();
			_txQabs = new System.Windows.Forms.TextBox();
			_txFirDur = new System.Windows.Forms.TextBox();
			_cbSimTime = new System.Windows.Forms.ComboBox();
			_bt_Quit = new System.Windows.Forms.Button();
			_cb_FireType = new System.Windows.Forms.ComboBox();
			label2 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			_btHelpRef = new System.Windows.Forms.Button();
			_gbAxisLimit = new System.Windows.Forms.GroupBox();
			_txBM_AmbAirTmp = new System.Windows.Forms.TextBox();
			label9 = new System.Windows.Forms.Label();
			title = new System.Windows.Forms.DataVisualization.Charting.Title();
			series48 = new System.Windows.Forms.DataVisualization.Charting.Series();
			title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
			series49 = new System.Windows.Forms.DataVisualization.Charting.Series();
			series50 = new System.Windows.Forms.DataVisualization.Charting.Series();
			((System.ComponentModel.ISupportInitialize)chart1).BeginInit();
			((System.ComponentModel.ISupportInitialize)_ud_XMax).BeginInit();
			((System.ComponentModel.ISupportInitialize)_ud_YMax).BeginInit();
			((System.ComponentModel.ISupportInitialize)_ud_YMin).BeginInit();
			((System.ComponentModel.ISupportInitialize)chart2_Rabs).BeginInit();
			groupBox1.SuspendLayout();
			_gbFirInt.SuspendLayout();
			_gbAxisLimit.SuspendLayout();
			SuspendLayout();
			chartArea.AxisX.ScaleView.MinSize = 5.0;
			chartArea.AxisX.ScaleView.MinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			chartArea.AxisX.ScaleView.Position = 0.0;
			chartArea.AxisX.ScaleView.SizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			chartArea.AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			chartArea.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			chartArea.AxisX.Title = "Simulation Time (hrs)";
			chartArea.AxisX.ToolTip = "Simulation Time in Hours";
			chartArea.AxisY.Title = "Temperature Celsius";
			chartArea.AxisY.ToolTip = "Soil Temperature Celsius\\n Soil Moisture Volumetric m3/m3";
			chartArea.Name = "ChartArea1";
			chartArea.Position.Auto = false;
			chartArea.Position.Height = 90f;
			chartArea.Position.Width = 98f;
			chartArea.Position.X = 2f;
			chartArea.Position.Y = 9f;
			chart1.ChartAreas.Add(chartArea);
			legend.Enabled = false;
			legend.Name = "Legend1";
			legend.Position.Auto = false;
			legend.Position.Height = 19.587631f;
			legend.Position.Width = 14.285714f;
			legend.Position.X = 2.71429f;
			legend.Position.Y = 3f;
			chart1.Legends.Add(legend);
			chart1.Location = new System.Drawing.Point(80, 6);
			chart1.Name = "chart1";
			series.BorderWidth = 3;
			series.ChartArea = "ChartArea1";
			series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series.Color = System.Drawing.Color.Red;
			series.Legend = "Legend1";
			series.Name = "A_Lay1";
			series2.BorderWidth = 3;
			series2.ChartArea = "ChartArea1";
			series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series2.Color = System.Drawing.Color.FromArgb(255, 128, 128);
			series2.Legend = "Legend1";
			series2.Name = "A_Lay2";
			series3.BorderWidth = 3;
			series3.ChartArea = "ChartArea1";
			series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series3.Color = System.Drawing.Color.FromArgb(255, 128, 0);
			series3.Legend = "Legend1";
			series3.LegendText = "2 cm";
			series3.Name = "A_Lay3";
			series4.BorderWidth = 3;
			series4.ChartArea = "ChartArea1";
			series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series4.Color = System.Drawing.Color.FromArgb(255, 192, 128);
			series4.Legend = "Legend1";
			series4.LegendText = "4 cm";
			series4.Name = "A_Lay4";
			series5.BorderWidth = 3;
			series5.ChartArea = "ChartArea1";
			series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series5.Color = System.Drawing.Color.Lime;
			series5.Legend = "Legend1";
			series5.LegendText = "cm 2";
			series5.Name = "A_Lay5";
			series6.BorderWidth = 3;
			series6.ChartArea = "ChartArea1";
			series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series6.Color = System.Drawing.Color.FromArgb(0, 192, 0);
			series6.Legend = "Legend1";
			series6.LegendText = "cm 2";
			series6.Name = "A_Lay6";
			series7.BorderWidth = 3;
			series7.ChartArea = "ChartArea1";
			series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series7.Color = System.Drawing.Color.FromArgb(0, 192, 192);
			series7.Legend = "Legend1";
			series7.LegendText = "cm 2";
			series7.Name = "A_Lay7";
			series8.BorderWidth = 3;
			series8.ChartArea = "ChartArea1";
			series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series8.Color = System.Drawing.Color.Teal;
			series8.Legend = "Legend1";
			series8.LegendText = "cm 2";
			series8.Name = "A_Lay8";
			series9.BorderWidth = 3;
			series9.ChartArea = "ChartArea1";
			series9.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series9.Color = System.Drawing.Color.Green;
			series9.Legend = "Legend1";
			series9.LegendText = "cm 2";
			series9.Name = "A_Lay9";
			series10.BorderWidth = 3;
			series10.ChartArea = "ChartArea1";
			series10.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series10.Color = System.Drawing.Color.FromArgb(128, 64, 0);
			series10.Legend = "Legend1";
			series10.LegendText = "cm 2";
			series10.Name = "A_Lay10";
			series11.BorderWidth = 3;
			series11.ChartArea = "ChartArea1";
			series11.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series11.Color = System.Drawing.Color.Silver;
			series11.Legend = "Legend1";
			series11.LegendText = "cm 2";
			series11.Name = "A_Lay11";
			series12.BorderWidth = 3;
			series12.ChartArea = "ChartArea1";
			series12.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series12.Color = System.Drawing.Color.Gray;
			series12.Legend = "Legend1";
			series12.LegendText = "cm 2";
			series12.Name = "A_Lay12";
			series13.BorderWidth = 3;
			series13.ChartArea = "ChartArea1";
			series13.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series13.Color = System.Drawing.Color.FromArgb(192, 0, 192);
			series13.Legend = "Legend1";
			series13.LegendText = "cm 2";
			series13.Name = "A_Lay13";
			series14.BorderWidth = 3;
			series14.ChartArea = "ChartArea1";
			series14.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series14.Color = System.Drawing.Color.FromArgb(64, 64, 64);
			series14.Legend = "Legend1";
			series14.LegendText = "cm 2";
			series14.Name = "A_Lay14";
			series15.BorderColor = System.Drawing.Color.FromArgb(192, 255, 192);
			series15.BorderWidth = 2;
			series15.ChartArea = "ChartArea1";
			series15.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series15.Color = System.Drawing.Color.FromArgb(255, 192, 192);
			series15.Legend = "Legend1";
			series15.Name = "B_Lay1";
			series16.BorderWidth = 2;
			series16.ChartArea = "ChartArea1";
			series16.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series16.Legend = "Legend1";
			series16.Name = "B_Lay2";
			series17.BorderWidth = 2;
			series17.ChartArea = "ChartArea1";
			series17.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series17.Legend = "Legend1";
			series17.Name = "B_Lay3";
			series18.BorderWidth = 2;
			series18.ChartArea = "ChartArea1";
			series18.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series18.Legend = "Legend1";
			series18.Name = "B_Lay4";
			series19.BorderWidth = 2;
			series19.ChartArea = "ChartArea1";
			series19.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series19.Legend = "Legend1";
			series19.Name = "B_Lay5";
			series20.BorderWidth = 2;
			series20.ChartArea = "ChartArea1";
			series20.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series20.Legend = "Legend1";
			series20.Name = "B_Lay6";
			series21.BorderWidth = 2;
			series21.ChartArea = "ChartArea1";
			series21.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series21.Legend = "Legend1";
			series21.Name = "B_Lay7";
			series22.BorderWidth = 2;
			series22.ChartArea = "ChartArea1";
			series22.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series22.Legend = "Legend1";
			series22.Name = "B_Lay8";
			series23.BorderWidth = 2;
			series23.ChartArea = "ChartArea1";
			series23.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series23.Legend = "Legend1";
			series23.Name = "B_Lay9";
			series24.BorderWidth = 2;
			series24.ChartArea = "ChartArea1";
			series24.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series24.Legend = "Legend1";
			series24.Name = "B_Lay10";
			series25.BorderWidth = 2;
			series25.ChartArea = "ChartArea1";
			series25.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series25.Legend = "Legend1";
			series25.Name = "B_Lay11";
			series26.BorderWidth = 2;
			series26.ChartArea = "ChartArea1";
			series26.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series26.Legend = "Legend1";
			series26.Name = "B_Lay12";
			series27.BorderWidth = 2;
			series27.ChartArea = "ChartArea1";
			series27.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series27.Legend = "Legend1";
			series27.Name = "B_Lay13";
			series28.BorderWidth = 2;
			series28.ChartArea = "ChartArea1";
			series28.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series28.Legend = "Legend1";
			series28.Name = "B_Lay14";
			series29.BorderWidth = 2;
			series29.ChartArea = "ChartArea1";
			series29.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series29.Color = System.Drawing.Color.FromArgb(255, 192, 255);
			series29.Legend = "Legend1";
			series29.Name = "B_Lay15";
			series30.BorderWidth = 2;
			series30.ChartArea = "ChartArea1";
			series30.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series30.Color = System.Drawing.Color.FromArgb(255, 128, 255);
			series30.Legend = "Legend1";
			series30.Name = "B_Lay16";
			series31.BorderWidth = 2;
			series31.ChartArea = "ChartArea1";
			series31.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series31.Color = System.Drawing.Color.Fuchsia;
			series31.Legend = "Legend1";
			series31.Name = "B_Lay17";
			series32.BorderWidth = 2;
			series32.ChartArea = "ChartArea1";
			series32.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series32.Color = System.Drawing.Color.FromArgb(192, 0, 192);
			series32.Legend = "Legend1";
			series32.Name = "B_Lay18";
			series33.BorderWidth = 2;
			series33.ChartArea = "ChartArea1";
			series33.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series33.Color = System.Drawing.Color.Purple;
			series33.Legend = "Legend1";
			series33.Name = "B_Lay19";
			series34.BorderWidth = 2;
			series34.ChartArea = "ChartArea1";
			series34.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series34.Color = System.Drawing.Color.FromArgb(64, 0, 64);
			series34.Legend = "Legend1";
			series34.Name = "B_Lay20";
			series35.BorderWidth = 2;
			series35.ChartArea = "ChartArea1";
			series35.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series35.Color = System.Drawing.Color.Black;
			series35.Legend = "Legend1";
			series35.Name = "B_Lay21";
			series36.ChartArea = "ChartArea1";
			series36.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series36.Legend = "Legend1";
			series36.Name = "F_Lay1";
			series37.ChartArea = "ChartArea1";
			series37.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series37.Legend = "Legend1";
			series37.Name = "F_Lay2";
			series38.ChartArea = "ChartArea1";
			series38.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series38.Legend = "Legend1";
			series38.Name = "F_Lay3";
			series39.ChartArea = "ChartArea1";
			series39.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series39.Legend = "Legend1";
			series39.Name = "F_Lay4";
			series40.ChartArea = "ChartArea1";
			series40.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series40.Legend = "Legend1";
			series40.Name = "F_Lay5";
			series41.ChartArea = "ChartArea1";
			series41.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series41.Legend = "Legend1";
			series41.Name = "F_Lay6";
			series42.ChartArea = "ChartArea1";
			series42.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series42.Legend = "Legend1";
			series42.Name = "F_Lay7";
			series43.ChartArea = "ChartArea1";
			series43.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series43.Legend = "Legend1";
			series43.Name = "F_Lay8";
			series44.ChartArea = "ChartArea1";
			series44.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series44.Legend = "Legend1";
			series44.Name = "F_Lay9";
			series45.ChartArea = "ChartArea1";
			series45.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series45.Legend = "Legend1";
			series45.Name = "F_Lay10";
			series46.ChartArea = "ChartArea1";
			series46.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series46.Legend = "Legend1";
			series46.Name = "F_Lay11";
			series47.ChartArea = "ChartArea1";
			series47.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series47.Legend = "Legend1";
			series47.Name = "F_Lay12";
			series48.ChartArea = "ChartArea1";
			series48.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series48.Legend = "Legend1";
			series48.Name = "F_Lay13";
			series49.ChartArea = "ChartArea1";
			series49.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series49.Legend = "Legend1";
			series49.Name = "F_Lay14";
			chart1.Series.Add(series);
			chart1.Series.Add(series2);
			chart1.Series.Add(series3);
			chart1.Series.Add(series4);
			chart1.Series.Add(series5);
			chart1.Series.Add(series6);
			chart1.Series.Add(series7);
			chart1.Series.Add(series8);
			chart1.Series.Add(series9);
			chart1.Series.Add(series10);
			chart1.Series.Add(series11);
			chart1.Series.Add(series12);
			chart1.Series.Add(series13);
			chart1.Series.Add(series14);
			chart1.Series.Add(series15);
			chart1.Series.Add(series16);
			chart1.Series.Add(series17);
			chart1.Series.Add(series18);
			chart1.Series.Add(series19);
			chart1.Series.Add(series20);
			chart1.Series.Add(series21);
			chart1.Series.Add(series22);
			chart1.Series.Add(series23);
			chart1.Series.Add(series24);
			chart1.Series.Add(series25);
			chart1.Series.Add(series26);
			chart1.Series.Add(series27);
			chart1.Series.Add(series28);
			chart1.Series.Add(series29);
			chart1.Series.Add(series30);
			chart1.Series.Add(series31);
			chart1.Series.Add(series32);
			chart1.Series.Add(series33);
			chart1.Series.Add(series34);
			chart1.Series.Add(series35);
			chart1.Series.Add(series36);
			chart1.Series.Add(series37);
			chart1.Series.Add(series38);
			chart1.Series.Add(series39);
			chart1.Series.Add(series40);
			chart1.Series.Add(series41);
			chart1.Series.Add(series42);
			chart1.Series.Add(series43);
			chart1.Series.Add(series44);
			chart1.Series.Add(series45);
			chart1.Series.Add(series46);
			chart1.Series.Add(series47);
			chart1.Series.Add(series48);
			chart1.Series.Add(series49);
			chart1.Size = new System.Drawing.Size(745, 222);
			chart1.TabIndex = 0;
			chart1.Text = "chart1";
			title.Alignment = System.Drawing.ContentAlignment.TopCenter;
			title.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			title.Name = "Title1";
			title.Text = "Soil Temperature";
			chart1.Titles.Add(title);
			_cbL3.AutoSize = true;
			_cbL3.Location = new System.Drawing.Point(11, 64);
			_cbL3.Name = "_cbL3";
			_cbL3.Size = new System.Drawing.Size(49, 17);
			_cbL3.TabIndex = 25;
			_cbL3.Text = "2 cm";
			_cbL3.UseVisualStyleBackColor = true;
			_cbL3.CheckedChanged += _cbLay_CheckedChanged;
			_cbL2.AutoSize = true;
			_cbL2.Location = new System.Drawing.Point(11, 44);
			_cbL2.Name = "_cbL2";
			_cbL2.Size = new System.Drawing.Size(49, 17);
			_cbL2.TabIndex = 24;
			_cbL2.Text = "1 cm";
			_cbL2.UseVisualStyleBackColor = true;
			_cbL2.CheckedChanged += _cbLay_CheckedChanged;
			_cbL1.AutoSize = true;
			_cbL1.Checked = true;
			_cbL1.CheckState = System.Windows.Forms.CheckState.Checked;
			_cbL1.Location = new System.Drawing.Point(11, 23);
			_cbL1.Name = "_cbL1";
			_cbL1.Size = new System.Drawing.Size(63, 17);
			_cbL1.TabIndex = 23;
			_cbL1.Text = "Surface";
			_cbL1.UseVisualStyleBackColor = true;
			_ud_XMax.BackColor = System.Drawing.Color.White;
			_ud_XMax.Location = new System.Drawing.Point(20, 120);
			_ud_XMax.Margin = new System.Windows.Forms.Padding(2);
			_ud_XMax.Maximum = new decimal(new int[] { 122, 0, 0, 0 });
			_ud_XMax.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			_ud_XMax.Name = "_ud_XMax";
			_ud_XMax.Size = new System.Drawing.Size(64, 22);
			_ud_XMax.TabIndex = 150;
			_ud_XMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			_ud_XMax.Value = new decimal(new int[] { 12, 0, 0, 0 });
			_ud_YMax.BackColor = System.Drawing.Color.White;
			_ud_YMax.Increment = new decimal(new int[] { 10, 0, 0, 0 });
			_ud_YMax.Location = new System.Drawing.Point(20, 34);
			_ud_YMax.Margin = new System.Windows.Forms.Padding(2);
			_ud_YMax.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
			_ud_YMax.Name = "_ud_YMax";
			_ud_YMax.ReadOnly = true;
			_ud_YMax.Size = new System.Drawing.Size(64, 22);
			_ud_YMax.TabIndex = 152;
			_ud_YMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			toolTip1.SetToolTip(_ud_YMax, "Set the Soil Graph X axis \r\nupper temperature");
			_ud_YMax.Value = new decimal(new int[] { 500, 0, 0, 0 });
			_ud_YMin.BackColor = System.Drawing.Color.White;
			_ud_YMin.Increment = new decimal(new int[] { 10, 0, 0, 0 });
			_ud_YMin.Location = new System.Drawing.Point(20, 77);
			_ud_YMin.Margin = new System.Windows.Forms.Padding(2);
			_ud_YMin.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			_ud_YMin.Minimum = new decimal(new int[] { 10, 0, 0, int.MinValue });
			_ud_YMin.Name = "_ud_YMin";
			_ud_YMin.ReadOnly = true;
			_ud_YMin.Size = new System.Drawing.Size(64, 22);
			_ud_YMin.TabIndex = 153;
			_ud_YMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			_cbL4.AutoSize = true;
			_cbL4.Location = new System.Drawing.Point(11, 83);
			_cbL4.Name = "_cbL4";
			_cbL4.Size = new System.Drawing.Size(55, 17);
			_cbL4.TabIndex = 154;
			_cbL4.Text = " 3 cm ";
			_cbL4.UseVisualStyleBackColor = true;
			_cbL4.CheckedChanged += _cbLay_CheckedChanged;
			_cbL5.AutoSize = true;
			_cbL5.Location = new System.Drawing.Point(11, 103);
			_cbL5.Name = "_cbL5";
			_cbL5.Size = new System.Drawing.Size(55, 17);
			_cbL5.TabIndex = 155;
			_cbL5.Text = " 4 cm ";
			_cbL5.UseVisualStyleBackColor = true;
			_cbL5.CheckedChanged += _cbLay_CheckedChanged;
			_cbL6.AutoSize = true;
			_cbL6.Location = new System.Drawing.Point(11, 122);
			_cbL6.Name = "_cbL6";
			_cbL6.Size = new System.Drawing.Size(55, 17);
			_cbL6.TabIndex = 156;
			_cbL6.Text = " 5 cm ";
			_cbL6.UseVisualStyleBackColor = true;
			_cbL6.CheckedChanged += _cbLay_CheckedChanged;
			_cbL7.AutoSize = true;
			_cbL7.Location = new System.Drawing.Point(11, 140);
			_cbL7.Name = "_cbL7";
			_cbL7.Size = new System.Drawing.Size(55, 17);
			_cbL7.TabIndex = 157;
			_cbL7.Text = " 6 cm ";
			_cbL7.UseVisualStyleBackColor = true;
			_cbL7.CheckedChanged += _cbLay_CheckedChanged;
			_cbL8.AutoSize = true;
			_cbL8.Location = new System.Drawing.Point(11, 159);
			_cbL8.Name = "_cbL8";
			_cbL8.Size = new System.Drawing.Size(55, 17);
			_cbL8.TabIndex = 158;
			_cbL8.Text = " 7 cm ";
			_cbL8.UseVisualStyleBackColor = true;
			_cbL8.CheckedChanged += _cbLay_CheckedChanged;
			_cbL9.AutoSize = true;
			_cbL9.Location = new System.Drawing.Point(11, 178);
			_cbL9.Name = "_cbL9";
			_cbL9.Size = new System.Drawing.Size(55, 17);
			_cbL9.TabIndex = 159;
			_cbL9.Text = " 8 cm ";
			_cbL9.UseVisualStyleBackColor = true;
			_cbL9.CheckedChanged += _cbLay_CheckedChanged;
			_cbL10.AutoSize = true;
			_cbL10.Location = new System.Drawing.Point(11, 198);
			_cbL10.Name = "_cbL10";
			_cbL10.Size = new System.Drawing.Size(55, 17);
			_cbL10.TabIndex = 160;
			_cbL10.Text = " 9 cm ";
			_cbL10.UseVisualStyleBackColor = true;
			_cbL10.CheckedChanged += _cbLay_CheckedChanged;
			_cbL11.AutoSize = true;
			_cbL11.Location = new System.Drawing.Point(11, 217);
			_cbL11.Name = "_cbL11";
			_cbL11.Size = new System.Drawing.Size(61, 17);
			_cbL11.TabIndex = 161;
			_cbL11.Text = " 10 cm ";
			_cbL11.UseVisualStyleBackColor = true;
			_cbL11.CheckedChanged += _cbLay_CheckedChanged;
			_cbL12.AutoSize = true;
			_cbL12.Location = new System.Drawing.Point(206, 477);
			_cbL12.Name = "_cbL12";
			_cbL12.Size = new System.Drawing.Size(61, 17);
			_cbL12.TabIndex = 162;
			_cbL12.Text = " 11 cm ";
			_cbL12.UseVisualStyleBackColor = true;
			_cbL13.AutoSize = true;
			_cbL13.Location = new System.Drawing.Point(11, 236);
			_cbL13.Name = "_cbL13";
			_cbL13.Size = new System.Drawing.Size(61, 17);
			_cbL13.TabIndex = 163;
			_cbL13.Text = " 12 cm ";
			_cbL13.UseVisualStyleBackColor = true;
			_cbL13.CheckedChanged += _cbLay_CheckedChanged;
			_cbL14.AutoSize = true;
			_cbL14.Location = new System.Drawing.Point(273, 478);
			_cbL14.Name = "_cbL14";
			_cbL14.Size = new System.Drawing.Size(61, 17);
			_cbL14.TabIndex = 164;
			_cbL14.Text = " 13 cm ";
			_cbL14.UseVisualStyleBackColor = true;
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(8, 7);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(56, 13);
			label1.TabIndex = 166;
			label1.Text = "Soil Depth";
			chartArea2.AxisX.Title = "Simulation Time (hrs)";
			chartArea2.AxisY.Title = "Fire Intensity \\n  kW/m2";
			chartArea2.Name = "ChartArea1";
			chartArea2.Position.Auto = false;
			chartArea2.Position.Height = 94f;
			chartArea2.Position.Width = 99f;
			chartArea2.Position.X = 1f;
			chartArea2.Position.Y = 6f;
			chart2_Rabs.ChartAreas.Add(chartArea2);
			chart2_Rabs.Location = new System.Drawing.Point(79, 235);
			chart2_Rabs.Name = "chart2_Rabs";
			series50.BorderWidth = 4;
			series50.ChartArea = "ChartArea1";
			series50.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series50.Name = "Rabs";
			chart2_Rabs.Series.Add(series50);
			chart2_Rabs.Size = new System.Drawing.Size(747, 149);
			chart2_Rabs.TabIndex = 178;
			chart2_Rabs.Text = "chart2";
			title2.Alignment = System.Drawing.ContentAlignment.TopCenter;
			title2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			title2.Name = "Title1";
			title2.Text = "Fire Intensity at Soil Surface";
			chart2_Rabs.Titles.Add(title2);
			_lb_Temperature.AutoSize = true;
			_lb_Temperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			_lb_Temperature.Location = new System.Drawing.Point(10, 18);
			_lb_Temperature.Name = "_lb_Temperature";
			_lb_Temperature.Size = new System.Drawing.Size(88, 13);
			_lb_Temperature.TabIndex = 181;
			_lb_Temperature.Text = "Upper Temp ( C )";
			toolTip1.SetToolTip(_lb_Temperature, "Set the Soil Graph X axis \r\nupper temperature");
			label15.AutoSize = true;
			label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label15.Location = new System.Drawing.Point(10, 61);
			label15.Name = "label15";
			label15.Size = new System.Drawing.Size(88, 13);
			label15.TabIndex = 182;
			label15.Text = "Lower Temp ( C )";
			label17.AutoSize = true;
			label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label17.Location = new System.Drawing.Point(16, 104);
			label17.Name = "label17";
			label17.Size = new System.Drawing.Size(75, 13);
			label17.TabIndex = 184;
			label17.Text = "End Time (hrs)";
			_bt_Start.ForeColor = System.Drawing.SystemColors.ControlText;
			_bt_Start.Location = new System.Drawing.Point(80, 390);
			_bt_Start.Name = "_bt_Start";
			_bt_Start.Size = new System.Drawing.Size(50, 25);
			_bt_Start.TabIndex = 186;
			_bt_Start.Text = "Start";
			_bt_Start.UseVisualStyleBackColor = true;
			_bt_Start.Click += _bt_Start_Click;
			_txBM_Moist.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			_txBM_Moist.Location = new System.Drawing.Point(367, 432);
			_txBM_Moist.Name = "_txBM_Moist";
			_txBM_Moist.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_txBM_Moist.Size = new System.Drawing.Size(50, 21);
			_txBM_Moist.TabIndex = 228;
			_txBM_Moist.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			toolTip1.SetToolTip(_txBM_Moist, "Soil Moisture by Volume\r\n Limits:  0.001 --> 0.25\r\n");
			_txBM_Moist.KeyDown += _txBM_Moist_KeyDown;
			_txBM_SoiBulDen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			_txBM_SoiBulDen.Location = new System.Drawing.Point(566, 432);
			_txBM_SoiBulDen.Name = "_txBM_SoiBulDen";
			_txBM_SoiBulDen.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_txBM_SoiBulDen.Size = new System.Drawing.Size(50, 21);
			_txBM_SoiBulDen.TabIndex = 232;
			_txBM_SoiBulDen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			toolTip1.SetToolTip(_txBM_SoiBulDen, "Soil Bulk Density - Mg/cm3\r\n Limits:  0.01 --> 0.25");
			_txBM_SoiParDen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			_txBM_SoiParDen.Location = new System.Drawing.Point(774, 432);
			_txBM_SoiParDen.Name = "_txBM_SoiParDen";
			_txBM_SoiParDen.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_txBM_SoiParDen.Size = new System.Drawing.Size(50, 21);
			_txBM_SoiParDen.TabIndex = 233;
			_txBM_SoiParDen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			toolTip1.SetToolTip(_txBM_SoiParDen, "Soil Particle Density  Mg/cm3\r\n Limits:   2.3 --> 2.9");
			_txMaxTim.Location = new System.Drawing.Point(19, 105);
			_txMaxTim.Name = "_txMaxTim";
			_txMaxTim.Size = new System.Drawing.Size(61, 20);
			_txMaxTim.TabIndex = 260;
			_txMaxTim.Text = "0.6";
			_txMaxTim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			toolTip1.SetToolTip(_txMaxTim, "Time (hr) of maximum \r\nwatts are applied ");
			_txMess.BackColor = System.Drawing.SystemColors.InactiveBorder;
			_txMess.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			_txMess.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			_txMess.Location = new System.Drawing.Point(6, 399);
			_txMess.Name = "_txMess";
			_txMess.ReadOnly = true;
			_txMess.Size = new System.Drawing.Size(54, 21);
			_txMess.TabIndex = 194;
			_txMess.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			label23.AutoSize = true;
			label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label23.Location = new System.Drawing.Point(637, 398);
			label23.Name = "label23";
			label23.Size = new System.Drawing.Size(133, 16);
			label23.TabIndex = 197;
			label23.Text = "Simulation Time (hrs)";
			_btBM_GraphClear.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			_btBM_GraphClear.Location = new System.Drawing.Point(261, 392);
			_btBM_GraphClear.Name = "_btBM_GraphClear";
			_btBM_GraphClear.Size = new System.Drawing.Size(50, 25);
			_btBM_GraphClear.TabIndex = 216;
			_btBM_GraphClear.Text = "Clear";
			_btBM_GraphClear.UseVisualStyleBackColor = true;
			_btBM_GraphClear.Click += _btBM_GraphClear_Click;
			_rb_Temp.AutoSize = true;
			_rb_Temp.Checked = true;
			_rb_Temp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			_rb_Temp.Location = new System.Drawing.Point(12, 23);
			_rb_Temp.Name = "_rb_Temp";
			_rb_Temp.Size = new System.Drawing.Size(85, 17);
			_rb_Temp.TabIndex = 225;
			_rb_Temp.TabStop = true;
			_rb_Temp.Text = "Temperature";
			_rb_Temp.UseVisualStyleBackColor = true;
			_rb_Temp.CheckedChanged += _rb_Temp_CheckedChanged;
			_rb_Moist.AutoSize = true;
			_rb_Moist.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			_rb_Moist.Location = new System.Drawing.Point(13, 43);
			_rb_Moist.Name = "_rb_Moist";
			_rb_Moist.Size = new System.Drawing.Size(65, 17);
			_rb_Moist.TabIndex = 226;
			_rb_Moist.TabStop = true;
			_rb_Moist.Text = "Moisture";
			_rb_Moist.UseVisualStyleBackColor = true;
			_rb_Moist.CheckedChanged += _rb_Moist_CheckedChanged;
			label37.AutoSize = true;
			label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label37.ForeColor = System.Drawing.Color.Black;
			label37.Location = new System.Drawing.Point(223, 430);
			label37.Name = "label37";
			label37.Size = new System.Drawing.Size(140, 30);
			label37.TabIndex = 229;
			label37.Text = "Volumetric Soil Moisture\r\n    0.10    (m3/m3)";
			label39.AutoSize = true;
			label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label39.ForeColor = System.Drawing.SystemColors.ControlText;
			label39.Location = new System.Drawing.Point(432, 430);
			label39.Name = "label39";
			label39.Size = new System.Drawing.Size(132, 30);
			label39.TabIndex = 234;
			label39.Text = "Soil Bulk Density 1.250\r\n      ( Mg/m3)";
			label40.AutoSize = true;
			label40.ForeColor = System.Drawing.SystemColors.Desktop;
			label40.Location = new System.Drawing.Point(254, 447);
			label40.Name = "label40";
			label40.Size = new System.Drawing.Size(0, 13);
			label40.TabIndex = 235;
			label42.AutoSize = true;
			label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label42.ForeColor = System.Drawing.SystemColors.ControlText;
			label42.Location = new System.Drawing.Point(623, 430);
			label42.Name = "label42";
			label42.Size = new System.Drawing.Size(149, 30);
			label42.TabIndex = 236;
			label42.Text = "Soil Particle Density 2.650\r\n             ( Mg/m3)";
			_btBM_DrawGraph.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			_btBM_DrawGraph.Location = new System.Drawing.Point(198, 391);
			_btBM_DrawGraph.Name = "_btBM_DrawGraph";
			_btBM_DrawGraph.Size = new System.Drawing.Size(54, 25);
			_btBM_DrawGraph.TabIndex = 241;
			_btBM_DrawGraph.Text = "Redraw";
			_btBM_DrawGraph.UseVisualStyleBackColor = true;
			_btBM_DrawGraph.Click += _btBM_DrawGraph_Click;
			_cb15.AutoSize = true;
			_cb15.Location = new System.Drawing.Point(11, 256);
			_cb15.Name = "_cb15";
			_cb15.Size = new System.Drawing.Size(61, 17);
			_cb15.TabIndex = 243;
			_cb15.Text = " 14 cm ";
			_cb15.UseVisualStyleBackColor = true;
			_cb15.CheckedChanged += _cbLay_CheckedChanged;
			_cb16.AutoSize = true;
			_cb16.Location = new System.Drawing.Point(340, 477);
			_cb16.Name = "_cb16";
			_cb16.Size = new System.Drawing.Size(61, 17);
			_cb16.TabIndex = 244;
			_cb16.Text = " 15 cm ";
			_cb16.UseVisualStyleBackColor = true;
			_cb17.AutoSize = true;
			_cb17.Location = new System.Drawing.Point(11, 277);
			_cb17.Name = "_cb17";
			_cb17.Size = new System.Drawing.Size(61, 17);
			_cb17.TabIndex = 245;
			_cb17.Text = " 16 cm ";
			_cb17.UseVisualStyleBackColor = true;
			_cb17.CheckedChanged += _cbLay_CheckedChanged;
			_cb18.AutoSize = true;
			_cb18.Location = new System.Drawing.Point(407, 477);
			_cb18.Name = "_cb18";
			_cb18.Size = new System.Drawing.Size(61, 17);
			_cb18.TabIndex = 246;
			_cb18.Text = " 17 cm ";
			_cb18.UseVisualStyleBackColor = true;
			_cb19.AutoSize = true;
			_cb19.Location = new System.Drawing.Point(11, 296);
			_cb19.Name = "_cb19";
			_cb19.Size = new System.Drawing.Size(61, 17);
			_cb19.TabIndex = 247;
			_cb19.Text = " 18 cm ";
			_cb19.UseVisualStyleBackColor = true;
			_cb19.CheckedChanged += _cbLay_CheckedChanged;
			_cb20.AutoSize = true;
			_cb20.Location = new System.Drawing.Point(487, 476);
			_cb20.Name = "_cb20";
			_cb20.Size = new System.Drawing.Size(61, 17);
			_cb20.TabIndex = 248;
			_cb20.Text = " 19 cm ";
			_cb20.UseVisualStyleBackColor = true;
			_cb20.CheckedChanged += _cbLay_CheckedChanged;
			_cb21.AutoSize = true;
			_cb21.Location = new System.Drawing.Point(12, 316);
			_cb21.Name = "_cb21";
			_cb21.Size = new System.Drawing.Size(61, 17);
			_cb21.TabIndex = 249;
			_cb21.Text = " 20 cm ";
			_cb21.UseVisualStyleBackColor = true;
			_cb21.CheckedChanged += _cbLay_CheckedChanged;
			groupBox1.Controls.Add(_rb_Moist);
			groupBox1.Controls.Add(_rb_Temp);
			groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			groupBox1.Location = new System.Drawing.Point(839, 8);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(113, 68);
			groupBox1.TabIndex = 250;
			groupBox1.TabStop = false;
			groupBox1.Text = "Graph Type";
			_bt_FirIntGraph.Location = new System.Drawing.Point(18, 181);
			_bt_FirIntGraph.Name = "_bt_FirIntGraph";
			_bt_FirIntGraph.Size = new System.Drawing.Size(70, 26);
			_bt_FirIntGraph.TabIndex = 252;
			_bt_FirIntGraph.Text = "Graph Watts";
			_bt_FirIntGraph.UseVisualStyleBackColor = true;
			_bt_FirIntGraph.Click += _bt_FirIntGraph_Click;
			_gbFirInt.Controls.Add(label90);
			_gbFirInt.Controls.Add(label88);
			_gbFirInt.Controls.Add(_txMaxTim);
			_gbFirInt.Controls.Add(label6);
			_gbFirInt.Controls.Add(label5);
			_gbFirInt.Controls.Add(_txQabs);
			_gbFirInt.Controls.Add(_txFirDur);
			_gbFirInt.Controls.Add(_bt_FirIntGraph);
			_gbFirInt.Location = new System.Drawing.Point(839, 239);
			_gbFirInt.Name = "_gbFirInt";
			_gbFirInt.Size = new System.Drawing.Size(107, 217);
			_gbFirInt.TabIndex = 255;
			_gbFirInt.TabStop = false;
			label90.AutoSize = true;
			label90.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label90.Location = new System.Drawing.Point(5, 10);
			label90.Name = "label90";
			label90.Size = new System.Drawing.Size(96, 32);
			label90.TabIndex = 262;
			label90.Text = "Fire Intensity at\r\n  Soil Surface ";
			label88.AutoSize = true;
			label88.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label88.Location = new System.Drawing.Point(9, 89);
			label88.Name = "label88";
			label88.Size = new System.Drawing.Size(88, 13);
			label88.TabIndex = 261;
			label88.Text = "Time to Max (hrs)";
			label6.AutoSize = true;
			label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label6.Location = new System.Drawing.Point(14, 48);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(75, 13);
			label6.TabIndex = 258;
			label6.Text = "Max  (kW/m2)";
			label5.AutoSize = true;
			label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label5.Location = new System.Drawing.Point(7, 135);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(90, 13);
			label5.TabIndex = 257;
			label5.Text = "Fire Duration (hrs)";
			_txQabs.Location = new System.Drawing.Point(23, 63);
			_txQabs.Name = "_txQabs";
			_txQabs.Size = new System.Drawing.Size(53, 20);
			_txQabs.TabIndex = 256;
			_txQabs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			_txFirDur.Location = new System.Drawing.Point(23, 151);
			_txFirDur.MaximumSize = new System.Drawing.Size(53, 20);
			_txFirDur.Name = "_txFirDur";
			_txFirDur.Size = new System.Drawing.Size(53, 20);
			_txFirDur.TabIndex = 255;
			_txFirDur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			_cbSimTime.FormattingEnabled = true;
			_cbSimTime.Items.AddRange(items);
			_cbSimTime.Location = new System.Drawing.Point(774, 396);
			_cbSimTime.Name = "_cbSimTime";
			_cbSimTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			_cbSimTime.Size = new System.Drawing.Size(50, 21);
			_cbSimTime.TabIndex = 256;
			_bt_Quit.Location = new System.Drawing.Point(142, 390);
			_bt_Quit.Name = "_bt_Quit";
			_bt_Quit.Size = new System.Drawing.Size(50, 25);
			_bt_Quit.TabIndex = 259;
			_bt_Quit.Text = "Stop";
			_bt_Quit.UseVisualStyleBackColor = true;
			_bt_Quit.Click += _bt_Quit_Click;
			_cb_FireType.FormattingEnabled = true;
			_cb_FireType.Location = new System.Drawing.Point(512, 395);
			_cb_FireType.Name = "_cb_FireType";
			_cb_FireType.Size = new System.Drawing.Size(100, 21);
			_cb_FireType.TabIndex = 260;
			_cb_FireType.SelectedIndexChanged += _cb_FireType_SelectedIndexChanged;
			_cb_FireType.Click += _cb_FireType_Click;
			label2.AutoSize = true;
			label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label2.Location = new System.Drawing.Point(437, 398);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(66, 16);
			label2.TabIndex = 261;
			label2.Text = "Fire Type";
			label3.AutoSize = true;
			label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label3.Location = new System.Drawing.Point(2, 359);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(66, 16);
			label3.TabIndex = 262;
			label3.Text = "Run Time";
			label4.AutoSize = true;
			label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label4.Location = new System.Drawing.Point(10, 379);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(49, 16);
			label4.TabIndex = 263;
			label4.Text = "Hr::Min";
			_btHelpRef.Location = new System.Drawing.Point(7, 424);
			_btHelpRef.Name = "_btHelpRef";
			_btHelpRef.Size = new System.Drawing.Size(50, 36);
			_btHelpRef.TabIndex = 264;
			_btHelpRef.Text = "Helpful Tips";
			_btHelpRef.UseVisualStyleBackColor = true;
			_btHelpRef.Click += _btHelpRef_Click;
			_gbAxisLimit.Controls.Add(label17);
			_gbAxisLimit.Controls.Add(label15);
			_gbAxisLimit.Controls.Add(_lb_Temperature);
			_gbAxisLimit.Controls.Add(_ud_YMin);
			_gbAxisLimit.Controls.Add(_ud_YMax);
			_gbAxisLimit.Controls.Add(_ud_XMax);
			_gbAxisLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			_gbAxisLimit.Location = new System.Drawing.Point(839, 82);
			_gbAxisLimit.Name = "_gbAxisLimit";
			_gbAxisLimit.Size = new System.Drawing.Size(113, 147);
			_gbAxisLimit.TabIndex = 265;
			_gbAxisLimit.TabStop = false;
			_gbAxisLimit.Text = "Axis Limits";
			_txBM_AmbAirTmp.Location = new System.Drawing.Point(167, 432);
			_txBM_AmbAirTmp.Name = "_txBM_AmbAirTmp";
			_txBM_AmbAirTmp.Size = new System.Drawing.Size(36, 20);
			_txBM_AmbAirTmp.TabIndex = 266;
			_txBM_AmbAirTmp.Text = "19";
			_txBM_AmbAirTmp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			label9.AutoSize = true;
			label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label9.Location = new System.Drawing.Point(88, 431);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(75, 30);
			label9.TabIndex = 267;
			label9.Text = "Ambient Air \r\nTemp 21 (C)\r\n";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(948, 467);
			base.Controls.Add(label9);
			base.Controls.Add(_txBM_AmbAirTmp);
			base.Controls.Add(_gbAxisLimit);
			base.Controls.Add(_btHelpRef);
			base.Controls.Add(label4);
			base.Controls.Add(label3);
			base.Controls.Add(label2);
			base.Controls.Add(_cb_FireType);
			base.Controls.Add(_bt_Quit);
			base.Controls.Add(_cbSimTime);
			base.Controls.Add(_gbFirInt);
			base.Controls.Add(groupBox1);
			base.Controls.Add(_cb21);
			base.Controls.Add(_cb20);
			base.Controls.Add(_cb19);
			base.Controls.Add(_cb18);
			base.Controls.Add(_cb17);
			base.Controls.Add(_cb16);
			base.Controls.Add(_cb15);
			base.Controls.Add(_btBM_DrawGraph);
			base.Controls.Add(label42);
			base.Controls.Add(label40);
			base.Controls.Add(label39);
			base.Controls.Add(_txBM_SoiParDen);
			base.Controls.Add(_txBM_SoiBulDen);
			base.Controls.Add(label37);
			base.Controls.Add(_txBM_Moist);
			base.Controls.Add(_btBM_GraphClear);
			base.Controls.Add(label23);
			base.Controls.Add(_txMess);
			base.Controls.Add(_bt_Start);
			base.Controls.Add(chart2_Rabs);
			base.Controls.Add(label1);
			base.Controls.Add(_cbL14);
			base.Controls.Add(_cbL13);
			base.Controls.Add(_cbL12);
			base.Controls.Add(_cbL11);
			base.Controls.Add(_cbL10);
			base.Controls.Add(_cbL9);
			base.Controls.Add(_cbL8);
			base.Controls.Add(_cbL7);
			base.Controls.Add(_cbL6);
			base.Controls.Add(_cbL5);
			base.Controls.Add(_cbL4);
			base.Controls.Add(_cbL3);
			base.Controls.Add(_cbL2);
			base.Controls.Add(_cbL1);
			base.Controls.Add(chart1);
			base.MaximumSize = new System.Drawing.Size(964, 506);
			base.Name = "Wnd_BM_Form";
			Text = "FOFEM - Dranemex Soil Analysis ";
			base.FormClosing += Wnd_BM_Form_FormClosing;
			((System.ComponentModel.ISupportInitialize)chart1).EndInit();
			((System.ComponentModel.ISupportInitialize)_ud_XMax).EndInit();
			((System.ComponentModel.ISupportInitialize)_ud_YMax).EndInit();
			((System.ComponentModel.ISupportInitialize)_ud_YMin).EndInit();
			((System.ComponentModel.ISupportInitialize)chart2_Rabs).EndInit();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			_gbFirInt.ResumeLayout(false);
			_gbFirInt.PerformLayout();
			_gbAxisLimit.ResumeLayout(false);
			_gbAxisLimit.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// Without a completed run, nothing happens.
		/// </summary>
		private void _btBM_GraphClear_Click(object sender, System.EventArgs e)
		{
			if (iN_Runs != 0)
			{
				gi_LastT = 0;
				ClearTempGraph();
			}
		}

		/// <summary>
		/// Redraws from the current xbmi contents using whichever graph type is selected.
		/// </summary>
		private unsafe void _btBM_DrawGraph_Click(object sender, System.EventArgs e)
		{
			if (iN_Runs != 0)
			{
				gi_LastT = 0;
				Graph_TempMoist(xbmi);
			}
		}

		private void _txBM_Moist_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void _btBM_Profile_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Only resets gi_LastT; the chart updates on the next Redraw or graph-type switch.
		/// </summary>
		private void _cbLay_CheckedChanged(object sender, System.EventArgs e)
		{
			gi_LastT = 0;
		}

		/// <summary>
		/// Both radio buttons sit in groupBox1, so one switch raises CheckedChanged on both. This
		/// handler and the moisture one then each run, and neither reads the Checked value.
		/// </summary>
		private unsafe void _rb_Temp_CheckedChanged(object sender, System.EventArgs e)
		{
			chart1.Titles["Title1"].Text = "Soil Temperature";
			_ud_YMax.Visible = true;
			_ud_YMin.Visible = true;
			_lb_Temperature.Visible = true;
			label15.Visible = true;
			gi_LastT = 0;
			if (iN_Runs != 0)
			{
				Graph_TempMoist(xbmi);
			}
		}

		/// <summary>
		/// Hides the temperature axis limit controls; _ud_XMax stays visible.
		/// </summary>
		private unsafe void _rb_Moist_CheckedChanged(object sender, System.EventArgs e)
		{
			chart1.Titles["Title1"].Text = "Soil Moisture";
			_ud_YMax.Visible = false;
			_ud_YMin.Visible = false;
			_lb_Temperature.Visible = false;
			label15.Visible = false;
			gi_LastT = 0;
			if (iN_Runs != 0)
			{
				Graph_TempMoist(xbmi);
			}
		}

		/// <summary>
		/// Sets the flag and does nothing else here.
		/// </summary>
		private void _bt_Quit_Click(object sender, System.EventArgs e)
		{
			b_Abort = true;
		}

		private void _txBM_Minutes_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void _cb_FireType_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Selection changes made while b_Running is true are ignored here, not queued.
		/// </summary>
		private void _cb_FireType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (b_Running != true)
			{
				FireTypeSet();
			}
		}

		/// <summary>
		/// Each click opens a new Help_Form loading BM_Reference.rtf from the application startup
		/// folder.
		/// </summary>
		private void _btHelpRef_Click(object sender, System.EventArgs e)
		{
			Help_Form help_Form = new Help_Form();
			help_Form.richTextBox1.LoadFile(Application.StartupPath + "\\BM_Reference.rtf");
			help_Form.Show();
		}

		/// <summary>
		/// With disposing true, base.Dispose(true) runs even if ReleaseResources throws. On the
		/// false path, xbmi is not freed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseResources();
				}
				finally
				{
					base.Dispose(true);
				}

				return;
			}

			base.Dispose(false);
		}
	}
}
