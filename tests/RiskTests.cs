/*
 * Checks the cervical-length risk point on the chart page and the shape of the risk curve.
 */
using Lormebex.Ciaza.Ciaza15;
using Lormebex.Wykresy;
using Xunit;

namespace Lormebex.Tests
{
	public class RiskTests
	{
		[Fact]
		public void PointFollowsTheCervicalLengthAndStaysWhenTheFieldIsEmptiedOrNoNumber()
		{
			using (MainForm form = new MainForm())
			{
				Ciaza15Control c = ExamTests.Pages(form);
				c.Page3.DlugoscSzyjki.Text = "12";
				c.Page3.DlugoscSzyjki.Text = "";
				c.Page3.DlugoscSzyjki.Text = ".";
				// Neither the empty text nor the lone dot replaced or added a point.
				RiskWykres.Punkt p = (RiskWykres.Punkt)Assert.Single(c.Page6.WykresRisk.Points);
				Assert.Equal(12f, p.P.X);
				Assert.Equal((float)c.Page6.WykresRisk.getVal(12), p.P.Y);
			}
		}

		[Fact]
		public void RiskFallsAsTheCervixLengthens()
		{
			RiskWykres w = new RiskWykres(1, 1);
			// Precision 1 is enough because the curve is fitted through exactly these two values.
			Assert.Equal(78, w.getVal(5), 1);
			Assert.Equal(4, w.getVal(15), 1);
			for (int mm = 1; mm <= 60; mm++)
				Assert.InRange(w.getVal(mm), 0, w.getVal(mm - 1) - 1e-9);
			// At 0 mm, A alone gives about 97.
			Assert.True(w.getVal(0) <= 100);
		}
	}
}
