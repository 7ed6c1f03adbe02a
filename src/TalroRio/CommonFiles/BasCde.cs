/*
 * Builds SQL text for the ComLogs table and reads single records from the code tables (goods,
 * business site, staff, trading partner, Ext and Cst cards, CdeCode, key layouts, partner prices)
 * into static holder fields. The ComLogs builders only assemble a statement from the values staged
 * in ComLogsWrite and return it; they never run it. The readers all share one pattern: they write
 * the query into the static fStrSQL, open the shared Ado.GAdoRst on Ado.GAdoCon, walk every row
 * until EOF and close the recordset. Because the recordset and fStrSQL are shared, these calls
 * must not be nested or interleaved; each one must finish and close before the next opens.
 */
using System;

namespace MS
{
    partial class Cde
    {

        /// <summary>
        /// Builds an INSERT for one ComLogs row from the values staged in ComLogsWrite, so every
        /// ComLogsWrite field must be set before the call. The statement is left in fStrSQL as well
        /// as returned.
        /// </summary>
        public static string gsComLogsInsert()
        {
            // The column list below and the Values list further down are matched by position, so
            // adding, removing or moving a column means editing both lists in the same order.
            fStrSQL = " Insert  into ComLogs ";
            fStrSQL = fStrSQL + "(";
            fStrSQL = fStrSQL + "          ComName,";
            fStrSQL = fStrSQL + "          ComPsn,";
            fStrSQL = fStrSQL + "          ComOn,";
            fStrSQL = fStrSQL + "          ComMsLastVersion,";
            fStrSQL = fStrSQL + "          ComMsLastComputerNo,";
            fStrSQL = fStrSQL + "          ComMsLastID,";
            fStrSQL = fStrSQL + "          ComMsLastDate,";
            fStrSQL = fStrSQL + "          ComMsLastTime,";
            fStrSQL = fStrSQL + "          ComMmLastVersion,";
            fStrSQL = fStrSQL + "          ComMmLastComNo,";
            fStrSQL = fStrSQL + "          ComMmLastComputerNo,";
            fStrSQL = fStrSQL + "          ComMmLastID,";
            fStrSQL = fStrSQL + "          ComMmLastDate,";
            fStrSQL = fStrSQL + "          ComMmLastTime,";
            fStrSQL = fStrSQL + "          ComPoLastVersion,";
            fStrSQL = fStrSQL + "          ComPoLastComNo,";
            fStrSQL = fStrSQL + "          ComPoLastPosNo,";
            fStrSQL = fStrSQL + "          ComPoLastID,";
            fStrSQL = fStrSQL + "          ComPoLastDate,";
            fStrSQL = fStrSQL + "          ComPoLastTime,";
            fStrSQL = fStrSQL + "          ComWrtID,";
            fStrSQL = fStrSQL + "          ComWrtDate,";
            fStrSQL = fStrSQL + "          ComWrtTime,";
            fStrSQL = fStrSQL + "          ComWrtCom,";
            fStrSQL = fStrSQL + "          ComWrtLog,";
            fStrSQL = fStrSQL + "          ComWrtPsn,";
            fStrSQL = fStrSQL + "          ComSss1,";
            fStrSQL = fStrSQL + "          ComSss2,";
            fStrSQL = fStrSQL + "          ComSss3,";
            fStrSQL = fStrSQL + "          ComSss4,";
            // The last column and the last value carry no trailing comma; a new final entry must
            // take over that role or the statement will not parse.
            fStrSQL = fStrSQL + "          ComSss5";
            fStrSQL = fStrSQL + "          )";
            fStrSQL = fStrSQL + "  Values  ";
            fStrSQL = fStrSQL + "(";
            // String fields (Gs prefix) pass through fsSqlText and are wrapped in single quotes.
            // For example, a ComName of ABC becomes 'ABC', after whatever fsSqlText does to the
            // text.
            fStrSQL = fStrSQL + "          '" + fsSqlText(ComLogsWrite.GsComName) + "',";
            fStrSQL = fStrSQL + "          '" + fsSqlText(ComLogsWrite.GsComPsn) + "',";
            // Integer fields (Gi prefix) are concatenated bare, with no quotes and no fsSqlText,
            // so they go in as numeric literals.
            fStrSQL = fStrSQL + "          " + ComLogsWrite.GiComOn + ",";
            fStrSQL = fStrSQL + "          '" + fsSqlText(ComLogsWrite.GsComMsLastVersion) + "',";
            fStrSQL = fStrSQL + "          " + ComLogsWrite.GiComMsLastComputerNo + ",";
            fStrSQL = fStrSQL + "          '" + fsSqlText(ComLogsWrite.GsComMsLastID) + "',";
            fStrSQL = fStrSQL + "          '" + fsSqlText(ComLogsWrite.GsComMsLastDate) + "',";
            fStrSQL = fStrSQL + "          '" + fsSqlText(ComLogsWrite.GsComMsLastTime) + "',";
            fStrSQL = fStrSQL + "          '" + fsSqlText(ComLogsWrite.GsComMmLastVersion) + "',";
            fStrSQL = fStrSQL + "          " + ComLogsWrite.GiComMmLastComNo + ",";
            fStrSQL = fStrSQL + "          " + ComLogsWrite.GiComMmLastComputerNo + ",";
            fStrSQL = fStrSQL + "          '" + fsSqlText(ComLogsWrite.GsComMmLastID) + "',";
            fStrSQL = fStrSQL + "          '" + fsSqlText(ComLogsWrite.GsComMmLastDate) + "',";
            fStrSQL = fStrSQL + "          '" + fsSqlText(ComLogsWrite.GsComMmLastTime) + "',";
            fStrSQL = fStrSQL + "          '" + fsSqlText(ComLogsWrite.GsComPoLastVersion) + "',";
            fStrSQL = fStrSQL + "          " + ComLogsWrite.GiComPoLastComNo + ",";
            fStrSQL = fStrSQL + "          " + ComLogsWrite.GiComPoLastPosNo + ",";
            fStrSQL = fStrSQL + "          '" + fsSqlText(ComLogsWrite.GsComPoLastID) + "',";
            fStrSQL = fStrSQL + "          '" + fsSqlText(ComLogsWrite.GsComPoLastDate) + "',";
            fStrSQL = fStrSQL + "          '" + fsSqlText(ComLogsWrite.GsComPoLastTime) + "',";
            fStrSQL = fStrSQL + "          '" + fsSqlText(ComLogsWrite.GsComWrtID) + "',";
            fStrSQL = fStrSQL + "          '" + fsSqlText(ComLogsWrite.GsComWrtDate) + "',";
            fStrSQL = fStrSQL + "          '" + fsSqlText(ComLogsWrite.GsComWrtTime) + "',";
            fStrSQL = fStrSQL + "          " + ComLogsWrite.GiComWrtCom + ",";
            fStrSQL = fStrSQL + "          " + ComLogsWrite.GiComWrtLog + ",";
            fStrSQL = fStrSQL + "          '" + fsSqlText(ComLogsWrite.GsComWrtPsn) + "',";
            fStrSQL = fStrSQL + "          " + ComLogsWrite.GiComSss1 + ",";
            fStrSQL = fStrSQL + "          " + ComLogsWrite.GiComSss2 + ",";
            fStrSQL = fStrSQL + "          " + ComLogsWrite.GiComSss3 + ",";
            fStrSQL = fStrSQL + "          " + ComLogsWrite.GiComSss4 + ",";
            // The closing parenthesis on the next line completes the Values list; no statement
            // terminator is added.
            fStrSQL = fStrSQL + "          " + ComLogsWrite.GiComSss5 + "";
            fStrSQL = fStrSQL + "          ) ";
            // Callers get the finished text; running it is left to them.
            return fStrSQL;
        }

