/*
 * Builds the SQL Server schema for a set of point-of-sale tables, with one static method per
 * table, each sending plain DDL through the shared ADO connection Ado.GAdoCon1. Every method
 * follows the same path: it writes a CREATE TABLE statement into the shared static string fStrSQL
 * and executes it, then reuses fStrSQL for one or two ALTER TABLE statements that add a clustered
 * primary key and, for some tables, a unique nonclustered key. No method declares a foreign key or
 * reads another table, so the methods can be called in any order. Each can succeed only once per
 * database, because it creates its table rather than altering it. Every column is declared NOT
 * NULL with no default, so any code inserting into these tables must supply a value for every
 * column.
 */
using System;
using ADODB;

namespace MS
{
    partial class Dbc
    {
        #region POS DB/TABLE CREATE

        /// <summary>
        /// Creates TrsPris and keys it on the triple (TpsIDX, TpsTrsKey, TpsGdsKey), so at most one
        /// row can exist for each combination. For example, rows (1, 10, 500) and (1, 10, 501) may
        /// coexist, but a second (1, 10, 500) is rejected.
        /// </summary>
        public static void gtCreateTrsPris()
        {
            // The string fragments join into one statement, and each column line ends in a comma
            // except the last one before " ) ON [PRIMARY]", so appending a column after TpsSss5
            // also means adding a comma to that line. The Decimal(10,0) columns hold whole numbers
            // of up to ten digits, so the largest storable key is 9,999,999,999. The Money columns
            // are fixed-point with four decimal places. Char(n) columns are fixed-length and pad
            // shorter values with trailing spaces, so a three-character TpsWrtID is stored padded
            // to ten and readers may need to trim it.
            fStrSQL = "CREATE TABLE [dbo].[TrsPris] (" +
                "        [TpsIDX] [int] Not NULL," +
                "        [TpsTrsKey] [Decimal] (10, 0) Not NULL," +
                "        [TpsGdsKey] [Decimal] (10, 0) Not NULL," +
                "        [TpsMeip1] [Money] Not NULL," +
                "        [TpsMeip2] [Money] Not NULL," +
                "        [TpsMipDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [TpsMech1] [Money] Not NULL," +
                "        [TpsMech2] [Money] Not NULL," +
                "        [TpsMchDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [TpsBarcode] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [TpsBarcodeChk] [int] Not NULL," +
                "        [TpsBigo] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [TpsWrtID] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [TpsWrtDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [TpsWrtTime] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [TpsWrtCom] [int] Not NULL," +
                "        [TpsWrtLog] [int] Not NULL," +
                "        [TpsWrtPsn] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [TpsSss1] [int] Not NULL," +
                "        [TpsSss2] [int] Not NULL," +
                "        [TpsSss3] [int] Not NULL," +
                "        [TpsSss4] [int] Not NULL," +
                "        [TpsSss5] [int] Not NULL" +
                " ) ON [PRIMARY]";
            // The table has to exist before the constraint below can be added, so this statement
            // must run first. If it throws, for instance because TrsPris already exists, the
            // method exits and the key statement is never sent. The out argument writes into the
            // shared static Ado.GobjRecAffected, which each Execute call overwrites.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            // WITH NOCHECK has nothing to skip here, since the table was created empty a moment
            // ago. The clustered key stores rows physically ordered by TpsIDX first, then
            // TpsTrsKey, then TpsGdsKey.
            fStrSQL = "ALTER TABLE [dbo].[TrsPris] WITH NOCHECK ADD " +
                "CONSTRAINT [PK_TrsPris] PRIMARY KEY CLUSTERED " +
                "([TpsIDX],[TpsTrsKey],[TpsGdsKey]) ON [PRIMARY]";
            // This runs separately from the CREATE above, with no transaction around the pair, so
            // if this statement fails the table remains in place without its primary key.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
        }

