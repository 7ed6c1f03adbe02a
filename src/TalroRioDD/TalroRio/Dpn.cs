/*
 * Writes a held slip (chit) header and its item lines to the database, and marks slips as deleted,
 * by building SQL text from the static Wct header record and the Wcg line array. The header goes
 * into a per-month WatChit table on Ado.GAdoCon, while the WatGodsCs line items and the WatChitCs
 * deletion flag go through Ado.GAdoCon1. Every method writes its statement into the class-level
 * fStrSQL just before executing it, so that text holds only until the next call. Callers fill Wct
 * and Wcg first, and gtWriteWatGodsCs copies Wct.GiWctChtNo onto every line, so the header's chit
 * number must already be final. Deletion never removes rows; it sets WctDelt to 1.
 */
using System;
using System.Windows.Forms;

namespace MS
{
    partial class Dpn
    {

        #region --------------------------------------------WatChit
        /// <summary>
        /// Inserts one header row built entirely from the static Wct fields plus the company
        /// number. It returns nothing and does not check how many rows were affected, so the caller
        /// cannot tell from this method whether the insert was skipped or ran.
        /// </summary>
        public static void gtWriteWatChitMain()
        {


            // Splits Wct.GsWctDate as a yyyymmdd string: four characters from position 1 give the
            // year, two from position 5 the month and two from position 7 the day. Str.giValue
            // turns each piece into an int. These locals only feed the table-name suffix below;
            // they are not stored back into Wct.
            int iWctYear = Str.giValue(Str.gsMid(Wct.GsWctDate, 1, 4));
            int iWctMon = Str.giValue(Str.gsMid(Wct.GsWctDate, 5, 2));
            int iWctDay = Str.giValue(Str.gsMid(Wct.GsWctDate, 7, 2));


            // The table name is WatChit followed by Com.gsYyMm(0, year, month), so each month's
            // headers live in their own table. The column list and the Values list are parallel:
            // the nth value lands in the nth column, so a column that is added, removed or moved
            // must change at the same position in both lists. Text fields go through fsSqlText and
            // are wrapped in single quotes, while the other fields are concatenated bare. WctIDX
            // receives Com.GiCompNo rather than a value from Wct.
            fStrSQL = " Insert  into WatChit" + Com.gsYyMm(0, iWctYear, iWctMon) + " " +
"(          WctIDX,          WctDate,          WctPosNo,          WctChtNo,          WctNo,          WctPsnKey,          WctCstKey,          WctTrsKey,          WctHab,          WctHabEx,          WctSugumDc,          WctSugumDc1,          WctSugumDc2,          WctSugumDc3,          WctSugum,          WctMisu,          WctIik,          WctIrt1,          WctIrt2,          WctChaek,          WctMiMc1,          WctMiMc2,          WctSleGods,          WctSleCoup,          WctSleApp1,          WctSleApp2,          WctSleApp3,          WctSleApp4,          WctCmsGods,          WctTax,          WctGum,          WctBuga,          WctNtx,          WctZtx,          WctRGum,          WctCGum,          WctMoney,          WctMoneyBill,          WctMoneyBillNo,          WctMoneyBillDate,          WctMoneySel,          WctLastMnyNo,          WctDc,          WctCard,          WctOisang,          WctCSobi,          WctCSobiSel,          WctJaSangpum,          WctTaSangpum,          WctGaSel,          WctHalSel,          WctCstUpGumX,          WctCstUpPntX,          WctCstUpPnt0,          WctCstUpPnt1,          WctCstUpPnt2,          WctCstUpPnt3,          WctCstUpPnt4,          WctCstUpPnt5,          WctCstAddGum,          WctCstAddPnt,          WctCstAddPntCoin,          WctCstNGum,          WctCstNPnt,          WctCstNPntCoin,          WctCstUseAblePntWon,          WctCstAddGdsGum,          WctCstAddGdsPnt,          WctCstPntToMoney,          WctCstMoneySubPnt,          WctCstCoinToMoney,          WctCstCoinAddPnt,          WctCstPntUpAdd,          WctTrsYMisu,          WctTrsCMisu,          WctTrsNMisu,          WctScpYPoint,          WctScpCPoint,          WctScpNPoint,          WctCard1,          WctCardNo1,          WctCardDate1,          WctCdGubun1,          WctCmitNo1,          WctCmitDate1,          WctCdComNo1,          WctCdComName1,          WctGamyNo1,          WctDanNo1,          WctCdKey1,          WctCdSign1,          WctCdSel1,          WctCard1Msg1,          WctCard1Msg2,          WctCard1Msg3,          WctCard2,          WctCardNo2,          WctCardDate2,          WctCdGubun2,          WctCmitNo2,          WctCmitDate2,          WctCdComNo2,          WctCdComName2,          WctGamyNo2,          WctDanNo2,          WctCdKey2,          WctCdSign2,          WctCdSel2,          WctCard2Msg1,          WctCard2Msg2,          WctCard2Msg3,          WctCard3,          WctCardNo3,          WctCardDate3,          WctCdGubun3,          WctCmitNo3,          WctCmitDate3,          WctCdComNo3,          WctCdComName3,          WctGamyNo3,          WctDanNo3,          WctCdKey3,          WctCdSign3,          WctCdSel3,          WctCard3Msg1,          WctCard3Msg2,          WctCard3Msg3,          WctBdlSelt,          WctBdlChtNo,          WctBdlDate,          WctBdlPrintCnt,          WctWrtDate,          WctWrtTime,          WctCommit,          WctChk,          WctJunsong,          WctOnLineChk,          WctBpmSel,          WctBdsChit,          WctBdsDate,          WctBpmChit,          WctBpmDate,          WctMnyWrt,          WctMnyChit,          WctOiRecv,          WctTerm,          WctDelt,          WctSss1,          WctSss2,          WctSss3,          WctSss4,          WctSss5,          WctSss6,          WctSss7,          WctSss8,          WctSss9,          WctSss10          )" +
" Values" +
"(          " + Com.GiCompNo + ",          " +
"'" + fsSqlText(Wct.GsWctDate) + "'," +
"          " + Wct.GiWctPosNo + ",          " +
"          " + Wct.GiWctChtNo + ",          " +
"          " + Wct.GiWctNo + ",          " +
"          " + Wct.GcWctPsnKey + ",          " +
"          " + Wct.GcWctCstKey + ",          " +
"          " + Wct.GcWctTrsKey + ",          " +
"          " + Wct.GcWctHab + ",          " +
"          " + Wct.GcWctHabEx + ",          " +
"          " + Wct.GcWctSugumDc + ",          " +
"          " + Wct.GcWctSugumDc1 + ",          " +
"          " + Wct.GcWctSugumDc2 + ",          " +
"          " + Wct.GcWctSugumDc3 + ",          " +
"          " + Wct.GcWctSugum + ",          " +
"          " + Wct.GcWctMisu + ",          " +
"          " + Wct.GcWctIik + ",          " +
"          " + Wct.GcWctIrt1 + ",          " +
"          " + Wct.GcWctIrt2 + ",          " +
"          " + Wct.GcWctChaek + ",          " +
"          " + Wct.GcWctMiMc1 + ",          " +
"          " + Wct.GcWctMiMc2 + ",          " +
"          " + Wct.GcWctSleGods + ",          " +
"          " + Wct.GcWctSleCoup + ",          " +
"          " + Wct.GcWctSleApp1 + ",          " +
"          " + Wct.GcWctSleApp2 + ",          " +
"          " + Wct.GcWctSleApp3 + ",          " +
"          " + Wct.GcWctSleApp4 + ",          " +
"          " + Wct.GcWctCmsGods + ",          " +
"          " + Wct.GcWctTax + ",          " +
"          " + Wct.GcWctGum + ",          " +
"          " + Wct.GcWctBuga + ",          " +
"          " + Wct.GcWctNtx + ",          " +
"          " + Wct.GcWctZtx + ",          " +
"          " + Wct.GcWctRGum + ",          " +
"          " + Wct.GcWctCGum + ",          " +
"          " + Wct.GcWctMoney + ",          " +
"          " + Wct.GiWctMoneyBill + ",          " +
"          " + Wct.GiWctMoneyBillNo + ",          " +
"'" + fsSqlText(Wct.GsWctMoneyBillDate) + "'," +
"          " + Wct.GiWctMoneySel + ",          " +
"'" + fsSqlText(Wct.GsWctLastMnyNo) + "'," +
"          " + Wct.GcWctDc + ",          " +
"          " + Wct.GcWctCard + ",          " +
"          " + Wct.GcWctOisang + ",          " +
"          " + Wct.GcWctCSobi + ",          " +
"          " + Wct.GiWctCSobiSel + ",          " +
"          " + Wct.GcWctJaSangpum + ",          " +
"          " + Wct.GcWctTaSangpum + ",          " +
"          " + Wct.GiWctGaSel + ",          " +
"          " + Wct.GiWctHalSel + ",          " +
"          " + Wct.GcWctCstUpGumX + ",          " +
"          " + Wct.GcWctCstUpPntX + ",          " +
"          " + Wct.GcWctCstUpPnt0 + ",          " +
"          " + Wct.GcWctCstUpPnt1 + ",          " +
"          " + Wct.GcWctCstUpPnt2 + ",          " +
"          " + Wct.GcWctCstUpPnt3 + ",          " +
"          " + Wct.GcWctCstUpPnt4 + ",          " +
"          " + Wct.GcWctCstUpPnt5 + ",          " +
"          " + Wct.GcWctCstAddGum + ",          " +
"          " + Wct.GcWctCstAddPnt + ",          " +
"          " + Wct.GcWctCstAddPntCoin + ",          " +
"          " + Wct.GcWctCstNGum + ",          " +
"          " + Wct.GcWctCstNPnt + ",          " +
"          " + Wct.GcWctCstNPntCoin + ",          " +
"          " + Wct.GcWctCstUseAblePntWon + ",          " +
"          " + Wct.GcWctCstAddGdsGum + ",          " +
"          " + Wct.GcWctCstAddGdsPnt + ",          " +
"          " + Wct.GcWctCstPntToMoney + ",          " +
"          " + Wct.GcWctCstMoneySubPnt + ",          " +
"          " + Wct.GcWctCstCoinToMoney + ",          " +
"          " + Wct.GcWctCstCoinAddPnt + ",          " +
"          " + Wct.GcWctCstPntUpAdd + ",          " +
"          " + Wct.GcWctTrsYMisu + ",          " +
"          " + Wct.GcWctTrsCMisu + ",          " +
"          " + Wct.GcWctTrsNMisu + ",          " +
"          " + Wct.GcWctScpYPoint + ",          " +
"          " + Wct.GcWctScpCPoint + ",          " +
"          " + Wct.GcWctScpNPoint + ",          " +
"          " + Wct.GcWctCard1 + ",          " +
"'" + fsSqlText(Wct.GsWctCardNo1) + "'," +
"'" + fsSqlText(Wct.GsWctCardDate1) + "'," +
"'" + fsSqlText(Wct.GsWctCdGubun1) + "'," +
"'" + fsSqlText(Wct.GsWctCmitNo1) + "'," +
"'" + fsSqlText(Wct.GsWctCmitDate1) + "'," +
"          " + Wct.GiWctCdComNo1 + ",          " +
"'" + fsSqlText(Wct.GsWctCdComName1) + "'," +
"'" + fsSqlText(Wct.GsWctGamyNo1) + "'," +
"'" + fsSqlText(Wct.GsWctDanNo1) + "'," +
"          " + Wct.GiWctCdKey1 + ",          " +
"          " + Wct.GiWctCdSign1 + ",          " +
"          " + Wct.GiWctCdSel1 + ",          " +
"'" + fsSqlText(Wct.GsWctCard1Msg1) + "'," +
"'" + fsSqlText(Wct.GsWctCard1Msg2) + "'," +
"'" + fsSqlText(Wct.GsWctCard1Msg3) + "'," +
"          " + Wct.GcWctCard2 + ",          " +
"'" + fsSqlText(Wct.GsWctCardNo2) + "'," +
"'" + fsSqlText(Wct.GsWctCardDate2) + "'," +
"'" + fsSqlText(Wct.GsWctCdGubun2) + "'," +
"'" + fsSqlText(Wct.GsWctCmitNo2) + "'," +
"'" + fsSqlText(Wct.GsWctCmitDate2) + "'," +
"          " + Wct.GiWctCdComNo2 + ",          " +
"'" + fsSqlText(Wct.GsWctCdComName2) + "'," +
"'" + fsSqlText(Wct.GsWctGamyNo2) + "'," +
"'" + fsSqlText(Wct.GsWctDanNo2) + "'," +
"          " + Wct.GiWctCdKey2 + ",          " +
"          " + Wct.GiWctCdSign2 + ",          " +
"          " + Wct.GiWctCdSel2 + ",          " +
"'" + fsSqlText(Wct.GsWctCard2Msg1) + "'," +
"'" + fsSqlText(Wct.GsWctCard2Msg2) + "'," +
"'" + fsSqlText(Wct.GsWctCard2Msg3) + "'," +
"          " + Wct.GcWctCard3 + ",          " +
"'" + fsSqlText(Wct.GsWctCardNo3) + "'," +
"'" + fsSqlText(Wct.GsWctCardDate3) + "'," +
"'" + fsSqlText(Wct.GsWctCdGubun3) + "'," +
"'" + fsSqlText(Wct.GsWctCmitNo3) + "'," +
"'" + fsSqlText(Wct.GsWctCmitDate3) + "'," +
"          " + Wct.GiWctCdComNo3 + ",          " +
"'" + fsSqlText(Wct.GsWctCdComName3) + "'," +
"'" + fsSqlText(Wct.GsWctGamyNo3) + "'," +
"'" + fsSqlText(Wct.GsWctDanNo3) + "'," +
"          " + Wct.GiWctCdKey3 + ",          " +
"          " + Wct.GiWctCdSign3 + ",          " +
"          " + Wct.GiWctCdSel3 + ",          " +
"'" + fsSqlText(Wct.GsWctCard3Msg1) + "'," +
"'" + fsSqlText(Wct.GsWctCard3Msg2) + "'," +
"'" + fsSqlText(Wct.GsWctCard3Msg3) + "'," +
"          " + Wct.GiWctBdlSelt + ",          " +
"          " + Wct.GiWctBdlChtNo + ",          " +
"'" + fsSqlText(Wct.GsWctBdlDate) + "'," +
"          " + Wct.GiWctBdlPrintCnt + ",          " +
"'" + fsSqlText(Wct.GsWctWrtDate) + "'," +
"'" + fsSqlText(Wct.GsWctWrtTime) + "'," +
"          " + Wct.GiWctCommit + ",          " +
"          " + Wct.GiWctChk + ",          " +
"          " + Wct.GiWctJunsong + ",          " +
"          " + Wct.GiWctOnLineChk + ",          " +
"          " + Wct.GiWctBpmSel + ",          " +
"          " + Wct.GiWctBdsChit + ",          " +
"'" + fsSqlText(Wct.GsWctBdsDate) + "'," +
"          " + Wct.GiWctBpmChit + ",          " +
"'" + fsSqlText(Wct.GsWctBpmDate) + "'," +
"          " + Wct.GiWctMnyWrt + ",          " +
"          " + Wct.GiWctMnyChit + ",          " +
"          " + Wct.GiWctOiRecv + ",          " +
"          " + Wct.GiWctTerm + ",          " +
"          " + Wct.GiWctDelt + ",          " +
"          " + Wct.GiWctSss1 + ",          " +
"          " + Wct.GiWctSss2 + ",          " +
"          " + Wct.GiWctSss3 + ",          " +
"          " + Wct.GiWctSss4 + ",          " +
"          " + Wct.GiWctSss5 + ",          " +
"          " + Wct.GiWctSss6 + ",          " +
"          " + Wct.GiWctSss7 + ",          " +
"          " + Wct.GiWctSss8 + ",          " +
"          " + Wct.GiWctSss9 + ",          " +
"          " + Wct.GiWctSss10 + "          ) ";

            // Runs the insert only when Wct.GiWctYear, GiWctMon and GiWctDay are all nonzero.
            // These are Wct fields, separate from the locals parsed from GsWctDate above, so the
            // two must agree for the row to reach the intended month table. When any of them is
            // zero, the statement is built but silently skipped. The single & evaluates all three
            // comparisons, which has no side effect here.
            if (Wct.GiWctYear != 0 & Wct.GiWctMon != 0 & Wct.GiWctDay != 0)
            {
                // Ado.GAdoCon carries the monthly WatChit tables. The affected-row count goes into
                // the shared Ado.GobjRecAffected and is not read here. The final 0 is the ADO
                // Execute options argument.
                Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            }
        }
        #endregion


