/*
 * Creates SQL Server tables and their key constraints over the shared ADO connection, one public
 * static method per table. Each method writes a T-SQL statement into the class field fStrSQL and
 * runs it with Ado.GAdoCon1.Execute. It then reuses the same field for one or two ALTER TABLE
 * statements that add a clustered primary key and, for some tables, a unique nonclustered
 * constraint. The methods do not call each other, so callers pick which tables to create and in
 * what order. Within a method the order is fixed, because constraints can only be added to a table
 * that already exists.
 */
using System;
using System.Windows;
using ADODB;
using MS;

namespace MS
{
    partial class Dbc
    {
        #region 거래처코드 생성.

        /// <summary>
        /// Creates PsnCode, keyed on PcdKey with PcdNo also unique. Ado.GAdoCon1 must already be
        /// open when this is called. Running it a second time against the same database fails at
        /// the first statement, because the table name already exists.
        /// </summary>
        public static void gtCreatePsnCode()
        {
            // Every column is NOT NULL and none has a default, so each INSERT into this table must
            // supply a value for every column or it is rejected. Char(n) columns are fixed width
            // and pad shorter values with trailing spaces, so readers may need to trim.
            // Decimal(10,0) key columns hold whole numbers up to 9,999,999,999, which is beyond
            // the int range.
            fStrSQL =
             "CREATE TABLE [dbo].[PsnCode] (" +
             "        [PcdKey] [Decimal] (10, 0) Not NULL," +
             "        [PcdNo] [Decimal] (10, 0) Not NULL," +
             "        [PcdIdx] [int] Not NULL," +
             "        [PcdName] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdHanja] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdJumin] [Char] (13) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdJuminChk] [int] Not NULL," +
             "        [PcdEMail] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdBirthSel] [Char] (1) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdBirth] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdWife] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdWifeBirthSel] [Char] (1) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdWifeBirth] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdMarryDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdComp] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdBuSeo] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdJickCheck] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdPost] [Char] (6) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdJuso1] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdJuso2] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdOrgJuso] [Char] (80) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdTele1] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdTele2] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdHp] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdYComp] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdHakRyuk] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdJunGong] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdMyonHo] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdBlood] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdLive] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdFamily] [int] Not NULL," +
             "        [PcdCarNumber] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdSangCha] [int] Not NULL," +
             "        [PcdBank] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdBankNo] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdBankPsn] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdSel1] [int] Not NULL," +
             "        [PcdSel2] [int] Not NULL," +
             "        [PcdSel3] [int] Not NULL," +
             "        [PcdDegree] [int] Not NULL," +
             "        [PcdUpMooKey] [Decimal] (10, 0) Not NULL," +
             "        [PcdBuSeoKey] [Decimal] (10, 0) Not NULL," +
             "        [PcdJikChKey] [Decimal] (10, 0) Not NULL," +
             "        [PcdGrubKey] [Decimal] (10, 0) Not NULL," +
             "        [PcdBuru1Key] [Decimal] (10, 0) Not NULL," +
             "        [PcdBuru2Key] [Decimal] (10, 0) Not NULL," +
             "        [PcdBuru3Key] [Decimal] (10, 0) Not NULL," +
             "        [PcdSpecial] [int] Not NULL," +
             "        [PcdHelpSelect] [int] Not NULL," +
             "        [PcdStDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdEdDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdOutBigo] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdInDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdUpDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdBigo1] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdBigo2] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdStatus] [int] Not NULL," +
             "        [PcdColor] [int] Not NULL," +
             "        [PcdWrtID] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdWrtDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdWrtTime] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdWrtCom] [int] Not NULL," +
             "        [PcdWrtLog] [int] Not NULL," +
             "        [PcdWrtPsn] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
             "        [PcdSss1] [int] Not NULL," +
             "        [PcdSss2] [int] Not NULL," +
             "        [PcdSss3] [int] Not NULL," +
             "        [PcdSss4] [int] Not NULL," +
             "        [PcdSss5] [int] Not NULL," +
             "        [PcdSss6] [int] Not NULL," +
             "        [PcdSss7] [int] Not NULL," +
             "        [PcdSss8] [int] Not NULL," +
             "        [PcdSss9] [int] Not NULL," +
             "        [PcdSss10] [int] Not NULL" +
             ") ON [PRIMARY]";

            // Runs the CREATE TABLE. The affected-record count is written into the shared
            // Ado.GobjRecAffected field, and every later Execute overwrites it. A server error is
            // raised as an exception, so the constraint statements below are not reached.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);


            // WITH NOCHECK does not matter here, because the table was just created and has no
            // rows to validate. The clustered primary key orders the stored rows by PcdKey.
            fStrSQL =
            "ALTER TABLE [dbo].[PsnCode] WITH NOCHECK ADD " +
            "CONSTRAINT [PK_PsnCode] PRIMARY KEY CLUSTERED " +
            "( " +
            "       [PcdKey] " +
            ") ON [PRIMARY]";
            // This is a separate command with no surrounding transaction. If it fails, the PsnCode
            // table created above stays in place without its primary key.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);

            // Adds a second uniqueness rule on PcdNo alone. For example, inserting two rows with
            // different PcdKey values but the same PcdNo fails on the second insert.
            fStrSQL =
            "ALTER TABLE [dbo].[PsnCode] WITH NOCHECK ADD " +
            "CONSTRAINT [IX_PsnCode] UNIQUE NONCLUSTERED " +
            "( " +
            "       [PcdNo] " +
            ") ON [PRIMARY]";
            // The constraint names PK_PsnCode and IX_PsnCode are schema-level object names, so
            // they cannot be reused by another table in the same schema.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
        }

