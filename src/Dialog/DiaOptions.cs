using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using BribeRen.Properties;
using BribeRen.Tools;

namespace BribeRen.Dialog {
	/// <summary>
	/// Options dialogue
	/// </summary>
	public class DiaOptions : Form {

		private IContainer components;
		private Button buttonSave;
		private Button buttonCancel;
		private TextBox textBoxDaysToPay;
		private TextBox textBoxCurrency;
		private Label labelDaysToPay;
		private Label labelCurrency;
		private ComboBox comboBoxLanguage;
		private Label labelLanguage;
		private TableLayoutPanel tableLayoutPanel1;
		private Label labelPaymentDetails;
		private Label labelCompanyLogo;
		private Label labelCompanyAddress;
		private TextBox textBoxPaymentDetails;
		private Button buttonBrowse;
		private TextBox textBoxCompanyLogo;
		private TextBox textBoxCompanyAddress;

		/// <summary>
		/// Dialog's constructor, call methods for initialization and dialog population with data.
		/// </summary>
		public DiaOptions() {
			InitializeComponent();
			PopulateDialog();
			Localization.Localize(this);
		}

		/// <summary>
		/// Populates textboxes with values from settings.
		/// </summary>
		private void PopulateDialog() {
			// Invariant culture writes plain digits without group separators, so a value such as
			// 1000 shows as "1000" and parses back on save.
			textBoxDaysToPay.Text = Settings.Default.DaysToPay.ToString(CultureInfo.InvariantCulture);
			textBoxCurrency.Text = Settings.Default.Currency;
			// The save handler compares against the same localized labels, so this text must match
			// one of them for the language to be written back.
			comboBoxLanguage.Text = Localization.GetCurrentLanguageString();
			textBoxCompanyAddress.Text = Settings.Default.CompanyAddress;
			textBoxCompanyLogo.Text = Settings.Default.CompanyLogo;
			textBoxPaymentDetails.Text = Settings.Default.PaymentDetails;
		}

		/// <summary>
		/// Event listener for cancel button click event. Close dialog.
		/// </summary>
		/// <param name="sender">Calling object</param>
		/// <param name="eventArguments">Event arguments</param>
		private void ButtonCancelClick(object sender, EventArgs eventArguments) {
			// Settings are assigned only on save, so closing here discards all edits.
			Close();
		}

		/// <summary>
		/// Event listener for save button click event. Save settings to Settings files and close dialog. Show message box.
		/// </summary>
		/// <param name="sender">Calling object</param>
		/// <param name="eventArguments">Event arguments</param>
		private void ButtonSaveClick(object sender, EventArgs eventArguments) {
			// Determine language setting to be saved.
			if (comboBoxLanguage.Text == Localization.GetLocalizedText("lbl_English")) {
				// Only the two localized labels map to a culture code; any other combo text leaves
				// the stored language unchanged.
				Properties.Settings.Default.Language = "en-US";
			} else if (comboBoxLanguage.Text == Localization.GetLocalizedText("lbl_Deutsch")) {
				Settings.Default.Language = "de-DE";
			}
			// Determine days to pay setting to be saved.
			int daysToPayNumber;
			// Text that is not a whole number in int range, such as "abc" or "3000000000", keeps
			// the previous value.
			if (int.TryParse(textBoxDaysToPay.Text, out daysToPayNumber)) {
				Settings.Default.DaysToPay = daysToPayNumber;
			}
			// Determine currency setting to be saved.
			Settings.Default.Currency = textBoxCurrency.Text;
			// Determine company address setting to be saved.
			Settings.Default.CompanyAddress = textBoxCompanyAddress.Text;
			// Determine company logo setting to be saved.
			Settings.Default.CompanyLogo = textBoxCompanyLogo.Text;
			// Determine company payment details setting to be saved.
			Settings.Default.PaymentDetails = textBoxPaymentDetails.Text;

			// The assignments above only change the in-memory settings until this call persists
			// them.
			Settings.Default.Save();

			ToolMethods.ShowMessageBox("lbl_You_need_to_restart_bribeRen_for_the_changes_to_be_aktivated.");

			Close();
		}

