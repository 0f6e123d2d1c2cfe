/*
 * Drives the biometry page through a real MainForm: it sets dates, measurements and checkboxes as
 * a user would, then reads back the derived ages, due dates and ratios from the fields. The
 * formula theory calls FunHelp directly.
 */
using System;
using System.Drawing;
using Lormebex.Ciaza.Ciaza15;
using Lormebex.Printing;
using Xunit;

namespace Lormebex.Tests
{
	public class BiometryTests
	{
		[Fact]
		public void DueDateByBiometryFollowsTheCheckedAges()
		{
			using (MainForm form = new MainForm())
			{
				Ciaza15Control c = ExamTests.Pages(form);
				DateTime lmp = DateTime.Today.AddDays(-105);
				c.Page1.OstatniaMiesiaczka.Value = lmp;
				Assert.Equal("15+0", c.Page1.WiekCiazowy.Text);
				// 105 days since the last period is 15+0, and Naegele's term is the last period
				// plus 280 days.
				Assert.Equal(lmp.AddDays(280).ToShortDateString(), c.Page1.NaegelTermin.Text);

				c.Page2.BPD.Text = "30";
				c.Page2.FL.Text = "18";
				Assert.Equal("15+3 (Hadlock 1984)", c.Page2.checkBox7.Text);
				// FL 18 mm by Hadlock: 10.35 + 2.46·1.8 + 0.17·1.8² ≈ 15.33 weeks, which is 107.3
				// days, so 15+2.
				Assert.Equal("15+2 (Hadlock 1984)", c.Page2.checkBox15.Text);
				// (108 + 107) / 2 days by biometry against 105 by the LMP: two days earlier than Naegele's term.
				Assert.Equal(lmp.AddDays(278).ToShortDateString(), c.Page2.TerminCRL.Text);
				c.Page2.checkBox15.Checked = false;
				// With FL unchecked, only BPD's 108 days count, 3 more than by the last period, so
				// the term is at 280 − 3 = 277.
				Assert.Equal(lmp.AddDays(277).ToShortDateString(), c.Page2.TerminCRL.Text);
				// FL over BPD in percent: 18 / 30 = 60.0.
				Assert.Equal("60.0", c.Page2.FLBPD.Text);
				c.Page2.AC.Text = "90";
				Assert.Equal("116", c.Page2.Hadlock1BW.Text);
			}
		}

		[Fact]
		public void EmptyMeasurementLeavesNoAgesAndNoDueDate()
		{
			using (MainForm form = new MainForm())
			{
				Ciaza15Control c = ExamTests.Pages(form);
				c.Page1.OstatniaMiesiaczka.Value = DateTime.Today.AddDays(-105);
				c.Page2.BPD.Text = "30";
				c.Page2.BPD.Text = "";
				Assert.Equal("", c.Page2.checkBox7.Text);
				Assert.Equal("", c.Page2.TerminCRL.Text);
				Assert.Equal("", c.Page2.SredniWiekCiazy.Text);
			}
		}

		[Theory]
		[InlineData("CRL", 45, 0, "11+1 (Robinson 1975)")]
		[InlineData("BPD", 30, 0, "15+3 (Hadlock 1984)")]
		[InlineData("HC", 110, 1, "15+0 (Altman 1997)")]
		[InlineData("AC", 90, 1, "14+6 (Papageorghiou 2014)")]
		[InlineData("HC", 110, 3, "15+0 (Papageorghiou 2016)")]
		public void FormulasGiveTheAgesWorkedOutByHand(string measurement, double mm, int entry, string expected)
		{
			// The cast gives the nested conditional a delegate type that the other method groups
			// convert to.
			Func<double, System.Collections.ArrayList> f =
				measurement == "CRL" ? FunHelp.ObliczCRL : measurement == "BPD" ? FunHelp.ObliczBPD
				: measurement == "HC" ? (Func<double, System.Collections.ArrayList>)FunHelp.ObliczHC : FunHelp.ObliczCA;
			Assert.Equal(expected, f(mm)[entry]);
			// Mm turns 0 into NaN and Wiek rejects NaN, so every entry is null.
			Assert.Null(f(0)[entry]);
		}

		[Fact]
		public void TextWithoutAgeIsNoWeekDay()
		{
			Assert.True(FunHelp.getWeekDayFromTextPlus("(Hadlock 1984)").X < 0);
			Assert.Equal(new Point(15, 3), FunHelp.getWeekDayFromTextPlus("15+3 (Hadlock 1984)"));
		}
	}
}
