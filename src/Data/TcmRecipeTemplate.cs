#region Using directives

using System.Collections.Generic;
using System.Xml.Serialization;

#endregion

namespace BribeRen.Data
{
	/// <summary>
	/// Class containing an entry for the templates.
	/// </summary>
	public class TcmRecipeTemplate
	{
		#region Construction and Destruction
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public TcmRecipeTemplate()
		{
			// Name must not be null, because Equals and GetHashCode call methods on it.
			this.Name = string.Empty;
			this.Herbs = new List<Herb>();
			this.HerbsAmount = new List<string>();
		}
		#endregion

		#region Public accessors
		/// <summary>
		/// The name of the template.
		/// </summary>
		public string Name { get; set; }
		
		/// <summary>
		/// The list of herbs.
		/// </summary>
		public List<Herb> Herbs { get; set; }
		
		/// <summary>
		/// The list of amounts for the herbs.
		/// </summary>
		public List<string> HerbsAmount { get; set; }
		#endregion

		#region Public methods
		/// <summary>
		/// Object.Equals().
		/// </summary>
		/// <param name="objectToCheck">Object to compare.</param>
		/// <returns>True, if both instances are the same.</returns>
		public override bool Equals(object objectToCheck)
		{
			TcmRecipeTemplate other = objectToCheck as TcmRecipeTemplate;

			// Equality compares only the case-sensitive Name. Herbs and amounts are ignored.
			return other != null && this.Name.Equals(other.Name);

		}
		
		/// <summary>
		/// Object.GetHashCode().
		/// </summary>
		/// <returns>Hashcode of the compared object.</returns>
		public override int GetHashCode()
		{
			// The hash uses Name, matching Equals. Renaming a template while it sits in a hashed
			// collection breaks lookups.
			return this.Name.GetHashCode();
		}		
		#endregion
	}
}
