/*
 * Holds a scanned file's name, its description and the time it was saved, all empty initially.
 */
using System;

namespace BribeRen.Data
{
	public class ScannedData
	{
		public ScannedData()
		{
			this.Description = string.Empty;
			this.Filename = string.Empty;
			this.SaveTime = new DateTime();
		}


		public string Description
		{
			get;
			set;
		}


		public string Filename
		{
			get;
			set;
		}


		public DateTime SaveTime
		{
			get;
			set;
		}
	}
}
