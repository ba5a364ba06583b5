// Stand-in for the Windows chart control (System.Windows.Forms.DataVisualization.Charting).
// Mono ships only an empty skeleton of that assembly and no registry serves the real one,
// so this holds the members FOFEM's forms call: chart areas with two axes, line series,
// titles, printing and saving the picture. It paints a plain line chart, nothing more.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum GradientStyle { None, DiagonalRight }
    public enum ChartHatchStyle { None, Cross, Divot }
    public enum SeriesChartType { Line, Spline }
    public enum DateTimeIntervalType { Auto, Number }
    public enum ChartImageFormat { Png, Jpeg, Bmp, Gif, Tiff, Emf }

    public class ChartNamedElement
    {
        public string Name { get; set; }
    }

    public class ChartNamedCollection<T> : Collection<T> where T : ChartNamedElement
    {
        public T this[string name] { get { return this.First(x => x.Name == name); } }
    }

    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class AxisScaleView
    {
        public double MinSize { get; set; }
        public DateTimeIntervalType MinSizeType { get; set; }
        public double Position { get; set; }
        public DateTimeIntervalType SizeType { get; set; }
        public DateTimeIntervalType SmallScrollMinSizeType { get; set; }
        public DateTimeIntervalType SmallScrollSizeType { get; set; }
    }

    public class Axis
    {
        public string Title { get; set; } = "";
        public string ToolTip { get; set; }
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public AxisScaleView ScaleView { get; } = new AxisScaleView();
    }

    public class ChartArea3DStyle
    {
        public int Inclination { get; set; }
        public bool IsRightAngleAxes { get; set; }
        public int PointDepth { get; set; }
        public int PointGapDepth { get; set; }
        public int Rotation { get; set; }
        public int WallWidth { get; set; }
    }

    public class ChartArea : ChartNamedElement
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        public ElementPosition Position { get; } = new ElementPosition();
        public Color BackColor { get; set; } = Color.White;
        public ChartHatchStyle BackHatchStyle { get; set; }
        public Color BackImageTransparentColor { get; set; }
        public Color BackSecondaryColor { get; set; }
        public int BorderWidth { get; set; } = 1;
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public int AddXY(double x, double y)
        {
            Add(new DataPoint { XValue = x, YValues = new[] { y } });
            return Count - 1;
        }
    }

    public class Series : ChartNamedElement
    {
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; } = Color.Blue;
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; } = 1;
        public string Legend { get; set; }
        public string LegendText { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class Title : ChartNamedElement
    {
        public string Text { get; set; } = "";
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 9f);
        public ContentAlignment Alignment { get; set; } = ContentAlignment.TopCenter;
    }

    public class Legend : ChartNamedElement
    {
        public bool Enabled { get; set; } = true;
        public ElementPosition Position { get; } = new ElementPosition();
    }

    public class BorderSkin
    {
        public ChartHatchStyle BackHatchStyle { get; set; }
    }

    public class PrintingManager
    {
        public PrintDocument PrintDocument { get; } = new PrintDocument();

        public PrintingManager(Chart chart)
        {
            PrintDocument.PrintPage += (s, e) => chart.Paint_Chart(e.Graphics, e.MarginBounds);
        }

        public void Print(bool showPrintDialog)
        {
            using (PrintDialog dlg = new PrintDialog { Document = PrintDocument })
                if (!showPrintDialog || dlg.ShowDialog() == DialogResult.OK) PrintDocument.Print();
        }

        public void PrintPreview()
        {
            using (PrintPreviewDialog dlg = new PrintPreviewDialog { Document = PrintDocument }) dlg.ShowDialog();
        }

        public void PageSetup()
        {
            using (PageSetupDialog dlg = new PageSetupDialog { Document = PrintDocument }) dlg.ShowDialog();
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public ChartNamedCollection<ChartArea> ChartAreas { get; } = new ChartNamedCollection<ChartArea>();
        public ChartNamedCollection<Series> Series { get; } = new ChartNamedCollection<Series>();
        public ChartNamedCollection<Title> Titles { get; } = new ChartNamedCollection<Title>();
        public ChartNamedCollection<Legend> Legends { get; } = new ChartNamedCollection<Legend>();
        public PrintingManager Printing { get; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BackImageTransparentColor { get; set; }
        public Color BorderlineColor { get; set; }
        public int BorderlineWidth { get; set; }
        /// <summary>
        /// BackGradientStyle, BackImageTransparentColor, BorderlineColor, BorderlineWidth and
        /// BorderSkin are only stored, and the painting ignores them. The real chart draws
        /// gradients, borderlines and skins from them.
        /// </summary>
        public BorderSkin BorderSkin { get; } = new BorderSkin();

        public Chart()
        {
            Printing = new PrintingManager(this);
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            Paint_Chart(e.Graphics, ClientRectangle);
        }

        public void SaveImage(Stream stream, ImageFormat format)
        {
            using (Bitmap bmp = Picture()) bmp.Save(stream, format);
        }

        public void SaveImage(string fileName, ChartImageFormat format)
        {
            ImageFormat[] fmts = { ImageFormat.Png, ImageFormat.Jpeg, ImageFormat.Bmp, ImageFormat.Gif, ImageFormat.Tiff, ImageFormat.Emf };
            using (FileStream fs = File.Create(fileName)) SaveImage(fs, fmts[(int)format]);
        }

        private Bitmap Picture()
        {
            Bitmap bmp = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(BackColor);
                Paint_Chart(g, new Rectangle(0, 0, bmp.Width, bmp.Height));
            }
            return bmp;
        }

        // the titles, then for each area a plot box with its axis titles, the axes' limits and its series as lines
        internal void Paint_Chart(Graphics g, Rectangle r)
        {
            int top = r.Top;
            foreach (Title t in Titles)
            {
                SizeF sz = g.MeasureString(t.Text, t.Font);
                // Any alignment not ending in Left, right ones included, is centred here, while
                // the real chart honours right alignment.
                float x = t.Alignment.ToString().EndsWith("Left") ? r.Left + 4 : r.Left + (r.Width - sz.Width) / 2;
                g.DrawString(t.Text, t.Font, Brushes.Black, x, top);
                top += (int)sz.Height;
            }
            // Legends are never drawn here, while the real chart draws each enabled legend.
            for (int a = 0; a < ChartAreas.Count; a++)
            {
                ChartArea ca = ChartAreas[a];
                int h = (r.Bottom - top) / ChartAreas.Count;
                Rectangle box = ca.Position.Auto
                    ? new Rectangle(r.Left, top + a * h, r.Width, h)
                    : new Rectangle(r.Left + (int)(r.Width * ca.Position.X / 100), r.Top + (int)(r.Height * ca.Position.Y / 100),
                                    (int)(r.Width * ca.Position.Width / 100), (int)(r.Height * ca.Position.Height / 100));
                box.Y = Math.Max(box.Y, top);
                Paint_Area(g, ca, box);
            }
        }

        private void Paint_Area(Graphics g, ChartArea ca, Rectangle box)
        {
            Font f = Font;
            // Area3DStyle, BackHatchStyle, BorderWidth and the axis ScaleView are ignored here,
            // while the real chart uses them for 3D, hatching, borders and zooming.
            Series[] ser = Series.Where(s => s.ChartArea == ca.Name && s.Points.Count > 0).ToArray();
            double[] xs = ser.SelectMany(s => s.Points.Select(d => d.XValue)).DefaultIfEmpty(0).ToArray();
            double[] ys = ser.SelectMany(s => s.Points.Select(d => d.YValues[0])).DefaultIfEmpty(0).ToArray();
            double x0 = double.IsNaN(ca.AxisX.Minimum) ? xs.Min() : ca.AxisX.Minimum;
            double x1 = double.IsNaN(ca.AxisX.Maximum) ? xs.Max() : ca.AxisX.Maximum;
            double y0 = double.IsNaN(ca.AxisY.Minimum) ? Math.Min(0, ys.Min()) : ca.AxisY.Minimum;
            double y1 = double.IsNaN(ca.AxisY.Maximum) ? ys.Max() : ca.AxisY.Maximum;
            if (x1 <= x0) x1 = x0 + 1;
            if (y1 <= y0) y1 = y0 + 1;

            int lh = f.Height;
            Rectangle p = new Rectangle(box.Left + 3 * lh, box.Top + lh / 2, box.Width - 4 * lh, box.Height - 3 * lh);
            if (p.Width < 2 || p.Height < 2) return;
            using (SolidBrush b = new SolidBrush(ca.BackColor)) g.FillRectangle(b, p);
            g.DrawRectangle(Pens.Black, p);
            g.DrawString(ca.AxisX.Title, f, Brushes.Black, p.Left + p.Width / 2 - g.MeasureString(ca.AxisX.Title, f).Width / 2, p.Bottom + lh);
            System.Drawing.Drawing2D.GraphicsState gs = g.Save();
            g.TranslateTransform(box.Left, p.Top + p.Height / 2 + g.MeasureString(ca.AxisY.Title, f).Width / 2);
            g.RotateTransform(-90);
            g.DrawString(ca.AxisY.Title, f, Brushes.Black, 0, 0);
            g.Restore(gs);
            // Only the axis end values are labelled, with no gridlines or interval labels, unlike
            // the real chart.
            g.DrawString(x0.ToString("0.##"), f, Brushes.Black, p.Left, p.Bottom);
            g.DrawString(x1.ToString("0.##"), f, Brushes.Black, p.Right - g.MeasureString(x1.ToString("0.##"), f).Width, p.Bottom);
            g.DrawString(y0.ToString("0.##"), f, Brushes.Black, box.Left + lh, p.Bottom - lh);
            g.DrawString(y1.ToString("0.##"), f, Brushes.Black, box.Left + lh, p.Top);

            g.SetClip(p);
            foreach (Series s in ser)
            {
                PointF[] pts = s.Points.Select(d => new PointF(
                    (float)(p.Left + (d.XValue - x0) / (x1 - x0) * p.Width),
                    (float)(p.Bottom - (d.YValues[0] - y0) / (y1 - y0) * p.Height))).ToArray();
                // A Spline series is drawn as straight segments, like a Line series, while the
                // real chart draws a smoothed curve.
                using (Pen pen = new Pen(s.Color, s.BorderWidth))
                    if (pts.Length > 1) g.DrawLines(pen, pts);
            }
            g.ResetClip();
        }
    }
}
