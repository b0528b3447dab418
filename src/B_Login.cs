using System;
using System.Data;
using System.Windows.Forms;

namespace Main.BUS
{
    /// <summary>
    /// The signed-in user's session. Its values are shared by every instance, so each form's own
    /// new B_Login() sees the user that Login signed in.
    /// </summary>
    public class B_Login
    {
        static int userId;
        static string fullName = "";
        static DateTime timerSvr;
        static DataTable levelAccess;
        static int capBac;

        public int iUserId { get { return userId; } set { userId = value; } }
        public string FullName { get { return fullName; } set { fullName = value; } }
        public DateTime TimerSvr { get { return timerSvr; } set { timerSvr = value; } }
        public DataTable tbl_LevelAccess { get { return levelAccess; } set { levelAccess = value; } }
        public int GetCapBac { get { return capBac; } set { capBac = value; } }

        /// <summary>
        /// The program's folder, which holds Images.
        /// </summary>
        public string MyLocal { get { return Application.StartupPath; } }
    }
}
