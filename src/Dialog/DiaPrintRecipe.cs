namespace BribeRen.Dialog
{
	using BribeRen.Tools;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// The printable page of a recipe: the recipe text on white.
	/// </summary>
	public sealed class DiaPrintRecipe : Form
	{
		#region Fields
		private Label labelRecipe;
		private TextBox textBoxRecipe;
		#endregion

		#region Constructor
		public DiaPrintRecipe(string recipe)
		{
			this.InitializeComponent();
			Localization.Localize(this);
			// The recipes come with bare line feeds, but a TextBox breaks lines only at "\r\n".
			this.textBoxRecipe.Text = recipe.Replace("\n", "\r\n");
		}
		#endregion

		#region Designer
		private void InitializeComponent()
		{
			this.labelRecipe = new Label();
			this.textBoxRecipe = new TextBox();
			this.SuspendLayout();

			// labelRecipe
			this.labelRecipe.Dock = DockStyle.Top;
			this.labelRecipe.Font = new Font(this.Font.FontFamily, 15.75F);
			this.labelRecipe.Name = "labelRecipe";
			this.labelRecipe.Size = new Size(671, 60);
			this.labelRecipe.Text = "lbl_Recipe";
			this.labelRecipe.TextAlign = ContentAlignment.MiddleLeft;

			// textBoxRecipe
			this.textBoxRecipe.BackColor = Color.White;
			this.textBoxRecipe.BorderStyle = BorderStyle.None;
			this.textBoxRecipe.Dock = DockStyle.Fill;
			this.textBoxRecipe.Multiline = true;
			this.textBoxRecipe.Name = "textBoxRecipe";
			this.textBoxRecipe.ReadOnly = true;

			// DiaPrintRecipe
			this.BackColor = Color.White;
			this.ClientSize = new Size(671, 752);
			this.Controls.Add(this.textBoxRecipe);
			this.Controls.Add(this.labelRecipe);
			this.Name = "DiaPrintRecipe";
			this.Text = "lbl_Recipe";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