        /// <summary>
        /// Builds an UPDATE that rewrites every ComLogs column except ComName from ComLogsWrite.
        /// ComName serves only as the row selector.
        /// </summary>
        public static string gsComLogsUpdate()
        {
            // The assignments below follow the same quoting rule as the insert: strings are quoted
            // and passed through fsSqlText, integers are written bare.
            fStrSQL = " Update  ComLogs Set";
            fStrSQL = fStrSQL + "          ComPsn='" + fsSqlText(ComLogsWrite.GsComPsn) + "',";
            fStrSQL = fStrSQL + "          ComOn=" + ComLogsWrite.GiComOn + ",";
            fStrSQL = fStrSQL + "          ComMsLastVersion='" + fsSqlText(ComLogsWrite.GsComMsLastVersion) + "',";
            fStrSQL = fStrSQL + "          ComMsLastComputerNo=" + ComLogsWrite.GiComMsLastComputerNo + ",";
            fStrSQL = fStrSQL + "          ComMsLastID='" + fsSqlText(ComLogsWrite.GsComMsLastID) + "',";
            fStrSQL = fStrSQL + "          ComMsLastDate='" + fsSqlText(ComLogsWrite.GsComMsLastDate) + "',";
            fStrSQL = fStrSQL + "          ComMsLastTime='" + fsSqlText(ComLogsWrite.GsComMsLastTime) + "',";
            fStrSQL = fStrSQL + "          ComMmLastVersion='" + fsSqlText(ComLogsWrite.GsComMmLastVersion) + "',";
            fStrSQL = fStrSQL + "          ComMmLastComNo=" + ComLogsWrite.GiComMmLastComNo + ",";
            fStrSQL = fStrSQL + "          ComMmLastComputerNo=" + ComLogsWrite.GiComMmLastComputerNo + ",";
            fStrSQL = fStrSQL + "          ComMmLastID='" + fsSqlText(ComLogsWrite.GsComMmLastID) + "',";
            fStrSQL = fStrSQL + "          ComMmLastDate='" + fsSqlText(ComLogsWrite.GsComMmLastDate) + "',";
            fStrSQL = fStrSQL + "          ComMmLastTime='" + fsSqlText(ComLogsWrite.GsComMmLastTime) + "',";
            fStrSQL = fStrSQL + "          ComPoLastVersion='" + fsSqlText(ComLogsWrite.GsComPoLastVersion) + "',";
            fStrSQL = fStrSQL + "          ComPoLastComNo=" + ComLogsWrite.GiComPoLastComNo + ",";
            fStrSQL = fStrSQL + "          ComPoLastPosNo=" + ComLogsWrite.GiComPoLastPosNo + ",";
            fStrSQL = fStrSQL + "          ComPoLastID='" + fsSqlText(ComLogsWrite.GsComPoLastID) + "',";
            fStrSQL = fStrSQL + "          ComPoLastDate='" + fsSqlText(ComLogsWrite.GsComPoLastDate) + "',";
            fStrSQL = fStrSQL + "          ComPoLastTime='" + fsSqlText(ComLogsWrite.GsComPoLastTime) + "',";
            fStrSQL = fStrSQL + "          ComWrtID='" + fsSqlText(ComLogsWrite.GsComWrtID) + "',";
            fStrSQL = fStrSQL + "          ComWrtDate='" + fsSqlText(ComLogsWrite.GsComWrtDate) + "',";
            fStrSQL = fStrSQL + "          ComWrtTime='" + fsSqlText(ComLogsWrite.GsComWrtTime) + "',";
            fStrSQL = fStrSQL + "          ComWrtCom=" + ComLogsWrite.GiComWrtCom + ",";
            fStrSQL = fStrSQL + "          ComWrtLog=" + ComLogsWrite.GiComWrtLog + ",";
            fStrSQL = fStrSQL + "          ComWrtPsn='" + fsSqlText(ComLogsWrite.GsComWrtPsn) + "',";
            fStrSQL = fStrSQL + "          ComSss1=" + ComLogsWrite.GiComSss1 + ",";
            fStrSQL = fStrSQL + "          ComSss2=" + ComLogsWrite.GiComSss2 + ",";
            fStrSQL = fStrSQL + "          ComSss3=" + ComLogsWrite.GiComSss3 + ",";
            fStrSQL = fStrSQL + "          ComSss4=" + ComLogsWrite.GiComSss4 + ",";
            fStrSQL = fStrSQL + "          ComSss5=" + ComLogsWrite.GiComSss5 + "";
            // Every row whose ComName equals the staged name is updated. If no row matches, the
            // statement changes nothing, and this builder does not report that case.
            fStrSQL = fStrSQL + "  Where   ComName='" + fsSqlText(ComLogsWrite.GsComName) + "' ";
            return fStrSQL;
        }

