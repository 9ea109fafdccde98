using System;
using System.Windows.Forms;

namespace KenZennedex2
{
    public partial class SplashScreen : Form
    {
        public SplashScreen()
        {
            InitializeComponent();
        }

        //進捗メッセージ
        public string ProgressMsg
        {
            set
            {
                label1.Text = value;
                label1.Refresh();
            }
        }
    }
}
