/*
 * Collects a patient's name, gender, birthday and address in text boxes and hands the result to
 * DatabaseInterface when Add is pressed. Every field is taken as raw text except the birthday,
 * which ToolMethods.SetBirthday converts. DatabaseInterface.Contains decides whether the patient
 * is stored. Either way, the main window then refreshes its patient selection and a done message
 * appears. AddField builds the label and box pairs in rows 2 to 12 of the table.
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
	/// View for entering a new patient with his address.
	/// </summary>
	public sealed class DiaPatient : Form
	{
		#region Fields
		/// <summary>
		/// Used only after an add, to refresh the main window's patient choices.
		/// </summary>
		private readonly DiaMain main;
		public Panel panelPatient;
		private TableLayoutPanel tableLayoutPanel;
		private Button buttonAdd;
		private TextBox textBoxTitle;
		private TextBox textBoxFirstName;
		private TextBox textBoxLastName;
		private TextBox textBoxGender;
		private TextBox textBoxBirthday;
		private TextBox textBoxAddressLine1;
		private TextBox textBoxAddressLine2;
		private TextBox textBoxPostalCode;
		private TextBox textBoxCity;
		private TextBox textBoxState;
		private TextBox textBoxCountry;
		#endregion

		#region Constructor
		/// <summary>
		/// The main window is told of each patient added, so its name boxes suggest him.
		/// </summary>
		public DiaPatient(DiaMain main)
		{
			this.main = main;
			this.InitializeComponent();
			Localization.Localize(this);
		}
		#endregion

		#region Event handlers
		/// <summary>
		/// Stores the entered patient, unless one of the same names is stored already.
		/// </summary>
		private void ButtonAddClick(object sender, EventArgs eventArguments)
		{
			Patient patient = new Patient
			{
				Title = this.textBoxTitle.Text,
				FirstName = this.textBoxFirstName.Text,
				LastName = this.textBoxLastName.Text,
				Gender = this.textBoxGender.Text,
				Birthday = ToolMethods.SetBirthday(this.textBoxBirthday.Text),
				Address = new Address
				{
					AddressLine1 = this.textBoxAddressLine1.Text,
					AddressLine2 = this.textBoxAddressLine2.Text,
					PostalCode = this.textBoxPostalCode.Text,
					City = this.textBoxCity.Text,
					State = this.textBoxState.Text,
					Country = this.textBoxCountry.Text
				}
			};

			// When Contains reports a match nothing is stored, yet the refresh and message below
			// still run, so the user sees the same result.
			if (!DatabaseInterface.Contains(patient, DatabaseObjectTypeEnum.Patient))
			{
				DatabaseInterface.Add(patient, DatabaseObjectTypeEnum.Patient);
			}

			this.main.UpdatePatientSelection();
			ToolMethods.ShowMessageBox("lbl_Done");
		}
		#endregion

		#region Designer
		/// <summary>
		/// Puts a label and its text box into the given row.
		/// </summary>
		private TextBox AddField(string labelText, int row)
		{
			// The label gets an lbl_ key; Localize in the constructor replaces it because it walks
			// every child control.
			Label label = new Label { Dock = DockStyle.Fill, Text = labelText, TextAlign = ContentAlignment.MiddleLeft };
			TextBox textBox = new TextBox { Dock = DockStyle.Fill };
			this.tableLayoutPanel.Controls.Add(label, 0, row);
			this.tableLayoutPanel.Controls.Add(textBox, 1, row);
			return textBox;
		}

		/// <summary>
		/// Row 0 holds Add at 40 px and row 1 is a 20 px gap. Rows 2 to 12 take 30 px each for the
		/// eleven fields, and row 13 takes the rest, so AddField calls must stay within rows 2 to
		/// 12.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelPatient = new Panel();
			this.tableLayoutPanel = new TableLayoutPanel();
			this.buttonAdd = new Button();
			this.panelPatient.SuspendLayout();
			this.tableLayoutPanel.SuspendLayout();
			this.SuspendLayout();

			// panelPatient
			this.panelPatient.BackColor = Color.AliceBlue;
			this.panelPatient.Controls.Add(this.tableLayoutPanel);
			this.panelPatient.Dock = DockStyle.Fill;
			this.panelPatient.Name = "panelPatient";

			// tableLayoutPanel
			this.tableLayoutPanel.ColumnCount = 3;
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel.Controls.Add(this.buttonAdd, 0, 0);
			this.tableLayoutPanel.Dock = DockStyle.Fill;
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			this.tableLayoutPanel.RowCount = 14;
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			for (int row = 2; row < 13; row++)
			{
				this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			}
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.textBoxTitle = this.AddField("lbl_Title_", 2);
			this.textBoxFirstName = this.AddField("lbl_First_name_", 3);
			this.textBoxLastName = this.AddField("lbl_Last_name_", 4);
			this.textBoxGender = this.AddField("lbl_Gender_", 5);
			this.textBoxBirthday = this.AddField("lbl_Birthday_", 6);
			this.textBoxAddressLine1 = this.AddField("lbl_Address_line_1_", 7);
			this.textBoxAddressLine2 = this.AddField("lbl_Address_line_2_", 8);
			this.textBoxPostalCode = this.AddField("lbl_Postal_code_", 9);
			this.textBoxCity = this.AddField("lbl_City_", 10);
			this.textBoxState = this.AddField("lbl_State_", 11);
			this.textBoxCountry = this.AddField("lbl_Country_", 12);

			// buttonAdd
			this.buttonAdd.BackColor = Color.AliceBlue;
			this.buttonAdd.Dock = DockStyle.Left;
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new Size(84, 34);
			this.buttonAdd.Text = "lbl_Add";
			this.buttonAdd.UseVisualStyleBackColor = false;
			this.buttonAdd.Click += this.ButtonAddClick;

			// DiaPatient
			this.ClientSize = new Size(832, 539);
			this.Controls.Add(this.panelPatient);
			this.Name = "DiaPatient";
			this.Text = "lbl_Patient";
			this.panelPatient.ResumeLayout(false);
			this.tableLayoutPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