        #endregion


        #region 업체코드 생성.

        /// <summary>
        /// Creates TrsCode, keyed on TcdKey with TcdNo also unique. It follows the same three-step
        /// pattern as gtCreatePsnCode and has the same need for an open Ado.GAdoCon1.
        /// </summary>
        public static void gtCreateTrsCode()
        {
            // Amount columns use Money, which keeps four decimal places. Rate columns use
            // SmallMoney, which keeps four decimal places within about plus or minus 214,748.3647;
            // a value such as 12.5 fits. As in PsnCode, every column is NOT NULL with no default.
            fStrSQL =
            "CREATE TABLE [dbo].[TrsCode] (" +
            "        [TcdKey] [Decimal] (10, 0) Not NULL," +
            "        [TcdIO] [int] Not NULL," +
            "        [TcdNo] [Decimal] (10, 0) Not NULL," +
            "        [TcdIdx] [int] Not NULL," +
            "        [TcdName] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdPsn] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdHanja] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdJumin] [Char] (13) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdJuminChk] [int] Not NULL," +
            "        [TcdDepyo] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdHomePage] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdEMail] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdUpJong] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdTax] [int] Not NULL," +
            "        [TcdBirthSel] [Char] (1) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdBirth] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdSaupNo] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdSaupNoChk] [int] Not NULL," +
            "        [TcdSaupNo2] [Char] (4) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdBeopInNo] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdUpTae] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdJongMok] [Char] (40) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdPost] [Char] (6) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdJuso1] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdJuso2] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdTele1] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdTele2] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdHp] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdFax] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdHPost] [Char] (6) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdHJuso1] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdHJuso2] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdHTele1] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdHTele2] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdDamDang] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdDamTele] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdCompNo] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdNhpNo] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdChpNo] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdShpNo] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdJangBi] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdMisuLockSel] [int] Not NULL," +
            "        [TcdMisuLock] [Money] Not NULL," +
            "        [TcdPrisKey] [Decimal] (10, 0) Not NULL," +
            "        [TcdKyolJeKey] [Decimal] (10, 0) Not NULL," +
            "        [TcdBank] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdBankNo] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdBankPsn] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdKyolSel] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdJangRyo] [Char] (20) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdJangRyoGum] [Money] Not NULL," +
            "        [TcdJangRyoPay] [Money] Not NULL," +
            "        [TcdSugumDay] [int] Not NULL," +
            "        [TcdSugumDcGbn] [int] Not NULL," +
            "        [TcdSugumDc] [Money] Not NULL," +
            "        [TcdSugumSuRat] [SmallMoney] Not NULL," +
            "        [TcdSugumDcRat] [SmallMoney] Not NULL," +
            "        [TcdSugumDcNot] [int] Not NULL," +
            "        [TcdMipRat1] [SmallMoney] Not NULL," +
            "        [TcdMipRat2] [SmallMoney] Not NULL," +
            "        [TcdMchRat1] [SmallMoney] Not NULL," +
            "        [TcdMchRat2] [SmallMoney] Not NULL," +
            "        [TcdSel1] [int] Not NULL," +
            "        [TcdSel2] [int] Not NULL," +
            "        [TcdSel3] [int] Not NULL," +
            "        [TcdDegree] [int] Not NULL," +
            "        [TcdPanme] [Money] Not NULL," +
            "        [TcdJegoNot] [int] Not NULL," +
            "        [TcdTaxNot] [int] Not NULL," +
            "        [TcdDcNot] [int] Not NULL," +
            "        [TcdLabelNot] [int] Not NULL," +
            "        [TcdJaTa] [int] Not NULL," +
            "        [TcdPsnKey] [Decimal] (10, 0) Not NULL," +
            "        [TcdGrubKey] [Decimal] (10, 0) Not NULL," +
            "        [TcdJiyokKey] [Decimal] (10, 0) Not NULL," +
            "        [TcdUpjongKey] [Decimal] (10, 0) Not NULL," +
            "        [TcdBonusKey] [Decimal] (10, 0) Not NULL," +
            "        [TcdBuru1Key] [Decimal] (10, 0) Not NULL," +
            "        [TcdBuru2Key] [Decimal] (10, 0) Not NULL," +
            "        [TcdBuru3Key] [Decimal] (10, 0) Not NULL," +
            "        [TcdSelDegree] [int] Not NULL," +
            "        [TcdSelPrice] [int] Not NULL," +
            "        [TcdSpecial] [int] Not NULL," +
            "        [TcdHelpSelect] [int] Not NULL," +
            "        [TcdPanMipSel] [int] Not NULL," +
            "        [TcdPanMipRat1] [SmallMoney] Not NULL," +
            "        [TcdPanMipRat2] [SmallMoney] Not NULL," +
            "        [TcdStDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdEdDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdFirst] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdLast] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdInDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdUpDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdBigo1] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdBigo2] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdStatus] [int] Not NULL," +
            "        [TcdColor] [int] Not NULL," +
            "        [TcdWrtID] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdWrtDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdWrtTime] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdWrtCom] [int] Not NULL," +
            "        [TcdWrtLog] [int] Not NULL," +
            "        [TcdWrtPsn] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [TcdSss1] [int] Not NULL," +
            "        [TcdSss2] [int] Not NULL," +
            "        [TcdSss3] [int] Not NULL," +
            "        [TcdSss4] [int] Not NULL," +
            "        [TcdSss5] [int] Not NULL," +
            "        [TcdSss6] [int] Not NULL," +
            "        [TcdSss7] [int] Not NULL," +
            "        [TcdSss8] [int] Not NULL," +
            "        [TcdSss9] [int] Not NULL," +
            "        [TcdSss10] [int] Not NULL" +
            ") ON [PRIMARY]";

            // A failure here, for instance because TrsCode already exists, surfaces as an
            // exception and skips both constraint steps.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);


            // The clustered primary key covers TcdKey only. TcdIO is not part of it, so each
            // TcdKey value can appear at most once across all TcdIO values.
            fStrSQL = "ALTER TABLE [dbo].[TrsCode] WITH NOCHECK ADD " +
            "CONSTRAINT [PK_TrsCode] PRIMARY KEY CLUSTERED " +
            "( " +
            "       [TcdKey] " +
            ") ON [PRIMARY]";
            // Runs the primary key statement on its own. If it fails, the table created above
            // remains without a key.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);

            // TcdNo is unique across the whole table, not per TcdIO. Two rows with TcdIO 1 and 2
            // that share the same TcdNo are therefore rejected. This differs from ExtCode, where
            // the IO column is part of both keys.
            fStrSQL = "ALTER TABLE [dbo].[TrsCode] WITH NOCHECK ADD " +
            "CONSTRAINT [IX_TrsCode] UNIQUE NONCLUSTERED " +
            "( " +
            "       [TcdNo] " +
            ") ON [PRIMARY]";
            // After this call both constraints are in place and Ado.GobjRecAffected holds whatever
            // this last Execute reported.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
        }

