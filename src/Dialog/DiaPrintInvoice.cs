/*
 * Builds one printable invoice page as a form. SetData fills the patient address, company logo,
 * company address and payment details, then lists up to 20 invoice items starting at a given index
 * with a running total. Calling it again for a later start index refills the same controls, so one
 * form can show each page in turn.
 */
namespace BribeRen.Dialog
{
	using BribeRen.Data;
	using BribeRen.Properties;
	using BribeRen.Tools;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;

	public sealed class DiaPrintInvoice : Form
	{
		#region Fields
		private IContainer components;
		private TableLayoutPanel tableLayoutPanelPrintInvoice;
		public Panel panelInvoice;
		private Label labelInvoice;
		private PictureBox pictureBoxCompanyLogo;
		private TextBox textBoxInvoiceNumber;
		private TextBox textBoxCompanyAddress;
		private TextBox textBoxPatientAddress;
		private TextBox textBoxPaymentDetails;
		private TextBox textBoxInvoiceDetails;
		private TextBox textBoxInvoiceSummary;
		#endregion

		#region Constructor
		public DiaPrintInvoice()
		{
			this.InitializeComponent();
			Localization.Localize(this);
		}
		#endregion

		#region Methods
		/// <summary>
		/// A negative startIndex leaves every control unchanged. Otherwise items from startIndex up
		/// to startIndex + 19 are shown, cut short at the end of the list: with 45 items and
		/// startIndex 20, items 20 to 39 are listed. Each line shows issue date, number,
		/// description, charge x factor and the product, e.g. 10 x 2.3 = 23.
		/// </summary>
		internal void SetData(Invoice invoice, int startIndex)
		{
			if (startIndex < 0)
				return;

			// Set patient address.
			this.textBoxPatientAddress.Text = invoice.Patient.Address.AddressLine1 + "\r\n" +
				invoice.Patient.Address.AddressLine2 + "\r\n" +
				invoice.Patient.Address.PostalCode + " " + invoice.Patient.Address.City + "\r\n" +
				invoice.Patient.Address.State + "\r\n" +
				invoice.Patient.Address.Country + "\r\n";

			// Set company logo; the one set for an earlier page is released first.
			if (this.pictureBoxCompanyLogo.Image != null)
				this.pictureBoxCompanyLogo.Image.Dispose();
			// Uses the logo file named in settings if it exists, otherwise the built-in logo
			// resource converted to a bitmap.
			this.pictureBoxCompanyLogo.Image = File.Exists(Settings.Default.CompanyLogo) ? new Bitmap(Settings.Default.CompanyLogo) : Resources.logo.ToBitmap();

			// Set company address.
			this.textBoxCompanyAddress.Text = Settings.Default.CompanyAddress;

			// Set payment details.
			this.textBoxPaymentDetails.Text = Settings.Default.PaymentDetails;

			// Set invoice details.
			this.textBoxInvoiceDetails.Text = Localization.GetLocalizedText("lbl_Invoice_number") + " " + invoice.Number + "\r\n";

			// The total covers only the items on this page, not the whole invoice.
			double total = 0;

			for (int i = startIndex; i < startIndex + 20 && i < invoice.Goas.Count; i++)
			{
				Goa goa = invoice.Goas[i];
				this.textBoxInvoiceDetails.Text += invoice.Issued + "\t" + goa.Number + "\t" + goa.Description + "\t\t" + goa.SingleCharge + " x " + goa.Factor + "\t\t = " +
					goa.SingleCharge * goa.Factor + "\r\n";
				total += goa.SingleCharge * goa.Factor;

				// Set invoice summary.
				this.textBoxInvoiceSummary.Text = Localization.GetLocalizedText("lbl_Total") + " " + total + goa.Currency;
			}
		}
		#endregion

