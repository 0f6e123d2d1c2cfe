using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;

namespace Lormebex.Printing
{
	/// <summary>
	/// A drawing placed by Render at the current position: area has the page's printable width and
	/// height, its top left corner at that position. Returns the height the drawing takes; with a
	/// null Graphics it only measures.
	/// </summary>
	public delegate float CustomDraw(Graphics g, RectangleF area);

	/// <summary>
	/// The report: what FillRender writes (text in fonts, new lines, nested margins, drawings) is kept,
	/// and laid out on printed pages, with wrapping at the page's width, when the document is printed.
	/// </summary>
	public class Render : PrintDocument
	{
		public static Font DefaultFont = new Font(FontFamily.GenericSansSerif, 10f);
		public static Font DefaultBoldFont = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Bold);
		public static Font DefaultUnderlineFont = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Underline);

		private static readonly object NEW_LINE = new object();
		private static readonly object SET_MARGIN = new object();
		private static readonly object RESET_MARGIN = new object();

		// What was written: strings (words with their spaces), Fonts, the marks above and CustomDraws.
		private ArrayList items = new ArrayList();
		private StringBuilder text = new StringBuilder();

		// Layout state, kept from one printed page to the next.
		private int next;
		private Font font;
		private float left;
		private Stack margins = new Stack();

		public void Font(Font f)
		{
			items.Add(f);
		}

		public void Write(string s)
		{
			text.Append(s);
			foreach (string word in System.Text.RegularExpressions.Regex.Split(s, "(?<= )"))
				if (word.Length > 0)
					items.Add(word);
		}

		public void NewLine()
		{
			text.AppendLine();
			items.Add(NEW_LINE);
		}

		public void SetMargin()
		{
			items.Add(SET_MARGIN);
		}

		public void ResetMargin()
		{
			items.Add(RESET_MARGIN);
		}

		public void Custom(CustomDraw draw)
		{
			items.Add(draw);
		}

		public override string ToString()
		{
			return text.ToString();
		}

		protected override void OnBeginPrint(PrintEventArgs e)
		{
			next = 0;
			base.OnBeginPrint(e);
		}

		// Mono prints text 100/72 times too large (and as far from the corner): on a printer there it is drawn scaled back.
		private static float textScale = 1;

		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			base.OnPrintPage(e);
			textScale = Type.GetType("Mono.Runtime") != null && !PrintController.IsPreview ? 0.72f : 1;
			e.HasMorePages = DrawPage(e.Graphics, e.MarginBounds);
			textScale = 1;
		}

		/// <summary>Draws text at x, y as printed pages need it.</summary>
		public static void DrawText(Graphics g, string s, Font font, Brush brush, float x, float y, StringFormat format)
		{
			System.Drawing.Drawing2D.GraphicsState state = g.Save();
			g.ScaleTransform(textScale, textScale);
			g.DrawString(s, font, brush, x, y, format);
			g.Restore(state);
		}

		/// <summary>Lays out and draws one page in bounds, from where the last page ended; true when more pages follow.</summary>
		public bool DrawPage(Graphics g, RectangleF bounds)
		{
			if (next == 0)
			{
				font = DefaultFont;
				margins.Clear();
				left = bounds.Left;
			}
			StringFormat format = new StringFormat(StringFormat.GenericTypographic);
			format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
			float x = left, y = bounds.Top, lineHeight = 0;
			for (; next < items.Count; next++)
			{
				object item = items[next];
				CustomDraw draw = item as CustomDraw;
				if (item is Font)
					font = (Font)item;
				else if (item == SET_MARGIN)
				{
					margins.Push(left);
					left = x;
				}
				else if (item == RESET_MARGIN)
					left = margins.Count > 0 ? (float)margins.Pop() : bounds.Left;
				else if (item == NEW_LINE)
				{
					y += Math.Max(lineHeight, font.GetHeight(g));
					x = left;
					lineHeight = 0;
				}
				else if (draw != null)
				{
					float height = draw(null, new RectangleF(left, y, bounds.Width, bounds.Height));
					if (y + lineHeight + height > bounds.Bottom && y > bounds.Top)
						return true;
					y += lineHeight + draw(g, new RectangleF(left, y + lineHeight, bounds.Width, bounds.Height));
					x = left;
					lineHeight = 0;
				}
				else
				{
					SizeF size = g.MeasureString((string)item, font, PointF.Empty, format);
					if (x + size.Width > bounds.Right && x > left)
					{
						y += lineHeight;
						x = left;
						lineHeight = 0;
					}
					if (y + size.Height > bounds.Bottom && y > bounds.Top)
						return true;
					DrawText(g, (string)item, font, Brushes.Black, x, y, format);
					x += size.Width;
					lineHeight = Math.Max(lineHeight, size.Height);
				}
			}
			next = 0;
			return false;
		}
	}
}