        #endregion


        #region 회계코드 생성.

        /// <summary>
        /// Creates ExtCode. Unlike the other tables here, both its primary key and its unique
        /// constraint are composite, and each leads with EcdIO.
        /// </summary>
        public static void gtCreateExtCode()
        {
            // EcdIO is declared first, and that order matches the key order used below. The rate
            // columns are SmallMoney and the amount columns are Money. Every column is NOT NULL
            // with no default, so inserts must list them all.
            fStrSQL =
            "CREATE TABLE [dbo].[ExtCode] (" +
            "        [EcdIO] [int] Not NULL," +
            "        [EcdKey] [Decimal] (10, 0) Not NULL," +
            "        [EcdNo] [Decimal] (10, 0) Not NULL," +
            "        [EcdName] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [EcdYsIrt] [SmallMoney] Not NULL," +
            "        [EcdSuSu] [Money] Not NULL," +
            "        [EcdJaTa] [int] Not NULL," +
            "        [EcdGrub] [int] Not NULL," +
            "        [EcdSel1] [int] Not NULL," +
            "        [EcdSel2] [int] Not NULL," +
            "        [EcdSel3] [int] Not NULL," +
            "        [EcdMeipAccKey] [Decimal] (10, 0) Not NULL," +
            "        [EcdMechAccKey] [Decimal] (10, 0) Not NULL," +
            "        [EcdMeipTrsKey] [Decimal] (10, 0) Not NULL," +
            "        [EcdMechTrsKey] [Decimal] (10, 0) Not NULL," +
            "        [EcdMokpGum] [Money] Not NULL," +
            "        [EcdMokpIik] [Money] Not NULL," +
            "        [EcdMokpIikRat] [SmallMoney] Not NULL," +
            "        [EcdConerSuGum] [Money] Not NULL," +
            "        [EcdConerSuRat] [SmallMoney] Not NULL," +
            "        [EcdConerCardSuRat] [SmallMoney] Not NULL," +
            "        [EcdBigo1] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [EcdBigo2] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [EcdStatus] [int] Not NULL," +
            "        [EcdColor] [int] Not NULL," +
            "        [EcdWrtID] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [EcdWrtDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [EcdWrtTime] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [EcdWrtCom] [int] Not NULL," +
            "        [EcdWrtLog] [int] Not NULL," +
            "        [EcdWrtPsn] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [EcdNo0] [int] Not NULL," +
            "        [EcdNo1] [int] Not NULL," +
            "        [EcdNo2] [int] Not NULL," +
            "        [EcdSss1] [int] Not NULL," +
            "        [EcdSss2] [int] Not NULL," +
            "        [EcdSss3] [int] Not NULL," +
            "        [EcdSss4] [int] Not NULL," +
            "        [EcdSss5] [int] Not NULL," +
            "        [EcdSss6] [int] Not NULL," +
            "        [EcdSss7] [int] Not NULL," +
            "        [EcdSss8] [int] Not NULL," +
            "        [EcdSss9] [int] Not NULL," +
            "        [EcdSss10] [int] Not NULL" +
            ") ON [PRIMARY]";

            // The table must exist before the two ALTER TABLE statements below can succeed. An
            // error here stops the method with neither constraint added.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);


            // The primary key is the pair (EcdIO, EcdKey), so the same EcdKey may repeat under
            // different EcdIO values. For example, rows (1, 100) and (2, 100) are both accepted,
            // but a second (1, 100) is rejected. Because the key is clustered, rows are stored
            // sorted by EcdIO first, then EcdKey.
            fStrSQL =
            "ALTER TABLE [dbo].[ExtCode] WITH NOCHECK ADD " +
            "CONSTRAINT [PK_ExtCode] PRIMARY KEY CLUSTERED " +
            "( " +
            "       [EcdIO], " +
            "       [EcdKey] " +
            ") ON [PRIMARY]";
            // Runs the composite primary key statement. If it fails, ExtCode is left without a
            // key, because nothing rolls back the CREATE above.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);

            // EcdNo uniqueness is likewise scoped by EcdIO. Rows (1, 5) and (2, 5) can coexist,
            // while a duplicate (1, 5) is refused.
            fStrSQL =
            "ALTER TABLE [dbo].[ExtCode] WITH NOCHECK ADD " +
            "CONSTRAINT [IX_ExtCode] UNIQUE NONCLUSTERED " +
            "( " +
            "       [EcdIO], " +
            "       [EcdNo] " +
            ") ON [PRIMARY]";
            // The unique constraint builds its own nonclustered index, separate from the clustered
            // primary key index.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
        }

