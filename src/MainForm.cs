/*
 * Builds the main window around one Ciaza15Module: each page that the module's control supplies
 * goes into its own scrolling tab, the tab control goes inside the module's control, and that
 * control fills the form below a strip with a checkbox and a button. The checkbox passes the
 * multiple-pregnancy flag to the module. The button pulls field values into the module's data and
 * shows the report that the data fills. DodDane copies tagged text fields between a page tree and
 * a data module in either direction.
 */
using System;
using System.Windows.Forms;
using Lormebex.Ciaza;
using Lormebex.Ciaza.Ciaza15;
using Lormebex.Printing;

namespace Lormebex
{
	/// <summary>
	/// The main window: the exam's pages in tabs, "Ciąża mnoga" and "Podgląd wydruku".
	/// </summary>
	public class MainForm : Form
	{
		public Ciaza15Module module;
		public TabControl tabControl;
		private Panel toolPanel;
		public CheckBox CiazaMnogaCheck;
		public Button PodgladButton;

		public MainForm()
		{
			InitializeComponent();
			module = new Ciaza15Module();
			IAbstractControl pages = (IAbstractControl)module.Control;
			Control[] controls = pages.GetPages();
			string[] names = pages.GetNames();
			for (int i = 0; i < controls.Length; i++)
			{
				TabPage page = new TabPage(names[i]);
				page.AutoScroll = true;
				page.Controls.Add(controls[i]);
				tabControl.TabPages.Add(page);
			}
			// The tab control is nested in the module's control, not in the form, so
			// Util.GetParent from any page reaches that control.
			module.Control.Controls.Add(tabControl);
			module.Control.Dock = DockStyle.Fill;
			this.Controls.Add(module.Control);
			// The strip is added after the Fill control, so it is docked first and keeps the top
			// of the form.
			this.Controls.Add(toolPanel);
			((IDataControl)module.Control).ConnectData(module.Data);
			module.SetData();
		}

		private void InitializeComponent()
		{
			this.tabControl = new TabControl();
			this.toolPanel = new Panel();
			this.CiazaMnogaCheck = new CheckBox();
			this.PodgladButton = new Button();
			this.tabControl.Dock = DockStyle.Fill;
			this.tabControl.Name = "tabControl";
			this.toolPanel.Controls.Add(this.PodgladButton);
			this.toolPanel.Controls.Add(this.CiazaMnogaCheck);
			this.toolPanel.Dock = DockStyle.Top;
			this.toolPanel.Size = new System.Drawing.Size(960, 32);
			this.CiazaMnogaCheck.Location = new System.Drawing.Point(8, 4);
			this.CiazaMnogaCheck.Size = new System.Drawing.Size(120, 24);
			this.CiazaMnogaCheck.Name = "CiazaMnogaCheck";
			this.CiazaMnogaCheck.Text = "Ciąża mnoga";
			this.CiazaMnogaCheck.TabIndex = 0;
			this.CiazaMnogaCheck.CheckedChanged += new EventHandler(this.CiazaMnogaCheck_CheckedChanged);
			this.PodgladButton.Location = new System.Drawing.Point(136, 4);
			this.PodgladButton.Size = new System.Drawing.Size(120, 24);
			this.PodgladButton.Name = "PodgladButton";
			this.PodgladButton.Text = "Podgląd wydruku";
			this.PodgladButton.TabIndex = 1;
			this.PodgladButton.Click += new EventHandler(this.PodgladButton_Click);
			this.ClientSize = new System.Drawing.Size(960, 600);
			this.Name = "MainForm";
			this.Text = "Lormebex";
		}

		private void CiazaMnogaCheck_CheckedChanged(object sender, EventArgs e)
		{
			module.SetProperty(CiazaDataModule.CIAZA_MNOGA, CiazaMnogaCheck.Checked);
		}

		private void PodgladButton_Click(object sender, EventArgs e)
		{
			// Pulls the current field values into the data before the report is built from it.
			module.GetData();
			PrintPreviewDialog dialog = new PrintPreviewDialog();
			dialog.Document = module.Data.FillRender(new Render());
			dialog.ClientSize = new System.Drawing.Size(760, 720);
			// Mono's preview leaves its Print button undone: there the report is printed from here.
			foreach (Control c in dialog.Controls)
				if (c is ToolBar)
					((ToolBar)c).ButtonClick += delegate(object s, ToolBarButtonClickEventArgs a)
					{
						if (((ToolBar)s).Buttons.IndexOf(a.Button) == 0)
						{
							// This is not a preview controller, so Render sees IsPreview as false
							// and scales its text.
							dialog.Document.PrintController = new System.Drawing.Printing.StandardPrintController();
							dialog.Document.Print();
						}
					};
			dialog.ShowDialog(this);
			dialog.Document.Dispose();
			dialog.Dispose();
		}

		private static void DodDane(AbstractDataModule data, Control page, bool get)
		{
			foreach (Control c in page.Controls)
			{
				string key = c.Tag as string;
				// A field whose key holds null in data is skipped in both directions.
				if ((c is TextBox || c is ComboBox) && key != null && data[key] != null)
				{
					if (get)
						data[key] = c.Text;
					else
						c.Text = data.GetString(key);
				}
				DodDane(data, c, get);
			}
		}

		/// <summary>Takes the page's text boxes whose Tag is a key of data into data.</summary>
		public static void GetDodDane(AbstractDataModule data, Control page)
		{
			DodDane(data, page, true);
		}

		/// <summary>Fills the page's text boxes whose Tag is a key of data from data.</summary>
		public static void SetDodDane(AbstractDataModule data, Control page)
		{
			DodDane(data, page, false);
		}
	}
}