        /// <summary>
        /// Builds a DELETE for the ComLogs rows matching ComLogsWrite.GsComName; only that one
        /// staged field is read.
        /// </summary>
        public static string gsComLogsDelete()
        {
            fStrSQL = " Delete   from    ComLogs";
            fStrSQL = fStrSQL + "  Where   ComName='" + fsSqlText(ComLogsWrite.GsComName) + "' ";
            return fStrSQL;
        }
        //---------------------------
        //--<코드읽기>----
        //----------
        //--상품
        public static bool gbReadGdsCode(decimal cKey, decimal cNo)
        {
            // Stays false unless at least one row is read, so the caller can tell a miss from a
            // hit. On a miss, gtGdsCodeRget is never called.
            bool gbReadGdsCode = false;
            int iCnt = 0;

            fStrSQL = " Select  A.*,";
            fStrSQL = fStrSQL + "          C.*, D.*";
            fStrSQL = fStrSQL + "  from    GdsCode A";
            // Only GdsMejg rows for the current company number (Com.GiCompNo) are joined. Because
            // it is a left join, goods with no such row still come back, with the C columns null.
            fStrSQL = fStrSQL + "          Left Outer Join GdsMejg C On A.GcdKey=C.GmjKey And C.GmjIDX=" + Com.GiCompNo + "";
            // BssCode can hold several rows for one goods key, so this join can return more than
            // one row for a single good. Each of those rows is handed to gtGdsCodeRget in turn.
            fStrSQL = fStrSQL + "          Left Outer Join BssCode D On A.GcdKey=D.BssNo2 ";

            // A non-zero cKey selects by key and cNo is ignored; only cKey = 0 falls back to the
            // number. For example, cKey = 0 and cNo = 15 gives Where A.GcdNo=15.
            if (cKey != 0)
                fStrSQL = fStrSQL + " Where  A.GcdKey=" + cKey + " ";
            else
                fStrSQL = fStrSQL + " Where  A.GcdNo=" + cNo + " ";
            // Sorting by goods number, then BssNo, fixes the order in which the joined rows reach
            // gtGdsCodeRget.
            fStrSQL = fStrSQL + " Order by A.GcdNo, D.BssNo ";

            // Opens a keyset, read-only cursor so that RecordCount returns a real count. The
            // statement is passed through Com.gsSQL first.
            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            iCnt = Ado.GAdoRst.RecordCount;
            // With zero rows the loop is skipped and the result stays false.
            if (iCnt >= 1)
            {
                // Each row is handed in turn to gtGdsCodeRget, then the cursor moves on. The flag
                // is set inside the loop, so it becomes true with the first row read.
                while (!Ado.GAdoRst.EOF)
                {
                    gtGdsCodeRget(ref Ado.GAdoRst);
                    Ado.GAdoRst.MoveNext();
                    gbReadGdsCode = true;
                }
            }
            // Closing here frees the shared recordset for the next reader. It runs on both the hit
            // and the miss path.
            Ado.GAdoRst.Close();
            return gbReadGdsCode;
        }


