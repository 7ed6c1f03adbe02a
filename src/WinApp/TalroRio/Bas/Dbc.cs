/*
 * Brings a database up to the schema the program expects by creating any missing tables, leaving
 * tables that already exist untouched. gtCreateTable walks a fixed list of table names, asks
 * giIsExistTable whether each one is present, and calls the matching create routine only when the
 * count comes back zero. giIsExistTable builds a catalog query for either SQL Server or MySQL,
 * depending on Sts.GiSetMainMySQL, runs it through the shared recordset Ado.GAdoRst1 on
 * Ado.GAdoCon1, and returns the row count. Each create routine writes SQL Server DDL into the
 * shared static fStrSQL and executes it on Ado.GAdoCon1, adding key constraints in later
 * statements. Because fStrSQL and GAdoRst1 are static, overlapping calls from two threads would
 * overwrite each other's statement or recordset.
 */
using System;
using ADODB;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MS
{
    partial class Dbc
    {
        /// <summary>
        /// Scratch buffer for the statement being built, shared by every method in this class. It
        /// is overwritten before each use, so its value after a call is only the last statement
        /// run.
        /// </summary>
        private static string fStrSQL;

        /// <summary>
        /// Runs one existence check per table, in the order listed, and creates only the tables
        /// found missing, so calling it again on a complete database runs queries but changes
        /// nothing. Nothing here catches errors. If a lookup or a create statement fails, the error
        /// leaves this method and the tables later in the list are not created on that pass.
        /// </summary>
        public static void gtCreateTable()
        {
            // A count of zero means no user table by that name was found. Any count of one or more
            // is treated as present, and the existing table's columns are not compared with the
            // definition below.
            if (Dbc.giIsExistTable("ComCode") == 0)
                Dbc.gtCreateComCode();
            if (Dbc.giIsExistTable("WelderixKorea") == 0)
                Dbc.gtCreateWelderixKorea();
            if (Dbc.giIsExistTable("WelderixRegistry") == 0)
                Dbc.gtCreateWelderixRegistry();
            if (Dbc.giIsExistTable("LogOn") == 0)
                Dbc.gtCreateLogOn();
            if (Dbc.giIsExistTable("GdsCode") == 0)
                Dbc.gtCreateGdsCode();
            if (Dbc.giIsExistTable("GdsMejg") == 0)
                Dbc.gtCreateGdsMejg();
            if (Dbc.giIsExistTable("GdsAbcd") == 0)
                Dbc.gtCreateGdsAbcd();
            if (Dbc.giIsExistTable("PsnCode") == 0)
                Dbc.gtCreatePsnCode();
            if (Dbc.giIsExistTable("TrsCode") == 0)
                Dbc.gtCreateTrsCode();
            if (Dbc.giIsExistTable("ExtCode") == 0)
                Dbc.gtCreateExtCode();
            if (Dbc.giIsExistTable("CdeCode") == 0)
                Dbc.gtCreateCdeCode();
            if (Dbc.giIsExistTable("SleDate") == 0)
                Dbc.gtCreateSleDate();
            if (Dbc.giIsExistTable("KeyCode") == 0)
                Dbc.gtCreateKeyCode();
            if (Dbc.giIsExistTable("KeyCode2") == 0)
                Dbc.gtCreateKeyCode2();
            if (Dbc.giIsExistTable("BsnCode") == 0)
                Dbc.gtCreateBsnCode();
            if (Dbc.giIsExistTable("BssCode") == 0)
                Dbc.gtCreateBssCode();
            if (Dbc.giIsExistTable("TrsPris") == 0)
                Dbc.gtCreateTrsPris();
            if (Dbc.giIsExistTable("ColSize") == 0)
                Dbc.gtCreateColSize();
            if (Dbc.giIsExistTable("CstCode") == 0)
                Dbc.gtCreateCstCode();
            if (Dbc.giIsExistTable("SleCode") == 0)
                Dbc.gtCreateSleCode();
            if (Dbc.giIsExistTable("SleGods") == 0)
                Dbc.gtCreateSleGods();
            if (Dbc.giIsExistTable("SlhCode") == 0)
                Dbc.gtCreateSlhCode();
            if (Dbc.giIsExistTable("SlhGods") == 0)
                Dbc.gtCreateSlhGods();
            if (Dbc.giIsExistTable("SleStat") == 0)
                Dbc.gtCreateSleStat();
            if (Dbc.giIsExistTable("PanChit") == 0)
                Dbc.gtCreatePanChit();
            if (Dbc.giIsExistTable("PanGods") == 0)
                Dbc.gtCreatePanGods();
            if (Dbc.giIsExistTable("PanMoney") == 0)
                Dbc.gtCreatePanMoney();
            if (Dbc.giIsExistTable("DlvChit") == 0)
                Dbc.gtCreateDlvChit();
            if (Dbc.giIsExistTable("PosLogs") == 0)
                Dbc.gtCreatePosLogs();
            if (Dbc.giIsExistTable("TemData") == 0)
                Dbc.gtCreateTemData();
            if (Dbc.giIsExistTable("CstCodeUp") == 0)
                Dbc.gtCreateCstCodeUp();
            if (Dbc.giIsExistTable("SleStatUp") == 0)
                Dbc.gtCreateSleStatUp();
            if (Dbc.giIsExistTable("PanChitCs") == 0)
                Dbc.gtCreatePanChitCs();
            if (Dbc.giIsExistTable("PanGodsCs") == 0)
                Dbc.gtCreatePanGodsCs();
            if (Dbc.giIsExistTable("PanMoneyCs") == 0)
                Dbc.gtCreatePanMoneyCs();
            if (Dbc.giIsExistTable("WatChitCs") == 0)
                Dbc.gtCreateWatChitCs();
            if (Dbc.giIsExistTable("WatGodsCs") == 0)
                Dbc.gtCreateWatGodsCs();
            if (Dbc.giIsExistTable("BdlChitCs") == 0)
                Dbc.gtCreateBdlChitCs();
            if (Dbc.giIsExistTable("BdlGodsCs") == 0)
                Dbc.gtCreateBdlGodsCs();
            if (Dbc.giIsExistTable("PrtChitCs") == 0)
                Dbc.gtCreatePrtChitCs();
            if (Dbc.giIsExistTable("PrtGodsCs") == 0)
                Dbc.gtCreatePrtGodsCs();
            if (Dbc.giIsExistTable("TemDataCs") == 0)
                Dbc.gtCreateTemDataCs();
            if (Dbc.giIsExistTable("TemDepsCs") == 0)
                Dbc.gtCreateTemDepsCs();
            if (Dbc.giIsExistTable("TemJikpCs") == 0)
                Dbc.gtCreateTemJikpCs();
            // Unlike the other checks, this table name is read from the field fsTemCardFile rather
            // than written as a literal. The check and gtCreateTemCardCs therefore depend on what
            // that field holds when this runs.
            if (Dbc.giIsExistTable(Dbc.fsTemCardFile) == 0)
                Dbc.gtCreateTemCardCs();
            // This check is written in the inverted form: it returns early when KzbCardCs exists
            // and otherwise falls through to create it. The effect matches the other checks.
            if (Dbc.giIsExistTable("KzbCardCs") != 0)
                return;
            Dbc.gtCreateKzbCardCs();
        }
        /// <summary>
        /// Returns how many catalog rows match sTbName, which is 0 when the table is absent.
        /// Callers only compare the result with 0.
        /// </summary>
        public static int giIsExistTable(string sTbName)
        {
            int num = 0;
            // Clears the buffer first. When GiSetMainMySQL is neither 0 nor 1, neither branch
            // below assigns it, and it stays empty instead of holding the previous method's
            // statement.
            Dbc.fStrSQL = "";
            // Null becomes an empty name, and each single quote is doubled so the name stays
            // inside the quoted literal. For example, a'b becomes a''b.
            string sSafeName = (sTbName ?? "").Replace("'", "''");

            if (Sts.GiSetMainMySQL == 0)
                Dbc.fStrSQL = " Select name from Sysobjects Where name='" + sSafeName + "' And Xtype='U' ";
            // MySQL branch: backslashes are doubled as well, because MySQL string literals treat a
            // backslash as an escape character. The escaped name goes through Str.gsLowerCase
            // before comparison. Views are excluded by table_type 'BASE TABLE'. No schema filter
            // is applied, so a matching table in any database visible to the connection is
            // counted.
            if (Sts.GiSetMainMySQL == 1)
                Dbc.fStrSQL = " Select table_name As name from information_schema.tables Where table_name='" + Str.gsLowerCase(sSafeName.Replace("\\", "\\\\")) + "' And table_type='BASE TABLE' ";

            // The text actually run is whatever Com.gsSQL returns for the built statement. A
            // keyset cursor is used because, in ADO, RecordCount returns the real row count for
            // keyset cursors, while a forward-only cursor reports -1.
            Ado.GAdoRst1.Open(Com.gsSQL(Dbc.fStrSQL, 1), Ado.GAdoCon1, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0);
            num = Ado.GAdoRst1.RecordCount;
            // The shared recordset is closed before returning, because ADO raises an error when
            // Open is called on a recordset that is already open. Without this, the next lookup
            // would fail.
            Ado.GAdoRst1.Close();
            // Traced example: when ComCode exists, the query returns its one row and 1 is
            // returned. When it is missing, no rows come back and 0 is returned, which triggers
            // creation.
            return num;
        }

        //  공통 코드
        public static void gtCreateComCode()
        {
            // Every column is NOT NULL and has no default, so each insert into this table must
            // supply a value for all of them. The Char columns are fixed-width and pad shorter
            // values with spaces. They use the Korean_Wansung_CI_AS collation, which compares text
            // case-insensitively and accent-sensitively.
            Dbc.fStrSQL = "CREATE TABLE [dbo].[ComCode] (        [ComIDX] [int] Not NULL,        [ComNo] [int] Not NULL,        [ComName] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComPsn] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComSaupNo] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComSaupNoChk] [int] Not NULL,        [ComSaupNo2] [Char] (4) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComBeopInNo] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComNhpNo] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComChpNo] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComShpNo] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComUpTae] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComJongMok] [Char] (40) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComGubun] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComPost] [Char] (6) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComAddr1] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComAddr2] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComTele1] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComTele2] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComHp] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComFax] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComHomePage] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComEMail] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComBank] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComBankNo] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComBankPsn] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComPrtName] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComDspName] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComRunName] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComTaxID] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComTaxPsn] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComDay] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComBigo1] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComBigo2] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComWrtID] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComWrtDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComWrtTime] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComWrtCom] [int] Not NULL,        [ComWrtLog] [int] Not NULL,        [ComWrtPsn] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL,        [ComSss1] [int] Not NULL,        [ComSss2] [int] Not NULL,        [ComSss3] [int] Not NULL,        [ComSss4] [int] Not NULL,        [ComSss5] [int] Not NULL,        [ComSss6] [int] Not NULL,        [ComSss7] [int] Not NULL,        [ComSss8] [int] Not NULL,        [ComSss9] [int] Not NULL,        [ComSss10] [int] Not NULL ) ON [PRIMARY]";
            // Runs the DDL on the shared connection with option 0. The affected-row count is
            // written to Ado.GobjRecAffected and is not read afterwards.
            Ado.GAdoCon1.Execute(Dbc.fStrSQL, out Ado.GobjRecAffected, 0);

            // The primary key is added in a second statement, once the table exists. WITH NOCHECK
            // skips validating existing rows, and the new table has none anyway. With the
            // composite key, the same ComNo may appear under different ComIDX values, but never
            // twice under one ComIDX.
            Dbc.fStrSQL = "ALTER TABLE [dbo].[ComCode] WITH NOCHECK ADD CONSTRAINT [PK_ComCode] PRIMARY KEY CLUSTERED ([ComIDX],[ComNo]) ON [PRIMARY]";
            Ado.GAdoCon1.Execute(Dbc.fStrSQL, out Ado.GobjRecAffected, 0);
        }

        //  환경 설정 코드
        public static void gtCreateWelderixKorea()
        {
            // Holds keyed settings: each RegKey carries an integer value (RegInt), a fixed
            // 50-character text (RegChar) and an unbounded Text value (RegText). All of them are
            // NOT NULL, so an unused slot still needs a value such as 0 or an empty string.
            Dbc.fStrSQL = "CREATE TABLE [dbo].[WelderixKorea] (        [RegIDX] [int] Not NULL,        [RegKey] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL,        [RegInt] [int] Not NULL,        [RegChar] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL,        [RegText] [Text] COLLATE Korean_Wansung_CI_AS Not NULL,        [RegBigo] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL,        [RegWrtID] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL,        [RegWrtDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [RegWrtTime] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [RegWrtCom] [int] Not NULL,        [RegWrtLog] [int] Not NULL,        [RegWrtPsn] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL,        [RegSss1] [int] Not NULL,        [RegSss2] [int] Not NULL,        [RegSss3] [int] Not NULL,        [RegSss4] [int] Not NULL,        [RegSss5] [int] Not NULL ) ON [PRIMARY]";
            Ado.GAdoCon1.Execute(Dbc.fStrSQL, out Ado.GobjRecAffected, 0);

            // The key (RegIDX, RegKey) lets one RegKey name be reused under several RegIDX values,
            // but only once within each RegIDX.
            Dbc.fStrSQL = "ALTER TABLE [dbo].[WelderixKorea] WITH NOCHECK ADD CONSTRAINT [PK_WelderixKorea] PRIMARY KEY CLUSTERED ([RegIDX],[RegKey]) ON [PRIMARY]";
            Ado.GAdoCon1.Execute(Dbc.fStrSQL, out Ado.GobjRecAffected, 0);
        }

        //  환경 정보 코드
        public static void gtCreateWelderixRegistry()
        {
            // Uses exactly the same column list and key columns as WelderixKorea, differing only
            // in the table and constraint names. Code that reads one table can read the other with
            // the same column names.
            Dbc.fStrSQL = "CREATE TABLE [dbo].[WelderixRegistry] (        [RegIDX] [int] Not NULL,        [RegKey] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL,        [RegInt] [int] Not NULL,        [RegChar] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL,        [RegText] [Text] COLLATE Korean_Wansung_CI_AS Not NULL,        [RegBigo] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL,        [RegWrtID] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL,        [RegWrtDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [RegWrtTime] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [RegWrtCom] [int] Not NULL,        [RegWrtLog] [int] Not NULL,        [RegWrtPsn] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL,        [RegSss1] [int] Not NULL,        [RegSss2] [int] Not NULL,        [RegSss3] [int] Not NULL,        [RegSss4] [int] Not NULL,        [RegSss5] [int] Not NULL ) ON [PRIMARY]";
            Ado.GAdoCon1.Execute(Dbc.fStrSQL, out Ado.GobjRecAffected, 0);

            Dbc.fStrSQL = "ALTER TABLE [dbo].[WelderixRegistry] WITH NOCHECK ADD CONSTRAINT [PK_WelderixRegistry] PRIMARY KEY CLUSTERED ([RegIDX],[RegKey]) ON [PRIMARY]";
            Ado.GAdoCon1.Execute(Dbc.fStrSQL, out Ado.GobjRecAffected, 0);
        }

        //  접속자 코드
        public static void gtCreateLogOn()
        {
            // Stores LogPwd as Char(20) and LogPwd2 as Char(120). LogPsnKey and LogGrbKey are
            // Decimal(10,0), which holds whole numbers of up to ten digits. The twenty LogSel01 to
            // LogSel20 columns are plain NOT NULL integers.
            Dbc.fStrSQL = "CREATE TABLE [dbo].[LogOn] (        [LogIDX] [int] Not NULL,        [LogID] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL,        [LogPwd] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL,        [LogPsnKey] [Decimal] (10, 0) Not NULL,        [LogEcrypt] [int] Not NULL,        [LogPwd2] [Char] (120) COLLATE Korean_Wansung_CI_AS Not NULL,        [LogPsnGrb] [int] Not NULL,        [LogGrbKey] [Decimal] (10, 0) Not NULL,        [LogBigo1] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL,        [LogBigo2] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL,        [LogWrtID] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL,        [LogWrtDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [LogWrtTime] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [LogWrtCom] [int] Not NULL,        [LogWrtLog] [int] Not NULL,        [LogWrtPsn] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL,        [LogSel01] [int] Not NULL,        [LogSel02] [int] Not NULL,        [LogSel03] [int] Not NULL,        [LogSel04] [int] Not NULL,        [LogSel05] [int] Not NULL,        [LogSel06] [int] Not NULL,        [LogSel07] [int] Not NULL,        [LogSel08] [int] Not NULL,        [LogSel09] [int] Not NULL,        [LogSel10] [int] Not NULL,        [LogSel11] [int] Not NULL,        [LogSel12] [int] Not NULL,        [LogSel13] [int] Not NULL,        [LogSel14] [int] Not NULL,        [LogSel15] [int] Not NULL,        [LogSel16] [int] Not NULL,        [LogSel17] [int] Not NULL,        [LogSel18] [int] Not NULL,        [LogSel19] [int] Not NULL,        [LogSel20] [int] Not NULL ) ON [PRIMARY]";
            Ado.GAdoCon1.Execute(Dbc.fStrSQL, out Ado.GobjRecAffected, 0);

            // The key (LogIDX, LogID) permits the same LogID under different LogIDX values but
            // rejects a repeat within one LogIDX.
            Dbc.fStrSQL = "ALTER TABLE [dbo].[LogOn] WITH NOCHECK ADD CONSTRAINT [PK_LogOn] PRIMARY KEY CLUSTERED ([LogIDX],[LogID]) ON [PRIMARY]";
            Ado.GAdoCon1.Execute(Dbc.fStrSQL, out Ado.GobjRecAffected, 0);
        }

        //  상품 코드
        public static void gtCreateGdsCode()
        {
            // Very wide product row. Prices and quantities use Money, GcdYsIrt uses SmallMoney,
            // and most dates and times are stored as Char(8) text rather than date types. Since
            // none of these columns allow NULL and none has a default, any INSERT must list every
            // column. Adding a column here also means updating every insert that writes this
            // table.
            Dbc.fStrSQL = "CREATE TABLE [dbo].[GdsCode] (        [GcdKey] [Decimal] (10, 0) Not NULL,        [GcdNo] [Decimal] (10, 0) Not NULL,        [GcdName] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdKyg] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdDanwi] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdCountry] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdJung] [Money] Not NULL,        [GcdRmDay] [int] Not NULL,        [GcdLabel] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdBarcode] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdBarcodeChk] [int] Not NULL,        [GcdBoxBarcode] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdBoxBarcodeChk] [int] Not NULL,        [GcdMBoxBarcode] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdMBoxBarcodeChk] [int] Not NULL,        [GcdBBoxBarcode] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdBBoxBarcodeChk] [int] Not NULL,        [GcdBoxSu] [Money] Not NULL,        [GcdMBoxSu] [Money] Not NULL,        [GcdBBoxSu] [Money] Not NULL,        [GcdBoxChk] [int] Not NULL,        [GcdMBoxChk] [int] Not NULL,        [GcdBBoxChk] [int] Not NULL,        [GcdCompNo] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdPBoxNo] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdPBoxSel] [int] Not NULL,        [GcdMeip] [Money] Not NULL,        [GcdDanga] [Money] Not NULL,        [GcdMeip2] [Money] Not NULL,        [GcdDanga2] [Money] Not NULL,        [GcdMeip3] [Money] Not NULL,        [GcdDanga3] [Money] Not NULL,        [GcdBoxDanga] [Money] Not NULL,        [GcdMBoxDanga] [Money] Not NULL,        [GcdBBoxDanga] [Money] Not NULL,        [GcdSaleDgSel] [int] Not NULL,        [GcdSaleDanga] [Money] Not NULL,        [GcdTax] [int] Not NULL,        [GcdYsIrt] [SmallMoney] Not NULL,        [GcdMech] [Money] Not NULL,        [GcdMech2] [Money] Not NULL,        [GcdMech3] [Money] Not NULL,        [GcdBoxMech] [Money] Not NULL,        [GcdMBoxMech] [Money] Not NULL,        [GcdBBoxMech] [Money] Not NULL,        [GcdSpMech] [Money] Not NULL,        [GcdSpMech2] [Money] Not NULL,        [GcdSpMech3] [Money] Not NULL,        [GcdSome] [Money] Not NULL,        [GcdSome2] [Money] Not NULL,        [GcdSel1] [int] Not NULL,        [GcdSel2] [int] Not NULL,        [GcdSel3] [int] Not NULL,        [GcdDegree] [int] Not NULL,        [GcdJegoNot] [int] Not NULL,        [GcdTaxNot] [int] Not NULL,        [GcdPointNot] [int] Not NULL,        [GcdDcNot] [int] Not NULL,        [GcdCardDc] [int] Not NULL,        [GcdJaTa] [int] Not NULL,        [GcdCmsSel] [int] Not NULL,        [GcdCmsSu] [int] Not NULL,        [GcdMulRyu] [int] Not NULL,        [GcdMulRyu2] [int] Not NULL,        [GcdAvJego] [Money] Not NULL,        [GcdAvBank] [Money] Not NULL,        [GcdAvMejang] [Money] Not NULL,        [GcdMeipKey] [Decimal] (10, 0) Not NULL,        [GcdJejoKey] [Decimal] (10, 0) Not NULL,        [GcdBmn1Key] [Decimal] (10, 0) Not NULL,        [GcdBmn2Key] [Decimal] (10, 0) Not NULL,        [GcdBmn3Key] [Decimal] (10, 0) Not NULL,        [GcdLocateKey] [Decimal] (10, 0) Not NULL,        [GcdManageKey] [Decimal] (10, 0) Not NULL,        [GcdBankKey] [Decimal] (10, 0) Not NULL,        [GcdGongBng] [int] Not NULL,        [GcdSpecial] [int] Not NULL,        [GcdHelpSelect] [int] Not NULL,        [GcdHscSelect] [int] Not NULL,        [GcdConerSel] [int] Not NULL,        [GcdPoint] [int] Not NULL,        [GcdAvMech] [Money] Not NULL,        [GcdIsGroup] [int] Not NULL,        [GcdAbc] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdAbc1] [int] Not NULL,        [GcdDegree1] [int] Not NULL,        [GcdAbc2] [int] Not NULL,        [GcdDegree2] [int] Not NULL,        [GcdBoxCnt] [int] Not NULL,        [GcdEaCnt] [int] Not NULL,        [GcdStDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdEdDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdInDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdUpDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdSaleSel] [int] Not NULL,        [GcdStDtSale] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdStTmSale] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdEdDtSale] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdEdTmSale] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdSaleGbn] [int] Not NULL,        [GcdStTmSale1] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdEdTmSale1] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdSaleGbn1] [int] Not NULL,        [GcdStTmSale2] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdEdTmSale2] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdSaleGbn2] [int] Not NULL,        [GcdStTmSale3] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdEdTmSale3] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdSaleGbn3] [int] Not NULL,        [GcdSalega] [Money] Not NULL,        [GcdBoxSalega] [Money] Not NULL,        [GcdMBoxSalega] [Money] Not NULL,        [GcdBBoxSalega] [Money] Not NULL,        [GcdFirstIn] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdFirstOut] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdLastIn] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdLastOut] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdLastInPrice] [Money] Not NULL,        [GcdLastOutPrice] [Money] Not NULL,        [GcdLastMiChg] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdLastMcChg] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdChtBigo] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdBigo1] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdBigo2] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdStatus] [int] Not NULL,        [GcdColor] [int] Not NULL,        [GcdWrtID] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdWrtDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdWrtTime] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdWrtCom] [int] Not NULL,        [GcdWrtLog] [int] Not NULL,        [GcdWrtPsn] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL,        [GcdNo0] [int] Not NULL,        [GcdNo1] [int] Not NULL,        [GcdNo2] [int] Not NULL,        [GcdMjgSelt1] [int] Not NULL,        [GcdMjgSelt2] [int] Not NULL,        [GcdMjgSelt3] [int] Not NULL,        [GcdMjgSelt4] [int] Not NULL,        [GcdMjgSelt5] [int] Not NULL,        [GcdMjgSelt6] [int] Not NULL,        [GcdMjgSelt7] [int] Not NULL,        [GcdMjgSelt8] [int] Not NULL,        [GcdMjgSelt9] [int] Not NULL,        [GcdMjgSeltA] [int] Not NULL,        [GcdSss1] [int] Not NULL,        [GcdSss2] [int] Not NULL,        [GcdSss3] [int] Not NULL,        [GcdSss4] [int] Not NULL,        [GcdSss5] [int] Not NULL,        [GcdSss6] [int] Not NULL,        [GcdSss7] [int] Not NULL,        [GcdSss8] [int] Not NULL,        [GcdSss9] [int] Not NULL,        [GcdSss10] [int] Not NULL ) ON [PRIMARY]";
            Ado.GAdoCon1.Execute(Dbc.fStrSQL, out Ado.GobjRecAffected, 0);

            // GcdKey alone is the clustered primary key, so rows are stored in GcdKey order.
            Dbc.fStrSQL = "ALTER TABLE [dbo].[GdsCode] WITH NOCHECK ADD CONSTRAINT [PK_GdsCode] PRIMARY KEY CLUSTERED ([GcdKey]) ON [PRIMARY]";
            Ado.GAdoCon1.Execute(Dbc.fStrSQL, out Ado.GobjRecAffected, 0);

            // A separate unique constraint on GcdNo means two products cannot share a GcdNo even
            // when their GcdKey values differ. An insert or update that repeats a GcdNo fails with
            // a constraint error.
            Dbc.fStrSQL = "ALTER TABLE [dbo].[GdsCode] WITH NOCHECK ADD CONSTRAINT [IX_GdsCode] UNIQUE NONCLUSTERED ([GcdNo]) ON [PRIMARY]";
            Ado.GAdoCon1.Execute(Dbc.fStrSQL, out Ado.GobjRecAffected, 0);
        }

        //  상품 가격 코드
        public static void gtCreateGdsMejg()
        {
            // The parameterless form that gtCreateTable calls. It forwards to the overload below
            // with 0.
            Dbc.gtCreateGdsMejg(0);
        }
        /// <summary>
        /// Creates the price table and then its key, in that order, because the constraint
        /// statement needs the table to exist.
        /// </summary>
        public static void gtCreateGdsMejg(int iSel)
        {
            Dbc.fStrSQL = "CREATE TABLE [dbo].[GdsMejg] (        [GmjKey] [Decimal] (10, 0) Not NULL,        [GmjIDX] [int] Not NULL,        [GmjMeip] [Money] Not NULL,        [GmjMeip2] [Money] Not NULL,        [GmjMeip3] [Money] Not NULL,        [GmjDanga] [Money] Not NULL,        [GmjDanga2] [Money] Not NULL,        [GmjDanga3] [Money] Not NULL,        [GmjMech] [Money] Not NULL,        [GmjMech2] [Money] Not NULL,        [GmjMech3] [Money] Not NULL,        [GmjSpMech] [Money] Not NULL,        [GmjSpMech2] [Money] Not NULL,        [GmjSpMech3] [Money] Not NULL,        [GmjWrtID] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL,        [GmjWrtDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [GmjWrtTime] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL,        [GmjWrtCom] [int] Not NULL,        [GmjWrtLog] [int] Not NULL,        [GmjWrtPsn] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL,        [GmjSss1] [int] Not NULL,        [GmjSss2] [int] Not NULL,        [GmjSss3] [int] Not NULL,        [GmjSss4] [int] Not NULL,        [GmjSss5] [int] Not NULL ) ON [PRIMARY]";
            Ado.GAdoCon1.Execute(Dbc.fStrSQL, out Ado.GobjRecAffected, 0);

            // The composite key (GmjKey, GmjIDX) allows several price rows per GmjKey, told apart
            // by GmjIDX.
            Dbc.fStrSQL = "ALTER TABLE [dbo].[GdsMejg] WITH NOCHECK ADD CONSTRAINT [PK_GdsMejg] PRIMARY KEY CLUSTERED ([GmjKey],[GmjIDX]) ON [PRIMARY]";
            Ado.GAdoCon1.Execute(Dbc.fStrSQL, out Ado.GobjRecAffected, 0);
        }
        //상품 등급 : 상품 조회 (GdsHelpFrm) 가 읽는 열만
        public static void gtCreateGdsAbcd()
        {
            // Only the table is created. No primary key or unique constraint follows, so duplicate
            // (GabKey, GabIDX) pairs are accepted, and lookups by those columns have no index to
            // use.
            Dbc.fStrSQL = "CREATE TABLE [dbo].[GdsAbcd] (        [GabKey] [Decimal] (10, 0) Not NULL,        [GabIDX] [int] Not NULL,        [GabDegree] [int] Not NULL ) ON [PRIMARY]";
            Ado.GAdoCon1.Execute(Dbc.fStrSQL, out Ado.GobjRecAffected, 0);
        }
    }
}
