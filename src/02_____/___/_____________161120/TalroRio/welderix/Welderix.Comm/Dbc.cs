/*
 * Creates three SQL Server tables (PrtChitCs, PrtGodsCs and TemDataCs), each through its own
 * private static method of the partial class Dbc, over the ADO connection Ado.GAdoCon1. Each
 * method writes a CREATE TABLE statement into the class-level string fStrSQL and executes it. It
 * then overwrites fStrSQL with an ALTER TABLE that adds a clustered primary key and executes that,
 * so the key is only added once the table exists. Every column is NOT NULL with no default, and
 * every char and text column uses the Korean_Wansung_CI_AS collation. Nothing checks whether a
 * table already exists, so the methods expect the tables to be absent and leave any error from
 * Execute to their caller.
 */
using System.Windows.Forms;

namespace MS
{
    partial class Dbc
    {
        /// <summary>
        /// 영수증 테이블 생성
        /// </summary>
        private static void gtCreatePrtChitCs()
        {
			// Builds the full column list for PrtChitCs in one concatenated string. Each piece
			// starts with a space so the joined SQL stays well formed. There are no DEFAULT
			// clauses, so every INSERT must supply a value for every column, including the PrtSss1
			// to PrtSss10 ints. Money columns keep four decimal places, so 12.34567 is stored as
			// 12.3457. PrtIrt1 and PrtIrt2 are smallmoney, which caps them at about ±214,748.3647.
			// The decimal(10,0) columns hold whole numbers up to 9,999,999,999. The three card
			// groups, numbered 1 to 3, repeat the same column layout. A 12-character value in the
			// char(16) PrtCardNo1 is padded with four spaces, and a 17-character value is
			// rejected.
			fStrSQL = " CREATE TABLE [dbo].[PrtChitCs] (" +
					  " [PrtYear] [int] NOT NULL , " +
					  " [PrtMon] [int] NOT NULL , " +
					  " [PrtDay] [int] NOT NULL , " +
					  " [PrtDate] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtChtNo] [int] NOT NULL , " +
					  " [PrtNo] [int] NOT NULL , " +
					  " [PrtPosNo] [int] NOT NULL , " +
					  " [PrtPsnKey] [decimal](10, 0) NOT NULL , " +
					  " [PrtCstKey] [decimal](10, 0) NOT NULL , " +
					  " [PrtTrsKey] [decimal](10, 0) NOT NULL , " +
					  " [PrtHab] [money] NOT NULL , " +
					  " [PrtHabEx] [money] NOT NULL , " +
					  " [PrtSugumDc] [money] NOT NULL , " +
					  " [PrtSugumDc1] [money] NOT NULL , " +
					  " [PrtSugumDc2] [money] NOT NULL , " +
					  " [PrtSugumDc3] [money] NOT NULL , " +
					  " [PrtSugum] [money] NOT NULL , " +
					  " [PrtMisu] [money] NOT NULL , " +
					  " [PrtIik] [money] NOT NULL , " +
					  " [PrtIrt1] [smallmoney] NOT NULL , " +
					  " [PrtIrt2] [smallmoney] NOT NULL , " +
					  " [PrtChaek] [money] NOT NULL , " +
					  " [PrtMiMc1] [money] NOT NULL , " +
					  " [PrtMiMc2] [money] NOT NULL , " +
					  " [PrtSleGods] [money] NOT NULL , " +
					  " [PrtSleCoup] [money] NOT NULL , " +
					  " [PrtSleApp1] [money] NOT NULL , " +
					  " [PrtSleApp2] [money] NOT NULL , " +
					  " [PrtSleApp3] [money] NOT NULL , " +
					  " [PrtSleApp4] [money] NOT NULL , " +
					  " [PrtCmsGods] [money] NOT NULL , " +
					  " [PrtTax] [money] NOT NULL , " +
					  " [PrtGum] [money] NOT NULL , " +
					  " [PrtBuga] [money] NOT NULL , " +
					  " [PrtNtx] [money] NOT NULL , " +
					  " [PrtZtx] [money] NOT NULL , " +
					  " [PrtRGum] [money] NOT NULL , " +
					  " [PrtCGum] [money] NOT NULL , " +
					  " [PrtMoney] [money] NOT NULL , " +
					  " [PrtMoneyBill] [int] NOT NULL , " +
					  " [PrtMoneyBillNo] [int] NOT NULL , " +
					  " [PrtMoneyBillDate] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtMoneySel] [int] NOT NULL , " +
					  " [PrtLastMnyNo] [char] (20) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtDc] [money] NOT NULL , " +
					  " [PrtCard] [money] NOT NULL , " +
					  " [PrtOisang] [money] NOT NULL , " +
					  " [PrtCSobi] [money] NOT NULL , " +
					  " [PrtCSobiSel] [int] NOT NULL , " +
					  " [PrtJaSangpum] [money] NOT NULL , " +
					  " [PrtTaSangpum] [money] NOT NULL , " +
					  " [PrtGaSel] [int] NOT NULL , " +
					  " [PrtHalSel] [int] NOT NULL , " +
					  " [PrtCstUpGumX] [money] NOT NULL , " +
					  " [PrtCstUpPntX] [money] NOT NULL , " +
					  " [PrtCstUpPnt0] [money] NOT NULL , " +
					  " [PrtCstUpPnt1] [money] NOT NULL , " +
					  " [PrtCstUpPnt2] [money] NOT NULL , " +
					  " [PrtCstUpPnt3] [money] NOT NULL , " +
					  " [PrtCstUpPnt4] [money] NOT NULL , " +
					  " [PrtCstUpPnt5] [money] NOT NULL , " +
					  " [PrtCstAddGum] [money] NOT NULL , " +
					  " [PrtCstAddPnt] [money] NOT NULL , " +
					  " [PrtCstAddPntCoin] [money] NOT NULL , " +
					  " [PrtCstNGum] [money] NOT NULL , " +
					  " [PrtCstNPnt] [money] NOT NULL , " +
					  " [PrtCstNPntCoin] [money] NOT NULL , " +
					  " [PrtCstUseAblePntWon] [money] NOT NULL , " +
					  " [PrtCstAddGdsGum] [money] NOT NULL , " +
					  " [PrtCstAddGdsPnt] [money] NOT NULL , " +
					  " [PrtCstPntToMoney] [money] NOT NULL , " +
					  " [PrtCstMoneySubPnt] [money] NOT NULL , " +
					  " [PrtCstCoinToMoney] [money] NOT NULL , " +
					  " [PrtCstCoinAddPnt] [money] NOT NULL , " +
					  " [PrtCstPntUpAdd] [money] NOT NULL , " +
					  " [PrtTrsYMisu] [money] NOT NULL , " +
					  " [PrtTrsCMisu] [money] NOT NULL , " +
					  " [PrtTrsNMisu] [money] NOT NULL , " +
					  " [PrtScpYPoint] [money] NOT NULL , " +
					  " [PrtScpCPoint] [money] NOT NULL , " +
					  " [PrtScpNPoint] [money] NOT NULL , " +
					  " [PrtCard1] [money] NOT NULL , " +
					  " [PrtCardNo1] [char] (16) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtCardDate1] [char] (4) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtCdGubun1] [char] (2) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtCmitNo1] [char] (15) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtCmitDate1] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtCdComNo1] [int] NOT NULL , " +
					  " [PrtCdComName1] [char] (50) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtGamyNo1] [char] (15) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtDanNo1] [char] (15) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtCdKey1] [int] NOT NULL , " +
					  " [PrtCdSign1] [int] NOT NULL , " +
					  " [PrtCdSel1] [int] NOT NULL , " +
					  " [PrtCard1Msg1] [char] (20) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtCard1Msg2] [char] (20) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtCard1Msg3] [char] (20) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtCard2] [money] NOT NULL , " +
					  " [PrtCardNo2] [char] (16) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtCardDate2] [char] (4) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtCdGubun2] [char] (2) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtCmitNo2] [char] (15) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtCmitDate2] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtCdComNo2] [int] NOT NULL , " +
					  " [PrtCdComName2] [char] (50) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtGamyNo2] [char] (15) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtDanNo2] [char] (15) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtCdKey2] [int] NOT NULL , " +
					  " [PrtCdSign2] [int] NOT NULL , " +
					  " [PrtCdSel2] [int] NOT NULL , " +
					  " [PrtCard2Msg1] [char] (20) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtCard2Msg2] [char] (20) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtCard2Msg3] [char] (20) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtCard3] [money] NOT NULL , " +
					  " [PrtCardNo3] [char] (16) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtCardDate3] [char] (4) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtCdGubun3] [char] (2) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtCmitNo3] [char] (15) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtCmitDate3] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtCdComNo3] [int] NOT NULL , " +
					  " [PrtCdComName3] [char] (50) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtGamyNo3] [char] (15) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtDanNo3] [char] (15) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtCdKey3] [int] NOT NULL , " +
					  " [PrtCdSign3] [int] NOT NULL , " +
					  " [PrtCdSel3] [int] NOT NULL , " +
					  " [PrtCard3Msg1] [char] (20) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtCard3Msg2] [char] (20) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtCard3Msg3] [char] (20) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtBdlSelt] [int] NOT NULL , " +
					  " [PrtBdlChtNo] [int] NOT NULL , " +
					  " [PrtBdlDate] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtBdlPrintCnt] [int] NOT NULL , " +
					  " [PrtWrtDate] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtWrtTime] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtCommit] [int] NOT NULL , " +
					  " [PrtChk] [int] NOT NULL , " +
					  " [PrtJunsong] [int] NOT NULL , " +
					  " [PrtOnLineChk] [int] NOT NULL , " +
					  " [PrtBpmSel] [int] NOT NULL , " +
					  " [PrtBdsChit] [int] NOT NULL , " +
					  " [PrtBdsDate] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtBpmChit] [int] NOT NULL , " +
					  " [PrtBpmDate] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrtMnyWrt] [int] NOT NULL , " +
					  " [PrtMnyChit] [int] NOT NULL , " +
					  " [PrtOiRecv] [int] NOT NULL , " +
					  " [PrtTerm] [int] NOT NULL , " +
					  " [PrtDelt] [int] NOT NULL , " +
					  " [PrtSss1] [int] NOT NULL , " +
					  " [PrtSss2] [int] NOT NULL , " +
					  " [PrtSss3] [int] NOT NULL , " +
					  " [PrtSss4] [int] NOT NULL , " +
					  " [PrtSss5] [int] NOT NULL , " +
					  " [PrtSss6] [int] NOT NULL , " +
					  " [PrtSss7] [int] NOT NULL , " +
					  " [PrtSss8] [int] NOT NULL , " +
					  " [PrtSss9] [int] NOT NULL , " +
					  " [PrtSss10] [int] NOT NULL " +
					  " ) ON [PRIMARY]";

			// Sends the CREATE TABLE text to the database through the shared connection, which
			// must already be open for Execute to succeed. The [dbo] prefix places the table in
			// the dbo schema whatever the login's default schema is. If PrtChitCs already exists,
			// SQL Server rejects the statement. Nothing in this method catches that error, so it
			// propagates and the ALTER below never runs. Execute also writes the shared
			// Ado.GobjRecAffected through its out parameter, but nothing in this file reads that
			// value back.
			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);

