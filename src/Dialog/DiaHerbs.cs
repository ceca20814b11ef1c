/*
 * Shows the stored herbs by name in a list box and lets the user add a herb or delete the selected
 * one. Each change goes to the store in memory, and then the list is rebuilt.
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
	/// View of the herb catalogue.
	/// </summary>
	public sealed class DiaHerbs : Form
	{
		#region Fields
		public Panel panelHerbs;
		private TableLayoutPanel tableLayoutPanel;
		private Button buttonAdd;
		private Button buttonDelete;
		private TextBox textBoxName;
		private ListBox listBoxHerbs;
		#endregion

		#region Constructor
		public DiaHerbs()
		{
			this.InitializeComponent();
			Localization.Localize(this);
		}
		#endregion

		#region Methods
		/// <summary>
		/// Lists the stored herbs.
		/// </summary>
		internal void UpdateData()
		{
			this.listBoxHerbs.Items.Clear();
			foreach (Herb herb in (List<Herb>)DatabaseInterface.Get(null, DatabaseObjectTypeEnum.Herb))
			{
				this.listBoxHerbs.Items.Add(herb);
			}
		}
		#endregion

		#region Event handlers
		/// <summary>
		/// Stores a herb of the entered name, unless the name is empty or stored already.
		/// </summary>
		private void ButtonAddClick(object sender, EventArgs eventArguments)
		{
			// The name is trimmed and then compared by Herb.Equals, which is case-sensitive: "
			// Ginseng " matches a stored "Ginseng" and is skipped, while "ginseng" is added as a
			// new herb.
			Herb herb = new Herb { Name = this.textBoxName.Text.Trim() };
			if (herb.Name.Length == 0 || DatabaseInterface.Contains(herb, DatabaseObjectTypeEnum.Herb))
			{
				return;
			}

			DatabaseInterface.Add(herb, DatabaseObjectTypeEnum.Herb);
			this.textBoxName.Text = string.Empty;
			this.UpdateData();
		}

		private void ButtonDeleteClick(object sender, EventArgs eventArguments)
		{
			if (this.listBoxHerbs.SelectedItem == null)
			{
				return;
			}

			// The selected item is the stored Herb object itself, and Remove finds it by name
			// equality.
			DatabaseInterface.Remove(this.listBoxHerbs.SelectedItem, DatabaseObjectTypeEnum.Herb);
			this.UpdateData();
		}
		#endregion

		#region Designer
		private void InitializeComponent()
		{
			this.panelHerbs = new Panel();
			this.tableLayoutPanel = new TableLayoutPanel();
			this.buttonAdd = ToolMethods.NewButton("lbl_Add", this.ButtonAddClick);
			this.buttonDelete = ToolMethods.NewButton("lbl_Delete", this.ButtonDeleteClick);
			this.textBoxName = new TextBox();
			this.listBoxHerbs = new ListBox();
			this.panelHerbs.SuspendLayout();
			this.tableLayoutPanel.SuspendLayout();
			this.SuspendLayout();

			// panelHerbs
			this.panelHerbs.BackColor = Color.AliceBlue;
			this.panelHerbs.Controls.Add(this.tableLayoutPanel);
			this.panelHerbs.Dock = DockStyle.Fill;
			this.panelHerbs.Name = "panelHerbs";

			// tableLayoutPanel
			this.tableLayoutPanel.ColumnCount = 4;
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel.Controls.Add(this.textBoxName, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.buttonAdd, 1, 0);
			this.tableLayoutPanel.Controls.Add(this.buttonDelete, 2, 0);
			this.tableLayoutPanel.Controls.Add(this.listBoxHerbs, 0, 1);
			this.tableLayoutPanel.Dock = DockStyle.Fill;
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			this.tableLayoutPanel.RowCount = 2;
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

			// textBoxName
			this.textBoxName.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.textBoxName.Name = "textBoxName";



			// listBoxHerbs
			this.tableLayoutPanel.SetColumnSpan(this.listBoxHerbs, 3);
			this.listBoxHerbs.Dock = DockStyle.Fill;
			this.listBoxHerbs.Name = "listBoxHerbs";

			// DiaHerbs
			this.ClientSize = new Size(832, 539);
			this.Controls.Add(this.panelHerbs);
			this.Name = "DiaHerbs";
			this.Text = "lbl_Herbs";
			this.panelHerbs.ResumeLayout(false);
			this.tableLayoutPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
