/*
 * A dialog that loads low and high reference values from bpyd.ini in the shared work directory and
 * shows the first three pairs in six text boxes. Each pair sits beside a read-only caption taken
 * from BPYD_Main.h1_seibun. The constructor calls ReadCsv, which keeps each read line in
 * sourcedata and takes the LowData and HighData keys and values into koumoku, ataiL and ataiH. The
 * set button copies the boxes back and rebuilds the file line by line into sourcedata_w. fnc_fput
 * then empties the file and writes that list out. If loading fails, saving is turned off.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Drawing.Printing;
using System.Data;
using System.Drawing;

namespace BrataRa
{
    public class BPYD_Hyoujun_Set : System.Windows.Forms.Form
    {

        #region 変数
        /// <summary>
        /// Path of bpyd.ini, built in the constructor and reused when saving.
        /// </summary>
        public string inputFile;
        /// <summary>
        /// Lines as read, indexed by line number; an empty line leaves a null slot, which the
        /// rebuild skips, so empty lines are dropped on save.
        /// </summary>
        public string[] sourcedata;
        /// <summary>
        /// Lines to write, packed from index 0; the first null marks the end for fnc_fput.
        /// </summary>
        public string[] sourcedata_w;
        public int scnt;
        /// <summary>
        /// Number of lines read, empty ones included: for a 3-line file the loop runs 4 times (the
        /// last read returns null), so i is 4 and ken is 3.
        /// </summary>
        public int ken;
        public string logfile;

        public DataSet dataset;
        public DataTable dt;
        public DataRow datarow;


        public string currentdir;
        public string datafolder;

        /// <summary>
        /// Keys in file order; HighData keys overwrite LowData keys at the same index, so the two
        /// sections pair up by position, not by name.
        /// </summary>
        public string[] koumoku;
        public string[] ataiL;
        public string[] ataiH;
        /// <summary>
        /// Counts every non-empty line, section headers and lines of all sections included.
        /// </summary>
        public int ninsu;

        public string x = "男";
        public string y = "女";

        public static string otoko;
        public static string onna;

        public static int itemsu = 30;
        public static int item_kyoukai = 3;
        public static int item_genkai = 25;

        #endregion

        #region UI
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox0302;
        private System.Windows.Forms.TextBox textBox0301;
        private System.Windows.Forms.TextBox textBox0202;
        private System.Windows.Forms.TextBox textBox0201;
        private System.Windows.Forms.TextBox textBox0102;
        private System.Windows.Forms.TextBox textBox0101;
        private TextBox textBox0100;
        private TextBox textBox0200;
        private TextBox textBox0300;
        #endregion

        #region 初期設定
        public BPYD_Hyoujun_Set()
        {

            InitializeComponent();
            otoko = x;
            onna = y;

            // Centres the form only when UG_howto is 0; otherwise the designer's manual position
            // is kept.
            if (BPYD_Main.UG_howto == 0)
            {
                this.StartPosition = FormStartPosition.CenterScreen;
            }
            // Must come before ReadCsv, which sizes every buffer from itemsu: 6 items give
            // 120-line buffers and 6 key slots.
            itemsu = 6;

            currentdir = Directory.GetCurrentDirectory();
            // The work directory from BPYD_Main serves both as data folder and as the place of
            // bpyd.ini.
            currentdir = BPYD_Main.UG_BR_WORKDIR;
            datafolder = currentdir;

            inputFile = BPYD_Main.UG_BR_WORKDIR + "\\bpyd.ini";
            ReadCsv(inputFile);

        }
        #endregion

        #region iniファイル呼出
        public void ReadCsv(string fp)
        {
            // Room for itemsu * 2 * 10 lines, that is 6 * 2 * 10 = 120 with the value set in the
            // constructor.
            sourcedata = new string[itemsu * 2 * 10];
            sourcedata_w = new string[itemsu * 2 * 10];

            koumoku = new string[itemsu];
            ataiL = new string[itemsu * 2];
            ataiH = new string[itemsu * 2];
            ninsu = 0;

            //例外処理
            try
            {
                //fpのテキストファイル読み込み
                System.IO.StreamReader sr = new System.IO.StreamReader(fp, System.Text.Encoding.Default);
                //カウンター
                int i = 0;
                //ダミー
                string st1 = "";
                //セクション
                int s = 0;
                int lo = 0;
                int hi = 0;
                do
                {
                    //読み込んだら
                    st1 = sr.ReadLine();
                    //Nullの場合でなければ
                    if (st1 != null && st1 != "")
                    {
                        sourcedata[i] = st1;

                        // A line without '=' splits into one element, so reading array[1] below
                        // throws and the value falls back to "0.0".
                        string[] array = st1.Split(new char[] { '=' });

                        // Lines before the first header leave s at 0 and are only stored; a header
                        // line itself is kept out of the key slots by the checks below.
                        if (array[0] == "[Program]") { s = 1; }
                        if (array[0] == "[LowData]") { s = 2; }
                        if (array[0] == "[HighData]") { s = 3; }
                        if (array[0] == "[Graph]") { s = 4; }

                        // Keys past the koumoku slots are not read; saving copies them as they are.
                        if (s == 2 && array[0] != "" && array[0] != "[LowData]" && lo < koumoku.Length)
                        {
                            try
                            {
                                koumoku[lo] = array[0];
                            }
                            catch
                            {
                                koumoku[lo] = "";
                            }
                            try
                            {
                                ataiL[lo] = array[1];
                            }
                            catch
                            {
                                ataiL[lo] = "0.0";
                            }

                            lo++;
                        }
                        if (s == 3 && array[0] != "" && array[0] != "[HighData]" && hi < koumoku.Length)
                        {
                            try
                            {
                                // Same slot index as the LowData pass: if the third HighData key
                                // differs from the third LowData key, koumoku ends up with the
                                // HighData name and the save matches on that.
                                koumoku[hi] = array[0];
                            }
                            catch
                            {
                                koumoku[hi] = "";
                            }
                            try
                            {
                                ataiH[hi] = array[1];
                            }
                            catch
                            {
                                ataiH[hi] = "0.0";
                            }

                            hi++;
                        }


                        ninsu++;
                    }
                    i++;

                } while (st1 != null);

                ken = i - 1;


                sr.Close();

                // Only items 0 to 2 are shown; the captions come from h1_seibun entries 3 to 5,
                // not from the file.
                textBox0101.Text = ataiL[0];
                textBox0102.Text = ataiH[0];
                textBox0201.Text = ataiL[1];
                textBox0202.Text = ataiH[1];
                textBox0301.Text = ataiL[2];
                textBox0302.Text = ataiH[2];
                textBox0100.Text = BPYD_Main.h1_seibun[3];
                textBox0200.Text = BPYD_Main.h1_seibun[4];
                textBox0300.Text = BPYD_Main.h1_seibun[5];

            }
            catch (Exception ex)
            {
                // Any failure while reading or filling the boxes ends here with the same message.
                // Saving is then turned off, so the partly read file is not written back.
                MessageBox.Show(ex.Message + "\n設定ファイルがありません。", "エラーメッセージ");
                button1.Enabled = false;
            }
        }
        #endregion

        #region▼終了処理：[閉じる]ボタン
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 設定処理：[設定]ボタン
        private void button1_Click(object sender, EventArgs e)
        {
            // Starting at 1 makes any lines before the first header copy through as if they were
            // in [Program].
            int s = 1;
            string st1 = "";

            //表示テキストボックス⇒変数へ代入
            ataiL[0] = textBox0101.Text; ataiL[1] = textBox0201.Text; ataiL[2] = textBox0301.Text;
            // The boxes are copied as typed; the key filter allows only digits, periods and
            // backspace, but an empty box is saved as an empty value.
            ataiH[0] = textBox0102.Text; ataiH[1] = textBox0202.Text; ataiH[2] = textBox0302.Text;
            
            int row = 0;
            //ini書込み：中身を更新して再書込み
            for (int i = 0; i < sourcedata.Length; i++)
            {
                if (sourcedata[i] != null)
                {
                    st1 = sourcedata[i];

                    string[] array = st1.Split(new char[] { '=' });

                    if (sourcedata[i] == "[Program]") { s = 1; }
                    if (sourcedata[i] == "[LowData]") { s = 2; }
                    if (sourcedata[i] == "[HighData]") { s = 3; }
                    if (sourcedata[i] == "[Graph]") { s = 4; }

                    if (s == 1)
                    {
                        sourcedata_w[row] = sourcedata[i];
                        row++;
                    }
                    if (s == 2)
                    {
                        // Only the first item_kyoukai (3) keys get the new values. Other lines in
                        // this section, the header included, are copied as they are.
                        for (int k = 0; k < item_kyoukai; k++)
                        {
                            // Example: for the line "X=120" with koumoku[0] "X" and ataiL[0]
                            // "130", both arrays get "X=130"; sourcedata is updated too, so the
                            // rebuilt text matches what is written.
                            if (array[0] == koumoku[k] && array[0] != "")
                            {
                                sourcedata[i] = array[0] + "=" + ataiL[k];
                                sourcedata_w[row] = array[0] + "=" + ataiL[k];
                                row++;
                            }
                        }
                        if (array[0] == "" || Array.IndexOf(koumoku, array[0], 0, item_kyoukai) < 0) { sourcedata_w[row] = sourcedata[i]; row++; }
                    }
                    if (s == 3)
                    {
                        for (int k = 0; k < item_kyoukai; k++)
                        {
                            if (array[0] == koumoku[k] && array[0] != "")
                            {
                                sourcedata[i] = array[0] + "=" + ataiH[k];
                                sourcedata_w[row] = array[0] + "=" + ataiH[k];
                                row++;
                            }
                        }
                        if (array[0] == "" || Array.IndexOf(koumoku, array[0], 0, item_kyoukai) < 0) { sourcedata_w[row] = sourcedata[i]; row++; }
                    }
                    if (s == 4)
                    {
                        sourcedata_w[row] = sourcedata[i];
                        row++;
                    }


                }
            }

            // Writes the rebuilt list; the dialog closes there only if writing succeeds.
            fnc_fput(inputFile);
        }


        //更新した内容をiniファイルへ書込む
        private void fnc_fput(string filep)
        {

            string fn = filep;

            //中身を空にするため一旦テキストを新規作成
            using (System.IO.FileStream fs = System.IO.File.Create(fn))
            {
                fs.Close();
            }

            //更新する新規テキストファイルを書込開始
            try
            {
                Encoding enc = Encoding.GetEncoding("Shift_JIS");
                // Append mode on the just-emptied file; lines go out in Shift_JIS.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fn, true, enc);

                string writeData;

                for (int i = 0; i < sourcedata_w.Length; i++)
                {
                    // sourcedata_w is packed from 0, so the first null is the end of the content;
                    // later slots are never looked at.
                    if (sourcedata_w[i] == null) { break; }

                    writeData = sourcedata_w[i];
                    sw.WriteLine(writeData);
                }

                sw.Close();
                MessageBox.Show("保存しました。", "メッセージ");
                // Closes only after a full write; after an exception the dialog stays open with
                // the entered values, so saving can be tried again.
                Close();
            }
            catch
            {
                MessageBox.Show("保存に失敗しました。", "エラーメッセージ");
            }

        }
        #endregion

        //半角数値入力制限プログラム
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //半角数字と、バックスペース、ピリオドのみ入力を受け付ける
            if ((e.KeyChar < '0' || '9' < e.KeyChar) &&
                e.KeyChar != '\b' && e.KeyChar != '.')
            {
                // Marking the key handled discards it, so the character never reaches the text
                // box.
                e.Handled = true;
                return;
            }
        }




        /// <summary>
        /// Releases the designer container, when there is one, before the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BPYD_Hyoujun_Set));
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox0302 = new System.Windows.Forms.TextBox();
            this.textBox0301 = new System.Windows.Forms.TextBox();
            this.textBox0202 = new System.Windows.Forms.TextBox();
            this.textBox0201 = new System.Windows.Forms.TextBox();
            this.textBox0102 = new System.Windows.Forms.TextBox();
            this.textBox0101 = new System.Windows.Forms.TextBox();
            this.textBox0100 = new System.Windows.Forms.TextBox();
            this.textBox0200 = new System.Windows.Forms.TextBox();
            this.textBox0300 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button2.Location = new System.Drawing.Point(287, 228);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(112, 53);
            this.button2.TabIndex = 304;
            this.button2.Text = "キャンセル";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button1.Location = new System.Drawing.Point(121, 228);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(112, 53);
            this.button1.TabIndex = 303;
            this.button1.Text = "設 定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(362, 44);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 16);
            this.label13.TabIndex = 202;
            this.label13.Text = "最高値";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(278, 44);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 16);
            this.label12.TabIndex = 201;
            this.label12.Text = "最低値";
            // 
            // textBox0302
            // 
            this.textBox0302.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox0302.Location = new System.Drawing.Point(365, 135);
            this.textBox0302.Name = "textBox0302";
            this.textBox0302.Size = new System.Drawing.Size(50, 26);
            this.textBox0302.TabIndex = 165;
            this.textBox0302.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // textBox0301
            // 
            this.textBox0301.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox0301.Location = new System.Drawing.Point(281, 135);
            this.textBox0301.Name = "textBox0301";
            this.textBox0301.Size = new System.Drawing.Size(50, 26);
            this.textBox0301.TabIndex = 164;
            this.textBox0301.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // textBox0202
            // 
            this.textBox0202.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox0202.Location = new System.Drawing.Point(365, 101);
            this.textBox0202.Name = "textBox0202";
            this.textBox0202.Size = new System.Drawing.Size(50, 26);
            this.textBox0202.TabIndex = 163;
            this.textBox0202.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // textBox0201
            // 
            this.textBox0201.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox0201.Location = new System.Drawing.Point(281, 101);
            this.textBox0201.Name = "textBox0201";
            this.textBox0201.Size = new System.Drawing.Size(50, 26);
            this.textBox0201.TabIndex = 162;
            this.textBox0201.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // textBox0102
            // 
            this.textBox0102.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox0102.Location = new System.Drawing.Point(365, 67);
            this.textBox0102.Name = "textBox0102";
            this.textBox0102.Size = new System.Drawing.Size(50, 26);
            this.textBox0102.TabIndex = 161;
            this.textBox0102.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // textBox0101
            // 
            this.textBox0101.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox0101.Location = new System.Drawing.Point(281, 67);
            this.textBox0101.Name = "textBox0101";
            this.textBox0101.Size = new System.Drawing.Size(50, 26);
            this.textBox0101.TabIndex = 160;
            this.textBox0101.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // textBox0100
            // 
            this.textBox0100.BackColor = System.Drawing.Color.SteelBlue;
            this.textBox0100.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox0100.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox0100.ForeColor = System.Drawing.Color.White;
            this.textBox0100.Location = new System.Drawing.Point(45, 72);
            this.textBox0100.Name = "textBox0100";
            this.textBox0100.ReadOnly = true;
            this.textBox0100.Size = new System.Drawing.Size(202, 16);
            this.textBox0100.TabIndex = 328;
            this.textBox0100.Text = "血圧（上） ｍｍHg";
            this.textBox0100.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox0200
            // 
            this.textBox0200.BackColor = System.Drawing.Color.SteelBlue;
            this.textBox0200.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox0200.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox0200.ForeColor = System.Drawing.Color.White;
            this.textBox0200.Location = new System.Drawing.Point(45, 106);
            this.textBox0200.Name = "textBox0200";
            this.textBox0200.ReadOnly = true;
            this.textBox0200.Size = new System.Drawing.Size(202, 16);
            this.textBox0200.TabIndex = 329;
            this.textBox0200.Text = "血圧（下） ｍｍHg";
            this.textBox0200.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox0300
            // 
            this.textBox0300.BackColor = System.Drawing.Color.SteelBlue;
            this.textBox0300.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox0300.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox0300.ForeColor = System.Drawing.Color.White;
            this.textBox0300.Location = new System.Drawing.Point(45, 140);
            this.textBox0300.Name = "textBox0300";
            this.textBox0300.ReadOnly = true;
            this.textBox0300.Size = new System.Drawing.Size(202, 16);
            this.textBox0300.TabIndex = 330;
            this.textBox0300.Text = "脈拍数　回／分 ";
            this.textBox0300.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // BLT_Hyoujun_Set
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(519, 303);
            this.Controls.Add(this.textBox0300);
            this.Controls.Add(this.textBox0200);
            this.Controls.Add(this.textBox0100);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.textBox0302);
            this.Controls.Add(this.textBox0301);
            this.Controls.Add(this.textBox0202);
            this.Controls.Add(this.textBox0201);
            this.Controls.Add(this.textBox0102);
            this.Controls.Add(this.textBox0101);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(113, 135);
            this.Name = "BLT_Hyoujun_Set";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "標準値（参考値）設定ウィンドウ";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion







    }
}
