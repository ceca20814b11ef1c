/*
 * Edits GOA entries. The constructor builds the controls, applies localization and then fills the
 * number and currency pickers from the stored GOA list. Each of the Add, Delete and Modify buttons
 * calls GetCurrentGoa to build a new Goa from the current field texts. It then changes the
 * database through DatabaseInterface, guarded by a Contains check, shows a done message and closes
 * the form. Nothing reads a stored entry back into the text fields, so every action uses whatever
 * the user has typed.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using BribeRen.Data;
using BribeRen.Data.Database;
using BribeRen.Tools;
using BribeRen.Properties;

#endregion

namespace BribeRen.Dialog
{	
	/// <summary>
	/// Dialog for handling all available GOA.
	/// </summary>
	public sealed class DiaGoa : Form
	{		
		#region Construction and Destruction
		
		/// <summary>
		/// Constructor which builds the dialog.
		/// </summary>
		public DiaGoa()
		{
			// Controls must exist before Localize and PopulateDialog touch them, so this call has
			// to come first.
			InitializeComponent();
			Tools.Localization.Localize(this);
			
			this.PopulateDialog();
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Gets the currency from a string.
		/// </summary>
		/// <returns>The currency from a string</returns>
		private static Goa.CurrencyType GetCurrencyFromString(string currencyString)
		{
			// The switch is case-sensitive, so "usd", an empty string or any other unknown text
			// falls through to Eur.
			Goa.CurrencyType returnValue = Goa.CurrencyType.Eur;
			switch(currencyString)
			{
				case "Eur":
					returnValue = Goa.CurrencyType.Eur;
					break;
				case "Usd":
					returnValue = Goa.CurrencyType.Usd;
					break;
				case "Gbp":
					returnValue = Goa.CurrencyType.Gbp;
					break;
				default:
					returnValue = Goa.CurrencyType.Eur;
					break;
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// Adds the current GOA to the database and closes the dialog.
		/// </summary>
		/// <param name="sender">The sender which fired the event.</param>
		/// <param name="eventArguments">The event arguments which give additional information about the event.</param>
		private void ButtonAddClick(object sender, EventArgs eventArguments)
		{
			Goa goa = this.GetCurrentGoa();
			if(goa == null) return;

			// An entry that Contains already finds is not added again, but the done message still
			// shows and the form closes.
			if(!DatabaseInterface.Contains(goa, DatabaseObjectTypeEnum.Goa))
			{
				DatabaseInterface.Add(goa, DatabaseObjectTypeEnum.Goa);
			}

			ToolMethods.ShowMessageBox("lbl_Done");
			this.Close();
		}
		
		/// <summary>
		/// Closes the dialog.
		/// </summary>
		/// <param name="sender">The sender which fired the event.</param>
		/// <param name="eventArguments">The event arguments which give additional information about the event.</param>
		private void ButtonCancelClick(object sender, EventArgs eventArguments)
		{
			this.Close();
		}

		/// <summary>
		/// Removes the current GOA from the database and closes the dialog.
		/// </summary>
		/// <param name="sender">The sender which fired the event.</param>
		/// <param name="eventArguments">The event arguments which give additional information about the event.</param>
		private void ButtonDeleteClick(object sender, EventArgs eventArguments)
		{
			Goa goa = this.GetCurrentGoa();
			if(goa == null) return;
			
			// Only an entry that Contains finds is removed; otherwise the call just reports done
			// and closes.
			if(DatabaseInterface.Contains(goa, DatabaseObjectTypeEnum.Goa))
			{
				DatabaseInterface.Remove(goa, DatabaseObjectTypeEnum.Goa);
			}

			ToolMethods.ShowMessageBox("lbl_Done");
			this.Close();
		}
		
		/// <summary>
		/// Replaces the current GOA in the database and closes the dialog.
		/// </summary>
		/// <param name="sender">The sender which fired the event.</param>
		/// <param name="eventArguments">The event arguments which give additional information about the event.</param>
		private void ButtonModifyClick(object sender, EventArgs eventArguments)
		{
			Goa goa = this.GetCurrentGoa();
			if(goa == null) return;
			
			if(DatabaseInterface.Contains(goa, DatabaseObjectTypeEnum.Goa))
			{
				// Removing first and then adding puts the form's values in place of the matched
				// entry. If Contains finds nothing, nothing is written.
				DatabaseInterface.Remove(goa, DatabaseObjectTypeEnum.Goa);
				DatabaseInterface.Add(goa, DatabaseObjectTypeEnum.Goa);
			}
			
			ToolMethods.ShowMessageBox("lbl_Done");
			this.Close();
		}
		
		/// <summary>
		/// Method to retrieve the current GOA.
		/// </summary>
		/// <returns>The current GOA.</returns>
		private Goa GetCurrentGoa()
		{
			// The text fields are copied as typed. Each numeric property below is set only when
			// its text parses, and otherwise keeps the Goa default.
			Goa result = new Goa()
			{
				AdditionalInformation = this.textBoxAdditionalInformation.Text,
				Currency = GetCurrencyFromString(this.comboBoxCurrency.Text),
				Description = this.textBoxDescription.Text
			};

			double doubleValue;
			// The text is parsed with the current culture first, without thousands separators, so a
			// dot under a comma culture fails there. Then it is parsed again with dots turned into
			// commas. If both fail, the field keeps whatever Goa sets by default.
			if(double.TryParse(this.textBoxFactor.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out doubleValue) || double.TryParse(this.textBoxFactor.Text.Replace(".", ","), NumberStyles.Float, CultureInfo.CurrentCulture, out doubleValue))
			{
				// Under a culture that uses a dot for decimals, "1,5" fails both attempts, because
				// the replacement leaves it unchanged, so Factor stays unset.
				result.Factor = doubleValue;	
			}

			if(double.TryParse(this.textBoxSingleCharge.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out doubleValue) || double.TryParse(this.textBoxSingleCharge.Text.Replace(".", ","), NumberStyles.Float, CultureInfo.CurrentCulture, out doubleValue))
			{
				result.SingleCharge = doubleValue;
			}

			if(double.TryParse(this.textBoxMaximumCharge.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out doubleValue) || double.TryParse(this.textBoxMaximumCharge.Text.Replace(".", ","), NumberStyles.Float, CultureInfo.CurrentCulture, out doubleValue))
			{
				result.MaximumCharge = doubleValue;
			}
			
			int intValue;
			// Integer parsing rejects text such as "3.0", "3,5" or an empty box, so Number then
			// keeps its default.
			if(int.TryParse(this.comboBoxNumber.Text, out intValue))
			{
				result.Number = intValue;
			}

			if(int.TryParse(this.textBoxPoints.Text, out intValue))
			{
				result.Points = intValue;
			}
			
			return result;
		}
		
		/// <summary>
		/// Method to populate all boxes in this dialog with values from the database.
		/// </summary>
		private void PopulateDialog()
		{
			// Only the number list is cleared here; the currency list relies on the Contains check
			// below to avoid duplicates.
			this.comboBoxNumber.Items.Clear();

			// The explicit cast throws InvalidCastException if Get returns anything other than a
			// List<Goa> for this type.
			List<Goa> goaList = (List<Goa>)DatabaseInterface.Get(null, DatabaseObjectTypeEnum.Goa);
			foreach(Goa goa in goaList)
			{
				// Numbers are stored as boxed ints, and Contains compares them by value, so each
				// number appears once.
				if(!this.comboBoxNumber.Items.Contains(goa.Number))
					this.comboBoxNumber.Items.Add(goa.Number);
				
				// Enum names are stored here, such as "Eur", which are exactly the strings
				// GetCurrencyFromString maps back.
				if(!this.comboBoxCurrency.Items.Contains(goa.Currency.ToString()))
					this.comboBoxCurrency.Items.Add(goa.Currency.ToString());
			}
			
			// Only the picker text is preselected; the other fields stay empty until the user
			// fills them.
			if(comboBoxNumber.Text.Equals(string.Empty) && comboBoxNumber.Items.Count > 0)
				this.comboBoxNumber.Text = this.comboBoxNumber.Items[0].ToString();
			
			// With no stored GOA, the currency comes from settings, and any text outside the three
			// known names is read as Eur.
			if(comboBoxCurrency.Text.Equals(string.Empty))
				this.comboBoxCurrency.Text = Settings.Default.Currency.ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Builds all controls of this dialog.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(DiaGoa));
			this.panelGoa = new Panel();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.labelNumber = new Label();
			this.labelPoints = new Label();
			this.labelSingleCharge = new Label();
			this.labelMaximumCharge = new Label();
			this.labelFactor = new Label();
			this.labelCurrency = new Label();
			this.labelDescription = new Label();
			this.labelAdditionalInformation = new Label();
			this.textBoxPoints = new TextBox();
			this.textBoxSingleCharge = new TextBox();
			this.textBoxMaximumCharge = new TextBox();
			this.textBoxFactor = new TextBox();
			this.comboBoxCurrency = new ComboBox();
			this.textBoxDescription = new TextBox();
			this.textBoxAdditionalInformation = new TextBox();
			this.buttonCancel = new Button();
			this.buttonAdd = new Button();
			this.buttonModify = new Button();
			this.buttonDelete = new Button();
			this.comboBoxNumber = new ComboBox();
			this.panelGoa.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelGoa
			// 
			this.panelGoa.Controls.Add(this.tableLayoutPanel1);
			this.panelGoa.Dock = DockStyle.Fill;
			this.panelGoa.Location = new Point(0, 0);
			this.panelGoa.Name = "panelGoa";
			this.panelGoa.Size = new Size(832, 539);
			this.panelGoa.TabIndex = 0;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.BackColor = Color.AliceBlue;
			this.tableLayoutPanel1.ColumnCount = 5;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Controls.Add(this.labelNumber, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.labelPoints, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.labelSingleCharge, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.labelMaximumCharge, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.labelFactor, 0, 6);
			this.tableLayoutPanel1.Controls.Add(this.labelCurrency, 0, 7);
			this.tableLayoutPanel1.Controls.Add(this.labelDescription, 0, 8);
			this.tableLayoutPanel1.Controls.Add(this.labelAdditionalInformation, 0, 9);
			this.tableLayoutPanel1.Controls.Add(this.textBoxPoints, 2, 3);
			this.tableLayoutPanel1.Controls.Add(this.textBoxSingleCharge, 2, 4);
			this.tableLayoutPanel1.Controls.Add(this.textBoxMaximumCharge, 2, 5);
			this.tableLayoutPanel1.Controls.Add(this.textBoxFactor, 2, 6);
			this.tableLayoutPanel1.Controls.Add(this.comboBoxCurrency, 2, 7);
			this.tableLayoutPanel1.Controls.Add(this.textBoxDescription, 2, 8);
			this.tableLayoutPanel1.Controls.Add(this.textBoxAdditionalInformation, 2, 9);
			this.tableLayoutPanel1.Controls.Add(this.buttonCancel, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.buttonAdd, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.buttonModify, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.buttonDelete, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.comboBoxNumber, 2, 2);
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Location = new Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 11;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Size = new Size(832, 539);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// labelNumber
			// 
			this.labelNumber.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.labelNumber, 2);
			this.labelNumber.Dock = DockStyle.Fill;
			this.labelNumber.Location = new Point(3, 60);
			this.labelNumber.Name = "labelNumber";
			this.labelNumber.Size = new Size(174, 30);
			this.labelNumber.TabIndex = 0;
			this.labelNumber.Text = "lbl_Number_";
			this.labelNumber.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelPoints
			// 
			this.labelPoints.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.labelPoints, 2);
			this.labelPoints.Dock = DockStyle.Fill;
			this.labelPoints.Location = new Point(3, 90);
			this.labelPoints.Name = "labelPoints";
			this.labelPoints.Size = new Size(174, 30);
			this.labelPoints.TabIndex = 2;
			this.labelPoints.Text = "lbl_Points_";
			this.labelPoints.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelSingleCharge
			// 
			this.labelSingleCharge.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.labelSingleCharge, 2);
			this.labelSingleCharge.Dock = DockStyle.Fill;
			this.labelSingleCharge.Location = new Point(3, 120);
			this.labelSingleCharge.Name = "labelSingleCharge";
			this.labelSingleCharge.Size = new Size(174, 30);
			this.labelSingleCharge.TabIndex = 3;
			this.labelSingleCharge.Text = "lbl_Single_charge_";
			this.labelSingleCharge.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelMaximumCharge
			// 
			this.labelMaximumCharge.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.labelMaximumCharge, 2);
			this.labelMaximumCharge.Dock = DockStyle.Fill;
			this.labelMaximumCharge.Location = new Point(3, 150);
			this.labelMaximumCharge.Name = "labelMaximumCharge";
			this.labelMaximumCharge.Size = new Size(174, 30);
			this.labelMaximumCharge.TabIndex = 4;
			this.labelMaximumCharge.Text = "lbl_Maximum_charge_";
			this.labelMaximumCharge.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelFactor
			// 
			this.labelFactor.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.labelFactor, 2);
			this.labelFactor.Dock = DockStyle.Fill;
			this.labelFactor.Location = new Point(3, 180);
			this.labelFactor.Name = "labelFactor";
			this.labelFactor.Size = new Size(174, 30);
			this.labelFactor.TabIndex = 5;
			this.labelFactor.Text = "lbl_Factor_";
			this.labelFactor.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelCurrency
			// 
			this.labelCurrency.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.labelCurrency, 2);
			this.labelCurrency.Dock = DockStyle.Fill;
			this.labelCurrency.Location = new Point(3, 210);
			this.labelCurrency.Name = "labelCurrency";
			this.labelCurrency.Size = new Size(174, 30);
			this.labelCurrency.TabIndex = 6;
			this.labelCurrency.Text = "lbl_Currency_";
			this.labelCurrency.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelDescription
			// 
			this.labelDescription.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.labelDescription, 2);
			this.labelDescription.Dock = DockStyle.Fill;
			this.labelDescription.Location = new Point(3, 240);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Size = new Size(174, 30);
			this.labelDescription.TabIndex = 7;
			this.labelDescription.Text = "lbl_Description_";
			this.labelDescription.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelAdditionalInformation
			// 
			this.labelAdditionalInformation.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.labelAdditionalInformation, 2);
			this.labelAdditionalInformation.Dock = DockStyle.Top;
			this.labelAdditionalInformation.Location = new Point(3, 273);
			this.labelAdditionalInformation.Margin = new Padding(3);
			this.labelAdditionalInformation.Name = "labelAdditionalInformation";
			this.labelAdditionalInformation.Size = new Size(174, 13);
			this.labelAdditionalInformation.TabIndex = 8;
			this.labelAdditionalInformation.Text = "lbl_Additional_information_";
			this.labelAdditionalInformation.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// textBoxPoints
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.textBoxPoints, 2);
			this.textBoxPoints.Dock = DockStyle.Fill;
			this.textBoxPoints.Location = new Point(183, 93);
			this.textBoxPoints.Name = "textBoxPoints";
			this.textBoxPoints.Size = new Size(174, 20);
			this.textBoxPoints.TabIndex = 10;
			// 
			// textBoxSingleCharge
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.textBoxSingleCharge, 2);
			this.textBoxSingleCharge.Dock = DockStyle.Fill;
			this.textBoxSingleCharge.Location = new Point(183, 123);
			this.textBoxSingleCharge.Name = "textBoxSingleCharge";
			this.textBoxSingleCharge.Size = new Size(174, 20);
			this.textBoxSingleCharge.TabIndex = 11;
			// 
			// textBoxMaximumCharge
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.textBoxMaximumCharge, 2);
			this.textBoxMaximumCharge.Dock = DockStyle.Fill;
			this.textBoxMaximumCharge.Location = new Point(183, 153);
			this.textBoxMaximumCharge.Name = "textBoxMaximumCharge";
			this.textBoxMaximumCharge.Size = new Size(174, 20);
			this.textBoxMaximumCharge.TabIndex = 12;
			// 
			// textBoxFactor
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.textBoxFactor, 2);
			this.textBoxFactor.Dock = DockStyle.Fill;
			this.textBoxFactor.Location = new Point(183, 183);
			this.textBoxFactor.Name = "textBoxFactor";
			this.textBoxFactor.Size = new Size(174, 20);
			this.textBoxFactor.TabIndex = 13;
			// 
			// comboBoxCurrency
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.comboBoxCurrency, 2);
			this.comboBoxCurrency.Dock = DockStyle.Fill;
			this.comboBoxCurrency.FormattingEnabled = true;
			this.comboBoxCurrency.Location = new Point(183, 213);
			this.comboBoxCurrency.Name = "comboBoxCurrency";
			this.comboBoxCurrency.Size = new Size(174, 21);
			this.comboBoxCurrency.TabIndex = 14;
			// 
			// textBoxDescription
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.textBoxDescription, 2);
			this.textBoxDescription.Dock = DockStyle.Fill;
			this.textBoxDescription.Location = new Point(183, 243);
			this.textBoxDescription.Name = "textBoxDescription";
			this.textBoxDescription.Size = new Size(174, 20);
			this.textBoxDescription.TabIndex = 15;
			// 
			// textBoxAdditionalInformation
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.textBoxAdditionalInformation, 3);
			this.textBoxAdditionalInformation.Dock = DockStyle.Fill;
			this.textBoxAdditionalInformation.Location = new Point(183, 273);
			this.textBoxAdditionalInformation.Multiline = true;
			this.textBoxAdditionalInformation.Name = "textBoxAdditionalInformation";
			this.textBoxAdditionalInformation.Size = new Size(646, 243);
			this.textBoxAdditionalInformation.TabIndex = 16;
			// 
			// buttonCancel
			// 
			this.buttonCancel.Dock = DockStyle.Fill;
			this.buttonCancel.Location = new Point(273, 3);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new Size(84, 34);
			this.buttonCancel.TabIndex = 17;
			this.buttonCancel.Text = "lbl_Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new EventHandler(this.ButtonCancelClick);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Dock = DockStyle.Right;
			this.buttonAdd.Location = new Point(3, 3);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new Size(84, 34);
			this.buttonAdd.TabIndex = 18;
			this.buttonAdd.Text = "lbl_Add";
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new EventHandler(this.ButtonAddClick);
			// 
			// buttonModify
			// 
			this.buttonModify.Dock = DockStyle.Fill;
			this.buttonModify.Location = new Point(93, 3);
			this.buttonModify.Name = "buttonModify";
			this.buttonModify.Size = new Size(84, 34);
			this.buttonModify.TabIndex = 19;
			this.buttonModify.Text = "lbl_Modify";
			this.buttonModify.UseVisualStyleBackColor = true;
			this.buttonModify.Click += new EventHandler(this.ButtonModifyClick);
			// 
			// buttonDelete
			// 
			this.buttonDelete.Dock = DockStyle.Fill;
			this.buttonDelete.Location = new Point(183, 3);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Size = new Size(84, 34);
			this.buttonDelete.TabIndex = 20;
			this.buttonDelete.Text = "lbl_Delete";
			this.buttonDelete.UseVisualStyleBackColor = true;
			this.buttonDelete.Click += new EventHandler(this.ButtonDeleteClick);
			// 
			// comboBoxNumber
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.comboBoxNumber, 2);
			this.comboBoxNumber.Dock = DockStyle.Fill;
			this.comboBoxNumber.FormattingEnabled = true;
			this.comboBoxNumber.Location = new Point(183, 63);
			this.comboBoxNumber.Name = "comboBoxNumber";
			this.comboBoxNumber.Size = new Size(174, 21);
			this.comboBoxNumber.TabIndex = 21;
			// 
			// DiaGoa
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(832, 539);
			this.Controls.Add(this.panelGoa);
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.Name = "DiaGoa";
			this.Text = "lbl_Add_GOA_number";
			this.panelGoa.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		#region Protected methods
		/// <summary>
		/// Dispose the components of this dialog.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			// The base Form disposal also disposes the child controls added in
			// InitializeComponent.
			base.Dispose(disposing);
		}
		#endregion

		#region Attributes
		private IContainer components;
		#endregion

		#region Public accessors
		/// <summary>
		/// This panel contains the GUI for this dialog.
		/// </summary>
		public Panel panelGoa;
		/// <summary>
		/// The grid holds the four buttons in row 0 and label–field pairs in rows 2 to 9, each
		/// field starting in column 2.
		/// </summary>
		private TableLayoutPanel tableLayoutPanel1;
		private Label labelNumber;
		private Label labelPoints;
		private Label labelSingleCharge;
		private Label labelMaximumCharge;
		private Label labelFactor;
		private Label labelCurrency;
		private Label labelDescription;
		private Label labelAdditionalInformation;
		private TextBox textBoxPoints;
		private TextBox textBoxSingleCharge;
		private TextBox textBoxMaximumCharge;
		private TextBox textBoxFactor;
		private ComboBox comboBoxCurrency;
		private TextBox textBoxDescription;
		private TextBox textBoxAdditionalInformation;
		private Button buttonCancel;
		private Button buttonAdd;
		private Button buttonModify;
		private Button buttonDelete;
		private ComboBox comboBoxNumber;
		#endregion
	}
}
