/*
 * Holds the six text parts of a postal address; the constructor sets each to an empty string, so a
 * new address has no null parts until a setter assigns one.
 */
namespace BribeRen.Data
{
	/// <summary>
	/// A postal address, as printed on invoices.
	/// </summary>
	public class Address
	{
		public Address()
		{
			this.AddressLine1 = string.Empty;
			this.AddressLine2 = string.Empty;
			this.PostalCode = string.Empty;
			this.City = string.Empty;
			this.State = string.Empty;
			this.Country = string.Empty;
		}

		public string AddressLine1 { get; set; }

		public string AddressLine2 { get; set; }

		public string PostalCode { get; set; }

		public string City { get; set; }

		public string State { get; set; }

		public string Country { get; set; }
	}
}