        /// <summary>
        /// Creates ColSize, a four-column table keyed on (ColIDX, ColID, ColName), using the same
        /// create-then-constrain sequence as the other methods.
        /// </summary>
        public static void gtCreateColSize()
        {
            // Unlike the Korean_Wansung_CI_AS columns elsewhere, ColID and ColName carry no
            // COLLATE clause and take the database's default collation, which governs how they
            // compare and sort. ColSize is a fixed Char(1000), so every row stores the full
            // thousand characters, padded with spaces, however short the value.
            fStrSQL = "CREATE TABLE [dbo].[ColSize] (" +
                "        [ColIDX] [int] Not NULL," +
                "        [ColID] [Char] (10) Not NULL," +
                "        [ColName] [Char] (20) Not NULL," +
                "        [ColSize] [Char] (1000) COLLATE Korean_Wansung_CI_AS Not NULL" +
                " ) ON [PRIMARY]";
            // This must succeed before the key is added; an exception here leaves the method
            // before the ALTER statement is built.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            // All three key columns form the clustered key, so a row is identified only by the
            // full triple, and the same ColName may repeat under a different ColID or ColIDX.
            fStrSQL = "ALTER TABLE [dbo].[ColSize] WITH NOCHECK ADD " +
                "CONSTRAINT [PK_ColSize] PRIMARY KEY CLUSTERED " +
                "([ColIDX],[ColID],[ColName]) ON [PRIMARY]";
            // After this returns, fStrSQL still holds this ALTER statement, because each step
            // overwrites the shared field.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
        }

        /// <summary>
        /// Creates CstCode, the widest table keyed on a single column. CcdKey is the clustered
        /// primary key, and CcdNo is separately constrained to be unique, so the table has two
        /// independent identifiers that each reject duplicates.
        /// </summary>
        public static void gtCreateCstCode()
        {
            // The declared widths are upper bounds on stored text; for instance, CcdJumin is
            // Char(13) and CcdPost is Char(6). Because of the CI_AS collation, comparisons on
            // these text columns ignore case but respect accents. The integer columns have no
            // CHECK constraint, so the database accepts any int value in them.
            fStrSQL = "CREATE TABLE [dbo].[CstCode] (" +
                "        [CcdKey] [Decimal] (10, 0) Not NULL," +
                "        [CcdNo] [Decimal] (10, 0) Not NULL," +
                "        [CcdIdx] [int] Not NULL," +
                "        [CcdName] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdComp] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdSex] [int] Not NULL," +
                "        [CcdDegree] [int] Not NULL," +
                "        [CcdBarcode] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdBarcodeChk] [int] Not NULL," +
                "        [CcdJumin] [Char] (13) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdJuminChk] [int] Not NULL," +
                "        [CcdBirth] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdBirthSel] [Char] (1) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdPost] [Char] (6) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdJuso1] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdJuso2] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdTele] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdCompTele] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdHp] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdSaupNo] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdSaupNoChk] [int] Not NULL," +
                "        [CcdSaupNo2] [Char] (4) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdBeopInNo] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdDepyo] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdUpTae] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdJongMok] [Char] (40) COLLATE Korean_Wansung_CI_AS Not NULL," +

                "        [CcdHomePage] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdEMail] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdCarNo] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdCJuso1] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdCJuso2] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdDspMsg] [Char] (40) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdDspMsgOrd] [Char] (40) COLLATE Korean_Wansung_CI_AS Not NULL," +

                "        [CcdKndGrp] [int] Not NULL," +
                "        [CcdIsDisp] [int] Not NULL," +
                "        [CcdChg2Pnt] [int] Not NULL," +
                "        [CcdKndHyj] [int] Not NULL," +
                "        [CcdKndCash] [int] Not NULL," +
                "        [CcdKndSms] [int] Not NULL," +
                "        [CcdKndMail] [int] Not NULL," +

                "        [CcdLastMnyNo] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdBank] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdBankNo] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdBankPsn] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdBruKey] [Decimal] (10, 0) Not NULL," +
                "        [CcdBruName] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdTrsKey] [Decimal] (10, 0) Not NULL," +
                "        [CcdGbnKey] [Decimal] (10, 0) Not NULL," +
                "        [CcdYooKey] [Decimal] (10, 0) Not NULL," +
                "        [CcdGrbKey] [Decimal] (10, 0) Not NULL," +
                "        [CcdSel1] [int] Not NULL," +
                "        [CcdSel2] [int] Not NULL," +
                "        [CcdSel3] [int] Not NULL," +
                "        [CcdSmsNot] [int] Not NULL," +
                "        [CcdSpecial] [int] Not NULL," +
                "        [CcdSelDegree] [int] Not NULL," +
                "        [CcdHelpSelect] [int] Not NULL," +

                "        [CcdPntAprv] [Money] Not NULL," +
                "        [CcdPntUse] [Money] Not NULL," +
                "        [CcdPntAble] [Money] Not NULL," +
                "        [CcdTCnt] [int] Not NULL," +
                "        [CcdTPanme] [Money] Not NULL," +
                "        [CcdTJumsu] [Money] Not NULL," +
                "        [CcdTJumsuCoin] [Money] Not NULL," +
                "        [CcdCnt] [int] Not NULL," +
                "        [CcdPanme] [Money] Not NULL," +
                "        [CcdJumsu] [Money] Not NULL," +
                "        [CcdJumsuCoin] [Money] Not NULL," +

                "        [CcdBigo1] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdBigo2] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdLpDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdInDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdUpDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdStatus] [int] Not NULL," +
                "        [CcdColor] [int] Not NULL," +
                "        [CcdIdxInp] [int] Not NULL," +

                "        [CcdWrtID] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdWrtDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdWrtTime] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdWrtCom] [int] Not NULL," +
                "        [CcdWrtLog] [int] Not NULL," +
                "        [CcdWrtPsn] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [CcdSss1] [int] Not NULL," +
                "        [CcdSss2] [int] Not NULL," +
                "        [CcdSss3] [int] Not NULL," +
                "        [CcdSss4] [int] Not NULL," +
                "        [CcdSss5] [int] Not NULL," +
                "        [CcdSss6] [int] Not NULL," +
                "        [CcdSss7] [int] Not NULL," +
                "        [CcdSss8] [int] Not NULL," +
                "        [CcdSss9] [int] Not NULL," +
                "        [CcdSss10] [int] Not NULL" +
                " ) ON [PRIMARY]";
            // This creates the table; any failure here, such as an existing CstCode, propagates
            // before either key is added.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            // CcdKey alone is the clustered key, so rows are stored in CcdKey order and each
            // CcdKey value can appear only once.
            fStrSQL = "ALTER TABLE [dbo].[CstCode] WITH NOCHECK ADD " +
                "CONSTRAINT [PK_CstCode] PRIMARY KEY CLUSTERED " +
                "([CcdKey]) ON [PRIMARY]";
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            // The unique nonclustered constraint builds a separate index on CcdNo. Two rows with
            // CcdNo 42 cannot coexist, even if their CcdKey values differ, such as 1 and 2.
            fStrSQL = "ALTER TABLE [dbo].[CstCode] WITH NOCHECK ADD " +
                "CONSTRAINT [IX_CstCode] UNIQUE NONCLUSTERED " +
                "([CcdNo]) ON [PRIMARY]";
            // This is the third statement run through fStrSQL in this method. If it alone fails,
            // CstCode keeps its primary key but has no CcdNo uniqueness rule.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
        }

