/*
 * Writes records to the BdlGodsCs and PrtChitCs tables over the shared ADO connection by building
 * literal SQL text. Each line-item slot in the Dpn.Bcg array becomes one BdlGodsCs row, stamped
 * with the chit number held in Dpn.Bct. The header record in Dpn.Prt becomes one PrtChitCs row
 * after the next free chit number for its day is looked up and stored back into Dpn.Prt. A
 * separate call flags an existing PrtChitCs row as deleted instead of removing it. Every statement
 * is assembled in the shared Dpn.fStrSQL field, text values are quote-escaped by ftSqlStr, and no
 * statement runs when its year, month or day is zero.
 */
using System;
using System.Windows.Forms;
using System.Dynamic;
namespace MS
{
	internal partial class Dpn
	{
		/// <summary>
		/// Makes a value usable inside a single-quoted SQL literal. Convert.ToString turns it into
		/// text, and a null object gives an empty string. Each single quote is then doubled, so
		/// it's becomes it''s. Callers add the surrounding quotes themselves, and in this file only
		/// text fields pass through here.
		/// </summary>
		private static string ftSqlStr(object oValue)
		{
			return Convert.ToString(oValue).Replace("'", "''");
		}
		
		/// <summary>
		/// Inserts one BdlGodsCs row per slot in Dpn.Bcg, giving each slot the chit number from
		/// Dpn.Bct first. Every slot is visited whatever it holds, and the only filter is the zero
		/// year, month or day check, so unused slots must keep those fields at zero to be skipped.
		/// This method opens no transaction of its own, so an exception on one row stops the loop
		/// after earlier rows have already been executed.
		/// </summary>
		public static void gtWriteBdlGodsCs()
		{
			int inx = 0;

			// Slots 1 through 210 inclusive are used and slot 0 never is. Bcg must therefore have
			// at least 211 elements, or the last iterations throw IndexOutOfRangeException.
			for (inx = 1; inx <= 210; inx++)
			{
				
				// The chit number is written into the array element before the element is read
				// into with_1. The local therefore carries it whether TBdlGodsCs is a class or a
				// struct. Swapping these two lines would lose the number in the struct case.
				MS.Dpn.Bcg[inx].GiBcgChtNo = MS.Dpn.Bct.GiBctChtNo;
				MS.Dpn.TBdlGodsCs with_1 = MS.Dpn.Bcg[inx];
				
				// This column list fixes the order of every value appended below. Numeric fields
				// are concatenated bare through their default string form, and text fields are
				// wrapped in quotes after ftSqlStr. Adding or moving a column means changing the
				// value at the same position, or values land in the wrong columns or the counts no
				// longer match.
				Dpn.fStrSQL = " Insert  into BdlGodsCs (" + "          BcgYear," + "          BcgMon," + "          BcgDay," + "          BcgDate," + "          BcgChtNo," + "          BcgSeqNo," + "          BcgGdsKey," + "          BcgGdsNo," + "          BcgGdsBarcode," + "          BcgGdsName," + "          BcgGdsKyg," + "          BcgSu," + "          BcgMoneySu," + "          BcgCardSu," + "          BcgDanga," + "          BcgHab," + "          BcgGDanga," + "          BcgGTax," + "          BcgGGum," + "          BcgGBuga," + "          BcgGNtx," + "          BcgGZtx," + "          BcgPDanga," + "          BcgIik," + "          BcgChaek," + "          BcgChaekChk," + "          BcgPDan1," + "          BcgMiMc1," + "          BcgPDan2," + "          BcgMiMc2," + "          BcgPanme," + "          BcgBigo," + "          BcgMoneyGum," + "          BcgCardGum," + "          BcgDc," + "          BcgTax," + "          BcgJul," + "          BcgGdsCstNot," + "          BcgBsnNo," + "          BcgBsnSu," + "          BcgBsnGum," + "          BcgGdsDanga," + "          BcgGdsMech," + "          BcgGdsDanga2," + "          BcgGdsMech2," + "          BcgGdsPoint," + "          BcgGdsYsIrt," + "          BcgOrgDanga," + "          BcgOrgHab," + "          BcgSleGodsKey," + "          BcgSleGodsGdsAmt," + "          BcgSleGodsGdsComp," + "          BcgSleGodsPNot," + "          BcgSleGodsPRat," + "          BcgSlgDanga," + "          BcgSlgHab," + "          BcgSleAppsKey," + "          BcgSleAppsSel," + "          BcgSleAppsGdsAmt," + "          BcgSleAppsGdsComp," + "          BcgSleAppsPNot," + "          BcgSlaDanga," + "          BcgSlaHab," + "          BcgSleCoupKey," + "          BcgSleCoupGdsAmt," + "          BcgSleCoupGdsComp," + "          BcgSlcDanga," + "          BcgSlcHab," + "          BcgSlrDanga," + "          BcgSlrHab," + "          BcgCmsGodsKey," + "          BcgCmsGodsGdsAmt," + "          BcgCmsGodsGdsComp," + "          BcgCmgDanga," + "          BcgCmgHab," + "          BcgCommit," + "          BcgChk," + "          BcgJunsong," + "          BcgSss1," + "          BcgSss2," + "          BcgSss3," + "          BcgSss4," + "          BcgSss5," + "          BcgSss6," + "          BcgSss7," + "          BcgSss8," + "          BcgSss9," + "          BcgSss10" + "          )  Values  (" + "          " + with_1.GiBcgYear + "," + "          " + with_1.GiBcgMon + "," + "          " + with_1.GiBcgDay + ",";
				// The date goes in as quoted text next to the separate numeric year, month and day
				// columns, and nothing here checks that they agree.
				Dpn.fStrSQL = Dpn.fStrSQL + "          '" + ftSqlStr(with_1.GsBcgDate) + "'," + "          " + with_1.GiBcgChtNo + "," + "          " + with_1.GiBcgSeqNo + ",";
				// The key and number are numeric and go in unquoted, while the barcode is text and
				// is quoted through ftSqlStr.
				Dpn.fStrSQL = Dpn.fStrSQL + "          " + with_1.GcBcgGdsKey + "," + "          " + with_1.GcBcgGdsNo + "," + "          '" + ftSqlStr(with_1.GsBcgGdsBarcode) + "',";
				Dpn.fStrSQL = Dpn.fStrSQL + "          '" + ftSqlStr(with_1.GsBcgGdsName) + "'," + "          '" + ftSqlStr(with_1.GsBcgGdsKyg) + "'," + "          " + with_1.GcBcgSu + ",";
				Dpn.fStrSQL = Dpn.fStrSQL + "          " + with_1.GcBcgMoneySu + "," + "          " + with_1.GcBcgCardSu + "," + "          " + with_1.GcBcgDanga + ",";
				Dpn.fStrSQL = Dpn.fStrSQL + "          " + with_1.GcBcgHab + "," + "          " + with_1.GcBcgGDanga + "," + "          " + with_1.GcBcgGTax + ",";
				Dpn.fStrSQL = Dpn.fStrSQL + "          " + with_1.GcBcgGGum + "," + "          " + with_1.GcBcgGBuga + "," + "          " + with_1.GcBcgGNtx + ",";
				Dpn.fStrSQL = Dpn.fStrSQL + "          " + with_1.GcBcgGZtx + "," + "          " + with_1.GcBcgPDanga + "," + "          " + with_1.GcBcgIik + ",";
				Dpn.fStrSQL = Dpn.fStrSQL + "          " + with_1.GcBcgChaek + "," + "          " + with_1.GiBcgChaekChk + "," + "          " + with_1.GcBcgPDan1 + ",";
				Dpn.fStrSQL = Dpn.fStrSQL + "          " + with_1.GcBcgMiMc1 + "," + "          " + with_1.GcBcgPDan2 + "," + "          " + with_1.GcBcgMiMc2 + ",";
				// Bigo is the only quoted field in this stretch; the amounts around it go in bare.
				Dpn.fStrSQL = Dpn.fStrSQL + "          " + with_1.GcBcgPanme + "," + "          '" + ftSqlStr(with_1.GsBcgBigo) + "'," + "          " + with_1.GcBcgMoneyGum + ",";
				Dpn.fStrSQL = Dpn.fStrSQL + "          " + with_1.GcBcgCardGum + "," + "          " + with_1.GcBcgDc + "," + "          " + with_1.GiBcgTax + ",";
				Dpn.fStrSQL = Dpn.fStrSQL + "          " + with_1.GiBcgJul + "," + "          " + with_1.GiBcgGdsCstNot + "," + "          " + with_1.GiBcgBsnNo + ",";
				Dpn.fStrSQL = Dpn.fStrSQL + "          " + with_1.GcBcgBsnSu + "," + "          " + with_1.GcBcgBsnGum + "," + "          " + with_1.GcBcgGdsDanga + ",";
				Dpn.fStrSQL = Dpn.fStrSQL + "          " + with_1.GcBcgGdsMech + "," + "          " + with_1.GcBcgGdsDanga2 + "," + "          " + with_1.GcBcgGdsMech2 + ",";
				Dpn.fStrSQL = Dpn.fStrSQL + "          " + with_1.GcBcgGdsPoint + "," + "          " + with_1.GcBcgGdsYsIrt + "," + "          " + with_1.GcBcgOrgDanga + ",";
				Dpn.fStrSQL = Dpn.fStrSQL + "          " + with_1.GcBcgOrgHab + "," + "          " + with_1.GcBcgSleGodsKey + "," + "          " + with_1.GcBcgSleGodsGdsAmt + ",";
				Dpn.fStrSQL = Dpn.fStrSQL + "          " + with_1.GcBcgSleGodsGdsComp + "," + "          " + with_1.GiBcgSleGodsPNot + "," + "          " + with_1.GcBcgSleGodsPRat + ",";
				Dpn.fStrSQL = Dpn.fStrSQL + "          " + with_1.GcBcgSlgDanga + "," + "          " + with_1.GcBcgSlgHab + "," + "          " + with_1.GcBcgSleAppsKey + ",";
				Dpn.fStrSQL = Dpn.fStrSQL + "          " + with_1.GiBcgSleAppsSel + "," + "          " + with_1.GcBcgSleAppsGdsAmt + "," + "          " + with_1.GcBcgSleAppsGdsComp + ",";
				Dpn.fStrSQL = Dpn.fStrSQL + "          " + with_1.GiBcgSleAppsPNot + "," + "          " + with_1.GcBcgSlaDanga + "," + "          " + with_1.GcBcgSlaHab + ",";
				Dpn.fStrSQL = Dpn.fStrSQL + "          " + with_1.GcBcgSleCoupKey + "," + "          " + with_1.GcBcgSleCoupGdsAmt + "," + "          " + with_1.GcBcgSleCoupGdsComp + ",";
				Dpn.fStrSQL = Dpn.fStrSQL + "          " + with_1.GcBcgSlcDanga + "," + "          " + with_1.GcBcgSlcHab + "," + "          " + with_1.GcBcgSlrDanga + ",";
				Dpn.fStrSQL = Dpn.fStrSQL + "          " + with_1.GcBcgSlrHab + "," + "          " + with_1.GcBcgCmsGodsKey + "," + "          " + with_1.GcBcgCmsGodsGdsAmt + ",";
				Dpn.fStrSQL = Dpn.fStrSQL + "          " + with_1.GcBcgCmsGodsGdsComp + "," + "          " + with_1.GcBcgCmgDanga + "," + "          " + with_1.GcBcgCmgHab + ",";
				Dpn.fStrSQL = Dpn.fStrSQL + "          " + with_1.GiBcgCommit + "," + "          " + with_1.GiBcgChk + "," + "          " + with_1.GiBcgJunsong + ",";
				Dpn.fStrSQL = Dpn.fStrSQL + "          " + with_1.GiBcgSss1 + "," + "          " + with_1.GiBcgSss2 + "," + "          " + with_1.GiBcgSss3 + ",";
				Dpn.fStrSQL = Dpn.fStrSQL + "          " + with_1.GiBcgSss4 + "," + "          " + with_1.GiBcgSss5 + "," + "          " + with_1.GiBcgSss6 + ",";
				Dpn.fStrSQL = Dpn.fStrSQL + "          " + with_1.GiBcgSss7 + "," + "          " + with_1.GiBcgSss8 + "," + "          " + with_1.GiBcgSss9 + ",";
				// The last value has no trailing comma and closes the parenthesis, completing the
				// VALUES list.
				Dpn.fStrSQL = Dpn.fStrSQL + "          " + with_1.GiBcgSss10 + "          ) ";
				
				// The statement is always built but runs only when year, month and day are all
				// nonzero. For example, a slot with year and month set but day 0 is skipped
				// without any message. Dpn.fStrSQL still holds that unexecuted text afterwards.
				if (with_1.GiBcgYear != 0 && with_1.GiBcgMon != 0 && with_1.GiBcgDay != 0)
				{
					// Runs on the shared connection with options 0. The affected-row count lands
					// in Ado.GobjRecAffected, is overwritten for every row and is not checked
					// here.
					Ado.GAdoCon1.Execute(Dpn.fStrSQL, out Ado.GobjRecAffected, 0);
				}
			}
		}
		/// <summary>
		/// Sets Dpn.Prt.GiPrtChtNo to one more than the highest PrtChtNo already stored for the
		/// year, month and day held in Dpn.Prt. It opens and closes the shared Ado.GAdoRst1, so
		/// that recordset must be closed when this is called.
		/// </summary>
		static void ftFindNoPrtChitCs()
		{
			int iRow = 0;
			
			// Max without GROUP BY yields a single row even when the day has no chits yet, and in
			// that case its value is NULL.
			Dpn.fStrSQL = " Select  Max(PrtChtNo) As PrtChtNo " + " from    PrtChitCs " + " Where   PrtYear=" + Dpn.Prt.GiPrtYear + "    And   PrtMon=" + Dpn.Prt.GiPrtMon + "    And   PrtDay=" + Dpn.Prt.GiPrtDay + " ";
			
			// A keyset cursor is used because ADO reports a real RecordCount for it, whereas a
			// forward-only cursor reports -1. The SQL passes through Com.gsSQL with argument 1
			// before the recordset is opened.
			Ado.GAdoRst1.Open(Com.gsSQL(Dpn.fStrSQL, 1), Ado.GAdoCon1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
			iRow = Ado.GAdoRst1.RecordCount;
			
			// Because the aggregate returns one row, this branch is the one normally taken. The
			// fallback to 1 below covers a recordset that comes back with no rows.
			if (iRow >= 1)
			{
				// The field value is turned into text, where a NULL becomes an empty string
				// through DBNull.ToString. That text goes to Str.goGetNullValue, and its result
				// plus 1 becomes the new number. With a stored maximum of 7, the next chit is 8.
				Dpn.Prt.GiPrtChtNo = Str.goGetNullValue((Ado.GAdoRst1.Fields["PrtChtNo"].Value).ToString()) + 1;
			}
			else
			{
				Dpn.Prt.GiPrtChtNo = 1;
			}
			
			// Closing is required so that the next Open on the same shared recordset does not fail
			// because the object is already open.
			Ado.GAdoRst1.Close();
			
		}
		/// <summary>
		/// Inserts the header held in Dpn.Prt as a new PrtChitCs row under a freshly computed chit
		/// number.
		/// </summary>
		public static void gtWritePrtChitCs()
		{
			
			// This call must come before the SQL is built, because it overwrites
			// Dpn.Prt.GiPrtChtNo and the value list reads that field. It runs even when the insert
			// below is then skipped, so the stored chit number changes either way.
			ftFindNoPrtChitCs();
			
			// Follows the same pattern as the line-item insert: the column list order dictates the
			// value order below. Numeric fields go in bare, and text fields are quoted through
			// ftSqlStr, so adding a column means adding its value at the matching position.
			Dpn.fStrSQL = " Insert  into PrtChitCs (" + "          PrtYear," + "          PrtMon," + "          PrtDay," + "          PrtDate," + "          PrtChtNo," + "          PrtNo," + "          PrtPosNo," + "          PrtPsnKey," + "          PrtCstKey," + "          PrtTrsKey," + "          PrtHab," + "          PrtHabEx," + "          PrtSugumDc," + "          PrtSugumDc1," + "          PrtSugumDc2," + "          PrtSugumDc3," + "          PrtSugum," + "          PrtMisu," + "          PrtIik," + "          PrtIrt1," + "          PrtIrt2," + "          PrtChaek," + "          PrtMiMc1," + "          PrtMiMc2," + "          PrtSleGods," + "          PrtSleCoup," + "          PrtSleApp1," + "          PrtSleApp2," + "          PrtSleApp3," + "          PrtSleApp4," + "          PrtCmsGods," + "          PrtTax," + "          PrtGum," + "          PrtBuga," + "          PrtNtx," + "          PrtZtx," + "          PrtRGum," + "          PrtCGum," + "          PrtMoney," + "          PrtMoneyBill," + "          PrtMoneyBillNo," + "          PrtMoneyBillDate," + "          PrtMoneySel," + "          PrtLastMnyNo," + "          PrtDc," + "          PrtCard," + "          PrtOisang," + "          PrtCSobi," + "          PrtCSobiSel," + "          PrtJaSangpum," + "          PrtTaSangpum," + "          PrtGaSel," + "          PrtHalSel," + "          PrtCstUpGumX," + "          PrtCstUpPntX," + "          PrtCstUpPnt0," + "          PrtCstUpPnt1," + "          PrtCstUpPnt2," + "          PrtCstUpPnt3," + "          PrtCstUpPnt4," + "          PrtCstUpPnt5," + "          PrtCstAddGum," + "          PrtCstAddPnt," + "          PrtCstAddPntCoin," + "          PrtCstNGum," + "          PrtCstNPnt," + "          PrtCstNPntCoin," + "          PrtCstUseAblePntWon," + "          PrtCstAddGdsGum," + "          PrtCstAddGdsPnt," + "          PrtCstPntToMoney," + "          PrtCstMoneySubPnt," + "          PrtCstCoinToMoney," + "          PrtCstCoinAddPnt," + "          PrtCstPntUpAdd," + "          PrtTrsYMisu," + "          PrtTrsCMisu," + "          PrtTrsNMisu," + "          PrtScpYPoint," + "          PrtScpCPoint," + "          PrtScpNPoint," + "          PrtCard1," + "          PrtCardNo1," + "          PrtCardDate1," + "          PrtCdGubun1," + "          PrtCmitNo1," + "          PrtCmitDate1," + "          PrtCdComNo1," + "          PrtCdComName1," + "          PrtGamyNo1," + "          PrtDanNo1," + "          PrtCdKey1," + "          PrtCdSign1," + "          PrtCdSel1," + "          PrtCard1Msg1," + "          PrtCard1Msg2," + "          PrtCard1Msg3," + "          PrtCard2," + "          PrtCardNo2," + "          PrtCardDate2," + "          PrtCdGubun2," + "          PrtCmitNo2," + "          PrtCmitDate2," + "          PrtCdComNo2," + "          PrtCdComName2," + "          PrtGamyNo2," + "          PrtDanNo2," + "          PrtCdKey2," + "          PrtCdSign2," + "          PrtCdSel2," + "          PrtCard2Msg1," + "          PrtCard2Msg2," + "          PrtCard2Msg3," + "          PrtCard3," + "          PrtCardNo3," + "          PrtCardDate3," + "          PrtCdGubun3," + "          PrtCmitNo3," + "          PrtCmitDate3," + "          PrtCdComNo3," + "          PrtCdComName3," + "          PrtGamyNo3," + "          PrtDanNo3," + "          PrtCdKey3," + "          PrtCdSign3," + "          PrtCdSel3," + "          PrtCard3Msg1," + "          PrtCard3Msg2," + "          PrtCard3Msg3," + "          PrtBdlSelt," + "          PrtBdlChtNo," + "          PrtBdlDate," + "          PrtBdlPrintCnt," + "          PrtWrtDate," + "          PrtWrtTime," + "          PrtCommit," + "          PrtChk," + "          PrtJunsong," + "          PrtOnLineChk," + "          PrtBpmSel," + "          PrtBdsChit," + "          PrtBdsDate," + "          PrtBpmChit," + "          PrtBpmDate," + "          PrtMnyWrt," + "          PrtMnyChit," + "          PrtOiRecv," + "          PrtTerm," + "          PrtDelt," + "          PrtSss1," + "          PrtSss2," + "          PrtSss3," + "          PrtSss4," + "          PrtSss5," + "          PrtSss6," + "          PrtSss7," + "          PrtSss8," + "          PrtSss9," + "          PrtSss10" + "          )  Values  (" + "          " + Dpn.Prt.GiPrtYear + "," + "          " + Dpn.Prt.GiPrtMon + "," + "          " + Dpn.Prt.GiPrtDay + "," + "          '" + ftSqlStr(Dpn.Prt.GsPrtDate) + "'," + "          " + Dpn.Prt.GiPrtChtNo + "," + "          " + Dpn.Prt.GiPrtNo + "," + "          " + Dpn.Prt.GiPrtPosNo + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GcPrtPsnKey + "," + "          " + Dpn.Prt.GcPrtCstKey + "," + "          " + Dpn.Prt.GcPrtTrsKey + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GcPrtHab + "," + "          " + Dpn.Prt.GcPrtHabEx + "," + "          " + Dpn.Prt.GcPrtSugumDc + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GcPrtSugumDc1 + "," + "          " + Dpn.Prt.GcPrtSugumDc2 + "," + "          " + Dpn.Prt.GcPrtSugumDc3 + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GcPrtSugum + "," + "          " + Dpn.Prt.GcPrtMisu + "," + "          " + Dpn.Prt.GcPrtIik + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GcPrtIrt1 + "," + "          " + Dpn.Prt.GcPrtIrt2 + "," + "          " + Dpn.Prt.GcPrtChaek + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GcPrtMiMc1 + "," + "          " + Dpn.Prt.GcPrtMiMc2 + "," + "          " + Dpn.Prt.GcPrtSleGods + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GcPrtSleCoup + "," + "          " + Dpn.Prt.GcPrtSleApp1 + "," + "          " + Dpn.Prt.GcPrtSleApp2 + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GcPrtSleApp3 + "," + "          " + Dpn.Prt.GcPrtSleApp4 + "," + "          " + Dpn.Prt.GcPrtCmsGods + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GcPrtTax + "," + "          " + Dpn.Prt.GcPrtGum + "," + "          " + Dpn.Prt.GcPrtBuga + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GcPrtNtx + "," + "          " + Dpn.Prt.GcPrtZtx + "," + "          " + Dpn.Prt.GcPrtRGum + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GcPrtCGum + "," + "          " + Dpn.Prt.GcPrtMoney + "," + "          " + Dpn.Prt.GiPrtMoneyBill + ",";
			// The bill date is stored as quoted text, while the bill fields on either side of it
			// are numeric and unquoted.
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GiPrtMoneyBillNo + "," + "          '" + ftSqlStr(Dpn.Prt.GsPrtMoneyBillDate) + "'," + "          " + Dpn.Prt.GiPrtMoneySel + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          '" + ftSqlStr(Dpn.Prt.GsPrtLastMnyNo) + "'," + "          " + Dpn.Prt.GcPrtDc + "," + "          " + Dpn.Prt.GcPrtCard + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GcPrtOisang + "," + "          " + Dpn.Prt.GcPrtCSobi + "," + "          " + Dpn.Prt.GiPrtCSobiSel + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GcPrtJaSangpum + "," + "          " + Dpn.Prt.GcPrtTaSangpum + "," + "          " + Dpn.Prt.GiPrtGaSel + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GiPrtHalSel + "," + "          " + Dpn.Prt.GcPrtCstUpGumX + "," + "          " + Dpn.Prt.GcPrtCstUpPntX + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GcPrtCstUpPnt0 + "," + "          " + Dpn.Prt.GcPrtCstUpPnt1 + "," + "          " + Dpn.Prt.GcPrtCstUpPnt2 + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GcPrtCstUpPnt3 + "," + "          " + Dpn.Prt.GcPrtCstUpPnt4 + "," + "          " + Dpn.Prt.GcPrtCstUpPnt5 + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GcPrtCstAddGum + "," + "          " + Dpn.Prt.GcPrtCstAddPnt + "," + "          " + Dpn.Prt.GcPrtCstAddPntCoin + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GcPrtCstNGum + "," + "          " + Dpn.Prt.GcPrtCstNPnt + "," + "          " + Dpn.Prt.GcPrtCstNPntCoin + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GcPrtCstUseAblePntWon + "," + "          " + Dpn.Prt.GcPrtCstAddGdsGum + "," + "          " + Dpn.Prt.GcPrtCstAddGdsPnt + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GcPrtCstPntToMoney + "," + "          " + Dpn.Prt.GcPrtCstMoneySubPnt + "," + "          " + Dpn.Prt.GcPrtCstCoinToMoney + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GcPrtCstCoinAddPnt + "," + "          " + Dpn.Prt.GcPrtCstPntUpAdd + "," + "          " + Dpn.Prt.GcPrtTrsYMisu + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GcPrtTrsCMisu + "," + "          " + Dpn.Prt.GcPrtTrsNMisu + "," + "          " + Dpn.Prt.GcPrtScpYPoint + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GcPrtScpCPoint + "," + "          " + Dpn.Prt.GcPrtScpNPoint + "," + "          " + Dpn.Prt.GcPrtCard1 + ",";
			// The three card blocks repeat one field sequence. CardNo, CardDate, CdGubun, CmitNo,
			// CmitDate, CdComName, GamyNo, DanNo and the message fields are quoted. CdComNo,
			// CdKey, CdSign and CdSel go in bare.
			Dpn.fStrSQL = Dpn.fStrSQL + "          '" + ftSqlStr(Dpn.Prt.GsPrtCardNo1) + "'," + "          '" + ftSqlStr(Dpn.Prt.GsPrtCardDate1) + "'," + "          '" + ftSqlStr(Dpn.Prt.GsPrtCdGubun1) + "',";
			Dpn.fStrSQL = Dpn.fStrSQL + "          '" + ftSqlStr(Dpn.Prt.GsPrtCmitNo1) + "'," + "          '" + ftSqlStr(Dpn.Prt.GsPrtCmitDate1) + "'," + "          " + Dpn.Prt.GiPrtCdComNo1 + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          '" + ftSqlStr(Dpn.Prt.GsPrtCdComName1) + "'," + "          '" + ftSqlStr(Dpn.Prt.GsPrtGamyNo1) + "'," + "          '" + ftSqlStr(Dpn.Prt.GsPrtDanNo1) + "',";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GiPrtCdKey1 + "," + "          " + Dpn.Prt.GiPrtCdSign1 + "," + "          " + Dpn.Prt.GiPrtCdSel1 + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          '" + ftSqlStr(Dpn.Prt.GsPrtCard1Msg1) + "'," + "          '" + ftSqlStr(Dpn.Prt.GsPrtCard1Msg2) + "'," + "          '" + ftSqlStr(Dpn.Prt.GsPrtCard1Msg3) + "',";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GcPrtCard2 + "," + "          '" + ftSqlStr(Dpn.Prt.GsPrtCardNo2) + "'," + "          '" + ftSqlStr(Dpn.Prt.GsPrtCardDate2) + "',";
			Dpn.fStrSQL = Dpn.fStrSQL + "          '" + ftSqlStr(Dpn.Prt.GsPrtCdGubun2) + "'," + "          '" + ftSqlStr(Dpn.Prt.GsPrtCmitNo2) + "'," + "          '" + ftSqlStr(Dpn.Prt.GsPrtCmitDate2) + "',";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GiPrtCdComNo2 + "," + "          '" + ftSqlStr(Dpn.Prt.GsPrtCdComName2) + "'," + "          '" + ftSqlStr(Dpn.Prt.GsPrtGamyNo2) + "',";
			Dpn.fStrSQL = Dpn.fStrSQL + "          '" + ftSqlStr(Dpn.Prt.GsPrtDanNo2) + "'," + "          " + Dpn.Prt.GiPrtCdKey2 + "," + "          " + Dpn.Prt.GiPrtCdSign2 + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GiPrtCdSel2 + "," + "          '" + ftSqlStr(Dpn.Prt.GsPrtCard2Msg1) + "'," + "          '" + ftSqlStr(Dpn.Prt.GsPrtCard2Msg2) + "',";
			Dpn.fStrSQL = Dpn.fStrSQL + "          '" + ftSqlStr(Dpn.Prt.GsPrtCard2Msg3) + "'," + "          " + Dpn.Prt.GcPrtCard3 + "," + "          '" + ftSqlStr(Dpn.Prt.GsPrtCardNo3) + "',";
			Dpn.fStrSQL = Dpn.fStrSQL + "          '" + ftSqlStr(Dpn.Prt.GsPrtCardDate3) + "'," + "          '" + ftSqlStr(Dpn.Prt.GsPrtCdGubun3) + "'," + "          '" + ftSqlStr(Dpn.Prt.GsPrtCmitNo3) + "',";
			Dpn.fStrSQL = Dpn.fStrSQL + "          '" + ftSqlStr(Dpn.Prt.GsPrtCmitDate3) + "'," + "          " + Dpn.Prt.GiPrtCdComNo3 + "," + "          '" + ftSqlStr(Dpn.Prt.GsPrtCdComName3) + "',";
			Dpn.fStrSQL = Dpn.fStrSQL + "          '" + ftSqlStr(Dpn.Prt.GsPrtGamyNo3) + "'," + "          '" + ftSqlStr(Dpn.Prt.GsPrtDanNo3) + "'," + "          " + Dpn.Prt.GiPrtCdKey3 + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GiPrtCdSign3 + "," + "          " + Dpn.Prt.GiPrtCdSel3 + "," + "          '" + ftSqlStr(Dpn.Prt.GsPrtCard3Msg1) + "',";
			Dpn.fStrSQL = Dpn.fStrSQL + "          '" + ftSqlStr(Dpn.Prt.GsPrtCard3Msg2) + "'," + "          '" + ftSqlStr(Dpn.Prt.GsPrtCard3Msg3) + "'," + "          " + Dpn.Prt.GiPrtBdlSelt + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GiPrtBdlChtNo + "," + "          '" + ftSqlStr(Dpn.Prt.GsPrtBdlDate) + "'," + "          " + Dpn.Prt.GiPrtBdlPrintCnt + ",";
			// Write date and time are quoted text taken as they stand from Dpn.Prt, and nothing in
			// this method fills them in.
			Dpn.fStrSQL = Dpn.fStrSQL + "          '" + ftSqlStr(Dpn.Prt.GsPrtWrtDate) + "'," + "          '" + ftSqlStr(Dpn.Prt.GsPrtWrtTime) + "'," + "          " + Dpn.Prt.GiPrtCommit + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GiPrtChk + "," + "          " + Dpn.Prt.GiPrtJunsong + "," + "          " + Dpn.Prt.GiPrtOnLineChk + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GiPrtBpmSel + "," + "          " + Dpn.Prt.GiPrtBdsChit + "," + "          '" + ftSqlStr(Dpn.Prt.GsPrtBdsDate) + "',";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GiPrtBpmChit + "," + "          '" + ftSqlStr(Dpn.Prt.GsPrtBpmDate) + "'," + "          " + Dpn.Prt.GiPrtMnyWrt + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GiPrtMnyChit + "," + "          " + Dpn.Prt.GiPrtOiRecv + "," + "          " + Dpn.Prt.GiPrtTerm + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GiPrtDelt + "," + "          " + Dpn.Prt.GiPrtSss1 + "," + "          " + Dpn.Prt.GiPrtSss2 + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GiPrtSss3 + "," + "          " + Dpn.Prt.GiPrtSss4 + "," + "          " + Dpn.Prt.GiPrtSss5 + ",";
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GiPrtSss6 + "," + "          " + Dpn.Prt.GiPrtSss7 + "," + "          " + Dpn.Prt.GiPrtSss8 + ",";
			// The last value has no trailing comma and closes the VALUES list.
			Dpn.fStrSQL = Dpn.fStrSQL + "          " + Dpn.Prt.GiPrtSss9 + "," + "          " + Dpn.Prt.GiPrtSss10 + "          ) ";
			// Like the line items, the insert is skipped when any of year, month or day is zero.
			// The chit number computed above then stays in Dpn.Prt with no row using it.
			if (Dpn.Prt.GiPrtYear != 0 && Dpn.Prt.GiPrtMon != 0 && Dpn.Prt.GiPrtDay != 0)
			{
				Ado.GAdoCon1.Execute(Dpn.fStrSQL, out Ado.GobjRecAffected, 0);
			}
		}
		/// <summary>
		/// Marks one PrtChitCs row as deleted by setting PrtDelt to 1 instead of removing it,
		/// matched on year, month, day and chit number together. If no row matches, the update
		/// affects zero rows and reports nothing. If any of year, month or day is zero, the
		/// statement is not executed at all.
		/// </summary>
		public static void gtUpdatePrtChitCs_Del(int iYear, int iMon, int iDay, int oChtNo)
		{
			
			// All four parameters are integers concatenated directly, so none pass through
			// ftSqlStr. PrtDelt is always set to the fixed value 1, so repeated calls leave the
			// row as it was after the first.
			Dpn.fStrSQL = " Update  PrtChitCs Set " + "          PrtDelt=1 " + " Where   PrtYear=" + iYear + "    And   PrtMon=" + iMon + "    And   PrtDay=" + iDay + "    And   PrtChtNo=" + oChtNo + " ";
			if (iYear != 0 && iMon != 0 && iDay != 0)
			{
				Ado.GAdoCon1.Execute(Dpn.fStrSQL, out Ado.GobjRecAffected, 0);
			}
		}
	}
}
