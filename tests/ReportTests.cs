/*
 * Checks the report text built from a form's pages. Render.ToString gives only the written text,
 * without fonts or layout, so parts of the report can be matched as strings. One test lays out a
 * long text page by page on a bitmap's Graphics.
 */
using System;
using System.Drawing;
using Lormebex.Ciaza.Ciaza15;
using Lormebex.Printing;
using Xunit;

namespace Lormebex.Tests
{
	public class ReportTests
	{
		private static string Report(MainForm form)
		{
			form.module.GetData();
			return form.module.Data.FillRender(new Render()).ToString();
		}

		[Fact]
		public void ReportOfAFilledExam()
		{
			using (MainForm form = new MainForm())
			{
				Ciaza15Control c = ExamTests.Pages(form);
				c.Page2.BPD.Text = "30";
				ExamTests.Radio(c.Page3.PlynGourp, "zmniejszona").Checked = true;
				ExamTests.Check(c.Page3, "Ocena szyjki macicy").Checked = true;
				c.Page3.DlugoscSzyjki.Text = "31";
				c.Page3.SzerokoscKanalu.Text = "2.5";
				c.PageSuma.Wnioski.Text = "Ciąża prawidłowa";
				string text = Report(form);
				Assert.StartsWith("Ciąża - 15-16 tygodni", text);
				// Values are joined to their units with a no-break space, U+00A0.
				foreach (string part in new[] { "Płód 1.", "Wiek ciążowy na podstawie BPD = 30\u00A0mm - 15 tyg. 3 dni (Hadlock 1984)",
					"Lokalizacja kosmówki", "Ilość płynu owodniowego: zmniejszona", "Jajniki", "długość szyjki 31\u00A0mm, szerokość kanału 2.5\u00A0mm",
					"Wnioski: Ciąża prawidłowa", "Badanie wykonał " + User.Current.Podpis })
					Assert.Contains(part, text);
			}
		}

		[Fact]
		public void EmptyOrDisabledSectionsAreLeftOut()
		{
			using (MainForm form = new MainForm())
			{
				Ciaza15Control c = ExamTests.Pages(form);
				// The field is filled without checking its section's box, so the section must stay
				// out of the report.
				c.Page3.DlugoscSzyjki.Text = "31";
				c.Page3.PrzeplywyPlodu.PepowinaPI.Text = "1.2";
				string text = Report(form);
				foreach (string part in new[] { "Ocena szyjki macicy", "Przepływy naczyniowe", "Wnioski", "Ocena UKM", "BPD =", "Wstępna ocena serca" })
					Assert.DoesNotContain(part, text);
			}
		}

		[Fact]
		public void LongTextGoesOnMorePages()
		{
			Render render = new Render();
			for (int i = 0; i < 300; i++)
				render.Write("Słowo po słowie, wiersz za wierszem. ");
			int pages = 1;
			// DrawPage keeps its item position between calls and resets it when it returns false,
			// which ends the loop.
			using (Bitmap bitmap = new Bitmap(10, 10))
			using (Graphics g = Graphics.FromImage(bitmap))
				while (render.DrawPage(g, new RectangleF(50, 50, 500, 700)))
					pages++;
			// The range is loose because word widths depend on the platform's fonts.
			Assert.InRange(pages, 2, 10);
		}
	}
}
