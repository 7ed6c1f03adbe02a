/*
 * Loads point-of-sale setup values from database tables into public static fields of St5, so other
 * code can read them without querying again. gtGetSetup0Min fills barcode, bonus and display flags
 * from registry index 0. gtGetSetup5Min first reads the sale-period row and works out whether
 * today falls inside it. It then loads receipt texts and point-multiplier settings from index 0,
 * and overwrites them with per-company values (index Com.GiCompNo) when the matching PS_Mejang
 * flag equals 1. Every query reuses the single recordset Ado.GAdoRst5 and the field fStrSQL,
 * opening and closing them inside one helper, so the helpers must run one after another and never
 * overlap.
 */
using System;

using System.Windows.Forms;

using MS;

namespace MS
{
    class St5
    {
        /// <summary>
        /// Five barcode sets follow the same pattern: two text values and one integer selector
        /// each. Only gtGetSetup0Min fills them, from registry index 0.
        /// </summary>
        public static string GsCstBarcodeSet10;
        public static string GsCstBarcodeSet11;
        /// <summary>
        /// Read from the RegInt column, so it is 0 when the key has no row.
        /// </summary>
        public static int GiCstBarcodeSet1Sel;

        public static string GsCstBarcodeSet20;
        public static string GsCstBarcodeSet21;
        public static int GiCstBarcodeSet2Sel;

        public static string GsCstBarcodeSet30;
        public static string GsCstBarcodeSet31;
        public static int GiCstBarcodeSet3Sel;

        public static string GsCstBarcodeSet40;
        public static string GsCstBarcodeSet41;
        public static int GiCstBarcodeSet4Sel;

        public static string GsCstBarcodeSet50;
        public static string GsCstBarcodeSet51;
        public static int GiCstBarcodeSet5Sel;

        //2022.03.03 앱바코드, 앱QR코드
        public static string GsPosAppBarcode;
        public static string GsPosCopBarcode;

        /// <summary>
        /// These three PS_Mejang flags are read per company in gtGetSetup5Min. A value of 1 in
        /// GiInit_MjSale or GiInit_MjMesg makes that method replace the index-0 point or receipt
        /// settings with company ones. GiInit_MjMech is only stored here.
        /// </summary>
        public static int GiInit_MjMech; //20030425 PS_MejangMech 매크로메시지 셋업 작업{PosMacro.cs 0~4}
        public static int GiInit_MjSale; //20030425 PS_MejangSale 보너스포인트및코너 셋업 기본값 작업
        public static int GiInit_MjMesg; //20030425 PS_MejangMesg 특판매장 우선적용 책갈피 헤드&풋 메시지

        /// <summary>
        /// Scratch SQL text shared by every query helper. Each call overwrites it just before
        /// opening Ado.GAdoRst5.
        /// </summary>
        private static String fStrSQL;

        //2022-01-14 적립제외유통바코드 사은판매 제외상품으로... 관리사업장 2013기준으로 상이함 수정
        public static int GiSleGodsSelt;
        /// <summary>
        /// These flags share the 0/1 meaning given on their assignments in gtGetSetup0Min and keep
        /// the value of the last load.
        /// </summary>
        public static int GiSleCoupSelt;
        public static int GiSleAppsSelt;
        public static int GiSleHcmsSelt;

