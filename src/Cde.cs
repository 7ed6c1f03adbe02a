/*
 * Copies the current row of an ADO recordset into shared holders, one reader method per holder,
 * and resets two other holders to zero and empty values. Each reader looks up columns by name,
 * turns each value into text with ToString, and passes it through one of three Str helpers whose
 * prefix (gc, gi, gs) matches the target field's prefix (Gc, Gi, Gs). The readers never move the
 * cursor. The caller opens the recordset, positions it on a row, calls a reader, and copies the
 * values out before moving on, because the next call overwrites them. The clear routines only
 * assign literals and touch no recordset.
 */
using ADODB;

namespace MS
{
    partial class Cde
    {
        #region Cde 레코드 읽어오기 (ADODB)
        /// <summary>
        /// Fills SleRead from the row under the cursor. The recordset must be open and not at BOF
        /// or EOF, because ADO raises an error when a field is read there. Its query must also
        /// return every column named below, since a missing name makes the Fields lookup fail.
        /// fAdoRst is passed by ref but is never reassigned here; only its current row is read.
        /// </summary>
        public static void gtSleCodeRget(ref ADODB.Recordset fAdoRst)
        {
            // The steps run top to bottom with no try block. If any lookup or helper throws
            // partway, the fields above already hold the new row while those below still hold the
            // previous row's values, so SleRead is left mixed.
            SleRead.GcSleKey = Str.gcGetNullValue(fAdoRst.Fields["SleKey"].Value.ToString());
            // The helper follows the target's prefix. SleIO feeds the Gi field GiSleIO through
            // giGetNullValue, while SleKey above feeds the Gc field GcSleKey through
            // gcGetNullValue. A new column should use the helper whose prefix matches its target
            // field.
            SleRead.GiSleIO = Str.giGetNullValue(fAdoRst.Fields["SleIO"].Value.ToString());
            // A database NULL comes back from ADO through COM interop as DBNull, whose ToString
            // gives an empty string, so the helpers receive text rather than DBNull. Date columns
            // stay as text through gsGetNullTrim, and no date parsing happens in this method.
            SleRead.GsSleDate = Str.gsGetNullTrim(fAdoRst.Fields["SleDate"].Value.ToString());
            SleRead.GcSleNos = Str.gcGetNullValue(fAdoRst.Fields["SleNos"].Value.ToString());
            SleRead.GiSleIdx = Str.giGetNullValue(fAdoRst.Fields["SleIdx"].Value.ToString());

            // This block mixes Gi, Gs and Gc targets. Each line must keep its column name, helper
            // and target in step, because a copied line with one name left unchanged would quietly
            // fill the wrong field.
            SleRead.GiSleCstSelt = Str.giGetNullValue(fAdoRst.Fields["SleCstSelt"].Value.ToString());
            SleRead.GsSleName = Str.gsGetNullTrim(fAdoRst.Fields["SleName"].Value.ToString());
            SleRead.GsSleBigo = Str.gsGetNullTrim(fAdoRst.Fields["SleBigo"].Value.ToString());
            SleRead.GiSleOnOff = Str.giGetNullValue(fAdoRst.Fields["SleOnOff"].Value.ToString());
            SleRead.GiSleSelt = Str.giGetNullValue(fAdoRst.Fields["SleSelt"].Value.ToString());
            SleRead.GiSleDupe = Str.giGetNullValue(fAdoRst.Fields["SleDupe"].Value.ToString());
            SleRead.GiSlePNot = Str.giGetNullValue(fAdoRst.Fields["SlePNot"].Value.ToString());
            SleRead.GcSlePRat = Str.gcGetNullValue(fAdoRst.Fields["SlePRat"].Value.ToString());
            // SleStDate and SleEdDate are copied as two independent strings. Nothing here checks
            // that the start comes before the end, or that either one is present.
            SleRead.GsSleStDate = Str.gsGetNullTrim(fAdoRst.Fields["SleStDate"].Value.ToString());
            SleRead.GsSleEdDate = Str.gsGetNullTrim(fAdoRst.Fields["SleEdDate"].Value.ToString());
            SleRead.GsSleBarcode = Str.gsGetNullTrim(fAdoRst.Fields["SleBarcode"].Value.ToString());
            SleRead.GiSleUseDays = Str.giGetNullValue(fAdoRst.Fields["SleUseDays"].Value.ToString());
            SleRead.GcSleTotPoint = Str.gcGetNullValue(fAdoRst.Fields["SleTotPoint"].Value.ToString());
            SleRead.GcSleTotPanme = Str.gcGetNullValue(fAdoRst.Fields["SleTotPanme"].Value.ToString());
            SleRead.GcSleTotDc = Str.gcGetNullValue(fAdoRst.Fields["SleTotDc"].Value.ToString());
            SleRead.GcSleTotDcHab = Str.gcGetNullValue(fAdoRst.Fields["SleTotDcHab"].Value.ToString());
            SleRead.GcSleTotDcMax = Str.gcGetNullValue(fAdoRst.Fields["SleTotDcMax"].Value.ToString());
            SleRead.GcSlePackSu = Str.gcGetNullValue(fAdoRst.Fields["SlePackSu"].Value.ToString());
            SleRead.GcSlePackPanme = Str.gcGetNullValue(fAdoRst.Fields["SlePackPanme"].Value.ToString());

            // The Inp and Wrt columns are copied exactly like the business columns. This reader
            // does not set or refresh them; it only mirrors what the row already holds.
            SleRead.GsSleInpDate = Str.gsGetNullTrim(fAdoRst.Fields["SleInpDate"].Value.ToString());
            SleRead.GsSleInpTime = Str.gsGetNullTrim(fAdoRst.Fields["SleInpTime"].Value.ToString());
            SleRead.GsSleWrtID = Str.gsGetNullTrim(fAdoRst.Fields["SleWrtID"].Value.ToString());
            SleRead.GsSleWrtDate = Str.gsGetNullTrim(fAdoRst.Fields["SleWrtDate"].Value.ToString());
            SleRead.GsSleWrtTime = Str.gsGetNullTrim(fAdoRst.Fields["SleWrtTime"].Value.ToString());
            SleRead.GiSleWrtCom = Str.giGetNullValue(fAdoRst.Fields["SleWrtCom"].Value.ToString());
            SleRead.GiSleWrtLog = Str.giGetNullValue(fAdoRst.Fields["SleWrtLog"].Value.ToString());
            SleRead.GsSleWrtPsn = Str.gsGetNullTrim(fAdoRst.Fields["SleWrtPsn"].Value.ToString());
            //=========================================================
            SleRead.GiSleSss1 = Str.giGetNullValue(fAdoRst.Fields["SleSss1"].Value.ToString());
            // SleSss1 through SleSss10 all go through giGetNullValue, so every numbered slot for
            // this table lands in a Gi field. The query has to return all ten. Otherwise the first
            // absent one stops the copy at that line, and the later slots keep the previous row's
            // values.
            SleRead.GiSleSss2 = Str.giGetNullValue(fAdoRst.Fields["SleSss2"].Value.ToString());
            SleRead.GiSleSss3 = Str.giGetNullValue(fAdoRst.Fields["SleSss3"].Value.ToString());
            SleRead.GiSleSss4 = Str.giGetNullValue(fAdoRst.Fields["SleSss4"].Value.ToString());
            SleRead.GiSleSss5 = Str.giGetNullValue(fAdoRst.Fields["SleSss5"].Value.ToString());
            SleRead.GiSleSss6 = Str.giGetNullValue(fAdoRst.Fields["SleSss6"].Value.ToString());
            SleRead.GiSleSss7 = Str.giGetNullValue(fAdoRst.Fields["SleSss7"].Value.ToString());
            SleRead.GiSleSss8 = Str.giGetNullValue(fAdoRst.Fields["SleSss8"].Value.ToString());
            SleRead.GiSleSss9 = Str.giGetNullValue(fAdoRst.Fields["SleSss9"].Value.ToString());
            SleRead.GiSleSss10 = Str.giGetNullValue(fAdoRst.Fields["SleSss10"].Value.ToString());
        }
        //=========================================================
        public static void gtSleGodsRget(ref ADODB.Recordset fAdoRst)
        {
            // Fills SlgRead from the current row under the same rules as the reader above: an open
            // recordset, the cursor on a row, and every named column present. It reads fourteen
            // named columns plus five Sss slots, not ten.
            SlgRead.GcSlgKey = Str.gcGetNullValue(fAdoRst.Fields["SlgKey"].Value.ToString());
            SlgRead.GiSlgIdx = Str.giGetNullValue(fAdoRst.Fields["SlgIdx"].Value.ToString());
            // SlgGdsKey is copied into a Gc field just like the row's own key, SlgKey. This method
            // does not check it against any other holder.
            SlgRead.GcSlgGdsKey = Str.gcGetNullValue(fAdoRst.Fields["SlgGdsKey"].Value.ToString());
            SlgRead.GiSlgOnOff = Str.giGetNullValue(fAdoRst.Fields["SlgOnOff"].Value.ToString());
            // The three amount columns and the Dc group are copied independently. No total is
            // recomputed or compared here, so after the copy GcSlgTotAmount need not equal any
            // combination of the others.
            SlgRead.GcSlgTotAmount = Str.gcGetNullValue(fAdoRst.Fields["SlgTotAmount"].Value.ToString());
            SlgRead.GcSlgMjgAmount = Str.gcGetNullValue(fAdoRst.Fields["SlgMjgAmount"].Value.ToString());
            SlgRead.GcSlgAmount = Str.gcGetNullValue(fAdoRst.Fields["SlgAmount"].Value.ToString());
            SlgRead.GiSlgSelt = Str.giGetNullValue(fAdoRst.Fields["SlgSelt"].Value.ToString());
            SlgRead.GcSlgPanme = Str.gcGetNullValue(fAdoRst.Fields["SlgPanme"].Value.ToString());
            SlgRead.GcSlgDc = Str.gcGetNullValue(fAdoRst.Fields["SlgDc"].Value.ToString());
            SlgRead.GcSlgDcHab = Str.gcGetNullValue(fAdoRst.Fields["SlgDcHab"].Value.ToString());
            SlgRead.GcSlgDcMax = Str.gcGetNullValue(fAdoRst.Fields["SlgDcMax"].Value.ToString());
            SlgRead.GcSlgPackSu = Str.gcGetNullValue(fAdoRst.Fields["SlgPackSu"].Value.ToString());
            SlgRead.GcSlgPackPanme = Str.gcGetNullValue(fAdoRst.Fields["SlgPackPanme"].Value.ToString());
            SlgRead.GiSlgSss1 = Str.giGetNullValue(fAdoRst.Fields["SlgSss1"].Value.ToString());
            SlgRead.GiSlgSss2 = Str.giGetNullValue(fAdoRst.Fields["SlgSss2"].Value.ToString());
            SlgRead.GiSlgSss3 = Str.giGetNullValue(fAdoRst.Fields["SlgSss3"].Value.ToString());
            SlgRead.GiSlgSss4 = Str.giGetNullValue(fAdoRst.Fields["SlgSss4"].Value.ToString());
            SlgRead.GiSlgSss5 = Str.giGetNullValue(fAdoRst.Fields["SlgSss5"].Value.ToString());
        }
        /// <summary>
        /// Fills SlhRead from the current row. Its column set is a narrower sibling of the Sle
        /// reader, with no IO, Idx, CstSelt or total columns, but with the same Inp and Wrt block
        /// and ten Sss slots. Each column uses the same helper as its Sle counterpart.
        /// </summary>
        public static void gtSlhCodeRget(ref ADODB.Recordset fAdoRst)
        {
            SlhRead.GcSlhKey = Str.gcGetNullValue(fAdoRst.Fields["SlhKey"].Value.ToString());
            SlhRead.GsSlhDate = Str.gsGetNullTrim(fAdoRst.Fields["SlhDate"].Value.ToString());
            SlhRead.GcSlhNos = Str.gcGetNullValue(fAdoRst.Fields["SlhNos"].Value.ToString());

            SlhRead.GsSlhName = Str.gsGetNullTrim(fAdoRst.Fields["SlhName"].Value.ToString());
            SlhRead.GsSlhBigo = Str.gsGetNullTrim(fAdoRst.Fields["SlhBigo"].Value.ToString());
            SlhRead.GiSlhOnOff = Str.giGetNullValue(fAdoRst.Fields["SlhOnOff"].Value.ToString());
            SlhRead.GiSlhPNot = Str.giGetNullValue(fAdoRst.Fields["SlhPNot"].Value.ToString());
            // As in the Sle reader, the start and end dates stay as separate strings with no
            // ordering check.
            SlhRead.GsSlhStDate = Str.gsGetNullTrim(fAdoRst.Fields["SlhStDate"].Value.ToString());
            SlhRead.GsSlhEdDate = Str.gsGetNullTrim(fAdoRst.Fields["SlhEdDate"].Value.ToString());

            SlhRead.GsSlhInpDate = Str.gsGetNullTrim(fAdoRst.Fields["SlhInpDate"].Value.ToString());
            SlhRead.GsSlhInpTime = Str.gsGetNullTrim(fAdoRst.Fields["SlhInpTime"].Value.ToString());
            SlhRead.GsSlhWrtID = Str.gsGetNullTrim(fAdoRst.Fields["SlhWrtID"].Value.ToString());
            SlhRead.GsSlhWrtDate = Str.gsGetNullTrim(fAdoRst.Fields["SlhWrtDate"].Value.ToString());
            SlhRead.GsSlhWrtTime = Str.gsGetNullTrim(fAdoRst.Fields["SlhWrtTime"].Value.ToString());
            SlhRead.GiSlhWrtCom = Str.giGetNullValue(fAdoRst.Fields["SlhWrtCom"].Value.ToString());
            SlhRead.GiSlhWrtLog = Str.giGetNullValue(fAdoRst.Fields["SlhWrtLog"].Value.ToString());
            SlhRead.GsSlhWrtPsn = Str.gsGetNullTrim(fAdoRst.Fields["SlhWrtPsn"].Value.ToString());

            // The ten Slh slots follow the same one-line-per-column pattern. A new slot needs both
            // the column in the query and a line here, or its holder member keeps its last value.
            SlhRead.GiSlhSss1 = Str.giGetNullValue(fAdoRst.Fields["SlhSss1"].Value.ToString());
            SlhRead.GiSlhSss2 = Str.giGetNullValue(fAdoRst.Fields["SlhSss2"].Value.ToString());
            SlhRead.GiSlhSss3 = Str.giGetNullValue(fAdoRst.Fields["SlhSss3"].Value.ToString());
            SlhRead.GiSlhSss4 = Str.giGetNullValue(fAdoRst.Fields["SlhSss4"].Value.ToString());
            SlhRead.GiSlhSss5 = Str.giGetNullValue(fAdoRst.Fields["SlhSss5"].Value.ToString());
            SlhRead.GiSlhSss6 = Str.giGetNullValue(fAdoRst.Fields["SlhSss6"].Value.ToString());
            SlhRead.GiSlhSss7 = Str.giGetNullValue(fAdoRst.Fields["SlhSss7"].Value.ToString());
            SlhRead.GiSlhSss8 = Str.giGetNullValue(fAdoRst.Fields["SlhSss8"].Value.ToString());
            SlhRead.GiSlhSss9 = Str.giGetNullValue(fAdoRst.Fields["SlhSss9"].Value.ToString());
            SlhRead.GiSlhSss10 = Str.giGetNullValue(fAdoRst.Fields["SlhSss10"].Value.ToString());
        }
        /// <summary>
        /// Fills ShgRead from the current row with a key, a barcode, a Gds key, OnOff, DcHab and
        /// five Sss slots. Although the method name contains Slh, every column and target here uses
        /// the Shg prefix. The recordset passed in must therefore come from a query that returns
        /// the Shg columns.
        /// </summary>
        public static void gtSlhGodsRget(ref ADODB.Recordset fAdoRst)
        {
            ShgRead.GcShgKey = Str.gcGetNullValue(fAdoRst.Fields["ShgKey"].Value.ToString());
            // ShgBarcode goes through the string helper, as SleBarcode does in the first reader,
            // so it is held as text rather than passed through the Gc or Gi helpers.
            ShgRead.GsShgBarcode = Str.gsGetNullTrim(fAdoRst.Fields["ShgBarcode"].Value.ToString());
            ShgRead.GcShgGdsKey = Str.gcGetNullValue(fAdoRst.Fields["ShgGdsKey"].Value.ToString());
            ShgRead.GiShgOnOff = Str.giGetNullValue(fAdoRst.Fields["ShgOnOff"].Value.ToString());
            // Only DcHab is read from the Dc group here, unlike the Slg reader, which also copies
            // Dc and DcMax.
            ShgRead.GcShgDcHab = Str.gcGetNullValue(fAdoRst.Fields["ShgDcHab"].Value.ToString());
            ShgRead.GiShgSss1 = Str.giGetNullValue(fAdoRst.Fields["ShgSss1"].Value.ToString());
            ShgRead.GiShgSss2 = Str.giGetNullValue(fAdoRst.Fields["ShgSss2"].Value.ToString());
            ShgRead.GiShgSss3 = Str.giGetNullValue(fAdoRst.Fields["ShgSss3"].Value.ToString());
            ShgRead.GiShgSss4 = Str.giGetNullValue(fAdoRst.Fields["ShgSss4"].Value.ToString());
            ShgRead.GiShgSss5 = Str.giGetNullValue(fAdoRst.Fields["ShgSss5"].Value.ToString());
        }
        /// <summary>
        /// Fills SltRead from the current row. Besides the row key it reads a second key, SltKey2,
        /// and a WrtIdx, WrtDate and WrtChit group. The cursor and column-presence rules of the
        /// other readers apply here too.
        /// </summary>
        public static void gtSleStatRget(ref ADODB.Recordset fAdoRst)
        {
            SltRead.GcSltKey = Str.gcGetNullValue(fAdoRst.Fields["SltKey"].Value.ToString());
            SltRead.GiSltIO = Str.giGetNullValue(fAdoRst.Fields["SltIO"].Value.ToString());
            // SltKey2 is read as its own Gc value. Nothing here ties it to SltKey or to any other
            // holder's key.
            SltRead.GcSltKey2 = Str.gcGetNullValue(fAdoRst.Fields["SltKey2"].Value.ToString());
            SltRead.GiSltIdx = Str.giGetNullValue(fAdoRst.Fields["SltIdx"].Value.ToString());
            SltRead.GcSltAmount = Str.gcGetNullValue(fAdoRst.Fields["SltAmount"].Value.ToString());
            SltRead.GcSltPoint = Str.gcGetNullValue(fAdoRst.Fields["SltPoint"].Value.ToString());
            SltRead.GiSltApps = Str.giGetNullValue(fAdoRst.Fields["SltApps"].Value.ToString());
            SltRead.GiSltWrtIdx = Str.giGetNullValue(fAdoRst.Fields["SltWrtIdx"].Value.ToString());
            SltRead.GsSltWrtDate = Str.gsGetNullTrim(fAdoRst.Fields["SltWrtDate"].Value.ToString());
            SltRead.GiSltWrtChit = Str.giGetNullValue(fAdoRst.Fields["SltWrtChit"].Value.ToString());
            SltRead.GiSltSss1 = Str.giGetNullValue(fAdoRst.Fields["SltSss1"].Value.ToString());
            SltRead.GiSltSss2 = Str.giGetNullValue(fAdoRst.Fields["SltSss2"].Value.ToString());
            SltRead.GiSltSss3 = Str.giGetNullValue(fAdoRst.Fields["SltSss3"].Value.ToString());
            SltRead.GiSltSss4 = Str.giGetNullValue(fAdoRst.Fields["SltSss4"].Value.ToString());
            SltRead.GiSltSss5 = Str.giGetNullValue(fAdoRst.Fields["SltSss5"].Value.ToString());
        }
        #endregion

