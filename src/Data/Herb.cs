namespace BribeRen.Data
{
	/// <summary>
	/// A herb of the catalogue. Herbs are told apart by their names.
	/// </summary>
	public class Herb
	{
		public Herb()
		{
			this.Name = string.Empty;
		}

		public string Name { get; set; }

		public override bool Equals(object objectToCheck)
		{
			Herb herb = objectToCheck as Herb;

			return herb != null && this.Name.Equals(herb.Name);
		}

		public override int GetHashCode()
		{
			return this.Name.GetHashCode();
		}

		public override string ToString()
		{
			return this.Name;
		}
	}
}