        /// <summary>
        /// Creates SleCode with a single-column clustered key on SleKey, plus a composite unique
        /// key over (SleIO, SleDate, SleNos).
        /// </summary>
        public static void gtCreateSleCode()
        {
            // SlePRat and the Tot and Pack amount columns are Money with four decimal places.
            // SleIO, SleSelt and the other flag-like columns are plain int with no CHECK
            // constraint, so the database does not restrict their values. SleDate, SleStDate and
            // SleEdDate are Char(8) rather than a date type, so no date validation happens at the
            // database level.
            fStrSQL = "CREATE TABLE [dbo].[SleCode] (" +
                "        [SleKey] [Decimal] (10, 0) Not NULL," +
                "        [SleIO] [int] Not NULL," +
                "        [SleDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [SleNos] [Decimal] (10, 0) Not NULL," +
                "        [SleIdx] [int] Not NULL," +
                "        [SleCstSelt] [int] Not NULL," +
                "        [SleName] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [SleBigo] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [SleOnOff] [int] Not NULL," +
                "        [SleSelt] [int] Not NULL," +
                "        [SleDupe] [int] Not NULL," +
                "        [SlePNot] [int] Not NULL," +
                "        [SlePRat] [Money] Not NULL," +
                "        [SleStDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [SleEdDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [SleBarcode] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [SleUseDays] [int] Not NULL," +
                "        [SleTotPoint] [Money] Not NULL," +
                "        [SleTotPanme] [Money] Not NULL," +
                "        [SleTotDc] [Money] Not NULL," +
                "        [SleTotDcHab] [Money] Not NULL," +
                "        [SleTotDcMax] [Money] Not NULL," +
                "        [SlePackSu] [Money] Not NULL," +
                "        [SlePackPanme] [Money] Not NULL," +
                "        [SleInpDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [SleInpTime] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [SleWrtID] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [SleWrtDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [SleWrtTime] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [SleWrtCom] [int] Not NULL," +
                "        [SleWrtLog] [int] Not NULL," +
                "        [SleWrtPsn] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [SleSss1] [int] Not NULL," +
                "        [SleSss2] [int] Not NULL," +
                "        [SleSss3] [int] Not NULL," +
                "        [SleSss4] [int] Not NULL," +
                "        [SleSss5] [int] Not NULL," +
                "        [SleSss6] [int] Not NULL," +
                "        [SleSss7] [int] Not NULL," +
                "        [SleSss8] [int] Not NULL," +
                "        [SleSss9] [int] Not NULL," +
                "        [SleSss10] [int] Not NULL" +
                " ) ON [PRIMARY]";
            // The first Execute in this method; if it throws, neither key is created.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            // SleKey alone decides both the physical row order and row identity.
            fStrSQL = "ALTER TABLE [dbo].[SleCode] WITH NOCHECK ADD " +
                "CONSTRAINT [PK_SleCode] PRIMARY KEY CLUSTERED " +
                "([SleKey]) ON [PRIMARY]";
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            // The unique key spans three columns, so a SleNos number may repeat as long as SleIO
            // or SleDate differs. With SleNos 5 on the same SleDate, rows with SleIO 1 and SleIO 2
            // may both exist, but a second row with SleIO 1, that SleDate and SleNos 5 is
            // rejected.
            fStrSQL = "ALTER TABLE [dbo].[SleCode] WITH NOCHECK ADD " +
                "CONSTRAINT [IX_SleCode] UNIQUE NONCLUSTERED " +
                "([SleIO],[SleDate],[SleNos]) ON [PRIMARY]";
            // This runs last; if it fails, SleCode stays keyed on SleKey only, without the
            // three-column uniqueness rule.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
        }