		#region Designer
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
				this.components.Dispose();
			// The logo bitmap is created in SetData and not held in components, so it is released
			// here.
			if (disposing && this.pictureBoxCompanyLogo.Image != null)
				this.pictureBoxCompanyLogo.Image.Dispose();

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(DiaPrintInvoice));
			this.panelInvoice = new Panel();
			this.tableLayoutPanelPrintInvoice = new TableLayoutPanel();
			this.textBoxInvoiceSummary = new TextBox();
			this.textBoxInvoiceDetails = new TextBox();
			this.textBoxPaymentDetails = new TextBox();
			this.textBoxInvoiceNumber = new TextBox();
			this.textBoxCompanyAddress = new TextBox();
			this.labelInvoice = new Label();
			this.pictureBoxCompanyLogo = new PictureBox();
			this.textBoxPatientAddress = new TextBox();
			this.panelInvoice.SuspendLayout();
			this.tableLayoutPanelPrintInvoice.SuspendLayout();
			((ISupportInitialize)this.pictureBoxCompanyLogo).BeginInit();
			this.SuspendLayout();

			// panelInvoice
			this.panelInvoice.BackColor = Color.AliceBlue;
			this.panelInvoice.Controls.Add(this.tableLayoutPanelPrintInvoice);
			this.panelInvoice.Dock = DockStyle.Fill;
			this.panelInvoice.Location = new Point(0, 0);
			this.panelInvoice.Name = "panelInvoice";
			this.panelInvoice.Size = new Size(671, 752);
			this.panelInvoice.TabIndex = 0;

