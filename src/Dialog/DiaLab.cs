/*
 * Shows the current patient's lab report files as rows of issue time and file path, and adds a
 * file picked in a file dialog. After each add, UpdateData rebuilds the whole list from
 * DatabaseInterface.CurrentPatient, and other code can call it the same way. The form's controls
 * are built in InitializeComponent, whose lbl_ keys Localize then replaces.
 */
namespace BribeRen.Dialog
{
	using BribeRen.Data;
	using BribeRen.Data.Database;
	using BribeRen.Tools;
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// View for the lab report files of the current patient.
	/// </summary>
	public sealed class DiaLab : Form
	{
		#region Fields
		public Panel panelLabor;
		private TableLayoutPanel tableLayoutPanel;
		private Button buttonAdd;
		private ListView listViewLabor;
		#endregion

		#region Constructor
		public DiaLab()
		{
			this.InitializeComponent();
			// Must follow InitializeComponent, because it replaces the lbl_ keys set there,
			// including the column headers.
			Localization.Localize(this);
		}
		#endregion

		#region Methods
		/// <summary>
		/// Lists the current patient's lab reports in the order they were added.
		/// </summary>
		internal void UpdateData()
		{
			// Clearing first makes every call a full rebuild, so repeated calls show no duplicate
			// rows.
			this.listViewLabor.Items.Clear();
			foreach (Labor labor in DatabaseInterface.CurrentPatient.Labors)
			{
				// The two texts fill the date and file columns made in InitializeComponent, in
				// that order.
				this.listViewLabor.Items.Add(new ListViewItem(new[] { labor.Issued.ToString(), labor.File }));
			}
		}
		#endregion

		#region Event handlers
		/// <summary>
		/// Adds the chosen file as a lab report of today to the current patient.
		/// </summary>
		private void ButtonAddClick(object sender, EventArgs eventArguments)
		{
			using (OpenFileDialog openFileDialog = new OpenFileDialog { Multiselect = false })
			{
				if (openFileDialog.ShowDialog() != DialogResult.OK)
				{
					return;
				}

				// Issued takes the current date and time, not the file's own date.
				Labor labor = new Labor { File = openFileDialog.FileName, Issued = DateTime.Now };
				DatabaseInterface.Add(labor, DatabaseObjectTypeEnum.Labor);
			}

			// Cancel returns early, so the list is rebuilt only after a file was chosen.
			this.UpdateData();
		}
		#endregion

		#region Designer
		private void InitializeComponent()
		{
			this.panelLabor = new Panel();
			this.tableLayoutPanel = new TableLayoutPanel();
			this.buttonAdd = ToolMethods.NewButton("lbl_Add", this.ButtonAddClick);
			this.listViewLabor = new ListView();
			this.panelLabor.SuspendLayout();
			this.tableLayoutPanel.SuspendLayout();
			this.SuspendLayout();

			// panelLabor
			this.panelLabor.BackColor = Color.AliceBlue;
			this.panelLabor.Controls.Add(this.tableLayoutPanel);
			this.panelLabor.Dock = DockStyle.Fill;
			this.panelLabor.Name = "panelLabor";

			// tableLayoutPanel
			this.tableLayoutPanel.ColumnCount = 2;
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel.Controls.Add(this.buttonAdd, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.listViewLabor, 0, 1);
			this.tableLayoutPanel.Dock = DockStyle.Fill;
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			this.tableLayoutPanel.RowCount = 2;
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));


			// listViewLabor
			this.tableLayoutPanel.SetColumnSpan(this.listViewLabor, 2);
			this.listViewLabor.Columns.Add("lbl_Date", 150);
			this.listViewLabor.Columns.Add("lbl_File", 600);
			this.listViewLabor.Dock = DockStyle.Fill;
			this.listViewLabor.FullRowSelect = true;
			this.listViewLabor.Name = "listViewLabor";
			this.listViewLabor.View = View.Details;

			// DiaLab
			this.ClientSize = new Size(832, 539);
			this.Controls.Add(this.panelLabor);
			this.Name = "DiaLab";
			this.Text = "lbl_Lab";
			this.panelLabor.ResumeLayout(false);
			this.tableLayoutPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