        #endregion



        #region 코드설정 생성.

        /// <summary>
        /// Creates CdeCode, a small table whose rows are identified by the pair of CdeIDX and
        /// CdeNo. It has no second unique constraint.
        /// </summary>
        public static void gtCreateCdeCode()
        {
            // CdeNo is an int here, not a Decimal(10,0) like the key columns of the larger tables.
            // Its range is therefore limited to the int range.
            fStrSQL =
            "CREATE TABLE [dbo].[CdeCode] (" +
            "        [CdeIDX] [int] Not NULL," +
            "        [CdeNo] [int] Not NULL," +
            "        [CdeName] [Char] (30) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [CdeEcdKey] [Decimal] (10, 0) Not NULL," +
            "        [CdeBigo] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [CdeSss1] [int] Not NULL," +
            "        [CdeSss2] [int] Not NULL," +
            "        [CdeSss3] [int] Not NULL," +
            "        [CdeSss4] [int] Not NULL," +
            "        [CdeSss5] [int] Not NULL" +
            ") ON [PRIMARY]";

            // Must succeed before the primary key can be added. An exception from the server ends
            // the method at this point.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);


            // With the composite key (CdeIDX, CdeNo), CdeNo values restart freely under each
            // CdeIDX. For example, (1, 1) and (2, 1) are both allowed.
            fStrSQL =
            "ALTER TABLE [dbo].[CdeCode] WITH NOCHECK ADD " +
            "CONSTRAINT [PK_CdeCode] PRIMARY KEY CLUSTERED " +
            "( " +
            "       [CdeIDX], " +
            "       [CdeNo] " +
            ") ON [PRIMARY]";
            // Last statement of the method. Its affected-record count overwrites
            // Ado.GobjRecAffected.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
        }

