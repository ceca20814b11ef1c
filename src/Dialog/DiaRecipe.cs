/*
 * Lets the user edit and print a recipe. Clear empties the text box, and Print sends its plain
 * text through the static Print method. Print builds a DiaPrintRecipe page, shows it, and
 * registers it with ToolMethods as the object to print. It then hooks the page handler and prints
 * once the user confirms the print dialog.
 */
namespace BribeRen.Dialog
{
	using BribeRen.Tools;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.Windows.Forms;

	public sealed class DiaRecipe : Form
	{
		#region Fields
		private IContainer components;
		private Label labelRecipe;
		private RichTextBox richTextBoxRecipe;
		private TableLayoutPanel tableLayoutPanel;
		public Panel panelRecipe;
		private Button buttonClear;
		private Button buttonPrint;
		#endregion

		#region Constructor
		public DiaRecipe()
		{
			this.InitializeComponent();
			Localization.Localize(this);
			// Hooked after InitializeComponent, since the rich text box exists only from then on.
			this.richTextBoxRecipe.MouseClick += ContextMenuStripHandler.RichTextBoxMouseClick;
		}
		#endregion

		#region Event handlers
		private void ButtonClearClick(object sender, EventArgs eventArguments)
		{
			// Clearing through Rtf removes formatting as well as text.
			this.richTextBoxRecipe.Rtf = string.Empty;
		}

		private void ButtonPrintClick(object sender, EventArgs eventArguments)
		{
			// Only the plain text is passed, so any rich formatting is not printed.
			Print(this.richTextBoxRecipe.Text);
		}

		/// <summary>
		/// Prints a recipe's text on its page; the TCM recipe view prints through here too.
		/// </summary>
		internal static void Print(string recipe)
		{
			DiaPrintRecipe dpr = new DiaPrintRecipe(recipe);
			dpr.Show();
			using (PrintDocument printDocument = new System.Drawing.Printing.PrintDocument())
			{
				// Registered before printing starts, since printDocument.Print() raises PrintPage
				// and runs the hooked handler.
				ToolMethods.ObjectToPrint = dpr;
				printDocument.PrintPage += ToolMethods.PrintImage;
				using (PrintDialog printDialog = new PrintDialog { Document = printDocument })
				{
					// If the dialog is cancelled, nothing is printed and the done message is
					// skipped. The using blocks still dispose the document and dialog.
					if (printDialog.ShowDialog() != DialogResult.OK)
						return;
					printDocument.Print();
				}
			}
			ToolMethods.ShowMessageBox("lbl_Done");
		}
		#endregion

		#region Designer
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
				this.components.Dispose();

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(DiaRecipe));
			this.panelRecipe = new Panel();
			this.tableLayoutPanel = new TableLayoutPanel();
			this.buttonClear = new Button();
			this.buttonPrint = new Button();
			this.labelRecipe = new Label();
			this.richTextBoxRecipe = new RichTextBox();
			this.panelRecipe.SuspendLayout();
			this.tableLayoutPanel.SuspendLayout();
			this.SuspendLayout();

			// panelRecipe
			this.panelRecipe.BackColor = Color.AliceBlue;
			this.panelRecipe.Controls.Add(this.tableLayoutPanel);
			this.panelRecipe.Dock = DockStyle.Fill;
			this.panelRecipe.Location = new Point(0, 0);
			this.panelRecipe.Name = "panelRecipe";
			this.panelRecipe.Size = new Size(832, 539);
			this.panelRecipe.TabIndex = 0;

			// tableLayoutPanel
			this.tableLayoutPanel.ColumnCount = 3;
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			this.tableLayoutPanel.Controls.Add(this.buttonClear, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.buttonPrint, 1, 0);
			this.tableLayoutPanel.Controls.Add(this.labelRecipe, 0, 2);
			this.tableLayoutPanel.Controls.Add(this.richTextBoxRecipe, 0, 3);
			this.tableLayoutPanel.Dock = DockStyle.Fill;
			this.tableLayoutPanel.Location = new Point(0, 0);
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			this.tableLayoutPanel.RowCount = 5;
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this.tableLayoutPanel.Size = new Size(832, 539);
			this.tableLayoutPanel.TabIndex = 89;

			// buttonClear
			this.buttonClear.BackColor = Color.AliceBlue;
			this.buttonClear.Dock = DockStyle.Fill;
			this.buttonClear.ImeMode = ImeMode.NoControl;
			this.buttonClear.Location = new Point(3, 3);
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.Size = new Size(84, 34);
			this.buttonClear.TabIndex = 87;
			this.buttonClear.Text = "lbl_Clear";
			this.buttonClear.UseVisualStyleBackColor = false;
			this.buttonClear.Click += this.ButtonClearClick;

			// buttonPrint
			this.buttonPrint.BackColor = Color.AliceBlue;
			this.buttonPrint.Dock = DockStyle.Right;
			this.buttonPrint.ImeMode = ImeMode.NoControl;
			this.buttonPrint.Location = new Point(93, 3);
			this.buttonPrint.Name = "buttonPrint";
			this.buttonPrint.Size = new Size(84, 34);
			this.buttonPrint.TabIndex = 86;
			this.buttonPrint.Text = "lbl_Print";
			this.buttonPrint.UseVisualStyleBackColor = false;
			this.buttonPrint.Click += this.ButtonPrintClick;

			// labelRecipe
			this.labelRecipe.AutoSize = true;
			this.labelRecipe.BackColor = Color.Transparent;
			this.tableLayoutPanel.SetColumnSpan(this.labelRecipe, 2);
			this.labelRecipe.Dock = DockStyle.Fill;
			this.labelRecipe.ImeMode = ImeMode.NoControl;
			this.labelRecipe.Location = new Point(3, 63);
			this.labelRecipe.Margin = new Padding(3);
			this.labelRecipe.Name = "labelRecipe";
			this.labelRecipe.Size = new Size(174, 14);
			this.labelRecipe.TabIndex = 14;
			this.labelRecipe.Text = "lbl_Recipe_";
			this.labelRecipe.TextAlign = ContentAlignment.MiddleLeft;

			// richTextBoxRecipe
			this.richTextBoxRecipe.AcceptsTab = true;
			this.richTextBoxRecipe.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.richTextBoxRecipe.BackColor = Color.White;
			this.tableLayoutPanel.SetColumnSpan(this.richTextBoxRecipe, 3);
			this.richTextBoxRecipe.Location = new Point(3, 83);
			this.richTextBoxRecipe.Name = "richTextBoxRecipe";
			this.richTextBoxRecipe.Size = new Size(826, 433);
			this.richTextBoxRecipe.TabIndex = 64;
			this.richTextBoxRecipe.Text = "";

			// DiaRecipe
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(832, 539);
			this.Controls.Add(this.panelRecipe);
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.Name = "DiaRecipe";
			this.Text = "lbl_Recipe";
			this.panelRecipe.ResumeLayout(false);
			this.tableLayoutPanel.ResumeLayout(false);
			this.tableLayoutPanel.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
