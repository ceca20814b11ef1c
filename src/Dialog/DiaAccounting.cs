/*
 * Lists the stored invoices, filtered by the type chosen in the combo box, and lets the user mark
 * the selected one paid, move it one reminder stage on, or export the listed ones to a text file.
 * Each row keeps its stored invoice in Tag, so the buttons change the invoices in memory directly,
 * and every change ends in UpdateData rebuilding the list. Nothing here writes the database file.
 */
namespace BribeRen.Dialog
{
	using BribeRen.Data;
	using BribeRen.Data.Database;
	using BribeRen.Tools;
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;

	/// <summary>
	/// View of the stored invoices by type: mark them paid, send reminders, export them.
	/// </summary>
	public sealed class DiaAccounting : Form
	{
		#region Fields
		/// <summary>
		/// Dates not set yet hold this day.
		/// </summary>
		private static readonly DateTime Unset = new DateTime(2000, 1, 1);

		public Panel panelAccounting;
		private TableLayoutPanel tableLayoutPanel;
		private ComboBox comboBoxType;
		private Button buttonPaid;
		private Button buttonReminder;
		private Button buttonExport;
		private ListView listViewInvoices;
		#endregion

		#region Constructor
		public DiaAccounting()
		{
			this.InitializeComponent();
			Localization.Localize(this);
			foreach (Invoice.InvoiceType type in Enum.GetValues(typeof(Invoice.InvoiceType)))
			{
				this.comboBoxType.Items.Add(Localization.GetLocalizedText(type.ToString()));
			}

			// Setting the index raises SelectedIndexChanged, which InitializeComponent has already
			// wired, so the list gets filled here; the combo holds the types in Enum.GetValues
			// order, and the index is taken to be the enum's integer value.
			this.comboBoxType.SelectedIndex = (int)Invoice.InvoiceType.lbl_All_invoices;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Lists the stored invoices of the chosen type.
		/// </summary>
		internal void UpdateData()
		{
			// The filter type is read from the combo's shown text, which holds localized names.
			Invoice.InvoiceType type = Invoice.GetInvoiceType(this.comboBoxType.Text);
			this.listViewInvoices.Items.Clear();
			foreach (Invoice invoice in (List<Invoice>)DatabaseInterface.Get(null, DatabaseObjectTypeEnum.Invoice))
			{
				if (type == Invoice.InvoiceType.lbl_All_invoices || invoice.Type == type)
				{
					// The Paid column stays blank while the date still equals Unset; the total is
					// the sum of SingleCharge times Factor, e.g. items 10 x 2.3 and 5 x 1 give 28.
					this.listViewInvoices.Items.Add(new ListViewItem(new[]
					{
						invoice.Number.ToString(), invoice.Patient.FirstName + " " + invoice.Patient.LastName,
						invoice.Issued.ToShortDateString(), invoice.Due.ToShortDateString(),
						invoice.Paid == Unset ? string.Empty : invoice.Paid.ToShortDateString(),
						invoice.Goas.Sum(goa => goa.SingleCharge * goa.Factor).ToString(),
						Localization.GetLocalizedText(invoice.Type.ToString())
					}) { Tag = invoice });
				}
			}
		}

		private Invoice GetChosenInvoice()
		{
			// MultiSelect is off, so at most one row is selected; with none selected this returns
			// null, and the buttons then do nothing.
			return this.listViewInvoices.SelectedItems.Count == 0 ? null : (Invoice)this.listViewInvoices.SelectedItems[0].Tag;
		}
		#endregion

		#region Event handlers
		private void ComboBoxTypeSelectedIndexChanged(object sender, EventArgs eventArguments)
		{
			this.UpdateData();
		}

		private void ButtonPaidClick(object sender, EventArgs eventArguments)
		{
			Invoice invoice = this.GetChosenInvoice();
			if (invoice == null)
			{
				return;
			}

			invoice.Paid = DateTime.Now;
			this.UpdateData();
		}

		/// <summary>
		/// Moves the chosen unpaid invoice to the next overdue stage and stamps that reminder; a
		/// third reminder is the last.
		/// </summary>
		private void ButtonReminderClick(object sender, EventArgs eventArguments)
		{
			Invoice invoice = this.GetChosenInvoice();
			// Only an unpaid invoice that is not yet at the third reminder moves on, so the stage
			// never goes past lbl_Invoice_late_3rd_time.
			if (invoice == null || invoice.Paid != Unset || invoice.Type == Invoice.InvoiceType.lbl_Invoice_late_3rd_time)
			{
				return;
			}

			// Type++ steps to the next enum value, so the stages follow the enum's declared order;
			// the new stage picks which date is stamped, and any stage other than the first two
			// stamps the third.
			invoice.Type++;
			switch (invoice.Type)
			{
				case Invoice.InvoiceType.lbl_Invoice_late_1st_time:
					invoice.IssuedOverDue1 = DateTime.Now;
					break;
				case Invoice.InvoiceType.lbl_Invoice_late_2nd_time:
					invoice.IssuedOverDue2 = DateTime.Now;
					break;
				default:
					invoice.IssuedOverDue3 = DateTime.Now;
					break;
			}

			this.UpdateData();
		}

		/// <summary>
		/// Writes the listed invoices to the chosen text file, one line a billed item.
		/// </summary>
		private void ButtonExportClick(object sender, EventArgs eventArguments)
		{
			using (SaveFileDialog saveFileDialog = new SaveFileDialog { Filter = "*.txt|*.txt" })
			{
				if (saveFileDialog.ShowDialog() != DialogResult.OK)
				{
					return;
				}

				// Joins every listed row's GetTextFileData with no separator, so the current
				// filter decides what is exported; an existing file is overwritten.
				File.WriteAllText(saveFileDialog.FileName, string.Concat(
					this.listViewInvoices.Items.Cast<ListViewItem>().Select(item => ((Invoice)item.Tag).GetTextFileData())));
			}

			ToolMethods.ShowMessageBox("lbl_Done");
		}
		#endregion

		#region Designer
		private void InitializeComponent()
		{
			this.panelAccounting = new Panel();
			this.tableLayoutPanel = new TableLayoutPanel();
			this.comboBoxType = new ComboBox();
			this.buttonPaid = ToolMethods.NewButton("lbl_Paid", this.ButtonPaidClick);
			this.buttonReminder = ToolMethods.NewButton("lbl_Reminder", this.ButtonReminderClick);
			this.buttonExport = ToolMethods.NewButton("lbl_Export", this.ButtonExportClick);
			this.listViewInvoices = new ListView();
			this.panelAccounting.SuspendLayout();
			this.tableLayoutPanel.SuspendLayout();
			this.SuspendLayout();

			// panelAccounting
			this.panelAccounting.BackColor = Color.AliceBlue;
			this.panelAccounting.Controls.Add(this.tableLayoutPanel);
			this.panelAccounting.Dock = DockStyle.Fill;
			this.panelAccounting.Name = "panelAccounting";

			// tableLayoutPanel
			this.tableLayoutPanel.ColumnCount = 5;
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel.Controls.Add(this.comboBoxType, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.buttonPaid, 1, 0);
			this.tableLayoutPanel.Controls.Add(this.buttonReminder, 2, 0);
			this.tableLayoutPanel.Controls.Add(this.buttonExport, 3, 0);
			this.tableLayoutPanel.Controls.Add(this.listViewInvoices, 0, 1);
			this.tableLayoutPanel.Dock = DockStyle.Fill;
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			this.tableLayoutPanel.RowCount = 2;
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

			// comboBoxType
			this.comboBoxType.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.comboBoxType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxType.Name = "comboBoxType";
			this.comboBoxType.SelectedIndexChanged += this.ComboBoxTypeSelectedIndexChanged;

			// listViewInvoices
			this.tableLayoutPanel.SetColumnSpan(this.listViewInvoices, 5);
			this.listViewInvoices.Columns.Add("lbl_Number", 70);
			this.listViewInvoices.Columns.Add("lbl_Patient", 200);
			this.listViewInvoices.Columns.Add("lbl_Issued", 90);
			this.listViewInvoices.Columns.Add("lbl_Due", 90);
			this.listViewInvoices.Columns.Add("lbl_Paid", 90);
			this.listViewInvoices.Columns.Add("lbl_Total", 90);
			this.listViewInvoices.Columns.Add("lbl_Type", 180);
			this.listViewInvoices.Dock = DockStyle.Fill;
			this.listViewInvoices.FullRowSelect = true;
			this.listViewInvoices.HideSelection = false;
			this.listViewInvoices.MultiSelect = false;
			this.listViewInvoices.Name = "listViewInvoices";
			this.listViewInvoices.View = View.Details;

			// DiaAccounting
			this.ClientSize = new Size(832, 539);
			this.Controls.Add(this.panelAccounting);
			this.Name = "DiaAccounting";
			this.Text = "lbl_Accounting";
			this.panelAccounting.ResumeLayout(false);
			this.tableLayoutPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
