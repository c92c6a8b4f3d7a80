using System;
using System.Windows.Forms;

namespace MU_WindowMode {
    public partial class obsabex_FAbout : Form {
        private Form _FMain = null;

        public obsabex_FAbout(Form FMain){
            InitializeComponent();

            _FMain = FMain;
            lab_caption.Text = TSettings.General.ProgramCaption;
            lab_version.Text = "Version: " + TSettings.General.FileVersion;
            lab_date.Text = "Creation date: " + TSettings.General.CreationDate;
            tb_welcome.Text = TSettings.General.Welcome;
        }

        private void b_ok_Click(object sender, EventArgs e){
            Close();
        }

        private void obsabex_FAbout_FormClosed(object sender, FormClosedEventArgs e){
            // The main form is disabled while About is open. Closing disposes this modeless form,
            // so the next Help > About makes a new one.
            _FMain.Enabled = true;
        }
    }
}
