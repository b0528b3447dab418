// Stand-in for a screen of the Kho module of the larger program: a plain UserControl.
using System.Windows.Forms;

namespace Kho.GUI
{
    public class UC_A : UserControl
    {
        public UC_A()
        {
            Controls.Add(new Label { Text = "Kho / UC_A", AutoSize = true, UseMnemonic = false });
        }
    }
}