        //--------------
        //--사업장
        public static bool gbReadBsnCode(int iKey)
        {
            // Reads the business-site row whose BsnNo equals iKey and passes each matching row to
            // gtBsnCodeRget. It returns true when at least one row was read.
            bool gbReadBsnCode = false;
            int iCnt = 0;

            fStrSQL = " Select  *";
            fStrSQL = fStrSQL + "  from    BsnCode";
            fStrSQL = fStrSQL + "  Where   BsnNo=" + iKey + " ";

            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            iCnt = Ado.GAdoRst.RecordCount;
            if (iCnt >= 1)
            {
                while (!Ado.GAdoRst.EOF)
                {
                    gtBsnCodeRget(ref Ado.GAdoRst);
                    Ado.GAdoRst.MoveNext();
                    gbReadBsnCode = true;
                }
            }
            Ado.GAdoRst.Close();
            return gbReadBsnCode;
        }
        //--------
        //--담당자
        public static bool gbReadPsnCode(decimal cKey, int oNo)
        {
            // Reads the staff row by key, or by number when cKey is 0, and passes each match to
            // gtPsnCodeRget.
            bool gbReadPsnCode = false;
            int iCnt = 0;

            fStrSQL = " Select  *";
            fStrSQL = fStrSQL + "  from    PsnCode ";

            // As with goods, a non-zero cKey wins; oNo is used only when cKey is 0.
            if (cKey != 0)
                fStrSQL = fStrSQL + " Where  PcdKey=" + cKey + " ";
            else
                fStrSQL = fStrSQL + " Where  PcdNo=" + oNo + " ";

            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            iCnt = Ado.GAdoRst.RecordCount;
            if (iCnt >= 1)
            {
                while (!Ado.GAdoRst.EOF)
                {
                    gtPsnCodeRget(ref Ado.GAdoRst);
                    Ado.GAdoRst.MoveNext();
                    gbReadPsnCode = true;
                }
            }
            Ado.GAdoRst.Close();
            return gbReadPsnCode;
        }
        //---------
        //--거래처
        public static bool gbReadTrsCode(decimal cKey, int oNo)
        {
            // Reads a trading-partner row into gtTrsCodeRget and returns whether any row matched.
            bool gbReadTrsCode = false;
            int iCnt = 0;

            fStrSQL = " Select  *";
            fStrSQL = fStrSQL + "  from    TrsCode ";

            // Both branches add the fixed filter TcdIO=1. The number lookup also leaves out the
            // one key literal shown, so that row can be found by key but not by number.
            if (cKey != 0)
                fStrSQL = fStrSQL + " Where  TcdIO=1    And  TcdKey=" + cKey + " ";
            else
                fStrSQL = fStrSQL + " Where  TcdIO=1    And  TcdKey<>8800000000    And  TcdNo=" + oNo + " ";

            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            iCnt = Ado.GAdoRst.RecordCount;
            if (iCnt >= 1)
            {
                while (!Ado.GAdoRst.EOF)
                {
                    gtTrsCodeRget(ref Ado.GAdoRst);
                    Ado.GAdoRst.MoveNext();
                    gbReadTrsCode = true;
                }
            }
            Ado.GAdoRst.Close();
            return gbReadTrsCode;
        }
        //---------------------------------------------------------------------
        //--<코드읽기 (카드)>----
        //----------
        //--Ext카드
        public static bool gbReadExtCode(decimal cKey, int oNo)
        {
            // Reads an Ext card by key, or by number when cKey is 0, and passes each match to
            // gtExtCodeRget.
            bool gbReadExtCode = false;
            int iCnt = 0;

            fStrSQL = " Select  *";
            fStrSQL = fStrSQL + "  from    ExtCode ";

            // Both branches restrict the lookup to EcdIO=401, so Ext rows with any other EcdIO
            // value are never returned here.
            if (cKey != 0)
                fStrSQL = fStrSQL + " Where  EcdIO=401    And  EcdKey=" + cKey + " ";
            else
                fStrSQL = fStrSQL + " Where  EcdIO=401    And  EcdNo=" + oNo + " ";

            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            iCnt = Ado.GAdoRst.RecordCount;
            if (iCnt >= 1)
            {
                while (!Ado.GAdoRst.EOF)
                {
                    gtExtCodeRget(ref Ado.GAdoRst);
                    Ado.GAdoRst.MoveNext();
                    gbReadExtCode = true;
                }
            }
            Ado.GAdoRst.Close();
            return gbReadExtCode;
        }

