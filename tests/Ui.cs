namespace BribeRen.Tests
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Windows.Forms;
	using BribeRen.Data.Database;
	using BribeRen.Dialog;
	using BribeRen.Tools;
	using NUnit.Framework;

	/// <summary>
	/// Drives the program as a user does: a main window on a fresh store, its buttons clicked,
	/// and the modal dialogs they open answered.
	/// </summary>
	public abstract class Ui
	{
		protected DiaMain Main;

		[SetUp]
		public void StartProgram()
		{
			ToolMethods.LocalizationFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "messages.xml");
			Properties.Settings.Default.Reset();
			File.Delete(Path.Combine(Application.LocalUserAppDataPath, "database.xml"));
			this.Main = new DiaMain();
			this.Main.Show();
			Application.DoEvents();
		}

		[TearDown]
		public void StopProgram()
		{
			this.Main.Dispose();
		}

		/// <summary>
		/// A private field of the program's object, such as a view or a control.
		/// </summary>
		protected static T Get<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
		}

		protected static void SetText(object owner, string name, string text)
		{
			Get<Control>(owner, name).Text = text;
		}

		/// <summary>
		/// Clicks a main window button and gives the view it shows.
		/// </summary>
		protected T Show<T>(string button, string view)
		{
			Get<Button>(this.Main, button).PerformClick();
			return Get<T>(this.Main, view);
		}

		/// <summary>
		/// Clicks a button; each modal dialog it opens is handed to answer (or closed) and its
		/// type named in the list returned.
		/// </summary>
		protected static List<string> Click(object owner, string button, Action<Form> answer = null)
		{
			List<string> dialogs = new List<string>();
			Timer timer = new Timer { Interval = 200 };
			timer.Tick += (sender, eventArguments) =>
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
				{
					dialogs.Add(form.GetType().FullName + ":" + string.Join("|", AllTexts(form)));
					if (answer != null)
					{
						answer(form);
					}
					else
					{
						form.Close();
					}
				}
			};
			timer.Start();
			try
			{
				Get<Button>(owner, button).PerformClick();
			}
			finally
			{
				timer.Stop();
			}

			return dialogs;
		}

		/// <summary>
		/// Answers a file dialog by typing the file name and pressing its Open or Save button;
		/// any other dialog is closed.
		/// </summary>
		protected static Action<Form> TypeFileName(string fileName)
		{
			return form =>
			{
				ComboBox fileNameBox = form.Controls.OfType<ComboBox>().Where(box => box.GetType() == typeof(ComboBox)).OrderBy(box => box.Top).FirstOrDefault();
				if (fileNameBox == null)
				{
					form.Close();
					return;
				}

				fileNameBox.Text = fileName;
				form.Controls.OfType<Button>().First(button => button.Text == "Open" || button.Text == "Save").PerformClick();
			};
		}

		protected static IEnumerable<string> AllTexts(Control control)
		{
			return new[] { control.Text }.Concat(control.Controls.Cast<Control>().SelectMany(AllTexts));
		}

		/// <summary>
		/// Types a last and a first name into the main window's patient boxes.
		/// </summary>
		protected void ChoosePatient(string lastName, string firstName)
		{
			SetText(this.Main, "comboBoxLastName", lastName);
			SetText(this.Main, "comboBoxFirstName", firstName);
		}
	}
}