        /// <summary>
        /// Creates SleGods keyed on (SlgKey, SlgIdx, SlgGdsKey). SlgKey has the same Decimal(10,0)
        /// type as SleCode.SleKey, but no foreign key ties the two, so the database does not check
        /// that an SlgKey value exists in SleCode.
        /// </summary>
        public static void gtCreateSleGods()
        {
            // The amount columns are Money and the flag columns are int. The five SlgSss int
            // columns are NOT NULL like the rest, so every insert must give them values.
            fStrSQL = "CREATE TABLE [dbo].[SleGods] (" +
                "        [SlgKey] [Decimal] (10, 0) Not NULL," +
                "        [SlgIdx] [int] Not NULL," +
                "        [SlgGdsKey] [Decimal] (10, 0) Not NULL," +
                "        [SlgOnOff] [int] Not NULL," +
                "        [SlgTotAmount] [Money] Not NULL," +
                "        [SlgMjgAmount] [Money] Not NULL," +
                "        [SlgAmount] [Money] Not NULL," +
                "        [SlgSelt] [int] Not NULL," +
                "        [SlgPanme] [Money] Not NULL," +
                "        [SlgDc] [Money] Not NULL," +
                "        [SlgDcHab] [Money] Not NULL," +
                "        [SlgDcMax] [Money] Not NULL," +
                "        [SlgPackSu] [Money] Not NULL," +
                "        [SlgPackPanme] [Money] Not NULL," +
                "        [SlgSss1] [int] Not NULL," +
                "        [SlgSss2] [int] Not NULL," +
                "        [SlgSss3] [int] Not NULL," +
                "        [SlgSss4] [int] Not NULL," +
                "        [SlgSss5] [int] Not NULL" +
                " ) ON [PRIMARY]";
            // The CREATE must succeed first; otherwise the ALTER below would refer to a table that
            // does not exist.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            // With a composite clustered key, the same SlgGdsKey can appear many times under one
            // SlgKey, provided SlgIdx differs; for example, (7, 1, 300) and (7, 2, 300) can both
            // exist.
            fStrSQL = "ALTER TABLE [dbo].[SleGods] WITH NOCHECK ADD " +
                "CONSTRAINT [PK_SleGods] PRIMARY KEY CLUSTERED " +
                "([SlgKey],[SlgIdx],[SlgGdsKey]) ON [PRIMARY]";
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
        }

