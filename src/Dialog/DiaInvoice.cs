/*
 * Builds an invoice from stored GOA entries picked by number, then shows, stores or prints it. A
 * single Invoice object is kept in the invoice field: UpdateData and Clear replace it, Add appends
 * to it, Save hands it to the store, which numbers it, and Print pages through it. A negative
 * number marks it as not yet stored.
 */
namespace BribeRen.Dialog
{
	using BribeRen.Data;
	using BribeRen.Data.Database;
	using BribeRen.Tools;
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.Linq;
	using System.Windows.Forms;

	/// <summary>
	/// View for billing fee-schedule items to the current patient.
	/// </summary>
	public sealed class DiaInvoice : Form
	{
		#region Fields
		public Panel panelInvoice;
		private TableLayoutPanel tableLayoutPanel;
		private Button buttonClear;
		private Button buttonSave;
		private Button buttonPrint;
		private Label labelNumber;
		private ComboBox comboBoxNumber;
		private Button buttonAdd;
		private ListView listViewItems;
		private Label labelTotal;
		private Invoice invoice = new Invoice();
		#endregion

		#region Constructor
		public DiaInvoice()
		{
			this.InitializeComponent();
			Localization.Localize(this);
		}
		#endregion

		#region Methods
		/// <summary>
		/// Refreshes the GOA numbers to choose from and starts a new invoice;
		/// Save and Print give it the current patient.
		/// </summary>
		internal void UpdateData()
		{
			this.comboBoxNumber.Items.Clear();
			foreach (Goa goa in (List<Goa>)DatabaseInterface.Get(null, DatabaseObjectTypeEnum.Goa))
			{
				this.comboBoxNumber.Items.Add(goa.Number);
			}

			// Any unsaved items are dropped here; a stored invoice stays in the store, and only
			// the form lets go of it.
			this.invoice = new Invoice();
			this.ShowInvoice();
		}

		/// <summary>
		/// Lists the invoice's items and total.
		/// </summary>
		private void ShowInvoice()
		{
			this.listViewItems.Items.Clear();
			foreach (Goa goa in this.invoice.Goas)
			{
				this.listViewItems.Items.Add(new ListViewItem(new[] { goa.Number.ToString(), goa.Description, goa.SingleCharge + " x " + goa.Factor, (goa.SingleCharge * goa.Factor).ToString() }));
			}

			// A negative number shows as "-"; the total sums SingleCharge times Factor, e.g. items
			// 12 x 2.3 and 8 x 1 give 35.6.
			this.labelTotal.Text = Localization.GetLocalizedText("lbl_Invoice_number") + " " + (this.invoice.Number < 0 ? "-" : this.invoice.Number.ToString()) + "    " +
				Localization.GetLocalizedText("lbl_Total") + " " + this.invoice.Goas.Sum(goa => goa.SingleCharge * goa.Factor);
		}
		#endregion

		#region Event handlers
		/// <summary>
		/// Bills the stored GOA entry of the chosen number.
		/// </summary>
		private void ButtonAddClick(object sender, EventArgs eventArguments)
		{
			if (this.comboBoxNumber.SelectedItem == null)
			{
				return;
			}

			// This probe holds only the number; Get returns the stored entry equal to it, or the
			// probe itself when none is, and the same entry may be added more than once.
			Goa goa = new Goa { Number = (int)this.comboBoxNumber.SelectedItem };
			this.invoice.Goas.Add((Goa)DatabaseInterface.Get(goa, DatabaseObjectTypeEnum.Goa));
			this.ShowInvoice();
		}

		private void ButtonClearClick(object sender, EventArgs eventArguments)
		{
			this.UpdateData();
		}

		/// <summary>
		/// Stores the invoice, which gives it the next number; it stays shown for printing.
		/// </summary>
		private void ButtonSaveClick(object sender, EventArgs eventArguments)
		{
			// A numbered invoice is already stored, so a second click adds nothing; Add gives an
			// invoice numbered -1 the highest stored number plus one, e.g. 7 after 3 and 6, or 1
			// when none is stored.
			if (this.invoice.Number >= 0)
			{
				return;
			}

			this.invoice.Patient = DatabaseInterface.CurrentPatient;
			DatabaseInterface.Add(this.invoice, DatabaseObjectTypeEnum.Invoice);
			this.ShowInvoice();
			ToolMethods.ShowMessageBox("lbl_Done");
		}

