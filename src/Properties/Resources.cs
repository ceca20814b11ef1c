namespace BribeRen.Properties
{
	using System.Drawing;
	using System.Resources;

	/// <summary>
	/// The program's own resources from Resources.resx.
	/// </summary>
	internal static class Resources
	{
		private static readonly ResourceManager ResourceManager = new ResourceManager("BribeRen.Properties.Resources", typeof(Resources).Assembly);

		/// <summary>
		/// The logo printed on invoices when no company logo is set: a blank placeholder.
		/// </summary>
		internal static Icon logo
		{
			get { return (Icon)ResourceManager.GetObject("logo"); }
		}
	}
}