        //----------
        public static bool gbReadCdeCode(int oNo)
        {
            // Reads a CdeCode row for the current company and copies it into the ExtRead fields,
            // so callers can treat it like an Ext card.
            bool gbReadCdeCode = false;
            int iCnt = 0;

            // The ExtRead fields are cleared first, so a miss leaves them at 0 and "" rather than
            // at the values from an earlier lookup.
            ExtRead.GcEcdNo = 0;
            ExtRead.GcEcdKey = 0;
            ExtRead.GsEcdName = "";

            fStrSQL = " Select  *";
            fStrSQL = fStrSQL + "  from    CdeCode";
            fStrSQL = fStrSQL + "  Where   CdeIDX=" + Com.GiCompNo + "";
            fStrSQL = fStrSQL + "    And   CdeNo=" + oNo + " ";

            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            iCnt = Ado.GAdoRst.RecordCount;
            if (iCnt >= 1)
            {
                while (!Ado.GAdoRst.EOF)
                {
                    // The Str helpers turn the field text into a decimal and a trimmed string;
                    // null fields are handled by those helpers.
                    ExtRead.GcEcdNo = Str.gcGetNullValue(Ado.GAdoRst.Fields["CdeNo"].Value.ToString());
                    ExtRead.GsEcdName = Str.gsGetNullTrim(Ado.GAdoRst.Fields["CdeName"].Value.ToString());
                    // CdeCode has no separate key column in this query, so the number also serves
                    // as GcEcdKey. For example, CdeNo 7 sets both GcEcdNo and GcEcdKey to 7.
                    ExtRead.GcEcdKey = ExtRead.GcEcdNo;

                    Ado.GAdoRst.MoveNext();
                    gbReadCdeCode = true;
                }
            }
            Ado.GAdoRst.Close();
            return gbReadCdeCode;
        }
        //----------

        //--Cst카드
        public static bool gbReadCstCode(decimal cKey, decimal cNo)
        {
            // Reads a Cst card by key, or by number when cKey is 0, passing each match to
            // gtCstCodeRget. Returns true if any row was read.
            bool gbReadCstCode = false;
            int iCnt = 0;

            fStrSQL = " Select  *";
            fStrSQL = fStrSQL + "  from    CstCode ";

            if (cKey != 0)
                fStrSQL = fStrSQL + " Where  CcdKey=" + cKey + " ";
            else
                fStrSQL = fStrSQL + " Where  CcdNo=" + cNo + " ";


            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            iCnt = Ado.GAdoRst.RecordCount;
            if (iCnt >= 1)
            {
                while (!Ado.GAdoRst.EOF)
                {
                    gtCstCodeRget(ref Ado.GAdoRst);
                    Ado.GAdoRst.MoveNext();
                    gbReadCstCode = true;
                }
            }
            Ado.GAdoRst.Close();
            return gbReadCstCode;
        }


        /// <summary>
        /// Looks up a Cst card and returns its number, name, degree, Panme, Jumsu and JumsuCoin
        /// through the ref parameters instead of static fields. The selection rule for cKey and cNo
        /// matches gbReadCstCode.
        /// </summary>
        public static void gtReadCstCodePoint(decimal cKey, decimal cNo, ref decimal cCstNo, ref string sCstName, ref int iCstDegree, ref decimal cPanme, ref decimal cJumsu, ref decimal cJumsuCoin)
        {

            //--Cst카드
            fStrSQL = " Select  CcdNo, CcdName, CcdDegree, CcdPanme, CcdJumsu, CcdJumsuCoin";
            fStrSQL = fStrSQL + "  from    CstCode ";

            if (cKey != 0)
                fStrSQL = fStrSQL + " Where  CcdKey=" + cKey + " ";
            else
                fStrSQL = fStrSQL + " Where  CcdNo=" + cNo + " ";

            int iCnt = 0;

            // Only cPanme and cJumsu are zeroed before the read. On a miss, cCstNo, sCstName,
            // iCstDegree and cJumsuCoin keep whatever values the caller passed in.
            cPanme = 0;
            cJumsu = 0;

            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);