		/// <summary>
		/// Prints the invoice, twenty items a page, as the recipe is printed.
		/// An unsaved invoice takes the current patient; a saved one keeps its own.
		/// </summary>
		private void ButtonPrintClick(object sender, EventArgs eventArguments)
		{
			// An unsaved invoice printed here takes the patient but is not stored.
			if (this.invoice.Number < 0)
			{
				this.invoice.Patient = DatabaseInterface.CurrentPatient;
			}

			DiaPrintInvoice page = new DiaPrintInvoice();
			page.Show();
			ToolMethods.ObjectToPrint = page;
			int startIndex = 0;
			using (PrintDocument printDocument = new PrintDocument())
			{
				printDocument.PrintPage += (printSender, printPageEventArguments) =>
				{
					page.SetData(this.invoice, startIndex);
					ToolMethods.PrintImage(printSender, printPageEventArguments);
					// The handler captures startIndex, so each printed page moves it 20 on; with
					// 45 items, pages start at 0, 20 and 40, and 60 then ends the job, while an
					// empty invoice still prints one page.
					startIndex += 20;
					printPageEventArguments.HasMorePages = startIndex < this.invoice.Goas.Count;
				};
				page.SetData(this.invoice, startIndex);
				using (PrintDialog printDialog = new PrintDialog { Document = printDocument })
				{
					if (printDialog.ShowDialog() != DialogResult.OK)
					{
						return;
					}

					printDocument.Print();
				}
			}

			ToolMethods.ShowMessageBox("lbl_Done");
		}
		#endregion

		#region Designer
		private void InitializeComponent()
		{
			this.panelInvoice = new Panel();
			this.tableLayoutPanel = new TableLayoutPanel();
			this.buttonClear = ToolMethods.NewButton("lbl_Clear", this.ButtonClearClick);
			this.buttonSave = ToolMethods.NewButton("lbl_Save", this.ButtonSaveClick);
			this.buttonPrint = ToolMethods.NewButton("lbl_Print", this.ButtonPrintClick);
			this.labelNumber = new Label();
			this.comboBoxNumber = new ComboBox();
			this.buttonAdd = ToolMethods.NewButton("lbl_Add", this.ButtonAddClick);
			this.listViewItems = new ListView();
			this.labelTotal = new Label();
			this.panelInvoice.SuspendLayout();
			this.tableLayoutPanel.SuspendLayout();
			this.SuspendLayout();

			// panelInvoice
			this.panelInvoice.BackColor = Color.AliceBlue;
			this.panelInvoice.Controls.Add(this.tableLayoutPanel);
			this.panelInvoice.Dock = DockStyle.Fill;
			this.panelInvoice.Name = "panelInvoice";

			// tableLayoutPanel
			this.tableLayoutPanel.ColumnCount = 4;
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel.Controls.Add(this.buttonClear, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.buttonSave, 1, 0);
			this.tableLayoutPanel.Controls.Add(this.buttonPrint, 2, 0);
			this.tableLayoutPanel.Controls.Add(this.labelNumber, 0, 1);
			this.tableLayoutPanel.Controls.Add(this.comboBoxNumber, 1, 1);
			this.tableLayoutPanel.Controls.Add(this.buttonAdd, 2, 1);
			this.tableLayoutPanel.Controls.Add(this.listViewItems, 0, 2);
			this.tableLayoutPanel.Controls.Add(this.labelTotal, 0, 3);
			this.tableLayoutPanel.Dock = DockStyle.Fill;
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			this.tableLayoutPanel.RowCount = 4;
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));

			// labelNumber
			this.labelNumber.Dock = DockStyle.Fill;
			this.labelNumber.Name = "labelNumber";
			this.labelNumber.Text = "lbl_Number_";
			this.labelNumber.TextAlign = ContentAlignment.MiddleLeft;

			// comboBoxNumber
			this.comboBoxNumber.Dock = DockStyle.Fill;
			this.comboBoxNumber.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxNumber.Name = "comboBoxNumber";

			// listViewItems
			this.tableLayoutPanel.SetColumnSpan(this.listViewItems, 4);
			this.listViewItems.Columns.Add("lbl_Number", 90);
			this.listViewItems.Columns.Add("lbl_Description", 350);
			this.listViewItems.Columns.Add("lbl_Charge", 150);
			this.listViewItems.Columns.Add("lbl_Amount", 100);
			this.listViewItems.Dock = DockStyle.Fill;
			this.listViewItems.FullRowSelect = true;
			this.listViewItems.Name = "listViewItems";
			this.listViewItems.View = View.Details;

			// labelTotal
			this.tableLayoutPanel.SetColumnSpan(this.labelTotal, 4);
			this.labelTotal.Dock = DockStyle.Fill;
			this.labelTotal.Name = "labelTotal";
			this.labelTotal.TextAlign = ContentAlignment.MiddleLeft;

			// DiaInvoice
			this.ClientSize = new Size(832, 539);
			this.Controls.Add(this.panelInvoice);
			this.Name = "DiaInvoice";
			this.Text = "lbl_Invoice";
			this.panelInvoice.ResumeLayout(false);
			this.tableLayoutPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
