/*
 * Copies database rows from ADODB recordsets into shared static records of the partial class Dpn,
 * so later code reads the record fields instead of the recordset. The first method walks the whole
 * recordset and files each row into the Pcg array at the slot given by that row's PcgSeqNo column.
 * The second copies only the current row into the single Pmo record and leaves cursor movement to
 * the caller. Every value is looked up by column name, turned into a string with ToString, and
 * passed through a Str helper picked for that field. Neither method assigns a new recordset to its
 * ref parameter.
 */
using ADODB;
using VB = Microsoft.VisualBasic;

namespace MS
{
    partial class Dpn
    {
        /// <summary>
        /// Fills Pcg from every remaining row, starting at the cursor's current position rather
        /// than the first record. Only slots named by a row are written: a slot that no row names
        /// keeps whatever an earlier call left in it, because nothing here clears the array first.
        /// When two rows carry the same PcgSeqNo, the later row overwrites the earlier one field by
        /// field. Callers that need a fresh set must reset Pcg themselves before calling.
        /// </summary>
        public static void gtPanGodsCsRget(ref Recordset fAdoRst)
        {
            // The loop ends only when EOF turns true, so on return the cursor sits past the last
            // row. Reading the same recordset again requires the caller to reposition it. An
            // already-exhausted recordset makes the method return at once without touching Pcg.
            while (fAdoRst.EOF == false)
            {
                int liPcgSeqNo = Str.giGetNullValue(fAdoRst.Fields["PcgSeqNo"].Value.ToString());
                // Rows numbered outside 1 to 210 are skipped but still advanced past. For example,
                // PcgSeqNo 5 fills Pcg[5], while 0 or 211 leaves the array untouched. Index 0 is
                // never written here, and Pcg must be long enough to hold index 210.
                if (liPcgSeqNo >= 1 && liPcgSeqNo <= 210)
                {
                    // Each column is fetched by name. The query that built the recordset must
                    // return every column named in this block, or the Fields lookup fails partway
                    // through, leaving this slot partly overwritten.
                    Pcg[liPcgSeqNo].GiPcgYear = Str.giGetNullValue(fAdoRst.Fields["PcgYear"].Value.ToString());
                    Pcg[liPcgSeqNo].GiPcgMon = Str.giGetNullValue(fAdoRst.Fields["PcgMon"].Value.ToString());
                    Pcg[liPcgSeqNo].GiPcgDay = Str.giGetNullValue(fAdoRst.Fields["PcgDay"].Value.ToString());
                    // Gs-prefixed fields go through gsGetNullTrim, Gi fields through
                    // giGetNullValue and Gc fields through gcGetNullValue. Keep that pairing when
                    // adding a field, so the assigned value matches the field's type.
                    Pcg[liPcgSeqNo].GsPcgDate = Str.gsGetNullTrim(fAdoRst.Fields["PcgDate"].Value.ToString());
                    // This Gi field takes goGetNullValue rather than giGetNullValue, unlike its
                    // neighbours. When editing, keep whichever helper the field already uses,
                    // since the assignment has to compile against the field's declared type.
                    Pcg[liPcgSeqNo].GiPcgChtNo = Str.goGetNullValue(fAdoRst.Fields["PcgChtNo"].Value.ToString());
                    Pcg[liPcgSeqNo].GiPcgSeqNo = Str.giGetNullValue(fAdoRst.Fields["PcgSeqNo"].Value.ToString());
                    // The long run of Gc fields that starts here uses gcGetNullValue throughout.
                    // Each field pairs with the column of the same name minus its two-letter
                    // prefix, which makes a mismatched pair easy to spot.
                    Pcg[liPcgSeqNo].GcPcgGdsKey = Str.gcGetNullValue(fAdoRst.Fields["PcgGdsKey"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgGdsNo = Str.gcGetNullValue(fAdoRst.Fields["PcgGdsNo"].Value.ToString());
                    Pcg[liPcgSeqNo].GsPcgGdsBarcode = Str.gsGetNullTrim(fAdoRst.Fields["PcgGdsBarcode"].Value.ToString());
                    Pcg[liPcgSeqNo].GsPcgGdsName = Str.gsGetNullTrim(fAdoRst.Fields["PcgGdsName"].Value.ToString());
                    Pcg[liPcgSeqNo].GsPcgGdsKyg = Str.gsGetNullTrim(fAdoRst.Fields["PcgGdsKyg"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgSu = Str.gcGetNullValue(fAdoRst.Fields["PcgSu"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgMoneySu = Str.gcGetNullValue(fAdoRst.Fields["PcgMoneySu"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgCardSu = Str.gcGetNullValue(fAdoRst.Fields["PcgCardSu"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgDanga = Str.gcGetNullValue(fAdoRst.Fields["PcgDanga"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgHab = Str.gcGetNullValue(fAdoRst.Fields["PcgHab"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgGDanga = Str.gcGetNullValue(fAdoRst.Fields["PcgGDanga"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgGTax = Str.gcGetNullValue(fAdoRst.Fields["PcgGTax"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgGGum = Str.gcGetNullValue(fAdoRst.Fields["PcgGGum"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgGBuga = Str.gcGetNullValue(fAdoRst.Fields["PcgGBuga"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgGNtx = Str.gcGetNullValue(fAdoRst.Fields["PcgGNtx"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgGZtx = Str.gcGetNullValue(fAdoRst.Fields["PcgGZtx"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgPDanga = Str.gcGetNullValue(fAdoRst.Fields["PcgPDanga"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgIik = Str.gcGetNullValue(fAdoRst.Fields["PcgIik"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgChaek = Str.gcGetNullValue(fAdoRst.Fields["PcgChaek"].Value.ToString());
                    // PcgChaekChk is a Gi field read with giGetNullValue, even though it sits
                    // among the Gc amount fields around it.
                    Pcg[liPcgSeqNo].GiPcgChaekChk = Str.giGetNullValue(fAdoRst.Fields["PcgChaekChk"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgPDan1 = Str.gcGetNullValue(fAdoRst.Fields["PcgPDan1"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgMiMc1 = Str.gcGetNullValue(fAdoRst.Fields["PcgMiMc1"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgPDan2 = Str.gcGetNullValue(fAdoRst.Fields["PcgPDan2"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgMiMc2 = Str.gcGetNullValue(fAdoRst.Fields["PcgMiMc2"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgPanme = Str.gcGetNullValue(fAdoRst.Fields["PcgPanme"].Value.ToString());
                    // PcgBigo is one of the few text columns in the middle of the numeric run and
                    // goes through gsGetNullTrim.
                    Pcg[liPcgSeqNo].GsPcgBigo = Str.gsGetNullTrim(fAdoRst.Fields["PcgBigo"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgMoneyGum = Str.gcGetNullValue(fAdoRst.Fields["PcgMoneyGum"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgCardGum = Str.gcGetNullValue(fAdoRst.Fields["PcgCardGum"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgDc = Str.gcGetNullValue(fAdoRst.Fields["PcgDc"].Value.ToString());
                    Pcg[liPcgSeqNo].GiPcgTax = Str.giGetNullValue(fAdoRst.Fields["PcgTax"].Value.ToString());
                    Pcg[liPcgSeqNo].GiPcgJul = Str.giGetNullValue(fAdoRst.Fields["PcgJul"].Value.ToString());
                    Pcg[liPcgSeqNo].GiPcgGdsCstNot = Str.giGetNullValue(fAdoRst.Fields["PcgGdsCstNot"].Value.ToString());
                    Pcg[liPcgSeqNo].GiPcgBsnNo = Str.giGetNullValue(fAdoRst.Fields["PcgBsnNo"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgBsnSu = Str.gcGetNullValue(fAdoRst.Fields["PcgBsnSu"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgBsnGum = Str.gcGetNullValue(fAdoRst.Fields["PcgBsnGum"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgGdsDanga = Str.gcGetNullValue(fAdoRst.Fields["PcgGdsDanga"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgGdsMech = Str.gcGetNullValue(fAdoRst.Fields["PcgGdsMech"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgGdsDanga2 = Str.gcGetNullValue(fAdoRst.Fields["PcgGdsDanga2"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgGdsMech2 = Str.gcGetNullValue(fAdoRst.Fields["PcgGdsMech2"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgGdsPoint = Str.gcGetNullValue(fAdoRst.Fields["PcgGdsPoint"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgGdsYsIrt = Str.gcGetNullValue(fAdoRst.Fields["PcgGdsYsIrt"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgOrgDanga = Str.gcGetNullValue(fAdoRst.Fields["PcgOrgDanga"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgOrgHab = Str.gcGetNullValue(fAdoRst.Fields["PcgOrgHab"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgSleGodsKey = Str.gcGetNullValue(fAdoRst.Fields["PcgSleGodsKey"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgSleGodsGdsAmt = Str.gcGetNullValue(fAdoRst.Fields["PcgSleGodsGdsAmt"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgSleGodsGdsComp = Str.gcGetNullValue(fAdoRst.Fields["PcgSleGodsGdsComp"].Value.ToString());
                    Pcg[liPcgSeqNo].GiPcgSleGodsPNot = Str.giGetNullValue(fAdoRst.Fields["PcgSleGodsPNot"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgSleGodsPRat = Str.gcGetNullValue(fAdoRst.Fields["PcgSleGodsPRat"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgSlgDanga = Str.gcGetNullValue(fAdoRst.Fields["PcgSlgDanga"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgSlgHab = Str.gcGetNullValue(fAdoRst.Fields["PcgSlgHab"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgSleAppsKey = Str.gcGetNullValue(fAdoRst.Fields["PcgSleAppsKey"].Value.ToString());
                    Pcg[liPcgSeqNo].GiPcgSleAppsSel = Str.giGetNullValue(fAdoRst.Fields["PcgSleAppsSel"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgSleAppsGdsAmt = Str.gcGetNullValue(fAdoRst.Fields["PcgSleAppsGdsAmt"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgSleAppsGdsComp = Str.gcGetNullValue(fAdoRst.Fields["PcgSleAppsGdsComp"].Value.ToString());
                    Pcg[liPcgSeqNo].GiPcgSleAppsPNot = Str.giGetNullValue(fAdoRst.Fields["PcgSleAppsPNot"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgSlaDanga = Str.gcGetNullValue(fAdoRst.Fields["PcgSlaDanga"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgSlaHab = Str.gcGetNullValue(fAdoRst.Fields["PcgSlaHab"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgSleCoupKey = Str.gcGetNullValue(fAdoRst.Fields["PcgSleCoupKey"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgSleCoupGdsAmt = Str.gcGetNullValue(fAdoRst.Fields["PcgSleCoupGdsAmt"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgSleCoupGdsComp = Str.gcGetNullValue(fAdoRst.Fields["PcgSleCoupGdsComp"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgSlcDanga = Str.gcGetNullValue(fAdoRst.Fields["PcgSlcDanga"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgSlcHab = Str.gcGetNullValue(fAdoRst.Fields["PcgSlcHab"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgSlrDanga = Str.gcGetNullValue(fAdoRst.Fields["PcgSlrDanga"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgSlrHab = Str.gcGetNullValue(fAdoRst.Fields["PcgSlrHab"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgCmsGodsKey = Str.gcGetNullValue(fAdoRst.Fields["PcgCmsGodsKey"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgCmsGodsGdsAmt = Str.gcGetNullValue(fAdoRst.Fields["PcgCmsGodsGdsAmt"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgCmsGodsGdsComp = Str.gcGetNullValue(fAdoRst.Fields["PcgCmsGodsGdsComp"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgCmgDanga = Str.gcGetNullValue(fAdoRst.Fields["PcgCmgDanga"].Value.ToString());
                    Pcg[liPcgSeqNo].GcPcgCmgHab = Str.gcGetNullValue(fAdoRst.Fields["PcgCmgHab"].Value.ToString());
                    Pcg[liPcgSeqNo].GiPcgCommit = Str.giGetNullValue(fAdoRst.Fields["PcgCommit"].Value.ToString());
                    Pcg[liPcgSeqNo].GiPcgChk = Str.giGetNullValue(fAdoRst.Fields["PcgChk"].Value.ToString());
                    Pcg[liPcgSeqNo].GiPcgJunsong = Str.giGetNullValue(fAdoRst.Fields["PcgJunsong"].Value.ToString());
                    // The ten Sss columns are copied one by one into separately named fields, in
                    // ascending order. Adding an eleventh needs both a new field and a new line
                    // here.
                    Pcg[liPcgSeqNo].GiPcgSss1 = Str.giGetNullValue(fAdoRst.Fields["PcgSss1"].Value.ToString());
                    Pcg[liPcgSeqNo].GiPcgSss2 = Str.giGetNullValue(fAdoRst.Fields["PcgSss2"].Value.ToString());
                    Pcg[liPcgSeqNo].GiPcgSss3 = Str.giGetNullValue(fAdoRst.Fields["PcgSss3"].Value.ToString());
                    Pcg[liPcgSeqNo].GiPcgSss4 = Str.giGetNullValue(fAdoRst.Fields["PcgSss4"].Value.ToString());
                    Pcg[liPcgSeqNo].GiPcgSss5 = Str.giGetNullValue(fAdoRst.Fields["PcgSss5"].Value.ToString());
                    Pcg[liPcgSeqNo].GiPcgSss6 = Str.giGetNullValue(fAdoRst.Fields["PcgSss6"].Value.ToString());
                    Pcg[liPcgSeqNo].GiPcgSss7 = Str.giGetNullValue(fAdoRst.Fields["PcgSss7"].Value.ToString());
                    Pcg[liPcgSeqNo].GiPcgSss8 = Str.giGetNullValue(fAdoRst.Fields["PcgSss8"].Value.ToString());
                    Pcg[liPcgSeqNo].GiPcgSss9 = Str.giGetNullValue(fAdoRst.Fields["PcgSss9"].Value.ToString());
                    Pcg[liPcgSeqNo].GiPcgSss10 = Str.giGetNullValue(fAdoRst.Fields["PcgSss10"].Value.ToString());
                }
                // Runs for skipped rows as well as filled ones. Without it the EOF test would
                // never change and the loop would not end.
                fAdoRst.MoveNext();
            }
        } // gtPanGodsCsRget
        /// <summary>
        /// Copies the row under the cursor into the single shared Pmo record and overwrites each
        /// field listed below. There is no EOF check and no MoveNext. The caller must position the
        /// recordset on a valid row first, because ADO raises an error when a field value is read
        /// at BOF or EOF. On return the cursor stays on the row that was read.
        /// </summary>
        public static void gtPanMoneyCsRget(ref Recordset fAdoRst)
        {
            // The fields are read from the current row only, so calling this in a loop without
            // moving the cursor copies the same row each time.
            Pmo.GiPmoYear = Str.giGetNullValue(fAdoRst.Fields["PmoYear"].Value.ToString());
            Pmo.GiPmoMon = Str.giGetNullValue(fAdoRst.Fields["PmoMon"].Value.ToString());
            Pmo.GiPmoDay = Str.giGetNullValue(fAdoRst.Fields["PmoDay"].Value.ToString());
            Pmo.GsPmoDate = Str.gsGetNullTrim(fAdoRst.Fields["PmoDate"].Value.ToString());
            Pmo.GiPmoNo = Str.goGetNullValue(fAdoRst.Fields["PmoNo"].Value.ToString());
            Pmo.GiPmoChtNo = Str.giGetNullValue(fAdoRst.Fields["PmoChtNo"].Value.ToString());
            Pmo.GsPmoChtDate = Str.gsGetNullTrim(fAdoRst.Fields["PmoChtDate"].Value.ToString());
            Pmo.GiPmoPosNo = Str.giGetNullValue(fAdoRst.Fields["PmoPosNo"].Value.ToString());
            // The PsnKey, CstKey and TrsKey columns are copied as stored. The matching number and
            // name columns near the end of this method are read from the same row, not looked up
            // here.
            Pmo.GcPmoPsnKey = Str.gcGetNullValue(fAdoRst.Fields["PmoPsnKey"].Value.ToString());
            Pmo.GcPmoCstKey = Str.gcGetNullValue(fAdoRst.Fields["PmoCstKey"].Value.ToString());
            Pmo.GcPmoTrsKey = Str.gcGetNullValue(fAdoRst.Fields["PmoTrsKey"].Value.ToString());
            Pmo.GcPmoHab = Str.gcGetNullValue(fAdoRst.Fields["PmoHab"].Value.ToString());
            Pmo.GcPmoTax = Str.gcGetNullValue(fAdoRst.Fields["PmoTax"].Value.ToString());
            Pmo.GcPmoGum = Str.gcGetNullValue(fAdoRst.Fields["PmoGum"].Value.ToString());
            Pmo.GcPmoBuga = Str.gcGetNullValue(fAdoRst.Fields["PmoBuga"].Value.ToString());
            Pmo.GcPmoNtx = Str.gcGetNullValue(fAdoRst.Fields["PmoNtx"].Value.ToString());
            Pmo.GcPmoZtx = Str.gcGetNullValue(fAdoRst.Fields["PmoZtx"].Value.ToString());
            Pmo.GcPmoRGum = Str.gcGetNullValue(fAdoRst.Fields["PmoRGum"].Value.ToString());
            Pmo.GcPmoCGum = Str.gcGetNullValue(fAdoRst.Fields["PmoCGum"].Value.ToString());
            Pmo.GcPmoMoney = Str.gcGetNullValue(fAdoRst.Fields["PmoMoney"].Value.ToString());
            Pmo.GiPmoMoneyBill = Str.giGetNullValue(fAdoRst.Fields["PmoMoneyBill"].Value.ToString());
            // The bill number uses goGetNullValue, and its date right after it goes through
            // gsGetNullTrim, like the other Gs date and text fields.
            Pmo.GiPmoMoneyBillNo = Str.goGetNullValue(fAdoRst.Fields["PmoMoneyBillNo"].Value.ToString());
            Pmo.GsPmoMoneyBillDate = Str.gsGetNullTrim(fAdoRst.Fields["PmoMoneyBillDate"].Value.ToString());
            Pmo.GiPmoMoneySel = Str.giGetNullValue(fAdoRst.Fields["PmoMoneySel"].Value.ToString());
            Pmo.GsPmoLastMnyNo = Str.gsGetNullTrim(fAdoRst.Fields["PmoLastMnyNo"].Value.ToString());
            Pmo.GcPmoDc = Str.gcGetNullValue(fAdoRst.Fields["PmoDc"].Value.ToString());
            Pmo.GcPmoCard = Str.gcGetNullValue(fAdoRst.Fields["PmoCard"].Value.ToString());
            Pmo.GcPmoOisang = Str.gcGetNullValue(fAdoRst.Fields["PmoOisang"].Value.ToString());
            Pmo.GcPmoCSobi = Str.gcGetNullValue(fAdoRst.Fields["PmoCSobi"].Value.ToString());
            Pmo.GsPmoCardNo = Str.gsGetNullTrim(fAdoRst.Fields["PmoCardNo"].Value.ToString());
            Pmo.GsPmoCardDate = Str.gsGetNullTrim(fAdoRst.Fields["PmoCardDate"].Value.ToString());
            Pmo.GsPmoCdGubun = Str.gsGetNullTrim(fAdoRst.Fields["PmoCdGubun"].Value.ToString());
            Pmo.GsPmoCmitNo = Str.gsGetNullTrim(fAdoRst.Fields["PmoCmitNo"].Value.ToString());
            Pmo.GsPmoCmitDate = Str.gsGetNullTrim(fAdoRst.Fields["PmoCmitDate"].Value.ToString());
            Pmo.GiPmoCdComNo = Str.giGetNullValue(fAdoRst.Fields["PmoCdComNo"].Value.ToString());
            Pmo.GsPmoCdComName = Str.gsGetNullTrim(fAdoRst.Fields["PmoCdComName"].Value.ToString());
            Pmo.GsPmoGamyNo = Str.gsGetNullTrim(fAdoRst.Fields["PmoGamyNo"].Value.ToString());
            Pmo.GsPmoDanNo = Str.gsGetNullTrim(fAdoRst.Fields["PmoDanNo"].Value.ToString());
            Pmo.GiPmoCdKey = Str.giGetNullValue(fAdoRst.Fields["PmoCdKey"].Value.ToString());
            Pmo.GiPmoCdSign = Str.giGetNullValue(fAdoRst.Fields["PmoCdSign"].Value.ToString());
            Pmo.GiPmoCdSel = Str.giGetNullValue(fAdoRst.Fields["PmoCdSel"].Value.ToString());
            Pmo.GiPmoSaupChk = Str.giGetNullValue(fAdoRst.Fields["PmoSaupChk"].Value.ToString());
            Pmo.GsPmoCardMsg1 = Str.gsGetNullTrim(fAdoRst.Fields["PmoCardMsg1"].Value.ToString());
            Pmo.GsPmoCardMsg2 = Str.gsGetNullTrim(fAdoRst.Fields["PmoCardMsg2"].Value.ToString());
            Pmo.GsPmoCardMsg3 = Str.gsGetNullTrim(fAdoRst.Fields["PmoCardMsg3"].Value.ToString());
            // The write date and time are copied as two separate trimmed strings, each exactly as
            // the row holds it; nothing here combines or parses them.
            Pmo.GsPmoWrtDate = Str.gsGetNullTrim(fAdoRst.Fields["PmoWrtDate"].Value.ToString());
            Pmo.GsPmoWrtTime = Str.gsGetNullTrim(fAdoRst.Fields["PmoWrtTime"].Value.ToString());
            // These status columns, PmoCommit through PmoDelt, are copied as Gi values with
            // giGetNullValue. Only their stored values are copied, and nothing in this method acts
            // on them.
            Pmo.GiPmoCommit = Str.giGetNullValue(fAdoRst.Fields["PmoCommit"].Value.ToString());
            Pmo.GiPmoChk = Str.giGetNullValue(fAdoRst.Fields["PmoChk"].Value.ToString());
            Pmo.GiPmoJunsong = Str.giGetNullValue(fAdoRst.Fields["PmoJunsong"].Value.ToString());
            Pmo.GiPmoOnLineChk = Str.giGetNullValue(fAdoRst.Fields["PmoOnLineChk"].Value.ToString());
            Pmo.GiPmoDelt = Str.giGetNullValue(fAdoRst.Fields["PmoDelt"].Value.ToString());
            // The ten Sss columns mirror the ten on the Pcg side, each copied into its own
            // numbered field.
            Pmo.GiPmoSss1 = Str.giGetNullValue(fAdoRst.Fields["PmoSss1"].Value.ToString());
            Pmo.GiPmoSss2 = Str.giGetNullValue(fAdoRst.Fields["PmoSss2"].Value.ToString());
            Pmo.GiPmoSss3 = Str.giGetNullValue(fAdoRst.Fields["PmoSss3"].Value.ToString());
            Pmo.GiPmoSss4 = Str.giGetNullValue(fAdoRst.Fields["PmoSss4"].Value.ToString());
            Pmo.GiPmoSss5 = Str.giGetNullValue(fAdoRst.Fields["PmoSss5"].Value.ToString());
            Pmo.GiPmoSss6 = Str.giGetNullValue(fAdoRst.Fields["PmoSss6"].Value.ToString());
            Pmo.GiPmoSss7 = Str.giGetNullValue(fAdoRst.Fields["PmoSss7"].Value.ToString());
            Pmo.GiPmoSss8 = Str.giGetNullValue(fAdoRst.Fields["PmoSss8"].Value.ToString());
            Pmo.GiPmoSss9 = Str.giGetNullValue(fAdoRst.Fields["PmoSss9"].Value.ToString());
            Pmo.GiPmoSss10 = Str.giGetNullValue(fAdoRst.Fields["PmoSss10"].Value.ToString());
            // From here on the column names carry no Pmo prefix (PsnNo, CstNo, TrsNo and their
            // names), yet they are stored in Pmo. The recordset passed in must supply these
            // columns next to the Pmo ones, or the lookup fails. By then, each Pmo field above has
            // already been overwritten.
            Pmo.GoPmoPsnNo = Str.goGetNullValue(fAdoRst.Fields["PsnNo"].Value.ToString());
            Pmo.GsPmoPsnName = Str.gsGetNullTrim(fAdoRst.Fields["PsnName"].Value.ToString());
            Pmo.GcPmoCstNo = Str.gcGetNullValue(fAdoRst.Fields["CstNo"].Value.ToString());
            Pmo.GsPmoCstName = Str.gsGetNullTrim(fAdoRst.Fields["CstName"].Value.ToString());
            Pmo.GsPmoCstJuso1 = Str.gsGetNullTrim(fAdoRst.Fields["CstJuso1"].Value.ToString());
            Pmo.GsPmoCstTele = Str.gsGetNullTrim(fAdoRst.Fields["CstTele"].Value.ToString());
            Pmo.GsPmoCstHp = Str.gsGetNullTrim(fAdoRst.Fields["CstHp"].Value.ToString());
            Pmo.GsPmoCstComp = Str.gsGetNullTrim(fAdoRst.Fields["CstComp"].Value.ToString());
            // The last pair fills the Trs number and name. These are the final columns the
            // recordset must provide for the copy to finish.
            Pmo.GoPmoTrsNo = Str.goGetNullValue(fAdoRst.Fields["TrsNo"].Value.ToString());
            Pmo.GsPmoTrsName = Str.gsGetNullTrim(fAdoRst.Fields["TrsName"].Value.ToString());
        } // gtPanMoneyCsRget
    } // class Dpn
} // namespace MS