			// tableLayoutPanelPrintInvoice
			this.tableLayoutPanelPrintInvoice.BackColor = Color.White;
			this.tableLayoutPanelPrintInvoice.ColumnCount = 5;
			this.tableLayoutPanelPrintInvoice.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			this.tableLayoutPanelPrintInvoice.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 38.46154F));
			this.tableLayoutPanelPrintInvoice.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 23.07692F));
			this.tableLayoutPanelPrintInvoice.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 38.46154F));
			this.tableLayoutPanelPrintInvoice.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 41F));
			this.tableLayoutPanelPrintInvoice.Controls.Add(this.textBoxInvoiceSummary, 3, 4);
			this.tableLayoutPanelPrintInvoice.Controls.Add(this.textBoxInvoiceDetails, 1, 3);
			this.tableLayoutPanelPrintInvoice.Controls.Add(this.textBoxPaymentDetails, 1, 4);
			this.tableLayoutPanelPrintInvoice.Controls.Add(this.textBoxInvoiceNumber, 3, 2);
			this.tableLayoutPanelPrintInvoice.Controls.Add(this.textBoxCompanyAddress, 3, 1);
			this.tableLayoutPanelPrintInvoice.Controls.Add(this.labelInvoice, 1, 2);
			this.tableLayoutPanelPrintInvoice.Controls.Add(this.pictureBoxCompanyLogo, 2, 1);
			this.tableLayoutPanelPrintInvoice.Controls.Add(this.textBoxPatientAddress, 1, 1);
			this.tableLayoutPanelPrintInvoice.Dock = DockStyle.Fill;
			this.tableLayoutPanelPrintInvoice.Location = new Point(0, 0);
			this.tableLayoutPanelPrintInvoice.Name = "tableLayoutPanelPrintInvoice";
			this.tableLayoutPanelPrintInvoice.RowCount = 6;
			this.tableLayoutPanelPrintInvoice.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this.tableLayoutPanelPrintInvoice.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
			this.tableLayoutPanelPrintInvoice.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
			this.tableLayoutPanelPrintInvoice.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanelPrintInvoice.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
			this.tableLayoutPanelPrintInvoice.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this.tableLayoutPanelPrintInvoice.Size = new Size(671, 752);
			this.tableLayoutPanelPrintInvoice.TabIndex = 0;

			// textBoxInvoiceSummary
			this.textBoxInvoiceSummary.BorderStyle = BorderStyle.None;
			this.textBoxInvoiceSummary.Dock = DockStyle.Fill;
			this.textBoxInvoiceSummary.Location = new Point(397, 635);
			this.textBoxInvoiceSummary.Multiline = true;
			this.textBoxInvoiceSummary.Name = "textBoxInvoiceSummary";
			this.textBoxInvoiceSummary.Size = new Size(228, 94);
			this.textBoxInvoiceSummary.TabIndex = 14;

			// textBoxInvoiceDetails
			this.textBoxInvoiceDetails.BorderStyle = BorderStyle.None;
			this.tableLayoutPanelPrintInvoice.SetColumnSpan(this.textBoxInvoiceDetails, 3);
			this.textBoxInvoiceDetails.Dock = DockStyle.Fill;
			this.textBoxInvoiceDetails.Location = new Point(23, 223);
			this.textBoxInvoiceDetails.Multiline = true;
			this.textBoxInvoiceDetails.Name = "textBoxInvoiceDetails";
			this.textBoxInvoiceDetails.Size = new Size(602, 406);
			this.textBoxInvoiceDetails.TabIndex = 13;

			// textBoxPaymentDetails
			this.textBoxPaymentDetails.BorderStyle = BorderStyle.None;
			this.textBoxPaymentDetails.Dock = DockStyle.Fill;
			this.textBoxPaymentDetails.Location = new Point(23, 635);
			this.textBoxPaymentDetails.Multiline = true;
			this.textBoxPaymentDetails.Name = "textBoxPaymentDetails";
			this.textBoxPaymentDetails.Size = new Size(228, 94);
			this.textBoxPaymentDetails.TabIndex = 12;
			this.textBoxPaymentDetails.Text = "test";

			// textBoxInvoiceNumber
			this.textBoxInvoiceNumber.BorderStyle = BorderStyle.None;
			this.textBoxInvoiceNumber.Dock = DockStyle.Fill;
			this.textBoxInvoiceNumber.Location = new Point(397, 123);
			this.textBoxInvoiceNumber.Multiline = true;
			this.textBoxInvoiceNumber.Name = "textBoxInvoiceNumber";
			this.textBoxInvoiceNumber.Size = new Size(228, 94);
			this.textBoxInvoiceNumber.TabIndex = 11;

			// textBoxCompanyAddress
			this.textBoxCompanyAddress.BorderStyle = BorderStyle.None;
			this.textBoxCompanyAddress.Dock = DockStyle.Fill;
			this.textBoxCompanyAddress.Location = new Point(397, 23);
			this.textBoxCompanyAddress.Multiline = true;
			this.textBoxCompanyAddress.Name = "textBoxCompanyAddress";
			this.textBoxCompanyAddress.Size = new Size(228, 94);
			this.textBoxCompanyAddress.TabIndex = 10;

			// labelInvoice
			this.labelInvoice.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.labelInvoice.AutoSize = true;
			this.labelInvoice.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.labelInvoice.Location = new Point(23, 120);
			this.labelInvoice.Name = "labelInvoice";
			this.labelInvoice.Size = new Size(114, 100);
			this.labelInvoice.TabIndex = 3;
			this.labelInvoice.Text = "lbl_Invoice";
			this.labelInvoice.TextAlign = ContentAlignment.MiddleLeft;

			// pictureBoxCompanyLogo
			this.pictureBoxCompanyLogo.Dock = DockStyle.Fill;
			this.pictureBoxCompanyLogo.Location = new Point(257, 23);
			this.pictureBoxCompanyLogo.Name = "pictureBoxCompanyLogo";
			this.pictureBoxCompanyLogo.Size = new Size(134, 94);
			this.pictureBoxCompanyLogo.TabIndex = 8;
			this.pictureBoxCompanyLogo.TabStop = false;

			// textBoxPatientAddress
			this.textBoxPatientAddress.BorderStyle = BorderStyle.None;
			this.textBoxPatientAddress.Dock = DockStyle.Fill;
			this.textBoxPatientAddress.Location = new Point(23, 23);
			this.textBoxPatientAddress.Multiline = true;
			this.textBoxPatientAddress.Name = "textBoxPatientAddress";
			this.textBoxPatientAddress.Size = new Size(228, 94);
			this.textBoxPatientAddress.TabIndex = 9;

			// DiaPrintInvoice
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(671, 752);
			this.Controls.Add(this.panelInvoice);
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.Name = "DiaPrintInvoice";
			this.Text = "lbl_Invoice_preview";
			this.panelInvoice.ResumeLayout(false);
			this.tableLayoutPanelPrintInvoice.ResumeLayout(false);
			this.tableLayoutPanelPrintInvoice.PerformLayout();
			((ISupportInitialize)this.pictureBoxCompanyLogo).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
