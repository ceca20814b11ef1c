using System;
using System.Drawing;
using System.Windows.Forms;
using BribeRen.Data;

namespace BribeRen.Dialog
{
	partial class DiaMain
	{
		private Panel panelMain;
		private SplitContainer splitContainerMain;
		private MenuStrip menuStripMain;
		private Button buttonInvoice;
		private Button buttonHerbs;
		private Button buttonTcm;
		private Button buttonTcmDiagnose;
		private ToolStripMenuItem fileToolStripMenuItem;
		private ToolStripMenuItem exitToolStripMenuItem;
		private ToolStripMenuItem helpToolStripMenuItem;
		private ToolStripMenuItem aboutToolStripMenuItem;
		private TableLayoutPanel tableLayoutPanelMainLeft;
		private Button buttonSchedule;
		private TableLayoutPanel tableLayoutPanelMainLeftTop;
		private ComboBox comboBoxLastName;
		private ComboBox comboBoxFirstName;
		private TextBox textBoxBirthday;
		private Button buttonPatient;
		private Button buttonRecipe;
		private TableLayoutPanel tableLayoutPanelMainLeftMiddle;
		private Button buttonAccounting;
		private Button buttonDiagnose;
		private Button buttonLabor;
		private DiaAccounting diaAccounting = new DiaAccounting();
		private DiaDiagnose diaDiagnose = new DiaDiagnose();
		private DiaGoa diaGoa = new DiaGoa();
		private DiaHerbs diaHerbs = new DiaHerbs();
		private DiaInvoice diaInvoice = new DiaInvoice();
		private DiaLab diaLabor = new DiaLab();
		private DiaPatient diaPatient = new DiaPatient(null);
		private DiaRecipe diaRecipe = new DiaRecipe();
		private DiaSchedule diaSchedule = new DiaSchedule();
		private DiaTcmDiagnose diaTcmDiagnose = new DiaTcmDiagnose();
		private DiaTcmRecipe diaTcmRecipe = new DiaTcmRecipe();
		private ToolStripMenuItem lblToolsToolStripMenuItem;
		private ToolStripMenuItem lblOptionsToolStripMenuItem;
		private Button buttonGoa;
		
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiaMain));
			this.panelMain = new System.Windows.Forms.Panel();
			this.splitContainerMain = new System.Windows.Forms.SplitContainer();
			this.tableLayoutPanelMainLeft = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanelMainLeftTop = new System.Windows.Forms.TableLayoutPanel();
			this.buttonLabor = new System.Windows.Forms.Button();
			this.buttonPatient = new System.Windows.Forms.Button();
			this.comboBoxLastName = new System.Windows.Forms.ComboBox();
			this.buttonInvoice = new System.Windows.Forms.Button();
			this.comboBoxFirstName = new System.Windows.Forms.ComboBox();
			this.buttonTcmDiagnose = new System.Windows.Forms.Button();
			this.buttonTcm = new System.Windows.Forms.Button();
			this.textBoxBirthday = new System.Windows.Forms.TextBox();
			this.buttonRecipe = new System.Windows.Forms.Button();
			this.buttonDiagnose = new System.Windows.Forms.Button();
			this.tableLayoutPanelMainLeftMiddle = new System.Windows.Forms.TableLayoutPanel();
			this.buttonAccounting = new System.Windows.Forms.Button();
			this.buttonGoa = new System.Windows.Forms.Button();
			this.buttonHerbs = new System.Windows.Forms.Button();
			this.buttonSchedule = new System.Windows.Forms.Button();
			this.menuStripMain = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lblToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lblOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panelMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
			this.tableLayoutPanelMainLeft.SuspendLayout();
			this.tableLayoutPanelMainLeftTop.SuspendLayout();
			this.tableLayoutPanelMainLeftMiddle.SuspendLayout();
			this.menuStripMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelMain
			// 
			this.panelMain.BackColor = System.Drawing.Color.AliceBlue;
			this.panelMain.Controls.Add(this.splitContainerMain);
			this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelMain.Location = new System.Drawing.Point(0, 24);
			this.panelMain.Name = "panelMain";
			this.panelMain.Size = new System.Drawing.Size(984, 738);
			this.panelMain.TabIndex = 0;
			// 
			// splitContainerMain
			// 
			this.splitContainerMain.BackColor = System.Drawing.Color.White;
			this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainerMain.IsSplitterFixed = true;
			this.splitContainerMain.Location = new System.Drawing.Point(0, 0);
			this.splitContainerMain.Margin = new System.Windows.Forms.Padding(0);
			this.splitContainerMain.Name = "splitContainerMain";
			// 
			// splitContainerMain.Panel1
			// 
			this.splitContainerMain.Panel1.Controls.Add(this.tableLayoutPanelMainLeft);
			this.splitContainerMain.Size = new System.Drawing.Size(984, 738);
			this.splitContainerMain.SplitterDistance = 150;
			this.splitContainerMain.SplitterWidth = 1;
			this.splitContainerMain.TabIndex = 0;
			// 
			// tableLayoutPanelMainLeft
			// 
			this.tableLayoutPanelMainLeft.BackColor = System.Drawing.Color.White;
			this.tableLayoutPanelMainLeft.ColumnCount = 1;
			this.tableLayoutPanelMainLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelMainLeft.Controls.Add(this.tableLayoutPanelMainLeftTop, 0, 1);
			this.tableLayoutPanelMainLeft.Controls.Add(this.tableLayoutPanelMainLeftMiddle, 0, 2);
			this.tableLayoutPanelMainLeft.Controls.Add(this.buttonHerbs, 0, 3);
			this.tableLayoutPanelMainLeft.Controls.Add(this.buttonSchedule, 0, 0);
			this.tableLayoutPanelMainLeft.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelMainLeft.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelMainLeft.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelMainLeft.Name = "tableLayoutPanelMainLeft";
			this.tableLayoutPanelMainLeft.RowCount = 5;
			this.tableLayoutPanelMainLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanelMainLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 300F));
			this.tableLayoutPanelMainLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 76F));
			this.tableLayoutPanelMainLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanelMainLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelMainLeft.Size = new System.Drawing.Size(150, 738);
			this.tableLayoutPanelMainLeft.TabIndex = 0;
			// 
			// tableLayoutPanelMainLeftTop
			// 
			this.tableLayoutPanelMainLeftTop.ColumnCount = 2;
			this.tableLayoutPanelMainLeftTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanelMainLeftTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelMainLeftTop.Controls.Add(this.buttonLabor, 1, 8);
			this.tableLayoutPanelMainLeftTop.Controls.Add(this.buttonPatient, 0, 0);
			this.tableLayoutPanelMainLeftTop.Controls.Add(this.comboBoxLastName, 0, 1);
			this.tableLayoutPanelMainLeftTop.Controls.Add(this.buttonInvoice, 1, 9);
			this.tableLayoutPanelMainLeftTop.Controls.Add(this.comboBoxFirstName, 0, 2);
			this.tableLayoutPanelMainLeftTop.Controls.Add(this.buttonTcmDiagnose, 1, 5);
			this.tableLayoutPanelMainLeftTop.Controls.Add(this.buttonTcm, 1, 7);
			this.tableLayoutPanelMainLeftTop.Controls.Add(this.textBoxBirthday, 0, 3);
			this.tableLayoutPanelMainLeftTop.Controls.Add(this.buttonRecipe, 1, 6);
			this.tableLayoutPanelMainLeftTop.Controls.Add(this.buttonDiagnose, 1, 4);
			this.tableLayoutPanelMainLeftTop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelMainLeftTop.Location = new System.Drawing.Point(0, 40);
			this.tableLayoutPanelMainLeftTop.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanelMainLeftTop.Name = "tableLayoutPanelMainLeftTop";
			this.tableLayoutPanelMainLeftTop.RowCount = 10;
			this.tableLayoutPanelMainLeftTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanelMainLeftTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanelMainLeftTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanelMainLeftTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanelMainLeftTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMainLeftTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMainLeftTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMainLeftTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMainLeftTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMainLeftTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMainLeftTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanelMainLeftTop.Size = new System.Drawing.Size(150, 300);
			this.tableLayoutPanelMainLeftTop.TabIndex = 12;
			// 
			// buttonLabor
			// 
			this.buttonLabor.BackColor = System.Drawing.Color.AliceBlue;
			this.buttonLabor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonLabor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonLabor.Location = new System.Drawing.Point(20, 235);
			this.buttonLabor.Margin = new System.Windows.Forms.Padding(0);
			this.buttonLabor.Name = "buttonLabor";
			this.buttonLabor.Size = new System.Drawing.Size(130, 30);
			this.buttonLabor.TabIndex = 17;
			this.buttonLabor.Text = "lbl_Lab";
			this.buttonLabor.UseVisualStyleBackColor = false;
			this.buttonLabor.Click += new System.EventHandler(this.ButtonLaborClick);
			// 
			// buttonPatient
			// 
			this.buttonPatient.BackColor = System.Drawing.Color.AliceBlue;
			this.tableLayoutPanelMainLeftTop.SetColumnSpan(this.buttonPatient, 2);
			this.buttonPatient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonPatient.Location = new System.Drawing.Point(0, 0);
			this.buttonPatient.Margin = new System.Windows.Forms.Padding(0);
			this.buttonPatient.Name = "buttonPatient";
			this.buttonPatient.Size = new System.Drawing.Size(150, 40);
			this.buttonPatient.TabIndex = 11;
			this.buttonPatient.Text = "lbl_Patient";
			this.buttonPatient.UseVisualStyleBackColor = false;
			this.buttonPatient.Click += new System.EventHandler(this.ButtonPatientClick);
			// 
			// comboBoxLastName
			// 
			this.comboBoxLastName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.comboBoxLastName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.tableLayoutPanelMainLeftTop.SetColumnSpan(this.comboBoxLastName, 2);
			this.comboBoxLastName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBoxLastName.FormattingEnabled = true;
			this.comboBoxLastName.Location = new System.Drawing.Point(3, 43);
			this.comboBoxLastName.Name = "comboBoxLastName";
			this.comboBoxLastName.Size = new System.Drawing.Size(144, 21);
			this.comboBoxLastName.TabIndex = 12;
			this.comboBoxLastName.TextChanged += new System.EventHandler(this.ComboBoxLastNameTextChanged);
			// 
			// buttonInvoice
			// 
			this.buttonInvoice.BackColor = System.Drawing.Color.AliceBlue;
			this.buttonInvoice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonInvoice.Location = new System.Drawing.Point(20, 265);
			this.buttonInvoice.Margin = new System.Windows.Forms.Padding(0);
			this.buttonInvoice.Name = "buttonInvoice";
			this.buttonInvoice.Size = new System.Drawing.Size(130, 30);
			this.buttonInvoice.TabIndex = 5;
			this.buttonInvoice.Text = "lbl_Invoice";
			this.buttonInvoice.UseVisualStyleBackColor = false;
			this.buttonInvoice.Click += new System.EventHandler(this.ButtonInvoiceClick);
			// 
			// comboBoxFirstName
			// 
			this.comboBoxFirstName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.comboBoxFirstName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.tableLayoutPanelMainLeftTop.SetColumnSpan(this.comboBoxFirstName, 2);
			this.comboBoxFirstName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBoxFirstName.FormattingEnabled = true;
			this.comboBoxFirstName.Location = new System.Drawing.Point(3, 68);
			this.comboBoxFirstName.Name = "comboBoxFirstName";
			this.comboBoxFirstName.Size = new System.Drawing.Size(144, 21);
			this.comboBoxFirstName.TabIndex = 13;
			this.comboBoxFirstName.TextChanged += new System.EventHandler(this.ComboBoxFirstNameTextChanged);
			// 
			// buttonTcmDiagnose
			// 
			this.buttonTcmDiagnose.BackColor = System.Drawing.Color.AliceBlue;
			this.buttonTcmDiagnose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonTcmDiagnose.Location = new System.Drawing.Point(20, 145);
			this.buttonTcmDiagnose.Margin = new System.Windows.Forms.Padding(0);
			this.buttonTcmDiagnose.Name = "buttonTcmDiagnose";
			this.buttonTcmDiagnose.Size = new System.Drawing.Size(130, 30);
			this.buttonTcmDiagnose.TabIndex = 7;
			this.buttonTcmDiagnose.Text = "lbl_TCM_diagnose";
			this.buttonTcmDiagnose.UseVisualStyleBackColor = false;
			this.buttonTcmDiagnose.Click += new System.EventHandler(this.ButtonTcmDiagnoseClick);
			// 
			// buttonTcm
			// 
			this.buttonTcm.BackColor = System.Drawing.Color.AliceBlue;
			this.buttonTcm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonTcm.Location = new System.Drawing.Point(20, 205);
			this.buttonTcm.Margin = new System.Windows.Forms.Padding(0);
			this.buttonTcm.Name = "buttonTcm";
			this.buttonTcm.Size = new System.Drawing.Size(130, 30);
			this.buttonTcm.TabIndex = 6;
			this.buttonTcm.Text = "lbl_TCM";
			this.buttonTcm.UseVisualStyleBackColor = false;
			this.buttonTcm.Click += new System.EventHandler(this.ButtonTcmRecipeClick);
			// 
			// textBoxBirthday
			// 
			this.tableLayoutPanelMainLeftTop.SetColumnSpan(this.textBoxBirthday, 2);
			this.textBoxBirthday.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxBirthday.Location = new System.Drawing.Point(3, 93);
			this.textBoxBirthday.Name = "textBoxBirthday";
			this.textBoxBirthday.Size = new System.Drawing.Size(144, 20);
			this.textBoxBirthday.TabIndex = 14;
			// 
			// buttonRecipe
			// 
			this.buttonRecipe.BackColor = System.Drawing.Color.AliceBlue;
			this.buttonRecipe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonRecipe.Location = new System.Drawing.Point(20, 175);
			this.buttonRecipe.Margin = new System.Windows.Forms.Padding(0);
			this.buttonRecipe.Name = "buttonRecipe";
			this.buttonRecipe.Size = new System.Drawing.Size(130, 30);
			this.buttonRecipe.TabIndex = 15;
			this.buttonRecipe.Text = "lbl_Recipe";
			this.buttonRecipe.UseVisualStyleBackColor = false;
			this.buttonRecipe.Click += new System.EventHandler(this.ButtonRecipeClick);
			// 
			// buttonDiagnose
			// 
			this.buttonDiagnose.BackColor = System.Drawing.Color.AliceBlue;
			this.buttonDiagnose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonDiagnose.Location = new System.Drawing.Point(20, 115);
			this.buttonDiagnose.Margin = new System.Windows.Forms.Padding(0);
			this.buttonDiagnose.Name = "buttonDiagnose";
			this.buttonDiagnose.Size = new System.Drawing.Size(130, 30);
			this.buttonDiagnose.TabIndex = 16;
			this.buttonDiagnose.Text = "lbl_Diagnose";
			this.buttonDiagnose.UseVisualStyleBackColor = false;
			this.buttonDiagnose.Click += new System.EventHandler(this.ButtonDiagnoseClick);
			// 
			// tableLayoutPanelMainLeftMiddle
			// 
			this.tableLayoutPanelMainLeftMiddle.ColumnCount = 2;
			this.tableLayoutPanelMainLeftMiddle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanelMainLeftMiddle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelMainLeftMiddle.Controls.Add(this.buttonAccounting, 0, 0);
			this.tableLayoutPanelMainLeftMiddle.Controls.Add(this.buttonGoa, 1, 1);
			this.tableLayoutPanelMainLeftMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelMainLeftMiddle.Location = new System.Drawing.Point(3, 343);
			this.tableLayoutPanelMainLeftMiddle.Name = "tableLayoutPanelMainLeftMiddle";
			this.tableLayoutPanelMainLeftMiddle.RowCount = 2;
			this.tableLayoutPanelMainLeftMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanelMainLeftMiddle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanelMainLeftMiddle.Size = new System.Drawing.Size(144, 70);
			this.tableLayoutPanelMainLeftMiddle.TabIndex = 0;
			// 
			// buttonAccounting
			// 
			this.buttonAccounting.BackColor = System.Drawing.Color.AliceBlue;
			this.tableLayoutPanelMainLeftMiddle.SetColumnSpan(this.buttonAccounting, 2);
			this.buttonAccounting.Dock = System.Windows.Forms.DockStyle.Fill;
			this.buttonAccounting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonAccounting.Location = new System.Drawing.Point(0, 0);
			this.buttonAccounting.Margin = new System.Windows.Forms.Padding(0);
			this.buttonAccounting.Name = "buttonAccounting";
			this.buttonAccounting.Size = new System.Drawing.Size(144, 40);
			this.buttonAccounting.TabIndex = 4;
			this.buttonAccounting.Text = "lbl_Accounting";
			this.buttonAccounting.UseVisualStyleBackColor = false;
			this.buttonAccounting.Click += new System.EventHandler(this.ButtonAccountingClick);
			// 
			// buttonGoa
			// 
			this.buttonGoa.BackColor = System.Drawing.Color.AliceBlue;
			this.buttonGoa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonGoa.Location = new System.Drawing.Point(20, 40);
			this.buttonGoa.Margin = new System.Windows.Forms.Padding(0);
			this.buttonGoa.Name = "buttonGoa";
			this.buttonGoa.Size = new System.Drawing.Size(124, 30);
			this.buttonGoa.TabIndex = 16;
			this.buttonGoa.Text = "lbl_GOA";
			this.buttonGoa.UseVisualStyleBackColor = false;
			this.buttonGoa.Click += new System.EventHandler(this.ButtonGoaClick);
			// 
			// buttonHerbs
			// 
			this.buttonHerbs.BackColor = System.Drawing.Color.AliceBlue;
			this.buttonHerbs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonHerbs.Location = new System.Drawing.Point(0, 416);
			this.buttonHerbs.Margin = new System.Windows.Forms.Padding(0);
			this.buttonHerbs.Name = "buttonHerbs";
			this.buttonHerbs.Size = new System.Drawing.Size(150, 40);
			this.buttonHerbs.TabIndex = 3;
			this.buttonHerbs.Text = "lbl_Herbs";
			this.buttonHerbs.UseVisualStyleBackColor = false;
			this.buttonHerbs.Click += new System.EventHandler(this.ButtonHerbsClick);
			// 
			// buttonSchedule
			// 
			this.buttonSchedule.BackColor = System.Drawing.Color.AliceBlue;
			this.buttonSchedule.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonSchedule.Location = new System.Drawing.Point(0, 0);
			this.buttonSchedule.Margin = new System.Windows.Forms.Padding(0);
			this.buttonSchedule.Name = "buttonSchedule";
			this.buttonSchedule.Size = new System.Drawing.Size(150, 40);
			this.buttonSchedule.TabIndex = 11;
			this.buttonSchedule.Text = "lbl_Schedule";
			this.buttonSchedule.UseVisualStyleBackColor = false;
			this.buttonSchedule.Click += new System.EventHandler(this.ButtonScheduleClick);
			// 
			// menuStripMain
			// 
			this.menuStripMain.BackColor = System.Drawing.Color.AliceBlue;
			this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.lblToolsToolStripMenuItem,
            this.helpToolStripMenuItem});
			this.menuStripMain.Location = new System.Drawing.Point(0, 0);
			this.menuStripMain.Name = "menuStripMain";
			this.menuStripMain.Size = new System.Drawing.Size(984, 24);
			this.menuStripMain.TabIndex = 1;
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt)));
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
			this.fileToolStripMenuItem.Text = "lbl_File";
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.exitToolStripMenuItem.Text = "lbl_Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItemClick);
			// 
			// lblToolsToolStripMenuItem
			// 
			this.lblToolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblOptionsToolStripMenuItem});
			this.lblToolsToolStripMenuItem.Name = "lblToolsToolStripMenuItem";
			this.lblToolsToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
			this.lblToolsToolStripMenuItem.Text = "lbl_Tools";
			// 
			// lblOptionsToolStripMenuItem
			// 
			this.lblOptionsToolStripMenuItem.Name = "lblOptionsToolStripMenuItem";
			this.lblOptionsToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
			this.lblOptionsToolStripMenuItem.Text = "lbl_Options";
			this.lblOptionsToolStripMenuItem.Click += new System.EventHandler(this.OptionsToolStripMenuItemClick);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
			this.helpToolStripMenuItem.Text = "lbl_Help";
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
			this.aboutToolStripMenuItem.Text = "lbl_About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItemClick);
			// 
			// DiaMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 762);
			this.Controls.Add(this.panelMain);
			this.Controls.Add(this.menuStripMain);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "DiaMain";
			this.Text = "bribeRen";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DiaMainFormClosing);
			this.Load += new System.EventHandler(this.DiaMainLoad);
			this.panelMain.ResumeLayout(false);
            this.splitContainerMain.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
			this.splitContainerMain.ResumeLayout(false);
			this.tableLayoutPanelMainLeft.ResumeLayout(false);
			this.tableLayoutPanelMainLeftTop.ResumeLayout(false);
			this.tableLayoutPanelMainLeftTop.PerformLayout();
			this.tableLayoutPanelMainLeftMiddle.ResumeLayout(false);
			this.menuStripMain.ResumeLayout(false);
			this.menuStripMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
