// Stand-in for the body-notebook program (Zennedex_Body2.exe), a separate product that the
// launcher's body button starts by name. It checks the start token and shows what it was given.
using System;
using System.Windows.Forms;

namespace Zennedex_Body2
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length < 2 || args[0] != "KBDisPresentedByDORDAZOInc")
            {
                MessageBox.Show("起動方法が正しくありません。", "error caption");
                return;
            }
            string[] names = { "ファイル", "", "氏名", "性別", "生年月日", "整理コード", "血液型", "Rh" };
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            for (int i = 1; i < args.Length && i <= names.Length; i++)
            {
                if (names[i - 1] != "")
                {
                    label.Text += names[i - 1] + " : " + args[i] + "\n";
                }
            }
            Form form = new Form();
            form.Text = "身体ノート (stand-in)";
            form.Controls.Add(label);
            Application.Run(form);
        }
    }
}