		/// <summary>
		/// Event listener for browse button click event. Opens file browser and load chosen file name.
		/// </summary>
		/// <param name="sender">Calling object</param>
		/// <param name="eventArguments">Event arguments</param>
		private void ButtonBrowseClick(object sender, EventArgs eventArguments) {
			// Create and apply settings for a file chooser.
			using (OpenFileDialog openFileDialog = new OpenFileDialog { Multiselect = false }) {

				// Leave unless user pressed <OK>.
				if (openFileDialog.ShowDialog() != DialogResult.OK) {
					return;
				}

				// The whole path is kept, so the invoice finds the logo wherever the program runs.
				textBoxCompanyLogo.Text = openFileDialog.FileName;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">True if managed resources should be disposed</param>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out the dialog's controls.
		/// </summary>
		private void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(DiaOptions));
			buttonSave = new Button();
			buttonCancel = new Button();
			textBoxDaysToPay = new TextBox();
			textBoxCurrency = new TextBox();
			labelDaysToPay = new Label();
			labelCurrency = new Label();
			comboBoxLanguage = new ComboBox();
			labelLanguage = new Label();
			tableLayoutPanel1 = new TableLayoutPanel();
			textBoxPaymentDetails = new TextBox();
			buttonBrowse = new Button();
			textBoxCompanyLogo = new TextBox();
			labelPaymentDetails = new Label();
			labelCompanyLogo = new Label();
			labelCompanyAddress = new Label();
			textBoxCompanyAddress = new TextBox();
			tableLayoutPanel1.SuspendLayout();
			SuspendLayout();
			// buttonSave
			buttonSave.BackColor = Color.AliceBlue;
			resources.ApplyResources(buttonSave, "buttonSave");
			buttonSave.Name = "buttonSave";
			buttonSave.UseVisualStyleBackColor = false;
			buttonSave.Click += ButtonSaveClick;
			// buttonCancel
			buttonCancel.BackColor = Color.AliceBlue;
			resources.ApplyResources(buttonCancel, "buttonCancel");
			buttonCancel.Name = "buttonCancel";
			buttonCancel.UseVisualStyleBackColor = false;
			buttonCancel.Click += ButtonCancelClick;
			// textBoxDaysToPay
			tableLayoutPanel1.SetColumnSpan(textBoxDaysToPay, 2);
			resources.ApplyResources(textBoxDaysToPay, "textBoxDaysToPay");
			textBoxDaysToPay.Name = "textBoxDaysToPay";
			// textBoxCurrency
			textBoxCurrency.BackColor = Color.White;
			tableLayoutPanel1.SetColumnSpan(textBoxCurrency, 2);
			resources.ApplyResources(textBoxCurrency, "textBoxCurrency");
			textBoxCurrency.Name = "textBoxCurrency";
			// labelDaysToPay
			resources.ApplyResources(labelDaysToPay, "labelDaysToPay");
			labelDaysToPay.Name = "labelDaysToPay";
			// labelCurrency
			resources.ApplyResources(labelCurrency, "labelCurrency");
			labelCurrency.Name = "labelCurrency";
			// comboBoxLanguage
			comboBoxLanguage.BackColor = Color.White;
			tableLayoutPanel1.SetColumnSpan(comboBoxLanguage, 2);
			resources.ApplyResources(comboBoxLanguage, "comboBoxLanguage");
			comboBoxLanguage.FormattingEnabled = true;
			comboBoxLanguage.Items.AddRange(new object[] {
				resources.GetString("comboBoxLanguage.Items"),
				resources.GetString("comboBoxLanguage.Items1")
			});
			comboBoxLanguage.Name = "comboBoxLanguage";
			// labelLanguage
			resources.ApplyResources(labelLanguage, "labelLanguage");
			labelLanguage.Name = "labelLanguage";
			// tableLayoutPanel1
			resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
			tableLayoutPanel1.Controls.Add(textBoxPaymentDetails, 1, 5);
			tableLayoutPanel1.Controls.Add(buttonBrowse, 2, 4);
			tableLayoutPanel1.Controls.Add(textBoxCompanyLogo, 1, 4);
			tableLayoutPanel1.Controls.Add(labelPaymentDetails, 0, 5);
			tableLayoutPanel1.Controls.Add(labelCompanyLogo, 0, 4);
			tableLayoutPanel1.Controls.Add(labelCompanyAddress, 0, 3);
			tableLayoutPanel1.Controls.Add(textBoxCurrency, 1, 0);
			tableLayoutPanel1.Controls.Add(labelDaysToPay, 0, 1);
			tableLayoutPanel1.Controls.Add(labelLanguage, 0, 2);
			tableLayoutPanel1.Controls.Add(labelCurrency, 0, 0);
			tableLayoutPanel1.Controls.Add(comboBoxLanguage, 1, 2);
			tableLayoutPanel1.Controls.Add(textBoxDaysToPay, 1, 1);
			tableLayoutPanel1.Controls.Add(buttonSave, 1, 7);
			tableLayoutPanel1.Controls.Add(buttonCancel, 2, 7);
			tableLayoutPanel1.Controls.Add(textBoxCompanyAddress, 1, 3);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			// textBoxPaymentDetails
			tableLayoutPanel1.SetColumnSpan(textBoxPaymentDetails, 2);
			resources.ApplyResources(textBoxPaymentDetails, "textBoxPaymentDetails");
			textBoxPaymentDetails.Name = "textBoxPaymentDetails";
			// buttonBrowse
			buttonBrowse.BackColor = Color.AliceBlue;
			resources.ApplyResources(buttonBrowse, "buttonBrowse");
			buttonBrowse.Name = "buttonBrowse";
			buttonBrowse.UseVisualStyleBackColor = false;
			buttonBrowse.Click += ButtonBrowseClick;
			// textBoxCompanyLogo
			textBoxCompanyLogo.BackColor = Color.White;
			resources.ApplyResources(textBoxCompanyLogo, "textBoxCompanyLogo");
			textBoxCompanyLogo.Name = "textBoxCompanyLogo";
			// labelPaymentDetails
			resources.ApplyResources(labelPaymentDetails, "labelPaymentDetails");
			labelPaymentDetails.Name = "labelPaymentDetails";
			// labelCompanyLogo
			resources.ApplyResources(labelCompanyLogo, "labelCompanyLogo");
			labelCompanyLogo.Name = "labelCompanyLogo";
			// labelCompanyAddress
			resources.ApplyResources(labelCompanyAddress, "labelCompanyAddress");
			labelCompanyAddress.Name = "labelCompanyAddress";
			// textBoxCompanyAddress
			tableLayoutPanel1.SetColumnSpan(textBoxCompanyAddress, 2);
			resources.ApplyResources(textBoxCompanyAddress, "textBoxCompanyAddress");
			textBoxCompanyAddress.Name = "textBoxCompanyAddress";
			// DiaOptions
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.AliceBlue;
			Controls.Add(tableLayoutPanel1);
			Name = "DiaOptions";
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			ResumeLayout(false);
		}
	}
}
