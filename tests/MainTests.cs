/*
 * Drives the program's forms through their private controls, reached by reflection, and counts the
 * message boxes each step shows by answering them from a timer. Each test signs in through a new
 * Login window to get a main window, acts on its ribbon, tabs, status bar or clock, and disposes
 * it at the end. The static B_Login session carries the signed-in user from one window to the
 * next.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTab;
using Main.BUS;
using Main.GUI;
using Xunit;

// Runs against the database made from src/Database.sql.
public class MainTests
{
    /// <summary>
    /// A name that matches no private instance field makes GetField return null, so GetValue then
    /// throws a NullReferenceException.
    /// </summary>
    static T Field<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    // Runs the action, answering each message box it shows; returns how many it showed.
    static int Answer(DialogResult answer, Action action)
    {
        int shown = 0;
        using (Timer timer = new Timer { Interval = 50 })
        {
            timer.Tick += delegate
            {
                // Ticks still arrive while a modal box runs its own message loop. The newest open
                // modal form is taken as the box, and setting its DialogResult closes it.
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (box != null)
                {
                    shown++;
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            // The action runs on this thread, so ticks only fire inside a modal loop it starts; if
            // no box appears, shown stays 0.
            action();
        }
        return shown;
    }

    static void SignIn(Login login, string user, string password)
    {
        Field<TextBox>(login, "txtUser").Text = user;
        Field<TextBox>(login, "txtPassword").Text = password;
        // PerformClick runs btnLogin_Click synchronously, so the sign-in is done when this
        // returns.
        Field<Button>(login, "btnLogin").PerformClick();
    }

    // Signs in through a new sign-in window and returns the main window it opens, which shows
    // no error.
    static Template_Main MainWindow(string user, string password)
    {
        Login login = new Login();
        login.Show();
        Assert.Equal(0, Answer(DialogResult.OK, () => SignIn(login, user, password)));
        // Last takes the newest main window in case an earlier one is still open.
        return Application.OpenForms.OfType<Template_Main>().Last();
    }

    static RibbonPageGroup Group(Template_Main main, int page, int group)
    {
        return (RibbonPageGroup)((RibbonPage)Field<RibbonControl>(main, "ribbonControl1").Pages[page]).Groups[group];
    }

    // Selects the ribbon page and clicks the button, as a user does.
    static void Click(Template_Main main, int page, int group, int button)
    {
        // The page is selected first because Button.PerformClick only clicks a button that can be
        // selected, which a button on a hidden page cannot be.
        TabPage ribbonPage = Field<RibbonControl>(main, "ribbonControl1").Pages[page];
        ((TabControl)ribbonPage.Parent).SelectedTab = ribbonPage;
        ((Button)Group(main, page, group).Controls[0].Controls[button]).PerformClick();
    }

    [Fact]
    public void SignIn_WrongPasswordShowsMessage_RightOneOpensMainWindow()
    {
        Login login = new Login();
        login.Show();
        // A wrong password and then empty fields each show exactly one box and leave Login open
        // with no main window.
        Assert.Equal(1, Answer(DialogResult.OK, () => SignIn(login, "admin", "wrong")));
        Assert.Equal(1, Answer(DialogResult.OK, () => SignIn(login, "", "")));
        Assert.True(login.Visible);
        Assert.Empty(Application.OpenForms.OfType<Template_Main>());

        // The right pair shows no box. The shown Login window is disposed when it closes.
        Assert.Equal(0, Answer(DialogResult.OK, () => SignIn(login, "admin", "admin")));
        Template_Main main = Application.OpenForms.OfType<Template_Main>().Single();
        Assert.True(login.IsDisposed);
        // A fresh B_Login sees the name because its fields are static.
        Assert.Equal("Nguyễn Văn An", new B_Login().FullName);
        Assert.Equal("Nguyễn Văn An", Field<DevExpress.XtraBars.BarButtonItem>(main, "btn_user").Caption);
        main.Dispose();
    }

    [Fact]
    public void MainWindow_BuildsTheMenuOfTheSignedInUser()
    {
        Template_Main main = MainWindow("admin", "admin");
        RibbonControl ribbon = Field<RibbonControl>(main, "ribbonControl1");
        Assert.Equal(new[] { "Kho", "Hệ thống" }, ribbon.Pages.Cast<TabPage>().Select(p => p.Text));
        Assert.Equal(new[] { "Nhập xuất", "Kiểm kê" }, ((RibbonPage)ribbon.Pages[0]).Groups.Cast<Control>().Select(g => g.Text));
        RibbonPageGroup group = Group(main, 0, 0);
        Assert.Equal(new[] { "Phiếu nhập", "Phiếu xuất" }, group.ItemLinks.Select(l => l.Item.Caption));
        // The test expects each button's Tag to hold its menu id, 1 for the first button.
        Assert.Equal(1, Convert.ToInt32(group.ItemLinks[0].Item.Tag));
        // A group with no buttons the user has rights to is still added, just empty.
        Assert.Empty(Group(main, 0, 1).ItemLinks);
        main.Dispose();

        main = MainWindow("nhanvien", "123");
        // This user has the right to only one of the two buttons.
        Assert.Equal(new[] { "Phiếu nhập" }, Group(main, 0, 0).ItemLinks.Select(l => l.Item.Caption));
        Assert.Empty(Group(main, 1, 0).ItemLinks);
        main.Dispose();
    }

    [Fact]
    public void ItemClick_OpensTheScreenInOneTab()
    {
        Template_Main main = MainWindow("admin", "admin");
        Click(main, 0, 0, 0);
        // A second click on the same button must not add a second tab.
        Click(main, 0, 0, 0);
        XtraTabPage tab = (XtraTabPage)main.xtraTabControl1.TabPages.Cast<TabPage>().Single();
        Assert.Equal("Phiếu nhập", tab.Text);
        Assert.Equal("Kho.GUI.UC_A", tab.Controls[0].GetType().FullName);

        // An empty Form opens nothing; a type that the module lacks shows the error.
        // The user's name on the status bar, whose item has no Tag, opens nothing either.
        Click(main, 0, 0, 1);
        Field<StatusStrip>(main, "ribbonStatusBar1").Items[0].PerformClick();
        // Only the missing type shows a box, exactly one. The empty Form and the status bar label
        // show none.
        Assert.Equal(1, Answer(DialogResult.OK, () => Click(main, 1, 0, 0)));
        Assert.Single(main.xtraTabControl1.TabPages);
        // The waiting window is closed again even after the error.
        Assert.Empty(Application.OpenForms.OfType<F_Waiting>());
        main.Dispose();
    }

    [Fact]
    public void BuildUserControl2_OpensTheScreenInATab()
    {
        Template_Main main = MainWindow("admin", "admin");
        main.BuildUserControl2(1, main.xtraTabControl1);
        Assert.Equal("Phiếu nhập", main.xtraTabControl1.TabPages.Cast<TabPage>().Single().Text);
        main.Dispose();
    }

    [Fact]
    public void CloseButton_ClosesTheTab()
    {
        Template_Main main = MainWindow("admin", "admin");
        main.BuildUserControl(1);
        XtraTabControl tabs = main.xtraTabControl1;
        System.Drawing.Rectangle tab = tabs.GetTabRect(0);
        // OnMouseDown is protected, so it is called by reflection. For a tab whose Right is 100,
        // the close box spans x 84 to 95, so the point at Right - 10 = 90 and mid-height falls
        // inside it.
        typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(tabs, new object[] { new MouseEventArgs(MouseButtons.Left, 1, tab.Right - 10, tab.Top + tab.Height / 2, 0) });
        Assert.Empty(tabs.TabPages);
        main.Dispose();
    }

    [Fact]
    public void Clock_ShowsTheServerTimeAndMovesOn()
    {
        Template_Main main = MainWindow("admin", "admin");
        DateTime server = new B_Login().TimerSvr;
        // The time read at sign-in must lie within 2 seconds of a fresh server query.
        Assert.True(Math.Abs((server - (DateTime)new KetNoi.LoginM().GET_Timeserver().Rows[0]["timer"]).TotalSeconds) < 2);
        DevExpress.XtraBars.BarStaticItem clock = Field<DevExpress.XtraBars.BarStaticItem>(main, "btnTimer");
        string shown = clock.Caption;
        // Pumps messages for up to 3 seconds until the clock's caption changes.
        for (DateTime end = DateTime.Now.AddSeconds(3); clock.Caption == shown && DateTime.Now < end; )
        {
            Application.DoEvents();
        }
        TimeSpan moved = new B_Login().TimerSvr - server;
        // The server value has no fraction of a second, and the test expects the clock to move it
        // on in whole seconds, so Milliseconds stays 0.
        Assert.True(moved.TotalSeconds >= 1 && moved.Milliseconds == 0);
        // The caption shows the session time in 12-hour form with AM or PM.
        Assert.Equal(new B_Login().TimerSvr.ToString("yyyy-MM-dd hh:mm:ss tt"), clock.Caption);
        main.Dispose();
    }

    [Fact]
    public void Closing_CancelKeepsTheWindow_YesBringsBackSignIn()
    {
        Template_Main main = MainWindow("admin", "admin");
        // Answering Cancel to the closing question keeps the window alive.
        Assert.Equal(1, Answer(DialogResult.Cancel, main.Close));
        Assert.False(main.IsDisposed);

        // Answering Yes disposes the main window and brings back one Login window.
        Assert.Equal(1, Answer(DialogResult.Yes, main.Close));
        Assert.True(main.IsDisposed);
        Login login = Application.OpenForms.OfType<Login>().Single();
        // A second user can sign in there, and the new main window shows that user's name.
        SignIn(login, "nhanvien", "123");
        Assert.Equal("Trần Thị Bình", Field<DevExpress.XtraBars.BarButtonItem>(Application.OpenForms.OfType<Template_Main>().Single(), "btn_user").Caption);
        Application.OpenForms.OfType<Template_Main>().Single().Dispose();
    }
}
