/*
 * Lets the user enter a diagnosis as formatted text with an ICD code and adds it to the current
 * patient's diagnoses. All of that patient's diagnoses are then shown as one read-only plain-text
 * history.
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
	/// View for the conventional diagnoses of the current patient.
	/// </summary>
	public sealed class DiaDiagnose : Form
	{
		#region Fields
		public Panel panelDiagnose;
		private TableLayoutPanel tableLayoutPanel;
		private Button buttonAdd;
		private Label labelDiagnose;
		private RichTextBox richTextBoxDiagnose;
		private Label labelICD;
		private TextBox textBoxICD;
		private Label labelHistory;
		private RichTextBox richTextBoxHistory;
		#endregion

		#region Constructor
		public DiaDiagnose()
		{
			this.InitializeComponent();
			Localization.Localize(this);
			this.richTextBoxDiagnose.MouseClick += ContextMenuStripHandler.RichTextBoxMouseClick;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Shows the current patient's diagnoses as plain text, each after its issue time.
		/// </summary>
		internal void UpdateData()
		{
			this.richTextBoxHistory.Rtf = string.Empty;
			foreach (Diagnose diagnose in DatabaseInterface.CurrentPatient.Diagnoses)
			{
				// A throwaway RichTextBox, disposed after each pass, turns the stored RTF into
				// plain text; this is appended as the issue time, " : ", the ICD code, a space,
				// the text and a blank line.
				using (RichTextBox richTextBox = new RichTextBox { Rtf = diagnose.Description })
				{
					this.richTextBoxHistory.Text = this.richTextBoxHistory.Text + diagnose.Issued + " : " + diagnose.Icd + " " + richTextBox.Text + "\n\n";
				}
			}
		}
		#endregion

		#region Event handlers
		private void ButtonAddClick(object sender, EventArgs eventArguments)
		{
			Diagnose diagnose = new Diagnose
			{
				Description = this.richTextBoxDiagnose.Rtf,
				Icd = this.textBoxICD.Text,
				Issued = DateTime.Now
			};
			// The Diagnose type sends this to CurrentPatient.Diagnoses, the same list UpdateData
			// then reads back; the description keeps its RTF formatting.
			DatabaseInterface.Add(diagnose, DatabaseObjectTypeEnum.Diagnose);
			this.UpdateData();
			ToolMethods.ShowMessageBox("lbl_Done");
		}
		#endregion

		#region Designer
		private void InitializeComponent()
		{
			this.panelDiagnose = new Panel();
			this.tableLayoutPanel = new TableLayoutPanel();
			this.buttonAdd = ToolMethods.NewButton("lbl_Add", this.ButtonAddClick);
			this.labelDiagnose = new Label();
			this.richTextBoxDiagnose = new RichTextBox();
			this.labelICD = new Label();
			this.textBoxICD = new TextBox();
			this.labelHistory = new Label();
			this.richTextBoxHistory = new RichTextBox();
			this.panelDiagnose.SuspendLayout();
			this.tableLayoutPanel.SuspendLayout();
			this.SuspendLayout();

			// panelDiagnose
			this.panelDiagnose.BackColor = Color.AliceBlue;
			this.panelDiagnose.Controls.Add(this.tableLayoutPanel);
			this.panelDiagnose.Dock = DockStyle.Fill;
			this.panelDiagnose.Name = "panelDiagnose";

			// tableLayoutPanel
			this.tableLayoutPanel.ColumnCount = 3;
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel.Controls.Add(this.buttonAdd, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.labelDiagnose, 0, 1);
			this.tableLayoutPanel.Controls.Add(this.richTextBoxDiagnose, 0, 2);
			this.tableLayoutPanel.Controls.Add(this.labelICD, 0, 3);
			this.tableLayoutPanel.Controls.Add(this.textBoxICD, 1, 3);
			this.tableLayoutPanel.Controls.Add(this.labelHistory, 0, 4);
			this.tableLayoutPanel.Controls.Add(this.richTextBoxHistory, 0, 5);
			this.tableLayoutPanel.Dock = DockStyle.Fill;
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			this.tableLayoutPanel.RowCount = 6;
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));


			// labelDiagnose
			this.tableLayoutPanel.SetColumnSpan(this.labelDiagnose, 2);
			this.labelDiagnose.Dock = DockStyle.Fill;
			this.labelDiagnose.Name = "labelDiagnose";
			this.labelDiagnose.Text = "lbl_Diagnose_";

			// richTextBoxDiagnose
			this.tableLayoutPanel.SetColumnSpan(this.richTextBoxDiagnose, 3);
			this.richTextBoxDiagnose.Dock = DockStyle.Fill;
			this.richTextBoxDiagnose.Name = "richTextBoxDiagnose";

			// labelICD
			this.labelICD.Dock = DockStyle.Fill;
			this.labelICD.Name = "labelICD";
			this.labelICD.Text = "lbl_ICD_";
			this.labelICD.TextAlign = ContentAlignment.MiddleLeft;

			// textBoxICD
			this.textBoxICD.Dock = DockStyle.Fill;
			this.textBoxICD.Name = "textBoxICD";

			// labelHistory
			this.tableLayoutPanel.SetColumnSpan(this.labelHistory, 2);
			this.labelHistory.Dock = DockStyle.Fill;
			this.labelHistory.Name = "labelHistory";
			this.labelHistory.Text = "lbl_History_";

			// richTextBoxHistory
			this.tableLayoutPanel.SetColumnSpan(this.richTextBoxHistory, 3);
			this.richTextBoxHistory.Dock = DockStyle.Fill;
			this.richTextBoxHistory.Name = "richTextBoxHistory";
			this.richTextBoxHistory.ReadOnly = true;

			// DiaDiagnose
			this.ClientSize = new Size(832, 539);
			this.Controls.Add(this.panelDiagnose);
			this.Name = "DiaDiagnose";
			this.Text = "lbl_Diagnose";
			this.panelDiagnose.ResumeLayout(false);
			this.tableLayoutPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
