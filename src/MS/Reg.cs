/*
 * Reads and writes keyed settings rows in one of two database tables, each row found by the pair
 * RegIDX and RegKey, with iSel choosing the table (0 for the first, any other value for the
 * second). The getters query the row and return one column: RegInt as int, RegChar as string or
 * decimal, and RegText as string, falling back to 0 or an empty string when no row matches. The
 * update methods open a transaction, read the whole row, replace one value column, stamp the
 * writer columns from Com, then insert or update and commit. All methods share the static SQL
 * field and the connection and recordset held by Ado, so calls must not overlap.
 */
using System;

namespace MS
{
	/// <summary>
	/// 환경설정 클래스
	/// </summary>
	internal class Reg
	{
		/// <summary>
		/// Holds the SQL text being built; every method rebuilds it from scratch by concatenation
		/// before running it, so its value is only meaningful within the call that set it.
		/// </summary>
		private static string fStrSQL;

		/// <summary>
		/// Makes a string fit inside a single-quoted SQL literal by doubling each apostrophe, e.g.
		/// O'Neil becomes O''Neil; null becomes an empty string, so a null key or value is written
		/// and matched as ''.
		/// </summary>
		private static string fsSqlText(string sVal)
		{
			return sVal == null ? "" : sVal.Replace("'", "''");
		}

		/// <summary>
		/// Shorthand that reads from the first table (iSel 0).
		/// </summary>
		public static int giGetRegistry(int IDX, string RegKey)
		{
			return giGetRegistry(IDX, RegKey, 0);
		}

		/// <summary>
		/// Returns the RegInt column of the row matching IDX and RegKey, or 0 when no row matches.
		/// </summary>
		public static int giGetRegistry(int IDX, string RegKey, int iSel)
		{
			// Receives the recordset's row count; it only decides whether the read loop runs.
			int break_dtslr = 0;
			int retVal = 0;

			//Registry 조회************************************

            fStrSQL = " Select  *  from    " + (iSel == 0 ? "WelderixRegistry" : "WelderixKorea");
			fStrSQL = fStrSQL + "  Where   RegIDX=" + IDX;
			fStrSQL = fStrSQL + "    And   RegKey='" + fsSqlText(RegKey) + "' ";
			// The keyset cursor is what lets RecordCount report the real row count right after
			// opening; the recordset is shared, so it must be closed on entry and is closed again
			// before returning.
			Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
			break_dtslr = Ado.GAdoRst.RecordCount;
			if (break_dtslr >= 1)
			{
				// If several rows share the same IDX and RegKey, each pass overwrites retVal, so
				// the last row read wins.
				while(!Ado.GAdoRst.EOF)
				{
					retVal = Str.giGetNullValue(Ado.GAdoRst.Fields["RegInt"].Value.ToString());
					Ado.GAdoRst.MoveNext();
				}
			}
			// Closing here keeps the shared recordset free for the next call, which reopens it
			// with its own query.
			Ado.GAdoRst.Close();
			//*************************************************
			return retVal;
		}

		/// <summary>
		/// Shorthand that reads from the first table (iSel 0).
		/// </summary>
		public static decimal gcGetRegistry(int IDX, string RegKey)
		{
			return gcGetRegistry(IDX, RegKey, 0);
		}

		/// <summary>
		/// Decimals are kept as text in RegChar, so this reads that column through gsGetRegistry
		/// and converts it; no row gives an empty string, and the result then depends on how
		/// Str.gcGetNullValue treats empty text.
		/// </summary>
		public static decimal gcGetRegistry(int IDX, string RegKey, int iSel)
		{
			decimal retVal;
			string sRet;

			sRet = gsGetRegistry(IDX, RegKey, iSel);
			retVal = Str.gcGetNullValue(sRet);
			return retVal;
		}

		/// <summary>
		/// Shorthand that reads from the first table (iSel 0).
		/// </summary>
		public static string gsGetRegistry(int IDX, string RegKey)
		{
			return gsGetRegistry(IDX, RegKey, 0);
		}

		/// <summary>
		/// Same query and loop as giGetRegistry, but returns the RegChar column passed through
		/// Str.gsGetNullTrim, or "" when no row matches.
		/// </summary>
		public static string gsGetRegistry(int IDX, string RegKey, int iSel)
		{
			int break_dtslr = 0;
			string retVal = "";

			//Registry 조회************************************

            fStrSQL = " Select  *  from    " + (iSel == 0 ? "WelderixRegistry" : "WelderixKorea");
			fStrSQL = fStrSQL + "  Where   RegIDX=" + IDX;
			fStrSQL = fStrSQL + "    And   RegKey='" + fsSqlText(RegKey) + "' ";
			Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
			break_dtslr = Ado.GAdoRst.RecordCount;
			if (break_dtslr >= 1)
			{
				while(!Ado.GAdoRst.EOF)
				{
					// With several matching rows the last one read decides the result.
					retVal = Str.gsGetNullTrim(Ado.GAdoRst.Fields["RegChar"].Value.ToString());
					Ado.GAdoRst.MoveNext();
				}
			}
			Ado.GAdoRst.Close();
			//*************************************************
			return retVal;
		}

