using System;
using System.Collections;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Lormebex.Printing
{
	/// <summary>
	/// Fetal biometry helpers: gestational age (GA, "T+D") by published dating formulas, their report
	/// words, and the report's last part. Each Oblicz* list has one entry per formula, in the order of
	/// the measurement's GA checkboxes on Page2 (entry i = bit i); an entry is null where it does not apply.
	/// </summary>
	public static class FunHelp
	{
		private static readonly Regex GA = new Regex(@"^\s*(\d+)\+(\d+)");

		// "T+D (label)" for an age in weeks, or null when it is not a number or outside lo..hi weeks.
		private static string Wiek(double weeks, double lo, double hi, string label)
		{
			if (!(weeks >= lo && weeks <= hi))
				return null;
			int days = (int)Math.Round(weeks * 7, MidpointRounding.AwayFromZero);
			return days / 7 + "+" + days % 7 + " (" + label + ")";
		}

		// GA in weeks (14..40) whose mean size by the size chart f equals mm, by bisection; NaN outside.
		private static double Odwroc(Func<double, double> f, double mm)
		{
			double a = 14, b = 40;
			if (!(mm >= f(a) && mm <= f(b)))
				return double.NaN;
			for (int i = 0; i < 60; i++)
			{
				double m = (a + b) / 2;
				if (f(m) < mm)
					a = m;
				else
					b = m;
			}
			return (a + b) / 2;
		}

		private static double Mm(double mm)
		{
			return mm > 0 ? mm : double.NaN;
		}

		public static ArrayList ObliczCRL(double mm)
		{
			double x = Mm(mm), c = x / 10, n = double.NaN;
			return new ArrayList {
				// Robinson & Fleming 1975
				Wiek(x <= 84 ? (8.052 * Math.Sqrt(x) + 23.73) / 7 : n, 5, 20, "Robinson 1975"),
				// BMUS, Loughna et al. 2009 (Robinson & Fleming corrected)
				Wiek(x <= 84 ? (8.052 * Math.Sqrt(1.037 * x) + 23.73) / 7 : n, 5, 20, "Loughna 2009"),
				// Hadlock et al. 1992
				Wiek(x <= 121 ? Math.Exp(1.684969 + 0.315646 * c - 0.049306 * c * c + 0.004057 * c * c * c - 0.000120456 * c * c * c * c) : n, 5, 20, "Hadlock 1992"),
				// Verburg et al. 2008 (Generation R)
				Wiek(x <= 84 ? Math.Exp(1.4653 + 0.001737 * x + 0.2313 * Math.Log(x)) : n, 5, 20, "Verburg 2008"),
				// INTERGROWTH-21st, Papageorghiou et al. 2014 (CRL 15-95 mm)
				Wiek(x >= 15 && x <= 95 ? (40.9041 + 3.21585 * Math.Sqrt(x) + 0.348956 * x) / 7 : n, 5, 20, "Papageorghiou 2014"),
				// Daya 1993
				Wiek(x <= 84 ? (40.447 + 1.125 * x - 0.0058 * x * x) / 7 : n, 5, 20, "Daya 1993"),
			};
		}

		public static ArrayList ObliczBPD(double mm)
		{
			double x = Mm(mm), b = x / 10;
			return new ArrayList {
				// Hadlock et al. 1984
				Wiek(9.54 + 1.482 * b + 0.1676 * b * b, 12, 42, "Hadlock 1984"),
				// INTERGROWTH-21st fetal growth standard, Papageorghiou et al. 2014
				Wiek(Odwroc(g => 5.60878 + 0.158369 * g * g - 0.00256379 * g * g * g, x), 14, 40, "Papageorghiou 2014"),
			};
		}

		public static ArrayList ObliczHC(double mm)
		{
			double x = Mm(mm), h = x / 10, l = Math.Log(x);
			return new ArrayList {
				// Hadlock et al. 1984
				Wiek(8.96 + 0.540 * h + 0.0003 * h * h * h, 12, 42, "Hadlock 1984"),
				// Altman & Chitty 1997
				Wiek(Math.Exp(0.010611 * x - 0.000030321 * x * x + 0.43498e-7 * x * x * x + 1.848), 12, 42, "Altman 1997"),
				// INTERGROWTH-21st fetal growth standard, Papageorghiou et al. 2014
				Wiek(Odwroc(g => -28.2849 + 1.69267 * g * g - 0.397485 * g * g * Math.Log(g), x), 14, 40, "Papageorghiou 2014"),
				// INTERGROWTH-21st HC dating, Papageorghiou et al. 2016
				Wiek(Math.Exp(0.05970 * l * l + 6.409e-9 * x * x * x + 3.3258) / 7, 14, 40, "Papageorghiou 2016"),
			};
		}

		public static ArrayList ObliczCA(double mm)
		{
			double x = Mm(mm), a = x / 10;
			return new ArrayList {
				// Hadlock et al. 1984
				Wiek(8.14 + 0.753 * a + 0.0036 * a * a, 12, 42, "Hadlock 1984"),
				// INTERGROWTH-21st fetal growth standard, Papageorghiou et al. 2014
				Wiek(Odwroc(g => -81.3243 + 11.6772 * g - 0.000561865 * g * g * g, x), 14, 40, "Papageorghiou 2014"),
			};
		}

		public static ArrayList ObliczFL(double mm)
		{
			double x = Mm(mm), f = x / 10;
			return new ArrayList {
				// Hadlock et al. 1984
				Wiek(10.35 + 2.460 * f + 0.170 * f * f, 12, 42, "Hadlock 1984"),
				// Altman & Chitty 1997
				Wiek(Math.Exp(0.034375 * x - 0.0037254 * x * Math.Log(x) + 2.306), 12, 42, "Altman 1997"),
				// INTERGROWTH-21st fetal growth standard, Papageorghiou et al. 2014
				Wiek(Odwroc(g => -39.9616 + 4.32298 * g - 0.0380156 * g * g, x), 14, 40, "Papageorghiou 2014"),
			};
		}

		/// <summary>Report words for a ", "-joined list of "T+D (label)" entries: " - T tyg. D dni (label), ...", "" if none.</summary>
		public static string convertBio(string bio)
		{
			ArrayList words = new ArrayList();
			foreach (string s in (bio ?? "").Split(new string[] { ", " }, StringSplitOptions.None))
			{
				string e = s.Trim();
				if (e.Length == 0)
					continue;
				Match m = GA.Match(e);
				words.Add(m.Success ? m.Groups[1].Value + " tyg. " + m.Groups[2].Value + " dni" + e.Substring(m.Length) : e);
			}
			return words.Count == 0 ? "" : " - " + string.Join(", ", (string[])words.ToArray(typeof(string)));
		}

		/// <summary>Point(weeks, days) of a text starting with "T+D"; Point(-1, -1) otherwise.</summary>
		public static Point getWeekDayFromTextPlus(string s)
		{
			Match m = GA.Match(s ?? "");
			return m.Success ? new Point(int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value)) : new Point(-1, -1);
		}

		/// <summary>X = days summed over the checked CheckBoxes directly in panel whose text starts with a GA, Y = how many.</summary>
		public static Point sumaWeek(Control panel)
		{
			Point sum = new Point(0, 0);
			foreach (Control c in panel.Controls)
			{
				Point w = getWeekDayFromTextPlus(c.Text);
				if (c is CheckBox && ((CheckBox)c).Checked && w.X >= 0)
					sum.Offset(w.X * 7 + w.Y, 1);
			}
			return sum;
		}

		/// <summary>The report's last part: each non-empty value after its bold label.</summary>
		public static Render lastPagePrint(Render render, string innebad, string lekkons, string wnioskibad, string innerez, string lekkier)
		{
			string[] labels = { "Inne badania: ", "Lekarz konsultujący: ", "Wnioski: ", "Inne: ", "Lekarz kierujący: " };
			string[] values = { innebad, lekkons, wnioskibad, innerez, lekkier };
			for (int i = 0; i < labels.Length; i++)
			{
				if (values[i] == null || values[i].Trim().Length == 0)
					continue;
				render.Font(Render.DefaultBoldFont);
				render.Write(labels[i]);
				render.Font(Render.DefaultFont);
				render.Write(values[i]);
				render.NewLine();
			}
			return render;
		}
	}
}
