/*
 * Records a file name with the time it was issued, and treats two records as the same when both
 * values match.
 */
using System;

namespace BribeRen.Data
{
	public class Labor
	{
		public Labor()
		{
			this.File = string.Empty;
			this.Issued = new DateTime();
		}


		public string File
		{
			get;
			set;
		}


		public DateTime Issued
		{
			get;
			set;
		}


		public override bool Equals(Object objectToCheck)
		{
			Labor objLabor = objectToCheck as Labor;

			if (null == objLabor)
			{
				return false;
			}

			return (objLabor.File.Equals(this.File) && objLabor.Issued.Equals(this.Issued));
		}


		public override int GetHashCode()
		{
			// The sum uses the same two values as Equals, and unchecked lets an overflowing sum
			// wrap instead of throwing.
			return unchecked(this.File.GetHashCode() + this.Issued.GetHashCode());
		}
	}
}