        #endregion


        #region 영업일자 생성.

        /// <summary>
        /// Creates SleDate, keyed on SldNo alone. Like the other methods, it runs one CREATE and
        /// then one ALTER over Ado.GAdoCon1.
        /// </summary>
        public static void gtCreateSleDate()
        {
            // The start and end dates are fixed-width Char(8) text, not a date type. Comparing or
            // sorting them therefore follows string rules under the Korean_Wansung_CI_AS collation
            // rather than calendar rules.
            fStrSQL =
            "CREATE TABLE [dbo].[SleDate] (" +
            "        [SldNo] [int] Not NULL," +
            "        [SldSaleSel] [int] Not NULL," +
            "        [SldStDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [SldEdDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [SldYoil] [int] Not NULL," +
            "        [SldSaleGbn1] [int] Not NULL," +
            "        [SldSaleGbn2] [int] Not NULL," +
            "        [SldWrtID] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [SldWrtDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [SldWrtTime] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [SldWrtCom] [int] Not NULL," +
            "        [SldWrtLog] [int] Not NULL," +
            "        [SldWrtPsn] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [SldSss1] [int] Not NULL," +
            "        [SldSss2] [int] Not NULL," +
            "        [SldSss3] [int] Not NULL," +
            "        [SldSss4] [int] Not NULL," +
            "        [SldSss5] [int] Not NULL" +
            ") ON [PRIMARY]";

            // If SleDate already exists, the server error surfaces here and the primary key step
            // is skipped.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);


            // SldNo is the only key column, so each SldNo value can be stored once.
            fStrSQL =
            "ALTER TABLE [dbo].[SleDate] WITH NOCHECK ADD " +
            "CONSTRAINT [PK_SleDate] PRIMARY KEY CLUSTERED " +
            "( " +
            "       [SldNo] " +
            ") ON [PRIMARY]";

            // No unique constraint follows, so other columns, such as the date range, may repeat
            // across rows.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
        }

