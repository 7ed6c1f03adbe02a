/*
 * Writes sale rows to the database through ADO by building SQL text from static record holders. Up
 * to 210 rows from the Wcg array go into a WatGods table whose name carries a year-month suffix,
 * and one header row from Bct goes into BdlChitCs; an existing BdlChitCs row can also be flagged
 * through BctDelt. Every method builds its statement in the shared fStrSQL field and then runs it,
 * so each call overwrites the previous text. Text values pass through fsSqlStr and are placed
 * between single quotes, while numbers are appended in their default string form. Each write is
 * skipped when its year, month or day is zero.
 */
using System;
using System.Windows.Forms;


namespace MS
{
	//==========================================================
	// Cls_Dpn.cs : DB상관서브 모듈(DB와 관련되는 모든 서브를 정의함)
	//==========================================================
	internal partial class Dpn
	{
		/// <summary>
		/// Prepares a value for a single-quoted SQL literal by doubling each single quote, so a
		/// quote inside the data does not end the literal early. For example, O'Neil becomes
		/// O''Neil, which SQL reads back as O'Neil.
		/// </summary>
		static string fsSqlStr(string sValue)
		{
			// A null input is returned unchanged. When callers concatenate it between quotes, C#
			// treats the null string as empty, so the column receives the empty literal ''.
			if (sValue == null)
			{
				return sValue;
			}
			return sValue.Replace("'", "''");
		}