		/// <summary>
		/// Shorthand that reads from the first table (iSel 0).
		/// </summary>
		public static string gtGetRegistry(int IDX, string RegKey)
		{
			return gtGetRegistry(IDX, RegKey, 0);
		}

		/// <summary>
		/// Same query and loop as gsGetRegistry, but returns the RegText column, or "" when no row
		/// matches.
		/// </summary>
		public static string gtGetRegistry(int IDX, string RegKey, int iSel)
		{
			int break_dtslr = 0;
			string retVal = "";

			//Registry 조회************************************

            fStrSQL = " Select  *  from    " + (iSel == 0 ? "WelderixRegistry" : "WelderixKorea");
			fStrSQL = fStrSQL + "  Where   RegIDX=" + IDX;
			fStrSQL = fStrSQL + "    And   RegKey='" + fsSqlText(RegKey) + "' ";
			Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
			break_dtslr = Ado.GAdoRst.RecordCount;
			if (break_dtslr >= 1)
			{
				while(!Ado.GAdoRst.EOF)
				{
					retVal = Str.gsGetNullTrim(Ado.GAdoRst.Fields["RegText"].Value.ToString());
					Ado.GAdoRst.MoveNext();
				}
			}
			Ado.GAdoRst.Close();
			//*************************************************
			return retVal;
		}

		/// <summary>
		/// Shorthand that writes to the first table (iSel 0).
		/// </summary>
		public static void giUpdateRegistry(int IDX, string RegKey, int RegVal)
		{
			giUpdateRegistry(IDX, RegKey, RegVal, 0);
		}