        /// <summary>
        /// Reads the settings that come only from the shared index 0. Each line runs its own query,
        /// so the cost grows with the number of keys. A key with no row leaves an int field at 0
        /// and a string field empty.
        /// </summary>
        public static void gtGetSetup0Min()
        {
            // fiGetRegistry reads the RegInt column, whereas fsGetRegistry and fcGetRegistry read
            // the RegChar column. The same key name therefore returns different data depending on
            // the helper used.
            GiSleGodsSelt = fiGetRegistry(0, "SleGodsSelt");       //적립제외유통바코드 0:적립, 1:제외
            GiSleCoupSelt = fiGetRegistry(0, "SleCoupSelt");       //적립제외유통바코드 0:적립, 1:제외
            GiSleAppsSelt = fiGetRegistry(0, "SleAppsSelt");       //적립제외유통바코드 0:적립, 1:제외
            GiSleHcmsSelt = fiGetRegistry(0, "SleHcmsSelt");       //적립제외유통바코드 0:적립, 1:제외

            // 20042060 판매대전계산서숨기기
            GiPanmeNotCSobi = fiGetRegistry(0, "DoHwaMart4");
            // These flags use registry keys whose names do not match the field names. The
            // field-to-key pairing is fixed only by these assignments.
            GiPanmeNotOisang = fiGetRegistry(0, "DoHwaMart5");
            GiPanmeNotJaSangpum = fiGetRegistry(0, "DoHwaMart6");
            GiPanmeNotTaSangpum = fiGetRegistry(0, "DoHwaMart7");
            GiPanmeNotCstJumsu = fiGetRegistry(0, "DoHwaMart8");
            GiPanmeNotInOisang = fiGetRegistry(0, "DoHwaMart9");

            // Each set's two strings come from RegChar and its selector from RegInt, under keys
            // numbered with the set number.
            GsCstBarcodeSet10 = fsGetRegistry(0, "CstBarcodeSet10");
            GsCstBarcodeSet11 = fsGetRegistry(0, "CstBarcodeSet11");
            GiCstBarcodeSet1Sel = fiGetRegistry(0, "CstBarcodeSet1Sel");

            GsCstBarcodeSet20 = fsGetRegistry(0, "CstBarcodeSet20");
            GsCstBarcodeSet21 = fsGetRegistry(0, "CstBarcodeSet21");
            GiCstBarcodeSet2Sel = fiGetRegistry(0, "CstBarcodeSet2Sel");

            GsCstBarcodeSet30 = fsGetRegistry(0, "CstBarcodeSet30");
            GsCstBarcodeSet31 = fsGetRegistry(0, "CstBarcodeSet31");
            GiCstBarcodeSet3Sel = fiGetRegistry(0, "CstBarcodeSet3Sel");

            GsCstBarcodeSet40 = fsGetRegistry(0, "CstBarcodeSet40");
            GsCstBarcodeSet41 = fsGetRegistry(0, "CstBarcodeSet41");
            GiCstBarcodeSet4Sel = fiGetRegistry(0, "CstBarcodeSet4Sel");

            GsCstBarcodeSet50 = fsGetRegistry(0, "CstBarcodeSet50");
            GsCstBarcodeSet51 = fsGetRegistry(0, "CstBarcodeSet51");
            GiCstBarcodeSet5Sel = fiGetRegistry(0, "CstBarcodeSet5Sel");

            // Plain integer options, each copied straight from RegInt with no range check.
            GiPosGdsUpdate = fiGetRegistry(0, "PosGdsUpdate");
            GiPosGdsDangaNot = fiGetRegistry(0, "PosGdsDangaNot");
            GiPosGdsDanga = fiGetRegistry(0, "PosGdsDanga");
            GiPosHabMove = fiGetRegistry(0, "PosHabMove");
            GiPosJulGumSize1 = fiGetRegistry(0, "PosJulGumSize1");
            GiPosJulGumSize2 = fiGetRegistry(0, "PosJulGumSize2");
            GiPosJulGumSize3 = fiGetRegistry(0, "PosJulGumSize3");
            GiPosJulGumSize4 = fiGetRegistry(0, "PosJulGumSize4");
            GiPosJulGumSize5 = fiGetRegistry(0, "PosJulGumSize5");
            GiPosJulGumSize6 = fiGetRegistry(0, "PosJulGumSize6");
            GiPosJulRound = fiGetRegistry(0, "PosJulRound");
            GiPosCstDisplayNot = fiGetRegistry(0, "PosCstDisplayNot");
            // fcGetRegistry parses the RegChar text into a decimal through Str.gcGetNullValue, so
            // fractional values survive here.
            GcPosCstJumsu = fcGetRegistry(0, "PosCstJumsu");
            GcPosCstJumsu2 = fcGetRegistry(0, "PosCstJumsu2");

            // 20041163
            GiPosBnsMoneyPointSel = fiGetRegistry(0, "PosBnsMoneyPointSel");
            // This value is converted with Str.gcValue on the raw string, not with fcGetRegistry,
            // so its parsing follows that helper instead.
            GcPosBnsMoneyPoint = Str.gcValue(fsGetRegistry(0, "PosBnsMoneyPoint"));

            GiPosBnsMnySel = fiGetRegistry(0, "PosBnsMnySel");
            GiPosBnsMnyCoinSel = fiGetRegistry(0, "PosBnsMnyCoinSel");
            GiPosBnsJumsu = fiGetRegistry(0, "PosBnsJumsu");
            GiPosBnsMoney = fiGetRegistry(0, "PosBnsMoney");
            GiPosGdsBnsPoint = fiGetRegistry(0, "PosGdsBnsPoint");
            GiPosBnsMoneyCard = fiGetRegistry(0, "PosBnsMoneyCard");
            GiPosCardCnt = fiGetRegistry(0, "PosCardCnt");
            GiMoneyTelAutoNot = fiGetRegistry(0, "MoneyTelAutoNot");
            // The value comes from the integer RegInt column and is stored in a decimal field, so
            // it never has a fractional part.
            GcPosBnsMoneyLow = (int)fiGetRegistry(0, "PosBnsMoneyLow");

            // 20051164 
            GiPosBdlOisang = fiGetRegistry(0, "PosBdlOisang");

            //2021-11-22 APP 바코브, QR 해당..
            GsPosAppBarcode = fsGetRegistry(0, "PosAppBarcode");
            // Both app barcode strings come from RegChar, and each is empty when its key is
            // missing.
            GsPosCopBarcode = fsGetRegistry(0, "PosCopBarcode");
        }

