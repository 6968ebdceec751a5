// Stand-in for the ChartDirector charting library, a renderer that no registry serves: a plain
// System.Drawing renderer with the members that src/ calls. It draws the plot area, the axes with
// their scale and labels, each data set as a line, the marks, zones, fills and texts.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ChartDirector
{
    public class Chart
    {
        public const double NoValue = 1.7E+308;
        public const int Transparent = unchecked((int)0xff000000);
        public const int TopLeft = 7;
        public const int TopCenter = 8;
        public const int TopRight = 9;
        public const int Left = 4;
        public const int Center = 5;
        public const int Right = 6;
        public const int BottomLeft = 1;
        public const int BottomCenter = 2;
        public const int BottomRight = 3;

        /// <summary>
        /// Ignores the code in this stub; ChartDirector uses it to register the license and marks
        /// charts as unregistered without it.
        /// </summary>
        public static void setLicenseCode(string code)
        {
        }

        internal static Color ToColor(int color)
        {
            int alpha = 255 - ((color >> 24) & 0xff);
            return Color.FromArgb(alpha, (color >> 16) & 0xff, (color >> 8) & 0xff, color & 0xff);
        }
    }

    public class Box
    {
        internal int Background = Chart.Transparent;

        public void setBackground(int color)
        {
            Background = color;
        }
    }

    public class TextBox : Box
    {
        internal int Alignment = Chart.Left;

        public void setAlignment(int alignment)
        {
            Alignment = alignment;
        }
    }

    public class LegendBox : TextBox
    {
        internal int X, Y;
        internal string Font;
        internal double Size;
    }

    public class Line
    {
        internal Func<int, double> ValueAt;
    }

    public class Mark : TextBox
    {
        internal double Value;
        internal int Color;
        internal string Text;
        internal int LineWidth = 1;

        public void setLineWidth(int width)
        {
            LineWidth = width;
        }

        public Line getLine()
        {
            return new Line { ValueAt = index => Value };
        }
    }

    public class DataSet
    {
        internal double[] Data;
        internal int Color;
        internal string Name;
    }

    public class Layer
    {
        internal List<DataSet> DataSets = new List<DataSet>();
        internal int LineWidth = 1;

        public DataSet addDataSet(double[] data, int color, string name)
        {
            DataSet dataSet = new DataSet { Data = data, Color = color, Name = name };
            DataSets.Add(dataSet);
            return dataSet;
        }

        public void setLineWidth(int width)
        {
            LineWidth = width;
        }
    }

    public class LineLayer : Layer
    {
        public Line getLine()
        {
            return new Line { ValueAt = index => DataSets.Count > 0 && index < DataSets[0].Data.Length ? DataSets[0].Data[index] : Chart.NoValue };
        }
    }

    /// <summary>
    /// Drawn as straight segments between points in this stub, where ChartDirector draws a smooth
    /// spline through them.
    /// </summary>
    public class SplineLayer : LineLayer
    {
    }

    public class InterLineLayer : Layer
    {
        internal Line Line1, Line2;
        internal int Color1, Color2;
    }

    public class PlotArea
    {
        internal int X, Y, Width, Height, Background, GridColorH, GridColorV;
    }

    public class Axis
    {
        internal string Title = "";
        internal int Width = 1;
        internal bool Fixed;
        internal double Lower, Upper, Step;
        internal double[] Labels;
        internal int LabelStep = 1;
        internal List<Mark> Marks = new List<Mark>();
        internal List<double[]> Zones = new List<double[]>();

        /// <summary>
        /// The returned TextBox is not tied to the title in this stub, so styling calls on it
        /// change nothing; in ChartDirector it formats the title.
        /// </summary>
        public TextBox setTitle(string text)
        {
            Title = text;
            return new TextBox();
        }

        public void setWidth(int width)
        {
            Width = width;
        }

        public void setLinearScale(double lowerLimit, double upperLimit, double majorTickInc)
        {
            Fixed = true;
            Lower = lowerLimit;
            Upper = upperLimit;
            Step = majorTickInc;
        }

        /// <summary>
        /// As with setTitle, the returned TextBox is detached here and does not format the labels,
        /// unlike ChartDirector.
        /// </summary>
        public TextBox setLabels(double[] labels)
        {
            Labels = labels;
            return new TextBox();
        }

        public void setLabelStep(int step)
        {
            LabelStep = Math.Max(1, step);
        }

        /// <summary>
        /// Draw in this stub draws only y-axis marks, so marks added to the x axis are kept but
        /// never shown; ChartDirector draws them as vertical lines.
        /// </summary>
        public Mark addMark(double value, int color, string text)
        {
            Mark mark = new Mark { Value = value, Color = color, Text = text, Alignment = Chart.TopRight };
            Marks.Add(mark);
            return mark;
        }

        /// <summary>
        /// Draw in this stub fills only x-axis zones, so y-axis zones are ignored; ChartDirector
        /// draws them as horizontal bands.
        /// </summary>
        public void addZone(double startValue, double endValue, int color)
        {
            Zones.Add(new double[] { startValue, endValue, color });
        }
    }

    public class ArrayMath
    {
        private double[] data;

        public ArrayMath(double[] data)
        {
            this.data = (double[])data.Clone();
        }

        //Locally weighted linear regression over the nearest fraction of the points, NoValue points
        //left out of the fits and kept as they are
        public ArrayMath lowess(double smoothness)
        {
            List<int> known = new List<int>();
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] != Chart.NoValue)
                {
                    known.Add(i);
                }
            }
            int span = Math.Max(2, (int)Math.Ceiling(smoothness * known.Count));
            if (known.Count <= 2)
            {
                return this;
            }
            double[] result = (double[])data.Clone();
            for (int k = 0; k < known.Count; k++)
            {
                int first = Math.Max(0, Math.Min(k - span / 2, known.Count - span));
                int last = Math.Min(known.Count - 1, first + span - 1);
                double x0 = known[k];
                double reach = Math.Max(Math.Abs(known[first] - x0), Math.Abs(known[last] - x0)) + 1;
                double sw = 0, sx = 0, sy = 0, sxx = 0, sxy = 0;
                for (int j = first; j <= last; j++)
                {
                    double u = Math.Abs(known[j] - x0) / reach;
                    double w = Math.Pow(1 - u * u * u, 3);
                    double x = known[j] - x0, y = data[known[j]];
                    sw += w; sx += w * x; sy += w * y; sxx += w * x * x; sxy += w * x * y;
                }
                double det = sw * sxx - sx * sx;
                result[known[k]] = Math.Abs(det) < 1e-12 ? sy / sw : (sy * sxx - sx * sxy) / det;
            }
            data = result;
            return this;
        }

        public double[] result()
        {
            return data;
        }
    }

    public class BaseChart
    {
        protected int width, height, background, edgeColor;
        protected int frameColor = -1;
        protected List<object[]> texts = new List<object[]>();
        protected List<string> titles = new List<string>();
        protected LegendBox legend;

        public TextBox addText(int x, int y, string text)
        {
            return addText(x, y, text, "Arial", 8, 0, Chart.TopLeft, 0, false);
        }

        /// <summary>
        /// Font, angle and vertical are ignored here, and the stored alignment is never used in
        /// drawing: x and y are always the top-left corner. ChartDirector applies all of them.
        /// </summary>
        public TextBox addText(int x, int y, string text, string font, double fontSize, int fontColor, int alignment, int angle, bool vertical)
        {
            TextBox box = new TextBox { Alignment = alignment };
            texts.Add(new object[] { x, y, text, fontSize, fontColor });
            return box;
        }

        /// <summary>
        /// Font, size, font color and background are ignored in this stub: titles are drawn 8-point
        /// black, Left vertically at the left, BottomCenter at the bottom and any other alignment
        /// at top centre. ChartDirector applies them.
        /// </summary>
        public TextBox addTitle2(int alignment, string text, string font, double fontSize, int fontColor, int bgColor)
        {
            titles.Add(alignment + "\t" + text);
            return new TextBox { Alignment = alignment };
        }

        /// <summary>
        /// In this stub the vertical flag and the font are ignored, and XYChart draws the entries
        /// in one row.
        /// </summary>
        public LegendBox addLegend(int x, int y, bool vertical, string font, double fontSize)
        {
            legend = new LegendBox { X = x, Y = y, Font = font, Size = fontSize };
            return legend;
        }

        /// <summary>
        /// Drawn as a plain 2-pixel rectangle in this stub, not the rounded frame of ChartDirector.
        /// </summary>
        public void setRoundedFrame(int color)
        {
            frameColor = color;
        }

        /// <summary>
        /// Returns the color unchanged, so dashed lines come out solid here; ChartDirector returns
        /// a dash-pattern color.
        /// </summary>
        public int dashLineColor(int color, int patternCode)
        {
            return color;
        }

        public virtual Image makeImage()
        {
            Bitmap image = new Bitmap(Math.Max(1, width), Math.Max(1, height));
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Chart.ToColor(background));
                Draw(g);
                if (frameColor != -1)
                {
                    using (Pen pen = new Pen(Chart.ToColor(frameColor), 2))
                    {
                        g.DrawRectangle(pen, 1, 1, width - 2, height - 2);
                    }
                }
            }
            return image;
        }

        protected virtual void Draw(Graphics g)
        {
            using (Font font = new Font(FontFamily.GenericSansSerif, 8))
            {
                foreach (string title in titles)
                {
                    string[] parts = title.Split('\t');
                    int alignment = int.Parse(parts[0]);
                    if (alignment == Chart.Left)
                    {
                        g.DrawString(parts[1], font, Brushes.Black, new RectangleF(2, 0, 14, height), new StringFormat(StringFormatFlags.DirectionVertical) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center });
                    }
                    else
                    {
                        SizeF size = g.MeasureString(parts[1], font);
                        g.DrawString(parts[1], font, Brushes.Black, (width - size.Width) / 2, alignment == Chart.BottomCenter ? height - size.Height - 2 : 2);
                    }
                }
                foreach (object[] text in texts)
                {
                    DrawText(g, (int)text[0], (int)text[1], (string)text[2], (double)text[3], (int)text[4]);
                }
            }
        }

        //Draws the plain text of a ChartDirector markup string, and each image it names that exists
        private void DrawText(Graphics g, int x, int y, string text, double fontSize, int color)
        {
            foreach (Match image in Regex.Matches(text, @"<\*img=([^*]+)\*>"))
            {
                string path = image.Groups[1].Value;
                if (File.Exists(path))
                {
                    using (Image picture = Image.FromFile(Path.GetFullPath(path)))
                    {
                        g.DrawImage(picture, x, y, picture.Width, picture.Height);
                        x += picture.Width;
                    }
                }
            }
            string plain = Regex.Replace(text, @"<\*[^*]*\*>", "");
            if (plain.Trim().Length > 0)
            {
                using (Font font = new Font(FontFamily.GenericSansSerif, (float)fontSize))
                using (Brush brush = new SolidBrush(Chart.ToColor(color)))
                {
                    g.DrawString(plain, font, brush, x, y);
                }
            }
        }

        public bool makeChart(string path)
        {
            ImageFormat format;
            switch (Path.GetExtension(path).ToLowerInvariant())
            {
                case ".jpg": case ".jpeg": format = ImageFormat.Jpeg; break;
                case ".gif": format = ImageFormat.Gif; break;
                case ".bmp": format = ImageFormat.Bmp; break;
                default: format = ImageFormat.Png; break;
            }
            using (Image image = makeImage())
            {
                image.Save(path, format);
            }
            return true;
        }

        public virtual string getHTMLImageMap(string url, string queryFormat, string extraAttr)
        {
            return "";
        }
    }

    public class XYChart : BaseChart
    {
        private PlotArea plotArea = new PlotArea { X = 20, Y = 20, Background = 0xffffff, GridColorH = 0xcccccc, GridColorV = 0xcccccc };
        private Axis x = new Axis();
        private Axis y = new Axis();
        private List<Layer> layers = new List<Layer>();

        /// <summary>
        /// edgeColor is stored but never drawn, and raisedEffect is ignored; ChartDirector draws
        /// the chart border with them.
        /// </summary>
        public XYChart(int width, int height, int bgColor, int edgeColor, int raisedEffect)
        {
            this.width = width;
            this.height = height;
            background = bgColor;
            this.edgeColor = edgeColor;
            plotArea.Width = width - 40;
            plotArea.Height = height - 40;
        }

        /// <summary>
        /// altBgColor and edgeColor are ignored here, and vertical grid lines use hGridColor;
        /// ChartDirector alternates the backgrounds and uses vGridColor.
        /// </summary>
        public PlotArea setPlotArea(int x, int y, int width, int height, int bgColor, int altBgColor, int edgeColor, int hGridColor, int vGridColor)
        {
            plotArea = new PlotArea { X = x, Y = y, Width = width, Height = height, Background = bgColor, GridColorH = hGridColor, GridColorV = vGridColor };
            return plotArea;
        }

        public Axis xAxis()
        {
            return x;
        }

        public Axis yAxis()
        {
            return y;
        }

        public SplineLayer addSplineLayer()
        {
            SplineLayer layer = new SplineLayer();
            layers.Add(layer);
            return layer;
        }

        /// <summary>
        /// Filled in this stub with one rectangle per point interval at the left point's values,
        /// giving steps, where ChartDirector fills the exact area between the lines.
        /// </summary>
        public InterLineLayer addInterLineLayer(Line line1, Line line2, int color1, int color2)
        {
            InterLineLayer layer = new InterLineLayer { Line1 = line1, Line2 = line2, Color1 = color1, Color2 = color2 };
            layers.Add(layer);
            return layer;
        }

        private int PointCount()
        {
            int count = x.Labels != null ? x.Labels.Length : 0;
            foreach (Layer layer in layers)
            {
                foreach (DataSet dataSet in layer.DataSets)
                {
                    count = Math.Max(count, dataSet.Data.Length);
                }
            }
            return count;
        }

        //The y scale: the fixed one, or one from the data and marks rounded out to a plain step
        private void Scale(out double lower, out double upper, out double step)
        {
            if (y.Fixed)
            {
                lower = y.Lower; upper = y.Upper; step = y.Step;
                return;
            }
            double min = double.MaxValue, max = double.MinValue;
            foreach (Layer layer in layers)
            {
                foreach (DataSet dataSet in layer.DataSets)
                {
                    foreach (double value in dataSet.Data)
                    {
                        if (value != Chart.NoValue) { min = Math.Min(min, value); max = Math.Max(max, value); }
                    }
                }
            }
            foreach (Mark mark in y.Marks)
            {
                min = Math.Min(min, mark.Value); max = Math.Max(max, mark.Value);
            }
            if (min > max) { min = 0; max = 100; }
            if (min > 0) min = 0;
            double range = Math.Max(1, max - min);
            double raw = range / 6, magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            step = raw / magnitude > 5 ? 10 * magnitude : raw / magnitude > 2 ? 5 * magnitude : raw / magnitude > 1 ? 2 * magnitude : magnitude;
            lower = Math.Floor(min / step) * step;
            upper = Math.Ceiling(max / step) * step;
            if (upper <= lower) upper = lower + step;
        }

        protected override void Draw(Graphics g)
        {
            double lower, upper, step;
            Scale(out lower, out upper, out step);
            int count = Math.Max(2, PointCount());
            PlotArea p = plotArea;
            Func<double, float> px = index => p.X + (float)(index * p.Width / (count - 1));
            Func<double, float> py = value => p.Y + p.Height - (float)((Math.Max(lower, Math.Min(upper, value)) - lower) * p.Height / (upper - lower));
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Brush plotBrush = new SolidBrush(Chart.ToColor(p.Background)))
            using (Pen gridPen = new Pen(Chart.ToColor(p.GridColorH)))
            using (Font font = new Font(FontFamily.GenericSansSerif, 7))
            {
                g.FillRectangle(plotBrush, p.X, p.Y, p.Width, p.Height);
                foreach (double[] zone in x.Zones)
                {
                    using (Brush zoneBrush = new SolidBrush(Chart.ToColor((int)zone[2])))
                    {
                        g.FillRectangle(zoneBrush, px(zone[0]), p.Y, px(zone[1]) - px(zone[0]), p.Height);
                    }
                }
                for (double value = lower; value <= upper + step / 1000; value += step)
                {
                    g.DrawLine(gridPen, p.X, py(value), p.X + p.Width, py(value));
                    string label = value.ToString("0.##");
                    SizeF size = g.MeasureString(label, font);
                    g.DrawString(label, font, Brushes.Black, p.X - size.Width - 3, py(value) - size.Height / 2);
                }
                if (x.Labels != null)
                {
                    for (int index = 0; index < x.Labels.Length; index += x.LabelStep)
                    {
                        g.DrawLine(gridPen, px(index), p.Y, px(index), p.Y + p.Height);
                        string label = x.Labels[index].ToString("0.##");
                        SizeF size = g.MeasureString(label, font);
                        g.DrawString(label, font, Brushes.Black, px(index) - size.Width / 2, p.Y + p.Height + 3);
                    }
                }
                foreach (Layer layer in layers)
                {
                    InterLineLayer fill = layer as InterLineLayer;
                    if (fill == null) continue;
                    for (int index = 0; index + 1 < count; index++)
                    {
                        double a = fill.Line1.ValueAt(index), b = fill.Line2.ValueAt(index);
                        if (a == Chart.NoValue || b == Chart.NoValue) continue;
                        int color = a > b ? fill.Color1 : fill.Color2;
                        if (color == Chart.Transparent) continue;
                        using (Brush brush = new SolidBrush(Chart.ToColor(color)))
                        {
                            g.FillRectangle(brush, px(index), Math.Min(py(a), py(b)), Math.Max(1, px(index + 1) - px(index)), Math.Abs(py(a) - py(b)));
                        }
                    }
                }
                int legendX = legend != null ? legend.X : p.X;
                foreach (Layer layer in layers)
                {
                    foreach (DataSet dataSet in layer.DataSets)
                    {
                        using (Pen pen = new Pen(Chart.ToColor(dataSet.Color), layer.LineWidth))
                        {
                            List<PointF> run = new List<PointF>();
                            for (int index = 0; index <= dataSet.Data.Length; index++)
                            {
                                if (index < dataSet.Data.Length && dataSet.Data[index] != Chart.NoValue)
                                {
                                    run.Add(new PointF(px(index), py(dataSet.Data[index])));
                                    continue;
                                }
                                if (run.Count > 1) g.DrawLines(pen, run.ToArray());
                                run.Clear();
                            }
                            if (legend != null && !string.IsNullOrEmpty(dataSet.Name))
                            {
                                g.DrawLine(pen, legendX, legend.Y + 7, legendX + 12, legend.Y + 7);
                                g.DrawString(dataSet.Name, font, Brushes.Black, legendX + 14, legend.Y + 1);
                                legendX += 20 + (int)g.MeasureString(dataSet.Name, font).Width;
                            }
                        }
                    }
                }
                foreach (Mark mark in y.Marks)
                {
                    using (Pen pen = new Pen(Chart.ToColor(mark.Color), mark.LineWidth))
                    using (Brush brush = new SolidBrush(Chart.ToColor(mark.Color)))
                    {
                        g.DrawLine(pen, p.X, py(mark.Value), p.X + p.Width, py(mark.Value));
                        SizeF size = g.MeasureString(mark.Text, font);
                        float top = mark.Alignment == Chart.BottomRight ? py(mark.Value) + 1 : py(mark.Value) - size.Height - 1;
                        g.DrawString(mark.Text, font, brush, p.X + p.Width - size.Width, top);
                    }
                }
                using (Pen axisPen = new Pen(Color.Black, x.Width))
                {
                    g.DrawLine(axisPen, p.X, p.Y + p.Height, p.X + p.Width, p.Y + p.Height);
                }
                using (Pen axisPen = new Pen(Color.Black, y.Width))
                {
                    g.DrawLine(axisPen, p.X, p.Y, p.X, p.Y + p.Height);
                }
                SizeF xTitle = g.MeasureString(x.Title, font);
                g.DrawString(x.Title, font, Brushes.Black, p.X + (p.Width - xTitle.Width) / 2, p.Y + p.Height + 14);
                g.DrawString(y.Title, font, Brushes.Black, new RectangleF(0, p.Y, 14, p.Height), new StringFormat(StringFormatFlags.DirectionVertical) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center });
            }
            base.Draw(g);
        }

        //An HTML image map with one area a data point, the extra attributes filled for that point
        public override string getHTMLImageMap(string url, string queryFormat, string extraAttr)
        {
            StringBuilder map = new StringBuilder();
            foreach (Layer layer in layers)
            {
                foreach (DataSet dataSet in layer.DataSets)
                {
                    for (int index = 0; index < dataSet.Data.Length; index++)
                    {
                        if (dataSet.Data[index] == Chart.NoValue) continue;
                        string label = x.Labels != null && index < x.Labels.Length ? x.Labels[index].ToString() : index.ToString();
                        map.Append("<area shape=\"circle\" href=\"").Append(url).Append("\" ")
                           .Append(extraAttr.Replace("{xLabel}", label).Replace("{value}", dataSet.Data[index].ToString("0.##"))).Append(">\n");
                    }
                }
            }
            return map.ToString();
        }
    }

    /// <summary>
    /// ImageMap is only stored here; ChartDirector's viewer uses it for hot spots and tooltips.
    /// </summary>
    public class WinChartViewer : PictureBox
    {
        public string ImageMap { get; set; }
    }
}
