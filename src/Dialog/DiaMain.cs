/*
 * Main window of the application. On Load it sets the thread culture from the saved language,
 * localizes the form, loads the database and fills the last-name suggestions. It then builds one
 * object per work area and places each object's panel in the right half of the split container.
 * Every navigation button hides all those panels and shows one, and some also refresh that panel's
 * data. Typing a last and first name picks the current patient in DatabaseInterface, and closing
 * the form saves the settings and the database.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using BribeRen.Data.Database;
using BribeRen.Data;
using BribeRen.Tools;

namespace BribeRen.Dialog
{
	public sealed partial class DiaMain : Form
	{
		private IContainer components;
		
		public DiaMain()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Replaces the last-name suggestion list with a fresh one from the database, the same step
		/// LoadApplication takes right after loading.
		/// </summary>
		public void UpdatePatientSelection()
		{
			comboBoxLastName.AutoCompleteCustomSource = DatabaseInterface.GetLastNames();
		}
		
		/// <summary>
		/// "en-EN" is treated as en-US, and any other unknown value falls back to en-US with an
		/// error logged. Only the calling thread's cultures are changed, and the texts follow them.
		/// </summary>
		static private void ApplyUserSettings()
		{
			switch (Properties.Settings.Default.Language)
			{
				case "en-EN":
				case "en-US": {
					Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
					Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
					break;
				}
				case "de-DE": {
					Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
					Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
					break;
				}
				default: {
					Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
					Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
					Logging.WriteToLog("Unknown language. Language set to en-US", Logging.LogLevelType.Error);
					break;
				}
			} 
			// Stores the resolved culture name, not the raw setting, so a setting of "en-EN" or an
			// unknown value both reach ToolMethods as "en-US".
			ToolMethods.Language = Thread.CurrentThread.CurrentUICulture.Name;
		}
		
		/// <summary>
		/// User settings are written first, then the database.
		/// </summary>
		static private void SaveData()
		{
			Properties.Settings.Default.Save();
			DatabaseInterface.Save(false);
		}
		
		/// <summary>
		/// ShowDialog does not dispose a modal form, so the dialog is disposed here once it closes.
		/// </summary>
		private void AboutToolStripMenuItemClick(object sender, EventArgs eventArguments)
		{
			DiaRegister formRegister = new DiaRegister();
			formRegister.ShowDialog();
			formRegister.Dispose();
		}
		
		/// <summary>
		/// Each navigation handler follows the same order: hide every panel, show one, then refresh
		/// its data. The Patient, Recipe, Schedule and GOA handlers only switch the panel and call
		/// no UpdateData.
		/// </summary>
		private void ButtonAccountingClick(object sender, EventArgs eventArguments)
		{
			HideAllPanels();
			diaAccounting.panelAccounting.Visible = true;
			diaAccounting.UpdateData();
		}
		
		private void ButtonDiagnoseClick(object sender, EventArgs eventArguments)
		{
			HideAllPanels();
			diaDiagnose.panelDiagnose.Visible = true;
			diaDiagnose.UpdateData();
		}
		
		private void ButtonHerbsClick(object sender, EventArgs eventArguments)
		{
			HideAllPanels();
			diaHerbs.panelHerbs.Visible = true;
			diaHerbs.UpdateData();
		}
		
		private void ButtonInvoiceClick(object sender, EventArgs eventArguments)
		{
			HideAllPanels();
			diaInvoice.panelInvoice.Visible = true;
			diaInvoice.UpdateData();
		}
		
		private void ButtonLaborClick(object sender, EventArgs eventArguments)
		{
			HideAllPanels();
			diaLabor.panelLabor.Visible = true;
			diaLabor.UpdateData();
		}
		
		private void ButtonPatientClick(object sender, EventArgs eventArguments)
		{
			HideAllPanels();
			diaPatient.panelPatient.Visible = true;
		}
		
		private void ButtonRecipeClick(object sender, EventArgs eventArguments)
		{
			HideAllPanels();
			diaRecipe.panelRecipe.Visible = true;
		}
		
		private void ButtonScheduleClick(object sender, EventArgs eventArguments)
		{
			HideAllPanels();
			diaSchedule.panelSchedule.Visible = true;
		}
		
		private void ButtonTcmDiagnoseClick(object sender, EventArgs eventArguments)
		{
			HideAllPanels();
			diaTcmDiagnose.panelTcmDiagnose.Visible = true;
			diaTcmDiagnose.UpdateData();
		}
		
		private void ButtonTcmRecipeClick(object sender, EventArgs eventArguments)
		{
			HideAllPanels();
			diaTcmRecipe.panelTcmRecipe.Visible = true;
			diaTcmRecipe.UpdateData();
		}
		
		private void ButtonGoaClick(object sender, EventArgs eventArguments)
		{
			HideAllPanels();
			diaGoa.panelGoa.Visible = true;
		}
		
		/// <summary>
		/// Both the Exit menu item, which calls Close, and the window's own close button pass
		/// through FormClosing, so either way of closing saves the data.
		/// </summary>
		private void DiaMainFormClosing(object sender, FormClosingEventArgs eventArguments)
		{
			SaveData();
		}
		
		private void DiaMainLoad(object sender, EventArgs eventArguments)
		{
			LoadApplication();
		}
		
		private void ExitToolStripMenuItemClick(object sender, EventArgs eventArguments)
		{
			Close();
		}
		
		#region Help
		/// <summary>
		/// Leaves every content panel hidden, so the panel a caller shows next is the only one
		/// visible in the right half.
		/// </summary>
		private void HideAllPanels()
		{
			diaAccounting.panelAccounting.Visible = false;
			diaDiagnose.panelDiagnose.Visible = false;
			diaTcmDiagnose.panelTcmDiagnose.Visible = false;
			diaGoa.panelGoa.Visible = false;
			diaHerbs.panelHerbs.Visible = false;
			diaLabor.panelLabor.Visible = false;
			diaInvoice.panelInvoice.Visible = false;
			diaPatient.panelPatient.Visible = false;
			diaSchedule.panelSchedule.Visible = false;
			diaRecipe.panelRecipe.Visible = false;
			diaTcmRecipe.panelTcmRecipe.Visible = false;
			diaGoa.panelGoa.Visible = false;
		}
		
		/// <summary>
		/// Order matters: the culture is set before Localize so the texts appear in the chosen
		/// language, and the database is loaded before the last-name suggestions are read from it.
		/// The work-area objects created by the field initializers are replaced here, and
		/// DiaPatient receives this form. The form's Load handler calls this without an argument,
		/// so Visible is left untouched.
		/// </summary>
		private void LoadApplication(bool show = false)
		{
			ApplyUserSettings();
			Localization.Localize(this);
			DatabaseInterface.Load();
			comboBoxLastName.AutoCompleteCustomSource = DatabaseInterface.GetLastNames();
			
			diaAccounting = new DiaAccounting();
			diaLabor = new DiaLab();
			diaDiagnose = new DiaDiagnose();
			diaTcmDiagnose = new DiaTcmDiagnose();
			diaGoa = new DiaGoa();
			diaHerbs = new DiaHerbs();
			diaInvoice = new DiaInvoice();
			diaPatient = new DiaPatient(this);
			diaSchedule = new DiaSchedule();
			diaRecipe = new DiaRecipe();
			diaTcmRecipe = new DiaTcmRecipe();
			diaGoa = new DiaGoa();
			
			// All panels share Panel2; only their Visible flags decide which one is seen.
			splitContainerMain.Panel2.Controls.Add(diaAccounting.panelAccounting);
			splitContainerMain.Panel2.Controls.Add(diaLabor.panelLabor);
			splitContainerMain.Panel2.Controls.Add(diaDiagnose.panelDiagnose);
			splitContainerMain.Panel2.Controls.Add(diaTcmDiagnose.panelTcmDiagnose);
			splitContainerMain.Panel2.Controls.Add(diaHerbs.panelHerbs);
			splitContainerMain.Panel2.Controls.Add(diaGoa.panelGoa);
			splitContainerMain.Panel2.Controls.Add(diaInvoice.panelInvoice);
			splitContainerMain.Panel2.Controls.Add(diaPatient.panelPatient);
			splitContainerMain.Panel2.Controls.Add(diaSchedule.panelSchedule);
			splitContainerMain.Panel2.Controls.Add(diaRecipe.panelRecipe);
			splitContainerMain.Panel2.Controls.Add(diaTcmRecipe.panelTcmRecipe);
			splitContainerMain.Panel2.Controls.Add(diaGoa.panelGoa);

			// Schedule is the view shown after start-up.
			HideAllPanels();
			diaSchedule.panelSchedule.Visible = true;
			
			if (show)
			{
				Visible = true;
			}
		}
		
		private void OptionsToolStripMenuItemClick(object sender, EventArgs eventArguments)
		{
			DiaOptions diaOptions = new DiaOptions();
			DialogResult result = diaOptions.ShowDialog();
			diaOptions.Dispose();
			
			switch (result)
			{
				case DialogResult.OK:
				{
					break;
				}
				case DialogResult.Cancel:
				{
					break;
				}
			} 
		}
		
		/// <summary>
		/// Runs on every keystroke. A new current patient with the last name is started before the
		/// first-name suggestions are rebuilt, so a stored patient chosen before keeps his name.
		/// </summary>
		private void ComboBoxLastNameTextChanged(object sender, EventArgs eventArguments)
		{
			DatabaseInterface.CurrentPatient = new Patient { LastName = comboBoxLastName.Text };
			comboBoxFirstName.AutoCompleteCustomSource = DatabaseInterface.GetFirstNames();
		}
		
		/// <summary>
		/// Runs on every keystroke in the first-name box. Looks up the birthday for the typed names
		/// and shows it in the current culture's short date form, for example dd.MM.yyyy under
		/// de-DE. It then swaps in the record that DatabaseInterface.Get returns for those names.
		/// </summary>
		private void ComboBoxFirstNameTextChanged(object sender, EventArgs eventArguments)
		{
			// Start a new current patient, so the stored patient chosen before keeps his names
			DatabaseInterface.CurrentPatient = new Patient { LastName = comboBoxLastName.Text };
			DatabaseInterface.CurrentPatient.FirstName = comboBoxFirstName.Text;
			DatabaseInterface.GetCurrentPatientBirthday();
			textBoxBirthday.Text = DatabaseInterface.CurrentPatient.Birthday.ToShortDateString();
			DatabaseInterface.CurrentPatient = (Patient)DatabaseInterface.Get(DatabaseInterface.CurrentPatient, DatabaseObjectTypeEnum.Patient);
		}
		#endregion
		
		/// <summary>
		/// Disposes the components container when it is set, then lets the base form release its
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
