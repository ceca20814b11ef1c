using System;

namespace BribeRen.Data
{
	/// <summary>
	/// A conventional diagnosis: a rich text description and its ICD code.
	/// </summary>
	public class Diagnose
	{
		public Diagnose()
		{
			this.Description = string.Empty;
			this.Icd = string.Empty;
		}

		public string Description { get; set; }

		public string Icd { get; set; }

		public DateTime Issued { get; set; }
	}
}