        #region -------------------------------------------------WatChitCs_Del
        /// <summary>
        /// Soft-deletes rows in WatChitCs by setting WctDelt to 1, matching on year, month, day and
        /// oChtNo as the chit number. No POS number or company index is part of the match, so every
        /// row with those four values is flagged. Calling it twice leaves the same result.
        /// </summary>
        public static void gtUpdateWatChitCs_Del(int iYear, int iMon, int iDay, int oChtNo)
        {
            // All four keys are ints and are concatenated without quotes, so this statement has no
            // text values to escape.
            fStrSQL = " Update  WatChitCs " +
                      "Set " +
                      "          WctDelt=1 " +
                      " Where   WctYear=" + iYear +
                      "    And   WctMon=" + iMon +
                      "    And   WctDay=" + iDay +
                      "    And   WctChtNo=" + oChtNo + " ";
            // A zero year, month or day skips the update with no signal to the caller. For
            // example, calling with iDay = 0 builds the statement into fStrSQL but never executes
            // it.
            if (iYear != 0 & iMon != 0 & iDay != 0)
            {
                // Uses the second connection, Ado.GAdoCon1, the same one gtWriteWatGodsCs uses for
                // line items.
                Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
            }
        }

        //메인 서버의 대기전표 (WatChit<yymm>) 도 삭제 표시 : 전체대기 (WatHelpAllFrm) 목록에서 빠진다
        public static void gtUpdateWatChitMain_Del(string sDate, int iPosNo, int oChtNo)
        {
            // The monthly table suffix comes from Com.gsYyMm_Dt(sDate), so sDate chooses both the
            // table and the WctDate match. It must equal the text gtWriteWatChitMain stored in
            // WctDate for the row to be found. The match also uses the company number, POS number
            // and chit number, which are the same key values that insert writes.
            fStrSQL = " Update  WatChit" + Com.gsYyMm_Dt(sDate) +
                      " Set          WctDelt=1 " +
                      " Where   WctIDX=" + Com.GiCompNo +
                      "    And   WctDate='" + fsSqlText(sDate) + "'" +
                      "    And   WctPosNo=" + iPosNo +
                      "    And   WctChtNo=" + oChtNo + " ";
            // Unlike gtUpdateWatChitCs_Del, this method has no zero-date guard, so it executes on
            // every call. An sDate or chit number that matches no row simply updates nothing.
            Ado.GAdoCon.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
        }
        #endregion


