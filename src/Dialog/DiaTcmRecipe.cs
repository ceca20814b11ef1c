/*
 * Builds a herb recipe as rows of herb and amount, stores and loads it as a named template through
 * DatabaseInterface, and prints it as text. The constructor does not call UpdateData. It must run
 * before herbs or templates can be chosen, since it fills both combo boxes. Each row keeps its
 * Herb in Tag, which saving reads back, so rows should be made only by AddToRecipe. Templates are
 * looked up by the text of the template box, whether typed or picked.
 */
namespace BribeRen.Dialog
{
	using BribeRen.Data;
	using BribeRen.Data.Database;
	using BribeRen.Tools;
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// View for composing a TCM recipe from catalogue herbs, kept as named templates.
	/// </summary>
	public sealed class DiaTcmRecipe : Form
	{
		#region Fields
		public Panel panelTcmRecipe;
		private TableLayoutPanel tableLayoutPanel;
		private Button buttonClear;
		private Button buttonPrint;
		private Label labelTemplate;
		private ComboBox comboBoxTemplate;
		private Button buttonSave;
		private Button buttonLoad;
		private Label labelHerb;
		private ComboBox comboBoxHerb;
		private TextBox textBoxAmount;
		private Button buttonAdd;
		private ListView listViewRecipe;
		#endregion

		#region Constructor
		public DiaTcmRecipe()
		{
			this.InitializeComponent();
			Localization.Localize(this);
		}
		#endregion

		#region Methods
		/// <summary>
		/// Refreshes the herbs and templates to choose from.
		/// </summary>
		internal void UpdateData()
		{
			this.comboBoxHerb.Items.Clear();
			// The herb box holds Herb objects themselves, so the chosen item can go straight into
			// a row.
			foreach (Herb herb in (List<Herb>)DatabaseInterface.Get(null, DatabaseObjectTypeEnum.Herb))
			{
				this.comboBoxHerb.Items.Add(herb);
			}

			this.comboBoxTemplate.Items.Clear();
			foreach (TcmRecipeTemplate template in (List<TcmRecipeTemplate>)DatabaseInterface.Get(null, DatabaseObjectTypeEnum.TcmRecipeTemplate))
			{
				// Only names are listed here. Saving and loading build a key template from the
				// box's text.
				this.comboBoxTemplate.Items.Add(template.Name);
			}
		}

		private void AddToRecipe(Herb herb, string amount)
		{
			// The Herb is kept in Tag so that saving stores the objects, not just their names.
			this.listViewRecipe.Items.Add(new ListViewItem(new[] { herb.Name, amount }) { Tag = herb });
		}
		#endregion

		#region Event handlers
		private void ButtonAddClick(object sender, EventArgs eventArguments)
		{
			// The box is a drop-down list, so this is null only when nothing is picked; the amount
			// is taken as typed, even if empty.
			Herb herb = this.comboBoxHerb.SelectedItem as Herb;
			if (herb != null)
			{
				this.AddToRecipe(herb, this.textBoxAmount.Text);
			}
		}

		private void ButtonClearClick(object sender, EventArgs eventArguments)
		{
			this.listViewRecipe.Items.Clear();
		}

		/// <summary>
		/// Stores the recipe as a template of the entered name, replacing a stored one of that name.
		/// </summary>
		private void ButtonSaveClick(object sender, EventArgs eventArguments)
		{
			TcmRecipeTemplate template = new TcmRecipeTemplate { Name = this.comboBoxTemplate.Text };
			foreach (ListViewItem item in this.listViewRecipe.Items)
			{
				template.Herbs.Add((Herb)item.Tag);
				template.HerbsAmount.Add(item.SubItems[1].Text);
			}

			// Removal first means adding does not meet an older template of the same kind, so
			// saving under a known name replaces it.
			DatabaseInterface.Remove(template, DatabaseObjectTypeEnum.TcmRecipeTemplate);
			DatabaseInterface.Add(template, DatabaseObjectTypeEnum.TcmRecipeTemplate);
			// Refreshes the template box so a new name shows at once.
			this.UpdateData();
			ToolMethods.ShowMessageBox("lbl_Done");
		}

		/// <summary>
		/// Puts the herbs and amounts of the chosen template into the recipe.
		/// </summary>
		private void ButtonLoadClick(object sender, EventArgs eventArguments)
		{
			TcmRecipeTemplate template = new TcmRecipeTemplate { Name = this.comboBoxTemplate.Text };
			// An unknown name leaves the current recipe untouched.
			if (!DatabaseInterface.Contains(template, DatabaseObjectTypeEnum.TcmRecipeTemplate))
			{
				return;
			}

			template = (TcmRecipeTemplate)DatabaseInterface.Get(template, DatabaseObjectTypeEnum.TcmRecipeTemplate);
			// The rows are cleared only after the template was found.
			this.listViewRecipe.Items.Clear();
			// Herbs and HerbsAmount are parallel lists filled pair by pair in ButtonSaveClick, so
			// index i of one matches index i of the other.
			for (int i = 0; i < template.Herbs.Count; i++)
			{
				this.AddToRecipe(template.Herbs[i], template.HerbsAmount[i]);
			}
		}

