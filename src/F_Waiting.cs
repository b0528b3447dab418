namespace Main.GUI
{
    /// <summary>
    /// Shown while a screen loads.
    /// </summary>
    public partial class F_Waiting : DevExpress.XtraEditors.XtraForm
    {
        public F_Waiting()
        {
            InitializeComponent();
        }
    }
}