            iCnt = Ado.GAdoRst.RecordCount;
            if (iCnt >= 1)
            {
                while (!Ado.GAdoRst.EOF)
                {
                    // If several rows match, each one overwrites the ref values, so the last row
                    // read is what the caller sees.
                    cCstNo = Str.gcGetNullValue(Ado.GAdoRst.Fields["CcdNo"].Value.ToString());
                    sCstName = Str.gsGetNullTrim(Ado.GAdoRst.Fields["CcdName"].Value.ToString());
                    iCstDegree = Str.giGetNullValue(Ado.GAdoRst.Fields["CcdDegree"].Value.ToString());
                    cPanme = Str.gcGetNullValue(Ado.GAdoRst.Fields["CcdPanme"].Value.ToString());
                    cJumsu = Str.gcGetNullValue(Ado.GAdoRst.Fields["CcdJumsu"].Value.ToString());
                    cJumsuCoin = Str.gcGetNullValue(Ado.GAdoRst.Fields["CcdJumsuCoin"].Value.ToString());
                    Ado.GAdoRst.MoveNext();
                }
            }
            Ado.GAdoRst.Close();
        }


        /// <summary>
        /// Returns a trading partner's number and name through ref parameters, then fills the two
        /// Misu amounts from Cht.
        /// </summary>
        public static void gtReadTrsCodeMisu(decimal cKey, int oNo, ref int oTrsNo, ref string sTrsName, ref decimal cYMisu, ref decimal cNMisu)
        {


            //--Trs카드
            fStrSQL = " Select  TcdNo, TcdName";
            fStrSQL = fStrSQL + "  from    TrsCode ";

            if (cKey != 0)
                fStrSQL = fStrSQL + " Where  TcdKey=" + cKey + " ";
            else
                fStrSQL = fStrSQL + " Where  TcdNo=" + oNo + " ";

            int iCnt = 0;

            // Unlike gbReadTrsCode, this query applies no TcdIO filter. On a miss, oTrsNo and
            // sTrsName keep the values the caller passed in.
            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            iCnt = Ado.GAdoRst.RecordCount;
            if (iCnt >= 1)
            {
                while (!Ado.GAdoRst.EOF)
                {
                    oTrsNo = Str.goGetNullValue(Ado.GAdoRst.Fields["TcdNo"].Value.ToString());
                    sTrsName = Str.gsGetNullTrim(Ado.GAdoRst.Fields["TcdName"].Value.ToString());
                    Ado.GAdoRst.MoveNext();
                }
            }
            Ado.GAdoRst.Close();

            // Both amounts are zeroed before Cht is consulted.
            cYMisu = 0;
            cNMisu = 0;
            // Cht.gtGetTrsMisu is called only when Com.GiOnLineChk is 1, and it is given cKey even
            // when the row was found by number.
            if (Com.GiOnLineChk == 1)
                Cht.gtGetTrsMisu(cKey);

            // The two lines below always run, so the results are whatever Cht.GcTrsCarry and
            // Cht.GcTrsNow hold at this point, whether or not they were refreshed by the call
            // above.
            cYMisu = Cht.GcTrsCarry;
            cNMisu = Cht.GcTrsNow;

        }

        //---------

        public static void gtReadCstName(decimal cKey)
        {
            //--Cst카드
            fStrSQL = " Select  *";
            // Reads the Cst card by key only, into the static GsReadCst and GcReadCst fields.
            fStrSQL = fStrSQL + "  from    CstCode";
            fStrSQL = fStrSQL + "  Where   CcdKey=" + cKey + " ";
            int iCnt = 0;

            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);

            iCnt = Ado.GAdoRst.RecordCount;

            // All eleven result fields are reset before the rows are read, so a miss leaves zeros
            // and empty strings instead of stale data from an earlier call.
            GcReadCstNo = 0;
            GsReadCstName = "";
            GsReadCstComp = "";
            GsReadCstBarcode = "";
            GsReadCstHp = "";
            GsReadCstTele = "";
            GsReadCstPost = "";
            GsReadCstJuso1 = "";
            GsReadCstJuso2 = "";
            GiReadCstDegree = 0;
            GsReadCstMnyNo = "";

