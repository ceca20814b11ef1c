using BribeRen.Data;
using BribeRen.Data.Database;
using Database = BribeRen.Data.Database;
using BribeRen.Tools;
using System;
using System.Windows.Forms;

namespace BribeRen.Dialog {
    /// <summary>
    /// Contains a dialog for chinese medicine diagnoses.
    /// </summary>
    public partial class DiaTcmDiagnose : Form {

        /// <summary>
        /// Creates a new instance of the dialog.
        /// </summary>
        public DiaTcmDiagnose() {
            InitializeComponent();
            // Runs after InitializeComponent because the designer sets texts such as
            // "lbl_Diagnose_", which Localize must then replace.
            Localization.Localize(this);
            this.richTextBoxDiagnose.MouseClick += ContextMenuStripHandler.RichTextBoxMouseClick;
            this.richTextBoxTongue.MouseClick += ContextMenuStripHandler.RichTextBoxMouseClick;
            this.richTextBoxTherapy.MouseClick += ContextMenuStripHandler.RichTextBoxMouseClick;
        }

        /// <summary>
        /// Updates the dialog data, to reload the data.
        /// </summary>
        internal void UpdateData() {
            // Cleared first because each entry is appended below, so repeated calls would
            // otherwise duplicate the history.
            richTextBoxHistory.Rtf = string.Empty;
            foreach (TcmDiagnose tcmdiagnose in DatabaseInterface.CurrentPatient.TcmDiagnoses) {
                // Convert rtf to text.
                using (RichTextBox richTextBox = new RichTextBox { Rtf = tcmdiagnose.Description }) {
                    // Each entry is the issued time, " : ", the plain text and a blank line, e.g.
                    // "<issued> : Qi stagnation\n\n".
                    this.richTextBoxHistory.Text = this.richTextBoxHistory.Text + tcmdiagnose.Issued + " : " + richTextBox.Text + "\n\n";
                }
            }
        }

        /// <summary>
        /// Adds the diagnose to the database.
        /// </summary>
        private void ButtonAddClick(object sender, EventArgs eventArguments) {
            // Create new diagnose.
            TcmDiagnose diagnose = new TcmDiagnose {
                Description = this.richTextBoxDiagnose.Rtf,
                Icd = this.textBoxICD.Text,
                Puls = this.textBoxPuls.Text,
                Tongue = this.richTextBoxTongue.Rtf,
                Therapy = this.richTextBoxTherapy.Rtf,
                Issued = DateTime.Now,
            };
            // The history shows this entry only after UpdateData runs again.
            DatabaseInterface.Add(diagnose, Database.DatabaseObjectTypeEnum.TcmDiagnose);
            ToolMethods.ShowMessageBox("lbl_Done");
        }
    }
}
