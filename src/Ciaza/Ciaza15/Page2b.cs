/*
 * Lays out a fetal anatomy form as a Windows Forms user control. Head, trunk, limbs and the
 * detailed assessment each offer a normal/abnormal radio pair, and picking abnormal enables that
 * section's text box. The three green check boxes likewise enable the nasal bone, maxillary bone
 * length and venous duct flow panels. All these start disabled, and outside code reads and writes
 * the public controls directly. When CiazaMnoga is set, the fetus selector is shown, and its
 * plus/minus clicks copy its MaxItems to the chorion selector on the sibling Page3.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.Ciaza.Ciaza15
{
	/// <summary>
	/// Summary description for Page2b.
	/// </summary>
	public class Page2b : System.Windows.Forms.UserControl
	{
		public System.Windows.Forms.GroupBox PlodGroup;
		public System.Windows.Forms.GroupBox		AnatomiaPloduGroup;
		public System.Windows.Forms.GroupBox			DetalicznaOcenaGroup;
		public System.Windows.Forms.TextBox					NieprawidlowaDetaliczna;
		public System.Windows.Forms.RadioButton			NieprawidlowaDetalicznaRadio;
		public System.Windows.Forms.RadioButton			PrawidlowaDetalicznaRadio;
		public System.Windows.Forms.GroupBox		KonczynyGroup;
		public System.Windows.Forms.TextBox				NieprawidloweKonczyny;
		public System.Windows.Forms.RadioButton			NieprawidloweKonczynyRadio;
		public System.Windows.Forms.RadioButton			PrawidloweKonczynyRadio;
		public System.Windows.Forms.GroupBox		TulowGroup;
		public System.Windows.Forms.TextBox				Nieprawidlowytulow;
		public System.Windows.Forms.RadioButton			NieprawidlowyTulowRadio;
		public System.Windows.Forms.RadioButton			PrawidlowyTulowRadio;
		public System.Windows.Forms.GroupBox		glowaGroup;
		public System.Windows.Forms.TextBox				NieprawidlowaGlowa;
		public System.Windows.Forms.RadioButton			NieprawidlowaGlowaRadio;
		public System.Windows.Forms.RadioButton			PrawidlowaGlowaRadio;
		public Lormebex.Common.ItemSelector PlodSelector;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

		/// <summary>
		/// All initial state comes from InitializeComponent: the normal radios are checked and
		/// every dependent text box, panel and the selector start disabled.
		/// </summary>
		public Page2b()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.PlodGroup = new System.Windows.Forms.GroupBox();
			this.KoszNosowaCheck = new System.Windows.Forms.CheckBox();
			this.KoscNosowaPanel = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.KoscNosowaDlugosc = new Lormebex.Common.NumericTextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.checkBoxPZyla = new System.Windows.Forms.CheckBox();
			this.PSPD_przeplywPanelRadio = new System.Windows.Forms.GroupBox();
			this.PSPD_komentarz = new System.Windows.Forms.TextBox();
			this.PSPD_falaA_ujemna = new Lormebex.Common.NumericTextBox();
			this.radioButton6 = new System.Windows.Forms.RadioButton();
			this.radioButton7 = new System.Windows.Forms.RadioButton();
			this.label19 = new System.Windows.Forms.Label();
			this.radioButton5 = new System.Windows.Forms.RadioButton();
			this.label15 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.checkBoxDlKosSz = new System.Windows.Forms.CheckBox();
			this.groupBoxDLKosSz = new System.Windows.Forms.GroupBox();
			this.label13 = new System.Windows.Forms.Label();
			this.PSPD_dlug_ks = new Lormebex.Common.NumericTextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.AnatomiaPloduGroup = new System.Windows.Forms.GroupBox();
			this.DetalicznaOcenaGroup = new System.Windows.Forms.GroupBox();
			this.NieprawidlowaDetaliczna = new System.Windows.Forms.TextBox();
			this.NieprawidlowaDetalicznaRadio = new System.Windows.Forms.RadioButton();
			this.PrawidlowaDetalicznaRadio = new System.Windows.Forms.RadioButton();
			this.KonczynyGroup = new System.Windows.Forms.GroupBox();
			this.NieprawidloweKonczyny = new System.Windows.Forms.TextBox();
			this.NieprawidloweKonczynyRadio = new System.Windows.Forms.RadioButton();
			this.PrawidloweKonczynyRadio = new System.Windows.Forms.RadioButton();
			this.TulowGroup = new System.Windows.Forms.GroupBox();
			this.Nieprawidlowytulow = new System.Windows.Forms.TextBox();
			this.NieprawidlowyTulowRadio = new System.Windows.Forms.RadioButton();
			this.PrawidlowyTulowRadio = new System.Windows.Forms.RadioButton();
			this.glowaGroup = new System.Windows.Forms.GroupBox();
			this.NieprawidlowaGlowa = new System.Windows.Forms.TextBox();
			this.NieprawidlowaGlowaRadio = new System.Windows.Forms.RadioButton();
			this.PrawidlowaGlowaRadio = new System.Windows.Forms.RadioButton();
			this.PlodSelector = new Lormebex.Common.ItemSelector();
			this.PlodGroup.SuspendLayout();
			this.KoscNosowaPanel.SuspendLayout();
			this.PSPD_przeplywPanelRadio.SuspendLayout();
			this.groupBoxDLKosSz.SuspendLayout();
			this.AnatomiaPloduGroup.SuspendLayout();
			this.DetalicznaOcenaGroup.SuspendLayout();
			this.KonczynyGroup.SuspendLayout();
			this.TulowGroup.SuspendLayout();
			this.glowaGroup.SuspendLayout();

			this.SuspendLayout();
			// 
			// PlodGroup
			// 
			this.PlodGroup.Controls.Add(this.KoszNosowaCheck);
			this.PlodGroup.Controls.Add(this.KoscNosowaPanel);
			this.PlodGroup.Controls.Add(this.checkBoxPZyla);
			this.PlodGroup.Controls.Add(this.PSPD_przeplywPanelRadio);
			this.PlodGroup.Controls.Add(this.checkBoxDlKosSz);
			this.PlodGroup.Controls.Add(this.groupBoxDLKosSz);
			this.PlodGroup.Controls.Add(this.AnatomiaPloduGroup);
			this.PlodGroup.Controls.Add(this.PlodSelector);
			this.PlodGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.PlodGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.PlodGroup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.PlodGroup.Location = new System.Drawing.Point(0, 0);
			this.PlodGroup.Name = "PlodGroup";
			this.PlodGroup.Size = new System.Drawing.Size(664, 472);
			this.PlodGroup.TabIndex = 0;
			this.PlodGroup.TabStop = false;
			this.PlodGroup.Text = "Anatomia płodu";
			// 
			// KoszNosowaCheck
			// 
			this.KoszNosowaCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.KoszNosowaCheck.ForeColor = System.Drawing.Color.Green;
			this.KoszNosowaCheck.Location = new System.Drawing.Point(32, 280);
			this.KoszNosowaCheck.Name = "KoszNosowaCheck";
			this.KoszNosowaCheck.Size = new System.Drawing.Size(104, 21);
			this.KoszNosowaCheck.TabIndex = 5;
			this.KoszNosowaCheck.Text = "Kość nosowa";
			this.KoszNosowaCheck.CheckedChanged += new System.EventHandler(this.KoszNosowaCheck_CheckedChanged);
			// 
			// KoscNosowaPanel
			// 
			this.KoscNosowaPanel.Controls.Add(this.label1);
			this.KoscNosowaPanel.Controls.Add(this.KoscNosowaDlugosc);
			this.KoscNosowaPanel.Controls.Add(this.label12);
			this.KoscNosowaPanel.Controls.Add(this.radioButton3);
			this.KoscNosowaPanel.Controls.Add(this.radioButton4);
			this.KoscNosowaPanel.Enabled = false;
			this.KoscNosowaPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.KoscNosowaPanel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.KoscNosowaPanel.Location = new System.Drawing.Point(16, 288);
			this.KoscNosowaPanel.Name = "KoscNosowaPanel";
			this.KoscNosowaPanel.Size = new System.Drawing.Size(640, 32);
			this.KoscNosowaPanel.TabIndex = 6;
			// 
			// label1
			// 
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label1.Location = new System.Drawing.Point(312, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 20);
			this.label1.TabIndex = 3;
			this.label1.Text = "mm";
			this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// KoscNosowaDlugosc
			// 
			this.KoscNosowaDlugosc.AllowFloat = true;
			this.KoscNosowaDlugosc.BackColor = System.Drawing.SystemColors.Window;
			this.KoscNosowaDlugosc.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.KoscNosowaDlugosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.KoscNosowaDlugosc.InvalidValueColor = System.Drawing.Color.Tomato;
			this.KoscNosowaDlugosc.Location = new System.Drawing.Point(264, 8);
			this.KoscNosowaDlugosc.MaxLength = 20;
			this.KoscNosowaDlugosc.Name = "KoscNosowaDlugosc";
			this.KoscNosowaDlugosc.Size = new System.Drawing.Size(40, 20);
			this.KoscNosowaDlugosc.TabIndex = 2;
			this.KoscNosowaDlugosc.Text = "0";
			this.KoscNosowaDlugosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label12
			// 
			this.label12.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label12.Location = new System.Drawing.Point(208, 8);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(56, 20);
			this.label12.TabIndex = 1;
			this.label12.Text = "długość";
			this.label12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// radioButton3
			// 
			this.radioButton3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.radioButton3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.radioButton3.Location = new System.Drawing.Point(352, 8);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(80, 20);
			this.radioButton3.TabIndex = 4;
			this.radioButton3.Text = "niewidoczna";
			// 
			// radioButton4
			// 
			this.radioButton4.Checked = true;
			this.radioButton4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.radioButton4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.radioButton4.Location = new System.Drawing.Point(128, 8);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new System.Drawing.Size(80, 20);
			this.radioButton4.TabIndex = 0;
			this.radioButton4.TabStop = true;
			this.radioButton4.Text = "widoczna";
			// 
			// checkBoxPZyla
			// 
			this.checkBoxPZyla.ForeColor = System.Drawing.Color.Green;
			this.checkBoxPZyla.Location = new System.Drawing.Point(32, 371);
			this.checkBoxPZyla.Name = "checkBoxPZyla";
			this.checkBoxPZyla.Size = new System.Drawing.Size(200, 24);
			this.checkBoxPZyla.TabIndex = 9;
			this.checkBoxPZyla.Text = "Przepływ w przewodzie żylnym";
			this.checkBoxPZyla.CheckedChanged += new System.EventHandler(this.checkBoxPZyla_CheckedChanged);
			// 
			// PSPD_przeplywPanelRadio
			// 
			this.PSPD_przeplywPanelRadio.Controls.Add(this.PSPD_komentarz);
			this.PSPD_przeplywPanelRadio.Controls.Add(this.PSPD_falaA_ujemna);
			this.PSPD_przeplywPanelRadio.Controls.Add(this.radioButton6);
			this.PSPD_przeplywPanelRadio.Controls.Add(this.radioButton7);
			this.PSPD_przeplywPanelRadio.Controls.Add(this.label19);
			this.PSPD_przeplywPanelRadio.Controls.Add(this.radioButton5);
			this.PSPD_przeplywPanelRadio.Controls.Add(this.label15);
			this.PSPD_przeplywPanelRadio.Controls.Add(this.label8);
			this.PSPD_przeplywPanelRadio.Enabled = false;
			this.PSPD_przeplywPanelRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.PSPD_przeplywPanelRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.PSPD_przeplywPanelRadio.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.PSPD_przeplywPanelRadio.Location = new System.Drawing.Point(16, 376);
			this.PSPD_przeplywPanelRadio.Name = "PSPD_przeplywPanelRadio";
			this.PSPD_przeplywPanelRadio.Size = new System.Drawing.Size(640, 88);
			this.PSPD_przeplywPanelRadio.TabIndex = 10;
			this.PSPD_przeplywPanelRadio.TabStop = false;
			// 
			// PSPD_komentarz
			// 
			this.PSPD_komentarz.Location = new System.Drawing.Point(80, 40);
			this.PSPD_komentarz.MaxLength = 1000;
			this.PSPD_komentarz.Multiline = true;
			this.PSPD_komentarz.Name = "PSPD_komentarz";
			this.PSPD_komentarz.Size = new System.Drawing.Size(552, 40);
			this.PSPD_komentarz.TabIndex = 7;
			// 
			// PSPD_falaA_ujemna
			// 
			this.PSPD_falaA_ujemna.AllowFloat = true;
			this.PSPD_falaA_ujemna.BackColor = System.Drawing.SystemColors.Window;
			this.PSPD_falaA_ujemna.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.PSPD_falaA_ujemna.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.PSPD_falaA_ujemna.InvalidValueColor = System.Drawing.Color.Tomato;
			this.PSPD_falaA_ujemna.Location = new System.Drawing.Point(528, 16);
			this.PSPD_falaA_ujemna.MaxLength = 20;
			this.PSPD_falaA_ujemna.Name = "PSPD_falaA_ujemna";
			this.PSPD_falaA_ujemna.Size = new System.Drawing.Size(40, 20);
			this.PSPD_falaA_ujemna.TabIndex = 4;
			this.PSPD_falaA_ujemna.Text = "0";
			this.PSPD_falaA_ujemna.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// radioButton6
			// 
			this.radioButton6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.radioButton6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.radioButton6.Location = new System.Drawing.Point(200, 16);
			this.radioButton6.Name = "radioButton6";
			this.radioButton6.Size = new System.Drawing.Size(88, 24);
			this.radioButton6.TabIndex = 1;
			this.radioButton6.Text = "Zerowa fala A";
			// 
			// radioButton7
			// 
			this.radioButton7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.radioButton7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.radioButton7.Location = new System.Drawing.Point(304, 16);
			this.radioButton7.Name = "radioButton7";
			this.radioButton7.Size = new System.Drawing.Size(96, 24);
			this.radioButton7.TabIndex = 2;
			this.radioButton7.Text = "Ujemna fala A";
			// 
			// label19
			// 
			this.label19.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label19.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label19.Location = new System.Drawing.Point(568, 24);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(32, 20);
			this.label19.TabIndex = 5;
			this.label19.Text = "cm/s";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// radioButton5
			// 
			this.radioButton5.Checked = true;
			this.radioButton5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.radioButton5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.radioButton5.Location = new System.Drawing.Point(16, 16);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new System.Drawing.Size(168, 24);
			this.radioButton5.TabIndex = 0;
			this.radioButton5.TabStop = true;
			this.radioButton5.Text = "Prawidłowa fala tętna żylnego";
			// 
			// label15
			// 
			this.label15.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label15.Location = new System.Drawing.Point(8, 40);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(64, 23);
			this.label15.TabIndex = 6;
			this.label15.Text = "Komentarz";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label8
			// 
			this.label8.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label8.Location = new System.Drawing.Point(448, 24);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(72, 20);
			this.label8.TabIndex = 3;
			this.label8.Text = "Prędkość fali A";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// checkBoxDlKosSz
			// 
			this.checkBoxDlKosSz.ForeColor = System.Drawing.Color.Green;
			this.checkBoxDlKosSz.Location = new System.Drawing.Point(32, 322);
			this.checkBoxDlKosSz.Name = "checkBoxDlKosSz";
			this.checkBoxDlKosSz.Size = new System.Drawing.Size(184, 24);
			this.checkBoxDlKosSz.TabIndex = 8;
			this.checkBoxDlKosSz.Text = "Długość kości szczękowej";
			this.checkBoxDlKosSz.CheckedChanged += new System.EventHandler(this.checkBoxDlKosSz_CheckedChanged);
			// 
			// groupBoxDLKosSz
			// 
			this.groupBoxDLKosSz.Controls.Add(this.label13);
			this.groupBoxDLKosSz.Controls.Add(this.PSPD_dlug_ks);
			this.groupBoxDLKosSz.Controls.Add(this.label14);
			this.groupBoxDLKosSz.Enabled = false;
			this.groupBoxDLKosSz.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBoxDLKosSz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.groupBoxDLKosSz.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.groupBoxDLKosSz.Location = new System.Drawing.Point(16, 328);
			this.groupBoxDLKosSz.Name = "groupBoxDLKosSz";
			this.groupBoxDLKosSz.Size = new System.Drawing.Size(640, 40);
			this.groupBoxDLKosSz.TabIndex = 7;
			this.groupBoxDLKosSz.TabStop = false;
			// 
			// label13
			// 
			this.label13.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label13.Location = new System.Drawing.Point(376, 16);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(24, 16);
			this.label13.TabIndex = 2;
			this.label13.Text = "mm";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// PSPD_dlug_ks
			// 
			this.PSPD_dlug_ks.AllowFloat = true;
			this.PSPD_dlug_ks.BackColor = System.Drawing.SystemColors.Window;
			this.PSPD_dlug_ks.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.PSPD_dlug_ks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.PSPD_dlug_ks.InvalidValueColor = System.Drawing.Color.Tomato;
			this.PSPD_dlug_ks.Location = new System.Drawing.Point(328, 8);
			this.PSPD_dlug_ks.MaxLength = 20;
			this.PSPD_dlug_ks.Name = "PSPD_dlug_ks";
			this.PSPD_dlug_ks.Size = new System.Drawing.Size(40, 20);
			this.PSPD_dlug_ks.TabIndex = 1;
			this.PSPD_dlug_ks.Text = "0";
			this.PSPD_dlug_ks.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label14
			// 
			this.label14.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label14.Location = new System.Drawing.Point(192, 16);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(128, 20);
			this.label14.TabIndex = 0;
			this.label14.Text = "Długość kości szczękowej";
			this.label14.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// AnatomiaPloduGroup
			// 
			this.AnatomiaPloduGroup.Controls.Add(this.DetalicznaOcenaGroup);
			this.AnatomiaPloduGroup.Controls.Add(this.KonczynyGroup);
			this.AnatomiaPloduGroup.Controls.Add(this.TulowGroup);
			this.AnatomiaPloduGroup.Controls.Add(this.glowaGroup);
			this.AnatomiaPloduGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.AnatomiaPloduGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.AnatomiaPloduGroup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.AnatomiaPloduGroup.Location = new System.Drawing.Point(16, 40);
			this.AnatomiaPloduGroup.Name = "AnatomiaPloduGroup";
			this.AnatomiaPloduGroup.Size = new System.Drawing.Size(648, 240);
			this.AnatomiaPloduGroup.TabIndex = 11;
			this.AnatomiaPloduGroup.TabStop = false;
			this.AnatomiaPloduGroup.Text = "Anatomia płodu";
			// 
			// DetalicznaOcenaGroup
			// 
			this.DetalicznaOcenaGroup.Controls.Add(this.NieprawidlowaDetaliczna);
			this.DetalicznaOcenaGroup.Controls.Add(this.NieprawidlowaDetalicznaRadio);
			this.DetalicznaOcenaGroup.Controls.Add(this.PrawidlowaDetalicznaRadio);
			this.DetalicznaOcenaGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.DetalicznaOcenaGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.DetalicznaOcenaGroup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.DetalicznaOcenaGroup.Location = new System.Drawing.Point(8, 16);
			this.DetalicznaOcenaGroup.Name = "DetalicznaOcenaGroup";
			this.DetalicznaOcenaGroup.Size = new System.Drawing.Size(632, 48);
			this.DetalicznaOcenaGroup.TabIndex = 0;
			this.DetalicznaOcenaGroup.TabStop = false;
			this.DetalicznaOcenaGroup.Text = "Detaliczna ocena anatomii płodu";
			// 
			// NieprawidlowaDetaliczna
			// 
			this.NieprawidlowaDetaliczna.Enabled = false;
			this.NieprawidlowaDetaliczna.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.NieprawidlowaDetaliczna.Location = new System.Drawing.Point(384, 16);
			this.NieprawidlowaDetaliczna.MaxLength = 1000;
			this.NieprawidlowaDetaliczna.Name = "NieprawidlowaDetaliczna";
			this.NieprawidlowaDetaliczna.Size = new System.Drawing.Size(232, 20);
			this.NieprawidlowaDetaliczna.TabIndex = 2;
			// 
			// NieprawidlowaDetalicznaRadio
			// 
			this.NieprawidlowaDetalicznaRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.NieprawidlowaDetalicznaRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.NieprawidlowaDetalicznaRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.NieprawidlowaDetalicznaRadio.Location = new System.Drawing.Point(208, 16);
			this.NieprawidlowaDetalicznaRadio.Name = "NieprawidlowaDetalicznaRadio";
			this.NieprawidlowaDetalicznaRadio.Size = new System.Drawing.Size(176, 24);
			this.NieprawidlowaDetalicznaRadio.TabIndex = 1;
			this.NieprawidlowaDetalicznaRadio.Text = "stwierdzono nieprawidłowości";
			this.NieprawidlowaDetalicznaRadio.CheckedChanged += new System.EventHandler(this.NieprawidlowaDetalicznaRadio_CheckedChanged);
			// 
			// PrawidlowaDetalicznaRadio
			// 
			this.PrawidlowaDetalicznaRadio.Checked = true;
			this.PrawidlowaDetalicznaRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.PrawidlowaDetalicznaRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.PrawidlowaDetalicznaRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PrawidlowaDetalicznaRadio.Location = new System.Drawing.Point(16, 16);
			this.PrawidlowaDetalicznaRadio.Name = "PrawidlowaDetalicznaRadio";
			this.PrawidlowaDetalicznaRadio.Size = new System.Drawing.Size(192, 24);
			this.PrawidlowaDetalicznaRadio.TabIndex = 0;
			this.PrawidlowaDetalicznaRadio.TabStop = true;
			this.PrawidlowaDetalicznaRadio.Text = "nie stwierdzono nieprawidłowości";
			// 
			// KonczynyGroup
			// 
			this.KonczynyGroup.Controls.Add(this.NieprawidloweKonczyny);
			this.KonczynyGroup.Controls.Add(this.NieprawidloweKonczynyRadio);
			this.KonczynyGroup.Controls.Add(this.PrawidloweKonczynyRadio);
			this.KonczynyGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.KonczynyGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.KonczynyGroup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.KonczynyGroup.Location = new System.Drawing.Point(8, 184);
			this.KonczynyGroup.Name = "KonczynyGroup";
			this.KonczynyGroup.Size = new System.Drawing.Size(632, 48);
			this.KonczynyGroup.TabIndex = 3;
			this.KonczynyGroup.TabStop = false;
			this.KonczynyGroup.Text = "Kończyny";
			// 
			// NieprawidloweKonczyny
			// 
			this.NieprawidloweKonczyny.Enabled = false;
			this.NieprawidloweKonczyny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.NieprawidloweKonczyny.Location = new System.Drawing.Point(192, 16);
			this.NieprawidloweKonczyny.MaxLength = 1000;
			this.NieprawidloweKonczyny.Name = "NieprawidloweKonczyny";
			this.NieprawidloweKonczyny.Size = new System.Drawing.Size(424, 20);
			this.NieprawidloweKonczyny.TabIndex = 2;
			// 
			// NieprawidloweKonczynyRadio
			// 
			this.NieprawidloweKonczynyRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.NieprawidloweKonczynyRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.NieprawidloweKonczynyRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.NieprawidloweKonczynyRadio.Location = new System.Drawing.Point(96, 16);
			this.NieprawidloweKonczynyRadio.Name = "NieprawidloweKonczynyRadio";
			this.NieprawidloweKonczynyRadio.Size = new System.Drawing.Size(96, 24);
			this.NieprawidloweKonczynyRadio.TabIndex = 1;
			this.NieprawidloweKonczynyRadio.Text = "nieprawidłowe";
			this.NieprawidloweKonczynyRadio.CheckedChanged += new System.EventHandler(this.NieprawidloweKonczynyRadio_CheckedChanged);
			// 
			// PrawidloweKonczynyRadio
			// 
			this.PrawidloweKonczynyRadio.Checked = true;
			this.PrawidloweKonczynyRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.PrawidloweKonczynyRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.PrawidloweKonczynyRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PrawidloweKonczynyRadio.Location = new System.Drawing.Point(16, 16);
			this.PrawidloweKonczynyRadio.Name = "PrawidloweKonczynyRadio";
			this.PrawidloweKonczynyRadio.Size = new System.Drawing.Size(80, 24);
			this.PrawidloweKonczynyRadio.TabIndex = 0;
			this.PrawidloweKonczynyRadio.TabStop = true;
			this.PrawidloweKonczynyRadio.Text = "prawidłowe";
			// 
			// TulowGroup
			// 
			this.TulowGroup.Controls.Add(this.Nieprawidlowytulow);
			this.TulowGroup.Controls.Add(this.NieprawidlowyTulowRadio);
			this.TulowGroup.Controls.Add(this.PrawidlowyTulowRadio);
			this.TulowGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.TulowGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.TulowGroup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.TulowGroup.Location = new System.Drawing.Point(8, 128);
			this.TulowGroup.Name = "TulowGroup";
			this.TulowGroup.Size = new System.Drawing.Size(632, 48);
			this.TulowGroup.TabIndex = 2;
			this.TulowGroup.TabStop = false;
			this.TulowGroup.Text = "Tułów";
			// 
			// Nieprawidlowytulow
			// 
			this.Nieprawidlowytulow.Enabled = false;
			this.Nieprawidlowytulow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.Nieprawidlowytulow.Location = new System.Drawing.Point(192, 16);
			this.Nieprawidlowytulow.MaxLength = 1000;
			this.Nieprawidlowytulow.Name = "Nieprawidlowytulow";
			this.Nieprawidlowytulow.Size = new System.Drawing.Size(424, 20);
			this.Nieprawidlowytulow.TabIndex = 2;
			// 
			// NieprawidlowyTulowRadio
			// 
			this.NieprawidlowyTulowRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.NieprawidlowyTulowRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.NieprawidlowyTulowRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.NieprawidlowyTulowRadio.Location = new System.Drawing.Point(96, 16);
			this.NieprawidlowyTulowRadio.Name = "NieprawidlowyTulowRadio";
			this.NieprawidlowyTulowRadio.Size = new System.Drawing.Size(96, 24);
			this.NieprawidlowyTulowRadio.TabIndex = 1;
			this.NieprawidlowyTulowRadio.Text = "nieprawidłowy";
			this.NieprawidlowyTulowRadio.CheckedChanged += new System.EventHandler(this.NieprawidlowyTulowRadio_CheckedChanged);
			// 
			// PrawidlowyTulowRadio
			// 
			this.PrawidlowyTulowRadio.Checked = true;
			this.PrawidlowyTulowRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.PrawidlowyTulowRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.PrawidlowyTulowRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PrawidlowyTulowRadio.Location = new System.Drawing.Point(16, 16);
			this.PrawidlowyTulowRadio.Name = "PrawidlowyTulowRadio";
			this.PrawidlowyTulowRadio.Size = new System.Drawing.Size(80, 24);
			this.PrawidlowyTulowRadio.TabIndex = 0;
			this.PrawidlowyTulowRadio.TabStop = true;
			this.PrawidlowyTulowRadio.Text = "prawidłowy";
			// 
			// glowaGroup
			// 
			this.glowaGroup.Controls.Add(this.NieprawidlowaGlowa);
			this.glowaGroup.Controls.Add(this.NieprawidlowaGlowaRadio);
			this.glowaGroup.Controls.Add(this.PrawidlowaGlowaRadio);
			this.glowaGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.glowaGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.glowaGroup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.glowaGroup.Location = new System.Drawing.Point(8, 72);
			this.glowaGroup.Name = "glowaGroup";
			this.glowaGroup.Size = new System.Drawing.Size(632, 48);
			this.glowaGroup.TabIndex = 1;
			this.glowaGroup.TabStop = false;
			this.glowaGroup.Text = "Głowa";
			// 
			// NieprawidlowaGlowa
			// 
			this.NieprawidlowaGlowa.Enabled = false;
			this.NieprawidlowaGlowa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.NieprawidlowaGlowa.Location = new System.Drawing.Point(192, 16);
			this.NieprawidlowaGlowa.MaxLength = 1000;
			this.NieprawidlowaGlowa.Name = "NieprawidlowaGlowa";
			this.NieprawidlowaGlowa.Size = new System.Drawing.Size(424, 20);
			this.NieprawidlowaGlowa.TabIndex = 2;
			// 
			// NieprawidlowaGlowaRadio
			// 
			this.NieprawidlowaGlowaRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.NieprawidlowaGlowaRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.NieprawidlowaGlowaRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.NieprawidlowaGlowaRadio.Location = new System.Drawing.Point(96, 16);
			this.NieprawidlowaGlowaRadio.Name = "NieprawidlowaGlowaRadio";
			this.NieprawidlowaGlowaRadio.Size = new System.Drawing.Size(96, 24);
			this.NieprawidlowaGlowaRadio.TabIndex = 1;
			this.NieprawidlowaGlowaRadio.Text = "nieprawidłowa";
			this.NieprawidlowaGlowaRadio.CheckedChanged += new System.EventHandler(this.NieprawidlowaGlowaRadio_CheckedChanged);
			// 
			// PrawidlowaGlowaRadio
			// 
			this.PrawidlowaGlowaRadio.Checked = true;
			this.PrawidlowaGlowaRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.PrawidlowaGlowaRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.PrawidlowaGlowaRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PrawidlowaGlowaRadio.Location = new System.Drawing.Point(16, 16);
			this.PrawidlowaGlowaRadio.Name = "PrawidlowaGlowaRadio";
			this.PrawidlowaGlowaRadio.Size = new System.Drawing.Size(80, 24);
			this.PrawidlowaGlowaRadio.TabIndex = 0;
			this.PrawidlowaGlowaRadio.TabStop = true;
			this.PrawidlowaGlowaRadio.Text = "prawidłowa";
			// 
			// PlodSelector
			// 
			this.PlodSelector.AllowAddrRemove = true;
			this.PlodSelector.ChildControl = null;
			this.PlodSelector.ChildDataType = null;
			this.PlodSelector.CurrentItem = 1;
			this.PlodSelector.DataList = null;
			this.PlodSelector.Enabled = false;
			this.PlodSelector.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.PlodSelector.Location = new System.Drawing.Point(16, 16);
			this.PlodSelector.MaxItems = 1;
			this.PlodSelector.Name = "PlodSelector";
			this.PlodSelector.NextSelector = null;
			this.PlodSelector.ParentData = null;
			this.PlodSelector.SelectorText = "Płód";
			this.PlodSelector.Size = new System.Drawing.Size(208, 16);
			this.PlodSelector.TabIndex = 0;
			this.PlodSelector.UpBorder = 100;
			this.PlodSelector.MinusClicked += new ItemSelectorEvent(this.PlodSelector_PlusClicked);
			this.PlodSelector.PlusClicked += new ItemSelectorEvent(this.PlodSelector_PlusClicked);
			// 
			// Page2b
			// 
			this.Controls.Add(this.PlodGroup);
			this.Name = "Page2b";
			this.Size = new System.Drawing.Size(664, 480);
			this.PlodGroup.ResumeLayout(false);
			this.KoscNosowaPanel.ResumeLayout(false);
			this.KoscNosowaPanel.PerformLayout();
			this.PSPD_przeplywPanelRadio.ResumeLayout(false);
			this.PSPD_przeplywPanelRadio.PerformLayout();
			this.groupBoxDLKosSz.ResumeLayout(false);
			this.groupBoxDLKosSz.PerformLayout();
			this.AnatomiaPloduGroup.ResumeLayout(false);
			this.DetalicznaOcenaGroup.ResumeLayout(false);
			this.DetalicznaOcenaGroup.PerformLayout();
			this.KonczynyGroup.ResumeLayout(false);
			this.KonczynyGroup.PerformLayout();
			this.TulowGroup.ResumeLayout(false);
			this.TulowGroup.PerformLayout();
			this.glowaGroup.ResumeLayout(false);
			this.glowaGroup.PerformLayout();

			this.ResumeLayout(false);
		}

		#endregion

		#region kosc nosowa
		public System.Windows.Forms.Panel KoscNosowaPanel;
		private System.Windows.Forms.Label label1;
		public Lormebex.Common.NumericTextBox KoscNosowaDlugosc;
		private System.Windows.Forms.Label label12;
		public System.Windows.Forms.RadioButton radioButton3;
		public System.Windows.Forms.RadioButton radioButton4;
		public System.Windows.Forms.CheckBox KoszNosowaCheck;
		#endregion
		#region przeplyw pzyla radio buttons
		public System.Windows.Forms.CheckBox checkBoxDlKosSz;
		public System.Windows.Forms.GroupBox groupBoxDLKosSz;
		private System.Windows.Forms.Label label13;
		public Lormebex.Common.NumericTextBox PSPD_dlug_ks;
		private System.Windows.Forms.Label label14;

		public System.Windows.Forms.CheckBox checkBoxPZyla;
		public System.Windows.Forms.GroupBox PSPD_przeplywPanelRadio;
		public Lormebex.Common.NumericTextBox PSPD_falaA_ujemna;
		public System.Windows.Forms.RadioButton radioButton6;
		public System.Windows.Forms.RadioButton radioButton7;
		private System.Windows.Forms.Label label19;
		public System.Windows.Forms.RadioButton radioButton5;
		public System.Windows.Forms.TextBox PSPD_komentarz;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label8;
		#endregion

		/// <summary>
		/// Until the setter runs, PlodSelector is disabled but still visible, because the designer
		/// sets only its Enabled property.
		/// </summary>
		private bool ciazaMnoga=false;
		public bool CiazaMnoga
		{
			get
			{
				return ciazaMnoga;
			}
			set
			{
				ciazaMnoga = value;
				// The chained assignment gives Visible and Enabled the same value, so the selector
				// is either hidden and inert or shown and usable.
				PlodSelector.Enabled = PlodSelector.Visible = ciazaMnoga;
			}
		}

		private void NieprawidlowaDetalicznaRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			// The handler is wired only to the abnormal radio. Checking the normal radio in the
			// same group box unchecks this one, which raises the event again and disables the box.
			// Disabling does not clear text already typed.
			NieprawidlowaDetaliczna.Enabled = NieprawidlowaDetalicznaRadio.Checked;
		}

		private void NieprawidlowaGlowaRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			NieprawidlowaGlowa.Enabled = NieprawidlowaGlowaRadio.Checked;
		}

		private void NieprawidlowyTulowRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			Nieprawidlowytulow.Enabled = NieprawidlowyTulowRadio.Checked;
		}

		private void NieprawidloweKonczynyRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			NieprawidloweKonczyny.Enabled = NieprawidloweKonczynyRadio.Checked;
		}

		/// <summary>
		/// The handler is wired to both PlusClicked and MinusClicked and ignores both item indexes.
		/// It walks up to the enclosing Ciaza15Control and sets Page3's KosmowkaSelector.UpBorder
		/// to this selector's MaxItems, so the chorion limit follows the fetus count.
		/// </summary>
		private void PlodSelector_PlusClicked(int currentItem, int oldItem)
		{
			Page3 p = ((Ciaza15Control)Util.GetParent(this,typeof(Ciaza15Control))).Page3;
			// Only Page3 is checked for null; the result of the parent lookup is cast and used
			// directly.
			if(p!=null)
				p.KosmowkaSelector.UpBorder = PlodSelector.MaxItems;
		}

		private void KoszNosowaCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			// Disabling the panel greys out its length box and radios but keeps their current
			// values.
			KoscNosowaPanel.Enabled = KoszNosowaCheck.Checked;
		}

		private void checkBoxDlKosSz_CheckedChanged(object sender, System.EventArgs e)
		{
			groupBoxDLKosSz.Enabled = checkBoxDlKosSz.Checked;
		}

		private void checkBoxPZyla_CheckedChanged(object sender, System.EventArgs e)
		{
			PSPD_przeplywPanelRadio.Enabled = checkBoxPZyla.Checked;
		}

	}

}