        #endregion


        #region 다중정책 생성.

        /// <summary>
        /// Creates KeyCode, keyed on the pair of KeyIDX and KeyNo. gtCreateKeyCode2 in this same
        /// region creates a second table that extends that pair with a sequence column.
        /// </summary>
        public static void gtCreateKeyCode()
        {
            // KeyGcdKey is a Decimal(10,0) like the key columns of the larger tables, while KeyIDX
            // and KeyNo are plain ints.
            fStrSQL =
            "CREATE TABLE [dbo].[KeyCode] (" +
            "        [KeyIDX] [int] Not NULL," +
            "        [KeyNo] [int] Not NULL," +
            "        [KeyGcdKey] [Decimal] (10, 0) Not NULL," +
            "        [KeyPack] [int] Not NULL," +
            "        [KeyWrtID] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [KeyWrtDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [KeyWrtTime] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [KeyWrtCom] [int] Not NULL," +
            "        [KeyWrtLog] [int] Not NULL," +
            "        [KeyWrtPsn] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [KeySss1] [int] Not NULL," +
            "        [KeySss2] [int] Not NULL," +
            "        [KeySss3] [int] Not NULL," +
            "        [KeySss4] [int] Not NULL," +
            "        [KeySss5] [int] Not NULL" +
            ") ON [PRIMARY]";

            // The table has to exist before the constraint below is added. An error here raises
            // and ends the method.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);


            // The composite key allows one row per (KeyIDX, KeyNo) pair. Each KeyNo value can
            // therefore appear under many KeyIDX values.
            fStrSQL =
            "ALTER TABLE [dbo].[KeyCode] WITH NOCHECK ADD " +
            "CONSTRAINT [PK_KeyCode] PRIMARY KEY CLUSTERED " +
            "( " +
            "       [KeyIDX], " +
            "       [KeyNo] " +
            ") ON [PRIMARY]";

            // Adds the clustered primary key as a separate command. A failure leaves KeyCode
            // without a key.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
        }

        /// <summary>
        /// Creates KeyCode2. Its key adds Key2Seq to the IDX and No pair, which allows many ordered
        /// rows for each pair.
        /// </summary>
        public static void gtCreateKeyCode2()
        {
            // Mirrors the KeyCode columns but adds Key2Seq and has no counterpart to KeyPack.
            fStrSQL =
            "CREATE TABLE [dbo].[KeyCode2] (" +
            "        [Key2IDX] [int] Not NULL," +
            "        [Key2No] [int] Not NULL," +
            "        [Key2Seq] [int] Not NULL," +
            "        [Key2GcdKey] [Decimal] (10, 0) Not NULL," +
            "        [Key2WrtID] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [Key2WrtDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [Key2WrtTime] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [Key2WrtCom] [int] Not NULL," +
            "        [Key2WrtLog] [int] Not NULL," +
            "        [Key2WrtPsn] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [Key2Sss1] [int] Not NULL," +
            "        [Key2Sss2] [int] Not NULL," +
            "        [Key2Sss3] [int] Not NULL," +
            "        [Key2Sss4] [int] Not NULL," +
            "        [Key2Sss5] [int] Not NULL" +
            ") ON [PRIMARY]";

            // Runs the CREATE. It must come before the three-column primary key below.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);


            // The key is (Key2IDX, Key2No, Key2Seq). For example, rows (1, 1, 1), (1, 1, 2) and
            // (1, 1, 3) can coexist, but a repeated Seq under the same IDX and No is rejected.
            // Clustering stores rows for one pair together, sorted by Seq.
            fStrSQL =
            "ALTER TABLE [dbo].[KeyCode2] WITH NOCHECK ADD " +
            "CONSTRAINT [PK_KeyCode2] PRIMARY KEY CLUSTERED " +
            "( " +
            "       [Key2IDX], " +
            "       [Key2No], " +
            "       [Key2Seq] " +
            ") ON [PRIMARY]";
            // This is the last step of gtCreateKeyCode2. Ado.GobjRecAffected now holds this
            // statement's count.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
        }
        #endregion