        /// <summary>
        /// Refreshes the sale-period state and the receipt and point settings. Index-0 values are
        /// loaded first and can then be overwritten per company. Keep that order, or the company
        /// values would be replaced by the shared ones.
        /// </summary>
        public static void gtGetSetup5Min()
        {
            // Must run first: the period check below reads the fiSldSaleSel, fsSldStDate and
            // fsSldEdDate fields that this call fills. If no SleDate row exists, those fields keep
            // their previous values.
            ftGetSaleDate();

            // A selector of 9 forces the period off no matter what dates are stored.
            if (fiSldSaleSel != 9)
            {
                // All three dates are turned into numbers with Str.goValue and compared
                // inclusively. A now value equal to the start or end value still counts as inside
                // the period.
                if (Str.goValue(Com.GsNowDate) >= Str.goValue(fsSldStDate) && Str.goValue(Com.GsNowDate) <= Str.goValue(fsSldEdDate))
                {
                    //20030128 판매기간 => 0:판매겨염, 1:판매진행
                    GiSldDspSaleSel = 1;
                }
                else
                {
                    GiSldDspSaleSel = 0;
                }
            }
            else
            {
                GiSldDspSaleSel = 0;
            }

            // The formatted range is built first. It is then cleared when both ends parse to 0, so
            // an unset period shows an empty string instead of a bare "~".
            GsSldDspSaleDate = Com.gsDate8To_Fm(fsSldStDate) + "~" + Com.gsDate8To_Fm(fsSldEdDate);
            if (Str.goValue(fsSldStDate) == 0 && Str.goValue(fsSldEdDate) == 0)
            {
                GsSldDspSaleDate = "";
            }

            // The three header lines and five message lines are loaded from index 0. Lower down
            // they may be replaced per company.
            GsPosPrnHead1 = fsGetRegistry(0, "PosPrnHead1"); //3행으로 길게 해발
            GsPosPrnHead2 = fsGetRegistry(0, "PosPrnHead2");
            GsPosPrnHead3 = fsGetRegistry(0, "PosPrnHead3");
            GsPosPrnMsg1 = fsGetRegistry(0, "PosPrnMsg1");
            GsPosPrnMsg2 = fsGetRegistry(0, "PosPrnMsg2");
            GsPosPrnMsg3 = fsGetRegistry(0, "PosPrnMsg3");
            GsPosPrnMsg4 = fsGetRegistry(0, "PosPrnMsg4");
            GsPosPrnMsg5 = fsGetRegistry(0, "PosPrnMsg5");

            // This block loads the point-scoring rules from index 0. There is one date/weekday
            // rule and three time rules, each with thresholds and multipliers.
            GiPosCstJumSel = fiGetRegistry(0, "PosCstJumSel");

            GsPosCstJumDate = fsGetRegistry(0, "PosCstJumDate");
            GsPosCstJumYoil = fsGetRegistry(0, "PosCstJumYoil");
            // Decimal multipliers are cast to int, which truncates toward zero. For example, a
            // stored 1.5 becomes 1.
            GiPosCstJumMul = (int)fcGetRegistry(0, "PosCstJumMul");
            GiPosCstJumGumD1 = fiGetRegistry(0, "PosCstJumGumD1");
            GiPosCstJumGumD2 = fiGetRegistry(0, "PosCstJumGumD2");
            GiPosCstJumGumD3 = fiGetRegistry(0, "PosCstJumGumD3");
            GiPosCstJumMulD1 = (int)fcGetRegistry(0, "PosCstJumMulD1");
            GiPosCstJumMulD2 = (int)fcGetRegistry(0, "PosCstJumMulD2");
            GiPosCstJumMulD3 = (int)fcGetRegistry(0, "PosCstJumMulD3");

            GsPosCstJumTime1 = fsGetRegistry(0, "PosCstJumTime1");
            GiPosCstJumMul1 = (int)fcGetRegistry(0, "PosCstJumMul1");
            GiPosCstJumGumT11 = fiGetRegistry(0, "PosCstJumGumT11");
            GiPosCstJumGumT12 = fiGetRegistry(0, "PosCstJumGumT12");
            GiPosCstJumGumT13 = fiGetRegistry(0, "PosCstJumGumT13");
            GiPosCstJumMulT11 = (int)fcGetRegistry(0, "PosCstJumMulT11");
            GiPosCstJumMulT12 = (int)fcGetRegistry(0, "PosCstJumMulT12");
            GiPosCstJumMulT13 = (int)fcGetRegistry(0, "PosCstJumMulT13");

            GsPosCstJumTime2 = fsGetRegistry(0, "PosCstJumTime2");
            GiPosCstJumMul2 = (int)fcGetRegistry(0, "PosCstJumMul2");
            GiPosCstJumGumT21 = fiGetRegistry(0, "PosCstJumGumT21");
            GiPosCstJumGumT22 = fiGetRegistry(0, "PosCstJumGumT22");
            GiPosCstJumGumT23 = fiGetRegistry(0, "PosCstJumGumT23");
            GiPosCstJumMulT21 = (int)fcGetRegistry(0, "PosCstJumMulT21");
            GiPosCstJumMulT22 = (int)fcGetRegistry(0, "PosCstJumMulT22");
            GiPosCstJumMulT23 = (int)fcGetRegistry(0, "PosCstJumMulT23");

            GsPosCstJumTime3 = fsGetRegistry(0, "PosCstJumTime3");
            GiPosCstJumMul3 = (int)fcGetRegistry(0, "PosCstJumMul3");
            GiPosCstJumGumT31 = fiGetRegistry(0, "PosCstJumGumT31");
            GiPosCstJumGumT32 = fiGetRegistry(0, "PosCstJumGumT32");
            GiPosCstJumGumT33 = fiGetRegistry(0, "PosCstJumGumT33");
            GiPosCstJumMulT31 = (int)fcGetRegistry(0, "PosCstJumMulT31");
            GiPosCstJumMulT32 = (int)fcGetRegistry(0, "PosCstJumMulT32");
            GiPosCstJumMulT33 = (int)fcGetRegistry(0, "PosCstJumMulT33");


            // These five point-up multipliers keep their decimal precision, unlike the int-cast
            // multipliers above. No per-company override exists for them.
            GcPosCstPointUpMulti00 = fcGetRegistry(0, "PosCstPointUpMulti00");
            GcPosCstPointUpMulti01 = fcGetRegistry(0, "PosCstPointUpMulti01");
            GcPosCstPointUpMulti02 = fcGetRegistry(0, "PosCstPointUpMulti02");
            GcPosCstPointUpMulti03 = fcGetRegistry(0, "PosCstPointUpMulti03");
            GcPosCstPointUpMulti04 = fcGetRegistry(0, "PosCstPointUpMulti04");

            // PS_Mejang Setup
            GiInit_MjMech = fiGetRegistry(Com.GiCompNo, "PS_MejangMech");
            // The flags are read with the company number as index, not 0, so each company decides
            // whether its own settings apply.
            GiInit_MjSale = fiGetRegistry(Com.GiCompNo, "PS_MejangSale");
            GiInit_MjMesg = fiGetRegistry(Com.GiCompNo, "PS_MejangMesg");

            // When the flag is 1, every point-rule field is re-read from the company index. A key
            // missing there sets the field to 0 or empty; it does not fall back to the index-0
            // value.
            if (GiInit_MjSale == 1)
            {
                GiPosCstJumSel = fiGetRegistry(Com.GiCompNo, "PosCstJumSel");

                GsPosCstJumDate = fsGetRegistry(Com.GiCompNo, "PosCstJumDate");
                GsPosCstJumYoil = fsGetRegistry(Com.GiCompNo, "PosCstJumYoil");
                GiPosCstJumMul = (int)fcGetRegistry(Com.GiCompNo, "PosCstJumMul");
                GiPosCstJumGumD1 = fiGetRegistry(Com.GiCompNo, "PosCstJumGumD1");
                GiPosCstJumGumD2 = fiGetRegistry(Com.GiCompNo, "PosCstJumGumD2");
                GiPosCstJumGumD3 = fiGetRegistry(Com.GiCompNo, "PosCstJumGumD3");
                GiPosCstJumMulD1 = (int)fcGetRegistry(Com.GiCompNo, "PosCstJumMulD1");
                GiPosCstJumMulD2 = (int)fcGetRegistry(Com.GiCompNo, "PosCstJumMulD2");
                GiPosCstJumMulD3 = (int)fcGetRegistry(Com.GiCompNo, "PosCstJumMulD3");

                GsPosCstJumTime1 = fsGetRegistry(Com.GiCompNo, "PosCstJumTime1");
                GiPosCstJumMul1 = (int)fcGetRegistry(Com.GiCompNo, "PosCstJumMul1");
                GiPosCstJumGumT11 = fiGetRegistry(Com.GiCompNo, "PosCstJumGumT11");
                GiPosCstJumGumT12 = fiGetRegistry(Com.GiCompNo, "PosCstJumGumT12");
                GiPosCstJumGumT13 = fiGetRegistry(Com.GiCompNo, "PosCstJumGumT13");
                GiPosCstJumMulT11 = (int)fcGetRegistry(Com.GiCompNo, "PosCstJumMulT11");
                GiPosCstJumMulT12 = (int)fcGetRegistry(Com.GiCompNo, "PosCstJumMulT12");
                GiPosCstJumMulT13 = (int)fcGetRegistry(Com.GiCompNo, "PosCstJumMulT13");

                GsPosCstJumTime2 = fsGetRegistry(Com.GiCompNo, "PosCstJumTime2");
                GiPosCstJumMul2 = (int)fcGetRegistry(Com.GiCompNo, "PosCstJumMul2");
                GiPosCstJumGumT21 = fiGetRegistry(Com.GiCompNo, "PosCstJumGumT21");
                GiPosCstJumGumT22 = fiGetRegistry(Com.GiCompNo, "PosCstJumGumT22");
                GiPosCstJumGumT23 = fiGetRegistry(Com.GiCompNo, "PosCstJumGumT23");
                GiPosCstJumMulT21 = (int)fcGetRegistry(Com.GiCompNo, "PosCstJumMulT21");
                GiPosCstJumMulT22 = (int)fcGetRegistry(Com.GiCompNo, "PosCstJumMulT22");
                GiPosCstJumMulT23 = (int)fcGetRegistry(Com.GiCompNo, "PosCstJumMulT23");

                GsPosCstJumTime3 = fsGetRegistry(Com.GiCompNo, "PosCstJumTime3");
                GiPosCstJumMul3 = (int)fcGetRegistry(Com.GiCompNo, "PosCstJumMul3");
                GiPosCstJumGumT31 = fiGetRegistry(Com.GiCompNo, "PosCstJumGumT31");
                GiPosCstJumGumT32 = fiGetRegistry(Com.GiCompNo, "PosCstJumGumT32");
                GiPosCstJumGumT33 = fiGetRegistry(Com.GiCompNo, "PosCstJumGumT33");
                GiPosCstJumMulT31 = (int)fcGetRegistry(Com.GiCompNo, "PosCstJumMulT31");
                GiPosCstJumMulT32 = (int)fcGetRegistry(Com.GiCompNo, "PosCstJumMulT32");
                GiPosCstJumMulT33 = (int)fcGetRegistry(Com.GiCompNo, "PosCstJumMulT33");
            }
            // Same override rule for the receipt header and message lines. A company key without a
            // row blanks that line.
            if (GiInit_MjMesg == 1)
            {
                GsPosPrnHead1 = fsGetRegistry(Com.GiCompNo, "PosPrnHead1"); //3행으로 길게 해발
                GsPosPrnHead2 = fsGetRegistry(Com.GiCompNo, "PosPrnHead2");
                GsPosPrnHead3 = fsGetRegistry(Com.GiCompNo, "PosPrnHead3");
                GsPosPrnMsg1 = fsGetRegistry(Com.GiCompNo, "PosPrnMsg1");
                GsPosPrnMsg2 = fsGetRegistry(Com.GiCompNo, "PosPrnMsg2");
                GsPosPrnMsg3 = fsGetRegistry(Com.GiCompNo, "PosPrnMsg3");
                GsPosPrnMsg4 = fsGetRegistry(Com.GiCompNo, "PosPrnMsg4");
                GsPosPrnMsg5 = fsGetRegistry(Com.GiCompNo, "PosPrnMsg5");
            }

        }

