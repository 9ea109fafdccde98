/*
 * Prints one person's blood-test records as a single-page table, and sets up the dialog used to
 * choose what goes on it. The constructor stores the person's details and fills three date pickers
 * from the day offsets in KBlood_Main.blood_dt. It also fills a font list. When a page is printed
 * or previewed, PrintPage reads the pickers and calls fnc_date_get once per column. That call
 * turns the blddt row with the matching day offset into formatted values and ▲/▼ marks, which come
 * from fnc_jjdge and fnc_kijun_check checking the KH_data/KL_data limits. PrintPage then draws the
 * whole grid at fixed coordinates. The two offset boxes write KBlood_Main.UG_INJI_X/Y, and every
 * page read after that uses them.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace LanteTix
{
    public partial class KBlood_Print : Form
    {
        /// <summary>
        /// PrintPage draws this name right-aligned below the table. If it is still null, " " + null
        /// gives a single space, so nothing visible prints.
        /// </summary>
        public string jichikainame;
        public string hanname;
        public int hanid;
        public string name;
        public int age;
        public DateTime birth;
        public DateTime seikyo;
        /// <summary>
        /// These hold today's date as unpadded strings, set in the constructor. For example, the
        /// ninth day of the second month gives month "2" and day "9", not "02" and "09".
        /// </summary>
        public string year,month,day;
        public int yyyy, mm, dd;

        /// <summary>
        /// Copied from the constructor arguments. Only pub_sex is read later: fnc_jjdge reads it at
        /// print time to pick the male or female reference limits.
        /// </summary>
        public string pub_name, pub_sex, pub_abo, pub_rh;

    /// <summary>
    /// Kensa result print
    /// </summary>
        public KBlood_Print(string name,string sex,string abo,string rh)
        {
            // This must run first, because Func_disp, Func_fontget and the label001 assignment
            // below all use controls that it creates.
            InitializeComponent();

            pub_name = name;
            pub_sex = sex;
            pub_abo = abo;
            pub_rh = rh;
            
            // DateTime.Today has its time part set to midnight. Only the numeric year, month and
            // day are kept, with no zero padding.
            DateTime dt = DateTime.Today;
            year = dt.Year.ToString();
            month = dt.Month.ToString();
            day = dt.Day.ToString();

            Func_disp();             // 画面項目設定　データ設定
            Func_fontget();          // フォント一覧取得

            label001.Text = name + "　　" + sex + "　" + KBlood_Main.Age + "才　" + abo + rh;

        }
        /// <summary>
        /// Fills the three date pickers with every record date, then preselects the first three
        /// records. Entry i of KBlood_Main.blood_dt[i, 0] is a day count added to
        /// KBlood_Main.bas_date. The same offset scheme is used for blddt[i, 0] in fnc_date_get, so
        /// the two tables must share bas_date.
        /// </summary>
        private void Func_disp()
        {
            DateTime bas_date = KBlood_Main.bas_date;
            DateTime dt;
            int  idt;
            string buf;
            int i;

            // Clearing first means that calling this again does not stack duplicate dates. The
            // "(指定なし)" entry is added next, so it is always item 0 in each list.
            comboBox1.Items.Clear();
            comboBox2.Items.Clear();
            comboBox3.Items.Clear();
      
            comboBox1.Items.Add("(指定なし)");
            comboBox2.Items.Add("(指定なし)");
            comboBox3.Items.Add("(指定なし)");

            i=0;

            // Rows are read from index 0 until the first null entry, so record dates must be
            // contiguous. int.TryParse gives 0 for the null that ends the loop and for an empty
            // date, and neither is added.
            do
            {
                // The do-while reads row i before checking for null. blood_dt must therefore hold
                // a null entry somewhere, or i runs past the array's first dimension.
                buf=KBlood_Main.blood_dt[i, 0];
                int.TryParse(buf, out idt);
                // Worked example: an offset of "31" gives bas_date plus 31 days. An empty or
                // unparsable buf gives idt 0, so dt equals bas_date, but the check below keeps
                // such rows out of the lists.
                dt = bas_date.AddDays(idt);
                if (buf != "" && buf != null)
                {
                    // The items are DateTime values, not strings, so each list shows
                    // DateTime.ToString() in the current culture, time part included. When the
                    // user picks one, that text becomes the combo's Text, and fnc_date_get later
                    // parses it back with DateTime.TryParse.
                    comboBox1.Items.Add(dt);
                    comboBox2.Items.Add(dt);
                    comboBox3.Items.Add(dt);
                }

                i++;

            } while (buf != null);


            // Preselects records 0, 1 and 2 for the three columns, in that order. A column whose
            // record is missing or empty shows the "(指定なし)" text instead.
            if (KBlood_Main.blood_dt[0, 0] != null && KBlood_Main.blood_dt[0, 0] != "")
            {
                // Unlike the TryParse in the loop, Convert.ToInt32 needs row 0 to hold a plain
                // integer string at this point.
                idt = System.Convert.ToInt32(KBlood_Main.blood_dt[0, 0]);
                dt = bas_date.AddDays(idt);
                // Only Text is set here; no list item is selected. The "yyyy/MM/dd" text, for
                // example "bas_date + 31" shown with a padded month and day, is what PrintPage
                // later reads and parses.
                comboBox1.Text = dt.ToString("yyyy/MM/dd");
            }
            else
            {
                // None of the characters in "(指定なし)" is a DateTime format specifier, so the call
                // yields exactly that literal text. That is the sentinel PrintPage maps back to
                // "". The value of dt is ignored.
                comboBox1.Text = dt.ToString("(指定なし)");
            }
            if (KBlood_Main.blood_dt[1, 0] != null && KBlood_Main.blood_dt[1, 0] != "")
            {

                idt = System.Convert.ToInt32(KBlood_Main.blood_dt[1, 0]);
                dt = bas_date.AddDays(idt);
                comboBox2.Text = dt.ToString("yyyy/MM/dd");
            }
            else
            {
                comboBox2.Text = dt.ToString("(指定なし)");
            }
            if (KBlood_Main.blood_dt[2, 0] != null && KBlood_Main.blood_dt[2, 0] != "")
            {

                idt = System.Convert.ToInt32(KBlood_Main.blood_dt[2, 0]);
                dt = bas_date.AddDays(idt);
                comboBox3.Text = dt.ToString("yyyy/MM/dd");
            }
            else
            {
                comboBox3.Text = dt.ToString("(指定なし)");
            }
        }
   

        /// <summary>
        /// Closes the form. The offsets typed into the text boxes stay in the KBlood_Main fields
        /// after it closes.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Attaches printDocument1 to the preview. ShowDialog then renders the page by raising
        /// printDocument1.PrintPage, the same handler that real printing uses.
        /// </summary>
        private void button01_Click(object sender, EventArgs e)
        {
            printPreviewDialog1.Document = printDocument1;
            printPreviewDialog1.ShowDialog();
            // Mono's preview leaves its own controller on printDocument1; without this the print
            // after a preview would go to the preview instead of the printer.
            printDocument1.PrintController = new StandardPrintController();
        }
        /// <summary>
        /// Draws one page; HasMorePages is never set, so it keeps its default false. Steps in
        /// order: read the three chosen dates; fill the value and mark arrays through fnc_date_get;
        /// derive all coordinates from a few base numbers; then draw the title, the header, 28 data
        /// rows, the rules and the borders.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
  
            string dst1, dst2, dst3;
            // Each array has itemsu + 1 entries, while fnc_date_get writes fixed slots 0 to 27. So
            // KBlood_Main.itemsu must be at least 27. Slots that no call fills stay null.
            string[] buf1 = new string[KBlood_Main.itemsu + 1];
            string[] buf2 = new string[KBlood_Main.itemsu + 1];
            string[] buf3 = new string[KBlood_Main.itemsu + 1];
            string[] buf4 = new string[KBlood_Main.itemsu + 1];
            string[] jug1 = new string[KBlood_Main.itemsu + 1];
            string[] jug2 = new string[KBlood_Main.itemsu + 1];
            string[] jug3 = new string[KBlood_Main.itemsu + 1];
            string[] jug4 = new string[KBlood_Main.itemsu + 1];

            // This array receives the reference-value texts. The "KIJUN" call fills it, and they
            // are printed in the last column.
            string[] kyoti = new string[KBlood_Main.itemsu + 1];

            // Reading Text rather than SelectedItem means both a picked entry and typed text reach
            // fnc_date_get. Typed text only fills a column if DateTime.TryParse accepts it.
            dst1 = comboBox1.Text;
            dst2 = comboBox2.Text;
            dst3 = comboBox3.Text;
            // Only the exact sentinel text is mapped to "". Any other text that is not a date
            // leaves its column empty in fnc_date_get.
            if (dst1 == "(指定なし)") dst1 = "";
            if (dst2 == "(指定なし)") dst2 = "";
            if (dst3 == "(指定なし)") dst3 = "";


            // The "ITEM" call fills item names only. jug4 is passed just to satisfy the signature.
            // That branch never writes it, and jug4 is never drawn.
            fnc_date_get("ITEM", ref buf1, ref jug4);
            // Each date fills one column pair: buf2/jug1, buf3/jug2 and buf4/jug3 map to the
            // first, second and third date columns on the page.
            fnc_date_get(dst1, ref buf2, ref jug1);
            fnc_date_get(dst2, ref buf3, ref jug2);
            fnc_date_get(dst3, ref buf4, ref jug3);

            // The "KIJUN" branch, like "ITEM", writes only its first array, so passing jug4 again
            // leaves it untouched.
            fnc_date_get("KIJUN", ref kyoti, ref jug4);

            // Trim(' ') removes only ASCII spaces at the ends. The full-width spaces that the
            // constructor puts inside the text stay.
            string nametitle = label001.Text.Trim(' ');
            // The font family name comes straight from the font picker's text. Every Font created
            // below uses this name with a different size.
            string main_font = comboBox8.Text;

            string msg;
            // h_st and h_mt place the title and timestamp. h_x and h_y are the top-left corner of
            // the table grid, and all other coordinates are offsets from them.
            int h_st = 88;
            int h_mt = 38;
            int h_x = 88;
            int h_y = 108;
            // prn_y is used as the width of every full-width rule, and prn_h as the height of the
            // outer border. With both offsets at 0, these are 688 and 1000. For example, UG_INJI_X
            // = -8 narrows every rule and moves the right border 8 units left.
            int prn_y = 688+KBlood_Main.UG_INJI_X;
            int prn_h = 1000+KBlood_Main.UG_INJI_Y;
            // These are font sizes in points: 9 for row text, 10 for headings and the timestamp,
            // 11 for the name below the table, and 12 for the title.
            int prn_fs1 = 9;
            int prn_fs2 = 10;
            int prn_fs3 = 11;
            int prn_fs4 = 12;
            int prn_line = 1;
            int prn_msrhs = 10;

            // Each column width includes prn_line so that the 1-unit rule fits inside the column.
            // That gives widths 21 (item number), 201 (item name), 41 (memo), 61 (value) and 31
            // (mark).
            int kmk_len1 = 20 + prn_line;
            int kmk_len2 = 200 + prn_line;
            int kmk_len3 = 40 + prn_line;
            int kmk_len4 = 60 + prn_line;
            int kmk_len5 = 30 + prn_line;
            // Worked x positions with h_x = 88: xw1 = 110, xw2 = 311, xw3 = 352, xw4 = 413, xw5 =
            // 444, xw6 = 505, xw7 = 536, xw8 = 597, xw9 = 628. Each date takes a value column plus
            // a mark column, 92 units in all.
            int kmk_xw1 = h_x + prn_line + kmk_len1;
            int kmk_xw2 = h_x + prn_line + kmk_len1 + kmk_len2;
            int kmk_xw3 = h_x + prn_line + kmk_len1 + kmk_len2 + kmk_len3;
            int kmk_xw4 = h_x + prn_line + kmk_len1 + kmk_len2 + kmk_len3 + kmk_len4;
            int kmk_xw5 = h_x + prn_line + kmk_len1 + kmk_len2 + kmk_len3 + kmk_len4+kmk_len5;
            int kmk_xw6 = h_x + prn_line + kmk_len1 + kmk_len2 + kmk_len3 + kmk_len4 + kmk_len5+kmk_len4;
            int kmk_xw7 = h_x + prn_line + kmk_len1 + kmk_len2 + kmk_len3 + kmk_len4 + kmk_len5+kmk_len4+kmk_len5;
            int kmk_xw8 = h_x + prn_line + kmk_len1 + kmk_len2 + kmk_len3 + kmk_len4 + kmk_len5 + kmk_len4 + kmk_len5 + kmk_len4;
            int kmk_xw9 = h_x + prn_line + kmk_len1 + kmk_len2 + kmk_len3 + kmk_len4 + kmk_len5 + kmk_len4 + kmk_len5 + kmk_len4 + kmk_len5;

            // Row heights: 53 for the top header band, 27 for the date strip inside it, a 4-unit
            // gap, then 27 per data row.
            int hdr_len1 = 52 + prn_line;
            int hdr_len2 = 26 + prn_line;
            int hdr_len3 = 3 + prn_line;
            int hdr_len4 = 26 + prn_line;
            // Worked y positions with h_y = 108: yw1 = 162, yw2 = 166, and in general yw(n) = 166
            // + 27 × (n − 2). So yw3 = 193, yw29 = 895, yw30 = 922 and yw31 = 949.
            int hdr_yw1 = h_y + prn_line+hdr_len1;
            int hdr_yw2 = h_y + prn_line+hdr_len1 + hdr_len3;
            int hdr_yw3 = h_y + prn_line+hdr_len1 + hdr_len3 + hdr_len4;
            int hdr_yw4 = h_y + prn_line+hdr_len1 + hdr_len3 + hdr_len4*2;
            int hdr_yw5 = h_y + prn_line+hdr_len1 + hdr_len3+hdr_len4*3;
            int hdr_yw6 = h_y + prn_line+hdr_len1 + hdr_len3+hdr_len4*4;
            int hdr_yw7 = h_y + prn_line + hdr_len1 + hdr_len3 + hdr_len4 * 5;
            int hdr_yw8 = h_y + prn_line + hdr_len1 + hdr_len3 + hdr_len4 * 6;
            int hdr_yw9 = h_y + prn_line + hdr_len1 + hdr_len3 + hdr_len4 * 7;
            int hdr_yw10 = h_y + prn_line + hdr_len1 + hdr_len3 + hdr_len4 * 8;
            int hdr_yw11 = h_y + prn_line + hdr_len1 + hdr_len3 + hdr_len4 * 9;
            int hdr_yw12 = h_y + prn_line + hdr_len1 + hdr_len3 + hdr_len4 * 10;
            int hdr_yw13 = h_y + prn_line + hdr_len1 + hdr_len3 + hdr_len4 * 11;
            int hdr_yw14 = h_y + prn_line + hdr_len1 + hdr_len3 + hdr_len4 * 12;
            int hdr_yw15 = h_y + prn_line + hdr_len1 + hdr_len3 + hdr_len4 * 13;
            int hdr_yw16 = h_y + prn_line + hdr_len1 + hdr_len3 + hdr_len4 * 14;
            int hdr_yw17 = h_y + prn_line + hdr_len1 + hdr_len3 + hdr_len4 * 15;
            int hdr_yw18 = h_y + prn_line + hdr_len1 + hdr_len3 + hdr_len4 * 16;
            int hdr_yw19 = h_y + prn_line + hdr_len1 + hdr_len3 + hdr_len4 * 17;
            int hdr_yw20 = h_y + prn_line + hdr_len1 + hdr_len3 + hdr_len4 * 18;
            int hdr_yw21 = h_y + prn_line + hdr_len1 + hdr_len3 + hdr_len4 * 19;
            int hdr_yw22 = h_y + prn_line + hdr_len1 + hdr_len3 + hdr_len4 * 20;
            int hdr_yw23 = h_y + prn_line + hdr_len1 + hdr_len3 + hdr_len4 * 21;
            int hdr_yw24 = h_y + prn_line + hdr_len1 + hdr_len3 + hdr_len4 * 22;
            int hdr_yw25 = h_y + prn_line + hdr_len1 + hdr_len3 + hdr_len4 * 23;
            int hdr_yw26 = h_y + prn_line + hdr_len1 + hdr_len3 + hdr_len4 * 24;
            int hdr_yw27 = h_y + prn_line + hdr_len1 + hdr_len3 + hdr_len4 * 25;
            int hdr_yw28 = h_y + prn_line + hdr_len1 + hdr_len3 + hdr_len4 * 26;
            int hdr_yw29 = h_y + prn_line + hdr_len1 + hdr_len3 + hdr_len4 * 27;
            int hdr_yw30 = h_y + prn_line + hdr_len1 + hdr_len3 + hdr_len4 * 28;
            int hdr_yw31 = h_y + prn_line + hdr_len1 + hdr_len3 + hdr_len4 * 29;

            // now_yw = 169. txt_xw0 to txt_xw8 are a chain of offsets from it. Only txt_xw9 = 1029
            // is used below, and it places the name line.
            int now_yw = h_y + prn_line + 60;

            int txt_xw0 = now_yw + 100;
            int txt_xw1 = txt_xw0 + 60;
            int txt_xw2 = txt_xw1 + 100;
            int txt_xw3 = txt_xw2 + 80;
            int txt_xw4 = txt_xw3 + 100;
            int txt_xw5 = txt_xw4 - 20;
            int txt_xw6 = txt_xw4 + 120;
            int txt_xw7 = txt_xw6 - 20;
            int txt_xw8 = txt_xw6 + 120;
            int txt_xw9 = txt_xw8 + 180;

            // The kanji 年, 月, 日, 時 and 分 are literals in the custom format. Only yyyy, MM, dd, HH
            // and mm are replaced, which gives the print time in 24-hour form.
            msg = DateTime.Now.ToString("yyyy年MM月dd日 HH時mm分");

            // An empty title prints five full-width spaces, so the underline below still has
            // something above it.
            e.Graphics.DrawString(" " +((nametitle=="")? "　　　　　":nametitle), new Font(main_font, prn_fs4), Brushes.Black, h_st, h_mt+35 );
            // The underline at y = 93 runs from x 88 to 351, the width of the first three columns
            // (88 + 21 + 201 + 41).
            e.Graphics.DrawLine(new Pen(Color.Black), h_st, h_mt+35+20, h_st+kmk_len1+kmk_len2+kmk_len3, h_mt + 35 + 20);
            
            // The timestamp starts at x = 618, 10 units left of the reference-value column, on the
            // top margin line y = 38.
            e.Graphics.DrawString(msg, new Font(main_font, prn_fs2), Brushes.Black, kmk_xw9 - 10, h_mt);

            // The black top rule of the table, at y = 108, runs the full width of prn_y.
            e.Graphics.FillRectangle(new SolidBrush(Color.Black), h_x, h_y, prn_y, prn_line);

            // The three chosen dates go at y = 118, starting 10 units inside each value column (x
            // 362, 454, 546). An unchosen column has dst set to "" and shows nothing.
            e.Graphics.DrawString(dst1, new Font(main_font, prn_fs2), Brushes.Black, kmk_xw3 + 10, h_y+prn_msrhs);
            e.Graphics.DrawString(dst2, new Font(main_font, prn_fs2), Brushes.Black, kmk_xw5 + 10, h_y+prn_msrhs);
            e.Graphics.DrawString(dst3, new Font(main_font, prn_fs2), Brushes.Black, kmk_xw7 + 10, h_y+prn_msrhs);
            
            // The gray line at y = 135 spans 276 units from x 352 to 628, which is (61 + 31) × 3.
            // It separates the date strip from the column headings under it.
            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), kmk_xw3, h_y + hdr_len2, (kmk_len4 + kmk_len5) * 3, prn_line);
            // All column headings sit at y = 145, each at a small fixed inset from its column's
            // left edge.
            e.Graphics.DrawString("項　　目", new Font(main_font, prn_fs2), Brushes.Black, kmk_xw1 + 64, h_y+hdr_len2+prn_msrhs);
            e.Graphics.DrawString("メモ", new Font(main_font, prn_fs2), Brushes.Black, kmk_xw2+4, h_y + hdr_len2 + prn_msrhs);
            e.Graphics.DrawString("測定値", new Font(main_font, prn_fs2), Brushes.Black, kmk_xw3 + 7, h_y + hdr_len2 + prn_msrhs);
            e.Graphics.DrawString("判定", new Font(main_font, prn_fs2), Brushes.Black, kmk_xw4, h_y + hdr_len2 + prn_msrhs);
            e.Graphics.DrawString("測定値", new Font(main_font, prn_fs2), Brushes.Black, kmk_xw5 + 7, h_y + hdr_len2 + prn_msrhs);
            e.Graphics.DrawString("判定", new Font(main_font, prn_fs2), Brushes.Black, kmk_xw6, h_y + hdr_len2 + prn_msrhs);
            e.Graphics.DrawString("測定値", new Font(main_font, prn_fs2), Brushes.Black, kmk_xw7 + 7, h_y + hdr_len2 + prn_msrhs);
            e.Graphics.DrawString("判定", new Font(main_font, prn_fs2), Brushes.Black, kmk_xw8, h_y + hdr_len2 + prn_msrhs);
            e.Graphics.DrawString("基準値", new Font(main_font, prn_fs2), Brushes.Black, kmk_xw9+50, h_y + hdr_len2 + prn_msrhs);

            // The gray rule at y = 162 closes the header band. The data rows start 4 units lower,
            // at yw2 = 166.
            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw1, prn_y, prn_line);

            // Data row k (0 to 27) is drawn at yw(k + 2) + 10. Row 0 is at 176. The name goes at
            // xw1 + 1, values at xw3/xw5/xw7 + 7, marks at xw4/xw6/xw8 + 8, and the reference text
            // at xw9 + 1.
            e.Graphics.DrawString(buf1[0], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw1 + 1, hdr_yw2 + prn_msrhs);
            e.Graphics.DrawString(buf2[0], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw3 + 7, hdr_yw2 + prn_msrhs);
            e.Graphics.DrawString(jug1[0], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw4 + 8, hdr_yw2 + prn_msrhs);
            e.Graphics.DrawString(buf3[0], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw5 + 7, hdr_yw2 + prn_msrhs);
            e.Graphics.DrawString(jug2[0], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw6 + 8, hdr_yw2 + prn_msrhs);
            e.Graphics.DrawString(buf4[0], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw7 + 7, hdr_yw2 + prn_msrhs);
            e.Graphics.DrawString(jug3[0], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw8 + 8, hdr_yw2 + prn_msrhs);
            e.Graphics.DrawString(kyoti[0], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw9 + 1, hdr_yw2 + prn_msrhs);

            // Each gray rule lies at the top edge of the row just drawn, not below it. Because
            // fills do not depend on draw order, the rule at yw2 still sits above row 0.
            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw2, prn_y, prn_line);

            e.Graphics.DrawString(buf1[1], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw1 + 1, hdr_yw3 + prn_msrhs);
            e.Graphics.DrawString(buf2[1], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw3 + 7, hdr_yw3 + prn_msrhs);
            e.Graphics.DrawString(jug1[1], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw4 + 8, hdr_yw3 + prn_msrhs);
            e.Graphics.DrawString(buf3[1], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw5 + 7, hdr_yw3 + prn_msrhs);
            e.Graphics.DrawString(jug2[1], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw6 + 8, hdr_yw3 + prn_msrhs);
            e.Graphics.DrawString(buf4[1], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw7 + 7, hdr_yw3 + prn_msrhs);
            e.Graphics.DrawString(jug3[1], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw8 + 8, hdr_yw3 + prn_msrhs);
            e.Graphics.DrawString(kyoti[1], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw9 + 1, hdr_yw3 + prn_msrhs);

            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw3, prn_y, prn_line);

            e.Graphics.DrawString(buf1[2], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw1 + 1, hdr_yw4 + prn_msrhs);
            e.Graphics.DrawString(buf2[2], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw3 + 7, hdr_yw4 + prn_msrhs);
            e.Graphics.DrawString(jug1[2], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw4 + 8, hdr_yw4 + prn_msrhs);
            e.Graphics.DrawString(buf3[2], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw5 + 7, hdr_yw4 + prn_msrhs);
            e.Graphics.DrawString(jug2[2], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw6 + 8, hdr_yw4 + prn_msrhs);
            e.Graphics.DrawString(buf4[2], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw7 + 7, hdr_yw4 + prn_msrhs);
            e.Graphics.DrawString(jug3[2], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw8 + 8, hdr_yw4 + prn_msrhs);
            e.Graphics.DrawString(kyoti[2], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw9 + 1, hdr_yw4 + prn_msrhs);

            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw4, prn_y, prn_line);

            e.Graphics.DrawString(buf1[3], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw1 + 1, hdr_yw5 + prn_msrhs);
            e.Graphics.DrawString(buf2[3], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw3 + 7, hdr_yw5 + prn_msrhs);
            e.Graphics.DrawString(jug1[3], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw4 + 8, hdr_yw5 + prn_msrhs);
            e.Graphics.DrawString(buf3[3], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw5 + 7, hdr_yw5 + prn_msrhs);
            e.Graphics.DrawString(jug2[3], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw6 + 8, hdr_yw5 + prn_msrhs);
            e.Graphics.DrawString(buf4[3], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw7 + 7, hdr_yw5 + prn_msrhs);
            e.Graphics.DrawString(jug3[3], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw8 + 8, hdr_yw5 + prn_msrhs);
            e.Graphics.DrawString(kyoti[3], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw9 + 1, hdr_yw5 + prn_msrhs);

            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw5, prn_y, prn_line);

            e.Graphics.DrawString(buf1[4], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw1 + 1, hdr_yw6 + prn_msrhs);
            e.Graphics.DrawString(buf2[4], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw3 + 7, hdr_yw6 + prn_msrhs);
            e.Graphics.DrawString(jug1[4], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw4 + 8, hdr_yw6 + prn_msrhs);
            e.Graphics.DrawString(buf3[4], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw5 + 7, hdr_yw6 + prn_msrhs);
            e.Graphics.DrawString(jug2[4], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw6 + 8, hdr_yw6 + prn_msrhs);
            e.Graphics.DrawString(buf4[4], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw7 + 7, hdr_yw6 + prn_msrhs);
            e.Graphics.DrawString(jug3[4], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw8 + 8, hdr_yw6 + prn_msrhs);
            e.Graphics.DrawString(kyoti[4], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw9 + 1, hdr_yw6 + prn_msrhs);

            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw6, prn_y, prn_line);

            e.Graphics.DrawString(buf1[5], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw1 + 1, hdr_yw7 + prn_msrhs);
            e.Graphics.DrawString(buf2[5], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw3 + 7, hdr_yw7 + prn_msrhs);
            e.Graphics.DrawString(jug1[5], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw4 + 8, hdr_yw7 + prn_msrhs);
            e.Graphics.DrawString(buf3[5], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw5 + 7, hdr_yw7 + prn_msrhs);
            e.Graphics.DrawString(jug2[5], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw6 + 8, hdr_yw7 + prn_msrhs);
            e.Graphics.DrawString(buf4[5], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw7 + 7, hdr_yw7 + prn_msrhs);
            e.Graphics.DrawString(jug3[5], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw8 + 8, hdr_yw7 + prn_msrhs);
            e.Graphics.DrawString(kyoti[5], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw9 + 1, hdr_yw7 + prn_msrhs);

            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw7, prn_y, prn_line);

            e.Graphics.DrawString(buf1[6], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw1 + 1, hdr_yw8 + prn_msrhs);
            e.Graphics.DrawString(buf2[6], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw3 + 7, hdr_yw8 + prn_msrhs);
            e.Graphics.DrawString(jug1[6], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw4 + 8, hdr_yw8 + prn_msrhs);
            e.Graphics.DrawString(buf3[6], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw5 + 7, hdr_yw8 + prn_msrhs);
            e.Graphics.DrawString(jug2[6], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw6 + 8, hdr_yw8 + prn_msrhs);
            e.Graphics.DrawString(buf4[6], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw7 + 7, hdr_yw8 + prn_msrhs);
            e.Graphics.DrawString(jug3[6], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw8 + 8, hdr_yw8 + prn_msrhs);
            e.Graphics.DrawString(kyoti[6], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw9 + 1, hdr_yw8 + prn_msrhs);

            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw8, prn_y, prn_line);

            e.Graphics.DrawString(buf1[7], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw1 + 1, hdr_yw9 + prn_msrhs);
            e.Graphics.DrawString(buf2[7], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw3 + 7, hdr_yw9 + prn_msrhs);
            e.Graphics.DrawString(jug1[7], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw4 + 8, hdr_yw9 + prn_msrhs);
            e.Graphics.DrawString(buf3[7], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw5 + 7, hdr_yw9 + prn_msrhs);
            e.Graphics.DrawString(jug2[7], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw6 + 8, hdr_yw9 + prn_msrhs);
            e.Graphics.DrawString(buf4[7], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw7 + 7, hdr_yw9 + prn_msrhs);
            e.Graphics.DrawString(jug3[7], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw8 + 8, hdr_yw9 + prn_msrhs);
            e.Graphics.DrawString(kyoti[7], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw9 + 1, hdr_yw9 + prn_msrhs);

            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw9, prn_y, prn_line);

            e.Graphics.DrawString(buf1[8], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw1 + 1, hdr_yw10 + prn_msrhs);
            e.Graphics.DrawString(buf2[8], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw3 + 7, hdr_yw10 + prn_msrhs);
            e.Graphics.DrawString(jug1[8], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw4 + 8, hdr_yw10 + prn_msrhs);
            e.Graphics.DrawString(buf3[8], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw5 + 7, hdr_yw10 + prn_msrhs);
            e.Graphics.DrawString(jug2[8], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw6 + 8, hdr_yw10 + prn_msrhs);
            e.Graphics.DrawString(buf4[8], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw7 + 7, hdr_yw10 + prn_msrhs);
            e.Graphics.DrawString(jug3[8], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw8 + 8, hdr_yw10 + prn_msrhs);
            e.Graphics.DrawString(kyoti[8], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw9 + 1, hdr_yw10 + prn_msrhs);

            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw10, prn_y, prn_line);

            e.Graphics.DrawString(buf1[9], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw1 + 1, hdr_yw11 + prn_msrhs);
            e.Graphics.DrawString(buf2[9], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw3 + 7, hdr_yw11 + prn_msrhs);
            e.Graphics.DrawString(jug1[9], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw4 + 8, hdr_yw11 + prn_msrhs);
            e.Graphics.DrawString(buf3[9], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw5 + 7, hdr_yw11 + prn_msrhs);
            e.Graphics.DrawString(jug2[9], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw6 + 8, hdr_yw11 + prn_msrhs);
            e.Graphics.DrawString(buf4[9], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw7 + 7, hdr_yw11 + prn_msrhs);
            e.Graphics.DrawString(jug3[9], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw8 + 8, hdr_yw11 + prn_msrhs);
            e.Graphics.DrawString(kyoti[9], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw9 + 1, hdr_yw11 + prn_msrhs);

            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw11, prn_y, prn_line);

            e.Graphics.DrawString(buf1[10], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw1 + 1, hdr_yw12 + prn_msrhs);
            e.Graphics.DrawString(buf2[10], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw3 + 7, hdr_yw12 + prn_msrhs);
            e.Graphics.DrawString(jug1[10], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw4 + 8, hdr_yw12 + prn_msrhs);
            e.Graphics.DrawString(buf3[10], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw5 + 7, hdr_yw12 + prn_msrhs);
            e.Graphics.DrawString(jug2[10], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw6 + 8, hdr_yw12 + prn_msrhs);
            e.Graphics.DrawString(buf4[10], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw7 + 7, hdr_yw12 + prn_msrhs);
            e.Graphics.DrawString(jug3[10], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw8 + 8, hdr_yw12 + prn_msrhs);
            e.Graphics.DrawString(kyoti[10], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw9 + 1, hdr_yw12 + prn_msrhs);

            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw12, prn_y, prn_line);

            e.Graphics.DrawString(buf1[11], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw1 + 1, hdr_yw13 + prn_msrhs);
            e.Graphics.DrawString(buf2[11], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw3 + 7, hdr_yw13 + prn_msrhs);
            e.Graphics.DrawString(jug1[11], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw4 + 8, hdr_yw13 + prn_msrhs);
            e.Graphics.DrawString(buf3[11], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw5 + 7, hdr_yw13 + prn_msrhs);
            e.Graphics.DrawString(jug2[11], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw6 + 8, hdr_yw13 + prn_msrhs);
            e.Graphics.DrawString(buf4[11], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw7 + 7, hdr_yw13 + prn_msrhs);
            e.Graphics.DrawString(jug3[11], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw8 + 8, hdr_yw13 + prn_msrhs);
            e.Graphics.DrawString(kyoti[11], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw9 + 1, hdr_yw13 + prn_msrhs);

            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw13, prn_y, prn_line);

            e.Graphics.DrawString(buf1[12], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw1 + 1, hdr_yw14 + prn_msrhs);
            e.Graphics.DrawString(buf2[12], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw3 + 7, hdr_yw14 + prn_msrhs);
            e.Graphics.DrawString(jug1[12], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw4 + 8, hdr_yw14 + prn_msrhs);
            e.Graphics.DrawString(buf3[12], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw5 + 7, hdr_yw14 + prn_msrhs);
            e.Graphics.DrawString(jug2[12], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw6 + 8, hdr_yw14 + prn_msrhs);
            e.Graphics.DrawString(buf4[12], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw7 + 7, hdr_yw14 + prn_msrhs);
            e.Graphics.DrawString(jug3[12], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw8 + 8, hdr_yw14 + prn_msrhs);
            e.Graphics.DrawString(kyoti[12], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw9 + 1, hdr_yw14 + prn_msrhs);


            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw14, prn_y, prn_line);

            e.Graphics.DrawString(buf1[13], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw1 + 1, hdr_yw15 + prn_msrhs);
            e.Graphics.DrawString(buf2[13], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw3 + 7, hdr_yw15 + prn_msrhs);
            e.Graphics.DrawString(jug1[13], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw4 + 8, hdr_yw15 + prn_msrhs);
            e.Graphics.DrawString(buf3[13], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw5 + 7, hdr_yw15 + prn_msrhs);
            e.Graphics.DrawString(jug2[13], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw6 + 8, hdr_yw15 + prn_msrhs);
            e.Graphics.DrawString(buf4[13], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw7 + 7, hdr_yw15 + prn_msrhs);
            e.Graphics.DrawString(jug3[13], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw8 + 8, hdr_yw15 + prn_msrhs);
            e.Graphics.DrawString(kyoti[13], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw9 + 1, hdr_yw15 + prn_msrhs);

            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw15, prn_y, prn_line);

            e.Graphics.DrawString(buf1[14], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw1 + 1, hdr_yw16 + prn_msrhs);
            e.Graphics.DrawString(buf2[14], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw3 + 7, hdr_yw16 + prn_msrhs);
            e.Graphics.DrawString(jug1[14], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw4 + 8, hdr_yw16 + prn_msrhs);
            e.Graphics.DrawString(buf3[14], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw5 + 7, hdr_yw16 + prn_msrhs);
            e.Graphics.DrawString(jug2[14], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw6 + 8, hdr_yw16 + prn_msrhs);
            e.Graphics.DrawString(buf4[14], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw7 + 7, hdr_yw16 + prn_msrhs);
            e.Graphics.DrawString(jug3[14], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw8 + 8, hdr_yw16 + prn_msrhs);
            e.Graphics.DrawString(kyoti[14], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw9 + 1, hdr_yw16 + prn_msrhs);

            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw16, prn_y, prn_line);

            e.Graphics.DrawString(buf1[15], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw1 + 1, hdr_yw17 + prn_msrhs);
            e.Graphics.DrawString(buf2[15], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw3 + 7, hdr_yw17 + prn_msrhs);
            e.Graphics.DrawString(jug1[15], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw4 + 8, hdr_yw17 + prn_msrhs);
            e.Graphics.DrawString(buf3[15], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw5 + 7, hdr_yw17 + prn_msrhs);
            e.Graphics.DrawString(jug2[15], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw6 + 8, hdr_yw17 + prn_msrhs);
            e.Graphics.DrawString(buf4[15], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw7 + 7, hdr_yw17 + prn_msrhs);
            e.Graphics.DrawString(jug3[15], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw8 + 8, hdr_yw17 + prn_msrhs);
            e.Graphics.DrawString(kyoti[15], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw9 + 1, hdr_yw17 + prn_msrhs);



            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw17, prn_y, prn_line);

            e.Graphics.DrawString(buf1[16], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw1 + 1, hdr_yw18 + prn_msrhs);
            e.Graphics.DrawString(buf2[16], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw3 + 7, hdr_yw18 + prn_msrhs);
            e.Graphics.DrawString(jug1[16], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw4 + 8, hdr_yw18 + prn_msrhs);
            e.Graphics.DrawString(buf3[16], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw5 + 7, hdr_yw18 + prn_msrhs);
            e.Graphics.DrawString(jug2[16], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw6 + 8, hdr_yw18 + prn_msrhs);
            e.Graphics.DrawString(buf4[16], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw7 + 7, hdr_yw18 + prn_msrhs);
            e.Graphics.DrawString(jug3[16], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw8 + 8, hdr_yw18 + prn_msrhs);
            e.Graphics.DrawString(kyoti[16], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw9 + 1, hdr_yw18 + prn_msrhs);



            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw18, prn_y, prn_line);

            e.Graphics.DrawString(buf1[17], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw1 + 1, hdr_yw19 + prn_msrhs);
            e.Graphics.DrawString(buf2[17], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw3 + 7, hdr_yw19 + prn_msrhs);
            e.Graphics.DrawString(jug1[17], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw4 + 8, hdr_yw19 + prn_msrhs);
            e.Graphics.DrawString(buf3[17], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw5 + 7, hdr_yw19 + prn_msrhs);
            e.Graphics.DrawString(jug2[17], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw6 + 8, hdr_yw19 + prn_msrhs);
            e.Graphics.DrawString(buf4[17], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw7 + 7, hdr_yw19 + prn_msrhs);
            e.Graphics.DrawString(jug3[17], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw8 + 8, hdr_yw19 + prn_msrhs);
            e.Graphics.DrawString(kyoti[17], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw9 + 1, hdr_yw19 + prn_msrhs);


            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw19, prn_y, prn_line);

            e.Graphics.DrawString(buf1[18], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw1 + 1, hdr_yw20 + prn_msrhs);
            e.Graphics.DrawString(buf2[18], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw3 + 7, hdr_yw20 + prn_msrhs);
            e.Graphics.DrawString(jug1[18], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw4 + 8, hdr_yw20 + prn_msrhs);
            e.Graphics.DrawString(buf3[18], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw5 + 7, hdr_yw20 + prn_msrhs);
            e.Graphics.DrawString(jug2[18], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw6 + 8, hdr_yw20 + prn_msrhs);
            e.Graphics.DrawString(buf4[18], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw7 + 7, hdr_yw20 + prn_msrhs);
            e.Graphics.DrawString(jug3[18], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw8 + 8, hdr_yw20 + prn_msrhs);
            e.Graphics.DrawString(kyoti[18], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw9 + 1, hdr_yw20 + prn_msrhs);


            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw20, prn_y, prn_line);

            e.Graphics.DrawString(buf1[19], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw1 + 1, hdr_yw21 + prn_msrhs);
            e.Graphics.DrawString(buf2[19], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw3 + 7, hdr_yw21 + prn_msrhs);
            e.Graphics.DrawString(jug1[19], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw4 + 8, hdr_yw21 + prn_msrhs);
            e.Graphics.DrawString(buf3[19], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw5 + 7, hdr_yw21 + prn_msrhs);
            e.Graphics.DrawString(jug2[19], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw6 + 8, hdr_yw21 + prn_msrhs);
            e.Graphics.DrawString(buf4[19], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw7 + 7, hdr_yw21 + prn_msrhs);
            e.Graphics.DrawString(jug3[19], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw8 + 8, hdr_yw21 + prn_msrhs);
            e.Graphics.DrawString(kyoti[19], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw9 + 1, hdr_yw21 + prn_msrhs);


            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw21, prn_y, prn_line);

            e.Graphics.DrawString(buf1[20], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw1 + 1, hdr_yw22 + prn_msrhs);
            e.Graphics.DrawString(buf2[20], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw3 + 7, hdr_yw22 + prn_msrhs);
            e.Graphics.DrawString(jug1[20], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw4 + 8, hdr_yw22 + prn_msrhs);
            e.Graphics.DrawString(buf3[20], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw5 + 7, hdr_yw22 + prn_msrhs);
            e.Graphics.DrawString(jug2[20], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw6 + 8, hdr_yw22 + prn_msrhs);
            e.Graphics.DrawString(buf4[20], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw7 + 7, hdr_yw22 + prn_msrhs);
            e.Graphics.DrawString(jug3[20], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw8 + 8, hdr_yw22 + prn_msrhs);
            e.Graphics.DrawString(kyoti[20], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw9 + 1, hdr_yw22 + prn_msrhs);


            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw22, prn_y, prn_line);

            e.Graphics.DrawString(buf1[21], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw1 + 1, hdr_yw23 + prn_msrhs);
            e.Graphics.DrawString(buf2[21], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw3 + 7, hdr_yw23 + prn_msrhs);
            e.Graphics.DrawString(jug1[21], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw4 + 8, hdr_yw23 + prn_msrhs);
            e.Graphics.DrawString(buf3[21], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw5 + 7, hdr_yw23 + prn_msrhs);
            e.Graphics.DrawString(jug2[21], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw6 + 8, hdr_yw23 + prn_msrhs);
            e.Graphics.DrawString(buf4[21], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw7 + 7, hdr_yw23 + prn_msrhs);
            e.Graphics.DrawString(jug3[21], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw8 + 8, hdr_yw23 + prn_msrhs);
            e.Graphics.DrawString(kyoti[21], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw9 + 1, hdr_yw23 + prn_msrhs);


            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw23, prn_y, prn_line);

            e.Graphics.DrawString(buf1[22], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw1 + 1, hdr_yw24 + prn_msrhs);
            e.Graphics.DrawString(buf2[22], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw3 + 7, hdr_yw24 + prn_msrhs);
            e.Graphics.DrawString(jug1[22], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw4 + 8, hdr_yw24 + prn_msrhs);
            e.Graphics.DrawString(buf3[22], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw5 + 7, hdr_yw24 + prn_msrhs);
            e.Graphics.DrawString(jug2[22], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw6 + 8, hdr_yw24 + prn_msrhs);
            e.Graphics.DrawString(buf4[22], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw7 + 7, hdr_yw24 + prn_msrhs);
            e.Graphics.DrawString(jug3[22], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw8 + 8, hdr_yw24 + prn_msrhs);
            e.Graphics.DrawString(kyoti[22], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw9 + 1, hdr_yw24 + prn_msrhs);


            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw24, prn_y, prn_line);

            e.Graphics.DrawString(buf1[23], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw1 + 1, hdr_yw25 + prn_msrhs);
            e.Graphics.DrawString(buf2[23], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw3 + 7, hdr_yw25 + prn_msrhs);
            e.Graphics.DrawString(jug1[23], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw4 + 8, hdr_yw25 + prn_msrhs);
            e.Graphics.DrawString(buf3[23], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw5 + 7, hdr_yw25 + prn_msrhs);
            e.Graphics.DrawString(jug2[23], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw6 + 8, hdr_yw25 + prn_msrhs);
            e.Graphics.DrawString(buf4[23], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw7 + 7, hdr_yw25 + prn_msrhs);
            e.Graphics.DrawString(jug3[23], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw8 + 8, hdr_yw25 + prn_msrhs);
            e.Graphics.DrawString(kyoti[23], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw9 + 1, hdr_yw25 + prn_msrhs);


            // This rule at yw25 = 796 is black rather than gray. It marks off the last five slots,
            // 23 to 27, which fnc_date_get fills from blddt columns 26 to 30.
            e.Graphics.FillRectangle(new SolidBrush(Color.Black), h_x, hdr_yw25, prn_y, prn_line);


            e.Graphics.DrawString(buf1[24], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw1 + 1, hdr_yw26 + prn_msrhs);
            e.Graphics.DrawString(buf2[24], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw3 + 7, hdr_yw26 + prn_msrhs);
            e.Graphics.DrawString(jug1[24], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw4 + 8, hdr_yw26 + prn_msrhs);
            e.Graphics.DrawString(buf3[24], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw5 + 7, hdr_yw26 + prn_msrhs);
            e.Graphics.DrawString(jug2[24], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw6 + 8, hdr_yw26 + prn_msrhs);
            e.Graphics.DrawString(buf4[24], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw7 + 7, hdr_yw26 + prn_msrhs);
            e.Graphics.DrawString(jug3[24], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw8 + 8, hdr_yw26 + prn_msrhs);
            e.Graphics.DrawString(kyoti[24], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw9 + 1, hdr_yw26 + prn_msrhs);




            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw26, prn_y, prn_line);

            e.Graphics.DrawString(buf1[25], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw1 + 1, hdr_yw27 + prn_msrhs);
            e.Graphics.DrawString(buf2[25], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw3 + 7, hdr_yw27 + prn_msrhs);
            e.Graphics.DrawString(jug1[25], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw4 + 8, hdr_yw27 + prn_msrhs);
            e.Graphics.DrawString(buf3[25], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw5 + 7, hdr_yw27 + prn_msrhs);
            e.Graphics.DrawString(jug2[25], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw6 + 8, hdr_yw27 + prn_msrhs);
            e.Graphics.DrawString(buf4[25], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw7 + 7, hdr_yw27 + prn_msrhs);
            e.Graphics.DrawString(jug3[25], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw8 + 8, hdr_yw27 + prn_msrhs);
            e.Graphics.DrawString(kyoti[25], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw9 + 1, hdr_yw27 + prn_msrhs);



            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw27, prn_y, prn_line);

            e.Graphics.DrawString(buf1[26], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw1 + 1, hdr_yw28 + prn_msrhs);
            e.Graphics.DrawString(buf2[26], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw3 + 7, hdr_yw28 + prn_msrhs);
            e.Graphics.DrawString(jug1[26], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw4 + 8, hdr_yw28 + prn_msrhs);
            e.Graphics.DrawString(buf3[26], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw5 + 7, hdr_yw28 + prn_msrhs);
            e.Graphics.DrawString(jug2[26], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw6 + 8, hdr_yw28 + prn_msrhs);
            e.Graphics.DrawString(buf4[26], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw7 + 7, hdr_yw28 + prn_msrhs);
            e.Graphics.DrawString(jug3[26], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw8 + 8, hdr_yw28 + prn_msrhs);
            e.Graphics.DrawString(kyoti[26], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw9 + 1, hdr_yw28 + prn_msrhs);

            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw28, prn_y, prn_line);

            e.Graphics.DrawString(buf1[27], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw1 + 1, hdr_yw29 + prn_msrhs);
            e.Graphics.DrawString(buf2[27], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw3 + 7, hdr_yw29 + prn_msrhs);
            e.Graphics.DrawString(jug1[27], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw4 + 8, hdr_yw29 + prn_msrhs);
            e.Graphics.DrawString(buf3[27], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw5 + 7, hdr_yw29 + prn_msrhs);
            e.Graphics.DrawString(jug2[27], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw6 + 8, hdr_yw29 + prn_msrhs);
            e.Graphics.DrawString(buf4[27], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw7 + 7, hdr_yw29 + prn_msrhs);
            e.Graphics.DrawString(jug3[27], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw8 + 8, hdr_yw29 + prn_msrhs);
            e.Graphics.DrawString(kyoti[27], new Font(main_font, prn_fs1), Brushes.Black, kmk_xw9 + 1, hdr_yw29 + prn_msrhs);

            e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw29, prn_y, prn_line);

           // The rule at yw30 = 922 closes slot 27. The band from 922 to the black rule at yw31 =
           // 949 holds no text.
           e.Graphics.FillRectangle(new SolidBrush(Color.Gray), h_x, hdr_yw30, prn_y, prn_line);
  
           e.Graphics.FillRectangle(new SolidBrush(Color.Black), h_x, hdr_yw31, prn_y, prn_line);
           // The bottom border sits at prn_h + h_y, which is 1108 with a zero height offset.
           // UG_INJI_Y moves only this line and the side borders' length; the grid inside does not
           // move.
           e.Graphics.FillRectangle(new SolidBrush(Color.Black), h_x,prn_h+h_y, prn_y, prn_line);
           // The left border runs from y = 108 for prn_h + 1 units, so it meets the bottom border.
           e.Graphics.FillRectangle(new SolidBrush(Color.Black), h_x, h_y, prn_line, prn_h+prn_line);

           // The item and memo separators are gray and run the full grid height of 841 units (949
           // − 108), from the top rule to yw31.
           e.Graphics.FillRectangle(new SolidBrush(Color.Gray), kmk_xw1, h_y, 1, hdr_yw31 - h_y);
           e.Graphics.FillRectangle(new SolidBrush(Color.Gray), kmk_xw2, h_y, 1, hdr_yw31 - h_y);
           // The black separators at xw3, xw5, xw7 and xw9 bound each date block and the reference
           // column. They run through the date strip too.
           e.Graphics.FillRectangle(new SolidBrush(Color.Black), kmk_xw3, h_y, prn_line, hdr_yw31 - h_y);
           // The value/mark separators start at y = 135, below the date strip, so each date text
           // spans its value and mark columns together.
           e.Graphics.FillRectangle(new SolidBrush(Color.Gray), kmk_xw4, h_y + hdr_len2, 1, hdr_yw31 - h_y - hdr_len2);
           e.Graphics.FillRectangle(new SolidBrush(Color.Black), kmk_xw5, h_y, prn_line, hdr_yw31 - h_y);
           e.Graphics.FillRectangle(new SolidBrush(Color.Gray), kmk_xw6, h_y + hdr_len2, 1, hdr_yw31 - h_y - hdr_len2);
           e.Graphics.FillRectangle(new SolidBrush(Color.Black), kmk_xw7, h_y, prn_line, hdr_yw31 - h_y);
           e.Graphics.FillRectangle(new SolidBrush(Color.Gray), kmk_xw8, h_y + hdr_len2, 1, hdr_yw31 - h_y - hdr_len2);
           e.Graphics.FillRectangle(new SolidBrush(Color.Black), kmk_xw9, h_y, prn_line, hdr_yw31 - h_y);

           // The right border x is prn_y + h_x, which is 776 with a zero width offset. So it moves
           // with UG_INJI_X together with the right ends of all full-width rules.
           e.Graphics.FillRectangle(new SolidBrush(Color.Black), prn_y+h_x, h_y, prn_line, prn_h+prn_line);

                StringFormat f = new StringFormat();
                // Far alignment makes the x passed below the right end of the text, so longer
                // names grow to the left.
                f.Alignment = StringAlignment.Far;

                // The text ends at x = 681 (688 − 1 − 6) and sits at y = 1119 (1029 + 90). That is
                // 11 units below the default bottom border, and it does not move with UG_INJI_Y.
                e.Graphics.DrawString(" "+jichikainame, new Font(main_font, prn_fs3), Brushes.Black, prn_y - prn_line - 6, txt_xw9+90, f);


        }


        /// <summary>
        /// Fills the given arrays according to date1. "ITEM" gives item names and "KIJUN" gives
        /// reference texts, both into buf1 only. Date text gives the formatted values of the blddt
        /// row whose day offset matches, with marks in jug1. Slot k uses the same source column in
        /// all three modes, which keeps names, values and references on the same printed row.
        /// </summary>
        private void fnc_date_get(string date1,ref string[] buf1,ref string[] jug1 )
        {
            // An empty or null date leaves both arrays as they are. For the fresh arrays from
            // PrintPage, that means they stay all null and the column prints blank.
            if (date1 == "" || date1 == null) return;
            int i;
            int j;
            // Any date1 other than the two keywords goes down the date path. A keyword could never
            // come from a real date, since TryParse is applied only here.
            if (date1 != "ITEM" && date1 != "KIJUN")
            {
                string strt = date1;
                // DateTime.TryParse uses the current culture. It accepts both the preset
                // "yyyy/MM/dd" text and the text of a selected DateTime item. Any other text
                // leaves both arrays untouched, as "(指定なし)" does.
                DateTime targetDate;
                if (!DateTime.TryParse(strt, out targetDate)) return;
                // Worked example: a date 60 days after bas_date gives span.Days 60 and td "60".
                // This must equal the text stored in blddt[i, 0], so a stored "060" would not
                // match.
                TimeSpan span = targetDate - KBlood_Main.bas_date;
                int days = span.Days;
                string td = days.ToString();

                string day;
                double fval;

                // The scan stops at the first null row, or at cdatamax rows, whichever comes
                // first. When no row matches, the arrays keep whatever they held before the call.
                for (i = 0; i < KBlood_Main.cdatamax; i++)
                {
                    day = KBlood_Main.blddt[i, 0];
                    if (day == null) return;
                    if (day == td)
                    {
                        // The clearing covers slots 0 to itemsu − 1 of the arrays. Slots that fail
                        // to convert below then print "" instead of null.
                        for (j = 0; j < KBlood_Main.itemsu; j++)
                        {
                            buf1[j] = "";
                            jug1[j] = "";
                        }
                        try
                        {
                            fval = System.Convert.ToDouble(KBlood_Main.blddt[i, 3]);
                        }
                        catch
                        {
                            fval = -999.9;
                        }

                        if (fval != -999.9)
                        {
                            // "###" rounds to a whole number with no forced digit. For example,
                            // 123.6 gives "124", but 0 gives "", so a zero value prints blank
                            // while its mark is still computed.
                            buf1[0] = fval.ToString("###");
                            // The first argument is the blddt column number. fnc_kijun_check turns
                            // it into a limit-table index, so it must match the column read just
                            // above.
                            jug1[0] = fnc_jjdge(3, fval);
                        }

                        try
                        {
                            fval = System.Convert.ToDouble(KBlood_Main.blddt[i, 4]);
                        }
                        catch
                        {
                            fval = -999.9;
                        }
                        if (fval != -999.9)
                        {
                            buf1[1] = fval.ToString("###");
                            jug1[1] = fnc_jjdge(4, fval);
                        }

                        try
                        {
                            fval = System.Convert.ToDouble(KBlood_Main.blddt[i, 5]);
                        }
                        catch
                        {
                            fval = -999.9;
                        }
                        if (fval != -999.9)
                        {
                            buf1[2] = fval.ToString("###");
                            jug1[2] = fnc_jjdge(5, fval);
                        }

                        try
                        {
                            fval = System.Convert.ToDouble(KBlood_Main.blddt[i, 6]);
                        }
                        catch
                        {
                            fval = -999.9;
                        }
                        if (fval != -999.9)
                        {
                            // "##0.0" always keeps one decimal and at least one integer digit. For
                            // example, 5.27 gives "5.3" and 0 gives "0.0".
                            buf1[3] = fval.ToString("##0.0");
                            jug1[3] = fnc_jjdge(6, fval);
                        }

                        try
                        {
                            fval = System.Convert.ToDouble(KBlood_Main.blddt[i, 7]);
                        }
                        catch
                        {
                            fval = -999.9;
                        }
                        if (fval != -999.9)
                        {
                            buf1[4] = fval.ToString("##0.0");
                            jug1[4] = fnc_jjdge(7, fval);
                        }

                        try
                        {
                            fval = System.Convert.ToDouble(KBlood_Main.blddt[i, 8]);
                        }
                        catch
                        {
                            fval = -999.9;
                        }
                        if (fval != -999.9)
                        {
                            // "##0.00" keeps two decimals. For example, 1.5 gives "1.50".
                            buf1[5] = fval.ToString("##0.00");
                            jug1[5] = fnc_jjdge(8, fval);
                        }

                        // Slots 6 to 11 take columns 20 to 25, so the printed row order is not the
                        // blddt column order. The "ITEM" and "KIJUN" branches use the same
                        // mapping.
                        try
                        {
                            fval = System.Convert.ToDouble(KBlood_Main.blddt[i, 20]);
                        }
                        catch
                        {
                            fval = -999.9;
                        }
                        if (fval != -999.9)
                        {
                            buf1[6] = fval.ToString("###");
                            jug1[6] = fnc_jjdge(20, fval);
                        }

                        try
                        {
                            fval = System.Convert.ToDouble(KBlood_Main.blddt[i, 21]);
                        }
                        catch
                        {
                            fval = -999.9;
                        }
                        if (fval != -999.9)
                        {
                            buf1[7] = fval.ToString("###");
                            jug1[7] = fnc_jjdge(21, fval);
                        }

                        try
                        {
                            fval = System.Convert.ToDouble(KBlood_Main.blddt[i, 22]);
                        }
                        catch
                        {
                            fval = -999.9;
                        }
                        if (fval != -999.9)
                        {
                            buf1[8] = fval.ToString("###");
                            jug1[8] = fnc_jjdge(22, fval);
                        }

                        try
                        {
                            fval = System.Convert.ToDouble(KBlood_Main.blddt[i, 23]);
                        }
                        catch
                        {
                            fval = -999.9;
                        }
                        if (fval != -999.9)
                        {
                            buf1[9] = fval.ToString("###");
                            jug1[9] = fnc_jjdge(23, fval);
                        }

                        try
                        {
                            fval = System.Convert.ToDouble(KBlood_Main.blddt[i, 24]);
                        }
                        catch
                        {
                            fval = -999.9;
                        }
                        if (fval != -999.9)
                        {
                            buf1[10] = fval.ToString("##0.00");
                            jug1[10] = fnc_jjdge(24, fval);
                        }

                        try
                        {
                            fval = System.Convert.ToDouble(KBlood_Main.blddt[i, 25]);
                        }
                        catch
                        {
                            fval = -999.9;
                        }
                        if (fval != -999.9)
                        {
                            buf1[11] = fval.ToString("##0.0");
                            jug1[11] = fnc_jjdge(25, fval);
                        }

                        try
                        {
                            // Slots 12 to 22 take columns 9, 10, 11, 13, 18, 12, 14, 15, 16, 17
                            // and 19, in that order. Any change here must be repeated in both
                            // keyword branches below.
                            fval = System.Convert.ToDouble(KBlood_Main.blddt[i, 9]);
                        }
                        catch
                        {
                            fval = -999.9;
                        }
                        if (fval != -999.9)
                        {
                            buf1[12] = fval.ToString("###");
                            jug1[12] = fnc_jjdge(9, fval);
                        }

                        try
                        {
                            fval = System.Convert.ToDouble(KBlood_Main.blddt[i, 10]);
                        }
                        catch
                        {
                            fval = -999.9;
                        }
                        if (fval != -999.9)
                        {
                            buf1[13] = fval.ToString("##0.0");
                            jug1[13] = fnc_jjdge(10, fval);
                        }

                        try
                        {
                            fval = System.Convert.ToDouble(KBlood_Main.blddt[i, 11]);
                        }
                        catch
                        {
                            fval = -999.9;
                        }
                        if (fval != -999.9)
                        {
                            buf1[14] = fval.ToString("##0.0");
                            jug1[14] = fnc_jjdge(11, fval);
                        }

                        try
                        {
                            fval = System.Convert.ToDouble(KBlood_Main.blddt[i, 13]);
                        }
                        catch
                        {
                            fval = -999.9;
                        }
                        if (fval != -999.9)
                        {
                            buf1[15] = fval.ToString("##0.0");
                            jug1[15] = fnc_jjdge(13, fval);
                        }

                        try
                        {
                            fval = System.Convert.ToDouble(KBlood_Main.blddt[i, 18]);
                        }
                        catch
                        {
                            fval = -999.9;
                        }
                        if (fval != -999.9)
                        {
                            buf1[16] = fval.ToString("###");
                            jug1[16] = fnc_jjdge(18, fval);
                        }

                        try
                        {
                            fval = System.Convert.ToDouble(KBlood_Main.blddt[i, 12]);
                        }
                        catch
                        {
                            fval = -999.9;
                        }
                        if (fval != -999.9)
                        {
                            buf1[17] = fval.ToString("###");
                            jug1[17] = fnc_jjdge(12, fval);
                        }

                        try
                        {
                            fval = System.Convert.ToDouble(KBlood_Main.blddt[i, 14]);
                        }
                        catch
                        {
                            fval = -999.9;
                        }
                        if (fval != -999.9)
                        {
                            buf1[18] = fval.ToString("##0.0");
                            jug1[18] = fnc_jjdge(14, fval);
                        }

                        try
                        {
                            fval = System.Convert.ToDouble(KBlood_Main.blddt[i, 15]);
                        }
                        catch
                        {
                            fval = -999.9;
                        }
                        if (fval != -999.9)
                        {
                            buf1[19] = fval.ToString("##0.0");
                            jug1[19] = fnc_jjdge(15, fval);
                        }

                        try
                        {
                            fval = System.Convert.ToDouble(KBlood_Main.blddt[i, 16]);
                        }
                        catch
                        {
                            fval = -999.9;
                        }
                        if (fval != -999.9)
                        {
                            buf1[20] = fval.ToString("##0.0");
                            jug1[20] = fnc_jjdge(16, fval);
                        }

                        try
                        {
                            fval = System.Convert.ToDouble(KBlood_Main.blddt[i, 17]);
                        }
                        catch
                        {
                            fval = -999.9;
                        }
                        if (fval != -999.9)
                        {
                            buf1[21] = fval.ToString("##0.0");
                            jug1[21] = fnc_jjdge(17, fval);
                        }

                        try
                        {
                            fval = System.Convert.ToDouble(KBlood_Main.blddt[i, 19]);
                        }
                        catch
                        {
                            fval = -999.9;
                        }
                        if (fval != -999.9)
                        {
                            buf1[22] = fval.ToString("##0.0");
                            jug1[22] = fnc_jjdge(19, fval);
                        }

                        try
                        {
                            fval = System.Convert.ToDouble(KBlood_Main.blddt[i, 26]);
                        }
                        catch
                        {
                            fval = -999.9;
                        }
                        if (fval != -999.9)
                        {
                            // "##0.#" drops a zero decimal. For example, 12.0 gives "12" and 12.34
                            // gives "12.3".
                            buf1[23] = fval.ToString("##0.#");
                            jug1[23] = fnc_jjdge(26, fval);
                        }

                        try
                        {
                            fval = System.Convert.ToDouble(KBlood_Main.blddt[i, 27]);
                        }
                        catch
                        {
                            fval = -999.9;
                        }
                        if (fval != -999.9)
                        {
                            buf1[24] = fval.ToString("##0.#");
                            jug1[24] = fnc_jjdge(27, fval);
                        }

                        try
                        {
                            fval = System.Convert.ToDouble(KBlood_Main.blddt[i, 28]);
                        }
                        catch
                        {
                            fval = -999.9;
                        }
                        if (fval != -999.9)
                        {
                            buf1[25] = fval.ToString("##0.#");
                            jug1[25] = fnc_jjdge(28, fval);
                        }

                        try
                        {
                            fval = System.Convert.ToDouble(KBlood_Main.blddt[i, 29]);
                        }
                        catch
                        {
                            fval = -999.9;
                        }
                        if (fval != -999.9)
                        {
                            buf1[26] = fval.ToString("##0.#");
                            jug1[26] = fnc_jjdge(29, fval);
                        }

                        try
                        {
                            fval = System.Convert.ToDouble(KBlood_Main.blddt[i, 30]);
                        }
                        catch
                        {
                            fval = -999.9;
                        }
                        if (fval != -999.9)
                        {
                            buf1[27] = fval.ToString("##0.#");
                            jug1[27] = fnc_jjdge(30, fval);
                        }

                    }
                }
            }
            else if(date1=="ITEM")
            {
                // The item names are read from h1_seibun with the same slot-to-column mapping as
                // the value branch, so slot k names the value printed next to it.
                buf1[0] = KBlood_Main.h1_seibun[3];
                buf1[1] = KBlood_Main.h1_seibun[4];
                buf1[2] = KBlood_Main.h1_seibun[5];
                buf1[3] = KBlood_Main.h1_seibun[6];
                buf1[4] = KBlood_Main.h1_seibun[7];
                buf1[5] = KBlood_Main.h1_seibun[8];
                buf1[6] = KBlood_Main.h1_seibun[20];
                buf1[7] = KBlood_Main.h1_seibun[21];
                buf1[8] = KBlood_Main.h1_seibun[22];
                buf1[9] = KBlood_Main.h1_seibun[23];
                buf1[10] = KBlood_Main.h1_seibun[24];
                buf1[11] = KBlood_Main.h1_seibun[25];
                buf1[12] = KBlood_Main.h1_seibun[9];
                buf1[13] = KBlood_Main.h1_seibun[10];
                buf1[14] = KBlood_Main.h1_seibun[11];
                buf1[15] = KBlood_Main.h1_seibun[13];
                buf1[16] = KBlood_Main.h1_seibun[18];
                buf1[17] = KBlood_Main.h1_seibun[12];
                buf1[18] = KBlood_Main.h1_seibun[14];
                buf1[19] = KBlood_Main.h1_seibun[15];
                buf1[20] = KBlood_Main.h1_seibun[16];
                buf1[21] = KBlood_Main.h1_seibun[17];
                buf1[22] = KBlood_Main.h1_seibun[19];
                buf1[23] = KBlood_Main.h1_seibun[26];
                buf1[24] = KBlood_Main.h1_seibun[27];
                buf1[25] = KBlood_Main.h1_seibun[28];
                buf1[26] = KBlood_Main.h1_seibun[29];
                buf1[27] = KBlood_Main.h1_seibun[30];
             }
            else
            {
                // The reference-value texts come from h2_kijun by the same mapping and are printed
                // unchanged. The ▲/▼ marks use the numeric KH_data/KL_data tables, not these
                // texts.
                buf1[0] = KBlood_Main.h2_kijun[3];
                buf1[1] = KBlood_Main.h2_kijun[4];
                buf1[2] = KBlood_Main.h2_kijun[5];
                buf1[3] = KBlood_Main.h2_kijun[6];
                buf1[4] = KBlood_Main.h2_kijun[7];
                buf1[5] = KBlood_Main.h2_kijun[8];
                buf1[6] = KBlood_Main.h2_kijun[20];
                buf1[7] = KBlood_Main.h2_kijun[21];
                buf1[8] = KBlood_Main.h2_kijun[22];
                buf1[9] = KBlood_Main.h2_kijun[23];
                buf1[10] = KBlood_Main.h2_kijun[24];
                buf1[11] = KBlood_Main.h2_kijun[25];
                buf1[12] = KBlood_Main.h2_kijun[9];
                buf1[13] = KBlood_Main.h2_kijun[10];
                buf1[14] = KBlood_Main.h2_kijun[11];
                buf1[15] = KBlood_Main.h2_kijun[13];
                buf1[16] = KBlood_Main.h2_kijun[18];
                buf1[17] = KBlood_Main.h2_kijun[12];
                buf1[18] = KBlood_Main.h2_kijun[14];
                buf1[19] = KBlood_Main.h2_kijun[15];
                buf1[20] = KBlood_Main.h2_kijun[16];
                buf1[21] = KBlood_Main.h2_kijun[17];
                buf1[22] = KBlood_Main.h2_kijun[19];
                buf1[23] = KBlood_Main.h2_kijun[26];
                buf1[24] = KBlood_Main.h2_kijun[27];
                buf1[25] = KBlood_Main.h2_kijun[28];
                buf1[26] = KBlood_Main.h2_kijun[29];
                buf1[27] = KBlood_Main.h2_kijun[30];


            }
        }

        private string fnc_jjdge(int iwk, double dwd)
        {
            string ret = "　";
            int jret=0;

            int iridx = 0;
            // Any occurrence of "女", "F" or "f" in the sex text selects the female limits (index
            // 1). Everything else uses index 0, so "Female" and "f" both count as female.
            if (pub_sex.IndexOf("女") >= 0) iridx = 1;
            if (pub_sex.IndexOf("F") >= 0) iridx = 1;
            if (pub_sex.IndexOf("f") >= 0) iridx = 1;

            // fnc_kijun_check returns 0, 1 or 2. Only 1 and 2 replace the default blank mark.
            jret = fnc_kijun_check(iridx, iwk, dwd);
            if(jret ==1) ret="▼";
            if(jret ==2) ret="▲";

            return ret;
        }
        /// <summary>
        /// Compares wk with the high and low limits for one column and sex. It returns 2 above the
        /// high limit, 1 below the low limit, and 0 otherwise.
        /// </summary>
        private int fnc_kijun_check(int sex, int idx, double wk)
        {
            int ret = 0;

            // KX_idx holds two entries per column, starting at column 3, with male first and
            // female second. For example, column 3 female gives index 1, and column 20 male gives
            // (17 × 2) + 0 = 34. KX_idx must cover index (30 − 3) × 2 + 1 = 55.
            int iridx = KBlood_Main.KX_idx[ (idx - 3) * 2 + sex];
            // A limit of 0 turns that check off. The low check runs second, so if both limits were
            // crossed, ▼ would win. For example, with high 100 and low 50: 120 gives 2, 40 gives
            // 1, and 70 gives 0.
            if (wk > KBlood_Main.KH_data[iridx] && KBlood_Main.KH_data[iridx] != 0) ret=2;
            if (wk < KBlood_Main.KL_data[iridx] && KBlood_Main.KL_data[iridx] != 0) ret=1;

            return ret;

        }
        /// <summary>
        /// Lists every installed font family that has a Regular style in the print-font picker.
        /// PrintPage uses whatever text that picker holds as the family name.
        /// </summary>
        private void Func_fontget()
        {
            System.Drawing.Text.InstalledFontCollection ifc = new System.Drawing.Text.InstalledFontCollection();
            System.Drawing.FontFamily[] fnc = ifc.Families;

            comboBox8.Items.Clear();

            // 全てのフォント
            foreach (System.Drawing.FontFamily f in fnc)
            {
                    // Regularのフォントだけ コンボボックスにフォント名として追加
                   if(f.IsStyleAvailable(System.Drawing.FontStyle.Regular))
                    {
                        // A Font is created only to read its Name, which is the family name, so
                        // the size 8 does not matter. It is disposed at once to free its handle.
                        Font font = new Font(f, 8);
                        comboBox8.Items.Add(font.Name);
                        font.Dispose();
                    }
            }
        }

        private void comboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Appends one line to file fp in Shift_JIS: the local time, a comma, then result. The
        /// writer opens in append mode, so an existing file grows and a missing one is created.
        /// </summary>
        static void fnc_log_write(string fp, string result)
        {
            System.Text.Encoding sjisEnc = System.Text.Encoding.GetEncoding("Shift_JIS");
            System.IO.StreamWriter sr = new System.IO.StreamWriter(fp, true , sjisEnc);

            DateTime now = DateTime.Now;
            // In a custom format, "/" and ":" are replaced by the current culture's date and time
            // separators, so the separators written depend on the machine's culture.
            string fdt = now.ToString("yyyy/MM/dd HH:mm:ss");

            string buf1 = fdt + "," + result;

            sr.WriteLine(buf1);
            sr.Close();
        }
        /// <summary>
        /// Shows the printer dialog first. Print runs only on OK, so Cancel sends nothing.
        /// </summary>
        private void button02_Click(object sender, EventArgs e)
        {
            printDialog1.Document = printDocument1;
            DialogResult result = printDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Print raises PrintPage once per page, and that handler ends after one page.
                printDocument1.Print();
            }
        }

        /// <summary>
        /// Stores the width offset that PrintPage adds to prn_y, the rule width and right-border
        /// position. The value goes into the static KBlood_Main field, not into this form.
        /// </summary>
        private void textBox71_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // For example, "-8" gives -8, while "", "-" or "abc" throws and falls back to 0 in
                // the catch. The designer sets the initial "0" before attaching this handler, so
                // until the user edits the box, UG_INJI_X keeps its earlier value.
                KBlood_Main.UG_INJI_X = System.Convert.ToInt32(textBox71.Text.Trim());
            }
            catch
            {
                KBlood_Main.UG_INJI_X = 0;
            }
            fnc_position_update();
        }

        private void textBox72_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same parsing as the width box. The result moves only the bottom border and the
                // side borders' length, through prn_h in PrintPage.
                KBlood_Main.UG_INJI_Y = System.Convert.ToInt32(textBox72.Text.Trim());
            }
            catch
            {
                KBlood_Main.UG_INJI_Y = 0;
            }
            fnc_position_update();
        }

        public void fnc_position_update()
        {
        }
        /// <summary>
        /// Accepts ASCII digits '0' to '9' and Backspace only. Setting Handled suppresses any other
        /// character, including '-' and full-width digits.
        /// </summary>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 数字と BackSpace 以外の入力の場合はイベントをキャンセルする
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }
    }
}