            if (iCnt >= 1)
            {
                while (!Ado.GAdoRst.EOF)
                {
                    // CcdLastMnyNo is read into GsReadCstMnyNo; it is the same column that
                    // gtWriteCstBank updates.
                    GcReadCstNo = Str.gcGetNullValue(Ado.GAdoRst.Fields["CcdNo"].Value.ToString());
                    GsReadCstName = Str.gsGetNullTrim(Ado.GAdoRst.Fields["CcdName"].Value.ToString());
                    GsReadCstComp = Str.gsGetNullTrim(Ado.GAdoRst.Fields["CcdComp"].Value.ToString());
                    GsReadCstBarcode = Str.gsGetNullTrim(Ado.GAdoRst.Fields["CcdBarcode"].Value.ToString());
                    GsReadCstHp = Str.gsGetNullTrim(Ado.GAdoRst.Fields["CcdHp"].Value.ToString());
                    GsReadCstTele = Str.gsGetNullTrim(Ado.GAdoRst.Fields["CcdTele"].Value.ToString());
                    GsReadCstPost = Str.gsGetNullTrim(Ado.GAdoRst.Fields["CcdPost"].Value.ToString());
                    GsReadCstJuso1 = Str.gsGetNullTrim(Ado.GAdoRst.Fields["CcdJuso1"].Value.ToString());
                    GsReadCstJuso2 = Str.gsGetNullTrim(Ado.GAdoRst.Fields["CcdJuso2"].Value.ToString());
                    GiReadCstDegree = Str.giGetNullValue(Ado.GAdoRst.Fields["CcdDegree"].Value.ToString());
                    GsReadCstMnyNo = Str.gsGetNullTrim(Ado.GAdoRst.Fields["CcdLastMnyNo"].Value.ToString());
                    Ado.GAdoRst.MoveNext();
                }
            }
            Ado.GAdoRst.Close();
        }

        /// <summary>
        /// Runs an UPDATE at once on Ado.GAdoCon, rather than returning text, to store sBank in
        /// CcdLastMnyNo for the Cst card keyed by cKey.
        /// </summary>
        public static void gtWriteCstBank(decimal cKey, string sBank)
        {
            fStrSQL = " Update  CstCode Set";
            // sBank is cut by Str.gsLeftH to 20, trimmed, then passed through fsSqlText and quoted
            // before it is written.
            fStrSQL = fStrSQL + "          CcdLastMnyNo='" + fsSqlText(Str.gsTrim(Str.gsLeftH(sBank, 20))) + "'";
            fStrSQL = fStrSQL + "  Where   CcdKey=" + cKey + " ";
            // The affected-row count goes to Ado.GobjRecAffected; this method neither checks nor
            // returns it.
            Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
        }

        public static void gtReadTrsName(decimal cKey)
        {
            //--Trs카드
            fStrSQL = " Select  *";
            // Reads a trading partner by key into GoReadTrsNo and GsReadTrsName.
            fStrSQL = fStrSQL + "  from    TrsCode";
            fStrSQL = fStrSQL + "  Where   TcdKey=" + cKey + " ";
            int iCnt = 0;

            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            iCnt = Ado.GAdoRst.RecordCount;
            // Both fields are reset before the loop, so an unknown key yields 0 and "".
            GoReadTrsNo = 0;
            GsReadTrsName = "";
            if (iCnt >= 1)
            {
                while (!Ado.GAdoRst.EOF)
                {
                    GoReadTrsNo = Str.goGetNullValue(Ado.GAdoRst.Fields["TcdNo"].Value.ToString());
                    GsReadTrsName = Str.gsGetNullTrim(Ado.GAdoRst.Fields["TcdName"].Value.ToString());
                    Ado.GAdoRst.MoveNext();
                }
            }
            Ado.GAdoRst.Close();
        }

        public static void gtReadCstCodeNow(decimal cKey)
        {
            //--Cst카드
            fStrSQL = " Select  *";
            // Refreshes only CstRead.GcCcdPanme and CstRead.GcCcdJumsu from the Cst card keyed by
            // cKey.
            fStrSQL = fStrSQL + "  from    CstCode";
            fStrSQL = fStrSQL + "  Where   CcdKey=" + cKey + " ";
            int iCnt = 0;

            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);

            iCnt = Ado.GAdoRst.RecordCount;
            if (iCnt >= 1)
            {
                while (!Ado.GAdoRst.EOF)
                {
                    // These two fields are not reset first, so when no row matches they keep their
                    // earlier values.
                    CstRead.GcCcdPanme = Str.gcGetNullValue(Ado.GAdoRst.Fields["CcdPanme"].Value.ToString());
                    CstRead.GcCcdJumsu = Str.gcGetNullValue(Ado.GAdoRst.Fields["CcdJumsu"].Value.ToString());
                    Ado.GAdoRst.MoveNext();
                }
            }
            Ado.GAdoRst.Close();
        }

        //--------------------------

        public static int giReadKeyCode(int iNo)
        {
            // The result works as a level: 0 means no KeyCode row, 1 means KeyCode was read, and 2
            // means KeyCode2 rows were also found.
            int giReadKeyCode = 0;
            int iCnt = 0;

            // The goods name, Kyg and Mech columns are aliased as GdsName, GdsKyg, GdsMech and
            // GdsMech2, so the row reader finds them under those names rather than the GdsCode
            // originals.
            fStrSQL = " Select  A.*,";
            fStrSQL = fStrSQL + "          B.GcdName As GdsName, B.GcdKyg As GdsKyg,";
            fStrSQL = fStrSQL + "          B.GcdMech As GdsMech, B.GcdMech2 As GdsMech2,";
            fStrSQL = fStrSQL + "          C.GmjMech2";
            fStrSQL = fStrSQL + "  from    KeyCode A";
            fStrSQL = fStrSQL + "          Left Outer Join GdsCode B On A.KeyGcdKey=B.GcdKey";
            fStrSQL = fStrSQL + "          Left Outer Join GdsMejg C On A.KeyGcdKey=C.GmjKey And C.GmjIDX=" + Com.GiCompNo + "";
            // Both the KeyCode rows and the GdsMejg join are limited to the current company
            // number.
            fStrSQL = fStrSQL + "  Where   A.KeyIDX=" + Com.GiCompNo + "";
            fStrSQL = fStrSQL + "    And   A.KeyNo=" + iNo + " ";            

            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);

            iCnt = Ado.GAdoRst.RecordCount;
            if (iCnt >= 1)
            {
                while (!Ado.GAdoRst.EOF)
                {
                    gtKeyCodeRget(ref Ado.GAdoRst);
                    Ado.GAdoRst.MoveNext();
                    giReadKeyCode = 1;
                }
            }
            Ado.GAdoRst.Close();

            //--Key읽기 2            
            if(giReadKeyCode != 0 && KeyRead.GiKeyPack ==1)
            {
                // This second query runs only after a successful first read and when
                // KeyRead.GiKeyPack is 1, as it stands after gtKeyCodeRget has run.
                fStrSQL = " Select  A.*,";
                fStrSQL = fStrSQL + "          B.GcdName As GdsName, B.GcdKyg As GdsKyg,";
                fStrSQL = fStrSQL + "          B.GcdMech As GdsMech, B.GcdMech2 As GdsMech2,";
                fStrSQL = fStrSQL + "          C.GmjMech2";
                fStrSQL = fStrSQL + "  from    KeyCode2 A";
                fStrSQL = fStrSQL + "          Left Outer Join GdsCode B On A.Key2GcdKey=B.GcdKey";
                fStrSQL = fStrSQL + "          Left Outer Join GdsMejg C On A.Key2GcdKey=C.GmjKey And C.GmjIDX=" + Com.GiCompNo + "";
                fStrSQL = fStrSQL + "  Where   A.Key2IDX=" + Com.GiCompNo + "";
                fStrSQL = fStrSQL + "    And   A.Key2No=" + iNo + "";
                // Sorting by Key2Seq fixes the order in which the KeyCode2 rows reach
                // gtKeyCode2Rget.
                fStrSQL = fStrSQL + "  Order by A.Key2No, A.Key2Seq ";

                Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);

                iCnt = Ado.GAdoRst.RecordCount;
                if (iCnt >= 1)
                {
                    while (!Ado.GAdoRst.EOF)
                    {
                        gtKeyCode2Rget(ref Ado.GAdoRst);
                        giReadKeyCode = 2;
                    }
                }
                Ado.GAdoRst.Close();
            }
            // The result stays 1 if the second query was skipped or found nothing.
            return giReadKeyCode;
        }


        public static bool gbReadTrsPirs(decimal cTrsKey, decimal cGdsKey)
        {
            // Reads the price row for one trading partner and one good within the current company,
            // and passes each match to gtTrsPirsRget.
            bool gbReadTrsPirs = false;
            int iCnt = 0;

            fStrSQL = " Select  *";
            fStrSQL = fStrSQL + "  from    TrsPris";
            // All three conditions must hold, so a price row saved under another company number is
            // not found here.
            fStrSQL = fStrSQL + "  Where   TpsIDX=" + Com.GiCompNo + "";
            fStrSQL = fStrSQL + "    And   TpsTrsKey=" + cTrsKey + "";
            fStrSQL = fStrSQL + "    And   TpsGdsKey=" + cGdsKey + " ";            

            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);


            iCnt = Ado.GAdoRst.RecordCount;
            if (iCnt >= 1)
            {
                while (!Ado.GAdoRst.EOF)
                {
                    gtTrsPirsRget(ref Ado.GAdoRst);
                    Ado.GAdoRst.MoveNext();
                    // Set inside the loop, so the result is true only when at least one matching
                    // row was read.
                    gbReadTrsPirs = true;
                }
            }
            Ado.GAdoRst.Close();
            return gbReadTrsPirs;
        }

    }
}
