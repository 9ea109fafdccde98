/*
 * Main window of a health-note launcher built around a comma-separated user list. The constructor
 * builds the menu bar, creates the work folder under CommonApplicationData, runs the license or
 * trial check, reads the window position from the ini file and loads the user list into
 * dataGridView1. Adding, editing and deleting users go through modal dialogs, and after each one
 * fnc_Init reloads the grid from UG_FP, so the file on disk is the record and the grid is only a
 * view of it. The two note buttons copy the selected row into the select_* fields, create a
 * per-user text file if it is missing, and start an external program with those values as quoted
 * arguments. LicenseControl is set by fnc_license and button99_Click; it is 0 when use is allowed
 * and 2 when it is blocked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace KenZennedex2
{
    public partial class Zennedex_main : Form
    {
        /// <summary>
        /// Bare ini file name. fnc_ini_read combines it with UG_PH_WORKDIR, while open_Click and
        /// newsave_Click pass it to sub_fup as it stands.
        /// </summary>
        public static string INIFILE = "zennedex.ini";
        /// <summary>
        /// Content handed to sub_fput2 when the ini file is missing. Its Top= and Left= keys have
        /// empty values, so after a first run UG_YPOS and UG_XPOS read as empty strings.
        /// </summary>
        public static string zennedex_ini_def = "[Program]\n[LowData]\n[HighData]\n[Graph]\nTop=\nLeft=\nWidth=\nHeight=\nGraphType=0\n";
        /// <summary>
        /// Appended to the CommonApplicationData path to form UG_PH_WORKDIR, so the value must
        /// start with a backslash.
        /// </summary>
        public static string UG_PH_DIR = @"\Dordazo\KenZennedex";
        public static string UG_PH_WORKDIR = "";
        /// <summary>
        /// Number of user columns, matching the six names in userdata_head. It sizes worddata in
        /// the add, edit and delete handlers, and the edit and delete loops read exactly this many
        /// cells.
        /// </summary>
        public const int headsu = 6;
        /// <summary>
        /// Starts as "ON". While it stays "ON", open_Click, newsave_Click and pwdset_Click return
        /// at once.
        /// </summary>
        public static string BPAtsukoFLG = "ON";
        public static string UG_URL_DENET = "http://dordazo.co.jp/";
        public static string UG_PH_LC = "";
        /// <summary>
        /// fnc_license sets this to 1 before testing it, so its license branch is always the one
        /// that runs.
        /// </summary>
        public static int LicenseMode = 0;
        /// <summary>
        /// 0 means use is allowed and 2 means it is blocked. It is written by fnc_license and
        /// button99_Click.
        /// </summary>
        public static int LicenseControl = 0;
        /// <summary>
        /// Set to 100 once the stored flag matches the fixed license string, either at startup or
        /// right after the product-ID dialog.
        /// </summary>
        public static int LicenseOK = 0;
        public static string aisatsu = "こんにちは！";
        public static string UG_birth = "";
        public string year;
        public int Nendo;
        public static string UG_NENREI_YUUKOU;
        public static DateTime UG_NENREI_KIJUN;
        public static string UG_NENDO_START;
        public static string UG_SHOSHIKI_A;
        public static string UG_SHOSHIKI_B;
        public static string UG_FONT;
        public static int UG_INJI_X;
        public static int UG_INJI_Y;
        public static string UG_PAPER;
        public static string UG_COMADR;
        public static string UG_MAP_URL1;
        public static string UG_MAP_URL2;
        public static string UG_JICHIKAI_YUUBIN;
        public static string UG_JICHIKAI_SHOZAICHI;
        public static string UG_JICHIKAI_DENWA;
        public static string UG_JICHIKAI_FAX;
        public static string UG_JICHIKAI_MAIL;
        public static string UG_FP;
        public static string UG_XPOS;
        public static string UG_YPOS;
        public int sex;
        public int Age;
        /// <summary>
        /// Allocated with headsu slots in the constructor.
        /// </summary>
        public static string[] head;
        public int selected_col;
        public int selected_row;
        public int select_flg;
        /// <summary>
        /// fnc_Init replaces dataset and dt on every load. dt only gets the header columns, never
        /// any rows, and datarow is a new row of it that is never added to the table.
        /// </summary>
        public DataSet dataset;
        public DataTable dt;
        public DataRow datarow;
        /// <summary>
        /// The header is written as the first line of a new user file and as the first line of
        /// every file saved by fnc_Kihondata_All_put, whatever the grid headers show.
        /// </summary>
        public string userdata_head = "整理コード,氏名,性別,生年月日,血液型,Rh";
        /// <summary>
        /// Five slots, which is fewer than headsu.
        /// </summary>
        public string[] product_wk = new string[5];
        public string currentdir;
        public string datafolder;
        public string Aversion = "";
        public string select_scode;
        public string select_name;
        public string select_kana;
        public string select_sex;
        public string select_blood;
        public string select_blood_rh;
        public string select_birth;
        public string select_kid;
        public string select_bcode;
        /// <summary>
        /// GC folder under CommonApplicationData, built in the constructor before KenZennedex.txt
        /// is written into it.
        /// </summary>
        public static string UG_BR_WORKDIR_GC = "";
        public static string UG_LCFILE;
        public static string UG_VER1;
        public static string UG_VER2;
        public string UG_GC_DIR = @"\Dordazo\GC";
        public string user_id1;
        public string passwd1;
        /// <summary>
        /// Filled by fnc_to_sha256 as lowercase hex digests, 64 characters each.
        /// </summary>
        public string user_id1_sha256;
        public string passwd1_sha256;
        public string user_id2;
        public string passwd2;
        /// <summary>
        /// Working fields of license_chk. dt1 is the current time, R_dt the stored trial end,
        /// R_OK_Flg the stored license flag, and ires the flag that marks a trial end that could
        /// not be read.
        /// </summary>
        public DateTime dt1;
        public DateTime R_dt;
        public string R_OK_Flg;
        public int ires;

        /// <summary>
        /// The order of steps matters. UG_PH_WORKDIR must be set before fnc_license, because the
        /// license file path is built from it, and before fnc_ini_read and UG_FP, because both live
        /// in that folder. fnc_Init therefore runs only after the work folder, the license state
        /// and the ini values are ready.
        /// </summary>
        public Zennedex_main()
        {
            InitializeComponent();
            UG_VER1 = "1";
            UG_VER2 = "1";
            this.Text = " こう美の健康ノート Ver2.08.05";
            Aversion = "Ver2.08.05";
            // メニューを作る
            mainMenu.BackColor = System.Drawing.Color.Lavender;
            // Only the edit and view menus go onto the bar. The file and set menus get their
            // drop-down items but are not added to mainMenu, so their items are not reachable from
            // the bar.
            mainMenu.Items.AddRange(new ToolStripItem[] {
                                                 this.edit,this.view }
                                                 );
            this.file.DropDownItems.AddRange(new ToolStripItem[] {
                                                 this.open,
                                                 this.newsave,
                                                 this.close}
                                                 );
            this.edit.DropDownItems.AddRange(new ToolStripItem[] {
                                                 this.dtplus, this.dtedit, this.dtdel}
                                                 );
            this.view.DropDownItems.AddRange(new ToolStripItem[] {
                                                 this.redisp}
                                                 );
            this.set.DropDownItems.AddRange(new ToolStripItem[] {
                                                 this.pwdset}
                                                 );
            this.file.Text = "ファイル(&F)";
            this.edit.Text = "ユーザーデータ(&U)";
            this.view.Text = "表示(&V)";
            this.set.Text = "設定(&S)";
            this.open.Text = "ファイルを開く(&O)";
            this.save.Text = "保存(&S)";
            this.newsave.Text = @"名前をつけてファイルを保存(&A)";
            this.close.Text = "終了(&X)";
            this.dtplus.Text = "ユーザーデータ追加(&A)";
            this.dtedit.Text = "ユーザーデータ変更(&E)";
            this.dtdel.Text = "ユーザーデータ削除(&D)";
            this.redisp.Text = "再表示(&V)";
            this.pwdset.Text = "設定(&V)";
            //メニューの操作
            this.open.Click += new EventHandler(this.open_Click);
            // newd is given a handler but is not placed in any drop-down list.
            this.newd.Click += new EventHandler(this.newd_Click);
            this.newsave.Click += new EventHandler(this.newsave_Click);
            this.close.Click += new EventHandler(this.close_Click);
            this.dtplus.Click += new EventHandler(this.dtplus_Click);
            this.dtedit.Click += new EventHandler(this.dtedit_Click);
            this.dtdel.Click += new EventHandler(this.dtdel_Click);
            this.redisp.Click += new EventHandler(this.redisp_Click);
            this.pwdset.Click += new EventHandler(this.pwdset_Click);
            // The menu strip is added after InitializeComponent, so it joins the Controls
            // collection after the designer controls.
            this.Controls.Add(this.mainMenu);
            UG_PH_WORKDIR = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + UG_PH_DIR;
            if (!File.Exists(UG_PH_WORKDIR))
            {
                System.IO.Directory.CreateDirectory(UG_PH_WORKDIR);
            }
            head = new string[headsu];
            // Default user list path. newsave_Click replaces it, and every later add, edit, delete
            // or redisplay reloads from the new value.
            UG_FP = UG_PH_WORKDIR + @"\" + "userdata.txt";
            int lic;
            // When the license is not in order (a nonzero result), both note buttons are hidden.
            // Nothing in this form shows them again, not even after a later success in
            // button99_Click.
            lic = fnc_license();
            if (lic != 0)
            {
                this.button01.Visible = false;
                this.button02.Visible = false;
            }
            fnc_ini_read();
            fnc_Init(UG_FP);
            // button2 is hidden here whatever fnc_license set its Enabled state to.
            this.button2.Visible = false;
            //体格線ノート GC保存場所パス
            UG_BR_WORKDIR_GC = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + UG_GC_DIR;
            if (!Directory.Exists(UG_BR_WORKDIR_GC))
            {
                System.IO.Directory.CreateDirectory(UG_BR_WORKDIR_GC);
            }
            //体格線表示ようのユーザーデータやら位置を保存
            string putfp = UG_BR_WORKDIR_GC + @"\" + "KenZennedex.txt";
            string exepath = Assembly.GetExecutingAssembly().Location;
            sub_lib subl = new sub_lib();
            // The GC folder must exist before this call, and the path of this executable is passed
            // with the KenZennedex.txt path.
            subl.sub_fput2(putfp, exepath);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns LicenseControl, either 0 or 2. If the stored flag matches the fixed string, the
        /// license labels and button99 are hidden and use is allowed. Otherwise the license file
        /// must exist in the work folder: the first 8 characters of its first line go to label999
        /// and license_chk decides between 0 and 2. A missing file, or any exception (including a
        /// first line shorter than 8 characters, which makes Substring throw), shows a message and
        /// sets 2.
        /// </summary>
        private int fnc_license()
        {
            int ires = 0;
            UG_LCFILE = @"zennedex_lc.klm";
            // The license file sits in the work folder, so UG_PH_WORKDIR must already be set.
            UG_PH_LC = UG_PH_WORKDIR + @"\" + UG_LCFILE;
            LicenseMode = 1;
            if (LicenseMode == 1)
            {
                if (KenZennedex2.Properties.Settings.Default.OK_Flg != "OK1009OK1009")
                {
                    try
                    {
                        if (File.Exists(UG_PH_LC))
                        {
                            StreamReader sr = new StreamReader(UG_PH_LC, Encoding.Default);
                            string inStr_bf = sr.ReadLine();
                            sr.Close();
                            if (inStr_bf != null)
                            {
                                Byte[] inStrByte_bf;
                                inStrByte_bf = Encoding.UTF8.GetBytes(inStr_bf);
                                label999.Text = inStr_bf.Substring(0, 8).ToString();
                                label999.Text += "  ( ライセンス設定が未完了です )";
                            }
                            int lic = license_chk();
                            if (lic == 0)
                            {
                                LicenseControl = 0;
                            }
                            else
                            {
                                LicenseControl = 2;
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("It is not properly installed." + "\n" + "Please confirm.", "Message");
                            LicenseControl = 2;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("Execution environment is not correct." + "\n" + "Please confirm.", "Message");
                        LicenseControl = 2;
                    }
                }
                else
                { //ライセンス認証済み
                    LicenseControl = 0;
                    this.label99.Text = " >>> ";
                    DateTime nt = DateTime.Now;
                    label999.Text = nt.ToString("yyyy/MM/dd HH:mm:ss");
                    // ijiflg is fixed at 0, so label99 is always hidden on this path.
                    int ijiflg = 0;
                    if (ijiflg == 0)
                    {
                        this.label99.Visible = false;
                    }
                    else
                    {
                        this.label99.Visible = true;
                    }
                    this.label999.Visible = false;
                    this.button99.Visible = false;
                    LicenseOK = 100;
                }
            }
            // button2 is enabled only when the result is 0; the constructor then hides it in any
            // case.
            if (LicenseControl == 0)
            {
                button2.Enabled = true;
            }
            else
            {
                button2.Enabled = false;
            }
            ires = LicenseControl;
            return ires;
        }

        /// <summary>
        /// The chosen file is loaded into the grid, but UG_FP is left unchanged. A later add, edit,
        /// delete or redisplay therefore reloads UG_FP, not this file.
        /// </summary>
        private void open_Click(object sender, System.EventArgs e)
        {
            if (Zennedex_main.BPAtsukoFLG == "ON")
            {
                return;
            }
            openFileDialog1.Title = "入力ファイルの選択";
            openFileDialog1.CheckFileExists = true;	// 存在しないファイルの名前が指定されたとき警告する
            openFileDialog1.RestoreDirectory = true;	// ダイアログボックスを閉じる前に現在のディレクトリを復元する
            openFileDialog1.Filter = "TXTファイル| *.txt";
            openFileDialog1.FileName = "";
            DialogResult res = openFileDialog1.ShowDialog();
            if (res == DialogResult.OK)
            {
                string fp = openFileDialog1.FileName;
                if (fp != "")
                {
                    string fname = Path.GetFileName(fp);
                    sub_lib sl1 = new sub_lib();
                    // Only the file name without its folder is passed to sub_fup, under the key
                    // "FILE".
                    sl1.sub_fup(INIFILE, fname, "FILE");
                    fnc_Init(fp);
                }
                else
                {
                    MessageBox.Show("ファイルが指定されていません。", "メッセージ");
                }
            }
        }
        /// <summary>
        /// Rebuilds the grid from a comma-separated file. The first line gives the headers: each
        /// column is named by its index ("0", "1", and so on) and titled by its field. Every later
        /// line becomes one row. Extra fields are dropped, and rows with too few fields leave null
        /// cells. The styling steps index columns 0 to 5, so a header with fewer than six fields
        /// throws there and lands in the catch after the rows are already filled.
        /// </summary>
        private void fnc_Init(string fp)
        {
            int count = 0;
            try
            {
                // When the file is missing, the path and the six-column header are handed to
                // sub_fput2 before the file is opened for reading.
                if (!File.Exists(fp))
                {
                    sub_lib sl = new sub_lib();
                    sl.sub_fput2(fp, this.userdata_head);
                }
                StreamReader file3 = new StreamReader(fp, Encoding.Default);
                // Rows and columns are cleared on each call, so a reload never adds to the old
                // content.
                this.dataGridView1.Rows.Clear();
                this.dataGridView1.Columns.Clear();
                this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                dataset = new DataSet();
                dt = new DataTable("Table1");
                int len = 0;
                string line = "";
                // len counts every line read, header included, so data line n (starting at 1)
                // fills grid row n-1. Example: the third file line has len 2 and fills Rows[1].
                do
                {
                    line = file3.ReadLine();
                    if (line != null)
                    {
                        string[] wkline = line.Split(',');
                        if (len == 0)
                        {
                            //ヘッダー行の作成
                            for (int i = 0; i < wkline.GetLength(0); i++)
                            {
                                string colname = i.ToString();
                                this.dataGridView1.Columns.Add(colname, wkline[i]);
                                dt.Columns.Add(wkline[i]);
                            }
                        }
                        else
                        {
                            //データ行の作成
                            this.dataGridView1.Rows.Add();
                            for (int col = 0; col <= wkline.GetLength(0) - 1; col++)
                            {
                                // Guards against lines with more fields than the header. For
                                // example, with 6 header fields, a 7-field line drops its last
                                // field.
                                if (col < this.dataGridView1.Columns.Count)
                                {
                                    this.dataGridView1.Rows[len - 1].Cells[col].Value = wkline[col];
                                    this.dataGridView1.Columns[col].Resizable = DataGridViewTriState.False;

                                }
                            }
                            try
                            {
                                int sss = Convert.ToInt32(wkline[2]);
                            }
                            catch
                            {
                            }
                            // count leaves out the header line, so a file with a header and 3 data
                            // lines shows "3人".
                            count++;
                        }
                        len++;
                    }
                } while (line != null);
                file3.Close();
                this.label2.Text = count.ToString() + "人";
                dataset.Tables.Add(dt);
                datarow = dataset.Tables["Table1"].NewRow();
                this.dataGridView1.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.dataGridView1.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.dataGridView1.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dataGridView1.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // 横ヘッダーのスタイルを改行できないようにする
                this.dataGridView1.Columns[0].HeaderCell.Style.WrapMode = DataGridViewTriState.False;
                this.dataGridView1.Columns[1].HeaderCell.Style.WrapMode = DataGridViewTriState.False;
                this.dataGridView1.Columns[2].HeaderCell.Style.WrapMode = DataGridViewTriState.False;
                this.dataGridView1.Columns[3].HeaderCell.Style.WrapMode = DataGridViewTriState.False;
                this.dataGridView1.Columns[4].HeaderCell.Style.WrapMode = DataGridViewTriState.False;
                this.dataGridView1.Columns[5].HeaderCell.Style.WrapMode = DataGridViewTriState.False;
                // gridviewのラインを表示する
                this.dataGridView1.GridColor = Color.Gray;
                this.dataGridView1.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                this.dataGridView1.RowsDefaultCellStyle.BackColor = Color.FromArgb(0xFF, 0xF0, 0xF0, 0xFF);
                this.dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(0xFF, 0xFF, 0xF0, 0xF0);
                this.dataGridView1.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dataGridView1.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dataGridView1.GridColor = Color.Gray;
                this.dataGridView1.RowHeadersVisible = false;
                this.dataGridView1.AllowUserToAddRows = false;
                // Freezing column 1 also freezes column 0 to its left, so the code and the name
                // stay visible when the grid scrolls sideways.
                this.dataGridView1.Columns[1].Frozen = true;
                this.dataGridView1.AutoGenerateColumns = false;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + "\n" + "ユーザーデータファイルが見つかりません。", "メッセージ");
            }
        }
        /// <summary>
        /// Reads the ini file from the work folder, creating it from zennedex_ini_def if it is
        /// missing. Only the Top and Left keys are used, stored as strings in UG_YPOS and UG_XPOS.
        /// A line is split on '=', so "Left=120" gives "120" and "Top=" gives an empty string. A
        /// line that is exactly "Top" or "Left", with no '=', makes wkline[1] throw, which is
        /// reported by the catch.
        /// </summary>
        private void fnc_ini_read()
        {
            string inifp = UG_PH_WORKDIR + @"\" + INIFILE;
            if (!File.Exists(inifp))
            {
                sub_lib sl = new sub_lib();
                sl.sub_fput2(inifp, zennedex_ini_def);
            }
            try
            {
                StreamReader file1 = new StreamReader(inifp, Encoding.Default);
                int len = 0;
                string line = "";
                do
                {
                    line = file1.ReadLine();
                    if (line != null)
                    {
                        string[] wkline = line.Split('=');
                        if (wkline[0] == "Top")
                        {
                            UG_YPOS = wkline[1];
                        }
                        if (wkline[0] == "Left")
                        {
                            UG_XPOS = wkline[1];
                        }
                        len++;
                    }
                } while (line != null);
                file1.Close();
            }
            catch (System.Exception ex1)
            {
                System.Windows.Forms.MessageBox.Show(ex1.Message + "\n" + "ユーザーデータファイルが見つかりません。", "メッセージ");
            }

        }

        /// <summary>
        /// Application.Exit ends the whole application, while button1 closes only this form.
        /// </summary>
        private void close_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Mode 1 with an empty value array and row 0 opens the user dialog for a new entry. The
        /// grid is reloaded from UG_FP after the dialog closes.
        /// </summary>
        private void dtplus_Click(object sender, System.EventArgs e)
        {
            string[] worddata = new string[headsu];
            Zennedex_UserData fs = new Zennedex_UserData(1, worddata, 0);
            fs.ShowDialog(this);
            fs.Dispose();
            fnc_Init(UG_FP);
        }

        /// <summary>
        /// When several cells are selected, the row of the last cell returned by SelectedCells
        /// wins. The first headsu cells of that row are cast to string, which holds for grids
        /// filled by fnc_Init. Mode 2 and the row index are passed to the dialog, and the grid is
        /// reloaded from UG_FP afterwards.
        /// </summary>
        private void dtedit_Click(object sender, System.EventArgs e)
        {
            int seleted_row = 0;
            int selflg = 0;
            string[] worddata = new string[headsu];
            foreach (DataGridViewCell cl in dataGridView1.SelectedCells)
            {
                seleted_row = cl.RowIndex;
                selected_col = cl.ColumnIndex;
                selected_row = cl.RowIndex;
                select_flg = 1;
                for (int i = 0; i < headsu; i++)
                {
                    worddata[i] = (string)dataGridView1.Rows[seleted_row].Cells[i].Value;
                }
                selflg = 1;
            }
            if (selflg == 1)
            {
                Zennedex_UserData fs = new Zennedex_UserData(2, worddata, seleted_row);
                fs.ShowDialog(this);
                fs.Dispose();
                fnc_Init(UG_FP);
            }
            else
            {
                MessageBox.Show("データが選択されていません。", "メッセージ");
            }
        }

        /// <summary>
        /// The row is chosen as in dtedit_Click, and only the row index is passed to
        /// Zennedex_Kihon_Del. The grid is reloaded from UG_FP after the dialog closes.
        /// </summary>
        private void dtdel_Click(object sender, System.EventArgs e)
        {
            int seleted_row = 0;
            int selflg = 0;
            string[] worddata = new string[headsu];
            foreach (DataGridViewCell cl in dataGridView1.SelectedCells)
            {
                seleted_row = cl.RowIndex;
                selected_col = cl.ColumnIndex;
                selected_row = cl.RowIndex;
                select_flg = 1;
                for (int i = 0; i < headsu; i++)
                {
                    worddata[i] = (string)dataGridView1.Rows[seleted_row].Cells[i].Value;
                }
                selflg = 1;
            }
            if (selflg == 1)
            {
                Zennedex_Kihon_Del fs = new Zennedex_Kihon_Del(seleted_row);
                fs.ShowDialog(this);
                fs.Dispose();
                fnc_Init(UG_FP);
            }
            else
            {
                MessageBox.Show("データが選択されていません。", "メッセージ");
            }
        }

        private void newd_Click(object sender, System.EventArgs e)
        {
            string[] worddata = new string[headsu];
            Zennedex_UserData fs = new Zennedex_UserData(1, worddata, 0);
            fs.ShowDialog(this);
            fs.Dispose();
            fnc_Init(UG_FP);
        }
        /// <summary>
        /// Writes the current grid to a user-chosen path, makes that path the new UG_FP, records
        /// the file name through sub_fup, then rereads the ini file and reloads the grid from the
        /// new file.
        /// </summary>
        private void newsave_Click(object sender, System.EventArgs e)
        {
            if (Zennedex_main.BPAtsukoFLG == "ON")
            {
                return;
            }
            string fpath = Directory.GetCurrentDirectory();
            string initDirectory;
            initDirectory = @fpath;
            // SaveFileDialogクラスのインスタンスを作成
            SaveFileDialog sfd = new SaveFileDialog();
            // はじめのファイル名を指定する
            sfd.FileName = "新しいファイル.txt";
            // はじめに表示されるフォルダを指定する
            sfd.InitialDirectory = @initDirectory;
            // [ファイルの種類] に表示される選択肢を指定する
            sfd.Filter = "TXTファイル(*.txt)|*.txt|すべてのファイル(*.*)|*.*";
            // [ファイルの種類] ではじめに選択されるものを指定する
            sfd.FilterIndex = 2;
            // タイトルを設定する
            sfd.Title = "保存先のファイルを選択してください";
            // ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
            sfd.RestoreDirectory = true;
            // 既に存在するファイル名を指定したとき警告する
            // デフォルトでTrueなので指定する必要はありませんが、明示しています
            sfd.OverwritePrompt = true;
            // 存在しないパスが指定されたとき警告を表示する
            // デフォルトでTrueなので指定する必要はありませんが、明示しています
            sfd.CheckPathExists = true;
            // ダイアログを表示する
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // OKボタンがクリックされたとき
                UG_FP = sfd.FileName;
                // UG_FP is reassigned before the write, so the reload below reads back the file
                // that was just written.
                fnc_Kihondata_All_put(UG_FP);
                string fname = Path.GetFileName(sfd.FileName);
                sub_lib sl1 = new sub_lib();
                sl1.sub_fup(INIFILE, fname, "FILE");
                fnc_ini_read();
                fnc_Init(UG_FP);
            }
        }
        /// <summary>
        /// Truncates or creates the file, then writes userdata_head followed by one line per grid
        /// row in Shift_JIS, while fnc_Init reads with Encoding.Default. Each row joins all
        /// ColumnCount cells with commas and writes null cells as empty text. Example: cells "1",
        /// "X", null give "1,X,".
        /// </summary>
        private void fnc_Kihondata_All_put(string filep)
        {
            // ファイルの絶対パスを取得。
            string filepath = filep;
            // ファイルの作成
            using (System.IO.FileStream stream = System.IO.File.Create(filepath))
            {
                stream.Close();
            }
            int coln = dataGridView1.ColumnCount;
            Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
            using (StreamWriter wmyStream = new StreamWriter(filepath, true, enc))
            {
                int wcncn = coln - 1;
                string wkstr = @userdata_head;
                wmyStream.WriteLine(wkstr);
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    wkstr = "";
                    for (int j = 0; j < (wcncn); j++)
                    {
                        wkstr += Convert.ToString(dataGridView1[j, i].Value) + ",";
                    }
                    wkstr += Convert.ToString(dataGridView1[wcncn, i].Value);
                    wmyStream.WriteLine(wkstr);
                }
                wmyStream.Close();
            }
        }

        /// <summary>
        /// Rereads the ini position keys and reloads the grid from UG_FP.
        /// </summary>
        private void redisp_Click(object sender, System.EventArgs e)
        {
            fnc_ini_read();
            fnc_Init(UG_FP);
        }
        private void pwdset_Click(object sender, System.EventArgs e)
        {
            if (Zennedex_main.BPAtsukoFLG == "ON")
            {
                return;
            }
        }
        /// <summary>
        /// The splash screen stays up while every file name in C:\Windows is shown in turn, with a
        /// 48 ms pause after each. Load time therefore grows with that folder: 200 files take about
        /// 9.6 s. DoEvents lets the splash repaint between pauses. Finally the title set in the
        /// constructor is replaced by the greeting and the version.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // スプラッシュ画面作成
            SplashScreen ss = new SplashScreen();
            // スプラッシュ画面を表示
            ss.Show();
            // スプラッシュ画面を再描画
            ss.Refresh();

            string[] fpaths = System.IO.Directory.GetFiles(@"C:\Windows");
            foreach (string fp in fpaths)
            {
                // ダイアログに進捗として表示（ファイル名）
                ss.ProgressMsg = fp + "　を読み込み中･････";
                // アプリケーションのメッセージキューを処理
                Application.DoEvents();
                // 48ミリ秒待つ
                Thread.Sleep(48);
            }
            // スプラッシュ画面を閉じて削除
            ss.Close();
            ss.Dispose();
            this.Activate();
            this.Text = aisatsu + " 健こう美 です " + Aversion;
        }
        //数字のボックス
        private void TextBox_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // 0から9未満までの条件を満たしているか
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                // Character 8 is backspace, so digits and backspace are the only keys let through.
                if (e.KeyChar != (char)8)
                {
                    e.Handled = true; //押下されたキーをキャンセル
                }
            }
        }
        //健康チェック
        private void button01_Click(object sender, EventArgs e)
        {
            string wbirth;
            select_name = "あなた";
            int seleted_row = 0;
            int selflg = 0;
            foreach (DataGridViewCell cl in dataGridView1.SelectedCells)
            {
                selected_col = cl.ColumnIndex;
                seleted_row = cl.RowIndex;
                selected_row = cl.RowIndex;
                select_flg = 1;
                select_scode = (string)dataGridView1.Rows[seleted_row].Cells[0].Value;
                select_name = (string)dataGridView1.Rows[seleted_row].Cells[1].Value;
                select_sex = (string)dataGridView1.Rows[seleted_row].Cells[2].Value;
                try
                {
                    wbirth = Convert.ToDateTime((string)dataGridView1.Rows[seleted_row].Cells[3].Value).ToString("yyyy/MM/dd");
                }
                catch
                {
                    wbirth = DateTime.Today.ToString("yyyy/MM/dd");
                }
                select_birth = wbirth;
                select_blood = (string)dataGridView1.Rows[seleted_row].Cells[4].Value;
                select_blood_rh = (string)dataGridView1.Rows[seleted_row].Cells[5].Value;
                selflg = 1;
            }
            if (selflg == 1)
            {
                try
                {
                    string kbody = UG_PH_WORKDIR + "\\kbody";
                    string kbodyfp = kbody + @"\" + select_name + ".txt";
                    if (!File.Exists(kbodyfp))
                    {
                        Directory.CreateDirectory(kbody);
                        fnc_fput(0, kbodyfp);
                    }
                    // process1 is reused, so StartInfo is overwritten on each click and the last
                    // arguments set are the ones that run.
                    process1.StartInfo.FileName = "Zennedex_Body2.exe";
                    process1.StartInfo.Arguments = "KBDisPresentedByDORDAZOInc " + fnc_quote_arg(select_name + ".txt") + " " + "0" + " " + fnc_quote_arg(select_name) + " " + fnc_quote_arg(select_sex) + " " + fnc_quote_arg(select_birth) + " " + fnc_quote_arg(select_scode) + " " + fnc_quote_arg(select_blood) + " " + fnc_quote_arg(select_blood_rh);
                    process1.Start();
                }
                catch
                {
                    MessageBox.Show("プログラム起動エラー。\n動作環境をご確認ください。", "エラー通知");
                }
            }
            else
            {
                MessageBox.Show("データが選択されていません。", "確認表示");
            }
        }
        //変化データ
        private void button02_Click(object sender, EventArgs e)
        {
            string wbirth;
            select_name = "あなた";
            int seleted_row = 0;
            int selflg = 0;
            foreach (DataGridViewCell cl in dataGridView1.SelectedCells)
            {
                selected_col = cl.ColumnIndex;
                seleted_row = cl.RowIndex;
                selected_row = cl.RowIndex;
                select_flg = 1;
                select_scode = (string)dataGridView1.Rows[seleted_row].Cells[0].Value;
                select_name = (string)dataGridView1.Rows[seleted_row].Cells[1].Value;
                select_sex = (string)dataGridView1.Rows[seleted_row].Cells[2].Value;
                try
                {
                    wbirth = Convert.ToDateTime((string)dataGridView1.Rows[seleted_row].Cells[3].Value).ToString("yyyy/MM/dd");
                }
                catch
                {
                    wbirth = DateTime.Today.ToString("yyyy/MM/dd");
                }
                select_birth = wbirth;
                select_blood = (string)dataGridView1.Rows[seleted_row].Cells[4].Value;
                select_blood_rh = (string)dataGridView1.Rows[seleted_row].Cells[5].Value;
                selflg = 1;
            }
            if (selflg == 1)
            {
                try
                {
                    string kblood = UG_PH_WORKDIR + "\\kblood";
                    string kbloodfp = kblood + @"\" + select_name + ".txt";
                    if (!File.Exists(kbloodfp))
                    {
                        Directory.CreateDirectory(kblood);
                        fnc_fput(0, kbloodfp);
                    }
                    process1.StartInfo.FileName = "LanteTix.exe";
                    process1.StartInfo.Arguments = "KBLisPresentedByDORDAZOInc " + fnc_quote_arg(select_name + ".txt") + " " + "0" + " " + fnc_quote_arg(select_name) + " " + fnc_quote_arg(select_sex) + " " + fnc_quote_arg(select_birth) + " " + fnc_quote_arg(select_scode) + " " + fnc_quote_arg(select_blood) + " " + fnc_quote_arg(select_blood_rh);
                    process1.Start();
                }
                catch
                {
                    MessageBox.Show("プログラム起動エラー。\n動作環境をご確認ください。", "エラー通知");
                }
            }
            else
            {
                MessageBox.Show("データが選択されていません。", "確認表示");
            }
        }
        //起動引数を1つの値として渡す
        private static string fnc_quote_arg(string s)
        {
            s = s ?? "";
            return "\"" + s.Replace("\"", "").TrimEnd('\\') + "\"";
        }
        /// <summary>
        /// Overwrites the file with one Shift_JIS line that ends in a comma. Mode 1 writes name,
        /// sex, blood type, Rh and code, then an empty field. Any other mode writes name, sex,
        /// birth date and code, then two empty fields. The note buttons call it with mode 0.
        /// </summary>
        private void fnc_fput(int mode, string filep)
        {
            string filepath = filep;
            //書き込むファイルが既に存在している場合は、上書きする
            Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
            StreamWriter wmyStream = new StreamWriter(filepath, false, enc);
            string wkstr;
            if (mode == 1)
            {
                wkstr = select_name + ",";
                wkstr += select_sex + ",";
                wkstr += select_blood + ",";
                wkstr += select_blood_rh + ",";
                wkstr += select_scode + ",";
                wkstr += "" + ",";
                wmyStream.WriteLine(wkstr);
                wmyStream.Close();
            }
            else
            {
                wkstr = select_name + ",";
                wkstr += select_sex + ",";
                wkstr += select_birth + ",";
                wkstr += select_scode + ",";
                wkstr += "" + ",";
                wkstr += "" + ",";
                wmyStream.WriteLine(wkstr);
                wmyStream.Close();
            }

        }

        /// <summary>
        /// Returns 0 to allow use and 1 to block it. If the stored flag does not match, the
        /// product-ID dialog is shown and the flag is read again. A match gives 0. Otherwise the
        /// trial end date decides: a new end is stored when the date cannot be read or equals
        /// 2116/03/31, and the result is 1 only once the current time is past the stored end.
        /// </summary>
        private int license_chk()
        {
            // ires is a field, so it is reset here; otherwise a 1 left from an earlier call would
            // force a new trial period.
            ires = 0;
            try
            {
                R_OK_Flg = KenZennedex2.Properties.Settings.Default.OK_Flg;
            }
            catch
            {
                //例外キャッチ
                R_OK_Flg = "NG";
            }

            if (R_OK_Flg != "OK1009OK1009")
            {
                //ライセンスキー未登録
                Zennedex_ProductID lms = new Zennedex_ProductID();
                lms.ShowDialog(this);
                lms.Dispose();
                try
                {
                    R_OK_Flg = KenZennedex2.Properties.Settings.Default.OK_Flg;
                }
                catch
                {
                    //例外キャッチ
                    R_OK_Flg = "NG";
                }
                if (R_OK_Flg == "OK1009OK1009")          //ライセンスキー登録後
                {
                    this.label99.Text = " >>> ";
                    DateTime nt = DateTime.Now;
                    label999.Text = nt.ToString("yyyy/MM/dd HH:mm:ss");
                    this.label99.Visible = false;
                    this.label999.Visible = false;
                    this.button99.Visible = false;
                    LicenseOK = 100;
                    MessageBox.Show("おめでとうございます！ライセンスが認証されました！", "ようこそ！");
                    return 0;
                }
                else
                {
                    //7日間の試用期間を与え、その後は操作不能とする。
                    dt1 = DateTime.Now;
                    try
                    {
                        R_dt = KenZennedex2.Properties.Settings.Default.UntilDate;
                    }
                    catch
                    {
                        ires = 1;
                    }
                    if (ires == 1) //設定が未だ行われていなければ、現在時刻から７日間使用可能
                    {
                        // The trial ends at 23:59:59 on the seventh day after today. Both the
                        // formatting and DateTime.Parse use the current culture, so the date
                        // round-trips.
                        DateTime after7d = dt1.AddDays(7);
                        KenZennedex2.Properties.Settings.Default.UntilDate = DateTime.Parse(after7d.ToShortDateString().Trim() + " 23:59:59");
                        KenZennedex2.Properties.Settings.Default.Save();
                        MessageBox.Show("ライセンスキー設定が未完了です。" + "\n" + KenZennedex2.Properties.Settings.Default.UntilDate.ToString("yyyy/MM/dd") + " までのご試用が可能です。", "Attention");
                    }
                    else
                    {
                        string nen = R_dt.ToString("yyyy/MM/dd");
                        // Two spellings are checked, with and without a leading zero in the month.
                        // The first, yyyy/MM/dd pattern can produce "03" but not "3".
                        if ((nen == "2116/03/31") || (nen == "2116/3/31"))
                        {
                            DateTime after7d = dt1.AddDays(7);
                            KenZennedex2.Properties.Settings.Default.UntilDate = DateTime.Parse(after7d.ToShortDateString().Trim() + " 23:59:59");
                            KenZennedex2.Properties.Settings.Default.Save();
                            MessageBox.Show("ライセンスキー設定が未完了です。" + "\n" + KenZennedex2.Properties.Settings.Default.UntilDate.ToString("yyyy/MM/dd") + " までのご試用が可能です。", "Attention");
                        }
                        else
                        {
                            string dt1s, rdts;
                            dt1s = dt1.ToString("yyyy/MM/dd");
                            rdts = R_dt.ToString("yyyy/MM/dd");
                            // The comparison is of full timestamps, so the trial is still valid
                            // until 23:59:59 of its last day.
                            if (dt1 > R_dt)
                            {
                                MessageBox.Show("試用期間の7日間が過ぎています。", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return 1;
                            }
                            else
                            {
                                MessageBox.Show("ライセンスキー設定が未完了です。" + "\n" + KenZennedex2.Properties.Settings.Default.UntilDate.ToString("yyyy/MM/dd") + " までのご試用が可能です。", "Attention");
                            }
                        }
                    }
                }
            }
            return 0; //OKなら０ダメなら１
        }

        /// <summary>
        /// Appends the same fixed suffix to user_id1 and to passwd1, hashes each as UTF-8 with
        /// SHA-256, and stores the 32-byte results as 64 lowercase hex characters ("x2" gives two
        /// digits per byte, so byte 10 becomes "0a").
        /// </summary>
        private void fnc_to_sha256()
        {
            //IDの暗号化を行う
            string s = user_id1 + "SALT_PLACEHOLDER";
            byte[] bs = UTF8Encoding.UTF8.GetBytes(s);

            SHA256Managed sha256 =
                new SHA256Managed();
            byte[] bh = sha256.ComputeHash(bs);
            StringBuilder sb = new StringBuilder();
            foreach (byte b in bh)
            {
                sb.Append(b.ToString("x2"));
            }
            user_id1_sha256 = sb.ToString();
            s = passwd1 + "SALT_PLACEHOLDER";
            bs = UTF8Encoding.UTF8.GetBytes(s);

            sha256 =
                new SHA256Managed();
            bh = sha256.ComputeHash(bs);
            sb = new StringBuilder();
            foreach (byte b in bh)
            {
                sb.Append(b.ToString("x2"));
            }
            passwd1_sha256 = sb.ToString();
        }

        private void label99_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens UG_URL_DENET with the shell. On .NET Framework this hands the address to the
        /// default browser.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(UG_URL_DENET);
        }

        /// <summary>
        /// Reruns license_chk and maps its result to LicenseControl (0 stays 0, 1 becomes 2). It
        /// changes no button visibility, so note buttons hidden at startup stay hidden.
        /// </summary>
        private void button99_Click(object sender, EventArgs e)
        {
            int lsres = license_chk();
            if (lsres == 0)
            {
                LicenseControl = 0;
            }
            else
            {
                LicenseControl = 2;
            }
        }
    }
}