		/// <summary>
		/// Stores RegVal in RegInt for the row keyed by IDX and RegKey, keeping the row's other
		/// value columns. A missing row is inserted with empty strings and zeros in every other
		/// column.
		/// </summary>
		public static void giUpdateRegistry(int IDX, string RegKey, int RegVal, int iSel)
		{
			int break_dtslr = 0;

			// One local per table column, preset to the values an inserted row gets when nothing
			// was read.
			int iVal = 0;
			string sChar = "";
			string sText = "";
			string sBigo = "";
			string sWrtID = "";
			string sWrtDate = "";
			string sWrtTime = "";
			int iWrtCom = 0;
			int iWrtLog = 0;
			string sWrtPsn = "";
			int iSss1 = 0;
			int iSss2 = 0;
			int iSss3 = 0;
			int iSss4 = 0;
			int iSss5 = 0;

			// The transaction opens before the lookup so the read and the following insert or
			// update run on the same connection in one unit, committed together below.
			Ado.GAdoCon.BeginTrans();
			//Registry 조회************************************

            fStrSQL = " Select  *  from    " + (iSel == 0 ? "WelderixRegistry" : "WelderixKorea");
			fStrSQL = fStrSQL + "  Where   RegIDX=" + IDX;
			fStrSQL = fStrSQL + "    And   RegKey='" + fsSqlText(RegKey) + "' ";
			// Opened read-only; the row is only read here, and the write goes through a separate
			// SQL statement on the connection.
			Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
			break_dtslr = Ado.GAdoRst.RecordCount;
			if (break_dtslr >= 1)
			{
				while(!Ado.GAdoRst.EOF)
				{
					// Copies every column so the update can write the row back with only RegInt
					// and the writer columns changed.
					iVal = Str.giGetNullValue(Ado.GAdoRst.Fields["RegInt"].Value.ToString());
					sChar = Str.gsGetNullTrim(Ado.GAdoRst.Fields["RegChar"].Value.ToString());
					sText = Str.gsGetNullTrim(Ado.GAdoRst.Fields["RegText"].Value.ToString());
					sBigo = Str.gsGetNullTrim(Ado.GAdoRst.Fields["RegBigo"].Value.ToString());
					sWrtID = Str.gsGetNullTrim(Ado.GAdoRst.Fields["RegWrtID"].Value.ToString());
					sWrtDate = Str.gsGetNullTrim(Ado.GAdoRst.Fields["RegWrtDate"].Value.ToString());
					sWrtTime = Str.gsGetNullTrim(Ado.GAdoRst.Fields["RegWrtTime"].Value.ToString());
					iWrtCom = Str.giGetNullValue(Ado.GAdoRst.Fields["RegWrtCom"].Value.ToString());
					iWrtLog = Str.giGetNullValue(Ado.GAdoRst.Fields["RegWrtLog"].Value.ToString());
					sWrtPsn = Str.gsGetNullTrim(Ado.GAdoRst.Fields["RegWrtPsn"].Value.ToString());
					iSss1 = Str.giGetNullValue(Ado.GAdoRst.Fields["RegSss1"].Value.ToString());
					iSss2 = Str.giGetNullValue(Ado.GAdoRst.Fields["RegSss2"].Value.ToString());
					iSss3 = Str.giGetNullValue(Ado.GAdoRst.Fields["RegSss3"].Value.ToString());
					iSss4 = Str.giGetNullValue(Ado.GAdoRst.Fields["RegSss4"].Value.ToString());
					iSss5 = Str.giGetNullValue(Ado.GAdoRst.Fields["RegSss5"].Value.ToString());

					Ado.GAdoRst.MoveNext();
				}
			}
			// No matching row means insert; otherwise the existing row is updated in place.
			if (break_dtslr < 1)
			{
				// Data Setting
				iVal = RegVal;

				// Replaces the writer columns with the current user, date, time and machine
				// numbers from Com, so any writer values just read from the row are never written
				// back.
				ftMoveRegistrySet(ref sWrtID, ref sWrtDate, ref sWrtTime, ref iWrtCom, ref iWrtLog, ref sWrtPsn);

                // Inserts all seventeen columns; values not read from a row keep the defaults set
                // at the top of the method.
                fStrSQL = " Insert  into " + (iSel == 0 ? "WelderixRegistry" : "WelderixKorea");
				fStrSQL = fStrSQL + " (";
				fStrSQL = fStrSQL + "          RegIDX,";
				fStrSQL = fStrSQL + "          RegKey,";
				fStrSQL = fStrSQL + "          RegInt,";
				fStrSQL = fStrSQL + "          RegChar,";
				fStrSQL = fStrSQL + "          RegText,";
				fStrSQL = fStrSQL + "          RegBigo,";
				fStrSQL = fStrSQL + "          RegWrtID,";
				fStrSQL = fStrSQL + "          RegWrtDate,";
				fStrSQL = fStrSQL + "          RegWrtTime,";
				fStrSQL = fStrSQL + "          RegWrtCom,";
				fStrSQL = fStrSQL + "          RegWrtLog,";
				fStrSQL = fStrSQL + "          RegWrtPsn,";
				fStrSQL = fStrSQL + "          RegSss1,";
				fStrSQL = fStrSQL + "          RegSss2,";
				fStrSQL = fStrSQL + "          RegSss3,";
				fStrSQL = fStrSQL + "          RegSss4,";
				fStrSQL = fStrSQL + "          RegSss5";
				fStrSQL = fStrSQL + "          )";
				fStrSQL = fStrSQL + "  Values ";
				fStrSQL = fStrSQL + "  (";
				fStrSQL = fStrSQL + "          " + IDX + ",";
				fStrSQL = fStrSQL + "          '" + fsSqlText(RegKey) + "',";
				fStrSQL = fStrSQL + "          " + iVal + ",";
				fStrSQL = fStrSQL + "          '" + fsSqlText(sChar) + "',";
				fStrSQL = fStrSQL + "          '" + fsSqlText(sText) + "',";
				fStrSQL = fStrSQL + "          '" + fsSqlText(sBigo) + "',";
				fStrSQL = fStrSQL + "          '" + fsSqlText(sWrtID) + "',";
				fStrSQL = fStrSQL + "          '" + fsSqlText(sWrtDate) + "',";
				fStrSQL = fStrSQL + "          '" + fsSqlText(sWrtTime) + "',";
				fStrSQL = fStrSQL + "          " + iWrtCom + ",";
				fStrSQL = fStrSQL + "          " + iWrtLog + ",";
				fStrSQL = fStrSQL + "          '" + fsSqlText(sWrtPsn) + "',";
				fStrSQL = fStrSQL + "          " + iSss1 + ",";
				fStrSQL = fStrSQL + "          " + iSss2 + ",";
				fStrSQL = fStrSQL + "          " + iSss3 + ",";
				fStrSQL = fStrSQL + "          " + iSss4 + ",";
				fStrSQL = fStrSQL + "          " + iSss5 + "";
				fStrSQL = fStrSQL + "          ) ";
			}
			else
			{
				// Data Setting
				iVal = RegVal;

				ftMoveRegistrySet(ref sWrtID, ref sWrtDate, ref sWrtTime, ref iWrtCom, ref iWrtLog, ref sWrtPsn);

                // Rewrites every value column, most with what was just read, so the net change is
                // RegInt plus the writer stamp.
                fStrSQL = " Update  " + (iSel == 0 ? "WelderixRegistry" : "WelderixKorea");
				fStrSQL = fStrSQL + " Set          RegInt=" + iVal + ",";
				fStrSQL = fStrSQL + "          RegChar='" + fsSqlText(sChar) + "',";
				fStrSQL = fStrSQL + "          RegText='" + fsSqlText(sText) + "',";
				fStrSQL = fStrSQL + "          RegBigo='" + fsSqlText(sBigo) + "',";
				fStrSQL = fStrSQL + "          RegWrtID='" + fsSqlText(sWrtID) + "',";
				fStrSQL = fStrSQL + "          RegWrtDate='" + fsSqlText(sWrtDate) + "',";
				fStrSQL = fStrSQL + "          RegWrtTime='" + fsSqlText(sWrtTime) + "',";
				fStrSQL = fStrSQL + "          RegWrtCom=" + iWrtCom + ",";
				fStrSQL = fStrSQL + "          RegWrtLog=" + iWrtLog + ",";
				fStrSQL = fStrSQL + "          RegWrtPsn='" + fsSqlText(sWrtPsn) + "',";
				fStrSQL = fStrSQL + "          RegSss1=" + iSss1 + ",";
				fStrSQL = fStrSQL + "          RegSss2=" + iSss2 + ",";
				fStrSQL = fStrSQL + "          RegSss3=" + iSss3 + ",";
				fStrSQL = fStrSQL + "          RegSss4=" + iSss4 + ",";
				fStrSQL = fStrSQL + "          RegSss5=" + iSss5 + "";
				// The same IDX and RegKey filter as the lookup, so every row that was read is
				// updated.
				fStrSQL = fStrSQL + "  Where   RegIDX=" + IDX;
				fStrSQL = fStrSQL + "    And   RegKey='" + fsSqlText(RegKey) + "' ";
			}

			// Runs the insert or update directly on the connection; the number of affected rows
			// comes back through the out argument.
			Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
			// Publishes the affected-row count on Ado for callers to inspect after the call.
			Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());
			// Commits the read and the write together; the shared recordset is closed only after
			// this.
			Ado.GAdoCon.CommitTrans();
			//*************************************************
			Ado.GAdoRst.Close();
		}

