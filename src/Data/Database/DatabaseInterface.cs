using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace BribeRen.Data.Database
{
	/// <summary>
	/// All the data the program keeps, stored as one XML file.
	/// </summary>
	public class DatabaseContent
	{
		public DatabaseContent()
		{
			this.Patients = new List<Patient>();
			this.Goas = new List<Goa>();
			this.Herbs = new List<Herb>();
			this.Invoices = new List<Invoice>();
			this.TcmRecipeTemplates = new List<TcmRecipeTemplate>();
			this.Appointments = new List<ItemInfo>();
		}

		public List<Patient> Patients { get; set; }

		public List<Goa> Goas { get; set; }

		public List<Herb> Herbs { get; set; }

		public List<Invoice> Invoices { get; set; }

		public List<TcmRecipeTemplate> TcmRecipeTemplates { get; set; }

		public List<ItemInfo> Appointments { get; set; }
	}

	/// <summary>
	/// The store: keeps the data in memory, reads it from and writes it to database.xml in the
	/// user's data folder. Objects are found by their own Equals.
	/// </summary>
	public static class DatabaseInterface
	{
		private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(DatabaseContent));

		private static DatabaseContent content;

		static DatabaseInterface()
		{
			content = new DatabaseContent();
			CurrentPatient = new Patient();
		}

		/// <summary>
		/// The patient chosen in the main window; diagnoses and lab reports are added to him.
		/// </summary>
		public static Patient CurrentPatient { get; set; }

		private static string DatabaseFile
		{
			get { return Path.Combine(Application.LocalUserAppDataPath, "database.xml"); }
		}

		public static void Load()
		{
			content = new DatabaseContent();
			if (File.Exists(DatabaseFile))
			{
				using (FileStream stream = File.OpenRead(DatabaseFile))
				{
					content = (DatabaseContent)Serializer.Deserialize(stream);
				}
			}

			CurrentPatient = new Patient();
		}

		/// <summary>
		/// Writes all data to the file. No message is shown; every caller passes false for
		/// showMessage.
		/// </summary>
		public static void Save(bool showMessage)
		{
			using (FileStream stream = File.Create(DatabaseFile))
			{
				Serializer.Serialize(stream, content);
			}
		}

		/// <summary>
		/// Adds an object; an invoice without a number gets the next free one.
		/// </summary>
		public static void Add(object objectToAdd, DatabaseObjectTypeEnum type)
		{
			Invoice invoice = objectToAdd as Invoice;
			if (invoice != null && invoice.Number == -1)
			{
				invoice.Number = content.Invoices.Select(stored => stored.Number).DefaultIfEmpty(0).Max() + 1;
			}

			GetList(type).Add(objectToAdd);
		}

		public static void Remove(object objectToRemove, DatabaseObjectTypeEnum type)
		{
			GetList(type).Remove(objectToRemove);
		}

		public static bool Contains(object objectToFind, DatabaseObjectTypeEnum type)
		{
			return GetList(type).Contains(objectToFind);
		}

		/// <summary>
		/// With null: the stored list of the type, e.g. a List of Goa. Else the stored object that
		/// equals the one given, or the one given when none is stored.
		/// </summary>
		public static object Get(object objectToFind, DatabaseObjectTypeEnum type)
		{
			IList list = GetList(type);
			if (objectToFind == null)
			{
				return list;
			}

			int index = list.IndexOf(objectToFind);
			return index < 0 ? objectToFind : list[index];
		}

		public static AutoCompleteStringCollection GetLastNames()
		{
			AutoCompleteStringCollection lastNames = new AutoCompleteStringCollection();
			lastNames.AddRange(content.Patients.Select(patient => patient.LastName).Distinct().ToArray());
			return lastNames;
		}

		/// <summary>
		/// The first names of the stored patients with the current patient's last name.
		/// </summary>
		public static AutoCompleteStringCollection GetFirstNames()
		{
			AutoCompleteStringCollection firstNames = new AutoCompleteStringCollection();
			firstNames.AddRange(content.Patients.Where(patient => patient.LastName == CurrentPatient.LastName)
				.Select(patient => patient.FirstName).ToArray());
			return firstNames;
		}

		/// <summary>
		/// Sets the current patient's birthday from the stored patient of the same names.
		/// </summary>
		public static void GetCurrentPatientBirthday()
		{
			CurrentPatient.Birthday = ((Patient)Get(CurrentPatient, DatabaseObjectTypeEnum.Patient)).Birthday;
		}

		private static IList GetList(DatabaseObjectTypeEnum type)
		{
			switch (type)
			{
				case DatabaseObjectTypeEnum.Patient:
					return content.Patients;
				case DatabaseObjectTypeEnum.Goa:
					return content.Goas;
				case DatabaseObjectTypeEnum.Herb:
					return content.Herbs;
				case DatabaseObjectTypeEnum.Invoice:
					return content.Invoices;
				case DatabaseObjectTypeEnum.TcmRecipeTemplate:
					return content.TcmRecipeTemplates;
				case DatabaseObjectTypeEnum.Appointment:
					return content.Appointments;
				case DatabaseObjectTypeEnum.Diagnose:
					return CurrentPatient.Diagnoses;
				case DatabaseObjectTypeEnum.TcmDiagnose:
					return CurrentPatient.TcmDiagnoses;
				default:
					return CurrentPatient.Labors;
			}
		}
	}
}
