/*
 * Keeps shared static buffers that mirror database rows, with routines that fill them from ADO
 * recordsets, reset them and build SQL text from them. The Rget methods copy the current row of a
 * recordset into a Read buffer. The Insert, Update and Delete builders read a Write buffer and
 * only return SQL strings; the caller runs them. gtComLogsWrite_LogOn chains these steps: it loads
 * or clears the ComLogs row keyed by Sts.GsSetInstallDate, stamps the session data into
 * ComLogsRead, assigns it to ComLogsWrite, then runs an update or an insert. All the shown
 * builders share fStrSQL and the Ado recordsets, so their calls must not overlap.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MS
{
    partial class Cde
    {
        /// <summary>
        /// Scratch buffer for SQL text. Every query and builder here overwrites it. A string a
        /// builder has already returned stays intact, but reading fStrSQL after a later call gives
        /// the newer statement.
        /// </summary>
        static string fStrSQL;

        public static decimal GcPanDanga;
        public static int GiBarSeekCnt;
        public static decimal GcBarSeekKey;

        /// <summary>
        /// WrtLockRead is filled only by gtWrtLockRget. WrtLockWrite is the only source of values
        /// for gsWrtLockInsert, gsWrtLockUpdate and gsWrtLockDelete, so callers must set it before
        /// building SQL.
        /// </summary>
        public static Cde.TWrtLock WrtLockRead;
        public static Cde.TWrtLock WrtLockWrite;
        /// <summary>
        /// gtComLogsRget fills ComLogsRead. gtComLogsWrite_LogOn assigns ComLogsRead to
        /// ComLogsWrite just before it calls the ComLogs insert or update builder.
        /// </summary>
        public static Cde.TComLogs ComLogsRead;
        public static Cde.TComLogs ComLogsWrite;
        /// <summary>
        /// gtComCodeRget overwrites ComRead once per row, so after a multi-row read it holds the
        /// last row. It is never cleared here, so a read that finds no rows leaves the previous
        /// values in place.
        /// </summary>
        public static Cde.TComCode ComRead;
        public static Cde.TGdsCode GdsRead;
        public static Cde.TGdsCode GdsWrite;
        public static Cde.TGdsMejg GmjRead;
        public static Cde.TBsnCode BsnRead;
        public static Cde.TBssCode BssRead;
        public static Cde.TPsnCode PsnRead;
        public static Cde.TTrsCode TrsRead;
        public static Cde.TExtCode ExtRead;
        public static Cde.TCdeCode CdeRead;
        public static Cde.TCstCode CstRead;
        public static Cde.TCstCode CstReadBak;
        public static Cde.TCstCode CstWrite;
        public static Cde.TKeyCode KeyRead;
        public static Cde.TTrsPris TpsRead;
        public static Cde.TSleCode SleRead;
        public static Cde.TSleGods SlgRead;
        public static Cde.TSlhCode SlhRead;
        public static Cde.TSlhGods ShgRead;

        public static Cde.TSleStat SltRead;
        public static Cde.TSleStat SltWrite;

        public static decimal GcReadCstNo;                      // 조회한 거래처번호
        public static string GsReadCstName;                 // 조회한 거래처명
        public static string GsReadCstComp;                 // 조회한 거래처상호
        public static string GsReadCstBarcode;	            // 조회한 바코드번호
        public static string GsReadCstHp;                   // 조회한 핸드폰
        public static string GsReadCstTele;                 // 조회한 전화번호
        public static string GsReadCstPost;                 // 조회한 우편번호
        public static string GsReadCstJuso1;                // 조회한 주소
        public static string GsReadCstJuso2;                // 조회한 주소2
        public static int GiReadCstDegree;                  // 조회한 거래처등급
        public static string GsReadCstMnyNo;                // 조회한 적립금카드번호
        public static int GoReadTrsNo;                      // 조회한 거래처번호
        public static string GsReadTrsName;                 // 조회한 거래처명

        /// <summary>
        /// Doubles each single quote so a text value can sit inside a '...' literal in the SQL
        /// built here. For example, O'Neil becomes O''Neil. A null input becomes an empty literal
        /// instead of throwing. Numeric values are concatenated directly and do not pass through
        /// this method.
        /// </summary>
        static string fsSqlText(string fStr)
        {
            return (fStr ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Records the current session in the ComLogs row for this install. Afterwards
        /// Ado.GiRecAffected holds the number of rows the update or insert touched.
        /// </summary>
        public static void gtComLogsWrite_LogOn()
        {
            // The row key is Sts.GsSetInstallDate, stored in the ComName column. A keyset cursor
            // is used because ADO reports RecordCount as -1 on a forward-only cursor, and the
            // insert-or-update choice below depends on a real count.
            fStrSQL = " Select  A.*  from    ComLogs A  Where   A.ComName='" + fsSqlText(Sts.GsSetInstallDate) + "' ";
            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            int fRst = Ado.GAdoRst.RecordCount;
            // When the row exists, its stored values are loaded so that only the fields stamped
            // below differ from the database. When it does not exist, the read buffer is cleared
            // so leftovers from an earlier call are not inserted.
            if (fRst >= 1)
            {
                Cde.gtComLogsRget(ref Ado.GAdoRst);
            }
            else
            {
                Cde.gtComLogs_Clear(1);
            }
            // The shared recordset must be closed before any other routine opens it again. ADO
            // raises an error when Open is called on a recordset that is already open.
            Ado.GAdoRst.Close();

            // ComName is set again here because the clear path empties it. This makes the key the
            // same in both the insert and the update.
            ComLogsRead.GsComName = Sts.GsSetInstallDate;
            ComLogsRead.GsComPoLastVersion = Str.gsRight("Ver 2024.08.28", 10);
            ComLogsRead.GiComPoLastComNo = Com.GiCompNo;
            ComLogsRead.GiComPoLastPosNo = Com.GiComputerNo;
            ComLogsRead.GsComPoLastID = Com.GsUserID;
            ComLogsRead.GsComPoLastDate = Com.gsGetNowDate8();
            ComLogsRead.GsComPoLastTime = Com.gsGetNowTime6();
            // This must run after every stamp above. Otherwise the write buffer would carry values
            // from before the stamping into the SQL built next.
            ComLogsWrite = ComLogsRead;

            // Reuses the count taken before the recordset was closed instead of querying a second
            // time. A count of 0 leads to an insert and 1 or more leads to an update.
            if (fRst >= 1)
            {
                fStrSQL = Cde.gsComLogsUpdate();
            }
            else
            {
                fStrSQL = Cde.gsComLogsInsert();
            }

            // Executes directly on the connection. The rows-affected count comes back as an object
            // through the out parameter and is converted to an int for callers. For example, a
            // matched update yields 1.
            Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            Ado.GiRecAffected = Str.giValue(Ado.GobjRecAffected.ToString());
        }        

        /// <summary>
        /// Resets the lock buffers to empty strings and zeros. Only 0, 1 and 2 have an effect. Any
        /// other value, such as 3, clears nothing.
        /// </summary>
        public static void gtWrtLock_Clear(int iSel /* 1=read, 2=write, 0=all */)
        {
            if (iSel == 0 || iSel == 1)
            {
                WrtLockRead.GiLokIDX = 0;
                WrtLockRead.GsLokName = "";
                WrtLockRead.GsLokWrtID = "";
                WrtLockRead.GsLokWrtDate = "";
                WrtLockRead.GsLokWrtTime = "";
                WrtLockRead.GiLokWrtCom = 0;
                WrtLockRead.GiLokWrtLog = 0;
                WrtLockRead.GsLokWrtPsn = "";
                WrtLockRead.GiLokSss1 = 0;
                WrtLockRead.GiLokSss2 = 0;
                WrtLockRead.GiLokSss3 = 0;
                WrtLockRead.GiLokSss4 = 0;
                WrtLockRead.GiLokSss5 = 0;
            }

            if (iSel == 0 || iSel == 2)
            {
                WrtLockWrite.GiLokIDX = 0;
                WrtLockWrite.GsLokName = "";
                WrtLockWrite.GsLokWrtID = "";
                WrtLockWrite.GsLokWrtDate = "";
                WrtLockWrite.GsLokWrtTime = "";
                WrtLockWrite.GiLokWrtCom = 0;
                WrtLockWrite.GiLokWrtLog = 0;
                WrtLockWrite.GsLokWrtPsn = "";
                WrtLockWrite.GiLokSss1 = 0;
                WrtLockWrite.GiLokSss2 = 0;
                WrtLockWrite.GiLokSss3 = 0;
                WrtLockWrite.GiLokSss4 = 0;
                WrtLockWrite.GiLokSss5 = 0;
            }
        }

        /// <summary>
        /// Copies the recordset's current row into WrtLockRead without moving the cursor, so the
        /// caller handles MoveNext and EOF. Numeric columns go through Str.giGetNullValue and text
        /// columns through Str.gsGetNullTrim. Each column name must exist in the query, or the
        /// Fields lookup raises an ADO error.
        /// </summary>
        public static void gtWrtLockRget(ref ADODB.Recordset fAdoRst)
        {
            WrtLockRead.GiLokIDX = Str.giGetNullValue(fAdoRst.Fields["LokIDX"].Value.ToString());
            WrtLockRead.GsLokName = Str.gsGetNullTrim(fAdoRst.Fields["LokName"].Value.ToString());
            WrtLockRead.GsLokWrtID = Str.gsGetNullTrim(fAdoRst.Fields["LokWrtID"].Value.ToString());
            WrtLockRead.GsLokWrtDate = Str.gsGetNullTrim(fAdoRst.Fields["LokWrtDate"].Value.ToString());
            WrtLockRead.GsLokWrtTime = Str.gsGetNullTrim(fAdoRst.Fields["LokWrtTime"].Value.ToString());
            WrtLockRead.GiLokWrtCom = Str.giGetNullValue(fAdoRst.Fields["LokWrtCom"].Value.ToString());
            WrtLockRead.GiLokWrtLog = Str.giGetNullValue(fAdoRst.Fields["LokWrtLog"].Value.ToString());
            WrtLockRead.GsLokWrtPsn = Str.gsGetNullTrim(fAdoRst.Fields["LokWrtPsn"].Value.ToString());
            WrtLockRead.GiLokSss1 = Str.giGetNullValue(fAdoRst.Fields["LokSss1"].Value.ToString());
            WrtLockRead.GiLokSss2 = Str.giGetNullValue(fAdoRst.Fields["LokSss2"].Value.ToString());
            WrtLockRead.GiLokSss3 = Str.giGetNullValue(fAdoRst.Fields["LokSss3"].Value.ToString());
            WrtLockRead.GiLokSss4 = Str.giGetNullValue(fAdoRst.Fields["LokSss4"].Value.ToString());
            WrtLockRead.GiLokSss5 = Str.giGetNullValue(fAdoRst.Fields["LokSss5"].Value.ToString());
        }

        /// <summary>
        /// Builds an INSERT from WrtLockWrite. The column list and the values list must stay in the
        /// same order. Text values are quoted and escaped with fsSqlText, while integers are
        /// written bare. Adding a column means editing both lists at the same position.
        /// </summary>
        public static string gsWrtLockInsert()
        {
            fStrSQL = " Insert  into WrtLock (" +
                     "          LokIDX," +
                     "          LokName," +
                     "          LokWrtID," +
                     "          LokWrtDate," +
                     "          LokWrtTime," +
                     "          LokWrtCom," +
                     "          LokWrtLog," +
                     "          LokWrtPsn," +
                     "          LokSss1," +
                     "          LokSss2," +
                     "          LokSss3," +
                     "          LokSss4," +
                     "          LokSss5" +
                     "          )  Values  (" +
                     "          " + WrtLockWrite.GiLokIDX +
                     ",          '" + fsSqlText(WrtLockWrite.GsLokName) +
                     "',          '" + fsSqlText(WrtLockWrite.GsLokWrtID) +
                     "',          '" + fsSqlText(WrtLockWrite.GsLokWrtDate) +
                     "',          '" + fsSqlText(WrtLockWrite.GsLokWrtTime) +
                     "',          " + WrtLockWrite.GiLokWrtCom +
                     ",          " + WrtLockWrite.GiLokWrtLog +
                     ",          '" + fsSqlText(WrtLockWrite.GsLokWrtPsn) +
                     "',          " + WrtLockWrite.GiLokSss1 +
                     ",          " + WrtLockWrite.GiLokSss2 +
                     ",          " + WrtLockWrite.GiLokSss3 +
                     ",          " + WrtLockWrite.GiLokSss4 +
                     ",          " + WrtLockWrite.GiLokSss5 +
                     "          ) ";

            return fStrSQL;
        }

        /// <summary>
        /// Builds an UPDATE from WrtLockWrite. LokIDX and LokName appear only in the WHERE clause,
        /// so an update cannot change a row's key. If no row matches that pair, the statement runs
        /// and affects zero rows.
        /// </summary>
        public static string gsWrtLockUpdate()
        {
            fStrSQL = " Update  WrtLock Set" +
                     "          LokWrtID='" + fsSqlText(WrtLockWrite.GsLokWrtID) +
                     "',          LokWrtDate='" + fsSqlText(WrtLockWrite.GsLokWrtDate) +
                     "',          LokWrtTime='" + fsSqlText(WrtLockWrite.GsLokWrtTime) +
                     "',          LokWrtCom=" + WrtLockWrite.GiLokWrtCom +
                     ",          LokWrtLog=" + WrtLockWrite.GiLokWrtLog +
                     ",          LokWrtPsn='" + fsSqlText(WrtLockWrite.GsLokWrtPsn) +
                     "',          LokSss1=" + WrtLockWrite.GiLokSss1 +
                     ",          LokSss2=" + WrtLockWrite.GiLokSss2 +
                     ",          LokSss3=" + WrtLockWrite.GiLokSss3 +
                     ",          LokSss4=" + WrtLockWrite.GiLokSss4 +
                     ",          LokSss5=" + WrtLockWrite.GiLokSss5 +
                     "  Where   LokIDX=" + WrtLockWrite.GiLokIDX +
                     "    And   LokName='" + fsSqlText(WrtLockWrite.GsLokName) + "' ";

            return fStrSQL;
        }

        /// <summary>
        /// Deletes by the same LokIDX and LokName pair that the update uses, taken from
        /// WrtLockWrite. The buffer must hold the target key before this is called.
        /// </summary>
        public static string gsWrtLockDelete()
        {
            fStrSQL = " Delete   from    WrtLock  Where   LokIDX=" + WrtLockWrite.GiLokIDX +
                  "    And   LokName='" + fsSqlText(WrtLockWrite.GsLokName) + "' ";

            return fStrSQL;
        }

        /// <summary>
        /// Reads the company's base row, the one with ComNo=0 under Com.GiCompNo, into ComRead.
        /// When iSel is 0 it uses GAdoRst on GAdoCon. Any other value, such as 2, uses GAdoRst1 on
        /// GAdoCon1, so a caller can read while the first recordset is open elsewhere.
        /// </summary>
        public static void gtReadComCode(int iSel)
        {
            fStrSQL = " Select  A.*  from    ComCode A  Where   A.ComIDX=" + Com.GiCompNo +
                     "    And   A.ComNo=0 ";

            // Both branches are identical apart from the recordset and connection pair. The
            // selector passed to Com.gsSQL is kept equal to the pair in use, 0 or 1.
            if (iSel == 0)
            {
                Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
                int fRst = Ado.GAdoRst.RecordCount;
                if (fRst >= 1)
                {
                    // Every matching row is passed through gtComCodeRget, so if the key ever
                    // matched several rows, ComRead would end on the last one.
                    while (!Ado.GAdoRst.EOF)
                    {
                        Cde.gtComCodeRget(ref Ado.GAdoRst);
                        Ado.GAdoRst.MoveNext();
                    }
                }
                Ado.GAdoRst.Close();
            }
            else
            {
                // The second pair follows the same open, read and close cycle, and must also be
                // closed before it is reused.
                Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1), Ado.GAdoCon1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
                int fRst = Ado.GAdoRst1.RecordCount;
                if (fRst >= 1)
                {
                    while (!Ado.GAdoRst1.EOF)
                    {
                        Cde.gtComCodeRget(ref Ado.GAdoRst1);
                        Ado.GAdoRst1.MoveNext();
                    }
                }
                Ado.GAdoRst1.Close();
            }
        }

        /// <summary>
        /// Returns ComSaupNo for the company's base row, trimmed by Str.gsGetNullTrim. It returns
        /// an empty string when no row matches. If several rows matched, the last row's value is
        /// returned.
        /// </summary>
        public static string gsReadComSaupNo()
        {
            string fStr = "";

            fStrSQL = " Select  A.ComSaupNo  from    ComCode A  Where   A.ComIDX=" + Com.GiCompNo +
                     "    And   A.ComNo=0 ";

            // The value is read through the shared primary recordset, which must not be open at
            // the time of the call.
            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            int fRst = Ado.GAdoRst.RecordCount;
            if (fRst >= 1)
            {
                while (!Ado.GAdoRst.EOF)
                {
                    fStr = Str.gsGetNullTrim(Ado.GAdoRst.Fields["ComSaupNo"].Value.ToString());
                    Ado.GAdoRst.MoveNext();
                }
            }
            Ado.GAdoRst.Close();

            return fStr;
        }

        /// <summary>
        /// Copies the current row into ComRead, column by column, without moving the cursor. Text
        /// columns pass through Str.gsGetNullTrim and numeric columns through Str.giGetNullValue.
        /// The query must select every column named here, which gtReadComCode does with A.*.
        /// gsReadComSaupNo selects only ComSaupNo, so it must never call this method.
        /// </summary>
        public static void gtComCodeRget(ref ADODB.Recordset fAdoRst)
        {
            ComRead.GiComIDX = Str.giGetNullValue(fAdoRst.Fields["ComIDX"].Value.ToString());
            ComRead.GiComNo = Str.giGetNullValue(fAdoRst.Fields["ComNo"].Value.ToString());
            ComRead.GsComName = Str.gsGetNullTrim(fAdoRst.Fields["ComName"].Value.ToString());
            ComRead.GsComPsn = Str.gsGetNullTrim(fAdoRst.Fields["ComPsn"].Value.ToString());
            ComRead.GsComSaupNo = Str.gsGetNullTrim(fAdoRst.Fields["ComSaupNo"].Value.ToString());
            ComRead.GiComSaupNoChk = Str.giGetNullValue(fAdoRst.Fields["ComSaupNoChk"].Value.ToString());
            ComRead.GsComSaupNo2 = Str.gsGetNullTrim(fAdoRst.Fields["ComSaupNo2"].Value.ToString());
            ComRead.GsComBeopInNo = Str.gsGetNullTrim(fAdoRst.Fields["ComBeopInNo"].Value.ToString());
            ComRead.GsComNhpNo = Str.gsGetNullTrim(fAdoRst.Fields["ComNhpNo"].Value.ToString());
            ComRead.GsComChpNo = Str.gsGetNullTrim(fAdoRst.Fields["ComChpNo"].Value.ToString());
            ComRead.GsComShpNo = Str.gsGetNullTrim(fAdoRst.Fields["ComShpNo"].Value.ToString());
            ComRead.GsComUpTae = Str.gsGetNullTrim(fAdoRst.Fields["ComUpTae"].Value.ToString());
            ComRead.GsComJongMok = Str.gsGetNullTrim(fAdoRst.Fields["ComJongMok"].Value.ToString());
            ComRead.GsComGubun = Str.gsGetNullTrim(fAdoRst.Fields["ComGubun"].Value.ToString());
            ComRead.GsComPost = Str.gsGetNullTrim(fAdoRst.Fields["ComPost"].Value.ToString());
            ComRead.GsComAddr1 = Str.gsGetNullTrim(fAdoRst.Fields["ComAddr1"].Value.ToString());
            ComRead.GsComAddr2 = Str.gsGetNullTrim(fAdoRst.Fields["ComAddr2"].Value.ToString());
            ComRead.GsComTele1 = Str.gsGetNullTrim(fAdoRst.Fields["ComTele1"].Value.ToString());
            ComRead.GsComTele2 = Str.gsGetNullTrim(fAdoRst.Fields["ComTele2"].Value.ToString());
            ComRead.GsComHp = Str.gsGetNullTrim(fAdoRst.Fields["ComHp"].Value.ToString());
            ComRead.GsComFax = Str.gsGetNullTrim(fAdoRst.Fields["ComFax"].Value.ToString());
            ComRead.GsComHomePage = Str.gsGetNullTrim(fAdoRst.Fields["ComHomePage"].Value.ToString());
            ComRead.GsComEMail = Str.gsGetNullTrim(fAdoRst.Fields["ComEMail"].Value.ToString());
            ComRead.GsComBank = Str.gsGetNullTrim(fAdoRst.Fields["ComBank"].Value.ToString());
            ComRead.GsComBankNo = Str.gsGetNullTrim(fAdoRst.Fields["ComBankNo"].Value.ToString());
            ComRead.GsComBankPsn = Str.gsGetNullTrim(fAdoRst.Fields["ComBankPsn"].Value.ToString());
            ComRead.GsComPrtName = Str.gsGetNullTrim(fAdoRst.Fields["ComPrtName"].Value.ToString());
            ComRead.GsComDspName = Str.gsGetNullTrim(fAdoRst.Fields["ComDspName"].Value.ToString());
            ComRead.GsComRunName = Str.gsGetNullTrim(fAdoRst.Fields["ComRunName"].Value.ToString());
            ComRead.GsComTaxID = Str.gsGetNullTrim(fAdoRst.Fields["ComTaxID"].Value.ToString());
            ComRead.GsComTaxPsn = Str.gsGetNullTrim(fAdoRst.Fields["ComTaxPsn"].Value.ToString());
            ComRead.GsComDay = Str.gsGetNullTrim(fAdoRst.Fields["ComDay"].Value.ToString());
            ComRead.GsComBigo1 = Str.gsGetNullTrim(fAdoRst.Fields["ComBigo1"].Value.ToString());
            ComRead.GsComBigo2 = Str.gsGetNullTrim(fAdoRst.Fields["ComBigo2"].Value.ToString());
            ComRead.GsComWrtID = Str.gsGetNullTrim(fAdoRst.Fields["ComWrtID"].Value.ToString());
            ComRead.GsComWrtDate = Str.gsGetNullTrim(fAdoRst.Fields["ComWrtDate"].Value.ToString());
            ComRead.GsComWrtTime = Str.gsGetNullTrim(fAdoRst.Fields["ComWrtTime"].Value.ToString());
            ComRead.GiComWrtCom = Str.giGetNullValue(fAdoRst.Fields["ComWrtCom"].Value.ToString());
            ComRead.GiComWrtLog = Str.giGetNullValue(fAdoRst.Fields["ComWrtLog"].Value.ToString());
            ComRead.GsComWrtPsn = Str.gsGetNullTrim(fAdoRst.Fields["ComWrtPsn"].Value.ToString());
            ComRead.GiComSss1 = Str.giGetNullValue(fAdoRst.Fields["ComSss1"].Value.ToString());
            ComRead.GiComSss2 = Str.giGetNullValue(fAdoRst.Fields["ComSss2"].Value.ToString());
            ComRead.GiComSss3 = Str.giGetNullValue(fAdoRst.Fields["ComSss3"].Value.ToString());
            ComRead.GiComSss4 = Str.giGetNullValue(fAdoRst.Fields["ComSss4"].Value.ToString());
            ComRead.GiComSss5 = Str.giGetNullValue(fAdoRst.Fields["ComSss5"].Value.ToString());
            ComRead.GiComSss6 = Str.giGetNullValue(fAdoRst.Fields["ComSss6"].Value.ToString());
            ComRead.GiComSss7 = Str.giGetNullValue(fAdoRst.Fields["ComSss7"].Value.ToString());
            ComRead.GiComSss8 = Str.giGetNullValue(fAdoRst.Fields["ComSss8"].Value.ToString());
            ComRead.GiComSss9 = Str.giGetNullValue(fAdoRst.Fields["ComSss9"].Value.ToString());
            ComRead.GiComSss10 = Str.giGetNullValue(fAdoRst.Fields["ComSss10"].Value.ToString());
        }

        /// <summary>
        /// Resets the ComLogs buffers. 1 clears the read buffer, 2 the write buffer and 0 both; any
        /// other value clears nothing. gtComLogsWrite_LogOn calls it with 1 when the ComLogs row is
        /// missing. This keeps the insert from using values left over from an earlier read.
        /// </summary>
        public static void gtComLogs_Clear(int iSel /* 1=read, 2=write, 0=all */)
        {
            if (iSel == 0 || iSel == 1)
            {
                ComLogsRead.GsComName = "";
                ComLogsRead.GsComPsn = "";
                ComLogsRead.GiComOn = 0;
                ComLogsRead.GsComMsLastVersion = "";
                ComLogsRead.GiComMsLastComputerNo = 0;
                ComLogsRead.GsComMsLastID = "";
                ComLogsRead.GsComMsLastDate = "";
                ComLogsRead.GsComMsLastTime = "";
                ComLogsRead.GsComMmLastVersion = "";
                ComLogsRead.GiComMmLastComNo = 0;
                ComLogsRead.GiComMmLastComputerNo = 0;
                ComLogsRead.GsComMmLastID = "";
                ComLogsRead.GsComMmLastDate = "";
                ComLogsRead.GsComMmLastTime = "";
                ComLogsRead.GsComPoLastVersion = "";
                ComLogsRead.GiComPoLastComNo = 0;
                ComLogsRead.GiComPoLastPosNo = 0;
                ComLogsRead.GsComPoLastID = "";
                ComLogsRead.GsComPoLastDate = "";
                ComLogsRead.GsComPoLastTime = "";
                ComLogsRead.GsComWrtID = "";
                ComLogsRead.GsComWrtDate = "";
                ComLogsRead.GsComWrtTime = "";
                ComLogsRead.GiComWrtCom = 0;
                ComLogsRead.GiComWrtLog = 0;
                ComLogsRead.GsComWrtPsn = "";
                ComLogsRead.GiComSss1 = 0;
                ComLogsRead.GiComSss2 = 0;
                ComLogsRead.GiComSss3 = 0;
                ComLogsRead.GiComSss4 = 0;
                ComLogsRead.GiComSss5 = 0;
            }

            // This block mirrors the read block field for field. A field added to TComLogs must be
            // reset in both blocks and read in gtComLogsRget, or it will keep stale values.
            if (iSel == 0 || iSel == 2)
            {
                ComLogsWrite.GsComName = "";
                ComLogsWrite.GsComPsn = "";
                ComLogsWrite.GiComOn = 0;
                ComLogsWrite.GsComMsLastVersion = "";
                ComLogsWrite.GiComMsLastComputerNo = 0;
                ComLogsWrite.GsComMsLastID = "";
                ComLogsWrite.GsComMsLastDate = "";
                ComLogsWrite.GsComMsLastTime = "";
                ComLogsWrite.GsComMmLastVersion = "";
                ComLogsWrite.GiComMmLastComNo = 0;
                ComLogsWrite.GiComMmLastComputerNo = 0;
                ComLogsWrite.GsComMmLastID = "";
                ComLogsWrite.GsComMmLastDate = "";
                ComLogsWrite.GsComMmLastTime = "";
                ComLogsWrite.GsComPoLastVersion = "";
                ComLogsWrite.GiComPoLastComNo = 0;
                ComLogsWrite.GiComPoLastPosNo = 0;
                ComLogsWrite.GsComPoLastID = "";
                ComLogsWrite.GsComPoLastDate = "";
                ComLogsWrite.GsComPoLastTime = "";
                ComLogsWrite.GsComWrtID = "";
                ComLogsWrite.GsComWrtDate = "";
                ComLogsWrite.GsComWrtTime = "";
                ComLogsWrite.GiComWrtCom = 0;
                ComLogsWrite.GiComWrtLog = 0;
                ComLogsWrite.GsComWrtPsn = "";
                ComLogsWrite.GiComSss1 = 0;
                ComLogsWrite.GiComSss2 = 0;
                ComLogsWrite.GiComSss3 = 0;
                ComLogsWrite.GiComSss4 = 0;
                ComLogsWrite.GiComSss5 = 0;
            }
        }

        /// <summary>
        /// Copies the current ComLogs row into ComLogsRead without moving the cursor. The caller
        /// opens and closes the recordset, as gtComLogsWrite_LogOn does. Every column named here
        /// must come back from the query. The A.* select in gtComLogsWrite_LogOn provides them.
        /// </summary>
        public static void gtComLogsRget(ref ADODB.Recordset fAdoRst)
        {
            ComLogsRead.GsComName = Str.gsGetNullTrim(fAdoRst.Fields["ComName"].Value.ToString());
            ComLogsRead.GsComPsn = Str.gsGetNullTrim(fAdoRst.Fields["ComPsn"].Value.ToString());
            ComLogsRead.GiComOn = Str.giGetNullValue(fAdoRst.Fields["ComOn"].Value.ToString());
            ComLogsRead.GsComMsLastVersion = Str.gsGetNullTrim(fAdoRst.Fields["ComMsLastVersion"].Value.ToString());
            ComLogsRead.GiComMsLastComputerNo = Str.giGetNullValue(fAdoRst.Fields["ComMsLastComputerNo"].Value.ToString());
            ComLogsRead.GsComMsLastID = Str.gsGetNullTrim(fAdoRst.Fields["ComMsLastID"].Value.ToString());
            ComLogsRead.GsComMsLastDate = Str.gsGetNullTrim(fAdoRst.Fields["ComMsLastDate"].Value.ToString());
            ComLogsRead.GsComMsLastTime = Str.gsGetNullTrim(fAdoRst.Fields["ComMsLastTime"].Value.ToString());
            ComLogsRead.GsComMmLastVersion = Str.gsGetNullTrim(fAdoRst.Fields["ComMmLastVersion"].Value.ToString());
            ComLogsRead.GiComMmLastComNo = Str.giGetNullValue(fAdoRst.Fields["ComMmLastComNo"].Value.ToString());
            ComLogsRead.GiComMmLastComputerNo = Str.giGetNullValue(fAdoRst.Fields["ComMmLastComputerNo"].Value.ToString());
            ComLogsRead.GsComMmLastID = Str.gsGetNullTrim(fAdoRst.Fields["ComMmLastID"].Value.ToString());
            ComLogsRead.GsComMmLastDate = Str.gsGetNullTrim(fAdoRst.Fields["ComMmLastDate"].Value.ToString());
            ComLogsRead.GsComMmLastTime = Str.gsGetNullTrim(fAdoRst.Fields["ComMmLastTime"].Value.ToString());
            ComLogsRead.GsComPoLastVersion = Str.gsGetNullTrim(fAdoRst.Fields["ComPoLastVersion"].Value.ToString());
            ComLogsRead.GiComPoLastComNo = Str.giGetNullValue(fAdoRst.Fields["ComPoLastComNo"].Value.ToString());
            ComLogsRead.GiComPoLastPosNo = Str.giGetNullValue(fAdoRst.Fields["ComPoLastPosNo"].Value.ToString());
            ComLogsRead.GsComPoLastID = Str.gsGetNullTrim(fAdoRst.Fields["ComPoLastID"].Value.ToString());
            ComLogsRead.GsComPoLastDate = Str.gsGetNullTrim(fAdoRst.Fields["ComPoLastDate"].Value.ToString());
            ComLogsRead.GsComPoLastTime = Str.gsGetNullTrim(fAdoRst.Fields["ComPoLastTime"].Value.ToString());
            ComLogsRead.GsComWrtID = Str.gsGetNullTrim(fAdoRst.Fields["ComWrtID"].Value.ToString());
            ComLogsRead.GsComWrtDate = Str.gsGetNullTrim(fAdoRst.Fields["ComWrtDate"].Value.ToString());
            ComLogsRead.GsComWrtTime = Str.gsGetNullTrim(fAdoRst.Fields["ComWrtTime"].Value.ToString());
            ComLogsRead.GiComWrtCom = Str.giGetNullValue(fAdoRst.Fields["ComWrtCom"].Value.ToString());
            ComLogsRead.GiComWrtLog = Str.giGetNullValue(fAdoRst.Fields["ComWrtLog"].Value.ToString());
            ComLogsRead.GsComWrtPsn = Str.gsGetNullTrim(fAdoRst.Fields["ComWrtPsn"].Value.ToString());
            ComLogsRead.GiComSss1 = Str.giGetNullValue(fAdoRst.Fields["ComSss1"].Value.ToString());
            ComLogsRead.GiComSss2 = Str.giGetNullValue(fAdoRst.Fields["ComSss2"].Value.ToString());
            ComLogsRead.GiComSss3 = Str.giGetNullValue(fAdoRst.Fields["ComSss3"].Value.ToString());
            ComLogsRead.GiComSss4 = Str.giGetNullValue(fAdoRst.Fields["ComSss4"].Value.ToString());
            ComLogsRead.GiComSss5 = Str.giGetNullValue(fAdoRst.Fields["ComSss5"].Value.ToString());
        }
    }
}
