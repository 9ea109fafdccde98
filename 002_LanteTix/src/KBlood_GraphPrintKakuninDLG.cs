using System;
using System.Windows.Forms;

namespace LanteTix
{
    /// <summary>
    /// グラフを印刷するかの確認。はいで KBlood_Main.GamenPrintYesNo = 1。
    /// </summary>
    public partial class KBlood_GraphPrintKakuninDLG : Form
    {
        public KBlood_GraphPrintKakuninDLG()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            KBlood_Main.GamenPrintYesNo = 1;
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
