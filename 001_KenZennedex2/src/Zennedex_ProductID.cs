using System;
using System.Windows.Forms;

namespace KenZennedex2
{
    /// <summary>
    /// ライセンスキーの入力。キーはライセンスサーバーが確認する。
    /// </summary>
    public partial class Zennedex_ProductID : Form
    {
        public Zennedex_ProductID()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (!LicenseServer.Confirm(textBox1.Text))
            {
                MessageBox.Show("ライセンスキーが認証されませんでした。", "メッセージ");
            }
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
