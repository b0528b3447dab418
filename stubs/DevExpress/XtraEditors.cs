// Stand-in for DevExpress.XtraEditors (with its splash screen manager), built on
// System.Windows.Forms with only the members that the program uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DateTimeChartRangeControlClient : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public bool AutoHeight { get; set; }
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTimeEdit : RepositoryItem { }

    public class RepositoryItemTimeSpanEdit : RepositoryItemTimeEdit { }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public static class SplashScreenManager
    {
        static Form form;

        public static void ShowForm(Type formType)
        {
            // DevExpress shows the splash form on a thread of its own, but this stub shows it on
            // the caller's thread, so Refresh paints it at once while that thread stays busy
            // loading.
            form = (Form)Activator.CreateInstance(formType);
            form.Show();
            form.Refresh();
        }

        public static void CloseForm()
        {
            form?.Close();
            form = null;
        }
    }
}
