using System;
using System.Windows.Forms;

namespace SubNameBatchEdit {
    public partial class frmInputFilename : Form {
        public frmInputFilename(string[] items) {
            InitializeComponent();
            tbFilenames.Lines = items;
        }

        private void btnOK_Click(object sender, EventArgs e) {
            // Blank lines are kept: a blank movie name makes the batch rename skip its row.
            ((frmSubNameBatchEdit) Owner).inputFilenameArr = tbFilenames.Lines;
            DialogResult = DialogResult.Yes;
        }
    }
}