        /// <summary>
        /// Creates SlhCode with a clustered key on SlhKey and a unique nonclustered key on
        /// (SlhDate, SlhNos). This follows the same pattern as SleCode, but the unique key has no
        /// IO column.
        /// </summary>
        public static void gtCreateSlhCode()
        {
            // SlhDate, SlhStDate and SlhEdDate are Char(8) rather than a date type. Ordering on
            // them is string ordering under the Korean_Wansung_CI_AS collation, and the database
            // does not validate them as dates.
            fStrSQL = "CREATE TABLE [dbo].[SlhCode] (" +
                "        [SlhKey] [Decimal] (10, 0) Not NULL," +
                "        [SlhDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [SlhNos] [Decimal] (10, 0) Not NULL," +
                "        [SlhName] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [SlhBigo] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [SlhOnOff] [int] Not NULL," +
                "        [SlhPNot] [int] Not NULL," +
                "        [SlhStDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [SlhEdDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [SlhInpDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [SlhInpTime] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [SlhWrtID] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [SlhWrtDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [SlhWrtTime] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [SlhWrtCom] [int] Not NULL," +
                "        [SlhWrtLog] [int] Not NULL," +
                "        [SlhWrtPsn] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [SlhSss1] [int] Not NULL," +
                "        [SlhSss2] [int] Not NULL," +
                "        [SlhSss3] [int] Not NULL," +
                "        [SlhSss4] [int] Not NULL," +
                "        [SlhSss5] [int] Not NULL," +
                "        [SlhSss6] [int] Not NULL," +
                "        [SlhSss7] [int] Not NULL," +
                "        [SlhSss8] [int] Not NULL," +
                "        [SlhSss9] [int] Not NULL," +
                "        [SlhSss10] [int] Not NULL" +
                " ) ON [PRIMARY]";
            // If the table already exists, this throws and the method ends before any constraint
            // statement runs.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            // SlhKey alone is the clustered key, so each SlhKey appears once and rows are stored
            // in SlhKey order.
            fStrSQL = "ALTER TABLE [dbo].[SlhCode] WITH NOCHECK ADD " +
                "CONSTRAINT [PK_SlhCode] PRIMARY KEY CLUSTERED " +
                "([SlhKey]) ON [PRIMARY]";
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            // Because this unique key has only two columns, a given SlhNos can occur once per
            // SlhDate value. Reusing SlhNos 3 on the same SlhDate is rejected, while SlhNos 3 on a
            // different SlhDate is accepted.
            fStrSQL = "ALTER TABLE [dbo].[SlhCode] WITH NOCHECK ADD " +
                "CONSTRAINT [IX_SlhCode] UNIQUE NONCLUSTERED " +
                "([SlhDate],[SlhNos]) ON [PRIMARY]";
            // This is a separate statement from the primary key above. If it fails, SlhCode is
            // left with its primary key but without the (SlhDate, SlhNos) uniqueness rule.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
        }

        /// <summary>
        /// Creates SlhGods, a narrow table keyed on (ShgKey, ShgBarcode).
        /// </summary>
        public static void gtCreateSlhGods()
        {
            // ShgBarcode is Char(30) and is part of the primary key, so its collation and padding
            // decide which barcodes count as duplicates under a single ShgKey.
            fStrSQL = "CREATE TABLE [dbo].[SlhGods] (" +
                "        [ShgKey] [Decimal] (10, 0) Not NULL," +
                "        [ShgBarcode] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [ShgGdsKey] [Decimal] (10, 0) Not NULL," +
                "        [ShgOnOff] [int] Not NULL," +
                "        [ShgDcHab] [Money] Not NULL," +
                "        [ShgSss1] [int] Not NULL," +
                "        [ShgSss2] [int] Not NULL," +
                "        [ShgSss3] [int] Not NULL," +
                "        [ShgSss4] [int] Not NULL," +
                "        [ShgSss5] [int] Not NULL" +
                " ) ON [PRIMARY]";
            // This creates the table that the key statement below depends on; an exception here
            // skips the key.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            // Under the case-insensitive collation, with trailing spaces ignored when fixed-length
            // strings are compared, barcodes 'ab12' and 'AB12' under the same ShgKey are treated
            // as equal, and inserting the second one violates the key.
            fStrSQL = "ALTER TABLE [dbo].[SlhGods] WITH NOCHECK ADD " +
                "CONSTRAINT [PK_SlhGods] PRIMARY KEY CLUSTERED " +
                "([ShgKey],[ShgBarcode]) ON [PRIMARY]";
            // This is the final statement; if it fails, SlhGods exists with no primary key and no
            // barcode uniqueness under a ShgKey.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
        }

