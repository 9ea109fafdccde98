using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace KenZennedex2
{
    /// <summary>
    /// ユーザーデータの削除確認。row はグリッドの行で、ファイルでは row + 1 行目(0行目は見出し)。
    /// </summary>
    public partial class Zennedex_Kihon_Del : Form
    {
        public int row;

        public Zennedex_Kihon_Del(int row)
        {
            InitializeComponent();
            this.row = row;
            string[] lines = File.ReadAllLines(Zennedex_main.UG_FP, Encoding.Default);
            label2.Text = lines[row + 1];
        }

        private void button1_Click(object sender, EventArgs e)
        {
            sub_lib sl = new sub_lib();
            sl.sub_frec_del(Zennedex_main.UG_FP, row);
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
