using System.Configuration;
using System.Data;
using Npgsql;

namespace KetNoi
{
    /// <summary>
    /// Reads the user, the menu and the server clock from the PostgreSQL database named by the
    /// "Main" connection string in the program's config file.
    /// </summary>
    public class LoginM
    {
        static readonly string connectionString = ConfigurationManager.OpenExeConfiguration(typeof(LoginM).Assembly.Location)
            .ConnectionStrings.ConnectionStrings["Main"].ConnectionString;

        DataTable GetData(string sql, params object[] values)
        {
            DataTable tbl = new DataTable();
            using (NpgsqlConnection conn = new NpgsqlConnection(connectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("p" + i, values[i]);
                }
                new NpgsqlDataAdapter(cmd).Fill(tbl);
            }
            return tbl;
        }

        /// <summary>
        /// The user with this name and password: no row when they do not match.
        /// </summary>
        public DataTable GET_Login(string userName, string password)
        {
            return GetData("SELECT user_id, full_name FROM users WHERE user_name = @p0 AND password = @p1", userName, password);
        }

        /// <summary>
        /// One row per group of each parent menu of this menu type, the group's caption at index 1.
        /// </summary>
        public DataTable GET_MenuParent(int menuType)
        {
            return GetData("SELECT p.menu_id AS \"MenuID\", g.name_group AS \"NameGroup\", g.group_menu_id AS \"GroupMenuID\", p.name_menu AS \"NameMenuID\""
                + " FROM menu_parent p JOIN menu_group g ON g.menu_id = p.menu_id WHERE p.menu_type = @p0 ORDER BY p.menu_id, g.group_menu_id", menuType);
        }

        /// <summary>
        /// The buttons of this group that the user has the right to.
        /// </summary>
        public DataTable GET_Group_Btn(int userId, string groupMenuId)
        {
            return GetData("SELECT m.name_menu AS \"NameMenu\", m.picture AS \"Picture\", m.id_menu AS \"IDMenu\" FROM menu m"
                + " JOIN user_menu u ON u.id_menu = m.id_menu WHERE u.user_id = @p0 AND m.group_menu_id = @p1 ORDER BY m.id_menu", userId, groupMenuId);
        }

        public DataTable GET_UC(int menuId)
        {
            return GetData("SELECT form AS \"Form\", module AS \"Module\", name_menu AS \"NameButton\" FROM menu WHERE id_menu = @p0", menuId);
        }

        public DataTable GET_Timeserver()
        {
            return GetData("SELECT LOCALTIMESTAMP(0) AS timer");
        }
    }
}