        /// <summary>
        /// Loads the sale-period fields from the SleDate row whose SldNo is 1. If several rows came
        /// back, the last one read would win, because each loop pass overwrites the fields.
        /// </summary>
        private static void ftGetSaleDate()
        {
            // The WHERE clause already limits the result to SldNo 1, so the ORDER BY does not
            // change which row is chosen.
            fStrSQL = " Select * from SleDate Where SldNo=1 Order by SldNo ";

            // A static, read-only cursor is used, so RecordCount gives a real row count before the
            // loop.
            Ado.GAdoRst5.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            // With zero rows, the loop is skipped and the five sale fields keep whatever they held
            // before.
            int iCnt = Ado.GAdoRst5.RecordCount;
            if (iCnt >= 1)
            {
                while (!Ado.GAdoRst5.EOF)
                {
                    // Each column is read through the Str null helpers after ToString, which turn
                    // database nulls into default values rather than passing them on.
                    fiSldSaleSel = Str.giGetNullValue(Ado.GAdoRst5.Fields["SldSaleSel"].Value.ToString());
                    fsSldStDate = Str.gsGetNullTrim(Ado.GAdoRst5.Fields["SldStDate"].Value.ToString());
                    fsSldEdDate = Str.gsGetNullTrim(Ado.GAdoRst5.Fields["SldEdDate"].Value.ToString());
                    fiSldSaleGbn1 = Str.giGetNullValue(Ado.GAdoRst5.Fields["SldSaleGbn1"].Value.ToString());
                    fiSldSaleGbn2 = Str.giGetNullValue(Ado.GAdoRst5.Fields["SldSaleGbn2"].Value.ToString());
                    Ado.GAdoRst5.MoveNext();
                }
            }
            // The recordset is closed on every normal path. Without this, the next helper's Open
            // on the same shared recordset could not reuse it.
            Ado.GAdoRst5.Close();
        }

