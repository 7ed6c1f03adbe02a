/*
 * Writes PanChitCs header rows, PanGodsCs line rows and PanMoneyCs links by building SQL text and
 * running it on the shared connection Ado.GAdoCon1. The values come from shared static state: the
 * header record Pct, the line array Pcg and the money record Pmo, which callers must fill before
 * calling. Each statement is left in the shared field fStrSQL, and the affected-row count of each
 * executed one lands in Ado.GobjRecAffected. gtUpdatePanChitCs rewrites a whole header row and
 * gtWritePanGodsCs inserts one row per filled line slot. Three small updates each write a number
 * and a date into a row chosen by a date string and a number, and ftFindNoPanMoneyCs works out the
 * next PmoNo for Pmo's date. String values pass through fsSqlText so quotes inside them survive
 * within the SQL literals.
 */
namespace MS {
    internal partial class Dpn {
        /// <summary>
        /// SQL 문자열 값의 작은따옴표 처리
        /// </summary>
        private static string fsSqlText(string sValue) {
            // Doubles every single quote so the value can sit between the quotes of a SQL string
            // literal, e.g. it's becomes it''s. A null stays null, and concatenating null adds
            // nothing, so the statement then holds an empty '' literal rather than SQL NULL.
            return sValue == null ? null : sValue.Replace("'", "''");
        }
#region Tran_Begin
        /// <summary>
        /// PanChitCs에 Update
        /// </summary>
#endregion
        public static void gtUpdatePanChitCs() {
            // Builds one UPDATE that overwrites each listed PanChitCs column with the matching Pct
            // field, including the three card slots and the ten PctSss fields. The row is chosen
            // by PctYear, PctMon, PctDay and PctChtNo, so those four fields both select the row
            // and are written back unchanged. Numbers are appended in their default text form,
            // unquoted. Strings are quoted after fsSqlText. A column added to the SET list needs a
            // matching Pct field.
            fStrSQL = " Update  PanChitCs Set " + "          PctYear="
                + Pct.GiPctYear + "," + "          PctMon=" + Pct.GiPctMon
                + "," + "          PctDay=" + Pct.GiPctDay + ","
                + "          PctDate='" + fsSqlText(Pct.GsPctDate) + "'," + "          PctChtNo="
                + Pct.GiPctChtNo + "," + "          PctNo=" + Pct.GiPctNo + ","
                + "          PctPosNo=" + Pct.GiPctPosNo + "," +
                "          PctPsnKey=" + Pct.GcPctPsnKey + ","
                + "          PctCstKey=" + Pct.GcPctCstKey + "," + "          PctTrsKey="
                + Pct.GcPctTrsKey + "," + "          PctHab=" + Pct.GcPctHab + ","
                + "          PctHabEx=" + Pct.GcPctHabEx + "," + "          PctSugumDc="
                + Pct.GcPctSugumDc + "," + "          PctSugumDc1=" + Pct.GcPctSugumDc1
                + "," + "          PctSugumDc2=" + Pct.GcPctSugumDc2 + ","
                + "          PctSugumDc3=" + Pct.GcPctSugumDc3 + "," +
                "          PctSugum=" + Pct.GcPctSugum + ","
                + "          PctMisu=" + Pct.GcPctMisu + "," + "          PctIik="
                + Pct.GcPctIik + "," + "          PctIrt1=" + Pct.GcPctIrt1 + ","
                + "          PctIrt2=" + Pct.GcPctIrt2 + "," + "          PctChaek="
                + Pct.GcPctChaek + "," + "          PctMiMc1=" + Pct.GcPctMiMc1 + ","
                + "          PctMiMc2=" + Pct.GcPctMiMc2 + "," + "          PctSleGods="
                + Pct.GcPctSleGods + "," + "          PctSleCoup=" + Pct.GcPctSleCoup
                + "," + "          PctSleApp1=" + Pct.GcPctSleApp1 + ","
                + "          PctSleApp2=" + Pct.GcPctSleApp2 + "," +
                "          PctSleApp3=" + Pct.GcPctSleApp3 + ","
                + "          PctSleApp4=" + Pct.GcPctSleApp4 + "," + "          PctCmsGods="
                + Pct.GcPctCmsGods + "," + "          PctTax=" + Pct.GcPctTax + ","
                + "          PctGum=" + Pct.GcPctGum + "," + "          PctBuga=" +
                Pct.GcPctBuga + "," + "          PctNtx=" + Pct.GcPctNtx + ","
                + "          PctZtx=" + Pct.GcPctZtx + "," + "          PctRGum=" + Pct.GcPctRGum
                + "," + "          PctCGum=" + Pct.GcPctCGum + "," + "          PctMoney="
                + Pct.GcPctMoney + "," + "          PctMoneyBill=" + Pct.GiPctMoneyBill
                + "," + "          PctMoneyBillNo=" + Pct.GiPctMoneyBillNo + "," +
                "          PctMoneyBillDate='" + fsSqlText(Pct.GsPctMoneyBillDate) + "',"
                + "          PctMoneySel=" + Pct.GiPctMoneySel + "," + "          PctLastMnyNo='"
                + fsSqlText(Pct.GsPctLastMnyNo) + "'," + "          PctDc=" + Pct.GcPctDc + ","
                + "          PctCard=" + Pct.GcPctCard + "," + "          PctOisang="
                + Pct.GcPctOisang + "," + "          PctCSobi=" + Pct.GcPctCSobi + ","
                + "          PctCSobiSel=" + Pct.GiPctCSobiSel + "," + "          PctJaSangpum="
                + Pct.GcPctJaSangpum + "," + "          PctTaSangpum=" + Pct.GcPctTaSangpum
                + "," + "          PctGaSel=" + Pct.GiPctGaSel + "," +
                "          PctHalSel=" + Pct.GiPctHalSel + ","
                + "          PctCstUpGumX=" + Pct.GcPctCstUpGumX + "," + "          PctCstUpPntX="
                + Pct.GcPctCstUpPntX + "," + "          PctCstUpPnt0=" + Pct.GcPctCstUpPnt0
                + "," + "          PctCstUpPnt1=" + Pct.GcPctCstUpPnt1 + ","
                + "          PctCstUpPnt2=" + Pct.GcPctCstUpPnt2 + "," +
                "          PctCstUpPnt3=" + Pct.GcPctCstUpPnt3 + ","
                + "          PctCstUpPnt4=" + Pct.GcPctCstUpPnt4 + "," + "          PctCstUpPnt5="
                + Pct.GcPctCstUpPnt5 + "," + "          PctCstAddGum=" + Pct.GcPctCstAddGum
                + "," + "          PctCstAddPnt=" + Pct.GcPctCstAddPnt + ","
                + "          PctCstAddPntCoin=" + Pct.GcPctCstAddPntCoin + "," +
                "          PctCstNGum=" + Pct.GcPctCstNGum + ","
                + "          PctCstNPnt=" + Pct.GcPctCstNPnt + "," + "          PctCstNPntCoin="
                + Pct.GcPctCstNPntCoin + "," + "          PctCstUseAblePntWon=" + Pct.GcPctCstUseAblePntWon
                + "," + "          PctCstAddGdsGum=" + Pct.GcPctCstAddGdsGum + ","
                + "          PctCstAddGdsPnt=" + Pct.GcPctCstAddGdsPnt + "," +
                "          PctCstPntToMoney=" + Pct.GcPctCstPntToMoney + ","
                + "          PctCstMoneySubPnt=" + Pct.GcPctCstMoneySubPnt + "," + "          PctCstCoinToMoney="
                + Pct.GcPctCstCoinToMoney + "," + "          PctCstCoinAddPnt=" + Pct.GcPctCstCoinAddPnt
                + "," + "          PctCstPntUpAdd=" + Pct.GcPctCstPntUpAdd + ","
                + "          PctTrsYMisu=" + Pct.GcPctTrsYMisu + "," + "          PctTrsCMisu="
                + Pct.GcPctTrsCMisu + "," +
                "          PctTrsNMisu=" + Pct.GcPctTrsNMisu + ","
                + "          PctScpYPoint=" + Pct.GcPctScpYPoint + "," + "          PctScpCPoint="
                + Pct.GcPctScpCPoint + "," + "          PctScpNPoint=" + Pct.GcPctScpNPoint
                + "," + "          PctCard1=" + Pct.GcPctCard1 + "," +
                "          PctCardNo1='"
                + fsSqlText(Pct.GsPctCardNo1) + "'," + "          PctCardDate1='" + fsSqlText(Pct.GsPctCardDate1)
                + "'," + "          PctCdGubun1='" + fsSqlText(Pct.GsPctCdGubun1) + "'," +
                "          PctCmitNo1='"
                + fsSqlText(Pct.GsPctCmitNo1) + "'," + "          PctCmitDate1='" + fsSqlText(Pct.GsPctCmitDate1)
                + "'," + "          PctCdComNo1=" + Pct.GiPctCdComNo1 + "," +
                "          PctCdComName1='"
                + fsSqlText(Pct.GsPctCdComName1) + "'," + "          PctGamyNo1='" + fsSqlText(Pct.GsPctGamyNo1)
                + "'," + "          PctDanNo1='" + fsSqlText(Pct.GsPctDanNo1) + "'," +
                "          PctCdKey1="
                + Pct.GiPctCdKey1 + "," + "          PctCdSign1=" + Pct.GiPctCdSign1 + ","
                + "          PctCdSel1=" + Pct.GiPctCdSel1 + "," +
                "          PctCard1Msg1='"
                + fsSqlText(Pct.GsPctCard1Msg1) + "'," + "          PctCard1Msg2='" + fsSqlText(Pct.GsPctCard1Msg2)
                + "'," + "          PctCard1Msg3='" + fsSqlText(Pct.GsPctCard1Msg3) + "'," +
                "          PctCard2="
                + Pct.GcPctCard2 + "," + "          PctCardNo2='" + fsSqlText(Pct.GsPctCardNo2)
                + "'," + "          PctCardDate2='" + fsSqlText(Pct.GsPctCardDate2) + "'," +
                "          PctCdGubun2='"
                + fsSqlText(Pct.GsPctCdGubun2) + "'," + "          PctCmitNo2='" + fsSqlText(Pct.GsPctCmitNo2)
                + "'," + "          PctCmitDate2='" + fsSqlText(Pct.GsPctCmitDate2) + "'," +
                "          PctCdComNo2="
                + Pct.GiPctCdComNo2 + "," + "          PctCdComName2='" + fsSqlText(Pct.GsPctCdComName2)
                + "'," + "          PctGamyNo2='" + fsSqlText(Pct.GsPctGamyNo2) + "'," +
                "          PctDanNo2='"
                + fsSqlText(Pct.GsPctDanNo2) + "'," + "          PctCdKey2=" + Pct.GiPctCdKey2 + ","
                + "          PctCdSign2=" + Pct.GiPctCdSign2 + "," +
                "          PctCdSel2="
                + Pct.GiPctCdSel2 + "," + "          PctCard2Msg1='" + fsSqlText(Pct.GsPctCard2Msg1)
                + "'," + "          PctCard2Msg2='" + fsSqlText(Pct.GsPctCard2Msg2) + "'," +
                "          PctCard2Msg3='"
                + fsSqlText(Pct.GsPctCard2Msg3) + "'," + "          PctCard3=" + Pct.GcPctCard3 + ","
                + "          PctCardNo3='" + fsSqlText(Pct.GsPctCardNo3) + "'," +
                "          PctCardDate3='"
                + fsSqlText(Pct.GsPctCardDate3) + "'," + "          PctCdGubun3='" + fsSqlText(Pct.GsPctCdGubun3)
                + "'," + "          PctCmitNo3='" + fsSqlText(Pct.GsPctCmitNo3) + "'," +
                "          PctCmitDate3='"
                + fsSqlText(Pct.GsPctCmitDate3) + "'," + "          PctCdComNo3=" + Pct.GiPctCdComNo3
                + "," + "          PctCdComName3='" + fsSqlText(Pct.GsPctCdComName3) + "'," +
                "          PctGamyNo3='"
                + fsSqlText(Pct.GsPctGamyNo3) + "'," + "          PctDanNo3='" + fsSqlText(Pct.GsPctDanNo3)
                + "'," + "          PctCdKey3=" + Pct.GiPctCdKey3 + "," +
                "          PctCdSign3="
                + Pct.GiPctCdSign3 + "," + "          PctCdSel3=" + Pct.GiPctCdSel3
                + "," + "          PctCard3Msg1='" + fsSqlText(Pct.GsPctCard3Msg1) + "'," +
                "          PctCard3Msg2='"
                + fsSqlText(Pct.GsPctCard3Msg2) + "'," + "          PctCard3Msg3='" + fsSqlText(Pct.GsPctCard3Msg3)
                + "'," + "          PctBdlSelt=" + Pct.GiPctBdlSelt +
                "," + "          PctBdlChtNo=" + Pct.GiPctBdlChtNo + ","
                + "          PctBdlDate='" + fsSqlText(Pct.GsPctBdlDate) + "',"
                + "          PctBdlPrintCnt="
                + Pct.GiPctBdlPrintCnt + "," + "          PctWrtDate='" + fsSqlText(Pct.GsPctWrtDate)
                + "'," + "          PctWrtTime='" + fsSqlText(Pct.GsPctWrtTime) + "',"
                + "          PctCommit=" +
                Pct.GiPctCommit + "," + "          PctChk=" + Pct.GiPctChk + ","
                + "          PctJunsong=" + Pct.GiPctJunsong + "," + "          PctOnLineChk="
                + Pct.GiPctOnLineChk + "," + "         PctBpmSel=" + Pct.GiPctBpmSel
                + "," + "         PctBdsChit=" + Pct.GiPctBdsChit + "," +
                "         PctBdsDate='"
                + fsSqlText(Pct.GsPctBdsDate) + "'," + "         PctBpmChit=" + Pct.GiPctBpmChit + ","
                + "          PctBpmDate='" + fsSqlText(Pct.GsPctBpmDate) + "'," +
                "          PctMnyWrt="
                + Pct.GiPctMnyWrt + "," + "          PctMnyChit=" + Pct.GiPctMnyChit + ","
                + "          PctOiRecv=" + Pct.GiPctOiRecv + "," +
                "          PctTerm="
                + Pct.GiPctTerm + "," + "          PctDelt=" + Pct.GiPctDelt + ","
                + "          PctSss1=" + Pct.GiPctSss1 + "," + "          PctSss2=" +
                Pct.GiPctSss2 + "," + "          PctSss3=" + Pct.GiPctSss3 + "," +
                "          PctSss4="
                + Pct.GiPctSss4 + "," + "          PctSss5=" + Pct.GiPctSss5 + ","
                + "          PctSss6=" + Pct.GiPctSss6 + "," + "          PctSss7=" +
                Pct.GiPctSss7 + "," + "          PctSss8=" + Pct.GiPctSss8 + "," +
                "          PctSss9="
                + Pct.GiPctSss9 + "," + "          PctSss10=" + Pct.GiPctSss10
                + "  Where   PctYear=" + Pct.GiPctYear + "" + "    And   PctMon="
                + Pct.GiPctMon + "" + "    And   PctDay=" + Pct.GiPctDay + ""
                + "    And   PctChtNo=" + Pct.GiPctChtNo + " ";
            // The statement always stays in fStrSQL, but it runs only when year, month and day are
            // all nonzero. A header with any zero date part is skipped without notice. The chit
            // number is not checked, so a zero PctChtNo still runs and updates any row whose
            // PctChtNo is zero.
            if (Pct.GiPctYear != 0 && Pct.GiPctMon != 0 && Pct.GiPctDay != 0) {
                // This is ADO's Connection.Execute with options 0. The affected-row count
                // overwrites Ado.GobjRecAffected, replacing what any earlier call left there. A
                // key that matches no row raises nothing, and the count is then zero.
                Ado.GAdoCon1.Execute(fStrSQL,
                    out Ado.GobjRecAffected, 0);
            }
        }
#region Tran_Begin
        /// <summary>
        /// PanGodsCs에 Insert
        /// </summary>
        /// <remarks>cash=0 : 연월일 체크 | cash=1 : 상품키 체크</remarks>
#endregion
        public static void gtWritePanGodsCs() {
            // Applies the date check (iCash 0) to every line slot.
            gtWritePanGodsCs(0);
        }
        /// <summary>
        /// Inserts the filled slots of Pcg as PanGodsCs rows for the current chit. iCash only picks
        /// which field marks a slot as filled. Any nonzero value, not just 1, takes the goods-key
        /// path.
        /// </summary>
        public static void gtWritePanGodsCs(int iCash) {
            // Slots 1 through 210 are visited and index 0 is never read, so Pcg needs at least 211
            // elements. Each slot gets its own INSERT and Execute. If one fails, the slots already
            // executed stay written unless a caller's transaction rolls them back.
            for (int i = 1; i <= 210; i++) {
                // Every slot, filled or not, is stamped with the header's chit number before its
                // statement is built. All inserted lines therefore carry Pct.GiPctChtNo whatever
                // the slot held, so call this only after the header's chit number is final.
                Pcg[i].GiPcgChtNo = Pct.GiPctChtNo;
                // The column list and the value list pair up by position. A new column must go at
                // the same place in both halves, or values land in the wrong columns. The date,
                // barcode, name, GsPcgGdsKyg and Bigo strings are quoted through fsSqlText; all
                // other values are appended unquoted.
                fStrSQL = " Insert  into PanGodsCs (" +
                          "          PcgYear,          PcgMon,          PcgDay,          PcgDate,          PcgChtNo,          PcgSeqNo,          PcgGdsKey,          PcgGdsNo,          PcgGdsBarcode,          PcgGdsName,          PcgGdsKyg,          PcgSu,          PcgMoneySu,          PcgCardSu,          PcgDanga,          PcgHab,          PcgGDanga,          PcgGTax,          PcgGGum,          PcgGBuga,          PcgGNtx,          PcgGZtx,          PcgPDanga,          PcgIik,          PcgChaek,          PcgChaekChk,          PcgPDan1,          PcgMiMc1,          PcgPDan2,          PcgMiMc2,          PcgPanme,          PcgBigo,          PcgMoneyGum,          PcgCardGum,          PcgDc,          PcgTax,          PcgJul,          PcgGdsCstNot,          PcgBsnNo,          PcgBsnSu,          PcgBsnGum,          PcgGdsDanga,          PcgGdsMech,          PcgGdsDanga2,          PcgGdsMech2,          PcgGdsPoint,          PcgGdsYsIrt,          PcgOrgDanga,          PcgOrgHab,          PcgSleGodsKey,          PcgSleGodsGdsAmt,          PcgSleGodsGdsComp,          PcgSleGodsPNot,          PcgSleGodsPRat,          PcgSlgDanga,          PcgSlgHab,          PcgSleAppsKey,          PcgSleAppsSel,          PcgSleAppsGdsAmt,          PcgSleAppsGdsComp,          PcgSleAppsPNot,          PcgSlaDanga,          PcgSlaHab,          PcgSleCoupKey,          PcgSleCoupGdsAmt,          PcgSleCoupGdsComp,          PcgSlcDanga,          PcgSlcHab,          PcgSlrDanga,          PcgSlrHab,          PcgCmsGodsKey,          PcgCmsGodsGdsAmt,          PcgCmsGodsGdsComp,          PcgCmgDanga,          PcgCmgHab,          PcgCommit,          PcgChk,          PcgJunsong,          PcgSss1,          PcgSss2,          PcgSss3,          PcgSss4,          PcgSss5,          PcgSss6,          PcgSss7,          PcgSss8,          PcgSss9,          PcgSss10          )  Values  (" +
                          "          " + Pcg[i].GiPcgYear + "," + "          " +
                          Pcg[i].GiPcgMon + "," + "          " + Pcg[i].GiPcgDay + "," + "          '" +
                          fsSqlText(Pcg[i].GsPcgDate) + "'," + "          " + Pcg[i].GiPcgChtNo + "," +
                          "          " + Pcg[i].GiPcgSeqNo + "," + "          " + Pcg[i].GcPcgGdsKey + "," + "          " +
                          Pcg[i].GcPcgGdsNo + "," + "          '" + fsSqlText(Pcg[i].GsPcgGdsBarcode) + "'," + "          '" +
                          fsSqlText(Pcg[i].GsPcgGdsName) + "'," + "          '" + fsSqlText(Pcg[i].GsPcgGdsKyg) + "'," + "          " +
                          Pcg[i].GcPcgSu + "," + "          " + Pcg[i].GcPcgMoneySu + "," + "          " +
                          Pcg[i].GcPcgCardSu + "," + "          " + Pcg[i].GcPcgDanga + "," + "          " +
                          Pcg[i].GcPcgHab + "," + "          " + Pcg[i].GcPcgGDanga + "," + "          " + Pcg[i].GcPcgGTax +
                          "," + "          " + Pcg[i].GcPcgGGum + "," + "          " + Pcg[i].GcPcgGBuga + "," + "          " +
                          Pcg[i].GcPcgGNtx + "," + "          " + Pcg[i].GcPcgGZtx + "," + "          " +
                          Pcg[i].GcPcgPDanga + "," + "          " + Pcg[i].GcPcgIik + "," + "          " +
                          Pcg[i].GcPcgChaek + "," + "          " + Pcg[i].GiPcgChaekChk + "," + "          " +
                          Pcg[i].GcPcgPDan1 + "," + "          " + Pcg[i].GcPcgMiMc1 + "," + "          " + Pcg[i].GcPcgPDan2 +
                          "," + "          " + Pcg[i].GcPcgMiMc2 + "," + "          " + Pcg[i].GcPcgPanme + "," + "          '" +
                          fsSqlText(Pcg[i].GsPcgBigo) + "'," + "          " + Pcg[i].GcPcgMoneyGum + "," + "          " +
                          Pcg[i].GcPcgCardGum + "," + "          " + Pcg[i].GcPcgDc + "," + "          " +
                          Pcg[i].GiPcgTax + "," + "          " + Pcg[i].GiPcgJul + "," + "          " + Pcg[i].GiPcgGdsCstNot + "," +
                          "          " + Pcg[i].GiPcgBsnNo + "," + "          " + Pcg[i].GcPcgBsnSu + "," + "          " + Pcg[i].GcPcgBsnGum + "," +
                          "          " + Pcg[i].GcPcgGdsDanga + "," + "          " + Pcg[i].GcPcgGdsMech + "," + "          " +
                          Pcg[i].GcPcgGdsDanga2 + "," + "          " + Pcg[i].GcPcgGdsMech2 + "," + "          " +
                          Pcg[i].GcPcgGdsPoint + "," + "          " + Pcg[i].GcPcgGdsYsIrt + "," + "          " + Pcg[i].GcPcgOrgDanga + "," +
                          "          " + Pcg[i].GcPcgOrgHab + "," + "          " + Pcg[i].GcPcgSleGodsKey + "," + "          " +
                          Pcg[i].GcPcgSleGodsGdsAmt + "," + "          " + Pcg[i].GcPcgSleGodsGdsComp + "," + "          " +
                          Pcg[i].GiPcgSleGodsPNot + "," + "          " + Pcg[i].GcPcgSleGodsPRat + "," + "          " +
                          Pcg[i].GcPcgSlgDanga + "," + "          " + Pcg[i].GcPcgSlgHab + "," + "          " +
                          Pcg[i].GcPcgSleAppsKey + "," + "          " + Pcg[i].GiPcgSleAppsSel + "," + "          " +
                          Pcg[i].GcPcgSleAppsGdsAmt + "," + "          " + Pcg[i].GcPcgSleAppsGdsComp + "," + "          " +
                          Pcg[i].GiPcgSleAppsPNot + "," + "          " + Pcg[i].GcPcgSlaDanga + "," + "          " + Pcg[i].GcPcgSlaHab +
                          "," + "          " + Pcg[i].GcPcgSleCoupKey + "," + "          " + Pcg[i].GcPcgSleCoupGdsAmt + "," + "          " +
                          Pcg[i].GcPcgSleCoupGdsComp + "," + "          " + Pcg[i].GcPcgSlcDanga + "," + "          " + Pcg[i].GcPcgSlcHab + "," +
                          "          " + Pcg[i].GcPcgSlrDanga + "," + "          " + Pcg[i].GcPcgSlrHab + "," + "          " +
                          Pcg[i].GcPcgCmsGodsKey + "," + "          " + Pcg[i].GcPcgCmsGodsGdsAmt + "," + "          " +
                          Pcg[i].GcPcgCmsGodsGdsComp + "," + "          " + Pcg[i].GcPcgCmgDanga + "," + "          " + Pcg[i].GcPcgCmgHab +
                          "," + "          " + Pcg[i].GiPcgCommit + "," + "          " + Pcg[i].GiPcgChk + "," + "          " +
                          Pcg[i].GiPcgJunsong + "," + "          " + Pcg[i].GiPcgSss1 + "," + "          " + Pcg[i].GiPcgSss2 + "," + "          " +
                          Pcg[i].GiPcgSss3 + "," + "          " + Pcg[i].GiPcgSss4 + "," + "          " + Pcg[i].GiPcgSss5 + "," + "          " +
                          Pcg[i].GiPcgSss6 + "," + "          " + Pcg[i].GiPcgSss7 + "," + "          " + Pcg[i].GiPcgSss8 + "," + "          " +
                          Pcg[i].GiPcgSss9 + "," + "          " + Pcg[i].GiPcgSss10 + "          ) ";
                // With iCash 0, a slot is written only when its year, month and day are all
                // nonzero, the same test gtUpdatePanChitCs applies to the header.
                if (iCash == 0) {
                    if (Pcg[i].GiPcgYear != 0 && Pcg[i].GiPcgMon != 0 && Pcg[i].GiPcgDay != 0) {
                        Ado.GAdoCon1.Execute(fStrSQL,
                            out Ado.GobjRecAffected,
                            0);
                    }
                } else {
                    // With any other iCash, a slot is written whenever its goods key is nonzero,
                    // whatever its date fields hold. A slot with a goods key but zero date parts
                    // is therefore inserted with zeros in PcgYear, PcgMon and PcgDay.
                    if (Pcg[i].GcPcgGdsKey != 0) {
                        Ado.GAdoCon1.Execute(fStrSQL,
                            out Ado.GobjRecAffected,
                            0);
                    }
                }
            }
        }
#region Tran_Begin
        /// <summary>
        /// PanChitCs PctLastMnyNo, PctMoneyBillNo 및 PctMoneyBillDate에 Update
        /// </summary>
#endregion
        public static void gtUpdatePanChitCs_Pmo(string sDate, int oChtNo, string sDate2, int oChtNo2, string sCardNo) {
            // sDate is read as four characters from position 1, then two from position 5 and two
            // from position 7, each converted by Str.giValue. This matches a year-month-day
            // layout. These three numbers and oChtNo select the chit row.
            int kiYY = Str.giValue(Str.gsMid(sDate, 1, 4));
            int kiMM = Str.giValue(Str.gsMid(sDate, 5, 2));
            int kiDD = Str.giValue(Str.gsMid(sDate, 7, 2));

            // The first date and number only find the row. sCardNo goes into PctLastMnyNo, oChtNo2
            // into PctMoneyBillNo, and sDate2, stored as given and not parsed, into
            // PctMoneyBillDate. gtUpdatePanChitCs also writes these three columns from Pct, so a
            // later full update replaces what this sets unless Pct holds the same values.
            fStrSQL = " Update  PanChitCs Set " + "          PctLastMnyNo='"
                + fsSqlText(sCardNo) + "'," + "          PctMoneyBillNo=" + oChtNo2 + "," +
                "          PctMoneyBillDate='"
                + fsSqlText(sDate2) + "'" + "  Where   PctYear=" + kiYY + "" + "    And   PctMon="
                + kiMM + "" + "    And   PctDay=" + kiDD + "" + "    And   PctChtNo="
                + oChtNo + " ";
            // There is no zero-date guard here, so the statement runs for any sDate. When nothing
            // matches, no row changes and no error is raised, leaving the zero in
            // Ado.GobjRecAffected as the only sign.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
        }
#region Tran_Begin
        /// <summary>
        /// PanMoneyCs PmoChtNo 및 PmoChtDate에 Update
        /// </summary>
#endregion
        public static void gtUpdatePanMoneyCs_Pmo(string sDate, int oChtNo, string sDate2, int oChtNo2) {
            // sDate is parsed the same way as in gtUpdatePanChitCs_Pmo, here to select a
            // PanMoneyCs row by PmoYear, PmoMon and PmoDay.
            int kiYY = Str.giValue(Str.gsMid(sDate, 1, 4));
            int kiMM = Str.giValue(Str.gsMid(sDate, 5, 2));
            int kiDD = Str.giValue(Str.gsMid(sDate, 7, 2));

            // oChtNo is matched against PmoNo, the money record's own number. oChtNo2 and sDate2
            // are stored in PmoChtNo and PmoChtDate. Only PanMoneyCs is touched; the matching
            // chit-side columns are written by gtUpdatePanChitCs_Pmo in a separate call.
            fStrSQL = " Update  PanMoneyCs Set " + "          PmoChtNo=" +
                      oChtNo2 + "," + "          PmoChtDate='"
                      + fsSqlText(sDate2) + "'" + "  Where   PmoYear=" + kiYY + "" + "    And   PmoMon="
                      + kiMM + "" + "    And   PmoDay=" + kiDD + "" + "    And   PmoNo="
                      + oChtNo + " ";
            // Runs unconditionally, like the other two small updates.
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
        }

#region Tran_Begin
        /// <summary>
        /// PanChitCs PctBpmChit 및 PctBpmDate에 Update
        /// </summary>
#endregion
        public static void gtUpdatePanChitCs_Bpm(string sDate, int oChtNo, string sDate2, int oChtNo2) {
            // sDate is parsed the same way; together with oChtNo it selects the chit row.
            int kiYY = Str.giValue(Str.gsMid(sDate, 1, 4));
            int kiMM = Str.giValue(Str.gsMid(sDate, 5, 2));
            int kiDD = Str.giValue(Str.gsMid(sDate, 7, 2));

            // Only PctBpmChit and PctBpmDate change; they receive oChtNo2 and sDate2.
            // gtUpdatePanChitCs writes both columns from Pct.GiPctBpmChit and Pct.GsPctBpmDate, so
            // a later full update replaces these values unless Pct was given the same ones.
            fStrSQL = " Update  PanChitCs Set " + "          PctBpmChit=" +
                      oChtNo2 + "," + "          PctBpmDate='" + fsSqlText(sDate2) + "'" + "  Where   PctYear=" + kiYY
                      + "" + "    And   PctMon=" + kiMM + "" + "    And   PctDay=" + kiDD
                      + "" + "    And   PctChtNo=" + oChtNo + " ";
            Ado.GAdoCon1.Execute(fStrSQL, out Ado.GobjRecAffected, 0);
        }
        /// <summary>
        /// Sets Pmo.GiPmoNo to the next free number for money records on the day held in
        /// Pmo.GiPmoYear, GiPmoMon and GiPmoDay. That number is one past the largest PmoNo stored
        /// for that day, e.g. a maximum of 7 gives 8. The three date fields must be set before the
        /// call. The method only reads; nothing is reserved until a record with that number is
        /// written.
        /// </summary>
        private static void ftFindNoPanMoneyCs() {
            int kiCount;
            fStrSQL = " Select  Max(PmoNo) As PmoNo" +
                      "  from    PanMoneyCs" + "  Where   PmoYear=" +
                      Pmo.GiPmoYear + "" + "    And   PmoMon=" + Pmo.GiPmoMon + ""
                      + "    And   PmoDay=" + Pmo.GiPmoDay + " ";
            // The query text passes through Com.gsSQL with argument 1 before it is opened. The
            // shared recordset Ado.GAdoRst1 is opened read-only with a keyset cursor, a cursor
            // type for which ADO reports RecordCount.
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1), Ado.GAdoCon1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            kiCount = Ado.GAdoRst1.RecordCount;
            // MAX without GROUP BY returns one row even for a day with no money records, with a
            // NULL value. DBNull's ToString gives an empty string, so that case reaches
            // Str.goGetNullValue with empty text before 1 is added. The else branch starts at 1
            // only when the count is below one.
            if (kiCount >= 1) {
                Pmo.GiPmoNo = Str.goGetNullValue(Ado.GAdoRst1.Fields["PmoNo"].Value.ToString())
                              + 1;
            } else {
                Pmo.GiPmoNo = 1;
            }

            // The shared recordset must be closed before it is opened again elsewhere, because ADO
            // raises an error when Open is called on a recordset that is already open.
            Ado.GAdoRst1.Close();
        }
    }
}
