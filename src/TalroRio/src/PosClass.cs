/*
 * Copies one row of an ADO recordset into the shared Wct members, one member per column.
 * gtWatChitCsRget reads the row the recordset currently points at. It turns each column value into
 * text with ToString and hands that text to an Str helper, and in most lines the helper's prefix
 * (gi, gs, gc, go) matches the prefix of the target member. Nothing is returned; the result lives
 * only in Wct, so each call replaces what the previous row left there. The caller owns the
 * recordset, must open it with every column named here, and must position it on a row first.
 */
namespace MS
{
    partial class Dpn
    {

        /// <summary>
        /// Reads only the current row and never moves the cursor, so a loop over several rows must
        /// call MoveNext itself and copy out any values it needs before the next call overwrites
        /// them. The parameter is taken by ref but never reassigned here, so the caller's reference
        /// stays as it was. Columns are looked up by name, and a name the recordset does not carry
        /// makes the Fields indexer fail. Because assignments run top to bottom, members set before
        /// that point keep the new row's values while the rest keep their old ones.
        /// </summary>
        public static void gtWatChitCsRget(ref ADODB.Recordset fAdoRst)
        {
            // Every value goes through Value.ToString before conversion, so a database NULL
            // reaches the helper as the text of DBNull rather than as a null reference. Typed
            // values are formatted under the current thread culture, so a decimal 1234.5 arrives
            // as "1234.5" or "1234,5" depending on that culture. How either case is turned back
            // into a value is left to the Str helper.
            Wct.GiWctYear               = Str.giGetNullValue(fAdoRst.Fields["WctYear"].Value.ToString());
            Wct.GiWctMon                = Str.giGetNullValue(fAdoRst.Fields["WctMon"].Value.ToString());
            Wct.GiWctDay                = Str.giGetNullValue(fAdoRst.Fields["WctDay"].Value.ToString());
            // This date column goes through gsGetNullTrim, so the member keeps it as trimmed text
            // and nothing here converts it; the year, month and day above are read as gi values
            // from their own separate columns.
            Wct.GsWctDate               = Str.gsGetNullTrim(fAdoRst.Fields["WctDate"].Value.ToString());
            Wct.GiWctChtNo              = Str.goGetNullValue(fAdoRst.Fields["WctChtNo"].Value.ToString());
            Wct.GiWctNo                 = Str.giGetNullValue(fAdoRst.Fields["WctNo"].Value.ToString());
            Wct.GiWctPosNo              = Str.giGetNullValue(fAdoRst.Fields["WctPosNo"].Value.ToString());
            // Key columns use the gc helper, the same one used for the amount columns below; as
            // with most pairings in this method, the helper follows the Gc prefix of the member it
            // feeds.
            Wct.GcWctPsnKey             = Str.gcGetNullValue(fAdoRst.Fields["WctPsnKey"].Value.ToString());
            Wct.GcWctCstKey             = Str.gcGetNullValue(fAdoRst.Fields["WctCstKey"].Value.ToString());
            Wct.GcWctTrsKey             = Str.gcGetNullValue(fAdoRst.Fields["WctTrsKey"].Value.ToString());
            Wct.GcWctHab                = Str.gcGetNullValue(fAdoRst.Fields["WctHab"].Value.ToString());
            Wct.GcWctHabEx              = Str.gcGetNullValue(fAdoRst.Fields["WctHabEx"].Value.ToString());

            // The base Sugum column and its numbered 1 to 3 columns are separate values, each
            // copied into its own member; no total or difference is formed between them here.
            Wct.GcWctSugumDc            = Str.gcGetNullValue(fAdoRst.Fields["WctSugumDc"].Value.ToString());
            Wct.GcWctSugumDc1           = Str.gcGetNullValue(fAdoRst.Fields["WctSugumDc1"].Value.ToString());
            Wct.GcWctSugumDc2           = Str.gcGetNullValue(fAdoRst.Fields["WctSugumDc2"].Value.ToString());
            Wct.GcWctSugumDc3           = Str.gcGetNullValue(fAdoRst.Fields["WctSugumDc3"].Value.ToString());
            Wct.GcWctSugum              = Str.gcGetNullValue(fAdoRst.Fields["WctSugum"].Value.ToString());

            // None of these lines reads a Wct member or depends on another line, so the order of
            // the groups has no effect on the result. Adding a member means adding its column to
            // whatever opened the recordset, or the lookup by name fails at run time.
            Wct.GcWctMisu               = Str.gcGetNullValue(fAdoRst.Fields["WctMisu"].Value.ToString());
            Wct.GcWctIik                = Str.gcGetNullValue(fAdoRst.Fields["WctIik"].Value.ToString());
            Wct.GcWctIrt1               = Str.gcGetNullValue(fAdoRst.Fields["WctIrt1"].Value.ToString());
            Wct.GcWctIrt2               = Str.gcGetNullValue(fAdoRst.Fields["WctIrt2"].Value.ToString());
            Wct.GcWctChaek              = Str.gcGetNullValue(fAdoRst.Fields["WctChaek"].Value.ToString());
            Wct.GcWctMiMc1              = Str.gcGetNullValue(fAdoRst.Fields["WctMiMc1"].Value.ToString());
            Wct.GcWctMiMc2              = Str.gcGetNullValue(fAdoRst.Fields["WctMiMc2"].Value.ToString());
            Wct.GcWctSleGods            = Str.gcGetNullValue(fAdoRst.Fields["WctSleGods"].Value.ToString());
            Wct.GcWctSleCoup            = Str.gcGetNullValue(fAdoRst.Fields["WctSleCoup"].Value.ToString());
            Wct.GcWctSleApp1            = Str.gcGetNullValue(fAdoRst.Fields["WctSleApp1"].Value.ToString());
            Wct.GcWctSleApp2            = Str.gcGetNullValue(fAdoRst.Fields["WctSleApp2"].Value.ToString());
            Wct.GcWctSleApp3            = Str.gcGetNullValue(fAdoRst.Fields["WctSleApp3"].Value.ToString());
            Wct.GcWctSleApp4            = Str.gcGetNullValue(fAdoRst.Fields["WctSleApp4"].Value.ToString());
            Wct.GcWctCmsGods            = Str.gcGetNullValue(fAdoRst.Fields["WctCmsGods"].Value.ToString());
            Wct.GcWctTax                = Str.gcGetNullValue(fAdoRst.Fields["WctTax"].Value.ToString());
            Wct.GcWctGum                = Str.gcGetNullValue(fAdoRst.Fields["WctGum"].Value.ToString());
            Wct.GcWctBuga               = Str.gcGetNullValue(fAdoRst.Fields["WctBuga"].Value.ToString());
            Wct.GcWctNtx                = Str.gcGetNullValue(fAdoRst.Fields["WctNtx"].Value.ToString());
            Wct.GcWctZtx                = Str.gcGetNullValue(fAdoRst.Fields["WctZtx"].Value.ToString());
            Wct.GcWctRGum               = Str.gcGetNullValue(fAdoRst.Fields["WctRGum"].Value.ToString());
            Wct.GcWctCGum               = Str.gcGetNullValue(fAdoRst.Fields["WctCGum"].Value.ToString());

            //wct3
            Wct.GcWctMoney              = Str.gcGetNullValue(fAdoRst.Fields["WctMoney"].Value.ToString());
            // Within this group the helper changes line by line with the member prefix. WctMoney
            // goes through gc, the bill and selector columns through gi, and the bill date and
            // WctLastMnyNo through gsGetNullTrim. The target type of each column is therefore
            // decided here and must match the member it feeds.
            Wct.GiWctMoneyBill          = Str.giGetNullValue(fAdoRst.Fields["WctMoneyBill"].Value.ToString());
            Wct.GiWctMoneyBillNo        = Str.giGetNullValue(fAdoRst.Fields["WctMoneyBillNo"].Value.ToString());
            Wct.GsWctMoneyBillDate      = Str.gsGetNullTrim(fAdoRst.Fields["WctMoneyBillDate"].Value.ToString());
            Wct.GiWctMoneySel           = Str.giGetNullValue(fAdoRst.Fields["WctMoneySel"].Value.ToString());
            Wct.GsWctLastMnyNo          = Str.gsGetNullTrim(fAdoRst.Fields["WctLastMnyNo"].Value.ToString());
            Wct.GcWctDc                 = Str.gcGetNullValue(fAdoRst.Fields["WctDc"].Value.ToString());
            Wct.GcWctCard               = Str.gcGetNullValue(fAdoRst.Fields["WctCard"].Value.ToString());
            Wct.GcWctOisang             = Str.gcGetNullValue(fAdoRst.Fields["WctOisang"].Value.ToString());
            Wct.GcWctCSobi              = Str.gcGetNullValue(fAdoRst.Fields["WctCSobi"].Value.ToString());
            Wct.GiWctCSobiSel           = Str.giGetNullValue(fAdoRst.Fields["WctCSobiSel"].Value.ToString());
            Wct.GcWctJaSangpum          = Str.gcGetNullValue(fAdoRst.Fields["WctJaSangpum"].Value.ToString());
            Wct.GcWctTaSangpum          = Str.gcGetNullValue(fAdoRst.Fields["WctTaSangpum"].Value.ToString());
            Wct.GiWctGaSel              = Str.giGetNullValue(fAdoRst.Fields["WctGaSel"].Value.ToString());
            Wct.GiWctHalSel             = Str.giGetNullValue(fAdoRst.Fields["WctHalSel"].Value.ToString());

            //wct4
            Wct.GcWctCstUpGumX          = Str.gcGetNullValue(fAdoRst.Fields["WctCstUpGumX"].Value.ToString());
            // The customer columns in this group are all read with gc into Gc members. The X and 0
            // to 5 suffixes are separate columns, each copied as is, and no arithmetic between
            // them happens in this method.
            Wct.GcWctCstUpPntX          = Str.gcGetNullValue(fAdoRst.Fields["WctCstUpPntX"].Value.ToString());
            Wct.GcWctCstUpPnt0          = Str.gcGetNullValue(fAdoRst.Fields["WctCstUpPnt0"].Value.ToString());
            Wct.GcWctCstUpPnt1          = Str.gcGetNullValue(fAdoRst.Fields["WctCstUpPnt1"].Value.ToString());
            Wct.GcWctCstUpPnt2          = Str.gcGetNullValue(fAdoRst.Fields["WctCstUpPnt2"].Value.ToString());
            Wct.GcWctCstUpPnt3          = Str.gcGetNullValue(fAdoRst.Fields["WctCstUpPnt3"].Value.ToString());
            Wct.GcWctCstUpPnt4          = Str.gcGetNullValue(fAdoRst.Fields["WctCstUpPnt4"].Value.ToString());
            Wct.GcWctCstUpPnt5          = Str.gcGetNullValue(fAdoRst.Fields["WctCstUpPnt5"].Value.ToString());
            Wct.GcWctCstAddGum          = Str.gcGetNullValue(fAdoRst.Fields["WctCstAddGum"].Value.ToString());
            Wct.GcWctCstAddPnt          = Str.gcGetNullValue(fAdoRst.Fields["WctCstAddPnt"].Value.ToString());
            Wct.GcWctCstAddPntCoin      = Str.gcGetNullValue(fAdoRst.Fields["WctCstAddPntCoin"].Value.ToString());
            Wct.GcWctCstNGum            = Str.gcGetNullValue(fAdoRst.Fields["WctCstNGum"].Value.ToString());
            Wct.GcWctCstNPnt            = Str.gcGetNullValue(fAdoRst.Fields["WctCstNPnt"].Value.ToString());
            Wct.GcWctCstNPntCoin        = Str.gcGetNullValue(fAdoRst.Fields["WctCstNPntCoin"].Value.ToString());
            Wct.GcWctCstUseAblePntWon   = Str.gcGetNullValue(fAdoRst.Fields["WctCstUseAblePntWon"].Value.ToString());
            Wct.GcWctCstAddGdsGum       = Str.gcGetNullValue(fAdoRst.Fields["WctCstAddGdsGum"].Value.ToString());
            Wct.GcWctCstAddGdsPnt       = Str.gcGetNullValue(fAdoRst.Fields["WctCstAddGdsPnt"].Value.ToString());
            Wct.GcWctCstPntToMoney      = Str.gcGetNullValue(fAdoRst.Fields["WctCstPntToMoney"].Value.ToString());
            Wct.GcWctCstMoneySubPnt     = Str.gcGetNullValue(fAdoRst.Fields["WctCstMoneySubPnt"].Value.ToString());
            Wct.GcWctCstCoinToMoney     = Str.gcGetNullValue(fAdoRst.Fields["WctCstCoinToMoney"].Value.ToString());
            Wct.GcWctCstCoinAddPnt      = Str.gcGetNullValue(fAdoRst.Fields["WctCstCoinAddPnt"].Value.ToString());
            Wct.GcWctCstPntUpAdd        = Str.gcGetNullValue(fAdoRst.Fields["WctCstPntUpAdd"].Value.ToString());

            //wct5
            Wct.GcWctTrsYMisu           = Str.gcGetNullValue(fAdoRst.Fields["WctTrsYMisu"].Value.ToString());
            // Each of these six columns is copied on its own; the Y, C and N variants are not
            // combined or checked against each other here.
            Wct.GcWctTrsCMisu           = Str.gcGetNullValue(fAdoRst.Fields["WctTrsCMisu"].Value.ToString());
            Wct.GcWctTrsNMisu           = Str.gcGetNullValue(fAdoRst.Fields["WctTrsNMisu"].Value.ToString());
            Wct.GcWctScpYPoint          = Str.gcGetNullValue(fAdoRst.Fields["WctScpYPoint"].Value.ToString());
            Wct.GcWctScpCPoint          = Str.gcGetNullValue(fAdoRst.Fields["WctScpCPoint"].Value.ToString());
            Wct.GcWctScpNPoint          = Str.gcGetNullValue(fAdoRst.Fields["WctScpNPoint"].Value.ToString());

            //wctCard1
            Wct.GcWctCard1              = Str.gcGetNullValue(fAdoRst.Fields["WctCard1"].Value.ToString());
            // Card slot 1 mixes three helpers. The amount WctCard1 goes through gc, and the
            // company number, key, sign and selector go through gi. The CardNo, CardDate, CdGubun,
            // CmitNo, CmitDate, CdComName, GamyNo, DanNo and Msg columns go through gsGetNullTrim.
            // Slots 2 and 3 below repeat the same columns and helpers with suffixes 2 and 3, so
            // keeping the slots alike means changing all three together.
            Wct.GsWctCardNo1            = Str.gsGetNullTrim(fAdoRst.Fields["WctCardNo1"].Value.ToString());
            Wct.GsWctCardDate1          = Str.gsGetNullTrim(fAdoRst.Fields["WctCardDate1"].Value.ToString());
            Wct.GsWctCdGubun1           = Str.gsGetNullTrim(fAdoRst.Fields["WctCdGubun1"].Value.ToString());
            Wct.GsWctCmitNo1            = Str.gsGetNullTrim(fAdoRst.Fields["WctCmitNo1"].Value.ToString());
            Wct.GsWctCmitDate1          = Str.gsGetNullTrim(fAdoRst.Fields["WctCmitDate1"].Value.ToString());
            Wct.GiWctCdComNo1           = Str.giGetNullValue(fAdoRst.Fields["WctCdComNo1"].Value.ToString());
            Wct.GsWctCdComName1         = Str.gsGetNullTrim(fAdoRst.Fields["WctCdComName1"].Value.ToString());
            Wct.GsWctGamyNo1            = Str.gsGetNullTrim(fAdoRst.Fields["WctGamyNo1"].Value.ToString());
            Wct.GsWctDanNo1             = Str.gsGetNullTrim(fAdoRst.Fields["WctDanNo1"].Value.ToString());
            Wct.GiWctCdKey1             = Str.giGetNullValue(fAdoRst.Fields["WctCdKey1"].Value.ToString());
            Wct.GiWctCdSign1            = Str.giGetNullValue(fAdoRst.Fields["WctCdSign1"].Value.ToString());
            Wct.GiWctCdSel1             = Str.giGetNullValue(fAdoRst.Fields["WctCdSel1"].Value.ToString());
            Wct.GsWctCard1Msg1          = Str.gsGetNullTrim(fAdoRst.Fields["WctCard1Msg1"].Value.ToString());
            Wct.GsWctCard1Msg2          = Str.gsGetNullTrim(fAdoRst.Fields["WctCard1Msg2"].Value.ToString());
            Wct.GsWctCard1Msg3          = Str.gsGetNullTrim(fAdoRst.Fields["WctCard1Msg3"].Value.ToString());

            //wctCard2
            Wct.GcWctCard2              = Str.gcGetNullValue(fAdoRst.Fields["WctCard2"].Value.ToString());
            // Slot 2 has the same layout as slot 1 with suffix 2. Each slot is read from its own
            // columns, so the contents of one slot have no bearing on what another receives.
            Wct.GsWctCardNo2            = Str.gsGetNullTrim(fAdoRst.Fields["WctCardNo2"].Value.ToString());
            Wct.GsWctCardDate2          = Str.gsGetNullTrim(fAdoRst.Fields["WctCardDate2"].Value.ToString());
            Wct.GsWctCdGubun2           = Str.gsGetNullTrim(fAdoRst.Fields["WctCdGubun2"].Value.ToString());
            Wct.GsWctCmitNo2            = Str.gsGetNullTrim(fAdoRst.Fields["WctCmitNo2"].Value.ToString());
            Wct.GsWctCmitDate2          = Str.gsGetNullTrim(fAdoRst.Fields["WctCmitDate2"].Value.ToString());
            Wct.GiWctCdComNo2           = Str.giGetNullValue(fAdoRst.Fields["WctCdComNo2"].Value.ToString());
            Wct.GsWctCdComName2         = Str.gsGetNullTrim(fAdoRst.Fields["WctCdComName2"].Value.ToString());
            Wct.GsWctGamyNo2            = Str.gsGetNullTrim(fAdoRst.Fields["WctGamyNo2"].Value.ToString());
            Wct.GsWctDanNo2             = Str.gsGetNullTrim(fAdoRst.Fields["WctDanNo2"].Value.ToString());
            Wct.GiWctCdKey2             = Str.giGetNullValue(fAdoRst.Fields["WctCdKey2"].Value.ToString());
            Wct.GiWctCdSign2            = Str.giGetNullValue(fAdoRst.Fields["WctCdSign2"].Value.ToString());
            Wct.GiWctCdSel2             = Str.giGetNullValue(fAdoRst.Fields["WctCdSel2"].Value.ToString());
            Wct.GsWctCard2Msg1          = Str.gsGetNullTrim(fAdoRst.Fields["WctCard2Msg1"].Value.ToString());
            Wct.GsWctCard2Msg2          = Str.gsGetNullTrim(fAdoRst.Fields["WctCard2Msg2"].Value.ToString());
            Wct.GsWctCard2Msg3          = Str.gsGetNullTrim(fAdoRst.Fields["WctCard2Msg3"].Value.ToString());

            //wctCard3
            Wct.GcWctCard3              = Str.gcGetNullValue(fAdoRst.Fields["WctCard3"].Value.ToString());
            // Slot 3 ends the card columns; the method reads exactly three slots, and a column for
            // any further slot would not be picked up.
            Wct.GsWctCardNo3            = Str.gsGetNullTrim(fAdoRst.Fields["WctCardNo3"].Value.ToString());
            Wct.GsWctCardDate3          = Str.gsGetNullTrim(fAdoRst.Fields["WctCardDate3"].Value.ToString());
            Wct.GsWctCdGubun3           = Str.gsGetNullTrim(fAdoRst.Fields["WctCdGubun3"].Value.ToString());
            Wct.GsWctCmitNo3            = Str.gsGetNullTrim(fAdoRst.Fields["WctCmitNo3"].Value.ToString());
            Wct.GsWctCmitDate3          = Str.gsGetNullTrim(fAdoRst.Fields["WctCmitDate3"].Value.ToString());
            Wct.GiWctCdComNo3           = Str.giGetNullValue(fAdoRst.Fields["WctCdComNo3"].Value.ToString());
            Wct.GsWctCdComName3         = Str.gsGetNullTrim(fAdoRst.Fields["WctCdComName3"].Value.ToString());
            Wct.GsWctGamyNo3            = Str.gsGetNullTrim(fAdoRst.Fields["WctGamyNo3"].Value.ToString());
            Wct.GsWctDanNo3             = Str.gsGetNullTrim(fAdoRst.Fields["WctDanNo3"].Value.ToString());
            Wct.GiWctCdKey3             = Str.giGetNullValue(fAdoRst.Fields["WctCdKey3"].Value.ToString());
            Wct.GiWctCdSign3            = Str.giGetNullValue(fAdoRst.Fields["WctCdSign3"].Value.ToString());
            Wct.GiWctCdSel3             = Str.giGetNullValue(fAdoRst.Fields["WctCdSel3"].Value.ToString());
            Wct.GsWctCard3Msg1          = Str.gsGetNullTrim(fAdoRst.Fields["WctCard3Msg1"].Value.ToString());
            Wct.GsWctCard3Msg2          = Str.gsGetNullTrim(fAdoRst.Fields["WctCard3Msg2"].Value.ToString());
            Wct.GsWctCard3Msg3          = Str.gsGetNullTrim(fAdoRst.Fields["WctCard3Msg3"].Value.ToString());

            //wctBdl
            Wct.GiWctBdlSelt            = Str.giGetNullValue(fAdoRst.Fields["WctBdlSelt"].Value.ToString());
            // WctBdlSelt, WctBdlChtNo and WctBdlPrintCnt go through gi, while WctBdlDate goes
            // through gsGetNullTrim and, like the other date columns, is kept as trimmed text.
            Wct.GiWctBdlChtNo           = Str.giGetNullValue(fAdoRst.Fields["WctBdlChtNo"].Value.ToString());
            Wct.GsWctBdlDate            = Str.gsGetNullTrim(fAdoRst.Fields["WctBdlDate"].Value.ToString());
            Wct.GiWctBdlPrintCnt        = Str.giGetNullValue(fAdoRst.Fields["WctBdlPrintCnt"].Value.ToString());

            //etc
            Wct.GsWctWrtDate            = Str.gsGetNullTrim(fAdoRst.Fields["WctWrtDate"].Value.ToString());
            // The write date and time are read from two separate text columns and stored apart;
            // nothing here joins them into a single timestamp.
            Wct.GsWctWrtTime            = Str.gsGetNullTrim(fAdoRst.Fields["WctWrtTime"].Value.ToString());
            Wct.GiWctCommit             = Str.giGetNullValue(fAdoRst.Fields["WctCommit"].Value.ToString());
            Wct.GiWctChk                = Str.giGetNullValue(fAdoRst.Fields["WctChk"].Value.ToString());
            Wct.GiWctJunsong            = Str.giGetNullValue(fAdoRst.Fields["WctJunsong"].Value.ToString());
            Wct.GiWctOnLineChk          = Str.giGetNullValue(fAdoRst.Fields["WctOnLineChk"].Value.ToString());

            // The ten WctSss columns below are read one by one, each into its own gi member,
            // rather than in a loop, so each column name must stay in step with its numbered
            // member.
            Wct.GiWctBpmSel             = Str.giGetNullValue(fAdoRst.Fields["WctBpmSel"].Value.ToString());
            Wct.GiWctBdsChit            = Str.giGetNullValue(fAdoRst.Fields["WctBdsChit"].Value.ToString());
            Wct.GsWctBdsDate            = Str.gsGetNullTrim(fAdoRst.Fields["WctBdsDate"].Value.ToString());
            Wct.GiWctBpmChit            = Str.giGetNullValue(fAdoRst.Fields["WctBpmChit"].Value.ToString());
            Wct.GsWctBpmDate            = Str.gsGetNullTrim(fAdoRst.Fields["WctBpmDate"].Value.ToString());
            Wct.GiWctMnyWrt             = Str.giGetNullValue(fAdoRst.Fields["WctMnyWrt"].Value.ToString());
            Wct.GiWctMnyChit            = Str.giGetNullValue(fAdoRst.Fields["WctMnyChit"].Value.ToString());
            Wct.GiWctOiRecv             = Str.giGetNullValue(fAdoRst.Fields["WctOiRecv"].Value.ToString());
            Wct.GiWctTerm               = Str.giGetNullValue(fAdoRst.Fields["WctTerm"].Value.ToString());
            Wct.GiWctDelt               = Str.giGetNullValue(fAdoRst.Fields["WctDelt"].Value.ToString());
            Wct.GiWctSss1               = Str.giGetNullValue(fAdoRst.Fields["WctSss1"].Value.ToString());
            Wct.GiWctSss2               = Str.giGetNullValue(fAdoRst.Fields["WctSss2"].Value.ToString());
            Wct.GiWctSss3               = Str.giGetNullValue(fAdoRst.Fields["WctSss3"].Value.ToString());
            Wct.GiWctSss4               = Str.giGetNullValue(fAdoRst.Fields["WctSss4"].Value.ToString());
            Wct.GiWctSss5               = Str.giGetNullValue(fAdoRst.Fields["WctSss5"].Value.ToString());
            Wct.GiWctSss6               = Str.giGetNullValue(fAdoRst.Fields["WctSss6"].Value.ToString());
            Wct.GiWctSss7               = Str.giGetNullValue(fAdoRst.Fields["WctSss7"].Value.ToString());
            Wct.GiWctSss8               = Str.giGetNullValue(fAdoRst.Fields["WctSss8"].Value.ToString());
            Wct.GiWctSss9               = Str.giGetNullValue(fAdoRst.Fields["WctSss9"].Value.ToString());
            Wct.GiWctSss10              = Str.giGetNullValue(fAdoRst.Fields["WctSss10"].Value.ToString());

            // From here on the column names drop the Wct prefix, so the recordset must also carry
            // PsnNo and PsnName next to the Wct columns, though the values still land in Wct
            // members. PsnNo goes through the go helper, matching the Go prefix of its member.
            Wct.GoWctPsnNo              = Str.goGetNullValue(fAdoRst.Fields["PsnNo"].Value.ToString());
            Wct.GsWctPsnName            = Str.gsGetNullTrim(fAdoRst.Fields["PsnName"].Value.ToString());

            // The customer columns likewise come without the Wct prefix. CstNo goes through gc,
            // while CstName, CstJuso1, CstTele, CstHp and CstComp go through gsGetNullTrim.
            Wct.GcWctCstNo              = Str.gcGetNullValue(fAdoRst.Fields["CstNo"].Value.ToString());
            Wct.GsWctCstName            = Str.gsGetNullTrim(fAdoRst.Fields["CstName"].Value.ToString());
            Wct.GsWctCstJuso1           = Str.gsGetNullTrim(fAdoRst.Fields["CstJuso1"].Value.ToString());
            Wct.GsWctCstTele            = Str.gsGetNullTrim(fAdoRst.Fields["CstTele"].Value.ToString());
            Wct.GsWctCstHp              = Str.gsGetNullTrim(fAdoRst.Fields["CstHp"].Value.ToString());
            Wct.GsWctCstComp            = Str.gsGetNullTrim(fAdoRst.Fields["CstComp"].Value.ToString());

            // TrsNo uses go like PsnNo. After this line every member the method touches holds the
            // current row's value, or whatever the Str helper made of a NULL column.
            Wct.GoWctTrsNo              = Str.goGetNullValue(fAdoRst.Fields["TrsNo"].Value.ToString());
            Wct.GsWctTrsName            = Str.gsGetNullTrim(fAdoRst.Fields["TrsName"].Value.ToString());
        }

    }


}
