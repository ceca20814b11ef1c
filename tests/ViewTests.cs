/*
 * Tests the patient, schedule, diagnosis and lab views, each opened from a main window button.
 * AddPatient fills the patient view with the given birthday text and the city Berlin. Rows reads
 * one column of a list view. Results are checked in the store and again after saving and
 * reloading.
 */
namespace BribeRen.Tests
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;
	using BribeRen.Data;
	using BribeRen.Data.Database;
	using BribeRen.Dialog;
	using BribeRen.Tools;
	using NUnit.Framework;

	[TestFixture]
	public class ViewTests : Ui
	{
		private static string[] Rows(ListView listView, int column)
		{
			return listView.Items.Cast<ListViewItem>().Select(item => item.SubItems[column].Text).ToArray();
		}

		private void AddPatient(string firstName, string lastName, string birthday)
		{
			DiaPatient view = this.Show<DiaPatient>("buttonPatient", "diaPatient");
			SetText(view, "textBoxFirstName", firstName);
			SetText(view, "textBoxLastName", lastName);
			SetText(view, "textBoxBirthday", birthday);
			SetText(view, "textBoxCity", "Berlin");
			Click(view, "buttonAdd");
		}

		[Test]
		public void PatientIsAddedOnceAndSuggestedByName()
		{
			this.AddPatient("Anna", "Lin", "24.12.1980");
			// A patient with the same names is not added twice, even with another birthday, so two
			// patients remain.
			this.AddPatient("Anna", "Lin", "1.1.1990");
			this.AddPatient("Bo", "Lin", "3/14/1975");

			List<Patient> patients = (List<Patient>)DatabaseInterface.Get(null, DatabaseObjectTypeEnum.Patient);
			Assert.AreEqual(2, patients.Count);
			Assert.AreEqual("Berlin", patients[0].Address.City);
			CollectionAssert.Contains(Get<ComboBox>(this.Main, "comboBoxLastName").AutoCompleteCustomSource, "Lin");
			this.ChoosePatient("Lin", "Bo");
			// The slashed birthday is read month/day/year.
			Assert.AreEqual(new DateTime(1975, 3, 14).ToShortDateString(), Get<TextBox>(this.Main, "textBoxBirthday").Text);
		}

		[Test]
		public void ScheduleListsTheChosenDayInTimeOrderAndColour()
		{
			DiaSchedule view = this.Show<DiaSchedule>("buttonSchedule", "diaSchedule");
			DateTimePicker day = Get<DateTimePicker>(view, "dateTimePickerDay");
			Action<int, string, Color> add = (hour, text, color) =>
			{
				Get<DateTimePicker>(view, "dateTimePickerStart").Value = DateTime.Today.AddHours(hour);
				Get<DateTimePicker>(view, "dateTimePickerEnd").Value = DateTime.Today.AddHours(hour + 1);
				SetText(view, "textBoxText", text);
				Get<Button>(view, "buttonColor").BackColor = color;
				Click(view, "buttonAdd");
			};
			// Appointments go in out of order, plus one tomorrow. The list shows only the chosen
			// day, sorted by start time, each row coloured from the colour button.
			add(11, "Cupping", Color.Red);
			add(9, "Acupuncture", Color.Blue);
			day.Value = DateTime.Today.AddDays(1);
			add(10, "Tomorrow", Color.Green);

			ListView list = Get<ListView>(view, "listViewAppointments");
			CollectionAssert.AreEqual(new[] { "Tomorrow" }, Rows(list, 2));
			day.Value = DateTime.Today;
			CollectionAssert.AreEqual(new[] { "Acupuncture", "Cupping" }, Rows(list, 2));
			Assert.AreEqual(Color.Blue.ToArgb(), list.Items[0].BackColor.ToArgb());

			// After saving and reloading, a new schedule view lists today's appointments again.
			DatabaseInterface.Save(false);
			DatabaseInterface.Load();
			CollectionAssert.AreEqual(new[] { "Acupuncture", "Cupping" }, Rows(Get<ListView>(new DiaSchedule(), "listViewAppointments"), 2));
		}

		[Test]
		public void DiagnosesAndLabReportsBelongToTheirPatient()
		{
			this.AddPatient("Anna", "Lin", "24.12.1980");
			this.AddPatient("Bo", "Lin", "3/14/1975");
			this.ChoosePatient("Lin", "Anna");
			DiaDiagnose diagnoses = this.Show<DiaDiagnose>("buttonDiagnose", "diaDiagnose");
			Get<RichTextBox>(diagnoses, "richTextBoxDiagnose").Text = "Migraine";
			SetText(diagnoses, "textBoxICD", "G43.1");
			Click(diagnoses, "buttonAdd");
			Get<RichTextBox>(diagnoses, "richTextBoxDiagnose").Text = "Insomnia";
			Click(diagnoses, "buttonAdd");
			DiaLab labs = this.Show<DiaLab>("buttonLabor", "diaLabor");
			string file = Path.GetTempFileName();
			// The open dialog is answered with a temporary file, which the lab view lists in
			// column 1.
			Click(labs, "buttonAdd", TypeFileName(file));

			this.ChoosePatient("Lin", "Bo");
			this.Show<DiaDiagnose>("buttonDiagnose", "diaDiagnose");
			// Diagnoses and lab reports stay with Anna, so Bo's views come up empty.
			Assert.AreEqual(string.Empty, Get<RichTextBox>(diagnoses, "richTextBoxHistory").Text);
			this.Show<DiaLab>("buttonLabor", "diaLabor");
			Assert.AreEqual(0, Get<ListView>(labs, "listViewLabor").Items.Count);

			// Exit saves the store. A fresh main window then reads Anna's entries back, each ICD
			// code written before its diagnosis text.
			Get<ToolStripMenuItem>(this.Main, "exitToolStripMenuItem").PerformClick();
			this.Main = new DiaMain();
			this.Main.Show();
			this.ChoosePatient("Lin", "Anna");
			string history = Get<RichTextBox>(this.Show<DiaDiagnose>("buttonDiagnose", "diaDiagnose"), "richTextBoxHistory").Text;
			StringAssert.Contains("G43.1 Migraine", history);
			StringAssert.Contains("Insomnia", history);
			CollectionAssert.AreEqual(new[] { file }, Rows(Get<ListView>(this.Show<DiaLab>("buttonLabor", "diaLabor"), "listViewLabor"), 1));
		}
	}
}