        #region 업장코드.

        /// <summary>
        /// Creates BsnCode, keyed on BsnNo alone.
        /// </summary>
        public static void gtCreateBsnCode()
        {
            // The three start and end time pairs are stored as Char(8) text. Comparing them
            // follows string rules rather than time arithmetic. BsnMech is Money with four decimal
            // places.
            fStrSQL =
            "CREATE TABLE [dbo].[BsnCode] (" +
            "        [BsnNo] [int] Not NULL," +
            "        [BsnSu] [int] Not NULL," +
            "        [BsnMech] [Money] Not NULL," +
            "        [BsnSaleSel] [int] Not NULL," +
            "        [BsnStDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [BsnEdDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [BsnYoil] [int] Not NULL," +
            "        [BsnStTime1] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [BsnEdTime1] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [BsnStTime2] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [BsnEdTime2] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [BsnStTime3] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [BsnEdTime3] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [BsnBigo1] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [BsnBigo2] [Char] (50) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [BsnWrtID] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [BsnWrtDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [BsnWrtTime] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [BsnWrtCom] [int] Not NULL," +
            "        [BsnWrtLog] [int] Not NULL," +
            "        [BsnWrtPsn] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [BsnSss1] [int] Not NULL," +
            "        [BsnSss2] [int] Not NULL," +
            "        [BsnSss3] [int] Not NULL," +
            "        [BsnSss4] [int] Not NULL," +
            "        [BsnSss5] [int] Not NULL" +
            ") ON [PRIMARY]";

            // An exception here, for example when BsnCode already exists, skips the primary key
            // statement.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);

            // BsnNo is the only key column, and no unique constraint is added. BsnSaleSel and the
            // date columns may therefore repeat across rows.
            fStrSQL =
            "ALTER TABLE [dbo].[BsnCode] WITH NOCHECK ADD " +
            "CONSTRAINT [PK_BsnCode] PRIMARY KEY CLUSTERED " +
            "( " +
            "       [BsnNo] " +
            ") ON [PRIMARY]";
            // Runs the clustered primary key statement as its own command.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
        }
        #endregion


        #region 사업장별 설정 생성.

        /// <summary>
        /// Creates BssCode, keyed on the pair of BssNo and BssNo2.
        /// </summary>
        public static void gtCreateBssCode()
        {
            // BssNo is an int and BssNo2 is a Decimal(10,0), so the second key part can exceed the
            // int range.
            fStrSQL =
            "CREATE TABLE [dbo].[BssCode] (" +
            "        [BssNo] [int] Not NULL," +
            "        [BssNo2] [Decimal] (10, 0) Not NULL," +
            "        [BssWrtID] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [BssWrtDate] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [BssWrtTime] [Char] (8) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [BssWrtCom] [int] Not NULL," +
            "        [BssWrtLog] [int] Not NULL," +
            "        [BssWrtPsn] [Char] (10) COLLATE Korean_Wansung_CI_AS Not NULL," +
            "        [BssSss1] [int] Not NULL," +
            "        [BssSss2] [int] Not NULL," +
            "        [BssSss3] [int] Not NULL," +
            "        [BssSss4] [int] Not NULL," +
            "        [BssSss5] [int] Not NULL" +
            ") ON [PRIMARY]";

            // The table must exist before its composite key is added below. A server error raised
            // here ends the method.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);

            // The pair (BssNo, BssNo2) must be unique. One BssNo can hold many rows as long as
            // each has a different BssNo2, for example (1, 10) and (1, 11).
            fStrSQL =
            "ALTER TABLE [dbo].[BssCode] WITH NOCHECK ADD " +
            "CONSTRAINT [PK_BssCode] PRIMARY KEY CLUSTERED " +
            "( " +
            "       [BssNo], " +
            "       [BssNo2] " +
            ") ON [PRIMARY]";
            // This is the final Execute of the method. If it fails, BssCode remains created but
            // without its primary key.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
        }
        #endregion
    }
}