		//WatGods에 대한 INSERT 서브
		public static void gtWriteWatGodsMain()
		{
			// The year and month pick the monthly table in the INSERT. Each row's own year, month
			// and day decide whether that row is written at all.
			int iYear, iMonth;

			// Takes the year from the 4 characters starting at position 1 of Wct.GsWctDate, the
			// month from the 2 starting at position 5, and the day from the 2 starting at position
			// 7. A value laid out as 20240315 therefore gives year 2024 and month 3 once
			// Str.giValue converts the pieces.
			iYear = Str.giValue(Str.gsMid(Wct.GsWctDate, 1, 4));
			iMonth = Str.giValue(Str.gsMid(Wct.GsWctDate, 5, 2));
			int iDay = Str.giValue(Str.gsMid(Wct.GsWctDate, 7, 2));

			// Walks slots 1 through 210 and leaves slot 0 untouched, so Wcg must hold at least 211
			// elements. Each qualifying slot is inserted with its own statement.
			for (int i = 1; i <= 210; i++)
			{
				// The header's chit number is copied onto every slot before the check below, so
				// slots that are not written still have their GiWcgChtNo overwritten.
				Wcg[i].GiWcgChtNo = Wct.GiWctChtNo;

				// Builds one INSERT per slot into the WatGods table whose name ends with
				// Com.gsYyMm(0, iYear, iMonth). All slots therefore go to the same monthly table,
				// chosen by the header date and not by each row's own WcgDate. WcgIDX receives the
				// company number Com.GiCompNo, and WcgPosNo comes from the header Wct rather than
				// the row. The column list and value list are matched by position, so adding or
				// removing a field means editing both lists in the same place.
				fStrSQL = " Insert  into WatGods" + Com.gsYyMm(0, iYear, iMonth) + " " +
					" (" + 
					"			WcgIDX, " +
					"			WcgDate, " +
					"			WcgPosNo, " +
					"			WcgChtNo, " +
					"			WcgSeqNo, " +
					"			WcgGdsKey, " +
					"			WcgGdsNo, " +
					"			WcgGdsBarcode, " +
					"			WcgGdsName, " +
					"			WcgGdsKyg, " +
					"			WcgSu, " +
					"			WcgMoneySu, " +
					"			WcgCardSu, " +
					"			WcgDanga, " +
					"			WcgHab, " +
					"			WcgGDanga, " +
					"			WcgGTax, " +
					"			WcgGGum, " +
					"			WcgGBuga, " +
					"			WcgGNtx, " +
					"			WcgGZtx, " +
					"			WcgPDanga, " +
					"			WcgIik, " +
					"			WcgChaek, " +
					"			WcgChaekChk, " +
					"			WcgPDan1, " +
					"			WcgMiMc1, " +
					"			WcgPDan2, " +
					"			WcgMiMc2, " +
					"			WcgPanme, " +
					"			WcgBigo, " +
					"			WcgMoneyGum, " +
					"			WcgCardGum, " +
					"			WcgDc, " +
					"			WcgTax, " +
					"			WcgJul, " +
					"			WcgGdsCstNot, " +
					"			WcgBsnNo, " +
					"			WcgBsnSu, " +
					"			WcgBsnGum, " +
					"			WcgGdsDanga, " +
					"			WcgGdsMech, " +
					"			WcgGdsDanga2, " +
					"			WcgGdsMech2, " +
					"			WcgGdsPoint, " +
					"			WcgGdsYsIrt, " +
					"			WcgOrgDanga, " +
					"			WcgOrgHab, " +
					"			WcgSleGodsKey, " +
					"			WcgSleGodsGdsAmt, " +
					"			WcgSleGodsGdsComp, " +
					"			WcgSleGodsPNot, " +
					"			WcgSleGodsPRat, " +
					"			WcgSlgDanga, " +
					"			WcgSlgHab, " +
					"			WcgSleAppsKey, " +
					"			WcgSleAppsSel, " +
					"			WcgSleAppsGdsAmt, " +
					"			WcgSleAppsGdsComp, " +
					"			WcgSleAppsPNot, " +
					"			WcgSlaDanga, " +
					"			WcgSlaHab, " +
					"			WcgSleCoupKey, " +
					"			WcgSleCoupGdsAmt, " +
					"			WcgSleCoupGdsComp, " +
					"			WcgSlcDanga, " +
					"			WcgSlcHab, " +
					"			WcgSlrDanga, " +
					"			WcgSlrHab, " +
					"			WcgCmsGodsKey, " +
					"			WcgCmsGodsGdsAmt, " +
					"			WcgCmsGodsGdsComp, " +
					"			WcgCmgDanga, " +
					"			WcgCmgHab, " +
					"			WcgCommit, " +
					"			WcgChk, " +
					"			WcgJunsong, " +
					"			WcgSss1, " +
					"			WcgSss2, " +
					"			WcgSss3, " +
					"			WcgSss4, " +
					"			WcgSss5, " +
					"			WcgSss6, " +
					"			WcgSss7, " +
					"			WcgSss8, " +
					"			WcgSss9, " +
					"			WcgSss10 " +
					"			) " +
					"			Values " +
					"			( " +
					"			" + Com.GiCompNo + ", " +
					"			'" + fsSqlStr(Wcg[i].GsWcgDate) + "', " +
					"			" + Wct.GiWctPosNo + ", " +
					"			" + Wcg[i].GiWcgChtNo + ", " +
					"			" + Wcg[i].GiWcgSeqNo + ", " +
					"			" + Wcg[i].GcWcgGdsKey + ", " +
					"			" + Wcg[i].GcWcgGdsNo + ", " +
					"			'" + fsSqlStr(Wcg[i].GsWcgGdsBarcode) + "', " +
					"			'" + fsSqlStr(Wcg[i].GsWcgGdsName) + "', " +
					"			'" + fsSqlStr(Wcg[i].GsWcgGdsKyg) + "', " +
					"			" + Wcg[i].GcWcgSu + ", " +
					"			" + Wcg[i].GcWcgMoneySu + ", " +
					"			" + Wcg[i].GcWcgCardSu + ", " +
					"			" + Wcg[i].GcWcgDanga + ", " +
					"			" + Wcg[i].GcWcgHab + ", " +
					"			" + Wcg[i].GcWcgGDanga + ", " +
					"			" + Wcg[i].GcWcgGTax + ", " +
					"			" + Wcg[i].GcWcgGGum + ", " +
					"			" + Wcg[i].GcWcgGBuga + ", " +
					"			" + Wcg[i].GcWcgGNtx + ", " +
					"			" + Wcg[i].GcWcgGZtx + ", " +
					"			" + Wcg[i].GcWcgPDanga + ", " +
					"			" + Wcg[i].GcWcgIik + ", " +
					"			" + Wcg[i].GcWcgChaek + ", " +
					"			" + Wcg[i].GiWcgChaekChk + ", " +
					"			" + Wcg[i].GcWcgPDan1 + ", " +
					"			" + Wcg[i].GcWcgMiMc1 + ", " +
					"			" + Wcg[i].GcWcgPDan2 + ", " +
					"			" + Wcg[i].GcWcgMiMc2 + ", " +
					"			" + Wcg[i].GcWcgPanme + ", " +
					"			'" + fsSqlStr(Wcg[i].GsWcgBigo) + "', " +
					"			" + Wcg[i].GcWcgMoneyGum + ", " +
					"			" + Wcg[i].GcWcgCardGum + ", " +
					"			" + Wcg[i].GcWcgDc + ", " +
					"			" + Wcg[i].GiWcgTax + ", " +
					"			" + Wcg[i].GiWcgJul + ", " +
					"			" + Wcg[i].GiWcgGdsCstNot + ", " +
					"			" + Wcg[i].GiWcgBsnNo + ", " +
					"			" + Wcg[i].GcWcgBsnSu + ", " +
					"			" + Wcg[i].GcWcgBsnGum + ", " +
					"			" + Wcg[i].GcWcgGdsDanga + ", " +
					"			" + Wcg[i].GcWcgGdsMech + ", " +
					"			" + Wcg[i].GcWcgGdsDanga2 + ", " +
					"			" + Wcg[i].GcWcgGdsMech2 + ", " +
					"			" + Wcg[i].GcWcgGdsPoint + ", " +
					"			" + Wcg[i].GcWcgGdsYsIrt + ", " +
					"			" + Wcg[i].GcWcgOrgDanga + ", " +
					"			" + Wcg[i].GcWcgOrgHab + ", " +
					"			" + Wcg[i].GcWcgSleGodsKey + ", " +
					"			" + Wcg[i].GcWcgSleGodsGdsAmt + ", " +
					"			" + Wcg[i].GcWcgSleGodsGdsComp + ", " +
					"			" + Wcg[i].GiWcgSleGodsPNot + ", " +
					"			" + Wcg[i].GcWcgSleGodsPRat + ", " +
					"			" + Wcg[i].GcWcgSlgDanga + ", " +
					"			" + Wcg[i].GcWcgSlgHab + ", " +
					"			" + Wcg[i].GcWcgSleAppsKey + ", " +
					"			" + Wcg[i].GiWcgSleAppsSel + ", " +
					"			" + Wcg[i].GcWcgSleAppsGdsAmt + ", " +
					"			" + Wcg[i].GcWcgSleAppsGdsComp + ", " +
					"			" + Wcg[i].GiWcgSleAppsPNot + ", " +
					"			" + Wcg[i].GcWcgSlaDanga + ", " +
					"			" + Wcg[i].GcWcgSlaHab + ", " +
					"			" + Wcg[i].GcWcgSleCoupKey + ", " +
					"			" + Wcg[i].GcWcgSleCoupGdsAmt + ", " +
					"			" + Wcg[i].GcWcgSleCoupGdsComp + ", " +
					"			" + Wcg[i].GcWcgSlcDanga + ", " +
					"			" + Wcg[i].GcWcgSlcHab + ", " +
					"			" + Wcg[i].GcWcgSlrDanga + ", " +
					"			" + Wcg[i].GcWcgSlrHab + ", " +
					"			" + Wcg[i].GcWcgCmsGodsKey + ", " +
					"			" + Wcg[i].GcWcgCmsGodsGdsAmt + ", " +
					"			" + Wcg[i].GcWcgCmsGodsGdsComp + ", " +
					"			" + Wcg[i].GcWcgCmgDanga + ", " +
					"			" + Wcg[i].GcWcgCmgHab + ", " +
					"			" + Wcg[i].GiWcgCommit + ", " +
					"			" + Wcg[i].GiWcgChk + ", " +
					"			" + Wcg[i].GiWcgJunsong + ", " +
					"			" + Wcg[i].GiWcgSss1 + ", " +
					"			" + Wcg[i].GiWcgSss2 + ", " +
					"			" + Wcg[i].GiWcgSss3 + ", " +
					"			" + Wcg[i].GiWcgSss4 + ", " +
					"			" + Wcg[i].GiWcgSss5 + ", " +
					"			" + Wcg[i].GiWcgSss6 + ", " +
					"			" + Wcg[i].GiWcgSss7 + ", " +
					"			" + Wcg[i].GiWcgSss8 + ", " +
					"			" + Wcg[i].GiWcgSss9 + ", " +
					"			" + Wcg[i].GiWcgSss10 + "" +
					"			) ";

				// A slot is written only when its year, month and day fields are all nonzero. A
				// slot with any of them at 0 is skipped, although its SQL text has already been
				// built and its chit number already set.
				if(Wcg[i].GiWcgYear != 0 && Wcg[i].GiWcgMon != 0 && Wcg[i].GiWcgDay != 0)
				{
					// Runs the statement on Ado.GAdoCon. The BdlChitCs methods below use
					// Ado.GAdoCon1 instead. The affected-row count is written to the shared
					// Ado.GobjRecAffected and is not checked here.
					Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
				}
			}
		}

