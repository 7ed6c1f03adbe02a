/*
 * Opens and holds the ADO connections shared by the program and builds SQL fragments whose syntax
 * depends on the server chosen through Sts.GiSetMainMySQL. gtDbConnect drives giDbCon. It opens
 * the main pair (GAdoCon, GAdoConRo) against the main databases, or against the POS database when
 * offline, and then opens GAdoCon1 against the POS database. Com.GiOnLineChk holds the mode: at 1
 * the main server is tried, and gtDbConnect and giOnlineCheck set it to 2 when that server can't
 * be reached. Most gs helpers call giMySQL, which picks the alternate syntax only while the mode
 * is 1 and only for iMain 0, so SQL built in any other case keeps SQL Server syntax.
 */
using System;
using System.Linq;
using System.Text;
using ADODB;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace MS
{
    class Ado
    {
        /// <summary>
        /// Connection to the main database while online, or to the POS database once switched
        /// offline; giLogOnIs and giOnlineCheck run their queries on it.
        /// </summary>
        public static ADODB.Connection GAdoCon = new ADODB.Connection();     //Online Main DB 접속정보 생성
        public static string GStrSQL;
        /// <summary>
        /// Second main connection, opened from Sts.GsSetMain2DB online or the POS database offline;
        /// giOnlineCheck closes and reopens it together with GAdoCon.
        /// </summary>
        public static ADODB.Connection GAdoConRo = new ADODB.Connection();     //Online Main DB 접속정보 생성
        /// <summary>
        /// Recordset opened and closed within giLogOnIs.
        /// </summary>
        public static ADODB.Recordset GAdoRst = new ADODB.Recordset();
        public static object GobjRecAffected;
        public static int GiRecAffected;
        /// <summary>
        /// Connection to the POS database, opened by giDbCon with a non-zero iSvr in either mode.
        /// </summary>
        public static ADODB.Connection GAdoCon1 = new ADODB.Connection();
        public static ADODB.Recordset GAdoRst1 = new ADODB.Recordset();
        public static ADODB.Recordset GAdoRst0 = new ADODB.Recordset();
        public static ADODB.Recordset GAdoRst2 = new ADODB.Recordset();
        public static ADODB.Recordset GAdoRst3 = new ADODB.Recordset();
        /// <summary>
        /// Recordset opened and closed within giOnlineCheck.
        /// </summary>
        public static ADODB.Recordset GAdoRst5 = new ADODB.Recordset();

        /// <summary>
        /// Query text built by giLogOnIs and giOnlineCheck; both methods write it before use.
        /// </summary>
        static string fStrSQL;

        //---------------------------------------------------------------------------------------
        // Procedure : gtDbConnect
        // DateTime  : 2007-10-12
        // Purpose   : DB Open 온라인, 오프라인 초기화
        //---------------------------------------------------------------------------------------
        //
        public static int gtDbConnect()
        {
            int A;
            A = 0;
            // The loop runs at most twice: its only continue comes after GiOnLineChk is set to 2,
            // and the second pass then takes the offline branch, which always breaks.
            while (true)
            {
                // Online mode tries the main server first; giDbCon returns 0 on success and 1 on
                // failure.
                if (Com.GiOnLineChk == 1)
                {
                    // The main open failed, so the mode drops to offline and the loop retries with
                    // the POS database on the main connections.
                    if ((giDbCon(0, 0) == 1)) { Com.GiOnLineChk = 2; continue; }

                    // The main pair is open; the result is that of opening GAdoCon1 on the POS
                    // database, so 0 means both steps succeeded.
                    A = giDbCon(1, 1);

                    break;
                }

                // Offline: GAdoCon and GAdoConRo are pointed at the POS database (iSel 1).
                A = giDbCon(0, 1);
                // GAdoCon1 is opened only after the offline main open succeeds; on failure 1 is
                // returned and GAdoCon1 is not opened. Example: the online main open fails, then
                // the offline main open and the POS open both succeed, giving 0.
                if ((A != 1))
                {
                    A = giDbCon(1, 1);
                }

                break;
            }

            // 0 when every open on the path taken succeeded, otherwise 1.
            return A;
        }
        //---------------------------------------------------------------------------------------
        // Procedure : gtDbClose
        // DateTime  : 2007-10-12
        // Purpose   : DB Close
        //---------------------------------------------------------------------------------------
        //
        public static void gtDbClose()
        {
            // Closes the main, second main and POS connections in that order.
            GAdoCon.Close();
            GAdoConRo.Close();
            GAdoCon1.Close();
        }
        //---------------------------------------------------------------------------------------
        // Procedure : giDbCon
        // DateTime  : 2007-10-12
        // Purpose   : DB 접속
        //---------------------------------------------------------------------------------------
        //
        public static int giDbCon(int iSvr, int iSel)
        {
            int I;
            // sTmp tags the step in progress so the error message names the connection that
            // failed; sCharSet is appended to every connection string opened here.
            string sTmp, sCharSet;

            I = 0;
            // Cleared first so a message from an earlier call doesn't outlive a successful one.
            Com.GsErrMessage = "";
            sTmp = "";
            sCharSet = ";Charset=EUC-KR";

            try
            {
                // iSvr 0 opens the main pair; any other value opens only GAdoCon1 on the POS
                // database, and iSel then has no effect.
                if ((iSvr == 0))
                {
                    // A non-zero setting swaps the ODBC driver name in both main connection
                    // strings for the PostgreSQL driver; the result is written back to Sts, so
                    // later calls find nothing left to replace.
                    if (Sts.GiSetMainMySQL != 0)
                    {
                        Sts.GsSetMainDB = Str.gsReplace(Sts.GsSetMainDB, "{SQL Server}", "{PostgreSQL Ansi}");
                        Sts.GsSetMain2DB = Str.gsReplace(Sts.GsSetMain2DB, "{SQL Server}", "{PostgreSQL Ansi}");
                    }

                    // An empty second connection string falls back to the main one, so GAdoConRo
                    // then opens the same database as GAdoCon.
                    if ((Sts.GsSetMain2DB == ""))
                    {
                        Sts.GsSetMain2DB = Sts.GsSetMainDB;
                    }

                    // Opening waits at most 10 seconds, CommandTimeout 0 lets commands run without
                    // a time limit, and client-side cursors give the RecordCount values that
                    // giLogOnIs and giOnlineCheck test.
                    GAdoCon.ConnectionTimeout = 10;
                    GAdoCon.CommandTimeout = 0;
                    GAdoCon.CursorLocation = CursorLocationEnum.adUseClient;
                    if ((iSel == 0)) //연결된 서버의 오프라인설정에 따라 DB연결을 온라인 : 0, 오프라인 : 1
                    {
                        sTmp = "[Main][On]";

                        GAdoCon.Open((Sts.GsSetMainDB + sCharSet), "", "", 0);
                    }
                    else
                    {
                        // Offline, both main connections are opened on the POS database, so code
                        // that queries GAdoCon keeps working in that mode.
                        sTmp = "[Main][Off]";

                        GAdoCon.Open((Sts.GsSetPosDB + sCharSet), "", "", 0);
                    }

                    // Same timeout and cursor settings as GAdoCon.
                    GAdoConRo.ConnectionTimeout = 10;
                    GAdoConRo.CommandTimeout = 0;
                    GAdoConRo.CursorLocation = CursorLocationEnum.adUseClient;

                    if ((iSel == 0)) //연결된 서버의 오프라인설정에 따라 DB연결을 온라인 : 0, 오프라인 : 1
                    {
                        sTmp = "[Main][On][Ro]";

                        GAdoConRo.Open((Sts.GsSetMain2DB + sCharSet), "", "", 0);
                    }
                    else
                    {
                        sTmp = "[Main][Off][Ro]";
                        GAdoConRo.Open((Sts.GsSetPosDB + sCharSet), "", "", 0);
                    }
                }
                else
                {
                    // The POS connection uses the same timeouts and cursor location as the main
                    // pair.
                    GAdoCon1.ConnectionTimeout = 10;
                    GAdoCon1.CommandTimeout = 0;
                    GAdoCon1.CursorLocation = CursorLocationEnum.adUseClient;
                    sTmp = "[Pos]";

                    GAdoCon1.Open((Sts.GsSetPosDB + sCharSet), "", "", 0);
                }
            }
            catch (Exception e)
            {
                // Any Open failure gives 1, with the driver message followed by the step tag, e.g.
                // "... [Main][On][Ro]" when only the second main open failed.
                I = 1;
                Com.GsErrMessage = e.Message + " " + sTmp;

                // GAdoCon may already be open when the failure came from GAdoConRo; it is closed
                // so a retry through gtDbConnect or giOnlineCheck can open it again.
                if ((iSvr == 0) && (GAdoCon.State != (int)ObjectStateEnum.adStateClosed))
                {
                    GAdoCon.Close();
                }
            }
            return I;

        }

        //----------------------------------------------------------------
        // Procedure : giLogOnIs
        // DateTime  : 2004-05-04 21:22
        // Purpose   : 로그인 확인
        // Return    : 0 이외 에러
        //----------------------------------------------------------------
        public static int giLogOnIs(string LogID, string LogPass)
        {
            int J, I;
            I = 1;

            // Rows are limited to the current company (Com.GiCompNo) and matched on the lowercased
            // login ID; single quotes are doubled so the ID stays inside its literal, and a null
            // from Str.gsLowerCase becomes an empty literal.
            fStrSQL = " Select  A.*,          B.PcdNo, B.PcdName, B.PcdHp  from    LogOn A "
                   + "          Left Outer Join PsnCode B On A.LogPsnKey=B.PcdKey "
                      + "  Where   A.LogIDX=" + Com.GiCompNo
                      + "    And   Lower(A.LogID)='" + (Str.gsLowerCase(LogID) ?? "").Replace("'", "''") + "' ";


            J = 0;
            // The open is not inside a try, so errors from it reach the caller.
            GAdoRst.Open(Com.gsSQL(fStrSQL, 0), GAdoCon, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            if ((GAdoRst.RecordCount >= 1))
            {
                // Each row overwrites the same Com fields, so if several rows match, the last
                // row's values are the ones checked below.
                while ((GAdoRst.EOF == false))
                {
                    J = J + 1;
                    Com.GsUserID = Str.gsGetNullTrim((GAdoRst.Fields["LogID"].Value).ToString());
                    Com.GsUserPwd = Str.gsGetNullTrim((GAdoRst.Fields["LogPwd"].Value).ToString());
                    Com.GiUserEcrypt = Str.giGetNullValue((GAdoRst.Fields["LogEcrypt"].Value).ToString());
                    Com.GsUserPwd2 = Str.gsGetNullTrim((GAdoRst.Fields["LogPwd2"].Value).ToString());
                    // PcdNo, PcdName and PcdHp come from the left join and are DBNull when no
                    // PsnCode row matches; DBNull's ToString is an empty string.
                    Com.GoPsnNo = Str.goGetNullValue((GAdoRst.Fields["PcdNo"].Value).ToString());
                    Com.GcPsnKey = Str.gcGetNullValue((GAdoRst.Fields["LogPsnKey"].Value).ToString());
                    Com.GsUserNameDisp = Str.gsGetNullTrim((GAdoRst.Fields["PcdName"].Value).ToString());

                    // GsUserName is the display name passed through Str.gsLeftH with 10.
                    Com.GsUserName = Str.gsLeftH(Com.GsUserNameDisp, 10);
                    Com.GsUserHp = Str.gsGetNullTrim(((GAdoRst.Fields["PcdHp"].Value)).ToString());

                    GAdoRst.MoveNext();
                }

                // LogEcrypt 0 compares against the plain LogPwd; any other value compares against
                // LogPwd2 after Com.gsDecodingRtn. Both comparisons ignore case.
                if ((Com.GiUserEcrypt == 0))
                {
                    if ((Str.gsLowerCase(LogPass) == Str.gsLowerCase(Com.GsUserPwd)))
                    {
                        I = 0;
                    }

                }
                else if ((Str.gsLowerCase(LogPass) == Str.gsLowerCase(Com.gsDecodingRtn(Com.GsUserPwd2))))
                {
                    I = 0;
                }
            }

            // Closed on both outcomes so GAdoRst can be opened again by the next call.
            GAdoRst.Close();

            return I;
        }

        //---------------------------------------------------------------------------------------
        // Procedure : giOnlineCheck
        // DateTime  : 2007-10-12
        // Purpose   : Online 체크 연결안되면 오프라인으로 전환
        //---------------------------------------------------------------------------------------
        //
        public static int giOnlineCheck()
        {
            int I;
            I = 0;
            // A small read on GAdoCon; the result depends only on whether the read throws.
            fStrSQL = " Select SldSaleSel from SleDate Where SldNo=1 Order by SldNo ";

            try
            {
                GAdoRst5.Open(Com.gsSQL(fStrSQL, 0), GAdoCon, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);

                if ((GAdoRst5.RecordCount >= 1))
                {
                    while ((GAdoRst5.EOF == false))
                    {
                        Str.giGetNullValue((GAdoRst5.Fields["SldSaleSel"].Value).ToString());

                        GAdoRst5.MoveNext();
                    }
                }

                GAdoRst5.Close();

            }
            catch (Exception e)
            {
                // Any exception is taken to mean the main server can't be reached.
                I = 1;
                Com.GsErrMessage = e.Message;
            }

            // Offline switch: both main connections are closed, the mode becomes 2, and giDbCon(0,
            // 1) reopens them on the POS database.
            if ((I == 1))
            {
                //Main DB Close
                GAdoCon.Close();
                GAdoConRo.Close();

                Com.GiOnLineChk = 2;
                // If the POS database can't be opened either, the user is told and the application
                // is asked to exit.
                if ((giDbCon(0, 1) == 1))
                {
                    MessageBox.Show("* 오프라인 전환 중 오류발생 !", "연결오류");

                    Application.Exit();
                }
            }
 
            // 1 means the check failed and offline mode is now in effect; 0 means the main server
            // answered.
            return I;
        }

        //---------------------------------------------------------------------------------------
        // Procedure : giMySQL
        // DateTime  : 2008-11-14
        // Purpose   : MySQL 여부 확인
        //---------------------------------------------------------------------------------------
        //
        public static int giMySQL(int iMain)
        {
            int I = 0;

            // Returns 1 only when the mode is 1, GiSetMainMySQL is exactly 1 and iMain is 0; every
            // other combination gives 0, which the gs helpers treat as SQL Server syntax, so SQL
            // built in offline mode uses that syntax too.
            if (Com.GiOnLineChk == 1)
            {
                if (Sts.GiSetMainMySQL == 1)
                {
                    if (iMain == 0) { I = 1; }
                }
            }

            return I;
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gsMoney
        // DateTime  : 2008-11-14
        // Purpose   : Money 자료형
        //---------------------------------------------------------------------------------------
        //
        public static string gsMoney(int iMain)
        {
            string S;
            // Column type name for amounts: Money for SQL Server, Decimal otherwise.
            if (giMySQL(iMain) == 0)
            {
                S = "Money";
            }
            else
            {
                S = "Decimal";
            }
            return S;
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gsStrPlus
        // DateTime  : 2008-11-14
        // Purpose   : 문자 연결
        //---------------------------------------------------------------------------------------
        //
        public static string gsStrPlus(int iMain)
        {
            string S;
            // Concatenation operator to place between two string operands: "+" for SQL Server,
            // "||" otherwise.
            if (giMySQL(iMain) == 0)
            {
                S = "+";
            }
            else
            {
                S = "||";
            }

            return S;
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gsChar
        // DateTime  : 2008-12-16
        // Purpose   : CHAR
        //---------------------------------------------------------------------------------------
        //
        public static string gsChar(int iMain, string S)
        {
            string A;
            // Code-to-character call around S, e.g. S "13" gives Char(13) or Chr(13).
            if (giMySQL(iMain) == 0)
            {
                A = "Char(" + S + ")";
            }
            else
            {
                A = "Chr(" + S + ")";
            }

            return A;
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gsAscii
        // DateTime  : 2008-12-16
        // Purpose   : ASCII
        //---------------------------------------------------------------------------------------
        //
        public static string gsAscii(int iMain, string S)
        {
            string A;
            // Both branches build the same Ascii(S) text.
            if (giMySQL(iMain) == 0)
            {
                A = "Ascii(" + S + ")";
            }
            else
            {
                A = "Ascii(" + S + ")";
            }

            return A;

        }

        //---------------------------------------------------------------------------------------
        // Procedure : gsIsNullZero
        // DateTime  : 2008-12-16
        // Purpose   : Null 처리
        //---------------------------------------------------------------------------------------
        //
        public static string gsIsNullZero(int iMain, string S)
        {
            string A;
            // A Case expression is valid in both dialects, so iMain is not consulted; S is written
            // twice into the text.
            A = "Case When " + S + " Is Null Then 0 Else " + S + " End";

            return A;
        }


        //---------------------------------------------------------------------------------------
        // Procedure : gsIsNullz
        // DateTime  : 2008-12-16
        // Purpose   : Null 처리
        //---------------------------------------------------------------------------------------
        //
        public static string gsIsNullz(int iMain, string S)
        {
            string A;
            // Replaces a null numeric expression with 0: IsNull(S,0) or Coalesce(S,0).
            if (giMySQL(iMain) == 0)
            {
                A = "IsNull(" + S + ",0)";
            }
            else
            {
                A = "Coalesce(" + S + ",0)";
            }
            return A;
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gsIsNullx
        // DateTime  : 2008-12-16
        // Purpose   : Null 처리
        //---------------------------------------------------------------------------------------
        //
        public static string gsIsNullx(int iMain, string S)
        {
            string A;
            // Same as gsIsNullz but with an empty string as the fallback.
            if (giMySQL(iMain) == 0)
            {
                A = "IsNull(" + S + ",'')";
            }
            else
            {
                A = "Coalesce(" + S + ",'')";
            }
            return A;
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gsIsTrue1
        // DateTime  : 2008-11-14
        // Purpose   : True 구문
        //---------------------------------------------------------------------------------------
        //
        public static string gsIsTrue1(int iMain, string S)
        {
            string A;

            // Maps a bit or boolean column to 1 or 0 using the literal from gsPutAdoBit, e.g. S
            // "Flag" gives "Case When Flag=1 Then 1 Else 0 End" for SQL Server and
            // "...Flag=true..." otherwise.
            A = "Case When " + S + "=" + gsPutAdoBit(iMain, 1) + " Then 1 Else 0 End";

            return A;
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gsIsGrouping
        // DateTime  : 2008-12-30
        // Purpose   : isGrouping 구문
        //---------------------------------------------------------------------------------------
        //
        public static string gsIsGrouping(int iMain, string S)
        {
            string A;
            // On subtotal rows added by a rollup (see gsGroupRollUp), Grouping(S) is 1 and the
            // column shows 0 instead of its null.
            A = "Case When Grouping(" + S + ")=1 Then 0 Else " + S + " End";
            return A;
        }


        //---------------------------------------------------------------------------------------
        // Procedure : giGetAdoBit
        // DateTime  : 2008-11-14
        // Purpose   : 부울 값을 가져온다.
        //---------------------------------------------------------------------------------------
        //
        public static int giGetAdoBit(int iMain, object V)
        {
            int I;
            I = 0;

            // V is unboxed as bool for SQL Server and as int otherwise, so a value of any other
            // boxed type, DBNull included, throws InvalidCastException; true or 1 gives 1,
            // anything else 0.
            if ((giMySQL(iMain) == 0))
            {
                //MS-SQL
                if ((bool)V) { I = 1; }
            }
            else
            {
                //MySQL
                if ((int)V == 1) { I = 1; }
            }

            return I;
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gsPutAdoBit
        // DateTime  : 2008-11-14
        // Purpose   : 부울 값을 넣어준다.
        //---------------------------------------------------------------------------------------
        //
        public static string gsPutAdoBit(int iMain, int V)
        {
            string S = "";

            // V 1 gives "1" or "true"; every other V gives "0" or "false".
            if ((giMySQL(iMain) == 0))
            {
                //MS-SQL
                S = (V == 1 ? "1" : "0");
            }
            else
            {
                //MySQL
                S = (V == 1 ? "true" : "false");
            }

            return S;
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gsStrADD
        // DateTime  : 2008-11-14
        // Purpose   : 문자 연결
        //---------------------------------------------------------------------------------------
        //
        public static string gsStrADD(int iMain)
        {
            string S;
            // Returns the same operators as gsStrPlus.
            if (giMySQL(iMain) == 0)
            {
                S = "+";
            }
            else
            {
                S = "||";
            }

            return S;
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gsCharLen
        // DateTime  : 2008-11-14
        // Purpose   : 문자열 길이
        //---------------------------------------------------------------------------------------
        //
        public static string gsCharLen(int iMain, string S)
        {
            string A;
            // Length call: Len(S) for SQL Server, Length(S) otherwise.
            if (giMySQL(iMain) == 0)
            {
                A = "Len(" + S + ")";
            }
            else
            {
                A = "Length(" + S + ")";
            }
            return A;
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gsCurToStr122
        // DateTime  : 2008-11-14
        // Purpose   : Decimal(18,2) 형변환
        //---------------------------------------------------------------------------------------
        //
        public static string gsCurToStr122(int iMain, string S)
        {
            string A;
            // Built the same way for both dialects, so iMain has no effect.
            A = "Cast(" + S + " As Decimal(18,2))";
            return A;
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gsCurToStr140
        // DateTime  : 2008-11-14
        // Purpose   : Decimal(16,0) 형변환
        //---------------------------------------------------------------------------------------
        //
        public static string gsCurToStr140(int iMain, string S)
        {
            string A;
            // Built the same way for both dialects, so iMain has no effect.
            A = "Cast(" + S + " As Decimal(16,0))";
            return A;
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gsInt10Right, gsInt10Left 
        // DateTime  : 2008-11-14
        // Purpose   : 문자열 Right, Left
        //---------------------------------------------------------------------------------------
        //
        public static string gsInt10Right(int iMain, string S, int L)
        {
            string A;
            // SQL Server pads with ten zeros and keeps the last L characters: S = 123, L = 4 gives
            // '0000000000123' and then '0123'.
            if (giMySQL(iMain) == 0)
            {
                A = "Right('0000000000'+Cast(" + S + " As VarChar)," + L + ")";
            }
            else
            {
                // to_Char with ten 9s yields 11 characters with a leading sign column; blanks
                // become zeros, so 123 gives '00000000123', and start 10-4+2 = 8 with length 4
                // again yields '0123'.
                A = "Substring(Replace(to_Char(" + S + ",'9999999999'),' ','0')," + (10 - L + 2) + "," + L + ")";
            }
            return A;
        }
        public static string gsInt10Left(int iMain, string S, int L)
        {
            string A;
            if (giMySQL(iMain) == 0)
            {
                // Right(...,10) fixes the value at ten zero-padded digits and Left keeps the first
                // L: 123 with L = 4 gives '0000000123' and then '0000'.
                A = "Left(Right('0000000000'+Cast(" + S + " As VarChar),10)," + L + ")";
            }
            else
            {
                // Start 2 skips the sign column of to_Char's 11-character output, so the same
                // first L of the ten padded digits are returned.
                A = "Substring(Replace(to_Char(" + S + ",'9999999999'),' ','0'),2," + L + ")";
            }
            return A;
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gsGroupRollUp
        // DateTime  : 2008-11-14
        // Purpose   : Group by 구문
        //---------------------------------------------------------------------------------------
        //
        public static string gsGroupRollUp(int iMain, string S)
        {
            string A;
            // S is a comma-separated column list: "Group by a,b With RollUp" for SQL Server,
            // "Group by RollUp (a,b)" otherwise.
            if (giMySQL(iMain) == 0)
            {
                A = "Group by " + S + " With RollUp";
            }
            else
            {
                A = "Group by RollUp (" + S + ")";
            }

            return A;
        }

        //---------------------------------------------------------------------------------------
        // Procedure : gsIntoTemp
        // DateTime  : 2008-12-06
        // Purpose   : Select into Temporary Table 구문
        //---------------------------------------------------------------------------------------
        //
        public static string gsIntoTemp(int iMain)
        {
            string A = "";

            // Gives "Temporary Table" only for the alternate dialect and an empty string for SQL
            // Server.
            if (giMySQL(iMain) == 1)
            {
                A = "Temporary Table";
            }

            return A;
        }


    }
}