        /// <summary>
        /// Prepares text for use inside a single-quoted SQL literal. Null becomes an empty string,
        /// and each quote is doubled, so a'b becomes a''b.
        /// </summary>
        private static string fsSqlText(string sText)
        {
            return (sText == null) ? "" : sText.Replace("'", "''");
        }

        /// <summary>
        /// The shorthand overloads of the registry helpers pass iSel 0, which selects the default
        /// registry table.
        /// </summary>
        private static int fiGetRegistry(int IDX, string RegKey)
        {
            return fiGetRegistry(IDX, RegKey, 0);
        }
        /// <summary>
        /// Returns the RegInt value for the given index and key. It returns 0 when no row matches,
        /// and the last row's value when several match.
        /// </summary>
        private static int fiGetRegistry(int IDX, string RegKey, int iSel)
        {
            // Default result that is kept when the query returns no rows.
            int iReturn = 0;

            // iSel picks the table: 0 selects the first table and any other value selects the
            // second. IDX is inserted as a number and RegKey as a quoted literal.
            fStrSQL = " Select  *  from    "
                + ((iSel == 0) ? "WelderixRegistry" : "WelderixKorea")
                + "  Where   RegIDX=" + IDX
                + "    And   RegKey='" + fsSqlText(RegKey) + "' ";

            // This opens the same shared recordset as every other helper, so this call must not
            // run while another helper has it open.
            Ado.GAdoRst5.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            int iCnt = Ado.GAdoRst5.RecordCount;
            if (iCnt >= 1)
            {
                while (!Ado.GAdoRst5.EOF)
                {
                    // Reads only the RegInt column. The loop keeps overwriting the result, so the
                    // last matching row decides the value.
                    iReturn = Str.giGetNullValue(Ado.GAdoRst5.Fields["RegInt"].Value.ToString());
                    Ado.GAdoRst5.MoveNext();
                }
            }
            // Closing here frees Ado.GAdoRst5 for the next registry call in the long chains above.
            Ado.GAdoRst5.Close();

            return iReturn;
        }

