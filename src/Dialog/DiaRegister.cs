/*
 * A fixed About dialog that shows the product name and version and closes through OK.
 */
namespace BribeRen.Dialog
{
	using BribeRen.Tools;
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// The About box: the program's name and version.
	/// </summary>
	public sealed class DiaRegister : Form
	{
		#region Fields
		private Label labelProgram;
		private Button buttonOk;
		#endregion

		#region Constructor
		public DiaRegister()
		{
			this.InitializeComponent();
			Localization.Localize(this);
			// Set after Localize, so this text is not treated as a key.
			this.labelProgram.Text = Application.ProductName + " " + Application.ProductVersion;
		}
		#endregion

		#region Designer
		private void InitializeComponent()
		{
			this.labelProgram = new Label();
			this.buttonOk = new Button();
			this.SuspendLayout();

			// labelProgram
			this.labelProgram.Dock = DockStyle.Fill;
			this.labelProgram.Font = new Font(this.Font.FontFamily, 12F);
			this.labelProgram.Name = "labelProgram";
			this.labelProgram.TextAlign = ContentAlignment.MiddleCenter;

			// buttonOk
			this.buttonOk.BackColor = Color.AliceBlue;
			this.buttonOk.DialogResult = DialogResult.OK;
			this.buttonOk.Dock = DockStyle.Bottom;
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new Size(84, 34);
			this.buttonOk.Text = "lbl_OK";
			this.buttonOk.UseVisualStyleBackColor = false;

			// DiaRegister
			this.AcceptButton = this.buttonOk;
			this.BackColor = Color.AliceBlue;
			this.ClientSize = new Size(300, 150);
			this.Controls.Add(this.labelProgram);
			this.Controls.Add(this.buttonOk);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DiaRegister";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "lbl_About";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