			// Reuses fStrSQL: the CREATE text is no longer needed once executed, so it is replaced
			// here. The key has five columns: PrtYear, PrtMon, PrtDay, PrtDate and PrtChtNo. A
			// second row with the same year, month, day, date string and PrtChtNo 5 is refused,
			// while PrtChtNo 6 on that date is accepted. Because the key is clustered, rows are
			// stored in that column order. Since PrtDate uses a case-insensitive collation, two
			// date strings that differ only in letter case count as the same key. The table was
			// created empty just above, so WITH NOCHECK has no existing rows to skip.
			fStrSQL = " ALTER TABLE [dbo].[PrtChitCs] WITH NOCHECK ADD " +
					  " CONSTRAINT [PK_PrtChitCs] PRIMARY KEY CLUSTERED " +
					  " ( " +
					  " [PrtYear], " +
					  " [PrtMon], " +
					  " [PrtDay], " +
					  " [PrtDate], " +
					  " [PrtChtNo] " +
					  " ) ON [PRIMARY] ";

			// Must run after the CREATE above, because the ALTER names a table that only exists
			// once that statement has succeeded. The two statements go to the server as separate
			// Execute calls. If this one fails, for example because a constraint named
			// PK_PrtChitCs already exists in the database, PrtChitCs stays in place without a
			// primary key, and a later call of this method then fails at the CREATE step instead.
			// Any such error propagates out of the method to its caller unchanged.
			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
        }
        /// <summary>
        /// 영수증 상품 테이블 생성
        /// </summary>
        private static void gtCreatePrtGodsCs()
        {
			// Defines the line-level table PrtGodsCs. Its first five columns use the same names
			// pattern and types as the PrtChitCs key: three ints, a char(8) date and an int chit
			// number. A goods row can therefore be matched to a PrtChitCs row by equal values in
			// those five columns. No FOREIGN KEY is declared, so the database itself does not
			// enforce that a matching PrtChitCs row exists. As in PrtChitCs, every column is NOT
			// NULL with no default, so inserts must list all of them. The decimal(10,0) key
			// columns accept whole numbers up to ten digits.
			fStrSQL = "CREATE TABLE [dbo].[PrtGodsCs] (" +
					  " [PrgYear] [int] NOT NULL , " +
					  " [PrgMon] [int] NOT NULL , " +
					  " [PrgDay] [int] NOT NULL , " +
					  " [PrgDate] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrgChtNo] [int] NOT NULL , " +
					  " [PrgSeqNo] [int] NOT NULL , " +
					  " [PrgGdsKey] [decimal](10, 0) NOT NULL , " +
					  " [PrgGdsNo] [decimal](10, 0) NOT NULL , " +
					  " [PrgGdsBarcode] [char] (20) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrgGdsName] [char] (50) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrgGdsKyg] [char] (20) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrgSu] [money] NOT NULL , " +
					  " [PrgMoneySu] [money] NOT NULL , " +
					  " [PrgCardSu] [money] NOT NULL , " +
					  " [PrgDanga] [money] NOT NULL , " +
					  " [PrgHab] [money] NOT NULL , " +
					  " [PrgGDanga] [money] NOT NULL , " +
					  " [PrgGTax] [money] NOT NULL , " +
					  " [PrgGGum] [money] NOT NULL , " +
					  " [PrgGBuga] [money] NOT NULL , " +
					  " [PrgGNtx] [money] NOT NULL , " +
					  " [PrgGZtx] [money] NOT NULL , " +
					  " [PrgPDanga] [money] NOT NULL , " +
					  " [PrgIik] [money] NOT NULL , " +
					  " [PrgChaek] [money] NOT NULL , " +
					  " [PrgChaekChk] [int] NOT NULL , " +
					  " [PrgPDan1] [money] NOT NULL , " +
					  " [PrgMiMc1] [money] NOT NULL , " +
					  " [PrgPDan2] [money] NOT NULL , " +
					  " [PrgMiMc2] [money] NOT NULL , " +
					  " [PrgPanme] [money] NOT NULL , " +
					  " [PrgBigo] [char] (10) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
					  " [PrgMoneyGum] [money] NOT NULL , " +
					  " [PrgCardGum] [money] NOT NULL , " +
					  " [PrgDc] [money] NOT NULL , " +
					  " [PrgTax] [int] NOT NULL , " +
					  " [PrgJul] [int] NOT NULL , " +
					  " [PrgGdsCstNot] [int] NOT NULL , " +
					  " [PrgBsnNo] [int] NOT NULL , " +
					  " [PrgBsnSu] [money] NOT NULL , " +
					  " [PrgBsnGum] [money] NOT NULL , " +
					  " [PrgGdsDanga] [money] NOT NULL , " +
					  " [PrgGdsMech] [money] NOT NULL , " +
					  " [PrgGdsDanga2] [money] NOT NULL , " +
					  " [PrgGdsMech2] [money] NOT NULL , " +
					  " [PrgGdsPoint] [money] NOT NULL , " +
					  " [PrgGdsYsIrt] [money] NOT NULL , " +
					  " [PrgOrgDanga] [money] NOT NULL , " +
					  " [PrgOrgHab] [money] NOT NULL , " +
					  " [PrgSleGodsKey] [decimal](10, 0) NOT NULL , " +
					  " [PrgSleGodsGdsAmt] [money] NOT NULL , " +
					  " [PrgSleGodsGdsComp] [money] NOT NULL , " +
					  " [PrgSleGodsPNot] [int] NOT NULL , " +
					  " [PrgSleGodsPRat] [money] NOT NULL , " +
					  " [PrgSlgDanga] [money] NOT NULL , " +
					  " [PrgSlgHab] [money] NOT NULL , " +
					  " [PrgSleAppsKey] [decimal](10, 0) NOT NULL , " +
					  " [PrgSleAppsSel] [int] NOT NULL , " +
					  " [PrgSleAppsGdsAmt] [money] NOT NULL , " +
					  " [PrgSleAppsGdsComp] [money] NOT NULL , " +
					  " [PrgSleAppsPNot] [int] NOT NULL , " +
					  " [PrgSlaDanga] [money] NOT NULL , " +
					  " [PrgSlaHab] [money] NOT NULL , " +
					  " [PrgSleCoupKey] [decimal](10, 0) NOT NULL , " +
					  " [PrgSleCoupGdsAmt] [money] NOT NULL , " +
					  " [PrgSleCoupGdsComp] [money] NOT NULL , " +
					  " [PrgSlcDanga] [money] NOT NULL , " +
					  " [PrgSlcHab] [money] NOT NULL , " +
					  " [PrgSlrDanga] [money] NOT NULL , " +
					  " [PrgSlrHab] [money] NOT NULL , " +
					  " [PrgCmsGodsKey] [decimal](10, 0) NOT NULL , " +
					  " [PrgCmsGodsGdsAmt] [money] NOT NULL , " +
					  " [PrgCmsGodsGdsComp] [money] NOT NULL , " +
					  " [PrgCmgDanga] [money] NOT NULL , " +
					  " [PrgCmgHab] [money] NOT NULL , " +
					  " [PrgCommit] [int] NOT NULL , " +
					  " [PrgChk] [int] NOT NULL , " +
					  " [PrgJunsong] [int] NOT NULL , " +
					  " [PrgSss1] [int] NOT NULL , " +
					  " [PrgSss2] [int] NOT NULL , " +
					  " [PrgSss3] [int] NOT NULL , " +
					  " [PrgSss4] [int] NOT NULL , " +
					  " [PrgSss5] [int] NOT NULL , " +
					  " [PrgSss6] [int] NOT NULL , " +
					  " [PrgSss7] [int] NOT NULL , " +
					  " [PrgSss8] [int] NOT NULL , " +
					  " [PrgSss9] [int] NOT NULL , " +
					  " [PrgSss10] [int] NOT NULL " +
					  " ) ON [PRIMARY] ";

			// Creates PrtGodsCs on the same shared connection and in the dbo schema. This method
			// does not depend on gtCreatePrtChitCs having run, because nothing here refers to
			// PrtChitCs. An existing PrtGodsCs table makes SQL Server reject the statement. The
			// error propagates, and the primary-key step below is skipped. Ado.GobjRecAffected is
			// overwritten again by this call.
			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);