        private static decimal fcGetRegistry(int IDX, string RegKey)
        {
            return fcGetRegistry(IDX, RegKey, 0);
        }
        /// <summary>
        /// Builds a decimal from the RegChar text through fsGetRegistry, so a missing key passes an
        /// empty string to Str.gcGetNullValue.
        /// </summary>
        private static decimal fcGetRegistry(int IDX, string RegKey, int iSel)
        {
            decimal iReturn = 0;
            // This reuses the string query instead of RegInt, which lets settings stored as text
            // hold fractional numbers.
            string sReturn = fsGetRegistry(IDX, RegKey, iSel);

            // Str.gcGetNullValue does the text-to-decimal conversion; whatever it returns for
            // empty or non-numeric text is the result.
            iReturn = Str.gcGetNullValue(sReturn);

            return iReturn;
        }

        private static string fsGetRegistry(int IDX, string RegKey)
        {
            return fsGetRegistry(IDX, RegKey, 0);
        }
        /// <summary>
        /// Returns the trimmed RegChar text for the index and key, or an empty string when no row
        /// matches. When several rows match, the last one wins.
        /// </summary>
        private static string fsGetRegistry(int IDX, string RegKey, int iSel)
        {
            // The empty-string default covers the case where no row matches.
            string sReturn = "";

            // The table choice and literal quoting are the same as in the integer helper.
            fStrSQL = " Select  *  from    "
                + ((iSel == 0) ? "WelderixRegistry" : "WelderixKorea")
                + "  Where   RegIDX=" + IDX
                + "    And   RegKey='" + fsSqlText(RegKey) + "' ";

            // The shared recordset is opened in static read-only mode, as in the other helpers.
            Ado.GAdoRst5.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            int iCnt = Ado.GAdoRst5.RecordCount;
            if (iCnt >= 1)
            {
                while (!Ado.GAdoRst5.EOF)
                {
                    // Values are trimmed by Str.gsGetNullTrim, so spaces padded at either end in
                    // stored text do not reach callers.
                    sReturn = Str.gsGetNullTrim(Ado.GAdoRst5.Fields["RegChar"].Value.ToString());
                    Ado.GAdoRst5.MoveNext();
                }
            }
            // Closed before returning, keeping the one-query-at-a-time order the shared recordset
            // needs.
            Ado.GAdoRst5.Close();

            return sReturn;
        }

