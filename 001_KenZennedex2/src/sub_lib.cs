/*
 * Reads and rewrites whole text files line by line. sub_fput appends a string to a file and
 * sub_fput2 overwrites the file with it, both in Shift_JIS. The update and delete methods read the
 * file with Encoding.Default into an array of rmax slots, find a target line by number or by a
 * field split from each line, then truncate the file and write it again in Shift_JIS. The methods
 * share only rmax, which limits how many lines fit. Each returns 0 on success, 1 when the file
 * cannot be opened or read, 2 when the rewrite fails, and the line count reached when the file is
 * too long, in which case the file is left alone.
 */
using System;
using System.Text;

namespace KenZennedex2
{
    /// <summary>
    /// Each method opens its own reader and writer, and no state other than rmax is kept between
    /// calls. ReadLine removes the original line endings and WriteLine adds the environment
    /// newline, so every rewritten file ends up with uniform line endings and a final newline.
    /// </summary>
    class sub_lib
    {
        /// <summary>
        /// Capacity of the line buffer each update allocates. The line-number methods and both Mark
        /// methods store the end-of-file null here too, so for them a file of rmax lines or more
        /// does not fit. A file that does not fit is left as it is, and the count of lines read is
        /// returned.
        /// </summary>
        public int rmax = 1000; //レコード最大。使用時は事前に行数を取得しましょう

        public sub_lib()
        {
            //コンストラクタ
        }
        /// <summary>
        /// ファイルにデータを追加する
        /// </summary>
        /// <param name="fp">パス。C:\\test.txt等</param>
        /// <param name="data">データ</param>
        /// <returns>エラーが発生したら１</returns>
        public int sub_fput(string fp, string data)
        {//ファイルにデータを追加する
            int err = 0;
            // Any exception from the encoding lookup, from opening the file or from writing lands
            // in the catch. The caller sees only 1, never the exception itself. In append mode a
            // missing file is created.
            try
            {
                //文字コードは設定によっては変更しても可能
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
                //第二引数は常に追記
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fp, true, enc);
                //書き込み内容。文字列
                sw.WriteLine(data);
                // Close flushes the writer's buffer. Until it runs, the line may not have reached
                // the file.
                sw.Close();
            }
            catch
            {
                //追加をエラー処理
                err = 1;
            }
            return err;
        }

