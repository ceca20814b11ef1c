namespace BribeRen.Dialog {

    partial class DiaTcmDiagnose {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiaTcmDiagnose));
            this.panelTcmDiagnose = new System.Windows.Forms.Panel();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.richTextBoxHistory = new System.Windows.Forms.RichTextBox();
            this.labelHistory = new System.Windows.Forms.Label();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.labelTherapy = new System.Windows.Forms.Label();
            this.labelTongue = new System.Windows.Forms.Label();
            this.labelDiagnose = new System.Windows.Forms.Label();
            this.richTextBoxDiagnose = new System.Windows.Forms.RichTextBox();
            this.richTextBoxTongue = new System.Windows.Forms.RichTextBox();
            this.richTextBoxTherapy = new System.Windows.Forms.RichTextBox();
            this.labelICD = new System.Windows.Forms.Label();
            this.textBoxICD = new System.Windows.Forms.TextBox();
            this.labelPuls = new System.Windows.Forms.Label();
            this.textBoxPuls = new System.Windows.Forms.TextBox();
            this.panelTcmDiagnose.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTcmDiagnose
            // 
            this.panelTcmDiagnose.BackColor = System.Drawing.Color.AliceBlue;
            this.panelTcmDiagnose.Controls.Add(this.tableLayoutPanel);
            this.panelTcmDiagnose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTcmDiagnose.Location = new System.Drawing.Point(0, 0);
            this.panelTcmDiagnose.Margin = new System.Windows.Forms.Padding(0);
            this.panelTcmDiagnose.Name = "panelTcmDiagnose";
            this.panelTcmDiagnose.Size = new System.Drawing.Size(832, 539);
            this.panelTcmDiagnose.TabIndex = 0;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 5;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Controls.Add(this.richTextBoxHistory, 0, 8);
            this.tableLayoutPanel.Controls.Add(this.labelHistory, 0, 7);
            this.tableLayoutPanel.Controls.Add(this.buttonAdd, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.labelTherapy, 3, 5);
            this.tableLayoutPanel.Controls.Add(this.labelTongue, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.labelDiagnose, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.richTextBoxDiagnose, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.richTextBoxTongue, 0, 6);
            this.tableLayoutPanel.Controls.Add(this.richTextBoxTherapy, 3, 6);
            this.tableLayoutPanel.Controls.Add(this.labelICD, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.textBoxICD, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.labelPuls, 2, 4);
            this.tableLayoutPanel.Controls.Add(this.textBoxPuls, 3, 4);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 10;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(832, 539);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // richTextBoxHistory
            // 
            this.tableLayoutPanel.SetColumnSpan(this.richTextBoxHistory, 5);
            this.richTextBoxHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxHistory.Location = new System.Drawing.Point(3, 377);
            this.richTextBoxHistory.Name = "richTextBoxHistory";
            this.richTextBoxHistory.Size = new System.Drawing.Size(826, 138);
            this.richTextBoxHistory.TabIndex = 62;
            this.richTextBoxHistory.Text = "";
            // 
            // labelHistory
            // 
            this.labelHistory.AutoSize = true;
            this.tableLayoutPanel.SetColumnSpan(this.labelHistory, 5);
            this.labelHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHistory.Location = new System.Drawing.Point(3, 354);
            this.labelHistory.Name = "labelHistory";
            this.labelHistory.Size = new System.Drawing.Size(826, 20);
            this.labelHistory.TabIndex = 61;
            this.labelHistory.Text = "lbl_History_";
            this.labelHistory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonAdd
            // 
            this.buttonAdd.BackColor = System.Drawing.Color.AliceBlue;
            this.buttonAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonAdd.Location = new System.Drawing.Point(3, 3);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(94, 34);
            this.buttonAdd.TabIndex = 56;
            this.buttonAdd.Text = "lbl_Add";
            this.buttonAdd.UseVisualStyleBackColor = false;
            this.buttonAdd.Click += new System.EventHandler(this.ButtonAddClick);
            // 
            // labelTherapy
            // 
            this.labelTherapy.AutoSize = true;
            this.tableLayoutPanel.SetColumnSpan(this.labelTherapy, 2);
            this.labelTherapy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTherapy.Location = new System.Drawing.Point(403, 254);
            this.labelTherapy.Name = "labelTherapy";
            this.labelTherapy.Size = new System.Drawing.Size(426, 20);
            this.labelTherapy.TabIndex = 5;
            this.labelTherapy.Text = "lbl_Therapy_";
            this.labelTherapy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTongue
            // 
            this.labelTongue.AutoSize = true;
            this.tableLayoutPanel.SetColumnSpan(this.labelTongue, 3);
            this.labelTongue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTongue.Location = new System.Drawing.Point(3, 254);
            this.labelTongue.Name = "labelTongue";
            this.labelTongue.Size = new System.Drawing.Size(394, 20);
            this.labelTongue.TabIndex = 3;
            this.labelTongue.Text = "lbl_Tongue_";
            this.labelTongue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDiagnose
            // 
            this.labelDiagnose.AutoSize = true;
            this.tableLayoutPanel.SetColumnSpan(this.labelDiagnose, 5);
            this.labelDiagnose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDiagnose.Location = new System.Drawing.Point(3, 60);
            this.labelDiagnose.Name = "labelDiagnose";
            this.labelDiagnose.Size = new System.Drawing.Size(826, 20);
            this.labelDiagnose.TabIndex = 0;
            this.labelDiagnose.Text = "lbl_Diagnose_";
            this.labelDiagnose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // richTextBoxDiagnose
            // 
            this.tableLayoutPanel.SetColumnSpan(this.richTextBoxDiagnose, 5);
            this.richTextBoxDiagnose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxDiagnose.Location = new System.Drawing.Point(3, 83);
            this.richTextBoxDiagnose.Name = "richTextBoxDiagnose";
            this.richTextBoxDiagnose.Size = new System.Drawing.Size(826, 138);
            this.richTextBoxDiagnose.TabIndex = 1;
            this.richTextBoxDiagnose.Text = "";
            // 
            // richTextBoxTongue
            // 
            this.tableLayoutPanel.SetColumnSpan(this.richTextBoxTongue, 3);
            this.richTextBoxTongue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxTongue.Location = new System.Drawing.Point(3, 277);
            this.richTextBoxTongue.Name = "richTextBoxTongue";
            this.richTextBoxTongue.Size = new System.Drawing.Size(394, 74);
            this.richTextBoxTongue.TabIndex = 2;
            this.richTextBoxTongue.Text = "";
            // 
            // richTextBoxTherapy
            // 
            this.tableLayoutPanel.SetColumnSpan(this.richTextBoxTherapy, 2);
            this.richTextBoxTherapy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxTherapy.Location = new System.Drawing.Point(403, 277);
            this.richTextBoxTherapy.Name = "richTextBoxTherapy";
            this.richTextBoxTherapy.Size = new System.Drawing.Size(426, 74);
            this.richTextBoxTherapy.TabIndex = 4;
            this.richTextBoxTherapy.Text = "";
            // 
            // labelICD
            // 
            this.labelICD.AutoSize = true;
            this.labelICD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelICD.Location = new System.Drawing.Point(3, 224);
            this.labelICD.Name = "labelICD";
            this.labelICD.Size = new System.Drawing.Size(94, 30);
            this.labelICD.TabIndex = 57;
            this.labelICD.Text = "lbl_ICD_";
            this.labelICD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxICD
            // 
            this.textBoxICD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxICD.Location = new System.Drawing.Point(103, 227);
            this.textBoxICD.Name = "textBoxICD";
            this.textBoxICD.Size = new System.Drawing.Size(194, 20);
            this.textBoxICD.TabIndex = 58;
            // 
            // labelPuls
            // 
            this.labelPuls.AutoSize = true;
            this.labelPuls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPuls.Location = new System.Drawing.Point(303, 224);
            this.labelPuls.Name = "labelPuls";
            this.labelPuls.Size = new System.Drawing.Size(94, 30);
            this.labelPuls.TabIndex = 59;
            this.labelPuls.Text = "lbl_Puls_";
            this.labelPuls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxPuls
            // 
            this.textBoxPuls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxPuls.Location = new System.Drawing.Point(403, 227);
            this.textBoxPuls.Name = "textBoxPuls";
            this.textBoxPuls.Size = new System.Drawing.Size(194, 20);
            this.textBoxPuls.TabIndex = 60;
            // 
            // DiaTcmDiagnose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 539);
            this.Controls.Add(this.panelTcmDiagnose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DiaTcmDiagnose";
            this.Text = "lbl_Diagnose";
            this.panelTcmDiagnose.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Label labelTherapy;
        private System.Windows.Forms.Label labelTongue;
        private System.Windows.Forms.Label labelDiagnose;
        private System.Windows.Forms.RichTextBox richTextBoxDiagnose;
        private System.Windows.Forms.RichTextBox richTextBoxTongue;
        private System.Windows.Forms.RichTextBox richTextBoxTherapy;
        public System.Windows.Forms.Panel panelTcmDiagnose;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Label labelICD;
        private System.Windows.Forms.TextBox textBoxICD;
        private System.Windows.Forms.Label labelPuls;
        private System.Windows.Forms.TextBox textBoxPuls;
        private System.Windows.Forms.RichTextBox richTextBoxHistory;
        private System.Windows.Forms.Label labelHistory;
    }
}
