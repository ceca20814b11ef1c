namespace BribeRen
{
	using System;
	using System.IO;
	using System.Windows.Forms;
	using BribeRen.Dialog;
	using BribeRen.Tools;

	/// <summary>
	/// The start of the program.
	/// </summary>
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			// The texts are read from the user's data folder; the shipped file is put there once.
			if (!File.Exists(ToolMethods.LocalizationFile))
			{
				File.Copy(Path.Combine(Application.StartupPath, "messages.xml"), ToolMethods.LocalizationFile);
			}

			Application.Run(new DiaMain());
		}
	}
}
