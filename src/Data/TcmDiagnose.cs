/*
 * Holds a diagnosis record whose equality rests on its description and the calendar day it was
 * issued.
 */
using System;
using System.ComponentModel;

namespace BribeRen.Data
{
	public class TcmDiagnose
	{
        /// <summary>
        /// Empty strings keep Equals and GetHashCode from calling into null on a new record.
        /// </summary>
        public TcmDiagnose()
        {
            Description = string.Empty;
            Icd = string.Empty;
            Puls = string.Empty;
            Therapy = string.Empty;
            Tongue = string.Empty;
        }

	    public string Description { get; set; }

        public string Icd { get; set; }

		public DateTime Issued { get; set; }

		public string Puls { get; set; }

		public string Therapy { get; set; }

		public string Tongue { get; set; }

        public override Boolean Equals(Object objectToCheck)
        {
            var tcmdiagnoseToCheck = objectToCheck as TcmDiagnose;

            if (tcmdiagnoseToCheck == null)
            {
                return false;
            }
            else
            {
                // Time of day is ignored, so 08:00 and 17:30 on one date compare equal; the other
                // strings don't count.
                return tcmdiagnoseToCheck.Description.Equals(Description) && tcmdiagnoseToCheck.Issued.Day == Issued.Day && tcmdiagnoseToCheck.Issued.Month == Issued.Month && tcmdiagnoseToCheck.Issued.Year == Issued.Year;
            }
        }

        public override Int32 GetHashCode()
        {
            // Equal records share a description, so hashing only it stays consistent with Equals.
            return Description.GetHashCode();
        }
	}
}
