/*
 * Exercises the item selectors through their label buttons. Switching between fetuses keeps each
 * fetus's field values, the item count is bounded, and the pregnancy history sets the pregnancy
 * number and the last period. Clicks are raised without showing the form.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lormebex.Ciaza.Ciaza15;
using Lormebex.Common;
using Lormebex.Printing;
using Xunit;

namespace Lormebex.Tests
{
	public class SelectorTests
	{
		private static void Click(ItemSelector s, string text)
		{
			Label b = s.Controls.OfType<Label>().Single(x => x.Text == text);
			// OnClick is protected, so it is called through reflection to run the label's Click
			// handlers.
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(b, new object[] { EventArgs.Empty });
		}

		[Fact]
		public void TwoFetusesKeepTheirOwnDataAndBothArePrinted()
		{
			using (MainForm form = new MainForm())
			{
				Ciaza15Control c = ExamTests.Pages(form);
				form.CiazaMnogaCheck.Checked = true;
				Assert.True(c.Page2.PlodSelector.Enabled && c.Page5.Zarodek2Selector.Enabled);
				c.Page2.BPD.Text = "30";
				c.Page2b.NieprawidlowaGlowaRadio.Checked = true;
				Click(c.Page2.PlodSelector, "+");
				// Adding an item on Page2's selector also moves Page2b's selector and raises
				// KosmowkaSelector's UpBorder.
				Assert.Equal(2, c.Page2b.PlodSelector.CurrentItem);
				Assert.Equal(2, c.Page3.KosmowkaSelector.UpBorder);
				// The new fetus starts with default values: BPD is 0 and PrawidlowaGlowaRadio is
				// checked.
				Assert.Equal("0", c.Page2.BPD.Text);
				Assert.True(c.Page2b.PrawidlowaGlowaRadio.Checked);
				c.Page2.BPD.Text = "33";
				Click(c.Page2.PlodSelector, "◀");
				Assert.Equal("30", c.Page2.BPD.Text);
				Assert.True(c.Page2b.NieprawidlowaGlowaRadio.Checked);
				Click(c.Page2b.PlodSelector, "▶");
				Assert.Equal("33", c.Page2.BPD.Text);

				form.module.GetData();
				string text = form.module.Data.FillRender(new Render()).ToString();
				// (?s) lets .* cross line breaks, so the order of both fetuses' sections is
				// checked.
				Assert.Matches("(?s)Płód 1\\..*BPD = 30.*Głowa: nieprawidłowa.*Płód 2\\..*BPD = 33.*Głowa: prawidłowa", text);
			}
		}

		[Fact]
		public void PlusStopsAtUpBorderAndMinusKeepsOneItem()
		{
			using (MainForm form = new MainForm())
			{
				ItemSelector s = ExamTests.Pages(form).Page3.KosmowkaSelector;
				s.UpBorder = 2;
				Click(s, "+");
				Click(s, "+");
				Assert.Equal(2, s.MaxItems);
				// The captions use the minus sign U+2212, not a hyphen.
				Click(s, "−");
				Click(s, "−");
				Assert.Equal(1, s.DataList.Count);
				Assert.Equal(1, s.CurrentItem);
			}
		}

		[Fact]
		public void PregnancyHistoryGivesTheNumberAndTheChosenLastPeriod()
		{
			using (MainForm form = new MainForm())
			{
				Ciaza15Control c = ExamTests.Pages(form);
				DateTime first = new DateTime(2020, 3, 1), second = new DateTime(2023, 5, 10);
				form.module.SetProperty("om", new Hashtable { { 1, first }, { 2, second } });
				Assert.Equal(2, c.Page1.CiazaNumer.Value);
				// With keys 1 and 2, the number becomes 2 and that entry's date is shown; Date
				// drops the picker's time of day.
				Assert.Equal(second, c.Page1.OstatniaMiesiaczka.Value.Date);
				c.Page1.CiazaNumer.Value = 1;
				Assert.Equal(first, c.Page1.OstatniaMiesiaczka.Value.Date);
			}
		}
	}
}
