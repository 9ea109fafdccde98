/*
 * Line-based text file helpers: append or overwrite a line, replace or delete a line chosen by
 * position or by leading key, read one column or the first lines, keep ten-line ranking files in
 * order, and sort CSV rows into another file. The editing methods read the whole file with the
 * system default encoding into an array and change it in memory. They then reopen the file for
 * writing and rewrite every line in Shift_JIS. The ranking methods write their result through
 * sub_fput2, which truncates the file with the first row, and then sub_fput, which appends the
 * other nine, so that order must hold.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace BrataRa
{
	/// <summary>
	/// sub_lib ?̊T??̐??B
	/// </summary>
	class sub_lib
	{
		/// <summary>
		/// Capacity of the line arrays in the position- and key-based editors, and the bound that
		/// sub_fget checks recsu against. The read loops also store the null that ReadLine returns
		/// at end of file, so a file must have fewer than rmax lines. A longer file makes that
		/// store throw, and the outer catch reports it as code 1 before the file is reopened for
		/// writing.
		/// </summary>
		public int rmax = 366;			//???R?[?h????

		/// <summary>
		/// sub_lib
		/// </summary>
		public sub_lib()
		{
		}

		//----------------------------------------------
		//End???ǉ??i?t?@?C??END?????R?[?h???ǉ?
		//----------------------------------------------
		// int		ret		0:?G???[?L??A-1?`?F???R?[?h???@99?F?t?@?C?????o??
		// string	fp		?t?@?C???p?X
		// string	data	?˂̕ۑ?????
		//----------------------------------------------
		public int sub_fput(string fp,string data)
		{
			// Appends data and a line break to fp in Shift_JIS. Opening in append mode creates the
			// file when it is missing. Any exception, such as a bad path or a locked file, becomes
			// return value 1.
			int ret = 0;

			try
			{
				Encoding enc = Encoding.GetEncoding("Shift_JIS");
				StreamWriter fw = new StreamWriter(fp, true, enc);
				fw.WriteLine(data);
				fw.Close();
			}
			catch
			{
				ret = 1;
			}

			return ret;
		}
		/// <summary>
		/// Same as sub_fput, but with append off, so fp is created or truncated and ends up holding
		/// data as its only line. The ranking methods call it for the first row so that the nine
		/// sub_fput calls that follow build a fresh file.
		/// </summary>
		public int sub_fput2(string fp, string data)
		{
			int ret = 0;

			try
			{
				Encoding enc = Encoding.GetEncoding("Shift_JIS");
				StreamWriter fw = new StreamWriter(fp, false, enc);
				fw.WriteLine(data);
				fw.Close();
			}
			catch
			{
				ret = 1;
			}

			return ret;
		}

		//----------------------------------------------
		//?X?V?i?w?肵???R?[?h???ɏ㏑???j
		//----------------------------------------------
		// int		retu	0:?G???[?L??A-1?`?F???R?[?h???@99?F?t?@?C?????o??
		// string	fp		?t?@?C???p?X
		// string	data	?˂̕ۑ?????
		// int		recno	?X?V?????R?[?h??
		//----------------------------------------------
		public int sub_fup(string fp,string data,int recno)
		{
			// Replaces one line of fp with data and rewrites the file. recno counts from the end:
			// 1 is the last line and the line count is the first line, and 0 also picks the first
			// line. A recno outside 0 to the line count matches no line, so the file is rewritten
			// unchanged and 0 is returned.
			int ret = 0;
			int recsu = 0;
			string[] s_dt = new string[rmax];
			string dt = "";

			try
			{
				//?˂ݏo??
				StreamReader sr = new StreamReader(fp, System.Text.Encoding.Default);

				// The loop also stores the end-of-file null, so recsu ends one above the line
				// count: a three-line file gives recsu 4.
				do
				{
					dt = sr.ReadLine();
					s_dt[recsu] = dt;
					recsu++;
					if(rmax < recsu)
					{
						ret = recsu;
						break;
					}
				}while(dt != null);

				sr.Close();

				try
				{
					//??????
					Encoding enc = Encoding.GetEncoding("Shift_JIS");
					// Opening with append off truncates fp, so the lines held in s_dt are the only
					// copy until the loop finishes writing them.
					StreamWriter sw = new StreamWriter(fp, false, enc);
					// j runs from the line count down to 1 as i rises from 0, so j equals recno
					// when i is the line count minus recno. Example with 3 lines and recno 1: i=0
					// has j=3, i=1 has j=2 and i=2 has j=1, so the last line becomes data.
					int j = recsu-1;
					for(int i=0; i<recsu-1; i++)
					{
						if (j != recno)
						{
							// Because j never drops to 0, a recno of 0 is handled here by writing
							// data in place of the first line.
							if (recno == 0 && i == recno)
								sw.WriteLine(data);
							else
								sw.WriteLine(s_dt[i]);
						}
						else
						{
							if (recno != 0)
								sw.WriteLine(data);
						}
						j--;
					}

					sw.Close();
				}
				catch
				{
					ret = 2;
				}
			}
			catch
			{
				ret = 1;
			}

			return ret;
		}

		//----------------------------------------------
		//?폜
		//----------------------------------------------
		public int sub_frec_del(string fp, int recno)
		{
			// Deletes the line at zero-based position recno, counted from the top, and rewrites
			// the rest in order. For a three-line file, recno 1 removes the middle line. A
			// negative or too large recno removes nothing, but the file is still rewritten.
			int ret = 0;
			int recsu = 0;
			string[] s_dt = new string[rmax];
			string dt = "";

			try
			{
				//?˂ݏo??
				StreamReader sr = new StreamReader(fp, System.Text.Encoding.Default);

				do
				{
					dt = sr.ReadLine();
					s_dt[recsu] = dt;
					recsu++;
					if(rmax < recsu)
					{
						ret = recsu;
						break;
					}
				}while(dt != null);

				sr.Close();

				try
				{
					//??????
					Encoding enc = Encoding.GetEncoding("Shift_JIS");
					StreamWriter sw = new StreamWriter(fp, false, enc);
					int j = recsu-1;
					// recsu includes the stored end-of-file null, so stopping at recsu - 1 writes
					// only real lines.
					for(int i=0; i<recsu-1; i++)
					{
						if (i != recno)
						{
								sw.WriteLine(s_dt[i]);
						}
						j--;
					}

					sw.Close();
				}
				catch
				{
					ret = 2;
				}
			}
			catch
			{
				ret = 1;
			}

			return ret;
		}
		/// <summary>
		/// Deletes one line counted from the end, using the same countdown j as the position-based
		/// sub_fup: j equals the line count at the top row and 1 at the last row. With three lines,
		/// recno 1 drops the last line and recno 3 drops the first. A recno of 0 or above the line
		/// count keeps every line.
		/// </summary>
		public int sub_frec_del2(string fp, int recno)
		{
			int ret = 0;
			int recsu = 0;
			string[] s_dt = new string[rmax];
			string dt = "";

			try
			{
				//?˂ݏo??
				StreamReader sr = new StreamReader(fp, System.Text.Encoding.Default);

				do
				{
					dt = sr.ReadLine();
					s_dt[recsu] = dt;
					recsu++;
					if (rmax < recsu)
					{
						ret = recsu;
						break;
					}
				} while (dt != null);

				sr.Close();

				try
				{
					//??????
					Encoding enc = Encoding.GetEncoding("Shift_JIS");
					StreamWriter sw = new StreamWriter(fp, false, enc);
					int j = recsu - 1;
					for (int i = 0; i < recsu - 1; i++)
					{
						if (j != recno)
						{
							sw.WriteLine(s_dt[i]);
						}
						j--;
					}

					sw.Close();
				}
				catch
				{
					ret = 2;
				}
			}
			catch
			{
				ret = 1;
			}

			return ret;
		}
		
		//----------------------------------------------
		//?X?V?i????2=1?Ȃ珑????????)
		//----------------------------------------------
		// int		retu	0:?G???[?L??A-1?`?F???R?[?h???@99?F?t?@?C?????o??
		// string	fp		?t?@?C???p?X
		// string	data	?˂̕ۑ????f?[?^
		// string	key		0=??-1=???f?[?^
		//----------------------------------------------
		public int sub_fup(string fp,string data,string key)
		{
			// Finds the line whose text before the first '=' equals key and rewrites it as
			// key=data, leaving the other lines in place. When several lines share the key, the
			// last one is replaced, because recno is overwritten at each match. Returns 3 without
			// touching the file when no line matches. Example: key "Size" with data "12" turns
			// Size=8 into Size=12.
			int ret = 0;
			int recsu = 0;
			int recno = -1;
			string[] s_dt = new string[rmax];
			string[] strg;
			string dt = "";

			try
			{
				//?˂ݏo??
				StreamReader sr = new StreamReader(fp, System.Text.Encoding.Default);

				do
				{
					dt = sr.ReadLine();
					s_dt[recsu] = dt;

					// At end of file dt is null, so Split throws and the catch ends the loop.
					// recsu therefore stops at the exact line count here, unlike in the
					// position-based readers.
					try
					{
						// A line without '=' gives strg[0] as the whole line, so it matches only
						// when it equals key exactly.
						strg = dt.Split('=');
						if (strg[0] == key)			//?A???R?[?h
							recno = recsu;
						recsu++;
						if(rmax < recsu)
						{
							ret = recsu;
							break;
						}
					}
					catch
					{
						break;
					}
				}while(dt != null);

				sr.Close();

				if(recno>=0)
				{
					try
					{
						//??????
						Encoding enc = Encoding.GetEncoding("Shift_JIS");
						StreamWriter sw = new StreamWriter(fp, false, enc);
						for(int i=0; i<recsu; i++)
						{
							if (i != recno)
								sw.WriteLine(s_dt[i]);
							else
							{
								string keydata = key + "=" + data;
								sw.WriteLine(keydata);
							}
						}

						sw.Close();
					}
					catch
					{
						ret = 2;
					}
				}
				else
					ret = 3;
			}
			catch
			{
				ret = 1;
			}

			return ret;
		}
		/// <summary>
		/// Comma-separated counterpart of the key-based sub_fup. The key is the first field, and
		/// the line is rewritten as key,data, so data must carry the remaining fields. The last
		/// matching line wins, and no match returns 3 with the file untouched.
		/// </summary>
		public int sub_fup2(string fp, string data, string key)
		{
			int ret = 0;
			int recsu = 0;
			int recno = -1;
			string[] s_dt = new string[rmax];
			string[] strg;
			string dt = "";

			try
			{
				//?˂ݏo??
				StreamReader sr = new StreamReader(fp, System.Text.Encoding.Default);

				do
				{
					dt = sr.ReadLine();
					s_dt[recsu] = dt;

					try
					{
						strg = dt.Split(',');
						if (strg[0] == key)         //?A???R?[?h
							recno = recsu;
						recsu++;
						if (rmax < recsu)
						{
							ret = recsu;
							break;
						}
					}
					catch
					{
						break;
					}
				} while (dt != null);

				sr.Close();

				if (recno >= 0)
				{
					try
					{
						//??????
						Encoding enc = Encoding.GetEncoding("Shift_JIS");
						StreamWriter sw = new StreamWriter(fp, false, enc);
						for (int i = 0; i < recsu; i++)
						{
							if (i != recno)
								sw.WriteLine(s_dt[i]);
							else
							{
								string keydata = key + "," + data;
								sw.WriteLine(keydata);
							}
						}

						sw.Close();
					}
					catch
					{
						ret = 2;
					}
				}
				else
					ret = 3;
			}
			catch
			{
				ret = 1;
			}

			return ret;
		}
		//----------------------------------------------
		//???X?g?擾
		//----------------------------------------------
		// int		ret		0:?G???[?L??A-1?`?F???R?[?h???@99?F?t?@?C?????o??
		// string	fp		?t?@?C???p?X
		// int		col		?f?[?^?????w??iProfile???j
		// int		recsu	?˂̌??_0?X?^?[?g
		// string	dt		?˂??o??????
		//----------------------------------------------
		public int sub_fget(string fp, int col, int recsu, ref string[] dt)
		{
			// Copies column col (zero-based, 0 to 9) of each comma-separated line into the
			// caller's dt, using "" for lines with fewer fields. Before the file is opened, it
			// returns 999 when recsu is not below rmax and 998 for a column outside 0 to 9. dt
			// must already exist, with one slot per line to be read.
			int ret = 0;
			int recno = 0;
			string s_dt = "";

			if (recsu >= rmax)
			{
				return 999;
			}
			if (col >= 10 || col < 0)
			{
				return 998;
			}
			try
			{
				//?˂ݏo??
				StreamReader sr = new StreamReader(fp, System.Text.Encoding.Default);
				do
				{
					s_dt = sr.ReadLine();
					try
					{
						string[] strg = s_dt.Split(',');
						try
						{
							dt[recno] = strg[col];
						}
						catch
						{
							dt[recno] = "";
						}
						recno++;
						// continue in a do-while jumps to the while test, so reaching recsu does
						// not stop the read. The loop ends when ReadLine returns null and Split
						// throws, or when dt is full, because the store in the fallback catch
						// throws again and reaches the outer catch.
						if (recno >= recsu)		//?˂Ȃ??
						continue;
						if(rmax < recno)
						{
							ret = recno;
							break;
						}
					}
					catch
					{
						break;
					}
				}while(s_dt != null);

				sr.Close();
			}
			catch
			{
				ret = 1;
			}

			return ret;
		}
		//----------------------------------------------
		//Num????
		//----------------------------------------------
		public bool sub_NumChk(string textdata)
		{
			// Returns true for null or empty text and for text made only of digits, so a blank
			// field passes as numeric. In .NET, \d matches any Unicode decimal digit, so
			// full-width digits pass too. Signs, decimal points and spaces fail: "-5" and "1.5"
			// give false.
			if (textdata == "" || textdata == null)		//?󔒁????邢?͋?
				return true;

			Regex r1 = new Regex(@"^\d+$");
			bool result = r1.IsMatch(textdata);
			if (result)            //?S?p?ȏ?Ȃ??
				return true;
			return false;
		}
		//---------------
		//?ԈႢ?L??ۑ
		//---------------
		// int		ret		0:?G???[?L??A-1?`?F???R?[?h???@99?F?t?@?C?????o??
		// string	fp		?t?@?C???p?X
		// string	target	?Ώۃ??R?[?g
		// int		target_no		bpm??tim??pul??frq?A?I??(0,1,2,3)
		//---------------
		public int sub_fup_worst1(string fp, string target, int target_no)
		{
			// Inserts the comma-separated record target into a ranking file kept in ascending
			// order of field 2 + target_no, then rewrites the file as exactly ten lines. When fp
			// cannot be opened, it is created holding target alone, and 4 is returned if that
			// write fails. Rows with value 0 count as free slots, so target goes in front of them.
			int ret = 0;
			int recno = 0;
			// Up to 32 lines are read, counting the end-of-file null, but only the first maxrec
			// (10) slots survive the rewrite.
			string[] s_dt = new string[32];
			string[] wk_dt = new string[32];
			string dt = "";
			int targetsu = -1;
			int readsu = -1;
			string[] strg;
			int targetpoint = -1;
			int maxrec = 10;
			int flg_sanyuu = 0;

			try
			{
				strg = target.Split(',');
				// Fields 0 and 1 come before the values, so target_no 0 reads field 2. A short
				// target or a non-integer field returns 3 before the file is touched.
				targetsu = System.Convert.ToInt32(strg[2 + target_no]);
			}
			catch
			{
				ret = 3;
				return ret;
			}

			try
			{
				StreamReader sr = null;
				
				//?t?@?C?????݂??邩?m?F
				try
				{
					sr = new StreamReader(fp, System.Text.Encoding.Default);

				}
				catch
				{
					//?t?@?C???쐬
					int k = 0;
					// The new file holds only target as its first row; the method returns here
					// without the ten-line padding.
					k  = sub_fput2(fp,target);
					if(k!=0)
						ret = 4;
					return ret;
				}

				do{
					dt = sr.ReadLine();
					s_dt[recno] = dt;
					recno++;
				}while(32>recno && dt!=null);

				sr.Close();

				try
				{
					//?\?[?g
					for(int i=0; i<recno; i++)
					{
						// The scan stops at the first row whose value is above targetsu, so target
						// lands before it. Example: values 30, 50 and 70 with target 60 give
						// targetpoint 2, and the file becomes 30, 50, target, 70.
						try
						{
							strg = s_dt[i].Split(',');
							// Only rows with exactly six comma fields are compared. Anything else,
							// including the blank padding lines of an earlier rewrite, is taken as
							// a free slot.
							if (strg.Length == 6)		//Olf?`?F?b?N
							{
								try
								{
									readsu = System.Convert.ToInt32(strg[2 + target_no]);
									if (readsu > targetsu || readsu == 0)
									{
										targetpoint = i;
										break;
									}
									else if (readsu == targetsu)
									{
										// An equal value sets flg_sanyuu, so target replaces that
										// row in place instead of pushing the rows after it down.
										targetpoint = i;
										flg_sanyuu = 1;
										break;
									}
									else
										continue;
								}
								catch
								{
									targetpoint = i;		//MAX10?ȏ?̃????L???O?ɓ??邩?I?I
									break;
								}
							}
							else
							{
								targetpoint = i;		//?s??v?̓????L???O?C????
								break;
							}
						}
						catch
						{
							// A null entry, such as the stored end-of-file marker, makes Split
							// throw. Target then takes that slot, which appends it after the last
							// real row.
							targetpoint = i;		//?ꌅ?ڈȍ~?͕K???o?^?I?I
							break;
						}
					}

					//?ȍ~?͏?????
					for (int i = (maxrec - 1); i >= 0; i--)
					{
						// wk_dt is filled from slot 9 down. Rows before targetpoint stay, slot
						// targetpoint gets target, and rows after it come from one slot earlier,
						// so the old tenth row falls off. With a tie, those rows keep their own
						// slots. When targetpoint is 10 or more, every slot keeps its old row and
						// the ranking is unchanged.
						if (targetpoint == i)
						{
							wk_dt[i] = target;		//?`?F???W???R?[?g??????
							continue;
						}
						if (targetpoint < i && flg_sanyuu == 0)
						{
							wk_dt[i] = s_dt[i - 1];	//?l?C??????
							continue;
						}
						if (targetpoint < i && flg_sanyuu == 1)
						{
							wk_dt[i] = s_dt[i];		//?l?C??????
							continue;
						}
						if (targetpoint > i)
						{
							wk_dt[i] = s_dt[i];		//?l?C??????
							continue;
						}
					}

					//???o??
					for (int i = 0; i < maxrec; i++)
					{
						// The first row goes through sub_fput2 to truncate the file, and the other
						// nine are appended. Empty wk_dt slots are written as blank lines, so the
						// file always ends with ten lines.
						if (i == 0)					//?w??1?s??w?b?_
							sub_fput2(fp, wk_dt[i]);
						else
							sub_fput(fp, wk_dt[i]);
					}
				}
				catch
				{
					ret = 2;
				}
			}
			catch
			{
				ret = 1;
			}

			return ret;
		}
		//---------------
		//?x?X?g?L??ۑ
		//---------------
		// int		ret		0:?G???[?L??A-1?`?F???R?[?h???@99?F?t?@?C?????o??
		// string	fp		?t?@?C???p?X
		// string	target	?Ώۃ??R?[?g
		// int		target_no		bpm??tim??pul??frq?A?I??(0,1,2,3)
		//---------------
		public int sub_fup_best1(string fp, string target, int target_no)
		{
			// Same insertion as sub_fup_worst1, but for descending order: the scan stops at the
			// first row whose value is below targetsu. Example: values 70, 50 and 30 with target
			// 60 give targetpoint 1, and the file becomes 70, target, 50, 30. Ties, free slots,
			// creation of a missing file and the ten-line rewrite work as in sub_fup_worst1.
			int ret = 0;
			int recno = 0;
			string[] s_dt = new string[32];
			string[] wk_dt = new string[32];
			string dt = "";
			int targetsu = -1;
			int readsu = -1;
			string[] strg;
			int targetpoint = -1;
			int maxrec = 10;
			int flg_sanyuu = 0;

			try
			{
				strg = target.Split(',');
				targetsu = System.Convert.ToInt32(strg[2 + target_no]);
			}
			catch
			{
				ret = 3;
				return ret;
			}

			try
			{
				StreamReader sr = null;
				
				//?t?@?C?????݂??邩?m?F
				try
				{
					sr = new StreamReader(fp, System.Text.Encoding.Default);

				}
				catch
				{
					//?t?@?C???쐬
					int k = 0;
					k  = sub_fput2(fp,target);
					if(k!=0)
						ret = 4;
					return ret;
				}

				do{
					dt = sr.ReadLine();
					s_dt[recno] = dt;
					recno++;
				}while(32>recno && dt!=null);

				sr.Close();

				try
				{
					//?\?[?g
					for(int i=0; i<recno; i++)
					{
						try
						{
							strg = s_dt[i].Split(',');
							if (strg.Length == 6)		//Olf?`?F?b?N
							{
								try
								{
									readsu = System.Convert.ToInt32(strg[2 + target_no]);
									if (readsu < targetsu || readsu == 0)
									{
										targetpoint = i;
										break;
									}
									else if (readsu == targetsu)
									{
										targetpoint = i;
										flg_sanyuu = 1;
										break;
									}
									else
										continue;
								}
								catch
								{
									targetpoint = i;		//MAX10?ȏ?̃????L???O?ɓ??邩?I?I
									break;
								}
							}
							else
							{
								targetpoint = i;		//?s??v?̓????L???O?C????
								break;
							}
						}
						catch
						{
							targetpoint = i;		//?ꌅ?ڈȍ~?͕K???o?^?I?I
							break;
						}
					}

					//?ȍ~?͏?????
					for (int i = (maxrec - 1); i >= 0; i--)
					{
						if (targetpoint == i)
						{
							wk_dt[i] = target;		//?`?F???W???R?[?g??????
							continue;
						}
						if (targetpoint < i && flg_sanyuu == 0)
						{
							wk_dt[i] = s_dt[i - 1];	//?l?C??????
							continue;
						}
						if (targetpoint < i && flg_sanyuu == 1)
						{
							wk_dt[i] = s_dt[i];		//?l?C??????
							continue;
						}
						if (targetpoint > i)
						{
							wk_dt[i] = s_dt[i];		//?l?C??????
							continue;
						}
					}

					//???o??
					for (int i = 0; i < maxrec; i++)
					{
						if (i == 0)					//?w??1?s??w?b?_
							sub_fput2(fp, wk_dt[i]);
						else
							sub_fput(fp, wk_dt[i]);
					}
				}
				catch
				{
					ret = 2;
				}
			}
			catch
			{
				ret = 1;
			}

			return ret;
		}
		//---------------
		//?m?[?}???L??ۑ
		//---------------
		// int		ret			0:?G???[?L??A-1?`?F???R?[?h???@99?F?t?@?C?????o??
		// string	fp			?t?@?C???p?X
		// string	target		?Ώۃ??R?[?g
		// int		target_no	bpm??tim??pul??frq?A?I??(0,1,2,3)
		// double	hyoujun1	?W???͈̓`?F?b?N?p
		// double	hyoujun2	?W???͈̓`?F?b?N?p
		//---------------
		public int sub_fup_normal1(string fp, string target, int target_no, double hyoujun1, double hyoujun2)
		{
			// Keeps a ten-line list ordered by time key, largest first, instead of by value. Field
			// 0 of target must be an integer and field 1 must parse as an integer once its colons
			// are removed, or 3 is returned. Ties, free slots and the ten-line rewrite follow
			// sub_fup_worst1.
			int ret = 0;
			int recno = 0;
			string[] s_dt = new string[32];
			string[] wk_dt = new string[32];
			string dt = "";
			int targetsu = -1;
			string[] strg;
			int targetpoint = -1;
			int maxrec = 10;
			int flg_sanyuu = 0;
			string  time_txt = "0";
			long    rec_no = -1, rec_hms_i = -1, rec_ymd_i = -1, rec_time = -1;
			long    targetpoint_ymd=-1, targetpoint_hms=-1, targettime=-1;

			try
			{
				strg = target.Split(',');
				targetsu = System.Convert.ToInt32(strg[2 + target_no]);

				// hyoujun1 and hyoujun2 are inclusive bounds. Value 0 is rejected even when the
				// range contains it, and a rejection returns 0, the same code as success, leaving
				// the file untouched.
				if (targetsu >= hyoujun1 && targetsu <= hyoujun2
				 && targetsu != 0)
				{
					targetpoint_ymd =  System.Convert.ToInt32(strg[0]);
					time_txt = strg[1].Replace(":", "");
					targetpoint_hms = System.Convert.ToInt32(time_txt);
					// Builds a sortable time key as date * 10000 plus the time with its colons
					// removed. Example: a time of "12:34" adds 1234, so rows order by date first
					// and then by clock time. The result is a long, as yyyyMMdd * 10000 passes
					// the int range.
					targettime  = (targetpoint_ymd * 10000) + targetpoint_hms;
				}
				else
				{
					ret = 0;
					return ret;
				}
			}
			catch
			{
				ret = 3;
				return ret;
			}

			try
			{
				StreamReader sr = null;
				
				//?t?@?C?????݂??邩?m?F
				try
				{
					sr = new StreamReader(fp, System.Text.Encoding.Default);

				}
				catch
				{
					//?t?@?C???쐬
					int k = 0;
					k  = sub_fput2(fp,target);
					if(k!=0)
						ret = 4;
					return ret;
				}

				do{
					dt = sr.ReadLine();
					s_dt[recno] = dt;
					recno++;
				}while(32>recno && dt!=null);

				sr.Close();

				try
				{
					//?\?[?g
					for(int i=0; i<recno; i++)
					{
						try
						{
							strg = s_dt[i].Split(',');
							if (strg.Length == 6)		//Olf?`?F?b?N
							{
								try
								{
									rec_no   =  System.Convert.ToInt32(strg[2+target_no]);
									rec_ymd_i=  System.Convert.ToInt32(strg[0]);
									time_txt = strg[1].Replace(":", "");
									rec_hms_i=  System.Convert.ToInt32(time_txt);
									rec_time = (rec_ymd_i * 10000) + rec_hms_i;
									// Target goes before the first row whose time key is smaller
									// or whose value is 0, and a row with the same time key is
									// replaced in place. Example: rows keyed 50 and 30 with target
									// key 40 give targetpoint 1.
									if (rec_time < targettime || rec_no == 0)
									{
										targetpoint = i;
										break;
									}
									else if (rec_time == targettime)
									{
										targetpoint = i;
										flg_sanyuu  = 1;
										break;
									}
									else
										continue;
								}
								catch
								{
									targetpoint = i;		//MAX10?ȏ?̃????L???O?ɓ??邩?I?I
									break;
								}
							}
							else
							{
								targetpoint = i;		    //?s??v?̓????L???O?C????
								break;
							}
						}
						catch
						{
							targetpoint = i;		//?ꌅ?ڈȍ~?͕K???o?^?I?I
							break;
						}
					}

					//?ȍ~?͏?????
					for (int i = (maxrec - 1); i >= 0; i--)
					{
						if (targetpoint == i)
						{
							wk_dt[i] = target;		//?`?F???W???R?[?g??????
							continue;
						}
						if (targetpoint < i && flg_sanyuu == 0)
						{
							wk_dt[i] = s_dt[i - 1];	//?l?C??????
							continue;
						}
						if (targetpoint < i && flg_sanyuu == 1)
						{
							wk_dt[i] = s_dt[i];		//?l?C??????
							continue;
						}
						if (targetpoint > i)
						{
							wk_dt[i] = s_dt[i];		//?l?C??????
							continue;
						}
					}

					//???o??
					for (int i = 0; i < maxrec; i++)
					{
						if (i == 0)					//?w??1?s??w?b?_
							sub_fput2(fp, wk_dt[i]);
						else
							sub_fput(fp, wk_dt[i]);
					}
				}
				catch
				{
					ret = 2;
				}
			}
			catch
			{
				ret = 1;
			}

			return ret;
		}

		//----------------------
		//?P?ʗpMAXQ?x
		//----------------------
		public int sub_fup_worst(string fp, string target, int target_no)
		{
			// Ascending value ranking like sub_fup_worst1, but it also removes an earlier copy of
			// the record. The copy is the last six-field row whose first two fields equal those of
			// target as text. Without such a copy, a row with an equal value is no longer
			// replaced: target is inserted before it and the later rows shift down.
			int ret = 0;
			int recno = 0;
			string[] s_dt = new string[32];
			string[] wk_dt = new string[32];
			string dt = "";
			int targetsu = -1;
			int readsu = -1;
			string[] strg;
			int targetpoint = -1;
			int maxrec = 10;
			int flg_sanyuu = 0;
			string targetymd = "";
			string targethms = "";
			int alldelpoint = 999;
			string sv_rep_dt = "";

			try
			{
				strg = target.Split(',');
				targetsu = System.Convert.ToInt32(strg[2 + target_no]);
			}
			catch
			{
				ret = 3;
				return ret;
			}
			targetymd = strg[0];
			targethms =  strg[1];

			try
			{
				StreamReader sr = null;
				
				//?t?@?C?????݂??邩?m?F
				try
				{
					sr = new StreamReader(fp, System.Text.Encoding.Default);

				}
				catch
				{
					//?t?@?C???쐬
					int k = 0;
					k  = sub_fput2(fp,target);
					if(k!=0)
						ret = 4;
					return ret;
				}

				do{
					dt = sr.ReadLine();
					s_dt[recno] = dt;
					recno++;
				}while(32>recno && dt!=null);

				sr.Close();

				try
				{
					// First pass, locating the earlier copy. It stops at the first null entry, so
					// only rows read before end of file are checked.
					for (int i = 0; i < recno; i++)
					{
						try
						{
							strg = s_dt[i].Split(',');
							if (strg.Length == 6 && strg[0] == targetymd && strg[1] == targethms)
							{
								alldelpoint = i;
								flg_sanyuu = 1;
							}
						}
						catch
						{
							break;
						}
					}

					//?\?[?g
					for(int i=0; i<recno; i++)
					{
						try
						{
							strg = s_dt[i].Split(',');
							if (strg.Length == 6)		//Olf?`?F?b?N
							{
								try
								{
									readsu = System.Convert.ToInt32(strg[2 + target_no]);
									if (readsu > targetsu || readsu == 0)
									{
										targetpoint = i;
										break;
									}
									else if (readsu == targetsu)
									{
										targetpoint = i;
										flg_sanyuu = 1;
										break;
									}
									else
										continue;
								}
								catch
								{
									targetpoint = i;		//MAX10?ȏ?̃????L???O?ɓ??邩?I?I
									break;
								}
							}
							else
							{
								targetpoint = i;		//?s??v?̓????L???O?C????
								break;
							}
						}
						catch
						{
							targetpoint = i;		//?ꌅ?ڈȍ~?͕K???o?^?I?I
							break;
						}
					}

					//?ȍ~?͏?????
					sv_rep_dt = target;
					for (int i = (maxrec - 1); i >= 0; i--)
					{
						if (targetpoint == i)
						{
							// When the earlier copy sits at a lower index than targetpoint, this
							// slot keeps its own row, or becomes blank if there was none. Target
							// is placed one slot lower by the shift that follows.
							if (alldelpoint < targetpoint)
							{
								if (s_dt[i] != "" && s_dt[i] != null)
								{
									wk_dt[i] = s_dt[i];
									sv_rep_dt = target;
								}
								else
								{
									wk_dt[i] = "";
									sv_rep_dt = target;
								}
							}
							else
							{
								wk_dt[i] = target;
								sv_rep_dt = s_dt[i];
							}
						}
						// flg_sanyuu is 0 only when there is neither an earlier copy nor a tie,
						// which is the plain insert of sub_fup_worst1.
						if (targetpoint < i && flg_sanyuu == 0)
						{
							wk_dt[i] = s_dt[i - 1];	//?l?C??????
						}
						if (targetpoint < i && flg_sanyuu == 1)
						{
							if (alldelpoint < targetpoint)
							{
								if (alldelpoint <= i && targetpoint > i)
								{
									if (s_dt[i] != "" && s_dt[i] != null)
									{
										wk_dt[i] = sv_rep_dt;
									}
									else
									{
										wk_dt[i] = "";
									}
									sv_rep_dt = s_dt[i];
								}
								else
								{
									wk_dt[i] = s_dt[i];
								}
							}
							// When the earlier copy comes after targetpoint, rows past it keep
							// their slots, and rows from targetpoint + 1 up to the copy take the
							// row before them, which overwrites the copy. Example: values 20, 40,
							// 60 (copy) and 80 with target 30 give 20, target, 40, 80.
							if (alldelpoint > targetpoint)
							{
								if (alldelpoint < i)
								{
									wk_dt[i] = s_dt[i];
								}
								else if (alldelpoint >= i && targetpoint < i)
								{
									wk_dt[i] = s_dt[i - 1];
								}
							}
							// When the earlier copy is exactly at targetpoint, target overwrites
							// it and every other row stays put.
							if (alldelpoint == targetpoint && targetpoint != i)
							{
								wk_dt[i] = s_dt[i];
							}
						}
						// As i walks down from targetpoint - 1 to alldelpoint, sv_rep_dt carries
						// each row one slot lower. Example: values 20, 40 (copy), 60 and 80 with
						// target 70 give alldelpoint 1 and targetpoint 3. Slot 3 keeps 80, slot 2
						// gets target, slot 1 gets 60 and slot 0 keeps 20, so the old 40 row is
						// gone.
						if (alldelpoint < targetpoint && targetpoint > i && alldelpoint <= i)
						{
							wk_dt[i] = sv_rep_dt;
							sv_rep_dt = s_dt[i];
						}
						else if (targetpoint > i)
						{
							wk_dt[i] = s_dt[i];		//?l?C??????
						}
					}

					//???o??
					for (int i = 0; i < maxrec; i++)
					{
						if (i == 0)					//?w??1?s??w?b?_
							sub_fput2(fp, wk_dt[i]);
						else
							sub_fput(fp, wk_dt[i]);
					}
				}
				catch
				{
					ret = 2;
				}
			}
			catch
			{
				ret = 1;
			}

			return ret;
		}

		//----------------------
		//?P?ʗpBESTQ?x
		//----------------------
		public int sub_fup_best(string fp, string target, int target_no)
		{
			// Descending value version of sub_fup_worst: target goes before the first row with a
			// lower value. An earlier copy with the same first two fields is removed by the same
			// slot rules.
			int ret = 0;
			int recno = 0;
			string[] s_dt = new string[32];
			string[] wk_dt = new string[32];
			string dt = "";
			int targetsu = -1;
			int readsu = -1;
			string[] strg;
			int targetpoint = -1;
			int maxrec = 10;
			int flg_sanyuu = 0;
			string targetymd = "";
			string targethms = "";
			int alldelpoint = 999;
			string sv_rep_dt = "";

			try
			{
				strg = target.Split(',');
				targetsu = System.Convert.ToInt32(strg[2 + target_no]);
			}
			catch
			{
				ret = 3;
				return ret;
			}
			targetymd = strg[0];
			targethms = strg[1];

			try
			{
				StreamReader sr = null;

				//?t?@?C?????݂??邩?m?F
				try
				{
					sr = new StreamReader(fp, System.Text.Encoding.Default);

				}
				catch
				{
					//?t?@?C???쐬
					int k = 0;
					k = sub_fput2(fp, target);
					if (k != 0)
						ret = 4;
					return ret;
				}

				do
				{
					dt = sr.ReadLine();
					s_dt[recno] = dt;
					recno++;
				} while (32 > recno && dt != null);

				sr.Close();

				try
				{
					for (int i = 0; i < recno; i++)
					{
						try
						{
							strg = s_dt[i].Split(',');
							if (strg.Length == 6 && strg[0] == targetymd && strg[1] == targethms)
							{
								alldelpoint = i;
								flg_sanyuu = 1;
							}
						}
						catch
						{
							break;
						}
					}

					//?\?[?g
					for (int i = 0; i < recno; i++)
					{
						try
						{
							strg = s_dt[i].Split(',');
							if (strg.Length == 6)		//Olf?`?F?b?N
							{
								try
								{
									readsu = System.Convert.ToInt32(strg[2 + target_no]);
									if (readsu < targetsu || readsu == 0)
									{
										targetpoint = i;
										break;
									}
									else if (readsu == targetsu)
									{
										targetpoint = i;
										flg_sanyuu = 1;
										break;
									}
									else
										continue;
								}
								catch
								{
									targetpoint = i;		//MAX10?ȏ?̃????L???O?ɓ??邩?I?I
									break;
								}
							}
							else
							{
								targetpoint = i;		//?s??v?̓????L???O?C????
								break;
							}
						}
						catch
						{
							targetpoint = i;		//?ꌅ?ڈȍ~?͕K???o?^?I?I
							break;
						}
					}

					//?ȍ~?͏?????
					sv_rep_dt = target;
					for (int i = (maxrec - 1); i >= 0; i--)
					{
						if (targetpoint == i)
						{
							if (alldelpoint < targetpoint)
							{
								if (s_dt[i] != "" && s_dt[i] != null)
								{
									wk_dt[i] = s_dt[i];
									sv_rep_dt = target;
								}
								else
								{
									wk_dt[i] = "";
									sv_rep_dt = target;
								}
							}
							else
							{
								wk_dt[i] = target;
								sv_rep_dt = s_dt[i];
							}
						}
						if (targetpoint < i && flg_sanyuu == 0)
						{
							wk_dt[i] = s_dt[i - 1];	//?l?C??????
						}
						if (targetpoint < i && flg_sanyuu == 1)
						{
							if (alldelpoint < targetpoint)
							{
								if (alldelpoint <= i && targetpoint > i)
								{
									wk_dt[i] = sv_rep_dt;
									sv_rep_dt = s_dt[i];
								}
								else
								{
									wk_dt[i] = s_dt[i];
								}
							}
							if (alldelpoint > targetpoint)
							{
								if (alldelpoint < i)
								{
									wk_dt[i] = s_dt[i];
								}
								else if (alldelpoint >= i && targetpoint < i)
								{
									wk_dt[i] = s_dt[i - 1];
								}
							}
							if (alldelpoint == targetpoint && targetpoint != i)
							{
								wk_dt[i] = s_dt[i];
							}
						}
						if (alldelpoint < targetpoint && targetpoint > i && alldelpoint <= i)
						{
							wk_dt[i] = sv_rep_dt;
							sv_rep_dt = s_dt[i];
						}
						else if (targetpoint > i)
						{
							wk_dt[i] = s_dt[i];		//?l?C??????
						}
					}

					//???o??
					for (int i = 0; i < maxrec; i++)
					{
						if (i == 0)					//?w??1?s??w?b?_
							sub_fput2(fp, wk_dt[i]);
						else
							sub_fput(fp, wk_dt[i]);
					}
				}
				catch
				{
					ret = 2;
				}
			}
			catch
			{
				ret = 1;
			}

			return ret;
		}

		//----------------------
		//?P?ʗpNORMALQ?x
		//----------------------
		public int sub_fup_normal(string fp, string target, int target_no, double hyoujun1, double hyoujun2)
		{
			// Time-key version of sub_fup_normal1, with the earlier-copy removal of sub_fup_worst.
			// Values outside hyoujun1 to hyoujun2, or 0, return 0 without touching the file. A row
			// with identical first two fields has the same time key, so when no earlier row stops
			// the scan, it is both the copy and targetpoint, and target overwrites it in place.
			int ret = 0;
			int recno = 0;
			string[] s_dt = new string[32];
			string[] wk_dt = new string[32];
			string dt = "";
			int targetsu = -1;
			string[] strg;
			int targetpoint = -1;
			int maxrec = 10;
			int flg_sanyuu = 0;
			string targetymd = "";
			string targethms = "";
			int alldelpoint = 999;
			string sv_rep_dt = "";
			string  time_txt = "0";
			long    rec_no = -1, rec_hms_i = -1, rec_ymd_i = -1, rec_time = -1;
			long    targetpoint_ymd=-1, targetpoint_hms=-1, targettime=-1;

			try
			{
				strg = target.Split(',');
				targetsu = System.Convert.ToInt32(strg[2 + target_no]);

				if (targetsu >= hyoujun1 && targetsu <= hyoujun2
				 && targetsu != 0)
				{
					targetpoint_ymd = System.Convert.ToInt32(strg[0]);
					time_txt = strg[1].Replace(":", "");
					targetpoint_hms = System.Convert.ToInt32(time_txt);
					targettime = (targetpoint_ymd * 10000) + targetpoint_hms;
				}
				else
				{
					ret = 0;
					return ret;
				}
			}
			catch
			{
				ret = 3;
				return ret;
			}
			targetymd = strg[0];
			targethms = strg[1];

			try
			{
				StreamReader sr = null;

				//?t?@?C?????݂??邩?m?F
				try
				{
					sr = new StreamReader(fp, System.Text.Encoding.Default);

				}
				catch
				{
					//?t?@?C???쐬
					int k = 0;
					k = sub_fput2(fp, target);
					if (k != 0)
						ret = 4;
					return ret;
				}

				do
				{
					dt = sr.ReadLine();
					s_dt[recno] = dt;
					recno++;
				} while (32 > recno && dt != null);

				sr.Close();

				try
				{
					for (int i = 0; i < recno; i++)
					{
						try
						{
							strg = s_dt[i].Split(',');
							if (strg.Length == 6 && strg[0] == targetymd && strg[1] == targethms)
							{
								alldelpoint = i;
								flg_sanyuu = 1;
							}
						}
						catch
						{
							break;
						}
					}

					//?\?[?g
					for (int i = 0; i < recno; i++)
					{
						try
						{
							strg = s_dt[i].Split(',');
							if (strg.Length == 6)		//Olf?`?F?b?N
							{
								try
								{
									rec_no   =  System.Convert.ToInt32(strg[2+target_no]);
									rec_ymd_i=  System.Convert.ToInt32(strg[0]);
									time_txt = strg[1].Replace(":", "");
									rec_hms_i=  System.Convert.ToInt32(time_txt);
									rec_time = (rec_ymd_i * 10000) + rec_hms_i;
									if (rec_time < targettime || rec_no == 0)
									{
										targetpoint = i;
										break;
									}
									else if (rec_time == targettime)
									{
										targetpoint = i;
										flg_sanyuu  = 1;
										break;
									}
									else
										continue;
								}
								catch
								{
									targetpoint = i;		//MAX10?ȏ?̃????L???O?ɓ??邩?I?I
									break;
								}
							}
							else
							{
								targetpoint = i;		//?s??v?̓????L???O?C????
								break;
							}
						}
						catch
						{
							targetpoint = i;		//?ꌅ?ڈȍ~?͕K???o?^?I?I
							break;
						}
					}

					//?ȍ~?͏?????
					sv_rep_dt = target;
					for (int i = (maxrec - 1); i >= 0; i--)
					{
						if (targetpoint == i)
						{
							if (alldelpoint < targetpoint)
							{
								if (s_dt[i] != "" && s_dt[i] != null)
								{
									wk_dt[i] = s_dt[i];
									sv_rep_dt = target;
								}
								else
								{
									wk_dt[i] = "";
									sv_rep_dt = target;
								}
							}
							else
							{
								wk_dt[i] = target;
								sv_rep_dt = s_dt[i];
							}
						}
						if (targetpoint < i && flg_sanyuu == 0)
						{
							wk_dt[i] = s_dt[i - 1];	//?l?C??????
						}
						if (targetpoint < i && flg_sanyuu == 1)
						{
							if (alldelpoint < targetpoint)
							{
								if (alldelpoint <= i && targetpoint > i)
								{
									wk_dt[i] = sv_rep_dt;
									sv_rep_dt = s_dt[i];
								}
								else
								{
									wk_dt[i] = s_dt[i];
								}
							}
							if (alldelpoint > targetpoint)
							{
								if (alldelpoint < i)
								{
									wk_dt[i] = s_dt[i];
								}
								else if (alldelpoint >= i && targetpoint < i)
								{
									wk_dt[i] = s_dt[i - 1];
								}
							}
							if (alldelpoint == targetpoint && targetpoint != i)
							{
								wk_dt[i] = s_dt[i];
							}
						}
						if (alldelpoint < targetpoint && targetpoint > i && alldelpoint <= i)
						{
							wk_dt[i] = sv_rep_dt;
							sv_rep_dt = s_dt[i];
						}
						else if (targetpoint > i)
						{
							wk_dt[i] = s_dt[i];		//?l?C??????
						}
					}

					//???o??
					for (int i = 0; i < maxrec; i++)
					{
						if (i == 0)					//?w??1?s??w?b?_
							sub_fput2(fp, wk_dt[i]);
						else
							sub_fput(fp, wk_dt[i]);
					}
				}
				catch
				{
					ret = 2;
				}
			}
			catch
			{
				ret = 1;
			}

			return ret;
		}
		//----------------------------------------------
		//?P?????R?[?h?擾
		//----------------------------------------------
		// int		ret		0:?G???[?L??A-1?`?F???R?[?h???@99?F?t?@?C?????o??
		// string	fp		?t?@?C???p?X
		// int		recno	?˂̌??_0?X?^?[?g
		// string	dt		?˂??o??????
		//----------------------------------------------
		public int sub_fget2(string fp, int recno, ref string dt)
		{
			// Puts line recno (zero-based) of fp into dt and returns 0, or 1 when the file cannot
			// be opened. A recno equal to the line count stores the end-of-file null in dt: three
			// lines with recno 3 give null. A negative or larger recno leaves dt as "".
			int ret = 0;
			int datano = 0;
			string s_dt = "";
			dt = "";

			try
			{
				//?˂ݏo??
				StreamReader sr = new StreamReader(fp, System.Text.Encoding.Default);
				do
				{
					s_dt = sr.ReadLine();
					try
					{
						if (datano == recno)		//?˂Ȃ??
						{
							dt = s_dt;
							break;
						}
						else
							datano++;						
					}
					catch
					{
						ret = 2;
						break;
					}
				}while(s_dt != null);

				sr.Close();
			}
			catch
			{
				ret = 1;
			}

			return ret;
		}

		//----------------------------------------------
		//?w?肵???R?[?h?擾
		//----------------------------------------------
		// int		ret		
		// string	fp		?t?@?C???p?X
		// int		until		?擾?s???w???i10???j
		// string[]	dt		?˂??o??????
		//----------------------------------------------
		public int sub_fget3(string fp, int until, ref string[] dt)
		{
			// Reads at most until lines from fp and returns how many were read, or -1 when the
			// file cannot be opened. Example: until 10 with a 15-line file returns 10, and a
			// 4-line file returns 4. The caller's dt changes only when at least one line was read,
			// and it needs room for that many entries.
			int ret = 0;
			int datano = 0;
			string s_dt = "";
			string[] dt2 = new string[until];

			try
			{
				//?˂ݏo??
				StreamReader sr = new StreamReader(fp, System.Text.Encoding.Default);
				do
				{
					s_dt = sr.ReadLine();
					try
					{
						// When datano reaches until, the store into dt2 overflows, and the catch
						// sets -2 and leaves the loop. The count assigned after the loop then
						// replaces that -2, so a long file simply returns until.
						if (datano <= until && s_dt != null)			//?ine_until???Ă邩?H
							dt2[datano] = s_dt;
						else
						{
							break;
						}
						datano++;						
					}
					catch
					{
						ret = -2;
						break;
					}
				}while(s_dt != null);

				sr.Close();

				ret = datano;
			}
			catch
			{
				ret = -1;
			}

			if (ret > 0)
			{
				for (int i = 0; i < datano; i++)
				{
					dt[i] = dt2[i];
				}
			}

			return ret;
		}

		//----------------------------------------------
		//CSV?ĕ??ёւ?(?p?x)
		//----------------------------------------------
		public int fnc_csv_refresh( string csvINfile, string csvOUTfile, int clm, int startrec, int type, int keytype )
		{
			// Sorts the comma-separated rows of csvINfile from line number startrec onward into
			// csvOUTfile, replacing that file. Lines count from 1 and empty lines are skipped. clm
			// picks the key: 99 joins fields 1 and 2, a value up to 100 is a one-based column, and
			// a value above 100 means column clm - 100 read as a number. type 2 gives descending
			// order. Returns 99 when no row qualifies, 2 when writing fails and 1 when reading
			// fails.
			int 	ret = 0;
			// ReadAllLines only sizes the arrays and drives the early exit. It runs outside the
			// try, so an unreadable input throws to the caller instead of returning 1. With no
			// more lines than startrec, nothing is written and 0 is returned.
			string[] allrec = System.IO.File.ReadAllLines(csvINfile);
			int    allrecsu = allrec.Length;

			if (allrecsu<=startrec)
				return ret;		// 99?̓^?C???̏ꍇ

			int    recno = 0;
			string[] s_dt = new string[allrecsu];
			int[]    i_dt = new int   [allrecsu];
			string[] t_dt = new string[allrecsu];
			string   dt = "";
			int    line = 1;
			
			try
			{
				//?˂ݏo??
				StreamReader sr = new StreamReader(csvINfile, System.Text.Encoding.Default);

				string[] strg;
				do
				{
					dt = sr.ReadLine();
					if (line >=startrec 
					&& dt!=null && dt!="")
					{
						try
						{
							strg = dt.Split(',');
							try
							{
								if (clm == 99)											// ????p99
									t_dt[recno] = strg[0]+strg[1];
								else if (clm <= 100)
									t_dt[recno] = strg[clm-1];
								else
								{
									// Above 100, the numeric column is padded to four digits and
									// followed by the first two fields, so text order follows the
									// value and then those fields. Example: clm 103 with third
									// field 7 and first fields A and B gives 0007AB, which sorts
									// before 0012AB, although "7" alone would sort after "12".
									int tmp = clm - 100;
									try
									{
										i_dt[recno] = System.Convert.ToInt32(strg[tmp-1]);
										t_dt[recno] = i_dt[recno].ToString("d4")+strg[0]+strg[1];
									}
									catch
									{
									}
								}
							}
							catch
							{
							}

							// A failed parse leaves i_dt at 0 and a failed text key leaves t_dt
							// null; the row is kept either way.
							try
							{
								if (clm <= 100)
								{
									i_dt[recno] = System.Convert.ToInt32(strg[clm-1]);
								}
							}
							catch
							{
							}

							s_dt[recno] = dt;
							recno++;
						}
						catch
						{
						}
					}
					line ++;
				}while(dt != null);

				sr.Close();


				if (recno > 0)
				{
					// keytype 1 sorts by the text key. Otherwise, a column up to 100 sorts by its
					// integer and a column above 100 by the padded text key. Array.Sort reorders
					// s_dt together with the keys over the full arrays, including unfilled slots
					// whose rows are null, and null text keys sort first. For type 2, only s_dt is
					// reversed after the ascending sort.
					if (keytype == 1)				// ????p
					{
						if (type == 2)
						{
							Array.Sort(t_dt, s_dt);
							Array.Reverse(s_dt);
						}
						else
						{
							Array.Sort(t_dt, s_dt);
						}
					}
					else
					{
						if (clm <= 100)
						{
							if (type == 2)
							{
								Array.Sort(i_dt, s_dt);
								Array.Reverse(s_dt);
							}
							else
							{
								Array.Sort(i_dt, s_dt);
							}
						}
						else
						{
							if (type == 2)
							{
								Array.Sort(t_dt, s_dt);
								Array.Reverse(s_dt);
							}
							else
							{
								Array.Sort(t_dt, s_dt);
							}
						}
					}

					try
					{
						int reccsu = s_dt.Length;
						 //???o???i???j
						 Encoding enc = Encoding.GetEncoding("Shift_JIS");
						 StreamWriter sw = new StreamWriter(csvOUTfile, false, enc);
						for(int i=0; i<reccsu; i++)
						{
							// Null rows from unfilled slots are skipped, so only the collected
							// lines reach the output.
							if(s_dt[i] != null)
								sw.WriteLine(s_dt[i]);
						}
						 sw.Close();
					}
					catch
					{
						ret = 2;
					}
				}
				else
					ret = 99;
			}
			catch
			{
				ret = 1;
			}

			return ret;
		}
		
		//----------------------------------------------
		//CSV?ĕ??ёւ?(?ߋ?)
		//----------------------------------------------
		public int fnc_csv_refresh_Normal( string csvINfile, string csvOUTfile, int clm, int startrec, int type, int keytype, string mark1, int min, string mark2, int max )
		{
			// Variant of fnc_csv_refresh that can filter by a value range and writes at most
			// rec_max (10) rows. For a column above 100 with a non-empty mark1, only rows whose
			// value passes fnc_hanichk are kept. Their key is the first two fields followed by the
			// four-digit value, so they sort by those fields rather than by value. With mark1
			// empty, the key leads with the value, as in fnc_csv_refresh.
			int 	ret     = 0;
			string[] allrec = System.IO.File.ReadAllLines(csvINfile);
			int    allrecsu = allrec.Length;

			if (allrecsu<=startrec)
				return ret;		// 99?̓^?C???̏ꍇ

			int    recno = 0;
			string[] s_dt = new string[allrecsu];
			int[]    i_dt = new int   [allrecsu];
			string[] t_dt = new string[allrecsu];
			string   dt = "";
			int      hantei = 0;
			int      rec_max= 10;
			int    line = 1;
			
			try
			{
				//?˂ݏo??
				StreamReader sr = new StreamReader(csvINfile, System.Text.Encoding.Default);

				string[] strg;
				do
				{
					// hantei is reset for each line, so a rejected row does not hide the next one.
					// Paths that skip the range check keep every row.
					hantei = 0;
					dt = sr.ReadLine();
					if (line >=startrec 
					&& dt!=null && dt!="")
					{
						try
						{
							strg = dt.Split(',');
							try
							{
								if (clm == 99)										// ????p99
									t_dt[recno] = strg[0]+strg[1];
								else if (clm <= 100)
									t_dt[recno] = strg[clm-1];
								else
								{
									int tmp = clm - 100;
									try
									{
										i_dt[recno] = System.Convert.ToInt32(strg[tmp-1]);
										if (mark1 != "")
										{
											// A null mark1 passes the empty-string test, but
											// fnc_hanichk then returns 9, so every row is dropped.
											hantei = fnc_hanichk (i_dt[recno], mark1, min, mark2, max);
											if (hantei == 0)
												t_dt[recno] = strg[0]+strg[1]+i_dt[recno].ToString("d4");
										}
										else
											t_dt[recno] = i_dt[recno].ToString("d4")+strg[0]+strg[1];
									}
									catch
									{
									}
								}
							}
							catch
							{
							}

							try
							{
								if (clm <= 100)
								{
									i_dt[recno] = System.Convert.ToInt32(strg[clm-1]);
								}
							}
							catch
							{
							}

							// A rejected row keeps a null key and a null row while recno still
							// advances, so its slot is skipped on output.
							if (hantei == 0)
								s_dt[recno] = dt;
							recno++;
						}
						catch
						{
						}
					}
					line ++;
				}while(dt != null);

				sr.Close();


				if (recno > 0)
				{
					if (keytype == 1)				// ????p
					{
						if (type == 2)
						{
							Array.Sort(t_dt, s_dt);
							Array.Reverse(s_dt);
						}
						else
						{
							Array.Sort(t_dt, s_dt);
						}
					}
					else
					{
						if (clm <= 100)
						{
							if (type == 2)
							{
								Array.Sort(i_dt, s_dt);
								Array.Reverse(s_dt);
							}
							else
							{
								Array.Sort(i_dt, s_dt);
							}
						}
						else
						{
							if (type == 2)
							{
								Array.Sort(t_dt, s_dt);
								Array.Reverse(s_dt);
							}
							else
							{
								Array.Sort(t_dt, s_dt);
							}
						}
					}

					try
					{
						int reccsu = s_dt.Length;
						 //???o???i???j
						 Encoding enc = Encoding.GetEncoding("Shift_JIS");
						 StreamWriter sw = new StreamWriter(csvOUTfile, false, enc);
						int lcnt = 0;
						for(int i=0; i<reccsu; i++)
						{
							if(s_dt[i] != null)
							{
								sw.WriteLine(s_dt[i]);
								lcnt++;
							}
							// Only written rows are counted, so the cap of ten applies after
							// sorting and after null slots are skipped; with type 2, that means
							// the first ten rows of the descending order.
							if (lcnt >= rec_max)
								break;
						}
						 sw.Close();
					}
					catch
					{
						ret = 2;
					}
				}
				else
					ret = 99;
			}
			catch
			{
				ret = 1;
			}

			return ret;
		}
		//----------------------------------------------
		//??p?ߋ??͈̓`?F?b?N
		//----------------------------------------------
		private int fnc_hanichk ( int atai, string mark1, int min, string mark2, int max )
		{
			// Range test used by fnc_csv_refresh_Normal. Returns 0 when atai passes both bounds, 1
			// when it fails one and 9 when mark1 is empty or null. The direction of each mark is
			// ignored; it only chooses strict or inclusive. Example: mark1 "<" with min 10 and
			// mark2 "<=" with max 20 accept 11 to 20 and reject 10 and 21.
			int ret = 0;		// OK

			if (mark1 == "" || mark1 == null)
				return 9;

			// <=min min<= min>= >=min
			switch (mark1)
			{
			case "<":
			case ">":
				if (atai > min)
					ret = 0;
				else
					ret = 1;
				break;
			case "<=":
			case ">=":
				if (atai < min)
					ret = 1;
				else
					ret = 0;
				break;
			// Any other mark1 demands that atai equal min.
			default:
				if (atai == min)
					ret = 0;
				else
					ret = 1;
				break;
			}

			if (ret != 0)
				return ret;

			// <=max max<= max>= >=max
			switch (mark2)
			{
			case "<":
			case ">":
				if (atai < max)
					ret = 0;
				else
					ret = 1;
				break;
			case "<=":
			case ">=":
				if (atai > max)
					ret = 1;
				else
					ret = 0;
				break;
			// Any other mark2, including empty or null, demands that atai equal max, so a real
			// range needs both marks.
			default:
				if (atai == max)
					ret = 0;
				else
					ret = 1;
				break;
			}
			return ret;
		}

		//End???ǉ??i?t?@?C??END?????R?[?h???ǉ?
		//----------------------------------------------
		// int		ret		0:?G???[?L??A-1?`?F???R?[?h???@99?F?t?@?C?????o??
		// string	fp		?t?@?C???p?X
		// string	data	?˂̕ۑ?????
		//----------------------------------------------
		public int sub_debeg(string fp, string data)
		{
			// Writes data as one Shift_JIS line, appending when fp exists and creating the file
			// otherwise. Returns 1 on any exception.
			int ret = 0;

			try
			{
				if (System.IO.File.Exists(fp))
				{
					FileInfo fi = new FileInfo(fp);

					Encoding enc = Encoding.GetEncoding("Shift_JIS");
					StreamWriter fw = new StreamWriter(fp, true, enc);
					fw.WriteLine(data);
					fw.Close();
				}
				else
				{
					Encoding enc = Encoding.GetEncoding("Shift_JIS");
					StreamWriter fw = new StreamWriter(fp, false, enc);
					fw.WriteLine(data);
					fw.Close();

				}

			}
			catch
			{
				ret = 1;
			}

			return ret;
		}

	}		//?N???X?I?[
}		//?l?[???X?y?[?X?I?[
