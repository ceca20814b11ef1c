/*
 * Holds one prescribed drug's amount, concentration, name and prescription time, starting from
 * zero, empty text and DateTime.MinValue.
 */
using System;

namespace BribeRen.Data
{
	public class Drug
	{
		public Drug()
		{
			this.Amount = 0;
			this.Concentration = 0;
			this.Name = string.Empty;
			this.Prescribed = new DateTime();
		}


		public int Amount
		{
			get;
			set;
		}


		public int Concentration
		{
			get;
			set;
		}


		public string Name
		{
			get;
			set;
		}


		public DateTime Prescribed
		{
			get;
			set;
		}
	}
}