		/// <summary>
		/// Shorthand that writes to the first table (iSel 0).
		/// </summary>
		public static void gcUpdateRegistry(int IDX, string RegKey, decimal RegVal)
		{
			gcUpdateRegistry(IDX, RegKey, RegVal, 0);
		}

		/// <summary>
		/// Converts the decimal to text with Str.gsCStr and stores it in RegChar through
		/// gsUpdateRegistry, which is the column gcGetRegistry reads back.
		/// </summary>
		public static void gcUpdateRegistry(int IDX, string RegKey, decimal RegVal, int iSel)
		{
			gsUpdateRegistry(IDX, RegKey, Str.gsCStr(RegVal), iSel);
		}

		/// <summary>
		/// Shorthand that writes to the first table (iSel 0).
		/// </summary>
		public static void gsUpdateRegistry(int IDX, string RegKey, string RegVal)
		{
			gsUpdateRegistry(IDX, RegKey, RegVal, 0);
		}

		/// <summary>
		/// Stores RegVal in the RegChar column of the row keyed by IDX and RegKey, keeping the
		/// row's other value columns, in the same read-then-insert-or-update transaction as
		/// giUpdateRegistry.
		/// </summary>
		public static void gsUpdateRegistry(int IDX, string RegKey, string RegVal, int iSel)
		{
			int break_dtslr = 0;

			int iVal = 0;
			string sChar = "";
			string sText = "";
			string sBigo = "";
			string sWrtID = "";
			string sWrtDate = "";
			string sWrtTime = "";
			int iWrtCom = 0;
			int iWrtLog = 0;
			string sWrtPsn = "";
			int iSss1 = 0;
			int iSss2 = 0;
			int iSss3 = 0;
			int iSss4 = 0;
			int iSss5 = 0;

			// Same transaction bracket as giUpdateRegistry: the lookup and the write commit
			// together.
			Ado.GAdoCon.BeginTrans();
			//Registry 조회************************************

            fStrSQL = " Select  *  from    " + (iSel == 0 ? "WelderixRegistry" : "WelderixKorea");
			fStrSQL = fStrSQL + "  Where   RegIDX=" + IDX;
			fStrSQL = fStrSQL + "    And   RegKey='" + fsSqlText(RegKey) + "' ";
			Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
			break_dtslr = Ado.GAdoRst.RecordCount;
			if (break_dtslr >= 1)
			{
				while(!Ado.GAdoRst.EOF)
				{
					// Every column is copied so the write leaves all but RegChar and the writer
					// columns as they were.
					iVal = Str.giGetNullValue(Ado.GAdoRst.Fields["RegInt"].Value.ToString());
					sChar = Str.gsGetNullTrim(Ado.GAdoRst.Fields["RegChar"].Value.ToString());
					sText = Str.gsGetNullTrim(Ado.GAdoRst.Fields["RegText"].Value.ToString());
					sBigo = Str.gsGetNullTrim(Ado.GAdoRst.Fields["RegBigo"].Value.ToString());
					sWrtID = Str.gsGetNullTrim(Ado.GAdoRst.Fields["RegWrtID"].Value.ToString());
					sWrtDate = Str.gsGetNullTrim(Ado.GAdoRst.Fields["RegWrtDate"].Value.ToString());
					sWrtTime = Str.gsGetNullTrim(Ado.GAdoRst.Fields["RegWrtTime"].Value.ToString());
					iWrtCom = Str.giGetNullValue(Ado.GAdoRst.Fields["RegWrtCom"].Value.ToString());
					iWrtLog = Str.giGetNullValue(Ado.GAdoRst.Fields["RegWrtLog"].Value.ToString());
					sWrtPsn = Str.gsGetNullTrim(Ado.GAdoRst.Fields["RegWrtPsn"].Value.ToString());
					iSss1 = Str.giGetNullValue(Ado.GAdoRst.Fields["RegSss1"].Value.ToString());
					iSss2 = Str.giGetNullValue(Ado.GAdoRst.Fields["RegSss2"].Value.ToString());
					iSss3 = Str.giGetNullValue(Ado.GAdoRst.Fields["RegSss3"].Value.ToString());
					iSss4 = Str.giGetNullValue(Ado.GAdoRst.Fields["RegSss4"].Value.ToString());
					iSss5 = Str.giGetNullValue(Ado.GAdoRst.Fields["RegSss5"].Value.ToString());

					Ado.GAdoRst.MoveNext();
				}
			}
			// On insert, RegVal first goes through Str.gsGetTrimH with a limit of 50 before it
			// becomes RegChar; the update branch below assigns RegVal directly.
			if (break_dtslr < 1)
			{
				// Data Setting
				sChar = Str.gsGetTrimH(RegVal, 50);

				// Stamps the writer columns with the current user and machine values from Com.
				ftMoveRegistrySet(ref sWrtID, ref sWrtDate, ref sWrtTime, ref iWrtCom, ref iWrtLog, ref sWrtPsn);

                // Inserts the new row with RegChar set and every other value column at its default
                // empty string or zero.
                fStrSQL = " Insert  into " + (iSel == 0 ? "WelderixRegistry" : "WelderixKorea");
				fStrSQL = fStrSQL + " (";
				fStrSQL = fStrSQL + "          RegIDX,";
				fStrSQL = fStrSQL + "          RegKey,";
				fStrSQL = fStrSQL + "          RegInt,";
				fStrSQL = fStrSQL + "          RegChar,";
				fStrSQL = fStrSQL + "          RegText,";
				fStrSQL = fStrSQL + "          RegBigo,";
				fStrSQL = fStrSQL + "          RegWrtID,";
				fStrSQL = fStrSQL + "          RegWrtDate,";
				fStrSQL = fStrSQL + "          RegWrtTime,";
				fStrSQL = fStrSQL + "          RegWrtCom,";
				fStrSQL = fStrSQL + "          RegWrtLog,";
				fStrSQL = fStrSQL + "          RegWrtPsn,";
				fStrSQL = fStrSQL + "          RegSss1,";
				fStrSQL = fStrSQL + "          RegSss2,";
				fStrSQL = fStrSQL + "          RegSss3,";
				fStrSQL = fStrSQL + "          RegSss4,";
				fStrSQL = fStrSQL + "          RegSss5";
				fStrSQL = fStrSQL + "          )";
				fStrSQL = fStrSQL + "  Values ";
				fStrSQL = fStrSQL + "  (";
				fStrSQL = fStrSQL + "          " + IDX + ",";
				fStrSQL = fStrSQL + "          '" + fsSqlText(RegKey) + "',";
				fStrSQL = fStrSQL + "          " + iVal + ",";
				fStrSQL = fStrSQL + "          '" + fsSqlText(sChar) + "',";
				fStrSQL = fStrSQL + "          '" + fsSqlText(sText) + "',";
				fStrSQL = fStrSQL + "          '" + fsSqlText(sBigo) + "',";
				fStrSQL = fStrSQL + "          '" + fsSqlText(sWrtID) + "',";
				fStrSQL = fStrSQL + "          '" + fsSqlText(sWrtDate) + "',";
				fStrSQL = fStrSQL + "          '" + fsSqlText(sWrtTime) + "',";
				fStrSQL = fStrSQL + "          " + iWrtCom + ",";
				fStrSQL = fStrSQL + "          " + iWrtLog + ",";
				fStrSQL = fStrSQL + "          '" + fsSqlText(sWrtPsn) + "',";
				fStrSQL = fStrSQL + "          " + iSss1 + ",";
				fStrSQL = fStrSQL + "          " + iSss2 + ",";
				fStrSQL = fStrSQL + "          " + iSss3 + ",";
				fStrSQL = fStrSQL + "          " + iSss4 + ",";
				fStrSQL = fStrSQL + "          " + iSss5 + "";
				fStrSQL = fStrSQL + "          ) ";
			}
			else
			{
				// Data Setting
				sChar = RegVal;

				// Here RegChar takes RegVal unchanged, while the other value columns keep what the
				// lookup read.
				ftMoveRegistrySet(ref sWrtID, ref sWrtDate, ref sWrtTime, ref iWrtCom, ref iWrtLog, ref sWrtPsn);

                // Writes back all columns; only RegChar and the writer stamp differ from the
                // stored row.
                fStrSQL = " Update  " + (iSel == 0 ? "WelderixRegistry" : "WelderixKorea");
				fStrSQL = fStrSQL + " Set          RegInt=" + iVal + ",";
				fStrSQL = fStrSQL + "          RegChar='" + fsSqlText(sChar) + "',";
				fStrSQL = fStrSQL + "          RegText='" + fsSqlText(sText) + "',";
				fStrSQL = fStrSQL + "          RegBigo='" + fsSqlText(sBigo) + "',";
				fStrSQL = fStrSQL + "          RegWrtID='" + fsSqlText(sWrtID) + "',";
				fStrSQL = fStrSQL + "          RegWrtDate='" + fsSqlText(sWrtDate) + "',";
				fStrSQL = fStrSQL + "          RegWrtTime='" + fsSqlText(sWrtTime) + "',";
				fStrSQL = fStrSQL + "          RegWrtCom=" + iWrtCom + ",";
				fStrSQL = fStrSQL + "          RegWrtLog=" + iWrtLog + ",";
				fStrSQL = fStrSQL + "          RegWrtPsn='" + fsSqlText(sWrtPsn) + "',";
				fStrSQL = fStrSQL + "          RegSss1=" + iSss1 + ",";
				fStrSQL = fStrSQL + "          RegSss2=" + iSss2 + ",";
				fStrSQL = fStrSQL + "          RegSss3=" + iSss3 + ",";
				fStrSQL = fStrSQL + "          RegSss4=" + iSss4 + ",";
				fStrSQL = fStrSQL + "          RegSss5=" + iSss5 + "";
				fStrSQL = fStrSQL + "  Where   RegIDX=" + IDX;
				fStrSQL = fStrSQL + "    And   RegKey='" + fsSqlText(RegKey) + "' ";
			}

			// Executes the statement on the connection and records how many rows it touched.
			Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
			Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());
			Ado.GAdoCon.CommitTrans();
			//*************************************************
			Ado.GAdoRst.Close();
		}

		/// <summary>
		/// Shorthand that writes to the first table (iSel 0).
		/// </summary>
		public static void gtUpdateRegistry(int IDX, string RegKey, string RegVal)
		{
			gtUpdateRegistry(IDX, RegKey, RegVal, 0);
		}

		/// <summary>
		/// Stores RegVal in the RegText column of the row keyed by IDX and RegKey, keeping the
		/// other value columns, using the same read-then-insert-or-update transaction as the other
		/// update methods.
		/// </summary>
		public static void gtUpdateRegistry(int IDX, string RegKey, string RegVal, int iSel)
		{
			int break_dtslr = 0;

			int iVal = 0;
			string sChar = "";
			string sText = "";
			string sBigo = "";
			string sWrtID = "";
			string sWrtDate = "";
			string sWrtTime = "";
			int iWrtCom = 0;
			int iWrtLog = 0;
			string sWrtPsn = "";
			int iSss1 = 0;
			int iSss2 = 0;
			int iSss3 = 0;
			int iSss4 = 0;
			int iSss5 = 0;

			// Lookup and write share one transaction, committed after the statement runs.
			Ado.GAdoCon.BeginTrans();
			//Registry 조회************************************

            fStrSQL = " Select  *  from    " + (iSel == 0 ? "WelderixRegistry" : "WelderixKorea");
			fStrSQL = fStrSQL + "  Where   RegIDX=" + IDX;
			fStrSQL = fStrSQL + "    And   RegKey='" + fsSqlText(RegKey) + "' ";
			Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
			break_dtslr = Ado.GAdoRst.RecordCount;
			if (break_dtslr >= 1)
			{
				while(!Ado.GAdoRst.EOF)
				{
					// Copies the stored row so the write changes only RegText and the writer
					// stamp.
					iVal = Str.giGetNullValue(Ado.GAdoRst.Fields["RegInt"].Value.ToString());
					sChar = Str.gsGetNullTrim(Ado.GAdoRst.Fields["RegChar"].Value.ToString());
					sText = Str.gsGetNullTrim(Ado.GAdoRst.Fields["RegText"].Value.ToString());
					sBigo = Str.gsGetNullTrim(Ado.GAdoRst.Fields["RegBigo"].Value.ToString());
					sWrtID = Str.gsGetNullTrim(Ado.GAdoRst.Fields["RegWrtID"].Value.ToString());
					sWrtDate = Str.gsGetNullTrim(Ado.GAdoRst.Fields["RegWrtDate"].Value.ToString());
					sWrtTime = Str.gsGetNullTrim(Ado.GAdoRst.Fields["RegWrtTime"].Value.ToString());
					iWrtCom = Str.giGetNullValue(Ado.GAdoRst.Fields["RegWrtCom"].Value.ToString());
					iWrtLog = Str.giGetNullValue(Ado.GAdoRst.Fields["RegWrtLog"].Value.ToString());
					sWrtPsn = Str.gsGetNullTrim(Ado.GAdoRst.Fields["RegWrtPsn"].Value.ToString());
					iSss1 = Str.giGetNullValue(Ado.GAdoRst.Fields["RegSss1"].Value.ToString());
					iSss2 = Str.giGetNullValue(Ado.GAdoRst.Fields["RegSss2"].Value.ToString());
					iSss3 = Str.giGetNullValue(Ado.GAdoRst.Fields["RegSss3"].Value.ToString());
					iSss4 = Str.giGetNullValue(Ado.GAdoRst.Fields["RegSss4"].Value.ToString());
					iSss5 = Str.giGetNullValue(Ado.GAdoRst.Fields["RegSss5"].Value.ToString());

					Ado.GAdoRst.MoveNext();
				}
			}
			// Both branches assign RegVal to RegText unchanged; they differ only in inserting a
			// new row or updating the existing one.
			if (break_dtslr < 1)
			{
				// Data Setting
				sText = RegVal;

				// Stamps the writer columns from Com before the statement is built.
				ftMoveRegistrySet(ref sWrtID, ref sWrtDate, ref sWrtTime, ref iWrtCom, ref iWrtLog, ref sWrtPsn);

                fStrSQL = " Insert  into " + (iSel == 0 ? "WelderixRegistry" : "WelderixKorea");
				fStrSQL = fStrSQL + " (";
				fStrSQL = fStrSQL + "          RegIDX,";
				fStrSQL = fStrSQL + "          RegKey,";
				fStrSQL = fStrSQL + "          RegInt,";
				fStrSQL = fStrSQL + "          RegChar,";
				fStrSQL = fStrSQL + "          RegText,";
				fStrSQL = fStrSQL + "          RegBigo,";
				fStrSQL = fStrSQL + "          RegWrtID,";
				fStrSQL = fStrSQL + "          RegWrtDate,";
				fStrSQL = fStrSQL + "          RegWrtTime,";
				fStrSQL = fStrSQL + "          RegWrtCom,";
				fStrSQL = fStrSQL + "          RegWrtLog,";
				fStrSQL = fStrSQL + "          RegWrtPsn,";
				fStrSQL = fStrSQL + "          RegSss1,";
				fStrSQL = fStrSQL + "          RegSss2,";
				fStrSQL = fStrSQL + "          RegSss3,";
				fStrSQL = fStrSQL + "          RegSss4,";
				fStrSQL = fStrSQL + "          RegSss5";
				fStrSQL = fStrSQL + "          )";
				fStrSQL = fStrSQL + "  Values ";
				fStrSQL = fStrSQL + "  (";
				fStrSQL = fStrSQL + "          " + IDX + ",";
				fStrSQL = fStrSQL + "          '" + fsSqlText(RegKey) + "',";
				fStrSQL = fStrSQL + "          " + iVal + ",";
				fStrSQL = fStrSQL + "          '" + fsSqlText(sChar) + "',";
				fStrSQL = fStrSQL + "          '" + fsSqlText(sText) + "',";
				fStrSQL = fStrSQL + "          '" + fsSqlText(sBigo) + "',";
				fStrSQL = fStrSQL + "          '" + fsSqlText(sWrtID) + "',";
				fStrSQL = fStrSQL + "          '" + fsSqlText(sWrtDate) + "',";
				fStrSQL = fStrSQL + "          '" + fsSqlText(sWrtTime) + "',";
				fStrSQL = fStrSQL + "          " + iWrtCom + ",";
				fStrSQL = fStrSQL + "          " + iWrtLog + ",";
				fStrSQL = fStrSQL + "          '" + fsSqlText(sWrtPsn) + "',";
				fStrSQL = fStrSQL + "          " + iSss1 + ",";
				fStrSQL = fStrSQL + "          " + iSss2 + ",";
				fStrSQL = fStrSQL + "          " + iSss3 + ",";
				fStrSQL = fStrSQL + "          " + iSss4 + ",";
				fStrSQL = fStrSQL + "          " + iSss5 + "";
				fStrSQL = fStrSQL + "          ) ";
			}
			else
			{
				// Data Setting
				sText = RegVal;

				ftMoveRegistrySet(ref sWrtID, ref sWrtDate, ref sWrtTime, ref iWrtCom, ref iWrtLog, ref sWrtPsn);

                // Rewrites the whole row; RegText and the writer columns carry the new values, the
                // rest repeat what was read.
                fStrSQL = " Update  " + (iSel == 0 ? "WelderixRegistry" : "WelderixKorea");
				fStrSQL = fStrSQL + " Set          RegInt=" + iVal + ",";
				fStrSQL = fStrSQL + "          RegChar='" + fsSqlText(sChar) + "',";
				fStrSQL = fStrSQL + "          RegText='" + fsSqlText(sText) + "',";
				fStrSQL = fStrSQL + "          RegBigo='" + fsSqlText(sBigo) + "',";
				fStrSQL = fStrSQL + "          RegWrtID='" + fsSqlText(sWrtID) + "',";
				fStrSQL = fStrSQL + "          RegWrtDate='" + fsSqlText(sWrtDate) + "',";
				fStrSQL = fStrSQL + "          RegWrtTime='" + fsSqlText(sWrtTime) + "',";
				fStrSQL = fStrSQL + "          RegWrtCom=" + iWrtCom + ",";
				fStrSQL = fStrSQL + "          RegWrtLog=" + iWrtLog + ",";
				fStrSQL = fStrSQL + "          RegWrtPsn='" + fsSqlText(sWrtPsn) + "',";
				fStrSQL = fStrSQL + "          RegSss1=" + iSss1 + ",";
				fStrSQL = fStrSQL + "          RegSss2=" + iSss2 + ",";
				fStrSQL = fStrSQL + "          RegSss3=" + iSss3 + ",";
				fStrSQL = fStrSQL + "          RegSss4=" + iSss4 + ",";
				fStrSQL = fStrSQL + "          RegSss5=" + iSss5 + "";
				fStrSQL = fStrSQL + "  Where   RegIDX=" + IDX;
				fStrSQL = fStrSQL + "    And   RegKey='" + fsSqlText(RegKey) + "' ";
			}

			// Runs the statement and stores the affected-row count on Ado before committing.
			Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
			Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());
			Ado.GAdoCon.CommitTrans();
			//*************************************************
			Ado.GAdoRst.Close();
		}

		/// <summary>
		/// Fills the six writer columns from the current session values held by Com; every update
		/// method calls it right before building its SQL, so a row always records who and which
		/// machine wrote it last.
		/// </summary>
		private static void ftMoveRegistrySet(ref string sWrtID, ref string sWrtDate, ref string sWrtTime, ref int iWrtCom, ref int iWrtLog, ref string sWrtPsn)
		{
			sWrtID = Com.GsUserID;
			sWrtDate = Com.GsNowDate;
			sWrtTime = Com.GsNowTime;
			iWrtCom = Com.GiComputerNo;
			iWrtLog = Com.GiCompNo;
			sWrtPsn = Com.GsUserName;
		}
	}

}