        /// <summary>
        /// Creates SleStat with a four-column clustered key (SltKey, SltIO, SltKey2, SltIdx), the
        /// widest key in this group.
        /// </summary>
        public static void gtCreateSleStat()
        {
            // Besides the amount and point columns, the table holds int status columns (SltCommit,
            // SltChk, SltJunsong, SltOnLineChk) with no CHECK constraint or default, so the
            // inserting code decides every value.
            fStrSQL = "CREATE TABLE [dbo].[SleStat] (" +
                "        [SltKey] [Decimal] (10, 0) Not NULL," +
                "        [SltIO] [int] Not NULL," +
                "        [SltKey2] [Decimal] (10, 0) Not NULL," +
                "        [SltIdx] [int] Not NULL," +
                "        [SltAmount] [Money] Not NULL," +
                "        [SltPoint] [Money] Not NULL," +
                "        [SltApps] [int] Not NULL," +
                "        [SltWrtIdx] [int] Not NULL," +
                "        [SltWrtDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [SltWrtChit] [int] Not NULL," +
                "        [SltCommit] [int] Not NULL," +
                "        [SltChk] [int] Not NULL," +
                "        [SltJunsong] [int] Not NULL," +
                "        [SltOnLineChk] [int] Not NULL," +
                "        [SltSss1] [int] Not NULL," +
                "        [SltSss2] [int] Not NULL," +
                "        [SltSss3] [int] Not NULL," +
                "        [SltSss4] [int] Not NULL," +
                "        [SltSss5] [int] Not NULL" +
                " ) ON [PRIMARY]";
            // This statement has to complete before the four-column key can be attached.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            // A row is unique only across all four columns, so rows that differ in SltIdx alone,
            // such as (10, 1, 20, 1) and (10, 1, 20, 2), can coexist. Because SltKey comes first
            // in the key, rows sharing one SltKey are stored together.
            fStrSQL = "ALTER TABLE [dbo].[SleStat] WITH NOCHECK ADD " +
                "CONSTRAINT [PK_SleStat] PRIMARY KEY CLUSTERED " +
                "([SltKey],[SltIO],[SltKey2],[SltIdx]) ON [PRIMARY]";
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
        }

