/*
 * Describes a billable entry with a number, points, currency and charge values, plus free-text
 * description and extra information. Every field starts at zero, empty text or euros. Equality
 * uses the number alone, so a hashed collection keeps at most one entry per number.
 */
using System;

namespace BribeRen.Data
{
	public class Goa
	{
		public enum CurrencyType
		{
			Eur,
			Usd,
			Gbp
		}


		public Goa()
		{
			this.AdditionalInformation = string.Empty;
			this.Currency = CurrencyType.Eur;
			this.Description = string.Empty;
			this.Factor = 0;
			this.MaximumCharge = 0;
			this.Number = 0;
			this.Points = 0;
			this.SingleCharge = 0;
		}


		public string AdditionalInformation
		{
			get;
			set;
		}


		public CurrencyType Currency
		{
			get;
			set;
		}


		public string Description
		{
			get;
			set;
		}


		public double Factor
		{
			get;
			set;
		}


		public double MaximumCharge
		{
			get;
			set;
		}


		public int Number
		{
			get;
			set;
		}


		public int Points
		{
			get;
			set;
		}


		public double SingleCharge
		{
			get;
			set;
		}


		/// <summary>
		/// Two entries with the same Number are equal even if their charges, points or texts
		/// differ; null or a non-Goa object compares unequal.
		/// </summary>
		public override bool Equals(Object objectToCheck)
		{
			Goa objGoa = objectToCheck as Goa;

			if (null == objGoa)
			{
				return false;
			}

			return (this.Number == objGoa.Number);
		}


		public override int GetHashCode()
		{
			// Like Equals, the hash rests on Number alone, so equal entries hash alike.
			return this.Number.GetHashCode();
		}
	}
}
