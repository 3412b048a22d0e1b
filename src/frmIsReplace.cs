using System;
using System.Windows.Forms;

namespace SubNameBatchEdit {
    public partial class frmIsReplace : Form {
        public frmIsReplace(string filename) {
            InitializeComponent();
            lblInfo.Text = "文件\"" + filename + "\"已存在,是否替换?";
        }

        private void btnAllYes_Click(object sender, EventArgs e) {
            // The main form skips the question for every later existing target of this run.
            ((frmSubNameBatchEdit) Owner).allReplace = true;
            DialogResult = DialogResult.Yes;
        }
    }
}
