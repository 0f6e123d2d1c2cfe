using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using Lormebex.Printing;

namespace Lormebex.Wykresy
{
	/// <summary>
	/// Risk of spontaneous delivery at 32 weeks or earlier by cervical length (Heath et al. 1998),
	/// as a chart with the exam's points marked. Width and height are the fractions of the drawing
	/// area that the chart takes.
	/// </summary>
	public class RiskWykres
	{
		/// <summary>
		/// Draw reads P.X as cervical length in mm and P.Y as risk in %.
		/// </summary>
		public class Punkt
		{
			public PointF P;
			public string Label;
			public int Series;
		}

		private const float MAX_MM = 50;

		// Heath et al. 1998: the risk rises exponentially as the cervix shortens; a logistic curve
		// through its 78 % at 5 mm and 4 % at 15 mm.
		private static readonly double B = (Logit(0.04) - Logit(0.78)) / 10;
		/// <summary>
		/// Logit(0.78) ≈ 1.266 and Logit(0.04) ≈ -3.178, so B ≈ -0.444 and A ≈ 3.488. B is
		/// negative, so the risk falls as the cervix lengthens.
		/// </summary>
		private static readonly double A = Logit(0.78) - 5 * B;

		private double width, height;
		private bool druk;
		public ArrayList Points = new ArrayList();

		public RiskWykres(double width, double height)
		{
			this.width = width;
			this.height = height;
		}

		private static double Logit(double p)
		{
			return Math.Log(p / (1 - p));
		}

		/// <summary>Risk in % for a cervical length in mm.</summary>
		public double getVal(double mm)
		{
			// The result always lies between 0 and 100. At 0 mm it is about 97 %, and at 50 mm it
			// is practically 0.
			return 100 / (1 + Math.Exp(-(A + B * mm)));
		}

		public void ClearPoints()
		{
			Points.Clear();
		}

		public void InsertPoint(PointF p, string label, int series)
		{
			Punkt punkt = new Punkt();
			punkt.P = p;
			punkt.Label = label;
			punkt.Series = series;
			Points.Add(punkt);
		}

		/// <summary>Print look: black on white.</summary>
		public void Druk()
		{
			druk = true;
		}

		/// <summary>Draws the chart at area's top left corner (a CustomDraw); returns its height.</summary>
		public float Draw(Graphics g, RectangleF area)
		{
			RectangleF r = new RectangleF(area.X, area.Y, (float)(area.Width * width), (float)(area.Height * height));
			// With no Graphics the chart is only measured, so a layout pass can get its height
			// without drawing.
			if (g == null)
				return r.Height;
			Font font = new Font(FontFamily.GenericSansSerif, 7f);
			// Margins leave 30 px on the left for the % labels and 28 px below for the mm ticks
			// and the axis title.
			RectangleF plot = RectangleF.FromLTRB(r.Left + 30, r.Top + 8, r.Right - 8, r.Bottom - 28);
			Pen axis = Pens.Black;
			Pen curve = druk ? Pens.Black : Pens.Blue;
			Brush mark = druk ? Brushes.Black : Brushes.Red;
			// The print look leaves the paper as it is; the screen look gets a white background.
			if (!druk)
				g.FillRectangle(Brushes.White, r);
			g.DrawLine(axis, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
			g.DrawLine(axis, plot.Left, plot.Top, plot.Left, plot.Bottom);
			for (int mm = 0; mm <= MAX_MM; mm += 10)
			{
				float x = plot.Left + plot.Width * mm / MAX_MM;
				g.DrawLine(axis, x, plot.Bottom, x, plot.Bottom + 3);
				Render.DrawText(g, mm.ToString(), font, Brushes.Black, x - 5, plot.Bottom + 3, null);
			}
			for (int pr = 0; pr <= 100; pr += 25)
			{
				float y = plot.Bottom - plot.Height * pr / 100;
				g.DrawLine(axis, plot.Left - 3, y, plot.Left, y);
				Render.DrawText(g, pr.ToString(), font, Brushes.Black, r.Left, y - 6, null);
			}
			Render.DrawText(g, "długość szyjki [mm]", font, Brushes.Black, plot.Left + plot.Width / 2 - 40, plot.Bottom + 14, null);
			Render.DrawText(g, "ryzyko porodu ≤ 32 tyg. [%]", font, Brushes.Black, plot.Left + 4, r.Top, null);
			PointF last = PointF.Empty;
			// 101 samples, one every 0.5 mm across 0–50 mm.
			for (int i = 0; i <= 100; i++)
			{
				float mm = MAX_MM * i / 100;
				PointF p = new PointF(plot.Left + plot.Width * mm / MAX_MM, plot.Bottom - plot.Height * (float)getVal(mm) / 100);
				if (i > 0)
					g.DrawLine(curve, last, p);
				last = p;
			}
			foreach (Punkt punkt in Points)
			{
				// Lengths over 50 mm are pinned to the right edge; the risk is not clamped.
				float x = plot.Left + plot.Width * Math.Min(punkt.P.X, MAX_MM) / MAX_MM;
				float y = plot.Bottom - plot.Height * punkt.P.Y / 100;
				g.FillEllipse(mark, x - 3, y - 3, 6, 6);
				// Invariant culture gives a decimal point whatever the system locale.
				Render.DrawText(g, punkt.Label + " " + punkt.P.Y.ToString("0.#", CultureInfo.InvariantCulture) + " %", font, mark, x + 5, y - 12, null);
			}
			font.Dispose();
			return r.Height;
		}
	}
}
