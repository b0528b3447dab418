/*
 * Signs a user in. The typed name and password go to LoginM.GET_Login, and on a match the row's
 * user_id and full_name go into the shared B_Login session before Template_Main opens and this
 * window closes. No match shows a message and keeps the window open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Main.BUS;

namespace Main.GUI
{
    public partial class Login : DevExpress.XtraEditors.XtraForm
    {
        KetNoi.LoginM clsDTO = new KetNoi.LoginM();
        B_Login clsB = new B_Login();
        bool signedIn;

        public Login()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            DataTable tbl = clsDTO.GET_Login(txtUser.Text, txtPassword.Text);
            if (tbl.Rows.Count == 0)
            {
                XtraMessageBox.Show("Sai tên đăng nhập hoặc mật khẩu.");
                return;
            }
            clsB.iUserId = Convert.ToInt32(tbl.Rows[0]["user_id"]);
            clsB.FullName = tbl.Rows[0]["full_name"].ToString();
            // Set before Close, because Close raises FormClosed at once and that handler would
            // otherwise exit the program.
            signedIn = true;
            new Template_Main().Show();
            Close();
        }

        /// <summary>
        /// Closing the window without signing in ends the program.
        /// </summary>
        private void Login_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!signedIn)
            {
                Application.Exit();
            }
        }
    }
}
