/*
 * Covers the main window and the smaller views: language after restart, choosing a patient, TCM
 * diagnoses, fee entries, recipe printing, options, the about box, saving on exit and the rich
 * text context menu. Each test runs on the fresh store, reset settings and main window that Ui
 * provides. Private controls are reached by field name, and modal dialogs are answered through
 * Click.
 */
namespace BribeRen.Tests
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Globalization;
	using System.IO;
	using System.Linq;
	using System.Threading;
	using System.Windows.Forms;
	using BribeRen.Data;
	using BribeRen.Data.Database;
	using BribeRen.Dialog;
	using BribeRen.Properties;
	using BribeRen.Tools;
	using NUnit.Framework;

	[TestFixture]
	public class MainTests : Ui
	{
		[Test]
		public void StartShowsTranslatedScheduleAndGermanAfterRestart()
		{
			// Ui reset the settings, so the window starts in English with the schedule panel
			// shown.
			Assert.AreEqual("Schedule", Get<Button>(this.Main, "buttonSchedule").Text);
			Assert.AreEqual("Exit", Get<ToolStripMenuItem>(this.Main, "exitToolStripMenuItem").Text);
			Assert.IsTrue(Get<DiaSchedule>(this.Main, "diaSchedule").panelSchedule.Visible);

			// The language is read when a main window is built, so the old window is disposed and
			// a new one made. Assigning it to Main lets StopProgram dispose the new window.
			Settings.Default.Language = "de-DE";
			this.Main.Dispose();
			this.Main = new DiaMain();
			this.Main.Show();
			Assert.AreEqual("Terminplan", Get<Button>(this.Main, "buttonSchedule").Text);
			Assert.AreEqual("Beenden", Get<ToolStripMenuItem>(this.Main, "exitToolStripMenuItem").Text);
			// AllTexts walks nested controls, so the German add label is found wherever it sits in
			// the patient panel.
			Assert.AreEqual("Hinzufügen", AllTexts(Get<DiaPatient>(this.Main, "diaPatient").panelPatient).First(text => text.StartsWith("Hinzu")));
		}

		[Test]
		public void ChoosingAPatientShowsHisBirthdayAndKeepsHisName()
		{
			Patient stored = new Patient { FirstName = "Anna", LastName = "Lin", Birthday = new DateTime(1980, 12, 24) };
			DatabaseInterface.Add(stored, DatabaseObjectTypeEnum.Patient);

			this.ChoosePatient("Lin", "Anna");
			// The birthday box shows the stored date in the current culture's short form.
			Assert.AreEqual(new DateTime(1980, 12, 24).ToShortDateString(), Get<TextBox>(this.Main, "textBoxBirthday").Text);
			Assert.AreSame(stored, DatabaseInterface.CurrentPatient);
			CollectionAssert.Contains(DatabaseInterface.GetFirstNames(), "Anna");

			// Typing other names must not rename the chosen patient. The stored object keeps its
			// names, and CurrentPatient moves to a different object.
			SetText(this.Main, "comboBoxFirstName", "Annabel");
			SetText(this.Main, "comboBoxLastName", "Lindt");
			Assert.AreEqual("Anna", stored.FirstName);
			Assert.AreEqual("Lin", stored.LastName);
			Assert.AreNotSame(stored, DatabaseInterface.CurrentPatient);
		}

		[Test]
		public void TcmDiagnosesOfThePatientAreListed()
		{
			this.ChoosePatient("Lin", "Anna");
			DiaTcmDiagnose view = this.Show<DiaTcmDiagnose>("buttonTcmDiagnose", "diaTcmDiagnose");
			Get<RichTextBox>(view, "richTextBoxDiagnose").Text = "Qi stagnation";
			SetText(view, "textBoxPuls", "wiry");
			Click(view, "buttonAdd");
			// An empty diagnosis is still added, so the patient ends with two entries.
			Get<RichTextBox>(view, "richTextBoxDiagnose").Text = string.Empty;
			Click(view, "buttonAdd");

			// Showing the view again rebuilds its history from the current patient.
			this.Show<DiaTcmDiagnose>("buttonTcmDiagnose", "diaTcmDiagnose");
			Assert.AreEqual(2, DatabaseInterface.CurrentPatient.TcmDiagnoses.Count);
			Assert.AreEqual("wiry", DatabaseInterface.CurrentPatient.TcmDiagnoses[0].Puls);
			string history = Get<RichTextBox>(view, "richTextBoxHistory").Text;
			StringAssert.Contains("Qi stagnation", history);
			// Each entry carries one " : ", so two occurrences mean both entries, the empty one
			// included, are listed.
			Assert.AreEqual(2, history.Split(new[] { " : " }, StringSplitOptions.None).Length - 1);
		}

		[Test]
		public void GoaEntriesAreAddedModifiedAndDeleted()
		{
			DiaGoa view = this.Show<DiaGoa>("buttonGoa", "diaGoa");
			// This holds the store's own list, so later adds, changes and deletes are seen through
			// it.
			List<Goa> goas = (List<Goa>)DatabaseInterface.Get(null, DatabaseObjectTypeEnum.Goa);
			SetText(view, "comboBoxNumber", "1");
			SetText(view, "textBoxSingleCharge", "4.66");
			// A non-numeric factor brings up one message box, yet the entry is still added, with
			// factor 0.
			SetText(view, "textBoxFactor", "abc");
			SetText(view, "textBoxDescription", "Consultation");
			StringAssert.Contains("MessageBox", Click(view, "buttonAdd").Single());
			Assert.AreEqual(0, goas.Single().Factor);
			Assert.AreEqual("Consultation", goas.Single().Description);

			SetText(view, "textBoxFactor", "2.3");
			Click(view, "buttonModify");
			Assert.AreEqual(2.3, goas.Single().Factor, 1e-9);
			// German culture uses a comma as decimal separator. The expected 4.66 shows the charge
			// is read the same way whatever the current culture.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
			SetText(view, "textBoxSingleCharge", "4.66");
			Click(view, "buttonModify");
			Assert.AreEqual(4.66, goas.Single().SingleCharge, 1e-9);
			// Fee entries compare by number.
			Assert.IsTrue(new HashSet<Goa>(goas).Contains(new Goa { Number = 1 }));

			Click(view, "buttonDelete");
			Assert.IsEmpty(goas);
		}

		[Test]
		public void RecipeIsClearedAndPrintReachesThePrintDialog()
		{
			DiaRecipe view = this.Show<DiaRecipe>("buttonRecipe", "diaRecipe");
			RichTextBox recipe = Get<RichTextBox>(view, "richTextBoxRecipe");
			recipe.Text = "Gui Pi Tang";
			// Click closes the print dialog. The form handed to print carries the recipe text.
			List<string> dialogs = Click(view, "buttonPrint");
			StringAssert.Contains("Printer", dialogs.Single());
			Assert.AreEqual("Gui Pi Tang", Get<TextBox>(ToolMethods.ObjectToPrint, "textBoxRecipe").Text);
			((Form)ToolMethods.ObjectToPrint).Dispose();

			Click(view, "buttonClear");
			Assert.AreEqual(string.Empty, recipe.Text);
		}

		[Test]
		public void OptionsAreSavedAndNonNumericDaysToPayKeepTheOldValue()
		{
			DiaOptions options = new DiaOptions();
			options.Show();
			Assert.AreEqual("English", Get<ComboBox>(options, "comboBoxLanguage").Text);
			Assert.AreEqual("Days to pay:", Get<Label>(options, "labelDaysToPay").Text);
			SetText(options, "textBoxDaysToPay", "30");
			SetText(options, "textBoxCompanyAddress", "Praxis Lin");
			string logo = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
			// An empty file is enough for the open dialog to accept the path.
			File.WriteAllText(logo, string.Empty);
			Click(options, "buttonBrowse", TypeFileName(logo));
			Assert.AreEqual(logo, Get<TextBox>(options, "textBoxCompanyLogo").Text);
			// Index 1 is expected to save as de-DE.
			Get<ComboBox>(options, "comboBoxLanguage").SelectedIndex = 1;
			Click(options, "buttonSave");
			Settings.Default.Reload();
			Assert.AreEqual("Praxis Lin", Settings.Default.CompanyAddress);
			Assert.AreEqual("de-DE", Settings.Default.Language);

			options = new DiaOptions();
			options.Show();
			// Non-numeric days to pay keep the saved 30.
			SetText(options, "textBoxDaysToPay", "abc");
			Click(options, "buttonSave");
			Settings.Default.Reload();
			Assert.AreEqual(30, Settings.Default.DaysToPay);
		}

		[Test]
		public void AboutShowsNameAndVersion()
		{
			DiaRegister about = new DiaRegister();
			StringAssert.StartsWith("bribeRen 1.0", Get<Label>(about, "labelProgram").Text);
			Assert.AreEqual("OK", Get<Button>(about, "buttonOk").Text);
		}

		[Test]
		public void ExitSavesTheData()
		{
			DatabaseInterface.Add(new Herb { Name = "Gan Cao" }, DatabaseObjectTypeEnum.Herb);
			// Exit writes the store, so reloading brings the herb back; herbs compare by name.
			Get<ToolStripMenuItem>(this.Main, "exitToolStripMenuItem").PerformClick();
			DatabaseInterface.Load();
			CollectionAssert.Contains((List<Herb>)DatabaseInterface.Get(null, DatabaseObjectTypeEnum.Herb), new Herb { Name = "Gan Cao" });
		}

		[Test]
		public void ContextMenuMakesTheSelectionBoldAndRed()
		{
			DiaRecipe view = this.Show<DiaRecipe>("buttonRecipe", "diaRecipe");
			RichTextBox recipe = Get<RichTextBox>(view, "richTextBoxRecipe");
			recipe.Text = "Ren Shen";
			recipe.SelectAll();
			// A right click at (5, 5) opens the menu at that point in screen coordinates. The menu
			// lives in a private static field, read here by reflection.
			ContextMenuStripHandler.RichTextBoxMouseClick(recipe, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
			ContextMenuStrip menu = (ContextMenuStrip)typeof(ContextMenuStripHandler).GetField("ContextMenuStrip", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
			Assert.AreEqual(recipe.PointToScreen(new Point(5, 5)), menu.Location);
			ToolStripItem bold = menu.Items.Cast<ToolStripItem>().First(item => item.Text == "Bold");
			// The font is kept to check that reopening the menu reuses the same object.
			Font boldFont = bold.Font;
			bold.PerformClick();
			menu.Items.Cast<ToolStripItem>().First(item => item.Text == "Red").PerformClick();
			menu.Close();
			ContextMenuStripHandler.RichTextBoxMouseClick(recipe, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
			menu.Close();
			Assert.AreSame(boldFont, bold.Font);
			// Reselecting all reads the applied format back: bold and red.
			recipe.SelectAll();
			Assert.IsTrue(recipe.SelectionFont.Bold);
			Assert.AreEqual(Color.Red.ToArgb(), recipe.SelectionColor.ToArgb());
		}
	}
}