		private void ButtonPrintClick(object sender, EventArgs eventArguments)
		{
			string recipe = string.Empty;
			foreach (ListViewItem item in this.listViewRecipe.Items)
			{
				// Each row becomes name, tab, amount and a bare line feed. Rows (A, 5 g) and (B, 3
				// g) give "A\t5 g\nB\t3 g\n".
				recipe += item.Text + "\t" + item.SubItems[1].Text + "\n";
			}

			DiaRecipe.Print(recipe);
		}
		#endregion

		#region Designer
		/// <summary>
		/// Row 0 holds Clear and Print, row 1 the template controls, row 2 the herb entry, and row
		/// 3 the recipe list across all five columns.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelTcmRecipe = new Panel();
			this.tableLayoutPanel = new TableLayoutPanel();
			this.buttonClear = ToolMethods.NewButton("lbl_Clear", this.ButtonClearClick);
			this.buttonPrint = ToolMethods.NewButton("lbl_Print", this.ButtonPrintClick);
			this.labelTemplate = new Label();
			this.comboBoxTemplate = new ComboBox();
			this.buttonSave = ToolMethods.NewButton("lbl_Save", this.ButtonSaveClick);
			this.buttonLoad = ToolMethods.NewButton("lbl_Load", this.ButtonLoadClick);
			this.labelHerb = new Label();
			this.comboBoxHerb = new ComboBox();
			this.textBoxAmount = new TextBox();
			this.buttonAdd = ToolMethods.NewButton("lbl_Add", this.ButtonAddClick);
			this.listViewRecipe = new ListView();
			this.panelTcmRecipe.SuspendLayout();
			this.tableLayoutPanel.SuspendLayout();
			this.SuspendLayout();

			// panelTcmRecipe
			this.panelTcmRecipe.BackColor = Color.AliceBlue;
			this.panelTcmRecipe.Controls.Add(this.tableLayoutPanel);
			this.panelTcmRecipe.Dock = DockStyle.Fill;
			this.panelTcmRecipe.Name = "panelTcmRecipe";

			// tableLayoutPanel
			this.tableLayoutPanel.ColumnCount = 5;
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel.Controls.Add(this.buttonClear, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.buttonPrint, 1, 0);
			this.tableLayoutPanel.Controls.Add(this.labelTemplate, 0, 1);
			this.tableLayoutPanel.Controls.Add(this.comboBoxTemplate, 1, 1);
			this.tableLayoutPanel.Controls.Add(this.buttonSave, 2, 1);
			this.tableLayoutPanel.Controls.Add(this.buttonLoad, 3, 1);
			this.tableLayoutPanel.Controls.Add(this.labelHerb, 0, 2);
			this.tableLayoutPanel.Controls.Add(this.comboBoxHerb, 1, 2);
			this.tableLayoutPanel.Controls.Add(this.textBoxAmount, 2, 2);
			this.tableLayoutPanel.Controls.Add(this.buttonAdd, 3, 2);
			this.tableLayoutPanel.Controls.Add(this.listViewRecipe, 0, 3);
			this.tableLayoutPanel.Dock = DockStyle.Fill;
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			this.tableLayoutPanel.RowCount = 4;
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

			// labelTemplate
			this.labelTemplate.Dock = DockStyle.Fill;
			this.labelTemplate.Name = "labelTemplate";
			this.labelTemplate.Text = "lbl_Template_";
			this.labelTemplate.TextAlign = ContentAlignment.MiddleLeft;

			// comboBoxTemplate
			this.comboBoxTemplate.Dock = DockStyle.Fill;
			this.comboBoxTemplate.Name = "comboBoxTemplate";

			// labelHerb
			this.labelHerb.Dock = DockStyle.Fill;
			this.labelHerb.Name = "labelHerb";
			this.labelHerb.Text = "lbl_Herb_";
			this.labelHerb.TextAlign = ContentAlignment.MiddleLeft;

			// comboBoxHerb
			this.comboBoxHerb.Dock = DockStyle.Fill;
			this.comboBoxHerb.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxHerb.Name = "comboBoxHerb";

			// textBoxAmount
			this.textBoxAmount.Dock = DockStyle.Fill;
			this.textBoxAmount.Name = "textBoxAmount";

			// listViewRecipe
			this.tableLayoutPanel.SetColumnSpan(this.listViewRecipe, 5);
			this.listViewRecipe.Columns.Add("lbl_Herb", 290);
			this.listViewRecipe.Columns.Add("lbl_Amount", 180);
			this.listViewRecipe.Dock = DockStyle.Fill;
			this.listViewRecipe.FullRowSelect = true;
			this.listViewRecipe.Name = "listViewRecipe";
			this.listViewRecipe.View = View.Details;

			// DiaTcmRecipe
			this.ClientSize = new Size(832, 539);
			this.Controls.Add(this.panelTcmRecipe);
			this.Name = "DiaTcmRecipe";
			this.Text = "lbl_TCM";
			this.panelTcmRecipe.ResumeLayout(false);
			this.tableLayoutPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