        #region Cde Record 인초기화
        /// <summary>
        /// Resets every ComRead member listed below, numeric members to 0 and string members to the
        /// empty string. None is set to null, so code that reads ComRead after a clear can call
        /// string methods on them without a null check. This routine touches no recordset and can
        /// be called at any time.
        /// </summary>
        public static void gtComCodeClear()
        {
            ComRead.GiComIDX = 0;
            ComRead.GiComNo = 0;
            ComRead.GsComName = "";
            ComRead.GsComPsn = "";
            ComRead.GsComSaupNo = "";
            ComRead.GiComSaupNoChk = 0;
            ComRead.GsComSaupNo2 = "";
            ComRead.GsComBeopInNo = "";
            // These number members are Gs fields, so they are cleared to empty strings, not 0. A
            // cleared one compares equal to "" whatever format it held when filled.
            ComRead.GsComNhpNo = "";          
            ComRead.GsComChpNo = "";         
            ComRead.GsComShpNo = "";
            ComRead.GsComUpTae = "";
            ComRead.GsComJongMok = "";
            ComRead.GsComGubun = "";
            ComRead.GsComPost = "";
            ComRead.GsComAddr1 = "";
            ComRead.GsComAddr2 = "";
            ComRead.GsComTele1 = "";
            ComRead.GsComTele2 = "";
            ComRead.GsComHp = "";
            ComRead.GsComFax = "";
            ComRead.GsComHomePage = "";
            ComRead.GsComEMail = "";
            ComRead.GsComBank = "";
            ComRead.GsComBankNo = "";
            ComRead.GsComBankPsn = "";
            ComRead.GsComPrtName = "";
            ComRead.GsComDspName = "";
            ComRead.GsComRunName = "";
            ComRead.GsComTaxID = "";
            ComRead.GsComTaxPsn = "";
            ComRead.GsComDay = "";
            ComRead.GsComBigo1 = "";
            ComRead.GsComBigo2 = "";
            ComRead.GsComWrtID = "";
            ComRead.GsComWrtDate = "";
            ComRead.GsComWrtTime = "";
            ComRead.GiComWrtCom = 0;
            ComRead.GiComWrtLog = 0;
            ComRead.GsComWrtPsn = "";

            // As in the readers' Sss blocks, the ten Sss slots are reset one by one. A slot added
            // to ComRead needs its own line here, or it keeps its last value across a clear.
            ComRead.GiComSss1 = 0;
            ComRead.GiComSss2 = 0;
            ComRead.GiComSss3 = 0;
            ComRead.GiComSss4 = 0;
            ComRead.GiComSss5 = 0;
            ComRead.GiComSss6 = 0;
            ComRead.GiComSss7 = 0;
            ComRead.GiComSss8 = 0;
            ComRead.GiComSss9 = 0;
            ComRead.GiComSss10 = 0;
        }
        /// <summary>
        /// Resets GdsRead the same way, with Gc and Gi members set to 0 and Gs members set to "".
        /// The Gc members are assigned the literal 0 here, which shows they are numeric. Key
        /// members such as GcGcdKey and GcGcdNo end up at 0 as well.
        /// </summary>
        public static void gtGdsCodeClear()
        {
            GdsRead.GcGcdKey = 0;
            GdsRead.GcGcdNo = 0;
            GdsRead.GsGcdName = "";
            GdsRead.GsGcdKyg = "";
            GdsRead.GsGcdDanwi = "";
            GdsRead.GsGcdCountry = "";
            // From here the Gc members become 0 instead of keeping the last record's values. Any
            // calculation run on a cleared holder therefore works with zeros, not leftovers.
            GdsRead.GcGcdJung = 0;
            GdsRead.GiGcdRmDay = 0;
            GdsRead.GsGcdLabel = "";
            GdsRead.GsGcdBarcode = "";
            GdsRead.GiGcdBarcodeChk = 0;
            GdsRead.GsGcdBoxBarcode = "";
            GdsRead.GiGcdBoxBarcodeChk = 0;
            GdsRead.GsGcdMBoxBarcode = "";
            GdsRead.GiGcdMBoxBarcodeChk = 0;
            GdsRead.GsGcdBBoxBarcode = "";
            GdsRead.GiGcdBBoxBarcodeChk = 0;
            // The Box, MBox and BBox members come in parallel sets: barcode, check flag, Su,
            // Danga, Mech and Salega. Each set is cleared in full, so no level keeps a stale value
            // while the others reset.
            GdsRead.GcGcdBoxSu = 0;
            GdsRead.GcGcdMBoxSu = 0;
            GdsRead.GcGcdBBoxSu = 0;
            GdsRead.GiGcdBoxChk = 0;
            GdsRead.GiGcdMBoxChk = 0;
            GdsRead.GiGcdBBoxChk = 0;
            GdsRead.GsGcdCompNo = "";
            GdsRead.GsGcdPBoxNo = "";
            GdsRead.GiGcdPBoxSel = 0;
            GdsRead.GcGcdMeip = 0;
            GdsRead.GcGcdDanga = 0;
            GdsRead.GcGcdMeip2 = 0;
            GdsRead.GcGcdDanga2 = 0;
            GdsRead.GcGcdMeip3 = 0;
            GdsRead.GcGcdDanga3 = 0;
            GdsRead.GcGcdBoxDanga = 0;
            GdsRead.GcGcdMBoxDanga = 0;
            GdsRead.GcGcdBBoxDanga = 0;
            GdsRead.GiGcdSaleDgSel = 0;
            GdsRead.GcGcdSaleDanga = 0;
            GdsRead.GiGcdTax = 0;
            GdsRead.GcGcdYsIrt = 0;
            GdsRead.GcGcdMech = 0;
            GdsRead.GcGcdMech2 = 0;
            GdsRead.GcGcdMech3 = 0;
            GdsRead.GcGcdBoxMech = 0;
            GdsRead.GcGcdMBoxMech = 0;
            GdsRead.GcGcdBBoxMech = 0;
            GdsRead.GcGcdSpMech = 0;
            GdsRead.GcGcdSpMech2 = 0;
            GdsRead.GcGcdSpMech3 = 0;
            GdsRead.GcGcdSome = 0;
            GdsRead.GcGcdSome2 = 0;
            GdsRead.GiGcdSel1 = 0;
            GdsRead.GiGcdSel2 = 0;
            GdsRead.GiGcdSel3 = 0;
            GdsRead.GiGcdDegree = 0;
            GdsRead.GiGcdJegoNot = 0;
            GdsRead.GiGcdTaxNot = 0;
            GdsRead.GiGcdPointNot = 0;
            GdsRead.GiGcdDcNot = 0;
            GdsRead.GiGcdCardDc = 0;
            GdsRead.GiGcdJaTa = 0;
            GdsRead.GiGcdCmsSel = 0;
            GdsRead.GiGcdCmsSu = 0;
            GdsRead.GiGcdMulRyu = 0;
            GdsRead.GiGcdMulRyu2 = 0;
            GdsRead.GcGcdAvJego = 0;
            GdsRead.GcGcdAvBank = 0;
            GdsRead.GcGcdAvMejang = 0;
            GdsRead.GcGcdMeipKey = 0;
            GdsRead.GcGcdJejoKey = 0;
            GdsRead.GcGcdBmn1Key = 0;
            GdsRead.GcGcdBmn2Key = 0;
            GdsRead.GcGcdBmn3Key = 0;
            GdsRead.GcGcdLocateKey = 0;
            GdsRead.GcGcdManageKey = 0;
            GdsRead.GcGcdBankKey = 0;
            GdsRead.GiGcdGongBng = 0;
            GdsRead.GiGcdSpecial = 0;
            GdsRead.GiGcdHelpSelect = 0;
            GdsRead.GiGcdHscSelect = 0;
            GdsRead.GiGcdConerSel = 0;
            GdsRead.GiGcdPoint = 0;
            GdsRead.GcGcdAvMech = 0;
            GdsRead.GiGcdIsGroup = 0;
            GdsRead.GsGcdAbc = "";
            GdsRead.GiGcdAbc1 = 0;
            GdsRead.GiGcdDegree1 = 0;
            GdsRead.GiGcdAbc2 = 0;
            GdsRead.GiGcdDegree2 = 0;
            GdsRead.GiGcdBoxCnt = 0;
            GdsRead.GiGcdEaCnt = 0;
            // Date and time members are reset to empty strings, including the sale window pairs
            // with suffixes 1 to 3. After a clear, none of these windows has a start or end value.
            GdsRead.GsGcdStDate = "";
            GdsRead.GsGcdEdDate = "";
            GdsRead.GsGcdInDate = "";
            GdsRead.GsGcdUpDate = "";
            GdsRead.GiGcdSaleSel = 0;
            GdsRead.GsGcdStDtSale = "";
            GdsRead.GsGcdStTmSale = "";
            GdsRead.GsGcdEdDtSale = "";
            GdsRead.GsGcdEdTmSale = "";
            GdsRead.GiGcdSaleGbn = 0;
            GdsRead.GsGcdStTmSale1 = "";
            GdsRead.GsGcdEdTmSale1 = "";
            GdsRead.GiGcdSaleGbn1 = 0;
            GdsRead.GsGcdStTmSale2 = "";
            GdsRead.GsGcdEdTmSale2 = "";
            GdsRead.GiGcdSaleGbn2 = 0;
            GdsRead.GsGcdStTmSale3 = "";
            GdsRead.GsGcdEdTmSale3 = "";
            GdsRead.GiGcdSaleGbn3 = 0;
            GdsRead.GcGcdSalega = 0;
            GdsRead.GcGcdBoxSalega = 0;
            GdsRead.GcGcdMBoxSalega = 0;
            GdsRead.GcGcdBBoxSalega = 0;
            // FirstIn, FirstOut, LastIn and LastOut are strings, while LastInPrice and
            // LastOutPrice are numeric. Both kinds are reset, so history from the previous record
            // does not carry over.
            GdsRead.GsGcdFirstIn = "";
            GdsRead.GsGcdFirstOut = "";
            GdsRead.GsGcdLastIn = "";
            GdsRead.GsGcdLastOut = "";
            GdsRead.GcGcdLastInPrice = 0;
            GdsRead.GcGcdLastOutPrice = 0;
            GdsRead.GsGcdLastMiChg = "";
            GdsRead.GsGcdLastMcChg = "";
            GdsRead.GsGcdChtBigo = "";
            GdsRead.GsGcdBigo1 = "";
            GdsRead.GsGcdBigo2 = "";
            GdsRead.GiGcdStatus = 0;
            GdsRead.GiGcdColor = 0;
            GdsRead.GsGcdWrtID = "";
            GdsRead.GsGcdWrtDate = "";
            GdsRead.GsGcdWrtTime = "";
            GdsRead.GiGcdWrtCom = 0;
            GdsRead.GiGcdWrtLog = 0;
            GdsRead.GsGcdWrtPsn = "";
            // GiGcdNo0 to GiGcdNo2 are zeroed, then the ten MjgSelt flags, whose last member ends
            // in A rather than 10. Any MjgSelt member added to GdsRead needs its own line here.
            GdsRead.GiGcdNo0 = 0;
            GdsRead.GiGcdNo1 = 0; 
            GdsRead.GiGcdNo2 = 0;
            GdsRead.GiGcdMjgSelt1 = 0;
            GdsRead.GiGcdMjgSelt2 = 0;
            GdsRead.GiGcdMjgSelt3 = 0;
            GdsRead.GiGcdMjgSelt4 = 0;
            GdsRead.GiGcdMjgSelt5 = 0;
            GdsRead.GiGcdMjgSelt6 = 0;
            GdsRead.GiGcdMjgSelt7 = 0;
            GdsRead.GiGcdMjgSelt8 = 0;
            GdsRead.GiGcdMjgSelt9 = 0;
            GdsRead.GiGcdMjgSeltA = 0;
            // The ten Sss slots close the routine, matching the ten-slot pattern of ComRead and of
            // the Sle and Slh readers.
            GdsRead.GiGcdSss1 = 0;
            GdsRead.GiGcdSss2 = 0;
            GdsRead.GiGcdSss3 = 0;
            GdsRead.GiGcdSss4 = 0;
            GdsRead.GiGcdSss5 = 0;
            GdsRead.GiGcdSss6 = 0;
            GdsRead.GiGcdSss7 = 0;
            GdsRead.GiGcdSss8 = 0;
            GdsRead.GiGcdSss9 = 0;
            GdsRead.GiGcdSss10 = 0;
        }
        #endregion


    }
}
