/*
 * Shows an about dialog that displays the application's product version and closes when OK is
 * clicked.
 */
using System;
using System.Windows.Forms;

namespace SmsAlarmSetting
{
    public partial class about : Form
    {
        public about()
        {
            InitializeComponent();
            this.lblVersion.Text = "版本：" + Application.ProductVersion;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