		/// <summary>
		/// Sets Bct.GiBctChtNo to one more than the highest BctChtNo already stored for Bct's year,
		/// month and day. gtWriteBdlChitCs depends on this value being set before it builds its
		/// INSERT.
		/// </summary>
		static void ftFindNoBdlChitCs()
		{
			int iCount;
			// MAX is an aggregate with no GROUP BY, so the query returns one row even when no chit
			// exists for that day. In that case the row holds NULL.
			fStrSQL = " Select  Max(BctChtNo) As BctChtNo ";
			fStrSQL = fStrSQL + " from    BdlChitCs ";
			fStrSQL = fStrSQL + " Where   BctYear=" + Bct.GiBctYear + "";
			fStrSQL = fStrSQL + "    And   BctMon=" + Bct.GiBctMon + "";
			fStrSQL = fStrSQL + "    And   BctDay=" + Bct.GiBctDay + " ";

			// Opens the shared recordset GAdoRst1 on GAdoCon1 as a read-only keyset cursor after
			// passing the text through Com.gsSQL with argument 1. A keyset cursor is used so that
			// RecordCount reports a real count.
			Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1), Ado.GAdoCon1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
			iCount = Ado.GAdoRst1.RecordCount;

			// Because of the aggregate, the else branch is reached only if the recordset reports
			// no rows. A day with no chits instead arrives here with a NULL maximum and is handled
			// by Str.goGetNullValue.
			if (iCount >= 1)
			{
				// If the day's highest chit number is 7, the new header gets 8.
				Bct.GiBctChtNo = Str.goGetNullValue((Ado.GAdoRst1.Fields["BctChtNo"].Value).ToString()) + 1;
			}
			else
			{
				// Numbering starts at 1 when there is no row to read a maximum from.
				Bct.GiBctChtNo = 1;
			}