        /// <summary>
        /// ファイルをデータで上書きする
        /// </summary>
        /// <param name="fp">パス。C:\\test.txt等</param>
        /// <param name="data">データ</param>
        /// <returns>エラーが発生したら１</returns>
        public int sub_fput2(string fp, string data)
        {//ファイルをデータで上書きする
            int err = 0;
            // This works like sub_fput, except that the writer truncates or creates the file. On
            // success the file holds data followed by one newline.
            try
            {
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
                //第二にはしない→よって追加モードでなく、ファイル全上書き
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fp, false, enc);
                //書き込み内容。文字列
                sw.WriteLine(data);
                sw.Close();
            }
            catch
            {
                //追加をエラー処理
                err = 1;
            }
            return err;
        }

        /// <summary>
        /// ファイルのデータを指定した行に上書きする
        /// </summary>
        /// <param name="fp">パス。C:\\test.txt等</param>
        /// <param name="data">データ</param>
        /// <returns>エラーが発生したらerrを返す。先頭1エラー、配列オーバー時は行数、行更新エラー2</returns>
        public int sub_fup(string fp, string data, int recno)
        {//ファイルの任意行を更新。行番号指定
            // rec counts every ReadLine result, including the final null. After a file of n lines,
            // rec is n+1 and recl[n] is null.
            int err = 0, rec = 0;
            string[] recl = new string[rmax];
            string buff = "";
            try
            {
                // The file is read with Encoding.Default but written back in Shift_JIS, so the
                // text comes back unchanged only where the two encodings agree. A missing or
                // unreadable file throws here, so the method returns 1 and the file is untouched.
                System.IO.StreamReader sr = new System.IO.StreamReader(fp, System.Text.Encoding.Default);
                do
                {
                    //StreamReader の最後まで 「readline();」
                    buff = sr.ReadLine();
                    recl[rec] = buff;
                    rec++;
                    // The null check lets the end-of-file read use the last slot. A file of rmax-1
                    // lines ends with rec equal to rmax and no error. One more line trips this
                    // branch and returns rmax without writing anything.
                    if (rec >= rmax && buff != null)
                    {//配列オーバー処理
                        err = rec;
                        break;
                    }
                }
                while (buff != null);
                sr.Close();

                // The file is rewritten only when all of it fit. The inner try reports write
                // failures as 2, which keeps them apart from read failures, which the outer catch
                // reports as 1.
                if (err == 0)//配列オーバー時は書き込まない
                try
                {

                    System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
                    //第二引数は常に上書きのためfalse
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(fp, false, enc);
                    // The bound rec - 1 skips the trailing null slot. Example with the lines A, B,
                    // C, so rec is 4: recno 1 writes A, data, C, and recno 0 writes data, A, B, C.
                    for (int i = 0; i < rec - 1; i++)
                    {
                        // A recno below 0 or past the last line matches nothing. The file is then
                        // rewritten with its old lines, and data is dropped. recno 0 puts data in
                        // above the first line.
                        if (i != recno || recno == 0)
                        {//上書きしない行
                            if (recno == 0 && i == recno)
                            {//最上行は挿入
                                sw.WriteLine(data);
                                sw.WriteLine(recl[i]);
                            }
                            else
                            {
                                sw.WriteLine(recl[i]);
                            }
                        }
                        else
                        {
                            //上書きする行(最上行以外)
                            if (recno != 0)
                            { 
                                sw.WriteLine(data);
                            }
                        }
                    }
                    sw.Close();
                }
                catch
                {//ファイルの更新時にエラー発生
                    err = 2;
                }
            }
            catch
            {//先頭行の読み込み時にエラー発生
                err = 1;
            }
            return err;
        }

        /// <summary>
        /// ファイルのデータを指定した行に上書きする
        /// </summary>
        /// <param name="fp">パス。C:\\test.txt等</param>
        /// <param name="data">データ</param>
        /// <param name="key">データの検索用文字列</param>
        /// <returns>エラーが発生したらerrを返す。先頭1エラー、配列オーバー時は行数、行更新エラー2</returns>
        public int sub_fup(string fp, string data, string key)
        {//ファイルの任意行を更新。キー指定
            // recn starts at -1, which matches no index. It changes only when the text before a
            // line's first '=' equals key.
            int err = 0, rec = 0, recn = -1;
            string[] recl = new string[rmax];
            string buff = "";
            try
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(fp, System.Text.Encoding.Default);
                do
                {
                    //StreamReader の最後まで 「readline();」
                    buff = sr.ReadLine();
                    // Split throws on the end-of-file null, and the catch turns that into the loop
                    // exit. recl therefore never receives the null, and rec counts only real
                    // lines. A line with no '=' splits into itself, so it matches only when the
                    // whole line equals key.
                    try
                    {
                        //正常時は=で="の右辺が配列に作成されます。
                        string[] recvs = buff.Split('=');
                        recl[rec] = buff;
                        // The == comparison is ordinal and case-sensitive. For the line
                        // "name=a=b", only "name" is tested.
                        if (recvs[0] == key)
                        {
                            recn = rec;
                        }
                        rec++;
                    }
                    catch
                    {//ファイルの終端に達したら終了
                        break;
                    }
                    // Peek looks ahead, so a file of exactly rmax lines still fits: the next
                    // ReadLine returns null and the loop leaves through the catch. Only a file of
                    // rmax+1 lines or more returns rmax.
                    if (rec >= rmax && sr.Peek() >= 0)
                    {//配列オーバー処理
                        err = rec;
                        break;
                    }
                }
                while (buff != null);
                sr.Close();

                if (err == 0)//配列オーバー時は書き込まない
                try
                {

                    System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
                    //第二引数は常に上書きのためfalse
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(fp, false, enc);
                    // rec holds only real lines here, so no end slot is skipped, unlike the
                    // line-number methods. When several lines carry the key, recn keeps the last
                    // one; when none does, the lines are written back as they were.
                    for (int i = 0; i < rec; i++)
                    {
                        if (i != recn)//上書きしない行
                            sw.WriteLine(recl[i]);
                        else//上書きする行です
                        {
                            // Example: with key "name" and data "new", the line "name=old=x"
                            // becomes "name=new". Everything after the key is replaced.
                            string buff2 = key + "=" + data;//key+半角=+値
                            sw.WriteLine(buff2);
                        }

                    }
                    sw.Close();
                }
                catch
                {//ファイルの更新時にエラー発生
                    err = 2;
                }
            }
            catch
            {//先頭行の読み込み時にエラー発生
                err = 1;
            }
            return err;
        }

        /// <summary>
        /// ファイルのデータを指定した行に上書きする
        /// </summary>
        /// <param name="fp">パス。C:\\test.txt等</param>
        /// <param name="data">データ</param>
        /// <param name="key">データの検索用文字列</param>
        /// <param name="Mark">分割するためのマーク</param>
        /// <returns>エラーが発生したらerrを返す。先頭1エラー、配列オーバー時は行数、行更新エラー2</returns>
        public int sub_fup(string fp, string data, string key, string Mark)
        {//ファイルの任意行を更新。キー指定
            int err = 0, rec = 0, recn = -1;
            string[] recl = new string[rmax];
            string buff = "";
            // Split(string[], options) takes an array, so the single mark is wrapped in one.
            // StringSplitOptions.None keeps empty fields, so recvs[0] is the text before the first
            // mark even when that text is empty.
            string[] mark = new string[1];
            mark[0] = Mark;
            try
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(fp, System.Text.Encoding.Default);
                do
                {
                    //StreamReader の最後まで 「readline();」
                    buff = sr.ReadLine();
                    // The store comes before the split, so the end-of-file null goes into
                    // recl[rec]. Split then throws, and the catch leaves the loop without counting
                    // that slot.
                    recl[rec] = buff;
                    try
                    {
                        string[] recvs = buff.Split(mark, StringSplitOptions.None);
                        if (recvs[0] == key)
                        {
                            recn = rec;
                        }
                        rec++;
                    }
                    catch
                    {//ファイルの終端に達したら終了
                        break;
                    }
                    // There is no look-ahead here, unlike the '=' method. Once rec reaches rmax
                    // the method fails with rmax, even if the file ends exactly there.
                    if (rec >= rmax)
                    {//配列オーバー処理
                        err = rec;
                        break;
                    }
                }
                while (buff != null);
                sr.Close();

                if (err == 0)//配列オーバー時は書き込まない
                try
                {

                    System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
                    //第二引数は常に上書きのためfalse
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(fp, false, enc);
                    // Only real lines are written. The last line whose first field equals key
                    // becomes key + Mark + data.
                    for (int i = 0; i < rec; i++)
                    {
                        if (i != recn)//上書きしない行
                            sw.WriteLine(recl[i]);
                        else//上書きする行です
                        {
                            string buff2 = key + mark[0] + data;//key+マーク+値
                            sw.WriteLine(buff2);
                        }

                    }
                    sw.Close();
                }
                catch
                {//ファイルの更新時にエラー発生
                    err = 2;
                }
            }
            catch
            {//先頭行の読み込み時にエラー発生
                err = 1;
            }
            return err;
        }

        /// <summary>
        /// ファイルのデータを指定した行に上書きする。
        /// 空行は書き出さない
        /// </summary>
        /// <param name="fp">パス。C:\\test.txt等</param>
        /// <param name="data">データ</param>
        /// <param name="recno">上書きする行</param>
        /// <returns>エラーが発生したらerrを返す。先頭1エラー、配列オーバー時は行数、行更新エラー2</returns>
        public int sub_fup2(string fp, string data, int recno)
        {//ファイルの任意行を更新。行番号指定
            // As in the first line-number method, rec includes the end-of-file null, so n lines
            // give rec equal to n+1.
            int err = 0, rec = 0;
            string[] recl = new string[rmax];
            string buff = "";
            try
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(fp, System.Text.Encoding.Default);
                do
                {
                    //StreamReader の最後まで 「readline();」
                    buff = sr.ReadLine();
                    recl[rec] = buff;
                    rec++;
                    // A file of rmax lines or more returns rmax and is not rewritten.
                    if (rec >= rmax && buff != null)
                    {//配列オーバー処理
                        err = rec;
                        break;
                    }
                }
                while (buff != null);
                sr.Close();

                if (err == 0)//配列オーバー時は書き込まない
                try
                {

                    System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
                    //第二引数は常に上書きのためfalse
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(fp, false, enc);
                    // The loop also visits the trailing null slot, so a recno equal to the line
                    // count appends data at the end. Example with the lines A, "", C, so rec is 4:
                    // recno 1 gives A, data, C; recno 3 gives A, C, data; recno 0 replaces A
                    // instead of inserting before it.
                    for (int i = 0; i < rec; i++)
                    {
                        if (i == recno)//上書きする行です
                            sw.WriteLine(data);
                        else
                        {
                            // Every blank line is dropped, whether it was the target or not, and
                            // the null end slot is skipped. A recno outside 0 to the line count
                            // matches nothing, so the call then only strips blank lines. With an
                            // empty file (rec is 1) and recno 0, the file ends up holding just
                            // data.
                            if (recl[i] != "" && recl[i] != null)
                            {//上書きしない行
                                sw.WriteLine(recl[i]);
                            }
                        }
                    }
                    sw.Close();
                }
                catch
                {//ファイルの更新時にエラー発生
                    err = 2;
                }
            }
            catch
            {//先頭行の読み込み時にエラー発生
                err = 1;
            }
            return err;
        }

        /// <summary>
        /// ファイルのデータを指定した行に上書きする
        /// </summary>
        /// <param name="fp">パス。C:\\test.txt等</param>
        /// <param name="data">データ</param>
        /// <param name="key">検索用の文字列</param>
        /// <param name="Mark">分割等で使用するマーク</param>
        /// <returns>エラーが発生したらerrを返す。先頭1エラー、配列オーバー時は行数、行更新エラー2、分割できない行-1</returns>
        public int sub_fup2(string fp, string data, string key,string Mark)
        {//ファイルの任意行を更新。キー指定
            // Unlike the other key methods, this one matches on the second field. It writes data
            // as the whole line, without adding key or mark.
            int err = 0, rec = 0, recn = -1;
            string[] recl = new string[rmax];
            string buff = "";
            string[] mark = new string[1];
            mark[0] = Mark;
            try
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(fp, System.Text.Encoding.Default);
                do
                {
                    //StreamReader の最後まで 「readline();」
                    buff = sr.ReadLine();
                    recl[rec] = buff;
                    // End of file is tested explicitly here rather than through an exception.
                    // recl[rec] receives the null, but rec is not advanced, so the write loop
                    // never reaches that slot.
                    if (buff == null)
                    {//ファイルの終端
                        break;
                    }
                    try
                    {
                        string[] recvs = buff.Split(mark,StringSplitOptions.None);
                        // recvs[1] is the text between the first and second mark. For example,
                        // with Mark "," the line "7,abc,x" matches key "abc". A line without the
                        // mark has only recvs[0], so this index throws.
                        if (recvs[1] == key)
                        {
                            recn = rec;
                        }
                        rec++;
                    }
                    catch
                    {
                        // Any line without the mark, a blank line included, cancels the whole
                        // update. err is then nonzero, so the file is not rewritten and -1 is
                        // returned.
                        err = -1;//右辺しか無い
                        break;
                    }
                    // Reaching rmax real lines returns rmax, and the end-of-file read never
                    // happens.
                    if (rec >= rmax)
                    {//配列オーバー処理
                        err = rec;
                        break;
                    }
                }
                while (buff != null);
                sr.Close();

                // Both -1 and the overflow count skip the rewrite and leave the file as it was.
                if (err == 0)
                {
                    try
                    {

                        System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
                        //第二引数は常に上書きのためfalse
                        System.IO.StreamWriter sw = new System.IO.StreamWriter(fp, false, enc);
                        for (int i = 0; i < rec; i++)
                        {
                            if (i == recn)//上書きする行です
                            {
                                // If several lines match, recn holds the last one, and only that
                                // line is replaced.
                                sw.WriteLine(data);
                            }
                            else
                                sw.WriteLine(recl[i]);
                        }
                        sw.Close();
                    }
                    catch
                    {//ファイルの更新時にエラー発生
                        err = 2;
                    }
                }
            }
            catch
            {//先頭行の読み込み時にエラー発生
                err = 1;
            }
            return err;
        }
        /// <summary>
        /// ファイルから指定した行を削除
        /// </summary>
        /// <param name="fp">パス。C:\\test.txt等</param>
        /// <param name="recno">削除する行</param>
        /// <returns>エラーが発生したらerrを返す。先頭1エラー、配列オーバー時は行数、行更新エラー2</returns>
        public int sub_frec_del(string fp, int recno)
        {//ファイルから任意行を削除
            int err = 0, rec = 0;
            // The line removed is index recno + 1, so recno 0 deletes the second line and recno -1
            // deletes the first. Example with A, B, C: recno 0 leaves A, C, and recno 1 leaves A,
            // B. A recno of 2 or more, or below -1, removes nothing, and the file is written back
            // as read.
            int recf = recno + 1;
            string[] recl = new string[rmax];
            string buff = "";
            try
            {
                // If opening or reading fails, the method returns 1 before any writer opens, so
                // the file keeps its content.
                System.IO.StreamReader sr = new System.IO.StreamReader(fp, System.Text.Encoding.Default);
                do
                {
                    buff = sr.ReadLine();
                    recl[rec] = buff;
                    rec++;
                    // A file of rmax lines or more returns rmax, and nothing is deleted.
                    if (rec >= rmax && buff != null)
                    {//配列オーバー処理
                        err = rec;
                        break;
                    }
                }
                while (buff != null);
                sr.Close();

                if (err == 0)//配列オーバー時は書き込まない
                try
                {
                    System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
                    //第二引数は常に上書きのためfalse→上書き実行
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(fp, false, enc);
                    //1行→元データは2行目
                    for (int i = 0; i < rec - 1; i++)
                    {
                        // The bound rec - 1 keeps the end-of-file null slot out of the loop, so
                        // every line written back is real text.
                        if (i != recf)//削除しない行を上書き
                            sw.WriteLine(recl[i]);
                    }
                    sw.Close();
                }
                catch
                {
                    err = 2;
                }
            }
            catch
            {
                err = 1;
            }
            return err;
        }
    }
}
