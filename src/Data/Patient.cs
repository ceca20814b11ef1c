/*
 * Holds one patient's names, personal data, address and three record lists, each given an empty
 * start value by the constructor; equality and hashing look only at the first and last names, so
 * the store treats same-named patients as one.
 */
using System;
using System.Collections.Generic;

namespace BribeRen.Data
{
	/// <summary>
	/// A patient with the records kept for him. Patients are told apart by their names.
	/// </summary>
	public class Patient
	{
		public Patient()
		{
			this.Title = string.Empty;
			this.FirstName = string.Empty;
			this.LastName = string.Empty;
			this.Gender = string.Empty;
			this.Birthday = new DateTime();
			this.Address = new Address();
			this.Diagnoses = new List<Diagnose>();
			this.TcmDiagnoses = new List<TcmDiagnose>();
			this.Labors = new List<Labor>();
		}

		public string Title { get; set; }

		public string FirstName { get; set; }

		public string LastName { get; set; }

		public string Gender { get; set; }

		public DateTime Birthday { get; set; }

		public Address Address { get; set; }

		public List<Diagnose> Diagnoses { get; set; }

		public List<TcmDiagnose> TcmDiagnoses { get; set; }

		public List<Labor> Labors { get; set; }

		/// <summary>
		/// Names are compared with case-sensitive ordinal equality: "Anna Berg" and "anna Berg"
		/// differ, while two patients with equal names but different birthdays count as equal.
		/// </summary>
		public override bool Equals(object objectToCheck)
		{
			Patient patient = objectToCheck as Patient;

			return patient != null && this.FirstName.Equals(patient.FirstName) && this.LastName.Equals(patient.LastName);
		}

		/// <summary>
		/// Adds the two name hashes, wrapping on overflow, so equal names always give equal hashes,
		/// matching Equals.
		/// </summary>
		public override int GetHashCode()
		{
			return unchecked(this.FirstName.GetHashCode() + this.LastName.GetHashCode());
		}
	}
}