			// Adds a six-column clustered key: the five chit columns plus PrgSeqNo. Several rows
			// can therefore share one chit as long as each has its own sequence number. For
			// example, chit 5 on one date can hold sequence numbers 1, 2 and 3 as three rows, but
			// inserting sequence 2 a second time fails. Clustering on this order stores a chit's
			// lines next to each other, sorted by PrgSeqNo. The table is empty at this point, so
			// WITH NOCHECK skips no existing rows.
			fStrSQL = " ALTER TABLE [dbo].[PrtGodsCs] WITH NOCHECK ADD " +
					  " CONSTRAINT [PK_PrtGodsCs] PRIMARY KEY CLUSTERED " +
					  " ( " +
					  " [PrgYear], " +
					  " [PrgMon], " +
					  " [PrgDay], " +
					  " [PrgDate], " +
					  " [PrgChtNo], " +
					  " [PrgSeqNo] " +
					  " ) ON [PRIMARY] ";

			// Runs the key statement just built, which only works because PrtGodsCs was created by
			// the Execute above. If it fails, for example because the name PK_PrtGodsCs is already
			// used in the database, the table remains without a key. Rerunning the method then
			// stops at the CREATE step, since the table now exists.
			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
        }
        /// <summary>
        /// 임시매출 테이블 생성
        /// </summary>
        private static void gtCreateTemDataCs()
        {
                // Defines TemDataCs. Most totals come as an int count paired with a money amount,
                // such as TemCSobi00Cnt with TemCSobi00. Those pairs run 00 to 12 for both the
                // CSobi and Bapum groups, 13 pairs each. The Pls and Mns groups repeat the same
                // count and amount layout. The Dps1 to Dps5 slots each hold an amount, a chit
                // number and a write date and time. The Jkp1 to Jkp5 slots add a TrsKey, which is
                // typed money here, unlike PrtTrsKey in PrtChitCs. The five text columns are NOT
                // NULL, so each insert must give them a value. A text column cannot be part of an
                // index key, and none of them is in the key below.
                fStrSQL = "CREATE TABLE [dbo].[TemDataCs] (" +
                        " [TemYear] [int] NOT NULL , " +
                        " [TemMon] [int] NOT NULL , " +
                        " [TemDay] [int] NOT NULL , " +
                        " [TemDate] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemChtNo] [int] NOT NULL , " +
                        " [TemPosNo] [int] NOT NULL , " +
                        " [TemPsnKey] [decimal](10, 0) NOT NULL , " +
                        " [TemCnt] [int] NOT NULL , " +
                        " [TemDanga] [money] NOT NULL , " +
                        " [TemHab] [money] NOT NULL , " +
                        " [TemHabEx] [money] NOT NULL , " +
                        " [TemSugumDc] [money] NOT NULL , " +
                        " [TemSugumDc1] [money] NOT NULL , " +
                        " [TemSugumDc2] [money] NOT NULL , " +
                        " [TemSugumDc3] [money] NOT NULL , " +
                        " [TemSugum] [money] NOT NULL , " +
                        " [TemMisu] [money] NOT NULL , " +
                        " [TemIik] [money] NOT NULL , " +
                        " [TemIrt1] [smallmoney] NOT NULL , " +
                        " [TemIrt2] [smallmoney] NOT NULL , " +
                        " [TemChaek] [money] NOT NULL , " +
                        " [TemMiMc1] [money] NOT NULL , " +
                        " [TemMiMc2] [money] NOT NULL , " +
                        " [TemDc] [money] NOT NULL , " +
                        " [TemMoneyCnt] [int] NOT NULL , " +
                        " [TemMoney] [money] NOT NULL , " +
                        " [TemMoneyBillCnt] [int] NOT NULL , " +
                        " [TemMoneyBill] [money] NOT NULL , " +
                        " [TemJaSangpumCnt] [int] NOT NULL , " +
                        " [TemJaSangpum] [money] NOT NULL , " +
                        " [TemTaSangpumCnt] [int] NOT NULL , " +
                        " [TemTaSangpum] [money] NOT NULL , " +
                        " [TemCoin] [money] NOT NULL , " +
                        " [TemPoint] [money] NOT NULL , " +
                        " [TemCardCnt] [int] NOT NULL , " +
                        " [TemCard] [money] NOT NULL , " +
                        " [TemCard0Cnt] [int] NOT NULL , " +
                        " [TemCard0] [money] NOT NULL , " +
                        " [TemCard1Cnt] [int] NOT NULL , " +
                        " [TemCard1] [money] NOT NULL , " +
                        " [TemCard2Cnt] [int] NOT NULL , " +
                        " [TemCard2] [money] NOT NULL , " +
                        " [TemOisangCnt] [int] NOT NULL , " +
                        " [TemOisang] [money] NOT NULL , " +
                        " [TemCSobiCnt] [int] NOT NULL , " +
                        " [TemCSobi] [money] NOT NULL , " +
                        " [TemCSobi00Cnt] [int] NOT NULL , " +
                        " [TemCSobi00] [money] NOT NULL , " +
                        " [TemCSobi01Cnt] [int] NOT NULL , " +
                        " [TemCSobi01] [money] NOT NULL , " +
                        " [TemCSobi02Cnt] [int] NOT NULL , " +
                        " [TemCSobi02] [money] NOT NULL , " +
                        " [TemCSobi03Cnt] [int] NOT NULL , " +
                        " [TemCSobi03] [money] NOT NULL , " +
                        " [TemCSobi04Cnt] [int] NOT NULL , " +
                        " [TemCSobi04] [money] NOT NULL , " +
                        " [TemCSobi05Cnt] [int] NOT NULL , " +
                        " [TemCSobi05] [money] NOT NULL , " +
                        " [TemCSobi06Cnt] [int] NOT NULL , " +
                        " [TemCSobi06] [money] NOT NULL , " +
                        " [TemCSobi07Cnt] [int] NOT NULL , " +
                        " [TemCSobi07] [money] NOT NULL , " +
                        " [TemCSobi08Cnt] [int] NOT NULL , " +
                        " [TemCSobi08] [money] NOT NULL , " +
                        " [TemCSobi09Cnt] [int] NOT NULL , " +
                        " [TemCSobi09] [money] NOT NULL , " +
                        " [TemCSobi10Cnt] [int] NOT NULL , " +
                        " [TemCSobi10] [money] NOT NULL , " +
                        " [TemCSobi11Cnt] [int] NOT NULL , " +
                        " [TemCSobi11] [money] NOT NULL , " +
                        " [TemCSobi12Cnt] [int] NOT NULL , " +
                        " [TemCSobi12] [money] NOT NULL , " +
                        " [TemBapumCnt] [int] NOT NULL , " +
                        " [TemBapum] [money] NOT NULL , " +
                        " [TemBapum00Cnt] [int] NOT NULL , " +
                        " [TemBapum00] [money] NOT NULL , " +
                        " [TemBapum01Cnt] [int] NOT NULL , " +
                        " [TemBapum01] [money] NOT NULL , " +
                        " [TemBapum02Cnt] [int] NOT NULL , " +
                        " [TemBapum02] [money] NOT NULL , " +
                        " [TemBapum03Cnt] [int] NOT NULL , " +
                        " [TemBapum03] [money] NOT NULL , " +
                        " [TemBapum04Cnt] [int] NOT NULL , " +
                        " [TemBapum04] [money] NOT NULL , " +
                        " [TemBapum05Cnt] [int] NOT NULL , " +
                        " [TemBapum05] [money] NOT NULL , " +
                        " [TemBapum06Cnt] [int] NOT NULL , " +
                        " [TemBapum06] [money] NOT NULL , " +
                        " [TemBapum07Cnt] [int] NOT NULL , " +
                        " [TemBapum07] [money] NOT NULL , " +
                        " [TemBapum08Cnt] [int] NOT NULL , " +
                        " [TemBapum08] [money] NOT NULL , " +
                        " [TemBapum09Cnt] [int] NOT NULL , " +
                        " [TemBapum09] [money] NOT NULL , " +
                        " [TemBapum10Cnt] [int] NOT NULL , " +
                        " [TemBapum10] [money] NOT NULL , " +
                        " [TemBapum11Cnt] [int] NOT NULL , " +
                        " [TemBapum11] [money] NOT NULL , " +
                        " [TemBapum12Cnt] [int] NOT NULL , " +
                        " [TemBapum12] [money] NOT NULL , " +
                        " [TemPlsCnt] [int] NOT NULL , " +
                        " [TemPlsDanga] [money] NOT NULL , " +
                        " [TemPlsHab] [money] NOT NULL , " +
                        " [TemPlsDc] [money] NOT NULL , " +
                        " [TemPlsMoneyCnt] [int] NOT NULL , " +
                        " [TemPlsMoney] [money] NOT NULL , " +
                        " [TemPlsMoneyBillCnt] [int] NOT NULL , " +
                        " [TemPlsMoneyBill] [money] NOT NULL , " +
                        " [TemPlsJaSangpumCnt] [int] NOT NULL , " +
                        " [TemPlsJaSangpum] [money] NOT NULL , " +
                        " [TemPlsTaSangpumCnt] [int] NOT NULL , " +
                        " [TemPlsTaSangpum] [money] NOT NULL , " +
                        " [TemPlsCoin] [money] NOT NULL , " +
                        " [TemPlsPoint] [money] NOT NULL , " +
                        " [TemPlsCardCnt] [int] NOT NULL , " +
                        " [TemPlsCard] [money] NOT NULL , " +
                        " [TemPlsOisangCnt] [int] NOT NULL , " +
                        " [TemPlsOisang] [money] NOT NULL , " +
                        " [TemPlsCSobiCnt] [int] NOT NULL , " +
                        " [TemPlsCSobi] [money] NOT NULL , " +
                        " [TemMnsCnt] [int] NOT NULL , " +
                        " [TemMnsDanga] [money] NOT NULL , " +
                        " [TemMnsHab] [money] NOT NULL , " +
                        " [TemMnsDc] [money] NOT NULL , " +
                        " [TemMnsMoneyCnt] [int] NOT NULL , " +
                        " [TemMnsMoney] [money] NOT NULL , " +
                        " [TemMnsMoneyBillCnt] [int] NOT NULL , " +
                        " [TemMnsMoneyBill] [money] NOT NULL , " +
                        " [TemMnsJaSangpumCnt] [int] NOT NULL , " +
                        " [TemMnsJaSangpum] [money] NOT NULL , " +
                        " [TemMnsTaSangpumCnt] [int] NOT NULL , " +
                        " [TemMnsTaSangpum] [money] NOT NULL , " +
                        " [TemMnsCoin] [money] NOT NULL , " +
                        " [TemMnsPoint] [money] NOT NULL , " +
                        " [TemMnsCardCnt] [int] NOT NULL , " +
                        " [TemMnsCard] [money] NOT NULL , " +
                        " [TemMnsOisangCnt] [int] NOT NULL , " +
                        " [TemMnsOisang] [money] NOT NULL , " +
                        " [TemMnsCSobiCnt] [int] NOT NULL , " +
                        " [TemMnsCSobi] [money] NOT NULL , " +
                        " [TemMnyInitGum] [money] NOT NULL , " +
                        " [TemMnyInGum] [money] NOT NULL , " +
                        " [TemMnyPlsInGum] [money] NOT NULL , " +
                        " [TemMnyMnsInGum] [money] NOT NULL , " +
                        " [TemMnyDpsGum] [money] NOT NULL , " +
                        " [TemMnyDps1Gum] [money] NOT NULL , " +
                        " [TemMnyDps1ChtNo] [int] NOT NULL , " +
                        " [TemMnyDps1WrtDate] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemMnyDps1WrtTime] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemMnyDps2Gum] [money] NOT NULL , " +
                        " [TemMnyDps2ChtNo] [int] NOT NULL , " +
                        " [TemMnyDps2WrtDate] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemMnyDps2WrtTime] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemMnyDps3Gum] [money] NOT NULL , " +
                        " [TemMnyDps3ChtNo] [int] NOT NULL , " +
                        " [TemMnyDps3WrtDate] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemMnyDps3WrtTime] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemMnyDps4Gum] [money] NOT NULL , " +
                        " [TemMnyDps4ChtNo] [int] NOT NULL , " +
                        " [TemMnyDps4WrtDate] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemMnyDps4WrtTime] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemMnyDps5Gum] [money] NOT NULL , " +
                        " [TemMnyDps5ChtNo] [int] NOT NULL , " +
                        " [TemMnyDps5WrtDate] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemMnyDps5WrtTime] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemMnyDpsxGum] [money] NOT NULL , " +
                        " [TemMnyJkpGum] [money] NOT NULL , " +
                        " [TemMnyJkp1Gum] [money] NOT NULL , " +
                        " [TemMnyJkp1ChtNo] [int] NOT NULL , " +
                        " [TemMnyJkp1TrsKey] [money] NOT NULL , " +
                        " [TemMnyJkp1WrtDate] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemMnyJkp1WrtTime] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemMnyJkp2Gum] [money] NOT NULL , " +
                        " [TemMnyJkp2ChtNo] [int] NOT NULL , " +
                        " [TemMnyJkp2TrsKey] [money] NOT NULL , " +
                        " [TemMnyJkp2WrtDate] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemMnyJkp2WrtTime] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemMnyJkp3Gum] [money] NOT NULL , " +
                        " [TemMnyJkp3ChtNo] [int] NOT NULL , " +
                        " [TemMnyJkp3TrsKey] [money] NOT NULL , " +
                        " [TemMnyJkp3WrtDate] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemMnyJkp3WrtTime] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemMnyJkp4Gum] [money] NOT NULL , " +
                        " [TemMnyJkp4ChtNo] [int] NOT NULL , " +
                        " [TemMnyJkp4TrsKey] [money] NOT NULL , " +
                        " [TemMnyJkp4WrtDate] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemMnyJkp4WrtTime] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemMnyJkp5Gum] [money] NOT NULL , " +
                        " [TemMnyJkp5ChtNo] [int] NOT NULL , " +
                        " [TemMnyJkp5TrsKey] [money] NOT NULL , " +
                        " [TemMnyJkp5WrtDate] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemMnyJkp5WrtTime] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemMnyJkpxGum] [money] NOT NULL , " +
                        " [TemMnyNowGum] [money] NOT NULL , " +
                        " [TemMnyInpGum] [money] NOT NULL , " +
                        " [TemMnyRmdGum] [money] NOT NULL , " +
                        " [TemGum01] [money] NOT NULL , " +
                        " [TemGum02] [money] NOT NULL , " +
                        " [TemGum03] [money] NOT NULL , " +
                        " [TemGum04] [money] NOT NULL , " +
                        " [TemGum05] [money] NOT NULL , " +
                        " [TemGum06] [money] NOT NULL , " +
                        " [TemGum07] [money] NOT NULL , " +
                        " [TemGum08] [money] NOT NULL , " +
                        " [TemGum09] [money] NOT NULL , " +
                        " [TemGum10] [money] NOT NULL , " +
                        " [TemText1] [text] COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemText2] [text] COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemText3] [text] COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemText4] [text] COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemText5] [text] COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemBigo] [char] (30) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemStDate] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemStTime] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemWrtDate] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemWrtTime] [char] (8) COLLATE Korean_Wansung_CI_AS NOT NULL , " +
                        " [TemJunsong] [int] NOT NULL , " +
                        " [TemSss1] [int] NOT NULL , " +
                        " [TemSss2] [int] NOT NULL , " +
                        " [TemSss3] [int] NOT NULL , " +
                        " [TemSss4] [int] NOT NULL , " +
                        " [TemSss5] [int] NOT NULL , " +
                        " [TemSss6] [int] NOT NULL , " +
                        " [TemSss7] [int] NOT NULL , " +
                        " [TemSss8] [int] NOT NULL , " +
                        " [TemSss9] [int] NOT NULL , " +
                        " [TemSss10] [int] NOT NULL " +
                        " ) ON [PRIMARY]";

			// Executes the TemDataCs CREATE on the shared connection. Like the other two methods,
			// it fails if the table already exists, and the error propagates before the key
			// statement is built. The result is independent of the other two tables, since no
			// column here references them.
			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);

			// Uses the same five-column key shape as PrtChitCs: TemYear, TemMon, TemDay, TemDate
			// and TemChtNo. At most one TemDataCs row can exist per date and chit number. A second
			// insert for the same year, month, day, date string and chit number fails with a key
			// violation. Because the collation is case-insensitive, TemDate values that differ
			// only in letter case count as duplicates. The new table holds no rows yet, so WITH
			// NOCHECK skips nothing.
			fStrSQL = " ALTER TABLE [dbo].[TemDataCs] WITH NOCHECK ADD " +
					  " CONSTRAINT [PK_TemDataCs] PRIMARY KEY CLUSTERED " +
					  " ( " +
					  " [TemYear], " +
					  " [TemMon], " +
					  " [TemDay], " +
					  " [TemDate], " +
					  " [TemChtNo] " +
					  " ) ON [PRIMARY] ";

			// Adds the clustered key, which depends on the CREATE above having succeeded in this
			// same method. If this Execute fails, TemDataCs is left without a key, and a repeat
			// call fails at CREATE because the table now exists. Either error propagates to the
			// caller. This final Execute also leaves its count in the shared Ado.GobjRecAffected.
			Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
        }
    }
}
