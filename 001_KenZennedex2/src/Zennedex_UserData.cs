using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace KenZennedex2
{
    /// <summary>
    /// ユーザーデータの追加(mode 1)と変更(mode 2)。項目はユーザーデータファイルの先頭行の見出し。
    /// </summary>
    public partial class Zennedex_UserData : Form
    {
        public int mode;
        public int row;

        public Zennedex_UserData(int mode, string[] worddata, int row)
        {
            InitializeComponent();
            this.mode = mode;
            this.row = row;
            StreamReader sr = new StreamReader(Zennedex_main.UG_FP, Encoding.Default);
            string[] head = sr.ReadLine().Split(',');
            sr.Close();
            for (int i = 0; i < Zennedex_main.headsu; i++)
            {
                labels[i].Text = head[i];
                textBoxes[i].Text = worddata[i] ?? "";
            }
            this.Text = (mode == 1) ? "ユーザーデータ追加" : "ユーザーデータ変更";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (textBoxes[1].Text.Trim() == "")
            {
                MessageBox.Show("氏名が入力されていません。", "メッセージ");
                return;
            }
            string[] wk = new string[Zennedex_main.headsu];
            for (int i = 0; i < Zennedex_main.headsu; i++)
            {
                wk[i] = textBoxes[i].Text;
            }
            string data = string.Join(",", wk);
            sub_lib sl = new sub_lib();
            if (mode == 1)
            {
                sl.sub_fput(Zennedex_main.UG_FP, data);
            }
            else
            {
                //0行目は見出し
                sl.sub_fup(Zennedex_main.UG_FP, data, row + 1);
            }
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
