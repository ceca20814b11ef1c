/*
 * Tests invoicing. Ui first gives each test a fresh store and main window. StoreGoasAndPatient
 * then adds two fee entries and the patient Anna Lin of Berlin. MakeInvoice bills her through the
 * invoice view, and the tests read the stored invoices back through DatabaseInterface.Get in the
 * order they were made. The last tests cover invoice type lookup and birthday parsing.
 */
namespace BribeRen.Tests
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;
	using BribeRen.Data;
	using BribeRen.Data.Database;
	using BribeRen.Dialog;
	using BribeRen.Tools;
	using NUnit.Framework;

	[TestFixture]
	public class BillingTests : Ui
	{
		/// <summary>
		/// Adds one line per given number, in order and repeats allowed, then saves and leaves the
		/// view open for more clicks.
		/// </summary>
		private DiaInvoice MakeInvoice(params int[] goaNumbers)
		{
			DiaInvoice view = this.Show<DiaInvoice>("buttonInvoice", "diaInvoice");
			this.ChoosePatient("Lin", "Anna");
			ComboBox numbers = Get<ComboBox>(view, "comboBoxNumber");
			foreach (int number in goaNumbers)
			{
				numbers.SelectedItem = number;
				Click(view, "buttonAdd");
			}

			Click(view, "buttonSave");
			return view;
		}

		/// <summary>
		/// NUnit runs the base class's StartProgram first, so these records go into the freshly
		/// emptied store.
		/// </summary>
		[SetUp]
		public void StoreGoasAndPatient()
		{
			// A line costs single charge times factor: number 1 is 10 × 2.3 = 23, number 2 is 20 ×
			// 1 = 20.
			DatabaseInterface.Add(new Goa { Number = 1, Description = "Consultation", SingleCharge = 10, Factor = 2.3 }, DatabaseObjectTypeEnum.Goa);
			DatabaseInterface.Add(new Goa { Number = 2, Description = "Acupuncture", SingleCharge = 20, Factor = 1 }, DatabaseObjectTypeEnum.Goa);
			Patient patient = new Patient { FirstName = "Anna", LastName = "Lin" };
			patient.Address.City = "Berlin";
			DatabaseInterface.Add(patient, DatabaseObjectTypeEnum.Patient);
		}

		[Test]
		public void InvoicesAreNumberedAndPrintedTwentyItemsAPage()
		{
			DiaInvoice view = this.MakeInvoice(1, 2, 1);
			StringAssert.StartsWith("Invoice number 1", Get<Label>(view, "labelTotal").Text);
			StringAssert.EndsWith("Total 66", Get<Label>(view, "labelTotal").Text);
			Patient other = new Patient { FirstName = "Jun", LastName = "Wang" };
			other.Address.City = "Hamburg";
			DatabaseInterface.Add(other, DatabaseObjectTypeEnum.Patient);
			// Printing after choosing another patient checks that the page still shows the
			// invoice's own patient, Lin of Berlin.
			this.ChoosePatient("Wang", "Jun");
			StringAssert.Contains("Printer", Click(view, "buttonPrint").Single());
			Form page = (Form)ToolMethods.ObjectToPrint;
			string pageText = string.Join("\n", AllTexts(page));
			StringAssert.Contains("Berlin", pageText);
			StringAssert.Contains("Acupuncture", pageText);
			StringAssert.Contains("Total 66", pageText);
			page.Dispose();
			List<Invoice> invoices = (List<Invoice>)DatabaseInterface.Get(null, DatabaseObjectTypeEnum.Invoice);
			Assert.AreEqual("Lin Berlin", invoices[0].Patient.LastName + " " + invoices[0].Patient.Address.City);

			this.MakeInvoice(2);
			invoices = (List<Invoice>)DatabaseInterface.Get(null, DatabaseObjectTypeEnum.Invoice);
			CollectionAssert.AreEqual(new[] { 1, 2 }, invoices.Select(invoice => invoice.Number));
			// An invoice with only Number set matches a stored one, so invoices compare by number.
			Assert.IsTrue(new HashSet<Invoice>(invoices).Contains(new Invoice { Number = 2 }));
			Assert.AreEqual("Anna", invoices[1].Patient.FirstName);

			Invoice big = new Invoice();
			// Of 25 lines at 1 × 1, a page starting after 20 shows the last 25 − 20 = 5 as tab
			// rows, totalling 5. An unsaved invoice carries number -1.
			big.Goas.AddRange(Enumerable.Range(0, 25).Select(index => new Goa { Number = index, SingleCharge = 1, Factor = 1 }));
			DiaPrintInvoice secondPage = new DiaPrintInvoice();
			secondPage.SetData(big, 20);
			string details = Get<TextBox>(secondPage, "textBoxInvoiceDetails").Text;
			StringAssert.StartsWith("Invoice number -1\r\n", details);
			Assert.AreEqual(5, details.Split(new[] { "\r\n" }, StringSplitOptions.None).Count(line => line.Contains("\t")));
			StringAssert.Contains("Total 5", Get<TextBox>(secondPage, "textBoxInvoiceSummary").Text);
		}

		[Test]
		public void AccountingMarksPaidSendsRemindersAndExports()
		{
			this.MakeInvoice(1, 2);
			this.MakeInvoice(2);
			DiaAccounting view = this.Show<DiaAccounting>("buttonAccounting", "diaAccounting");
			ListView list = Get<ListView>(view, "listViewInvoices");
			Assert.AreEqual(2, list.Items.Count);

			// The paid invoice then gets a reminder, yet stays a standard invoice.
			list.Items[0].Selected = true;
			Click(view, "buttonPaid");
			Click(view, "buttonReminder");
			// Four reminders end at the third stage, so stages stop at three.
			for (int reminder = 0; reminder < 4; reminder++)
			{
				list.Items[1].Selected = true;
				Click(view, "buttonReminder");
			}

			List<Invoice> invoices = (List<Invoice>)DatabaseInterface.Get(null, DatabaseObjectTypeEnum.Invoice);
			Assert.AreEqual(DateTime.Today, invoices[0].Paid.Date);
			Assert.AreEqual(Invoice.InvoiceType.lbl_Standard_invoice, invoices[0].Type);
			Assert.AreEqual(Invoice.InvoiceType.lbl_Invoice_late_3rd_time, invoices[1].Type);
			Assert.AreEqual(DateTime.Today, invoices[1].IssuedOverDue3.Date);

			// The filter reads invoices as they stand in the store, so a direct change shows up in
			// it.
			invoices[1].Type = Invoice.InvoiceType.lbl_Invoice_late_2nd_time;
			Get<ComboBox>(view, "comboBoxType").SelectedItem = "Invoice late 2nd time";
			Assert.AreEqual(1, list.Items.Count);
			Get<ComboBox>(view, "comboBoxType").SelectedItem = "All invoices";
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
			Click(view, "buttonExport", TypeFileName(file));
			string[] lines = File.ReadAllLines(file);
			// Two invoices export as three lines, the last ending in the second invoice's patient
			// fields.
			Assert.AreEqual(3, lines.Length);
			StringAssert.EndsWith(";Anna;;Lin;", lines[2]);
		}

		[Test]
		public void InvoiceTypeIsReadFromKeysAndLabels()
		{
			// Either the enum key or its English label is accepted. Null or unknown text falls
			// back to the standard invoice.
			Assert.AreEqual(Invoice.InvoiceType.lbl_Invoice_late_2nd_time, Invoice.GetInvoiceType("lbl_Invoice_late_2nd_time"));
			Assert.AreEqual(Invoice.InvoiceType.lbl_Invoice_late_3rd_time, Invoice.GetInvoiceType("Invoice late 3rd time"));
			Assert.AreEqual(Invoice.InvoiceType.lbl_All_invoices, Invoice.GetInvoiceType("All invoices"));
			Assert.AreEqual(Invoice.InvoiceType.lbl_Standard_invoice, Invoice.GetInvoiceType(null));
			Assert.AreEqual(Invoice.InvoiceType.lbl_Standard_invoice, Invoice.GetInvoiceType("Overdue"));
			// Labels follow the current language; the finally restores English for later tests.
			ToolMethods.Language = "de-DE";
			try
			{
				Assert.AreEqual(Invoice.InvoiceType.lbl_Invoice_late_1st_time, Invoice.GetInvoiceType("Rechnung 1. Mahnung"));
			}
			finally
			{
				ToolMethods.Language = "en-US";
			}
		}

		[Test]
		public void BirthdaysAreReadDottedOrWithSlashes()
		{
			// Dotted text reads day.month.year and slashed text month/day/year. Empty gives today,
			// two parts give the default date, and letters throw. GetBirthday writes no leading
			// zeros.
			Assert.AreEqual(new DateTime(2020, 3, 14), ToolMethods.SetBirthday("14.3.2020"));
			Assert.AreEqual(new DateTime(2020, 3, 14), ToolMethods.SetBirthday("3/14/2020"));
			Assert.AreEqual(DateTime.Today, ToolMethods.SetBirthday(string.Empty));
			Assert.AreEqual(new DateTime(), ToolMethods.SetBirthday("14.3"));
			Assert.Throws<ArgumentOutOfRangeException>(() => ToolMethods.SetBirthday("a.b.c"));
			Assert.AreEqual("5.3.1980", ToolMethods.GetBirthday(new DateTime(1980, 3, 5)));
		}
	}
}
