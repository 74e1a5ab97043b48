using System;
using System.Windows.Forms;

namespace VirtualTourCreator
{
    public partial class FormHELP : Form
    {
        public FormHELP()
        {
            InitializeComponent();
        }

        //------------------------------
        private void FormHELP_FormClosing(object sender, FormClosingEventArgs e)
        {
            // MainForm keeps this one instance and shows it again, so closing by the user only hides it.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
