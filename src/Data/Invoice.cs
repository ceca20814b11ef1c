/*
 * Holds one invoice: its dates, number, patient, billed items and invoice type. The constructor
 * fills every field, so a new invoice can be used without further setup. GetInvoiceType turns a
 * display string into an InvoiceType by comparing localized texts. Equals and GetHashCode treat
 * two invoices as the same when their Numbers match. GetTextFileData flattens the invoice into
 * semicolon-separated lines, one per billed item.
 */
using System;
using System.Collections.Generic;

using BribeRen.Tools;

namespace BribeRen.Data
{
    public class Invoice
    {
        #region Properties
        public DateTime Due { get; set; }
        public List<Goa> Goas { get; set; }
        public DateTime Issued { get; set; }
        public DateTime IssuedOverDue1 { get; set; }
        public DateTime IssuedOverDue2 { get; set; }
        public DateTime IssuedOverDue3 { get; set; }
        public int Number { get; set; }
        public DateTime Paid { get; set; }
        public Patient Patient { get; set; }
        public InvoiceType Type { get; set; }
        #endregion

        public Invoice()
        {
            // Due is DaysToPay days after creation, at the same time of day; with a setting of 14,
            // an invoice made now is due 14 days from now.
            this.Due = DateTime.Now.AddDays(
                (double)Properties.Settings.Default.DaysToPay);
            this.Goas = new List<Goa>();
            this.Issued = DateTime.Now;
            // The three overdue dates and Paid all start at the same fixed early date instead of
            // the current time.
            this.IssuedOverDue1 = new DateTime(2000, 1, 1);
            this.IssuedOverDue2 = new DateTime(2000, 1, 1);
            this.IssuedOverDue3 = new DateTime(2000, 1, 1);
            // Every new invoice starts with Number -1, so two fresh invoices are Equal until a
            // number is assigned.
            this.Number = -1;
            this.Paid = new DateTime(2000, 1, 1);
            this.Patient = new Patient();
            this.Type = InvoiceType.lbl_Standard_invoice;
        }

        #region Public Methods
        /// <summary>
        /// A null or empty string yields the standard type without any localization lookup.
        /// </summary>
        public static InvoiceType GetInvoiceType(string invoiceTypeString)
        {
            if (string.IsNullOrEmpty(invoiceTypeString))
            {
                return InvoiceType.lbl_Standard_invoice;
            }
            // This default is returned when the localized input matches none of the label texts
            // below.
            InvoiceType invoiceType = InvoiceType.lbl_Standard_invoice;
            // The input goes through the same localization as each label key, and string.Equals
            // compares exactly and case-sensitively. The branches are tried in order, so the first
            // matching label wins.
            string type = Localization.GetLocalizedText(invoiceTypeString);
            if (type.Equals(
                Localization.GetLocalizedText("lbl_Standard_invoice")))
            {
                invoiceType = InvoiceType.lbl_Standard_invoice;
            }
            else if (type.Equals(
                Localization.GetLocalizedText("lbl_Invoice_late_1st_time")))
            {
                invoiceType = InvoiceType.lbl_Invoice_late_1st_time;
            }
            else if (type.Equals(
                Localization.GetLocalizedText("lbl_Invoice_late_2nd_time")))
            {
                invoiceType = InvoiceType.lbl_Invoice_late_2nd_time;
            }
            else if (type.Equals(
                Localization.GetLocalizedText("lbl_Invoice_late_3rd_time")))
            {
                invoiceType = InvoiceType.lbl_Invoice_late_3rd_time;
            }
            else if (type.Equals(
                Localization.GetLocalizedText("lbl_All_invoices")))
            {
                invoiceType = InvoiceType.lbl_All_invoices;
            }
            return invoiceType;
        }

        public override bool Equals(object objectToCheck)
        {
            // The as cast gives null both for null and for objects that are not Invoices, so both
            // cases return false.
            Invoice invoice = objectToCheck as Invoice;
            if (invoice == null)
            {
                return false;
            }
            // Only Number is compared; the dates, patient and items play no part in equality.
            return this.Number == invoice.Number;
        }

        public override int GetHashCode()
        {
            // Like Equals, the hash rests on Number alone, so equal invoices hash alike.
            return this.Number.GetHashCode();
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Writes one line per billed item, repeating the invoice and patient fields on each. Each
        /// line ends with a line break. With no items the result is empty.
        /// </summary>
        internal string GetTextFileData()
        {
            // Each line holds 25 fields: 7 from the invoice, 7 from the item, 6 from the address
            // and 5 from the patient. Every field but the last is followed by a semicolon. Values
            // use their default ToString, so dates and numbers are written in the current
            // culture's format.
            string data = string.Empty;
            foreach (Goa aGoa in this.Goas)
            {
                data += this.Due + ";";
                data += this.Issued + ";";
                data += this.IssuedOverDue1 + ";";
                data += this.IssuedOverDue2 + ";";
                data += this.IssuedOverDue3 + ";";
                data += this.Number + ";";
                data += this.Paid + ";";
                data += aGoa.Currency + ";";
                data += aGoa.Description + ";";
                data += aGoa.Factor + ";";
                data += aGoa.MaximumCharge + ";";
                data += aGoa.Number + ";";
                data += aGoa.Points + ";";
                data += aGoa.SingleCharge + ";";

                data += this.Patient.Address.AddressLine1 + ";";
                data += this.Patient.Address.AddressLine2 + ";";
                data += this.Patient.Address.PostalCode + ";";
                data += this.Patient.Address.City + ";";
                data += this.Patient.Address.State + ";";
                data += this.Patient.Address.Country + ";";

                data += this.Patient.Birthday + ";";
                data += this.Patient.FirstName + ";";
                data += this.Patient.Gender + ";";
                data += this.Patient.LastName + ";";
                data += this.Patient.Title + Environment.NewLine;
            }
            return data;
        }
        #endregion

        /// <summary>
        /// The member names are also the localization keys that GetInvoiceType compares against.
        /// </summary>
        public enum InvoiceType
        {
            lbl_Standard_invoice = 0,
            lbl_Invoice_late_1st_time = 1,
            lbl_Invoice_late_2nd_time = 2,
            lbl_Invoice_late_3rd_time = 3,
            lbl_All_invoices = 4
        }
    }
}