        /// <summary>
        /// This is the same lookup, but it reads the RegText column, so it can return text kept
        /// apart from RegChar.
        /// </summary>
        private static string ftGetRegistry(int IDX, string RegKey)
        {
            return ftGetRegistry(IDX, RegKey, 0);
        }
        /// <summary>
        /// It returns the trimmed RegText value, an empty string when no row matches, and the last
        /// row's value when several match.
        /// </summary>
        private static string ftGetRegistry(int IDX, string RegKey, int iSel)
        {
            string sReturn = "";

            fStrSQL = " Select  *  from    "
                + ((iSel == 0) ? "WelderixRegistry" : "WelderixKorea")
                + "  Where   RegIDX=" + IDX
                + "    And   RegKey='" + fsSqlText(RegKey) + "' ";

            Ado.GAdoRst5.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockReadOnly, 0);

            int iCnt = Ado.GAdoRst5.RecordCount;
            if (iCnt >= 1)
            {
                while (!Ado.GAdoRst5.EOF)
                {
                    // Only RegText is read here. Both the shared SQL field and the shared
                    // recordset are reused exactly as in the other helpers.
                    sReturn = Str.gsGetNullTrim(Ado.GAdoRst5.Fields["RegText"].Value.ToString());
                    Ado.GAdoRst5.MoveNext();
                }
            }
            Ado.GAdoRst5.Close();

            return sReturn;
        }

        /// <summary>
        /// Set by gtGetSetup5Min: 1 while the current date lies inside the sale period with a
        /// selector other than 9, otherwise 0.
        /// </summary>
        public static int GiSldDspSaleSel = 0;
        /// <summary>
        /// Holds the formatted start~end text of the sale period, or is empty when both dates parse
        /// to 0.
        /// </summary>
        public static string GsSldDspSaleDate = "";

        /// <summary>
        /// Private copies of the SleDate row, written only by ftGetSaleDate and read by
        /// gtGetSetup5Min.
        /// </summary>
        private static int fiSldSaleSel = 0;
        private static string fsSldStDate = "";
        private static string fsSldEdDate = "";
        private static int fiSldSaleGbn1 = 0;
        private static int fiSldSaleGbn2 = 0;
        /// <summary>
        /// The display flags are filled from keys whose names differ from these field names; see
        /// gtGetSetup0Min.
        /// </summary>
        public static int GiPanmeNotCSobi = 0;
        public static int GiPanmeNotOisang = 0;
        public static int GiPanmeNotJaSangpum = 0;
        public static int GiPanmeNotTaSangpum = 0;
        public static int GiPanmeNotCstJumsu = 0;
        public static int GiPanmeNotInOisang = 0;
        // 2022-01-14 상품업가변경,할인율,현금영수증..
        public static int GiPosGdsUpdate = 0;
        /// <summary>
        /// Like the others, these start at 0 and keep their last loaded value until gtGetSetup0Min
        /// runs again.
        /// </summary>
        public static int GiPosGdsDangaNot = 0;
        public static int GiPosGdsDanga = 0;
        public static int GiPosHabMove = 0;
        public static int GiPosJulGumSize1 = 0;
        public static int GiPosJulGumSize2 = 0;
        public static int GiPosJulGumSize3 = 0;
        public static int GiPosJulGumSize4 = 0;
        public static int GiPosJulGumSize5 = 0;
        public static int GiPosJulGumSize6 = 0;
        /// <summary>
        /// An integer option from RegInt, so any rounding mode is stored as a plain number.
        /// </summary>
        public static int GiPosJulRound = 0; // 라운드작업
        public static int GiPosCstDisplayNot = 0; // 고객조회 결과 없을  볼 경우 차이
        /// <summary>
        /// A decimal parsed from RegChar text, not from the integer column.
        /// </summary>
        public static decimal GcPosCstJumsu = 0;