        /// <summary>
        /// Creates PanChit, by far the widest table here, keyed on (PctIDX, PctDate, PctChtNo).
        /// </summary>
        public static void gtCreatePanChit()
        {
            // The three card groups, with suffixes 1, 2 and 3, are declared with identical types
            // and widths and differ only in their numeric suffix. PctIrt1 and PctIrt2 are
            // SmallMoney, whose range is roughly plus or minus 214,748.3647, unlike the Money
            // columns around them. As in the other tables, every fragment except PctSss10 ends in
            // a comma, so a column appended at the end needs one added there.
            fStrSQL = "CREATE TABLE [dbo].[PanChit] (" +
                "        [PctIDX] [int] Not NULL," +
                "        [PctDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctChtNo] [int] Not NULL," +
                "        [PctNo] [int] Not NULL," +
                "        [PctPosNo] [int] Not NULL," +
                "        [PctPsnKey] [Decimal] (10, 0) Not NULL," +
                "        [PctCstKey] [Decimal] (10, 0) Not NULL," +
                "        [PctTrsKey] [Decimal] (10, 0) Not NULL," +
                "        [PctHab] [Money] Not NULL," +
                "        [PctHabEx] [Money] Not NULL," +

                "        [PctSugumDc] [Money] Not NULL," +
                "        [PctSugumDc1] [Money] Not NULL," +
                "        [PctSugumDc2] [Money] Not NULL," +
                "        [PctSugumDc3] [Money] Not NULL," +

                "        [PctSugum] [Money] Not NULL," +
                "        [PctMisu] [Money] Not NULL," +

                "        [PctIik] [Money] Not NULL," +
                "        [PctIrt1] [SmallMoney] Not NULL," +
                "        [PctIrt2] [SmallMoney] Not NULL," +
                "        [PctChaek] [Money] Not NULL," +

                "        [PctMiMc1] [Money] Not NULL," +
                "        [PctMiMc2] [Money] Not NULL," +

                "        [PctSleGods] [Money] Not NULL," +
                "        [PctSleCoup] [Money] Not NULL," +
                "        [PctSleApp1] [Money] Not NULL," +
                "        [PctSleApp2] [Money] Not NULL," +
                "        [PctSleApp3] [Money] Not NULL," +
                "        [PctSleApp4] [Money] Not NULL," +
                "        [PctCmsGods] [Money] Not NULL," +

                "        [PctTax] [Money] Not NULL," +
                "        [PctGum] [Money] Not NULL," +
                "        [PctBuga] [Money] Not NULL," +
                "        [PctNtx] [Money] Not NULL," +
                "        [PctZtx] [Money] Not NULL," +
                "        [PctRGum] [Money] Not NULL," +
                "        [PctCGum] [Money] Not NULL," +

                "        [PctMoney] [Money] Not NULL," +
                "        [PctMoneyBill] [int] Not NULL," +
                "        [PctMoneyBillNo] [int] Not NULL," +
                "        [PctMoneyBillDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctMoneySel] [int] Not NULL," +
                "        [PctLastMnyNo] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctDc] [Money] Not NULL," +
                "        [PctCard] [Money] Not NULL," +
                "        [PctOisang] [Money] Not NULL," +
                "        [PctCSobi] [Money] Not NULL," +
                "        [PctCSobiSel] [int] Not NULL," +
                "        [PctJaSangpum] [Money] Not NULL," +
                "        [PctTaSangpum] [Money] Not NULL," +
                "        [PctGaSel] [int] Not NULL," +
                "        [PctHalSel] [int] Not NULL," +

                "        [PctCstUpGumX] [Money] Not NULL," +
                "        [PctCstUpPntX] [Money] Not NULL," +
                "        [PctCstUpPnt0] [Money] Not NULL," +
                "        [PctCstUpPnt1] [Money] Not NULL," +
                "        [PctCstUpPnt2] [Money] Not NULL," +
                "        [PctCstUpPnt3] [Money] Not NULL," +
                "        [PctCstUpPnt4] [Money] Not NULL," +
                "        [PctCstUpPnt5] [Money] Not NULL," +
                "        [PctCstAddGum] [Money] Not NULL," +
                "        [PctCstAddPnt] [Money] Not NULL," +
                "        [PctCstAddPntCoin] [Money] Not NULL," +
                "        [PctCstNGum] [Money] Not NULL," +
                "        [PctCstNPnt] [Money] Not NULL," +
                "        [PctCstNPntCoin] [Money] Not NULL," +
                "        [PctCstUseAblePntWon] [Money] Not NULL," +
                "        [PctCstAddGdsGum] [Money] Not NULL," +
                "        [PctCstAddGdsPnt] [Money] Not NULL," +
                "        [PctCstPntToMoney] [Money] Not NULL," +
                "        [PctCstMoneySubPnt] [Money] Not NULL," +
                "        [PctCstCoinToMoney] [Money] Not NULL," +
                "        [PctCstCoinAddPnt] [Money] Not NULL," +
                "        [PctCstPntUpAdd] [Money] Not NULL," +

                "        [PctTrsYMisu] [Money] Not NULL," +
                "        [PctTrsCMisu] [Money] Not NULL," +
                "        [PctTrsNMisu] [Money] Not NULL," +
                "        [PctScpYPoint] [Money] Not NULL," +
                "        [PctScpCPoint] [Money] Not NULL," +
                "        [PctScpNPoint] [Money] Not NULL," +

                "        [PctCard1] [Money] Not NULL," +
                "        [PctCardNo1] [Char] (16) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctCardDate1] [Char] (4) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctCdGubun1] [Char] (2) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctCmitNo1] [Char] (15) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctCmitDate1] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctCdComNo1] [int] Not NULL," +
                "        [PctCdComName1] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctGamyNo1] [Char] (15) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctDanNo1] [Char] (15) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctCdKey1] [int] Not NULL," +
                "        [PctCdSign1] [int] Not NULL," +
                "        [PctCdSel1] [int] Not NULL," +
                "        [PctCard1Msg1] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctCard1Msg2] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctCard1Msg3] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +

                "        [PctCard2] [Money] Not NULL," +
                "        [PctCardNo2] [Char] (16) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctCardDate2] [Char] (4) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctCdGubun2] [Char] (2) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctCmitNo2] [Char] (15) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctCmitDate2] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctCdComNo2] [int] Not NULL," +
                "        [PctCdComName2] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctGamyNo2] [Char] (15) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctDanNo2] [Char] (15) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctCdKey2] [int] Not NULL," +
                "        [PctCdSign2] [int] Not NULL," +
                "        [PctCdSel2] [int] Not NULL," +
                "        [PctCard2Msg1] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctCard2Msg2] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctCard2Msg3] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +

                "        [PctCard3] [Money] Not NULL," +
                "        [PctCardNo3] [Char] (16) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctCardDate3] [Char] (4) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctCdGubun3] [Char] (2) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctCmitNo3] [Char] (15) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctCmitDate3] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctCdComNo3] [int] Not NULL," +
                "        [PctCdComName3] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctGamyNo3] [Char] (15) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctDanNo3] [Char] (15) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctCdKey3] [int] Not NULL," +
                "        [PctCdSign3] [int] Not NULL," +
                "        [PctCdSel3] [int] Not NULL," +
                "        [PctCard3Msg1] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctCard3Msg2] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctCard3Msg3] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +

                "        [PctBdlSelt] [int] Not NULL," +
                "        [PctBdlChtNo] [int] Not NULL," +
                "        [PctBdlDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctBdlPrintCnt] [int] Not NULL," +
                "        [PctWrtDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctWrtTime] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctCommit] [int] Not NULL," +
                "        [PctChk] [int] Not NULL," +
                "        [PctJunsong] [int] Not NULL," +
                "        [PctOnLineChk] [int] Not NULL," +

                "        [PctBpmSel] [int] Not NULL," +
                "        [PctBdsChit] [int] Not NULL," +
                "        [PctBdsDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctBpmChit] [int] Not NULL," +
                "        [PctBpmDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
                "        [PctMnyWrt] [int] Not NULL," +
                "        [PctMnyChit] [int] Not NULL," +
                "        [PctOiRecv] [int] Not NULL," +
                "        [PctTerm] [int] Not NULL," +
                "        [PctDelt] [int] Not NULL," +
                "        [PctSss1] [int] Not NULL," +
                "        [PctSss2] [int] Not NULL," +
                "        [PctSss3] [int] Not NULL," +
                "        [PctSss4] [int] Not NULL," +
                "        [PctSss5] [int] Not NULL," +
                "        [PctSss6] [int] Not NULL," +
                "        [PctSss7] [int] Not NULL," +
                "        [PctSss8] [int] Not NULL," +
                "        [PctSss9] [int] Not NULL," +
                "        [PctSss10] [int] Not NULL" +
                " ) ON [PRIMARY]";
            // The CREATE is sent as one statement, so an error in any of the many concatenated
            // column definitions fails the whole statement and no table is created.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            // PctDate is a Char(8) key column, so within one PctIDX the rows are ordered by the
            // string value of PctDate and then by PctChtNo. A PctChtNo value may repeat across
            // different PctDate values.
            fStrSQL = "ALTER TABLE [dbo].[PanChit] WITH NOCHECK ADD " +
                "CONSTRAINT [PK_PanChit] PRIMARY KEY CLUSTERED " +
                "([PctIDX],[PctDate],[PctChtNo]) ON [PRIMARY]";
            // This is the last statement of the method. If it fails, PanChit exists without a
            // primary key, and running the method again then fails at the CREATE because the table
            // already exists.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
        }

        #endregion
    }
}
