/*
 * Builds a ribbon menu for the signed-in user from data tables, opens each chosen menu item as a
 * user control in its own tab, and keeps a clock based on server time in the status bar. The
 * constructor builds the menu, shows the user's name and reads the server time. The ribbon click
 * handler passes a button's Tag to BuildUserControl, which looks up the module and type, creates
 * the control by reflection and hands it to AddTab. Closing the form asks whether to return to
 * login, quit or stay.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using Main.BUS;
using KetNoi;

namespace Main.GUI
{
    public partial class Template_Main : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every data table this form uses comes from the GET_ calls on clsDTO.
        /// </summary>
        KetNoi.LoginM clsDTO = new KetNoi.LoginM();
        /// <summary>
        /// Holds the session values this form reads and writes: user id, full name, local folder
        /// and the running server time.
        /// </summary>
        B_Login clsB = new B_Login();

        public Template_Main()
        {
            // InitializeComponent must run first, because BuildMenu adds pages to ribbonControl1
            // and the rest set captions on status bar items it creates.
            InitializeComponent();
            BuildMenu();
            btn_user.Caption = clsB.FullName;
            get_timeserver();
            // Shows local time only until the first timer tick, 1000 ms later by the designer
            // settings, replaces it with the advanced server time.
            btnTimer.Caption = DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss tt");
        }

        public void BuildMenu()
        {
            DataTable tbl_Menu = new DataTable();
            DataTable tbl_Button = new DataTable();
            try
            {
                // Each row carries a page (MenuID, NameMenuID), a group name in its second column
                // and a GroupMenuID.
                tbl_Menu = clsDTO.GET_MenuParent(1);
                DataView Group = new DataView(tbl_Menu);
                // Distinct on the two page columns, so rows (1,"A"), (1,"A"), (2,"B") give two
                // pages even if their group columns differ.
                DataTable MenuParent = Group.ToTable(true, "MenuID", "NameMenuID");
                if (MenuParent.Rows.Count > 0)
                {
                    for (int i = 0; i < MenuParent.Rows.Count; i++)
                    {
                        RibbonPage page = new RibbonPage(MenuParent.Rows[i]["NameMenuID"].ToString());
                        ribbonControl1.Pages.Add(page);
                        // Picks this page's rows with a filter expression such as "MenuID = 2";
                        // each picked row becomes one group.
                        DataRow[] MenuChildren = tbl_Menu.Select("MenuID = " + MenuParent.Rows[i]["MenuID"].ToString());
                        for (int j = 0; j < MenuChildren.Count(); j++)
                        {
                            RibbonPageGroup pageGroup = new RibbonPageGroup(MenuChildren[j].ItemArray[1].ToString());
                            page.Groups.Add(pageGroup);
                            // The buttons depend on both the user id and the group, so two users
                            // can see different buttons in the same group.
                            tbl_Button = clsDTO.GET_Group_Btn(clsB.iUserId, MenuChildren[j]["GroupMenuID"].ToString());
                            for (int k = 0; k < tbl_Button.Rows.Count; k++)
                            {
                                BarButtonItem button = ribbonControl1.Items.CreateButton(tbl_Button.Rows[k]["NameMenu"].ToString());
                                button.RibbonStyle = RibbonItemStyles.Large;
                                // Loads the icon from the Images folder under clsB.MyLocal. A
                                // missing file throws, the catch below shows it, and the pages and
                                // buttons already added stay.
                                button.Glyph = Image.FromFile(System.IO.Path.Combine(clsB.MyLocal, "Images", tbl_Button.Rows[k]["Picture"].ToString()));
                                // IDMenu stored in Tag is the value ribbonControl1_ItemClick later
                                // gives to BuildUserControl.
                                button.Tag = tbl_Button.Rows[k]["IDMenu"];
                                pageGroup.ItemLinks.Add(button);
                            }
                            tbl_Button.Clear();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString());
            }
        }

        private void ribbonControl1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The wait screen opens before the lookup and closes after it; BuildUserControl
            // catches its own exceptions, so CloseForm below is still reached when loading fails.
            SplashScreenManager.ShowForm(typeof(F_Waiting));
            if (e.Link.Item.Caption.ToString() != null)
            {
                if (e.Link.Item.Caption.ToString() != "")
                {
                    // An empty or missing Tag means the item opens no screen.
                    if (Convert.ToString(e.Link.Item.Tag) != "")
                    {
                        BuildUserControl(Convert.ToInt32(e.Link.Item.Tag));
                    }
                }
            }
            SplashScreenManager.CloseForm();
        }

        public void BuildUserControl(int MenuId)
        {
            try
            {
                DataTable tbl = new DataTable();
                {
                    // Only the first row is used; an empty table throws on Rows[0] and ends in the
                    // message box below.
                    tbl = clsDTO.GET_UC(MenuId);
                    if (tbl.Rows[0]["Form"].ToString() != "")
                    {
                        Assembly assemFile;
                        Type oType;
                        UserControl CtrlName;
                        // Only the module named "Main" loads as an .exe; any other module name
                        // loads Module.dll from the startup folder.
                        if (tbl.Rows[0]["Module"].ToString() == "Main")
                        {
                            assemFile = Assembly.LoadFile(Application.StartupPath + "\\" + tbl.Rows[0]["Module"].ToString() + ".exe");
                            // The type name is Module + ".GUI." + Form, matched
                            // case-insensitively, so Module "Stock" and Form "UC_Order" look for
                            // Stock.GUI.UC_Order. A missing type gives null, and CreateInstance
                            // then throws into the catch.
                            oType = assemFile.GetType(tbl.Rows[0]["Module"].ToString() + ".GUI." + tbl.Rows[0]["Form"].ToString(), false, true);
                            // The created type must derive from UserControl, or the cast throws.
                            CtrlName = (UserControl)Activator.CreateInstance(oType);
                            AddTab(xtraTabControl1, tbl.Rows[0]["NameButton"].ToString(), CtrlName);
                        }
                        else
                        {
                            assemFile = Assembly.LoadFile(Application.StartupPath + "\\" + tbl.Rows[0]["Module"].ToString() + ".dll");
                            oType = assemFile.GetType(tbl.Rows[0]["Module"].ToString() + ".GUI." + tbl.Rows[0]["Form"].ToString(), false, true);
                            CtrlName = (UserControl)Activator.CreateInstance(oType);
                            AddTab(xtraTabControl1, tbl.Rows[0]["NameButton"].ToString(), CtrlName);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString());
            }
        }

        public void BuildUserControl2(int MenuId, XtraTabControl xtra)
        {
            try
            {
                DataTable tbl = new DataTable();
                {
                    tbl = clsDTO.GET_UC(MenuId);
                    // Follows BuildUserControl's lookup and loading step by step; only non-"Main"
                    // modules go through AddTab2.
                    if (tbl.Rows[0]["Form"].ToString() != "")
                    {
                        Assembly assemFile;
                        Type oType;
                        UserControl CtrlName;
                        if (tbl.Rows[0]["Module"].ToString() == "Main")
                        {
                            assemFile = Assembly.LoadFile(Application.StartupPath + "\\" + tbl.Rows[0]["Module"].ToString() + ".exe");
                            oType = assemFile.GetType(tbl.Rows[0]["Module"].ToString() + ".GUI." + tbl.Rows[0]["Form"].ToString(), false, true);
                            CtrlName = (UserControl)Activator.CreateInstance(oType);
                            AddTab(xtraTabControl1, tbl.Rows[0]["NameButton"].ToString(), CtrlName);
                        }
                        else
                        {
                            assemFile = Assembly.LoadFile(Application.StartupPath + "\\" + tbl.Rows[0]["Module"].ToString() + ".dll");
                            oType = assemFile.GetType(tbl.Rows[0]["Module"].ToString() + ".GUI." + tbl.Rows[0]["Form"].ToString(), false, true);
                            CtrlName = (UserControl)Activator.CreateInstance(oType);
                            AddTab2(tbl.Rows[0]["NameButton"].ToString(), CtrlName);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString());
            }
        }

        private void SplitParameter(string ThamSo, ref int arrLen)
        {
            arrLen = 0;
            string[] arrLenparam = ThamSo.Split('-');
            foreach (string Param in arrLenparam)
            {
                if (Param != " ")
                {
                    arrLen = arrLen + 1;
                }
            }
        }

        public void AddTab(XtraTabControl XtraTabCha, string TabNameAdd, UserControl UserControl)
        {
            XtraTabPage xtp = new XtraTabPage();
            for (int i = 0; i < XtraTabCha.TabPages.Count; i++)
            {
                // Tabs are matched by their Name, which is set to the title, so a second request
                // for the same title selects the open tab and the control passed in is not added.
                if (XtraTabCha.TabPages[i].Name == TabNameAdd)
                {
                    XtraTabCha.SelectedTabPageIndex = i;
                    return;
                }
            }
            xtp.Name = TabNameAdd;
            xtp.Text = TabNameAdd;
            xtp.Controls.Add(UserControl);
            UserControl.Dock = DockStyle.Fill;
            XtraTabCha.TabPages.Add(xtp);
            // The new page is the last one, so this makes it the selected page.
            XtraTabCha.SelectedTabPageIndex = XtraTabCha.TabPages.Count - 1;
        }

        /// <summary>
        /// Works like AddTab but always on xtraTabControl1.
        /// </summary>
        public void AddTab2(string TabNameAdd, UserControl UserControl)
        {
            XtraTabPage xtp = new XtraTabPage();
            for (int i = 0; i < xtraTabControl1.TabPages.Count; i++)
            {
                if (xtraTabControl1.TabPages[i].Name == TabNameAdd)
                {
                    xtraTabControl1.SelectedTabPageIndex = i;
                    return;
                }
            }
            xtp.Name = TabNameAdd;
            xtp.Text = TabNameAdd;
            xtp.Controls.Add(UserControl);
            UserControl.Dock = DockStyle.Fill;
            xtraTabControl1.TabPages.Add(xtp);
            xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.TabPages.Count - 1;
        }

        private void xtraTabControl1_ControlAdded(object sender, ControlEventArgs e)
        {
            // Selects the last page whenever the tab control gains a child control, which follows
            // any page added.
            xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.TabPages.Count - 1;
        }

        private void Template_Main_FormClosed(object sender, FormClosedEventArgs e)
        {       
        }

        private void get_timeserver()
        {
            DataTable tbl = new DataTable();
            {
                // This method has no try block, so an empty result or a timer value DateTime.Parse
                // cannot read throws out of the constructor.
                tbl = clsDTO.GET_Timeserver();
                // Only this call at construction reads the server time; timer1_Tick advances it.
                clsB.TimerSvr = DateTime.Parse(tbl.Rows[0]["timer"].ToString());
            }
        }

        /// <summary>
        /// Clears the session values held in clsB: user id, access table, full name and GetCapBac.
        /// </summary>
        private void Destroy()
        {
            clsB.iUserId = 0;
            clsB.tbl_LevelAccess = null;
            clsB.FullName="";
            clsB.GetCapBac = 0;
        }

        #region XtraTab Control & Process

        private void xtraTabControl1_CloseButtonClick(object sender, EventArgs e)
        {
            // Disposing the page closes the tab and disposes the user control it hosts.
            ClosePageButtonEventArgs arg = e as ClosePageButtonEventArgs;
            (arg.Page as XtraTabPage).Dispose();
        }
        #endregion

        private void Template_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Yes opens a new Login form and lets this form close, No ends the whole process, and
            // Cancel keeps the form open.
            DialogResult kq = MessageBox.Show("Bạn muốn đăng nhập lại không?", "Thông báo", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (kq == DialogResult.Yes)
            {
                Login F_Login = new Login();
                F_Login.Show();
            }
            else if (kq == DialogResult.No)
            {
                // Ends the message loop, then the application, then the process with exit code 1.
                Application.ExitThread();
                Application.Exit();
                Environment.Exit(1);
                Destroy();
            }
            else
            {
                // Setting Cancel stops the close, so the form stays as it was.
                e.Cancel = true;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Advances the stored server time by one interval and shows it.
            clsB.TimerSvr = clsB.TimerSvr.AddMilliseconds(timer1.Interval);
            // "hh" with "tt" gives 12-hour time, so 13:05:09 shows as "01:05:09 PM".
            btnTimer.Caption = clsB.TimerSvr.ToString("yyyy-MM-dd hh:mm:ss tt");
            // The clock item follows the form's Enabled state on every tick.
            btnTimer.Enabled = this.Enabled;
        }
    }
}