        // 20041163 2004 설정
        public static decimal GcPosCstJumsu2 = 0;
        public static int GiPosBnsMoneyPointSel = 0;
        /// <summary>
        /// Filled by Str.gcValue rather than fcGetRegistry, as noted in gtGetSetup0Min.
        /// </summary>
        public static decimal GcPosBnsMoneyPoint = 0;
        public static int GiPosBnsMnySel = 0;
        public static int GiPosBnsMnyCoinSel = 0;
        public static int GiPosBnsJumsu = 0;
        public static int GiPosBnsMoney = 0;
        public static int GiPosGdsBnsPoint = 0;

        public static int GiPosBnsMoneyCard = 0; // 유통비적립시 카드적용계산
        public static int GiPosCardCnt = 0;       // 카드 승인개수

        public static int GiMoneyTelAutoNot = 0;  //전화번호 확인
        public static int GiPosBdlOisang = 0;

        /// <summary>
        /// Declared decimal but always loaded from an integer value, so it holds whole numbers
        /// only.
        /// </summary>
        public static decimal GcPosBnsMoneyLow = 0;

        public static string GsPosPrnHead1 = "";      //POS영수증 PRINT MESSAGE
        public static string GsPosPrnHead2 = "";      //POS영수증 PRINT MESSAGE
        public static string GsPosPrnHead3 = "";      //POS영수증 PRINT MESSAGE
        public static string GsPosPrnMsg1 = "";      //POS영수증 PRINT MESSAGE
        public static string GsPosPrnMsg2 = "";      //POS영수증 PRINT MESSAGE
        public static string GsPosPrnMsg3 = "";      //POS영수증 PRINT MESSAGE
        public static string GsPosPrnMsg4 = "";      //POS영수증 PRINT MESSAGE
        public static string GsPosPrnMsg5 = "";      //POS영수증 PRINT MESSAGE

        /// <!-- 판매점수기준설정 -->
        public static int GiPosCstJumSel = 0;
        /// <summary>
        /// This and the following point-rule fields are loaded from index 0 and may be replaced per
        /// company when GiInit_MjSale is 1.
        /// </summary>
        public static string GsPosCstJumDate = "";
        public static string GsPosCstJumYoil = "";
        /// <summary>
        /// The multipliers are declared int, so the decimal stored settings are truncated on load.
        /// </summary>
        public static int GiPosCstJumMul = 0;
        public static int GiPosCstJumGumD1 = 0;
        public static int GiPosCstJumGumD2 = 0;
        public static int GiPosCstJumGumD3 = 0;
        public static int GiPosCstJumMulD1 = 0;
        public static int GiPosCstJumMulD2 = 0;
        public static int GiPosCstJumMulD3 = 0;

        /// <summary>
        /// Each time-rule block has a time string, a base multiplier, and three
        /// threshold/multiplier pairs, numbered by block and step.
        /// </summary>
        public static string GsPosCstJumTime1 = "";
        public static int GiPosCstJumMul1 = 0;
        public static int GiPosCstJumGumT11 = 0;
        public static int GiPosCstJumGumT12 = 0;
        public static int GiPosCstJumGumT13 = 0;
        public static int GiPosCstJumMulT11 = 0;
        public static int GiPosCstJumMulT12 = 0;
        public static int GiPosCstJumMulT13 = 0;

        public static string GsPosCstJumTime2 = "";
        public static int GiPosCstJumMul2 = 0;
        public static int GiPosCstJumGumT21 = 0;
        public static int GiPosCstJumGumT22 = 0;
        public static int GiPosCstJumGumT23 = 0;
        public static int GiPosCstJumMulT21 = 0;
        public static int GiPosCstJumMulT22 = 0;
        public static int GiPosCstJumMulT23 = 0;

        public static string GsPosCstJumTime3 = "";
        public static int GiPosCstJumMul3 = 0;
        public static int GiPosCstJumGumT31 = 0;
        public static int GiPosCstJumGumT32 = 0;
        public static int GiPosCstJumGumT33 = 0;
        public static int GiPosCstJumMulT31 = 0;
        public static int GiPosCstJumMulT32 = 0;
        public static int GiPosCstJumMulT33 = 0;

        //20063107 포인트적립 셋업초기화
        public static decimal GcPosCstPointUpMulti00 = 0;
        /// <summary>
        /// These multipliers stay decimal and are loaded only from index 0, with no company
        /// override.
        /// </summary>
        public static decimal GcPosCstPointUpMulti01 = 0;
        public static decimal GcPosCstPointUpMulti02 = 0;
        public static decimal GcPosCstPointUpMulti03 = 0;
        public static decimal GcPosCstPointUpMulti04 = 0;
    }
}
