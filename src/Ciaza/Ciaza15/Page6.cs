/*
 * Paints the risk chart WykresRisk into a panel on every Paint event, with a checkbox below it for
 * printing the chart.
 */
using System;
using System.Windows.Forms;
using Lormebex.Wykresy;

namespace Lormebex.Ciaza.Ciaza15
{
	/// <summary>
	/// "Wykresy": the risk of preterm delivery by cervical length, with the exam's point.
	/// </summary>
	public class Page6 : UserControl
	{
		public RiskWykres WykresRisk = new RiskWykres(1, 1);
		public Panel wykresRiskControl;
		public CheckBox checkBoxRiskWykres;

		public Page6()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.wykresRiskControl = new Panel();
			this.checkBoxRiskWykres = new CheckBox();
			this.wykresRiskControl.Location = new System.Drawing.Point(8, 8);
			this.wykresRiskControl.Size = new System.Drawing.Size(480, 320);
			this.wykresRiskControl.Name = "wykresRiskControl";
			this.wykresRiskControl.Paint += new PaintEventHandler(this.wykresRiskControl_Paint);
			this.checkBoxRiskWykres.Location = new System.Drawing.Point(8, 336);
			this.checkBoxRiskWykres.Size = new System.Drawing.Size(320, 24);
			this.checkBoxRiskWykres.Name = "checkBoxRiskWykres";
			this.checkBoxRiskWykres.Text = "Drukuj wykres ryzyka porodu przedwczesnego";
			this.checkBoxRiskWykres.TabIndex = 0;
			this.Controls.Add(this.checkBoxRiskWykres);
			this.Controls.Add(this.wykresRiskControl);
			this.Name = "Page6";
			this.Size = new System.Drawing.Size(664, 480);
		}

		private void wykresRiskControl_Paint(object sender, PaintEventArgs e)
		{
			// Draws into the panel's client rectangle, so the chart fills whatever size the panel
			// has.
			WykresRisk.Draw(e.Graphics, wykresRiskControl.ClientRectangle);
		}
	}
}