			// Closes the shared recordset so the next Open on GAdoRst1 starts from a closed state.
			// ADO rejects Open on a recordset that is already open.
			Ado.GAdoRst1.Close();
		}

		/// <summary>
		/// Inserts the current Bct header as a new BdlChitCs row numbered after the day's existing
		/// chits.
		/// </summary>
		public static void gtWriteBdlChitCs()
		{
			// Must run before the INSERT string is built, because the VALUES list reads
			// Bct.GiBctChtNo. The lookup runs even when the date check below later skips the
			// insert.
			ftFindNoBdlChitCs();

			// Columns and values are paired by position. Fields whose names start with Gs are
			// quoted and escaped, and all other fields are appended unquoted. The three card
			// blocks (1, 2, 3) repeat the same 16-column layout, so a change to one block usually
			// has to be repeated in the others.
			fStrSQL = " Insert  into BdlChitCs ( " +
				"			BctYear,	" +
				"			BctMon,	" +
				"			BctDay,	" +
				"			BctDate,	" +
				"			BctChtNo,	" +
				"			BctNo,	" +
				"			BctPosNo,	" +
				"			BctPsnKey,	" +
				"			BctCstKey,	" +
				"			BctTrsKey,	" +
				"			BctHab,	" +
				"			BctHabEx,	" +
				"			BctSugumDc,	" +
				"			BctSugumDc1,	" +
				"			BctSugumDc2,	" +
				"			BctSugumDc3,	" +
				"			BctSugum,	" +
				"			BctMisu,	" +
				"			BctIik,	" +
				"			BctIrt1,	" +
				"			BctIrt2,	" +
				"			BctChaek,	" +
				"			BctMiMc1,	" +
				"			BctMiMc2,	" +
				"			BctSleGods,	" +
				"			BctSleCoup,	" +
				"			BctSleApp1,	" +
				"			BctSleApp2,	" +
				"			BctSleApp3,	" +
				"			BctSleApp4,	" +
				"			BctCmsGods,	" +
				"			BctTax,	" +
				"			BctGum,	" +
				"			BctBuga,	" +
				"			BctNtx,	" +
				"			BctZtx,	" +
				"			BctRGum,	" +
				"			BctCGum,	" +
				"			BctMoney,	" +
				"			BctMoneyBill,	" +
				"			BctMoneyBillNo,	" +
				"			BctMoneyBillDate,	" +
				"			BctMoneySel,	" +
				"			BctLastMnyNo,	" +
				"			BctDc,	" +
				"			BctCard,	" +
				"			BctOisang,	" +
				"			BctCSobi,	" +
				"			BctCSobiSel,	" +
				"			BctJaSangpum,	" +
				"			BctTaSangpum,	" +
				"			BctGaSel,	" +
				"			BctHalSel,	" +
				"			BctCstUpGumX,	" +
				"			BctCstUpPntX,	" +
				"			BctCstUpPnt0,	" +
				"			BctCstUpPnt1,	" +
				"			BctCstUpPnt2,	" +
				"			BctCstUpPnt3,	" +
				"			BctCstUpPnt4,	" +
				"			BctCstUpPnt5,	" +
				"			BctCstAddGum,	" +
				"			BctCstAddPnt,	" +
				"			BctCstAddPntCoin,	" +
				"			BctCstNGum,	" +
				"			BctCstNPnt,	" +
				"			BctCstNPntCoin,	" +
				"			BctCstUseAblePntWon,	" +
				"			BctCstAddGdsGum,	" +
				"			BctCstAddGdsPnt,	" +
				"			BctCstPntToMoney,	" +
				"			BctCstMoneySubPnt,	" +
				"			BctCstCoinToMoney,	" +
				"			BctCstCoinAddPnt,	" +
				"			BctCstPntUpAdd,	" +
				"			BctTrsYMisu,	" +
				"			BctTrsCMisu,	" +
				"			BctTrsNMisu,	" +
				"			BctScpYPoint,	" +
				"			BctScpCPoint,	" +
				"			BctScpNPoint,	" +
				"			BctCard1,	" +
				"			BctCardNo1,	" +
				"			BctCardDate1,	" +
				"			BctCdGubun1,	" +
				"			BctCmitNo1,	" +
				"			BctCmitDate1,	" +
				"			BctCdComNo1,	" +
				"			BctCdComName1,	" +
				"			BctGamyNo1,	" +
				"			BctDanNo1,	" +
				"			BctCdKey1,	" +
				"			BctCdSign1,	" +
				"			BctCdSel1,	" +
				"			BctCard1Msg1,	" +
				"			BctCard1Msg2,	" +
				"			BctCard1Msg3,	" +
				"			BctCard2,	" +
				"			BctCardNo2,	" +
				"			BctCardDate2,	" +
				"			BctCdGubun2,	" +
				"			BctCmitNo2,	" +
				"			BctCmitDate2,	" +
				"			BctCdComNo2,	" +
				"			BctCdComName2,	" +
				"			BctGamyNo2,	" +
				"			BctDanNo2,	" +
				"			BctCdKey2,	" +
				"			BctCdSign2,	" +
				"			BctCdSel2,	" +
				"			BctCard2Msg1,	" +
				"			BctCard2Msg2,	" +
				"			BctCard2Msg3,	" +
				"			BctCard3,	" +
				"			BctCardNo3,	" +
				"			BctCardDate3,	" +
				"			BctCdGubun3,	" +
				"			BctCmitNo3,	" +
				"			BctCmitDate3,	" +
				"			BctCdComNo3,	" +
				"			BctCdComName3,	" +
				"			BctGamyNo3,	" +
				"			BctDanNo3,	" +
				"			BctCdKey3,	" +
				"			BctCdSign3,	" +
				"			BctCdSel3,	" +
				"			BctCard3Msg1,	" +
				"			BctCard3Msg2,	" +
				"			BctCard3Msg3,	" +
				"			BctBdlSelt,	" +
				"			BctBdlChtNo,	" +
				"			BctBdlDate,	" +
				"			BctBdlPrintCnt,	" +
				"			BctWrtDate,	" +
				"			BctWrtTime,	" +
				"			BctCommit,	" +
				"			BctChk,	" +
				"			BctJunsong,	" +
				"			BctOnLineChk,	" +
				"			BctBpmSel,	" +
				"			BctBdsChit,	" +
				"			BctBdsDate,	" +
				"			BctBpmChit,	" +
				"			BctBpmDate,	" +
				"			BctMnyWrt,	" +
				"			BctMnyChit,	" +
				"			BctOiRecv,	" +
				"			BctTerm,	" +
				"			BctDelt,	" +
				"			BctSss1,	" +
				"			BctSss2,	" +
				"			BctSss3,	" +
				"			BctSss4,	" +
				"			BctSss5,	" +
				"			BctSss6,	" +
				"			BctSss7,	" +
				"			BctSss8,	" +
				"			BctSss9,	" +
				"			BctSss10	" +
				"			)	" +
				"			Values	" +
				"			( " +
				"			" + Bct.GiBctYear + ", " +
				"			" + Bct.GiBctMon + ", " +
				"			" + Bct.GiBctDay + ", " +
				"			'" + fsSqlStr(Bct.GsBctDate) + "', " +
				"			" + Bct.GiBctChtNo + ", " +
				"			" + Bct.GiBctNo + ", " +
				"			" + Bct.GiBctPosNo + ", " +
				"			" + Bct.GcBctPsnKey + ", " +
				"			" + Bct.GcBctCstKey + ", " +
				"			" + Bct.GcBctTrsKey + ", " +
				"			" + Bct.GcBctHab + ", " +
				"			" + Bct.GcBctHabEx + ", " +
				"			" + Bct.GcBctSugumDc + ", " +
				"			" + Bct.GcBctSugumDc1 + ", " +
				"			" + Bct.GcBctSugumDc2 + ", " +
				"			" + Bct.GcBctSugumDc3 + ", " +
				"			" + Bct.GcBctSugum + ", " +
				"			" + Bct.GcBctMisu + ", " +
				"			" + Bct.GcBctIik + ", " +
				"			" + Bct.GcBctIrt1 + ", " +
				"			" + Bct.GcBctIrt2 + ", " +
				"			" + Bct.GcBctChaek + ", " +
				"			" + Bct.GcBctMiMc1 + ", " +
				"			" + Bct.GcBctMiMc2 + ", " +
				"			" + Bct.GcBctSleGods + ", " +
				"			" + Bct.GcBctSleCoup + ", " +
				"			" + Bct.GcBctSleApp1 + ", " +
				"			" + Bct.GcBctSleApp2 + ", " +
				"			" + Bct.GcBctSleApp3 + ", " +
				"			" + Bct.GcBctSleApp4 + ", " +
				"			" + Bct.GcBctCmsGods + ", " +
				"			" + Bct.GcBctTax + ", " +
				"			" + Bct.GcBctGum + ", " +
				"			" + Bct.GcBctBuga + ", " +
				"			" + Bct.GcBctNtx + ", " +
				"			" + Bct.GcBctZtx + ", " +
				"			" + Bct.GcBctRGum + ", " +
				"			" + Bct.GcBctCGum + ", " +
				"			" + Bct.GcBctMoney + ", " +
				"			" + Bct.GiBctMoneyBill + ", " +
				"			" + Bct.GiBctMoneyBillNo + ", " +
				"			'" + fsSqlStr(Bct.GsBctMoneyBillDate) + "', " +
				"			" + Bct.GiBctMoneySel + ", " +
				"			'" + fsSqlStr(Bct.GsBctLastMnyNo) + "', " +
				"			" + Bct.GcBctDc + ", " +
				"			" + Bct.GcBctCard + ", " +
				"			" + Bct.GcBctOisang + ", " +
				"			" + Bct.GcBctCSobi + ", " +
				"			" + Bct.GiBctCSobiSel + ", " +
				"			" + Bct.GcBctJaSangpum + ", " +
				"			" + Bct.GcBctTaSangpum + ", " +
				"			" + Bct.GiBctGaSel + ", " +
				"			" + Bct.GiBctHalSel + ", " +
				"			" + Bct.GcBctCstUpGumX + ", " +
				"			" + Bct.GcBctCstUpPntX + ", " +
				"			" + Bct.GcBctCstUpPnt0 + ", " +
				"			" + Bct.GcBctCstUpPnt1 + ", " +
				"			" + Bct.GcBctCstUpPnt2 + ", " +
				"			" + Bct.GcBctCstUpPnt3 + ", " +
				"			" + Bct.GcBctCstUpPnt4 + ", " +
				"			" + Bct.GcBctCstUpPnt5 + ", " +
				"			" + Bct.GcBctCstAddGum + ", " +
				"			" + Bct.GcBctCstAddPnt + ", " +
				"			" + Bct.GcBctCstAddPntCoin + ", " +
				"			" + Bct.GcBctCstNGum + ", " +
				"			" + Bct.GcBctCstNPnt + ", " +
				"			" + Bct.GcBctCstNPntCoin + ", " +
				"			" + Bct.GcBctCstUseAblePntWon + ", " +
				"			" + Bct.GcBctCstAddGdsGum + ", " +
				"			" + Bct.GcBctCstAddGdsPnt + ", " +
				"			" + Bct.GcBctCstPntToMoney + ", " +
				"			" + Bct.GcBctCstMoneySubPnt + ", " +
				"			" + Bct.GcBctCstCoinToMoney + ", " +
				"			" + Bct.GcBctCstCoinAddPnt + ", " +
				"			" + Bct.GcBctCstPntUpAdd + ", " +
				"			" + Bct.GcBctTrsYMisu + ", " +
				"			" + Bct.GcBctTrsCMisu + ", " +
				"			" + Bct.GcBctTrsNMisu + ", " +
				"			" + Bct.GcBctScpYPoint + ", " +
				"			" + Bct.GcBctScpCPoint + ", " +
				"			" + Bct.GcBctScpNPoint + ", " +
				"			" + Bct.GcBctCard1 + ", " +
				"			'" + fsSqlStr(Bct.GsBctCardNo1) + "', " +
				"			'" + fsSqlStr(Bct.GsBctCardDate1) + "', " +
				"			'" + fsSqlStr(Bct.GsBctCdGubun1) + "', " +
				"			'" + fsSqlStr(Bct.GsBctCmitNo1) + "', " +
				"			'" + fsSqlStr(Bct.GsBctCmitDate1) + "', " +
				"			" + Bct.GiBctCdComNo1 + ", " +
				"			'" + fsSqlStr(Bct.GsBctCdComName1) + "', " +
				"			'" + fsSqlStr(Bct.GsBctGamyNo1) + "', " +
				"			'" + fsSqlStr(Bct.GsBctDanNo1) + "', " +
				"			" + Bct.GiBctCdKey1 + ", " +
				"			" + Bct.GiBctCdSign1 + ", " +
				"			" + Bct.GiBctCdSel1 + ", " +
				"			'" + fsSqlStr(Bct.GsBctCard1Msg1) + "', " +
				"			'" + fsSqlStr(Bct.GsBctCard1Msg2) + "', " +
				"			'" + fsSqlStr(Bct.GsBctCard1Msg3) + "', " +
				"			" + Bct.GcBctCard2 + ", " +
				"			'" + fsSqlStr(Bct.GsBctCardNo2) + "', " +
				"			'" + fsSqlStr(Bct.GsBctCardDate2) + "', " +
				"			'" + fsSqlStr(Bct.GsBctCdGubun2) + "', " +
				"			'" + fsSqlStr(Bct.GsBctCmitNo2) + "', " +
				"			'" + fsSqlStr(Bct.GsBctCmitDate2) + "', " +
				"			" + Bct.GiBctCdComNo2 + ", " +
				"			'" + fsSqlStr(Bct.GsBctCdComName2) + "', " +
				"			'" + fsSqlStr(Bct.GsBctGamyNo2) + "', " +
				"			'" + fsSqlStr(Bct.GsBctDanNo2) + "', " +
				"			" + Bct.GiBctCdKey2 + ", " +
				"			" + Bct.GiBctCdSign2 + ", " +
				"			" + Bct.GiBctCdSel2 + ", " +
				"			'" + fsSqlStr(Bct.GsBctCard2Msg1) + "', " +
				"			'" + fsSqlStr(Bct.GsBctCard2Msg2) + "', " +
				"			'" + fsSqlStr(Bct.GsBctCard2Msg3) + "', " +
				"			" + Bct.GcBctCard3 + ", " +
				"			'" + fsSqlStr(Bct.GsBctCardNo3) + "', " +
				"			'" + fsSqlStr(Bct.GsBctCardDate3) + "', " +
				"			'" + fsSqlStr(Bct.GsBctCdGubun3) + "', " +
				"			'" + fsSqlStr(Bct.GsBctCmitNo3) + "', " +
				"			'" + fsSqlStr(Bct.GsBctCmitDate3) + "', " +
				"			" + Bct.GiBctCdComNo3 + ", " +
				"			'" + fsSqlStr(Bct.GsBctCdComName3) + "', " +
				"			'" + fsSqlStr(Bct.GsBctGamyNo3) + "', " +
				"			'" + fsSqlStr(Bct.GsBctDanNo3) + "', " +
				"			" + Bct.GiBctCdKey3 + ", " +
				"			" + Bct.GiBctCdSign3 + ", " +
				"			" + Bct.GiBctCdSel3 + ", " +
				"			'" + fsSqlStr(Bct.GsBctCard3Msg1) + "', " +
				"			'" + fsSqlStr(Bct.GsBctCard3Msg2) + "', " +
				"			'" + fsSqlStr(Bct.GsBctCard3Msg3) + "', " +
				"			" + Bct.GiBctBdlSelt + ", " +
				"			" + Bct.GiBctBdlChtNo + ", " +
				"			'" + fsSqlStr(Bct.GsBctBdlDate) + "', " +
				"			" + Bct.GiBctBdlPrintCnt + ", " +
				"			'" + fsSqlStr(Bct.GsBctWrtDate) + "', " +
				"			'" + fsSqlStr(Bct.GsBctWrtTime) + "', " +
				"			" + Bct.GiBctCommit + ", " +
				"			" + Bct.GiBctChk + ", " +
				"			" + Bct.GiBctJunsong + ", " +
				"			" + Bct.GiBctOnLineChk + ", " +
				"			" + Bct.GiBctBpmSel + ", " +
				"			" + Bct.GiBctBdsChit + ", " +
				"			'" + fsSqlStr(Bct.GsBctBdsDate) + "', " +
				"			" + Bct.GiBctBpmChit + ", " +
				"			'" + fsSqlStr(Bct.GsBctBpmDate) + "', " +
				"			" + Bct.GiBctMnyWrt + ", " +
				"			" + Bct.GiBctMnyChit + ", " +
				"			" + Bct.GiBctOiRecv + ", " +
				"			" + Bct.GiBctTerm + ", " +
				"			" + Bct.GiBctDelt + ", " +
				"			" + Bct.GiBctSss1 + ", " +
				"			" + Bct.GiBctSss2 + ", " +
				"			" + Bct.GiBctSss3 + ", " +
				"			" + Bct.GiBctSss4 + ", " +
				"			" + Bct.GiBctSss5 + ", " +
				"			" + Bct.GiBctSss6 + ", " +
				"			" + Bct.GiBctSss7 + ", " +
				"			" + Bct.GiBctSss8 + ", " +
				"			" + Bct.GiBctSss9 + ", " +
				"			" + Bct.GiBctSss10 + " " +
				"			) ";
                
			// The header row is written only when Bct's year, month and day are all nonzero. These
			// are the same three values used for the chit-number lookup.
			if(Bct.GiBctYear != 0 && Bct.GiBctMon != 0 && Bct.GiBctDay != 0)
			{
				// Runs on GAdoCon1, the same connection the chit-number lookup read from.
				Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
			}                
		}

		/// <summary>
		/// Marks one chit as deleted by setting BctDelt to 1 rather than removing the row. The row
		/// is identified by its date parts and chit number, which together form the same key that
		/// ftFindNoBdlChitCs numbers within.
		/// </summary>
		public static void gtUpdateBdlChitCs_Del(int iYear, int iMon, int iDay, int oChtNo)
		{
			// All four key values are ints, so they are appended without quotes or escaping. A
			// chit number with no matching row updates nothing.
			fStrSQL = " Update  BdlChitCs " +
				"Set          BctDelt=1 " +
				"Where   BctYear=" + iYear + " " +
				"    And   BctMon=" + iMon + " " +
				"    And   BctDay=" + iDay + " " +
				"    And   BctChtNo=" + oChtNo + " ";

			// As with the inserts, the update is skipped when any date part is 0. The chit number
			// itself is not checked, so oChtNo of 0 is still sent.
			if(iYear != 0 && iMon != 0 && iDay != 0)
			{
				Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
			}
		}    
	}
}
