/*
 * Shows one to three string-encoded value columns as a line or stacked-column chart in a window,
 * with printing, print preview, a value-label toggle and a choice of x spacing. The constructor
 * copies the caller's arrays, then fnc_Graph_Disp rebuilds the chart on each call: func_GetData
 * turns the arrays into a DataTable and widens mind and maxd, and then the y range, the red limit
 * lines and the bound series are set. Axis intervals, the saved window position, the label toggle
 * and several flags live in static members of KBlood_Main, which this form both reads and writes.
 * On closing, the form saves a PNG of its own screen area under the work directory and stores its
 * position in memory and through sub_lib for kblood2.ini.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Imaging;
using System.IO;
using BrataRa;
namespace LanteTix
{
    public partial class KBlood_Graph_1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Mirrors the Win32 RECT layout so GetWindowRect can fill it; the four ints are screen
        /// coordinates of the window's edges, so width is right - left and height is bottom - top.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        private struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }


        /// <summary>
        /// Win32 call used only when closing, to get this window's outer bounds, title bar and
        /// borders included, in screen coordinates.
        /// </summary>
        [DllImport("User32.Dll")]
        private static extern int GetWindowRect(IntPtr hWnd, out RECT rect);

        // 変数の定義
        public string[] s1d;
        /// <summary>
        /// Second and third value series as strings, indexed like sxd; unlike s1d they never change
        /// the y range.
        /// </summary>
        public string[] s2d;
        public string[] s3d;
        /// <summary>
        /// X labels, one per row.
        /// </summary>
        public string[] sxd;
        /// <summary>
        /// Number of entries copied from each input array, and so the number of table rows.
        /// </summary>
        public int scntd;
        /// <summary>
        /// Five strings: [0] is the chart and window title and part of the capture file name, [1]
        /// the x column name and x-axis title, [2] to [4] the names of the value columns and
        /// series.
        /// </summary>
        public string[] optd;
        // xMargin: 0グラフに余白なし 1グラフに余白あり
        public int xMargin;
        // dtsu :グラフにする項目数
        public int dtsu;
        /// <summary>
        /// 1 draws lines; any other value draws stacked columns.
        /// </summary>
        public int dtype;
        /// <summary>
        /// 0 until the first draw, then 1 for stacked columns or 2 for lines; it picks the capture
        /// file prefix and the KBlood_Main flag that is reset on closing.
        /// </summary>
        public int wkuptype;
        /// <summary>
        /// Indexes KBlood_Main's per-graph arrays as graph_no - 1 for axis intervals but as
        /// graph_no for positions, ini keys and gFlg, so it must be at least 1.
        /// </summary>
        public int graph_no; //GrP番号
        /// <summary>
        /// Starts as the caller's range and is widened by func_GetData to cover every parsable s1d
        /// value; drives the y-axis limits.
        /// </summary>
        public double mind;
        public double maxd;
        /// <summary>
        /// Keep the constructor's min and max unchanged; the red limit lines are drawn at these
        /// values, not at the widened ones.
        /// </summary>
        public double minwk;
        public double maxwk;

        // 垂直方向の最大、最小の値に対する余裕率
        public double percent = 0.1;

        // コンストラクタ
        public KBlood_Graph_1(string[] s1, string[] s2, string[] s3, string[] sx, int scnt, string[] opt, int datasu, int type, int gno,double min, double max)
        {
            // The controls must exist before the checkbox and chart series are used below.
            InitializeComponent();

            //終了時にイベントを発生させるためにイベントハンドラを追加する
            this.FormClosing += new
            System.Windows.Forms.FormClosingEventHandler(Form1_FormClosing);
            wkuptype = 0;

            // 変数の初期化
            scntd = scnt;
            // Each input array must hold at least scnt entries, or the copy loop throws; the new
            // arrays are not affected by later changes to the caller's arrays.
            s1d = new string[scntd];
            s2d = new string[scntd];
            s3d = new string[scntd];
            sxd = new string[scntd];
            for (int i = 0; i < scntd; i++)
            {
                s1d[i] = s1[i];
                s2d[i] = s2[i];
                s3d[i] = s3[i];
                sxd[i] = sx[i];
            }

            // opt must hold at least five entries even when dtsu leaves [3] or [4] unused.
            optd = new string[5];
            for (int i = 0; i < 5; i++)
            {
                optd[i] = opt[i];
            }

            mind = min;
            maxd = max;
            minwk = min;
            maxwk = max;
            dtsu = datasu;
            dtype = type;
            graph_no = gno;

            // Setting Checked to true raises checkBox1_CheckedChanged, which also saves the
            // setting to kblood2.ini. The label settings here go to the designer's series, which
            // fnc_Graph_Disp clears and then sets up again from checkBox1.Checked.
            if (KBlood_Main.graph_numdisp == 1)
            {
                //数値表示チェックボックスON
                checkBox1.Checked = true;
                chart1.Series[0].IsValueShownAsLabel = true;
                chart1.Series[0].LabelFormat = "##0.0";
            }
            else
            {
                //数値表示チェックボックスOFF
                checkBox1.Checked = false;
                chart1.Series[0].IsValueShownAsLabel = false;
            }

            // グラフ表示
             fnc_Graph_Disp();
        }

        /// <summary>
        /// Rebuilds the whole chart from the stored arrays. It runs from the constructor and again
        /// on each change of x spacing, so series, titles and strip lines are cleared first.
        /// func_GetData must run before the y range is computed, because it widens mind and maxd.
        /// </summary>
        private void fnc_Graph_Disp()
        {
            // グラフの初期化
            this.chart1.Series.Clear();

            // 余白オプション
            if (xMargin == 1)
            {
                // In date mode, offsets are counted in days and x labels are formatted as
                // yyyy/MM/dd.
                this.chart1.ChartAreas[0].AxisX.IntervalOffsetType = DateTimeIntervalType.Days;

                // 日付表記の書式
                this.chart1.ChartAreas[0].AxisX.LabelStyle.Format = "yyyy/MM/dd";

            }
            else
            {
                this.chart1.ChartAreas[0].AxisX.IntervalOffsetType = DateTimeIntervalType.NotSet;
            }


            // データセット取得
            DataSet dataSet = func_GetData(s1d, s2d, s3d, sxd, scntd, optd);

            // データバインド
            chart1.DataSource = dataSet;
  
            // グラフのタイトル表示
             this.chart1.Titles.Clear();
             this.chart1.Titles.Add(optd[0]);

            // The caption lists the value column names; a dtsu outside 1 to 3 leaves the caption
            // unchanged.
            if (dtsu == 1)
            {
                // 2次元グラフ時のみ表示
                this.Text = "グラフ" + " － " + optd[0] + optd[2];
            }
            if (dtsu == 2)
            {
                // 2次元グラフ時のみ表示
                this.Text = "グラフ" + " － " + optd[0] + " : " + optd[2] + " / " + optd[3];
            }
            if (dtsu == 3)
            {
                // 3次元グラフ時のみ表示
                this.Text = "グラフ" + " － " + optd[0] + " : " + optd[2] + " / " + optd[3] + " / " + optd[4] + " ";
            }
            // Seriesの作成
            for (int i = 1; i < dataSet.Tables[0].Columns.Count; i++)
            {
                // Seriesの追加
                string label = dataSet.Tables[0].Columns[i].ColumnName;
                
                // One series per value column, named after that column; column 0 holds the x
                // values and is skipped.
                this.chart1.Series.Add(label);

                // チャートの種類の指定
                if (this.dtype == 1)
                {   
                    // dtype gives every series the same type; wkuptype records the choice for the
                    // capture name and the flag reset on closing.
                    this.chart1.Series[label].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                    wkuptype = 2;
                }
                else // デフォルト
                {
                    this.chart1.Series[label].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
                    wkuptype = 1;
                }

                // x軸をdsのテーブルの1列目に設定
                this.chart1.Series[label].XValueMember = dataSet.Tables[0].Columns[0].ColumnName.ToString();

                //グラフの補助線を表示
                this.chart1.ChartAreas[0].AxisX.MajorGrid.Enabled =true;
                //グラフの補助線を表示
                this.chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.ColorTranslator.FromHtml("#888888");

                //グラフの目盛線を表示
                this.chart1.ChartAreas[0].AxisX.MinorGrid.Enabled = true;
                //グラフの目盛線を表示
                this.chart1.ChartAreas[0].AxisX.MinorGrid.LineColor = System.Drawing.ColorTranslator.FromHtml("#DDDDDD");

                //グラフの補助線を表示
                this.chart1.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
                //グラフの補助線を表示
               this.chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.ColorTranslator.FromHtml("#888888");

                //グラフの目盛線を表示
                this.chart1.ChartAreas[0].AxisY.MinorGrid.Enabled = true;
                //グラフの目盛線を表示
                this.chart1.ChartAreas[0].AxisY.MinorGrid.LineColor = System.Drawing.ColorTranslator.FromHtml("#DDDDDD");

              
                // y軸をインクリメント方向に表示
                this.chart1.Series[label].YValueMembers = label;

             


                // 色味をシリーズに適用
                if (i == 1)
                {
                    // The first value column is blue and every later one pink, so with three
                    // columns the second and third share a colour.
                    this.chart1.Series[label].Color = System.Drawing.ColorTranslator.FromHtml("#3399FF");
                }
                else
                {
                    this.chart1.Series[label].Color = System.Drawing.ColorTranslator.FromHtml("#FF6699");
                }             
            }


            //表示オプション設定

                // 横軸目盛り線最大値
                this.chart1.ChartAreas[0].AxisX.MajorTickMark.Interval = KBlood_Main.xmajor[graph_no - 1];
                // 目盛ラベル線最大値
                this.chart1.ChartAreas[0].AxisX.MajorGrid.Interval = KBlood_Main.xmajor[graph_no - 1];
                // 横軸目盛り線最小値
                this.chart1.ChartAreas[0].AxisX.MinorGrid.Interval = KBlood_Main.xminor[graph_no - 1];
                // 目盛りラベル線間隔
                this.chart1.ChartAreas[0].AxisX.Interval = KBlood_Main.xmajMark[graph_no - 1];

                // 糧軸目盛り最大値
                this.chart1.ChartAreas[0].AxisY.MajorTickMark.Interval = KBlood_Main.ymajor[graph_no - 1];
                // 目盛ラベル線最大値
                this.chart1.ChartAreas[0].AxisY.MajorGrid.Interval = KBlood_Main.ymajor[graph_no - 1];
                // 縦軸目盛り線最小値
                this.chart1.ChartAreas[0].AxisY.MinorGrid.Interval = KBlood_Main.yminor[graph_no - 1];
                // 目盛りラベル線間隔
                this.chart1.ChartAreas[0].AxisY.Interval = KBlood_Main.ymajMark[graph_no - 1];

                // Pads the y range by percent of its span. Example: mind 100 and maxd 200 give wk
                // 10 and an axis from 90 to 210. With mind 5 and maxd 200, wk is 19.5; since 5 <
                // 19.5 the axis starts at 0 and ends at 219.5.
                double wk = 0;

                //最小値と最大値の余白±幅をセットする
                wk = this.maxd - this.mind;
                wk = wk * this.percent;

                // The lower pad is applied only when mind - wk stays at or above zero; otherwise
                // the axis starts at 0.
                if (this.mind > 0 && (this.mind >= wk) )
                {
                    // 縦軸目盛り　最小値
                    this.chart1.ChartAreas[0].AxisY.Minimum = this.mind - wk;
                }
                else
                {
                    // 縦軸目盛り　最小値
                    this.chart1.ChartAreas[0].AxisY.Minimum = 0;
                }

                // 縦軸目盛り　最大値
                this.chart1.ChartAreas[0].AxisY.Maximum = this.maxd + wk;

                // 再描画では前のストリップラインを消す
                this.chart1.ChartAreas[0].AxisY.StripLines.Clear();
                // ストリップラインの追加（最大値）
                var strip1 = new StripLine();
                // A zero StripWidth with a 1-pixel red border draws one horizontal line, and
                // Interval 0 keeps it from repeating; IntervalOffset places it on the axis.
                strip1.StripWidth = 0;
                strip1.BorderColor = System.Drawing.Color.Red;
                strip1.BorderWidth = 1;
                strip1.Interval = 0;
                strip1.BackColor = Color.FromArgb(120, Color.Red);
                strip1.BackSecondaryColor = System.Drawing.Color.Black;
                strip1.BackGradientStyle = GradientStyle.LeftRight;
                this.chart1.ChartAreas[0].AxisY.StripLines.Add(strip1);

                // ストリップラインの目録値を設定（最大値）
                this.chart1.ChartAreas[0].AxisY.StripLines[0].IntervalOffset = this.maxwk;

                // 最小値が存在する時のみストリップラインを引く
                if (this.mind > 0)
                {
                    // ストリップラインの追加（最小値）
                    var strip2 = new StripLine();
                    strip2.StripWidth = 0;
                    strip2.BorderColor = System.Drawing.Color.Red;
                    strip2.BorderWidth = 1;
                    strip2.Interval = 0;
                    strip2.BackColor = Color.FromArgb(120, Color.Red);
                    strip2.BackSecondaryColor = System.Drawing.Color.Black;
                    strip2.BackGradientStyle = GradientStyle.LeftRight;
                    this.chart1.ChartAreas[0].AxisY.StripLines.Add(strip2);

                    // ストリップラインの目録値を設定（最小値）
                    this.chart1.ChartAreas[0].AxisY.StripLines[1].IntervalOffset = this.minwk;
                }

                //折れ線用に
                this.chart1.Series[0].MarkerStyle = MarkerStyle.Star5;
                // Series[0] is now the first value column's series, because the designer's series
                // was cleared at the top.
                this.chart1.Series[0].MarkerColor = Color.Blue;
                this.chart1.Series[0].MarkerSize = 2;

            // 凡例の非表示
            this.chart1.Legends.Clear();

            // Column 0's name also serves as the x-axis title.
            this.chart1.ChartAreas[0].AxisX.Title = optd[1];
             // Reapplies the label setting to the newly built Series[0] and keeps
             // KBlood_Main.graph_numdisp in step, without writing the ini file.
             if (checkBox1.Checked)
            {
                KBlood_Main.graph_numdisp = 1;
               //数値表示ON
                chart1.Series[0].IsValueShownAsLabel = true;
                // "##0.0" shows 0.5 as "0.5", as the constructor and checkBox1_CheckedChanged do.
                chart1.Series[0].LabelFormat = "##0.0";
            }
            else
            {
               //数値表示OFF
                KBlood_Main.graph_numdisp = 0;
                chart1.Series[0].IsValueShownAsLabel = false;
            }
            // 表示位置 
            if (KBlood_Main.graph_posx[graph_no] >= 0 && KBlood_Main.graph_posy[graph_no] >= 0)
            {
                // Only non-negative stored coordinates are used. Because this runs on every
                // redraw, an open window is moved back to the stored position, which FormClosing
                // updates.
                StartPosition = FormStartPosition.Manual;
                Location = new Point(KBlood_Main.graph_posx[graph_no], KBlood_Main.graph_posy[graph_no]);
            }
            else
            {
                StartPosition = FormStartPosition.WindowsDefaultLocation;
            }

            //データのバインド
            chart1.DataBind();
        }

        // データセット取得メソッド
        private DataSet func_GetData(string[] sd1, string[] sd2, string[] sd3, string[] sx, int sc, string[] opt)
        {
            // Builds a table of sc rows. Column 0 holds the x labels as strings, followed by one
            // Single column per value series, named from opt[2] to opt[4] by dtsu, at least one
            // and at most three.
            DataSet dataSet = new DataSet();

            DataTable dataTable = new DataTable();
            dataTable.Columns.Add(opt[1], System.Type.GetType("System.String"));
            dataTable.Columns.Add(opt[2], System.Type.GetType("System.Single"));
            if (this.dtsu >= 2)
            {
                dataTable.Columns.Add(opt[3], System.Type.GetType("System.Single"));
            }
            if (this.dtsu >= 3)
            {
                dataTable.Columns.Add(opt[4], System.Type.GetType("System.Single"));
            }
            dataSet.Tables.Add(dataTable);

            DataRow dataRow;
            double wk = 0;

            // Walks the arrays from the last entry to the first, so rows and x order are reversed:
            // sx {"a","b","c"} gives an x axis reading c, b, a.
            for (int i = sc - 1; i >= 0; i--)
            {
                dataRow = dataSet.Tables[0].NewRow();

                // An empty label is stored as DBNull.Value.ToString(), which is an empty string,
                // not a database null.
                dataRow[0] = sx[i] == "" ? DBNull.Value.ToString() : sx[i];

                // Empty value strings leave the cell null. A non-empty string is converted to
                // Single by the DataTable on assignment, and the assignment throws if the string
                // is not a number.
                if (dtsu >= 1 && sd1[i] != "")
                {
                     dataRow[1] = sd1[i];

            try
                    {
                        // Only s1d values widen mind and maxd. Because the range only grows,
                        // redrawing with the same arrays gives the same limits.
                        wk = System.Convert.ToDouble(sd1[i]);

                        if (wk > maxd)
                        {
                            maxd = wk;
                        }
                        if (wk < mind)
                        {
                            mind = wk;
                        }
                    }
                    catch
                    {
                        wk = 0;
                    }
                }

                if (dtsu >= 2 && sd2[i] != "")
                {
                    dataRow[2] = sd2[i];
                }
                if (dtsu >= 3 && sd3[i] != "")
                {
                    dataRow[3] = sd3[i];
                }
                dataSet.Tables[0].Rows.Add(dataRow);
            }
            return dataSet;
        }

        /// <summary>
        /// Saves a PNG of the window's screen area, resets this graph's flags in KBlood_Main, and
        /// stores the window position for the next open. Example name: wkuptype 2 and optd[0] "A"
        /// give capture_折れ線グラフ_A_.png.
        /// </summary>
        private void Form1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            //==機能追加：　終了時に画面印刷して保存==
            //(1)画面印刷
            string wk = "capture_";

            string sWkuptype = "";
            if (wkuptype == 1)
            {
                sWkuptype = "棒グラフ_";
            }
            if (wkuptype == 2)
            {
                sWkuptype = "折れ線グラフ_";
            }
            sWkuptype = sWkuptype + optd[0] + "_";

            // The name depends on the chart type and optd[0], so each close overwrites the
            // previous capture of the same chart type and title.
            wk = wk + sWkuptype + ".png";
            //(2)保存先のパスを取得する。
            string pPath = KBlood_Main.UG_BR_WORKDIR;
            //下記フォルダに格納
            pPath = pPath + @"\data";
            //フォルダが存在しなければ生成する
            System.IO.Directory.CreateDirectory(pPath);
            //ここでUG名の固有ディレクトリを作り下記の処理
            string wk_UGmei = KBlood_Main.UG_Name;
            // Quotes are trimmed and the result is written back to the shared KBlood_Main.UG_Name,
            // so other code sees the trimmed name too. The capture goes to UG_BR_WORKDIR\data\
            // followed by that name.
            KBlood_Main.UG_Name = wk_UGmei.Trim('"');
            pPath = pPath + @"\" + KBlood_Main.UG_Name;
            //フォルダが存在しなければ生成する
            System.IO.Directory.CreateDirectory(pPath);

            string newStrCap = pPath + @"\" + wk;   // 最初にキャプチャして保存するファイル名
            // このグラフ窓のハンドルを取得する(閉じる時にアクティブとは限らない)
            IntPtr hWndCap = this.Handle;
            RECT rect;  // クライアント領域のサイズ
            GetWindowRect(hWndCap, out rect);
            // CopyFromScreen takes whatever is on screen inside these bounds, so any window
            // overlapping this one appears in the capture.
            Rectangle cRect = new Rectangle(rect.left, rect.top, rect.right - rect.left, rect.bottom - rect.top);
            // 矩形描画先のBitmapオブジェクトを作成する
            Bitmap printscreen = new Bitmap(cRect.Width, cRect.Height);
            // Graphicsオブジェクトを作成する
            using (var g = Graphics.FromImage(printscreen))
            {
                // 画面全体をコピーする
                g.CopyFromScreen(cRect.X, cRect.Y, 0, 0, cRect.Size, CopyPixelOperation.SourceCopy);
            }
            // Bitmapに書いた絵を保存する
            // Saved through a stream: a file name goes to GDI+ as it is, where Mono's MONO_IOMAP does not map its backslashes.
            using (FileStream capStream = File.Create(newStrCap)) printscreen.Save(capStream, ImageFormat.Png);
            printscreen.Dispose();


            //(3)画面印刷の属性を変更させておく
            if (wkuptype == 1)
            {
                // Only the flag that matches this window's chart type is reset; gFlg is indexed by
                // graph_no, not graph_no - 1.
                KBlood_Main.graph01_wkupfg = 0;
            }
            if (wkuptype == 2)
            {
                KBlood_Main.graph02_wkupfg = 0;
            }
            KBlood_Main.gFlg[graph_no] = 0;

            //グラフ窓の表示位置を取得してセットする
            //続けて開く時に前の表示位置にセットするため
            int x, y;
            string sData;
            // The position goes both to the in-memory arrays, which fnc_Graph_Disp reads on the
            // next open, and to sub_fup for kblood2.ini with this graph's x and y keys.
            sub_lib set = new sub_lib();

            string iniFile = KBlood_Main.UG_BR_WORKDIR + @"\kblood2.ini";

            x = this.Left;
            sData = x.ToString();
            KBlood_Main.graph_posx[graph_no] = x;
            set.sub_fup(iniFile, sData, KBlood_Main.graph_xkey[graph_no]);

            y = this.Top;
            sData = y.ToString();
            KBlood_Main.graph_posy[graph_no] = y;
            set.sub_fup(iniFile, sData, KBlood_Main.graph_ykey[graph_no]);

        }

        //グラフの間隔オプション変更で値を掛ける
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Compares the shown text, so only the exact item 日付間隔 selects date spacing; the chart
            // is then rebuilt from scratch.
            if (this.comboBox1.Text == "日付間隔")
            {
                xMargin = 1;
            }
            else //等間隔
            {
                xMargin = 0;
            }
            fnc_Graph_Disp();

        }
        //印刷ボタン
        private void button1_Click(object sender, EventArgs e)
        {
            // Cleared first so that printing goes ahead only if the value is 1 after the
            // confirmation dialog closes.
            KBlood_Main.GamenPrintYesNo = 0;

            KBlood_GraphPrintKakuninDLG f = new KBlood_GraphPrintKakuninDLG();
            f.ShowDialog(this);
            f.Dispose();

            if (KBlood_Main.GamenPrintYesNo == 1)
            {
                DialogResult result;

                // プリンタ設定
                result = printDialog1.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    // Print raises PrintPage, which pd_PrintPage handles; the printer chosen in
                    // the dialog is copied into this new document's settings.
                    System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();
                    printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_PrintPage);
                    //グラフを横にする
                    printDoc.DefaultPageSettings.Landscape = true;
                    String PRNname = printDialog1.PrinterSettings.PrinterName;
                    printDoc.DefaultPageSettings.PrinterSettings.PrinterName = PRNname;
                    printDoc.Print();
                }
            }
        }

        //印刷のプリント表示
        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            // 今日の日付を取得する
            DateTime dt = DateTime.Today;
            // 結果表示
            string todayG = dt.ToString("yyyy/MM/dd");

            // Draws a date stamp at the top left, then the chart into a fixed 1024 by 700 box at
            // (60, 70) in page units whatever the paper size. HasMorePages is left false, so the
            // output is one page.
            Font printerFont = new Font("Arial", 10);
            Rectangle newRect = new Rectangle(60, 70, 1024, 700);
            ev.Graphics.DrawString(todayG + " 印刷", printerFont, Brushes.Black, 10f, 10f);

            this.chart1.Printing.PrintPaint(ev.Graphics, newRect);
            printerFont.Dispose();

        }

        // プレビューボタン
        private void button2_Click(object sender, EventArgs e)
        {
            // 画面印刷準備
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();

            // ドキュメント印刷イベント
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_PrintPage);

            //グラフを横にする
            pd.DefaultPageSettings.Landscape = true;

            // 印刷プレビューデータセット
            printPreviewDialog1.Document = pd;

            // プレビュー表示
            printPreviewDialog1.ShowDialog();
        }

        /// <summary>
        /// Also raised when the constructor sets Checked to true. Besides updating Series[0] and
        /// KBlood_Main.graph_numdisp, it passes 1 or 0 with the numdisp key to sub_fup for
        /// kblood2.ini.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                KBlood_Main.graph_numdisp = 1;
               //数値表示ON
                chart1.Series[0].IsValueShownAsLabel = true;
                chart1.Series[0].LabelFormat = "##0.0";
            }
            else
            {
                KBlood_Main.graph_numdisp =  0;
               //数値表示OFF
                chart1.Series[0].IsValueShownAsLabel = false;
            }
            //数値表示設定を保存
            string sData = "0";
            sData = KBlood_Main.graph_numdisp.ToString();
            sub_lib set = new sub_lib();
            string iniFile = KBlood_Main.UG_BR_WORKDIR + @"\kblood2.ini";
            set.sub_fup(iniFile, sData, "numdisp");
        }

    }
}