        #region -------------------------------------------------WatGodsCs
        /// <summary>
        /// Inserts the current slip's line items into WatGodsCs from the static Wcg array, issuing
        /// one Execute per filled slot. Call it only after Wct.GiWctChtNo holds the slip's final
        /// number, because every line takes its chit number from there.
        /// </summary>
        public static void gtWriteWatGodsCs()
        {
            // Walks the fixed slots 1 through 210 of Wcg, so the array needs at least 211
            // elements, and slot 0 is never read. Every slot is visited whether or not it holds an
            // item; empty slots are filtered out by the date check below.
            for (int Qi = 1; Qi <= 210; Qi++)
            {

                // Stamps the header's chit number onto each slot before building the SQL, so every
                // line carries Wct.GiWctChtNo regardless of what was set on it earlier. This write
                // to Wcg happens even for slots that are later skipped.
                Wcg[Qi].GiWcgChtNo = Wct.GiWctChtNo;

                // Uses the same parallel-list rule as the header insert: the nth value goes to the
                // nth column. Year, month and day come from each slot's own Wcg fields and are
                // stored in separate columns next to the WcgDate text. Text fields are escaped
                // through fsSqlText and quoted, while the other fields are written bare.
                fStrSQL = " Insert  into WatGodsCs (          WcgYear,          WcgMon,          WcgDay,          WcgDate,          WcgChtNo,          WcgSeqNo,          WcgGdsKey,          WcgGdsNo,          WcgGdsBarcode,          WcgGdsName,          WcgGdsKyg,          WcgSu,          WcgMoneySu,          WcgCardSu,          WcgDanga,          WcgHab,          WcgGDanga,          WcgGTax,          WcgGGum,          WcgGBuga,          WcgGNtx,          WcgGZtx,          WcgPDanga,          WcgIik,          WcgChaek,          WcgChaekChk,          WcgPDan1,          WcgMiMc1,          WcgPDan2,          WcgMiMc2,          WcgPanme,          WcgBigo,          WcgMoneyGum,          WcgCardGum,          WcgDc,          WcgTax,          WcgJul,          WcgGdsCstNot,          WcgBsnNo,          WcgBsnSu,          WcgBsnGum,          WcgGdsDanga,          WcgGdsMech,          WcgGdsDanga2,          WcgGdsMech2,          WcgGdsPoint,          WcgGdsYsIrt,          WcgOrgDanga,          WcgOrgHab,          WcgSleGodsKey,          WcgSleGodsGdsAmt,          WcgSleGodsGdsComp,          WcgSleGodsPNot,          WcgSleGodsPRat,          WcgSlgDanga,          WcgSlgHab,          WcgSleAppsKey,          WcgSleAppsSel,          WcgSleAppsGdsAmt,          WcgSleAppsGdsComp,          WcgSleAppsPNot,          WcgSlaDanga,          WcgSlaHab,          WcgSleCoupKey,          WcgSleCoupGdsAmt,          WcgSleCoupGdsComp,          WcgSlcDanga,          WcgSlcHab,          WcgSlrDanga,          WcgSlrHab,          WcgCmsGodsKey,          WcgCmsGodsGdsAmt,          WcgCmsGodsGdsComp,          WcgCmgDanga,          WcgCmgHab,          WcgCommit,          WcgChk,          WcgJunsong,          WcgSss1,          WcgSss2,          WcgSss3,          WcgSss4,          WcgSss5,          WcgSss6,          WcgSss7,          WcgSss8,          WcgSss9,          WcgSss10          )" +
                          " Values" +
                          "(          " + Wcg[Qi].GiWcgYear + ",          " +
                          "          " + Wcg[Qi].GiWcgMon + ",          " +
                          "          " + Wcg[Qi].GiWcgDay + ",          " +
                          "'" + fsSqlText(Wcg[Qi].GsWcgDate) + "'," +
                          "          " + Wcg[Qi].GiWcgChtNo + ",          " +
                          "          " + Wcg[Qi].GiWcgSeqNo + ",          " +
                          "          " + Wcg[Qi].GcWcgGdsKey + ",          " +
                          "          " + Wcg[Qi].GcWcgGdsNo + ",          " +
                          "'" + fsSqlText(Wcg[Qi].GsWcgGdsBarcode) + "'," +
                          "'" + fsSqlText(Wcg[Qi].GsWcgGdsName) + "'," +
                          "'" + fsSqlText(Wcg[Qi].GsWcgGdsKyg) + "'," +
                          "          " + Wcg[Qi].GcWcgSu + ",          " +
                          "          " + Wcg[Qi].GcWcgMoneySu + ",          " +
                          "          " + Wcg[Qi].GcWcgCardSu + ",          " +
                          "          " + Wcg[Qi].GcWcgDanga + ",          " +
                          "          " + Wcg[Qi].GcWcgHab + ",          " +
                          "          " + Wcg[Qi].GcWcgGDanga + ",          " +
                          "          " + Wcg[Qi].GcWcgGTax + ",          " +
                          "          " + Wcg[Qi].GcWcgGGum + ",          " +
                          "          " + Wcg[Qi].GcWcgGBuga + ",          " +
                          "          " + Wcg[Qi].GcWcgGNtx + ",          " +
                          "          " + Wcg[Qi].GcWcgGZtx + ",          " +
                          "          " + Wcg[Qi].GcWcgPDanga + ",          " +
                          "          " + Wcg[Qi].GcWcgIik + ",          " +
                          "          " + Wcg[Qi].GcWcgChaek + ",          " +
                          "          " + Wcg[Qi].GiWcgChaekChk + ",          " +
                          "          " + Wcg[Qi].GcWcgPDan1 + ",          " +
                          "          " + Wcg[Qi].GcWcgMiMc1 + ",          " +
                          "          " + Wcg[Qi].GcWcgPDan2 + ",          " +
                          "          " + Wcg[Qi].GcWcgMiMc2 + ",          " +
                          "          " + Wcg[Qi].GcWcgPanme + ",          " +
                          "'" + fsSqlText(Wcg[Qi].GsWcgBigo) + "'," +
                          "          " + Wcg[Qi].GcWcgMoneyGum + ",          " +
                          "          " + Wcg[Qi].GcWcgCardGum + ",          " +
                          "          " + Wcg[Qi].GcWcgDc + ",          " +
                          "          " + Wcg[Qi].GiWcgTax + ",          " +
                          "          " + Wcg[Qi].GiWcgJul + ",          " +
                          "          " + Wcg[Qi].GiWcgGdsCstNot + ",          " +
                          "          " + Wcg[Qi].GiWcgBsnNo + ",          " +
                          "          " + Wcg[Qi].GcWcgBsnSu + ",          " +
                          "          " + Wcg[Qi].GcWcgBsnGum + ",          " +
                          "          " + Wcg[Qi].GcWcgGdsDanga + ",          " +
                          "          " + Wcg[Qi].GcWcgGdsMech + ",          " +
                          "          " + Wcg[Qi].GcWcgGdsDanga2 + ",          " +
                          "          " + Wcg[Qi].GcWcgGdsMech2 + ",          " +
                          "          " + Wcg[Qi].GcWcgGdsPoint + ",          " +
                          "          " + Wcg[Qi].GcWcgGdsYsIrt + ",          " +
                          "          " + Wcg[Qi].GcWcgOrgDanga + ",          " +
                          "          " + Wcg[Qi].GcWcgOrgHab + ",          " +
                          "          " + Wcg[Qi].GcWcgSleGodsKey + ",          " +
                          "          " + Wcg[Qi].GcWcgSleGodsGdsAmt + ",          " +
                          "          " + Wcg[Qi].GcWcgSleGodsGdsComp + ",          " +
                          "          " + Wcg[Qi].GiWcgSleGodsPNot + ",          " +
                          "          " + Wcg[Qi].GcWcgSleGodsPRat + ",          " +
                          "          " + Wcg[Qi].GcWcgSlgDanga + ",          " +
                          "          " + Wcg[Qi].GcWcgSlgHab + ",          " +
                          "          " + Wcg[Qi].GcWcgSleAppsKey + ",          " +
                          "          " + Wcg[Qi].GiWcgSleAppsSel + ",          " +
                          "          " + Wcg[Qi].GcWcgSleAppsGdsAmt + ",          " +
                          "          " + Wcg[Qi].GcWcgSleAppsGdsComp + ",          " +
                          "          " + Wcg[Qi].GiWcgSleAppsPNot + ",          " +
                          "          " + Wcg[Qi].GcWcgSlaDanga + ",          " +
                          "          " + Wcg[Qi].GcWcgSlaHab + ",          " +
                          "          " + Wcg[Qi].GcWcgSleCoupKey + ",          " +
                          "          " + Wcg[Qi].GcWcgSleCoupGdsAmt + ",          " +
                          "          " + Wcg[Qi].GcWcgSleCoupGdsComp + ",          " +
                          "          " + Wcg[Qi].GcWcgSlcDanga + ",          " +
                          "          " + Wcg[Qi].GcWcgSlcHab + ",          " +
                          "          " + Wcg[Qi].GcWcgSlrDanga + ",          " +
                          "          " + Wcg[Qi].GcWcgSlrHab + ",          " +
                          "          " + Wcg[Qi].GcWcgCmsGodsKey + ",          " +
                          "          " + Wcg[Qi].GcWcgCmsGodsGdsAmt + ",          " +
                          "          " + Wcg[Qi].GcWcgCmsGodsGdsComp + ",          " +
                          "          " + Wcg[Qi].GcWcgCmgDanga + ",          " +
                          "          " + Wcg[Qi].GcWcgCmgHab + ",          " +
                          "          " + Wcg[Qi].GiWcgCommit + ",          " +
                          "          " + Wcg[Qi].GiWcgChk + ",          " +
                          "          " + Wcg[Qi].GiWcgJunsong + ",          " +
                          "          " + Wcg[Qi].GiWcgSss1 + ",          " +
                          "          " + Wcg[Qi].GiWcgSss2 + ",          " +
                          "          " + Wcg[Qi].GiWcgSss3 + ",          " +
                          "          " + Wcg[Qi].GiWcgSss4 + ",          " +
                          "          " + Wcg[Qi].GiWcgSss5 + ",          " +
                          "          " + Wcg[Qi].GiWcgSss6 + ",          " +
                          "          " + Wcg[Qi].GiWcgSss7 + ",          " +
                          "          " + Wcg[Qi].GiWcgSss8 + ",          " +
                          "          " + Wcg[Qi].GiWcgSss9 + ",          " +
                          "          " + Wcg[Qi].GiWcgSss10 + "          ) ";

                // A slot is written only when its own year, month and day are all nonzero, so a
                // cleared slot holding zeros is skipped. With three filled slots, for example, 210
                // statements are built and three are executed.
                if (Wcg[Qi].GiWcgYear != 0 & Wcg[Qi].GiWcgMon != 0 & Wcg[Qi].GiWcgDay != 0)
                {
                    // Each line is a separate Execute on Ado.GAdoCon1, and lines are inserted in
                    // slot order. Ado.GobjRecAffected ends up holding only the count from the last
                    // executed statement.
                    Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
                }
            }

        }
        #endregion

    }
}
