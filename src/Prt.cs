/*
 * Builds receipt-printer text for sale chits, cash-receipt slips, customer point slips, delivery
 * chits, on-screen and waiting item lists and the end-of-day settlement, then sends it to a
 * printer on an LPT or COM port. Each public gtPrint method checks Sts.GiSetPrint (only 4 or 5
 * print) and its iRead mode, may reload the chit through Pan and refresh customer or partner names
 * through Cde into the shared Dpn records, appends lines to the shared static fsPrint, and hands
 * the result to gtLinePrint. Private helpers return fragments: the centred company name, the date
 * and phone block, the cashier footer, the barcode, item lines and tax totals. gtPrintInit must
 * run before any print call, because every line ending and wide-mode toggle is read from the
 * static strings it fills.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;

namespace MS
{
    /// <summary>
    /// Static receipt builder whose methods share the fields below, so each print method resets
    /// fsPrint before it starts building.
    /// </summary>
    class Prt
    {
        /// <summary>
        /// Carriage return plus line feed, set by gtPrintInit; until then it is null and appended
        /// lines run together.
        /// </summary>
        public static string GsLptCrLf;
        /// <summary>
        /// Escape sequences wrapped around text meant to print wide; every builder pairs an On with
        /// an Off so the next line returns to normal width.
        /// </summary>
        public static string GsLptWideOn;
        public static string GsLptWideOff;

        /// <summary>
        /// Receipt text being built; each gtPrint method rebuilds it from empty and passes it to
        /// gtLinePrint at the end.
        /// </summary>
        static string fsPrint;
        /// <summary>
        /// Card approval section, kept apart so gtPrintPanChit can print it on the receipt and
        /// again on the separate card slip.
        /// </summary>
        static string fsPrint2;
        /// <summary>
        /// Customer and points section, kept apart so gtPrintPanChit can repeat it on the point-use
        /// slip.
        /// </summary>
        static string fsPrint3;
        /// <summary>
        /// Data encoded in the printed barcode.
        /// </summary>
        static string fsChtBar;
        /// <summary>
        /// Human-readable barcode text, used only when a help print date replaces the chit date in
        /// the text shown above the barcode.
        /// </summary>
        static string fsChtBarTxt;
        /// <summary>
        /// Count of printed item lines, reset before each item loop; it numbers receipt lines and
        /// decides how much padding a delivery chit gets.
        /// </summary>
        static int    iLn = 0;
        /// <summary>
        /// Settlement flags read from settings on each gtPrintTemData call: a value of 1 turns on
        /// the returns section or the denomination table.
        /// </summary>
        static int    fiPrintBanpum;
        static int    fiPrintCoin;
        /// <summary>
        /// Counted pieces per denomination from settings, named by face value (fc10M is the 100,000
        /// count, fc5M the 50,000 count, and so on).
        /// </summary>
        static decimal fc10M;
        static decimal fc5M;
        static decimal fc1M;
        static decimal fc5000;
        static decimal fc1000;
        static decimal fc500;
        static decimal fc100;
        static decimal fc50;
        static decimal fc10;
        /// <summary>
        /// Value per denomination: the count times the face value, filled in gtPrintTemData.
        /// </summary>
        static decimal fcW10M;
        static decimal fcW5M;
        static decimal fcW1M;
        static decimal fcW5000;
        static decimal fcW1000;
        static decimal fcW500;
        static decimal fcW100;
        static decimal fcW50;
        static decimal fcW10;
        /// <summary>
        /// Denomination totals: fcTot1 covers 100,000 to 10,000, fcTot2 covers 5,000 and 1,000,
        /// fcTot3 covers the coins, and fcTot is their sum.
        /// </summary>
        static decimal fcTot;
        static decimal fcTot1;
        static decimal fcTot2;
        static decimal fcTot3;

        //==========================================================
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern Microsoft.Win32.SafeHandles.SafeFileHandle CreateFile(
                    string lpFileName,
                    FileAccess dwDesiredAccess,
                    UInt32 dwShareMode,
                    IntPtr lpSecurityAttributes,
                    FileMode dwCreationDisposition,
                    UInt32 dwFlagsAndAttributes,
                    IntPtr hTemplateFile
        );

        //==========================================================
        public static void gtPrintInit()
        {
            char ch;
            // Builds the two-character CR LF line ending used for every printed line.
            ch = Convert.ToChar(13);
            GsLptCrLf = ch.ToString() + Convert.ToChar(10);

            // The wide-on and wide-off sequences share their first two bytes and differ only in
            // the last byte, 32 versus 0.
            GsLptWideOn = Str.gsChr(27) + Str.gsChr(33) + Str.gsChr(32);
            GsLptWideOff = Str.gsChr(27) + Str.gsChr(33) + Str.gsChr(0);
        }
        //==========================================================
        public static void gtPrintPanChit(string sDate, int oChtNo, int iRead)
        {
            // Holds the return chit date while its reference line is formatted.
            string stemp;

            // Prints only on printer settings 4 or 5. iRead 0 prints unless Com.GiSelectPrint is
            // 1; iRead 1 first reloads the chit by date and number and prints only if
            // Pan.gbReadPanChit_Cs succeeds; iRead 2 passes both tests without a reload.
            if ((Sts.GiSetPrint == 4 || Sts.GiSetPrint == 5) // 소형프린터
                && (iRead != 0 || Com.GiSelectPrint != 1) // 인쇄안함 선택안됬을때만
                && (iRead != 1 || Pan.gbReadPanChit_Cs(sDate, oChtNo)))
            {
                #region 프린터 신규 출력
                //-------------------------------------------------
                if (iRead == 0 || iRead == 1 || iRead == 2)
                {
                    // Refreshes customer and partner names from their keys for iRead 0, 1 and 2;
                    // any other iRead value prints the names already held in Dpn.Pct.
                    Cde.gtReadCstName(Dpn.Pct.GcPctCstKey);
                    Cde.gtReadTrsName(Dpn.Pct.GcPctTrsKey);

                    // Copies the lookup results held in Cde's shared fields into the chit record,
                    // so these copies must follow the two lookups above.
                    Dpn.Pct.GcPctCstNo = Cde.GcReadCstNo;
                    Dpn.Pct.GsPctCstName = Cde.GsReadCstName;
                    Dpn.Pct.GsPctCstJuso1 = Cde.GsReadCstJuso1;
                    Dpn.Pct.GsPctCstTele = Cde.GsReadCstTele;
                    Dpn.Pct.GsPctCstHp = Cde.GsReadCstHp;
                    Dpn.Pct.GsPctCstComp = Cde.GsReadCstComp;

                    Dpn.Pct.GoPctTrsNo = Cde.GoReadTrsNo;
                    Dpn.Pct.GsPctTrsName = Cde.GsReadTrsName;
                }
                //-------------------------------------------------
                if (iRead == 2) iRead = 1;  //=======================발행:계산완료시
                //-------------------------------------------------
                fsPrint = "";                    //===영수증내용
                // Card and customer sections start empty on every call so nothing from an earlier
                // receipt is carried into this one.
                fsPrint2 = "";                    //===카드내용
                fsPrint3 = "";                    //===고객내용

                // iRead 2 has been turned into 1 just above, so a reprint and a print at the end
                // of checkout both get this reprint banner and the reprint stamp in the footer.
                if (iRead == 1) fsPrint = fsPrint + "(재 발 행 영 수 증)" + GsLptCrLf;

                //--------------------------------------------------
                if (Dpn.Pct.GcPctOisang != 0)
                {
                    // Credit-sale heading wins over the credit-payment heading: with the else-if,
                    // a chit that has a credit amount never shows the payment heading.
                    fsPrint = fsPrint + "(외 상 판 매 전 표)" + GsLptCrLf; //if

                }
                else if (Dpn.Pct.GiPctOiRecv == 1)
                {
                    fsPrint = fsPrint + "(외 상 입 금 전 표)" + GsLptCrLf;
                }
                //-------------------------------------------------
                if (Dpn.Pct.GiPctMoneyBillNo != 0)
                {
                    // A cash-receipt number takes priority; the cancelled-receipt heading with its
                    // number appears only when no receipt number is set.
                    fsPrint = fsPrint + "(현 금 영 수 전 표)" + GsLptCrLf;  //if
                                                                   //------------------------
                }
                else if (Dpn.Pct.GiPctMnyChit != 0)
                {
                    fsPrint = fsPrint + "(현 금 영 수 취 소):" + Str.gsOStr(Dpn.Pct.GiPctMnyChit) + GsLptCrLf;
                }
                //--------------------------------------------------
                fsPrint += fsComName21();
                //--------------------------------------------------
                if (Com.GsPanHelpPrtDate == "")
                {
                    // When Com.GsPanHelpPrtDate is set, that date replaces the chit's own date in
                    // the header block; the time and chit number still come from the chit.
                    fsPrint += fsComInfomation(Dpn.Pct.GsPctDate, Dpn.Pct.GsPctWrtTime, Dpn.Pct.GiPctChtNo);
                }
                else
                {
                    fsPrint += fsComInfomation(Com.GsPanHelpPrtDate, Dpn.Pct.GsPctWrtTime, Dpn.Pct.GiPctChtNo);
                }
                //--------------------------------------------------
                if ((St5.GsPosPrnHead1 + St5.GsPosPrnHead2 + St5.GsPosPrnHead3) != "")
                {
                    // Header messages print in wide mode between separators only if at least one
                    // is non-empty, and each empty one is skipped instead of leaving a blank line.
                    fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                    fsPrint += GsLptWideOn;
                    if (St5.GsPosPrnHead1 != "") fsPrint = fsPrint + St5.GsPosPrnHead1 + GsLptCrLf;
                    if (St5.GsPosPrnHead2 != "") fsPrint = fsPrint + St5.GsPosPrnHead2 + GsLptCrLf;
                    if (St5.GsPosPrnHead3 != "") fsPrint = fsPrint + St5.GsPosPrnHead3 + GsLptCrLf;
                    fsPrint += GsLptWideOff;
                }
                //--------------------------------------------------
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                //--------------------------------------------------
                iLn = 0;
                // Running totals: cHab0 collects tax code 0 amounts, which are later split into
                // supply price and tax; cHab1 collects code 1 amounts, shown in the tax-free
                // column and marked with an asterisk; cHab2 collects every other code and is added
                // to the supply price.
                decimal cSu = 0, cHab = 0, cHab0 = 0, cGum, cBuga, cHab1 = 0, cHab2 = 0;
                // Item slots run from 1 to 210 and slot 0 is never read; a slot whose goods key is
                // 0 is empty and is skipped.
                for (int i = 1; i <= 210; i++)
                {
                    if (Dpn.Pcg[i].GcPcgGdsKey != 0)
                    {
                        // iLn counts only printed items, so line numbers stay consecutive even
                        // when filled slots are not adjacent.
                        iLn++;  //==============================품명코드 있음
                                //--------------------------------
                        fsPrint += fsGdsNameBarSuDanGum(iLn, i, Dpn.Pcg[i].GiPcgTax, Dpn.Pcg[i].GiPcgGdsCstNot,
                        Dpn.Pcg[i].GsPcgGdsName, Dpn.Pcg[i].GsPcgGdsKyg, Dpn.Pcg[i].GsPcgGdsBarcode,
                        Dpn.Pcg[i].GcPcgSu, Dpn.Pcg[i].GcPcgDanga, Dpn.Pcg[i].GcPcgHab);
                        //--------------------------------
                        int iTmp = 0;
                        // Flags a discount line when a list price is set and the charged unit
                        // price is below it; a zero list price never triggers one.
                        if (Dpn.Pcg[i].GcPcgGdsMech != 0 && Dpn.Pcg[i].GcPcgDanga < Dpn.Pcg[i].GcPcgGdsMech)
                        {
                            iTmp = 1;
                        }
                        //------------------------
                        string sBar;
                        // Takes the first two barcode characters, trimmed, to test against
                        // in-store barcode prefixes.
                        sBar = Str.gsTrim(Str.gsLeft(Dpn.Pcg[i].GsPcgGdsBarcode, 2));
                        // Only 7- or 13-character barcodes with a non-blank prefix are checked. A
                        // prefix equal to one of Com.GsPJBar1 to 6, or starting with 1 or 2,
                        // suppresses the discount line; for example, a 13-character barcode
                        // beginning "25" prints no discount line even when the unit price is below
                        // the list price.
                        if (sBar != "" && (Str.giLen(Dpn.Pcg[i].GsPcgGdsBarcode) == 13 || Str.giLen(Dpn.Pcg[i].GsPcgGdsBarcode) == 7))
                        {
                            if (sBar == Com.GsPJBar1 || sBar == Com.GsPJBar2 ||
                                sBar == Com.GsPJBar3 || sBar == Com.GsPJBar4 ||
                                sBar == Com.GsPJBar5 || sBar == Com.GsPJBar6) iTmp = 0;
                            //-------------------
                            if (Str.gsLeft(sBar, 1) == "1" || Str.gsLeft(sBar, 1) == "2") iTmp = 0;
                        }
                        //-------------------------
                        if (iTmp == 1) //===할인되었음.
                        {
                            // Discount line: list price, per-unit discount, and per-unit discount
                            // times the absolute quantity. For a list price of 1,000, a price of
                            // 800 and a quantity of -3, it shows 200 and 600, so returns still
                            // print positive discount amounts.
                            fsPrint = fsPrint + "     정상:" + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Pcg[i].GcPcgGdsMech), 7)
                                + "할인:" + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Pcg[i].GcPcgGdsMech - Dpn.Pcg[i].GcPcgDanga), 6)
                                + "할인액:" + Str.gsRightSpaceH(Vlu.gsCurToStr140(Vlu.gcMul(Dpn.Pcg[i].GcPcgGdsMech - Dpn.Pcg[i].GcPcgDanga, Vlu.gcAbs(Dpn.Pcg[i].GcPcgSu), 1)), 7) + GsLptCrLf;
                        }
                        //==============================
                        cSu = cSu + Dpn.Pcg[i].GcPcgSu;
                        // cSu and cHab add up every filled slot regardless of tax code, so the
                        // total line covers all three tax groups.
                        cHab = cHab + Dpn.Pcg[i].GcPcgHab;

                        // Tax code 0 goes to cHab0, 1 to cHab1, and any other value to cHab2;
                        // fsGdsNameBarSuDanGum marks the same three groups with ':', '*' and 'x'.
                        if (Dpn.Pcg[i].GiPcgTax == 0) cHab0 = cHab0 + Dpn.Pcg[i].GcPcgHab; //영세
                        else if (Dpn.Pcg[i].GiPcgTax == 1) cHab1 = cHab1 + Dpn.Pcg[i].GcPcgHab; //과세
                        else cHab2 = cHab2 + Dpn.Pcg[i].GcPcgHab;       //면세
                    }
                }
                //--------------------------------------------------
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                //--------------------------------------------------
                cGum = gcGetTaxToGum(cHab0);
                // cBuga is whatever is left after cGum, so supply price plus tax always equals
                // cHab0 exactly, whatever rounding gcGetTaxToGum applied; a cHab0 of 10,000 with a
                // cGum of 9,091 gives 909.
                cBuga = cHab0 - cGum;
                // cHab1 goes into the tax-free column and cHab2 is added to the supply price
                // inside fsGumBugaNtxTot.
                fsPrint += fsGumBugaNtxTot(cSu, cHab, cGum, cBuga, cHab1, cHab2);
                //--------------------------------------------------
                if (Dpn.Pct.GcPctMoney != 0)
                {
                    // Each payment method gets a line only when its amount is non-zero, so a
                    // cash-only sale shows just the cash line.
                    fsPrint = fsPrint + "현 금 금 액 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Pct.GcPctMoney), 28) + GsLptCrLf; //if
                }
                if (Dpn.Pct.GcPctJaSangpum != 0)
                {
                    fsPrint = fsPrint + ">자사상품권 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Pct.GcPctJaSangpum), 28) + GsLptCrLf; //if
                }
                if (Dpn.Pct.GcPctTaSangpum != 0)
                {
                    fsPrint = fsPrint + ">타사상품권 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Pct.GcPctTaSangpum), 28) + GsLptCrLf; //if
                }
                if (Dpn.Pct.GcPctCard != 0)
                {
                    fsPrint = fsPrint + "카 드 금 액 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Pct.GcPctCard), 28) + GsLptCrLf; //if
                }
                if (Dpn.Pct.GcPctOisang != 0)
                {
                    fsPrint = fsPrint + "외 상 판 매 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Pct.GcPctOisang), 28) + GsLptCrLf; //if
                }
                if (Dpn.Pct.GcPctCSobi != 0)
                {
                    fsPrint = fsPrint + "사 내 소 비 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Pct.GcPctCSobi), 28) + GsLptCrLf; //if
                }
                //------------------------
                if (Dpn.Pct.GcPctRGum != 0 || Dpn.Pct.GcPctCGum != 0)
                {
                    // Amount received and change print as a pair when either is non-zero, so a
                    // zero change still appears alongside the received amount.
                    fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                    fsPrint = fsPrint + "받 은 금 액 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Pct.GcPctRGum), 28) + GsLptCrLf;
                    fsPrint = fsPrint + "거 스 름 돈 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Pct.GcPctCGum), 28) + GsLptCrLf;
                }
                //------------------------
                if (Dpn.Pct.GcPctCstKey != 0)
                {
                    // The customer block goes into fsPrint3, not fsPrint, because the point-use
                    // slip below repeats it word for word.
                    fsPrint3 = fsPrint3 + "------------------------------------------" + GsLptCrLf;
                    fsPrint3 = fsPrint3 + "고 객 번 호 : " + Str.gsRightSpaceH(Str.gsCStr(Dpn.Pct.GcPctCstNo), 28) + GsLptCrLf;
                    fsPrint3 = fsPrint3 + "고 객 성 명 : " + Str.gsRightSpaceH(Str.gsLeftH(Dpn.Pct.GsPctCstName, 28), 28) + GsLptCrLf;
                    //-------------------------------

                    if (Dpn.Pct.GiPctOnLineChk == 1)
                    { //===온라인

                        // The previous point total is derived as current points minus points
                        // added; it is printed only for online chits, where the current total is
                        // known.
                        fsPrint3 = fsPrint3 + "이 전 점 수 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Pct.GcPctCstNPnt - Dpn.Pct.GcPctCstAddPnt), 28) + GsLptCrLf; //--===온라인에서만 2009.12.17

                    }

                    fsPrint3 = fsPrint3 + "추 가 점 수 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Pct.GcPctCstAddPnt), 28) + GsLptCrLf;

                    //-------------------------------
                    if (Dpn.Pct.GcPctCstAddGdsPnt != 0)
                    {
                        // Each point detail line appears only when its own value is non-zero;
                        // sold-goods points are shown in parentheses.
                        fsPrint3 = fsPrint3 + "판매점수(+) : " + Str.gsRightSpaceH("(" + Vlu.gsCurToStr140(Dpn.Pct.GcPctCstAddGdsPnt) + ")", 28) + GsLptCrLf;
                    }
                    //-------------------------------
                    if (Dpn.Pct.GcPctCstMoneySubPnt != 0)
                    {
                        // Points used show the won amount they were converted to, followed by the
                        // point count in parentheses.
                        fsPrint3 = fsPrint3 + "사용점수(-) : " + Str.gsRightSpaceH("￦" + Vlu.gsCurToStr140(Dpn.Pct.GcPctCstPntToMoney) + " (" + Vlu.gsCurToStr140(Dpn.Pct.GcPctCstMoneySubPnt) + ")", 28) + GsLptCrLf;
                    }
                    //-------------------------------
                    if (Dpn.Pct.GcPctCstCoinAddPnt != 0)
                    {
                        // Change saved as points shows the won amount and the points added, in the
                        // same layout as the points-used line.
                        fsPrint3 = fsPrint3 + "잔돈점수(+) : " + Str.gsRightSpaceH("￦" + Vlu.gsCurToStr140(Dpn.Pct.GcPctCstCoinToMoney) + " (" + Vlu.gsCurToStr140(Dpn.Pct.GcPctCstCoinAddPnt) + ")", 28) + GsLptCrLf;
                    }
                    //-------------------------------
                    if (Dpn.Pct.GcPctCstPntUpAdd != 0)
                    {
                        // Bonus points from goods are shown in braces to set them apart from the
                        // other point lines.
                        fsPrint3 = fsPrint3 + "상품점수{+} : " + Str.gsRightSpaceH("{" + Vlu.gsCurToStr140(Dpn.Pct.GcPctCstPntUpAdd) + "}", 28) + GsLptCrLf;
                    }
                    //-------------------------------
                    if (Dpn.Pct.GiPctOnLineChk == 1)  //===온라인
                    {
                        // Current points and the spendable won amount are printed only for online
                        // chits; the spendable line also needs a non-zero amount.
                        fsPrint3 = fsPrint3 + "현 재 점 수 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Pct.GcPctCstNPnt), 28) + GsLptCrLf;
                        //-------------------------------
                        if (Dpn.Pct.GcPctCstUseAblePntWon != 0)
                        {
                            fsPrint3 = fsPrint3 + "사용 가능액 : " + Str.gsRightSpaceH("￦" + Vlu.gsCurToStr140(Dpn.Pct.GcPctCstUseAblePntWon), 28) + GsLptCrLf;
                        }
                    }
                }
                //------------------------
                fsPrint += fsPrint3;
                //------------------------
                if (Dpn.Pct.GcPctTrsKey != 0 && Dpn.Pct.GcPctTrsKey != 8800000000)
                {
                    // The partner block is skipped when there is no partner key and also for the
                    // fixed key 8800000000. Current balances appear only for online chits.
                    fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                    fsPrint = fsPrint + "거래처 번호 : " + Str.gsRightSpaceH(Str.gsOStr(Dpn.Pct.GoPctTrsNo), 28) + GsLptCrLf;
                    fsPrint = fsPrint + "거 래 처 명 : " + Str.gsRightSpaceH(Str.gsLeftH(Dpn.Pct.GsPctTrsName, 28), 28) + GsLptCrLf;
                    fsPrint = fsPrint + "전 일 잔 액 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Pct.GcPctTrsYMisu), 28) + GsLptCrLf;
                    //------------------------
                    if (Dpn.Pct.GiPctOnLineChk == 1)
                    {  //===온라인
                        fsPrint = fsPrint + "이 전 잔 액 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Pct.GcPctTrsCMisu), 28) + GsLptCrLf;
                        fsPrint = fsPrint + "현 재 잔 액 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Pct.GcPctTrsNMisu), 28) + GsLptCrLf;
                    }
                    //------------------------
                }
                //------------------------
                if (Dpn.Pct.GcPctScpYPoint != 0 || Dpn.Pct.GcPctScpCPoint != 0 || Dpn.Pct.GcPctScpNPoint != 0)
                {
                    // The three balance lines print together when any one of them is non-zero, so
                    // a zero middle value still shows.
                    fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                    fsPrint = fsPrint + "농할 전잔액 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Pct.GcPctScpYPoint), 28) + GsLptCrLf;
                    fsPrint = fsPrint + "농할 사용액 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Pct.GcPctScpCPoint), 28) + GsLptCrLf;
                    fsPrint = fsPrint + "농할 현잔액 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Pct.GcPctScpNPoint), 28) + GsLptCrLf;
                }
                //--------------------------------------------------
                //=====카드 안내문 //2012.12.06
                #region 밴사승인
                int i_Key = 0;

                // Card, return-chit and cash-receipt sections are built only when no help print
                // date is set; with a help date the receipt carries none of them and no card slip.
                if (Com.GsPanHelpPrtDate == "")
                {
                    // Up to three card payments are handled the same way, each adding its own
                    // block to fsPrint2 only when its amount is non-zero.
                    if (Dpn.Pct.GcPctCard1 != 0 || Dpn.Pct.GcPctCard2 != 0 || Dpn.Pct.GcPctCard3 != 0)
                    {
                        if (Dpn.Pct.GcPctCard1 != 0)
                        {
                            // A merchant-number field holding the literal "KeyIn" sets i_Key,
                            // which later forces the separate card slip whatever GiPosCardCnt
                            // says.
                            if (Dpn.Pct.GsPctGamyNo1 == "KeyIn") i_Key = 1;
                            fsPrint2 = fsPrint2 + "------------------------------------------" + GsLptCrLf;
                            // The VAN name comes from the current setting through gsCardVanName,
                            // not from the stored chit, so every card block on one receipt shows
                            // the same name.
                            fsPrint2 = fsPrint2 + "밴 사 제 출 : " + Str.gsRightSpaceH(gsCardVanName(), 28) + GsLptCrLf;
                            fsPrint2 = fsPrint2 + "단말기 번호 : " + Str.gsRightSpaceH(Dpn.Pct.GsPctDanNo1, 28) + GsLptCrLf;
                            fsPrint2 = fsPrint2 + "승 인 카 드 : " + Str.gsRightSpaceH(Dpn.Pct.GsPctCdComName1, 28) + GsLptCrLf;
                            fsPrint2 = fsPrint2 + "카 드 번 호 : " + Str.gsRightSpaceH(Dpn.Pct.GsPctCardNo1, 28) + GsLptCrLf;
                            // An installment code of "00" prints the lump-sum label; any other
                            // code is printed followed by the months label, so "03" becomes
                            // "03개월".
                            fsPrint2 = fsPrint2 + "거 래 구 분 : " + Str.gsRightSpaceH(Dpn.Pct.GsPctCdGubun1 == "00" ? "일시불" : Dpn.Pct.GsPctCdGubun1 + "개월", 28) + GsLptCrLf;
                            fsPrint2 = fsPrint2 + "승 인 일 자 : " + Str.gsRightSpaceH(Dpn.Pct.GsPctCmitDate1, 28) + GsLptCrLf;
                            fsPrint2 = fsPrint2 + "승 인 번 호 : " + Str.gsRightSpaceH(Dpn.Pct.GsPctCmitNo1, 28) + GsLptCrLf;
                            fsPrint2 = fsPrint2 + "가맹점 번호 : " + Str.gsRightSpaceH(Dpn.Pct.GsPctGamyNo1, 28) + GsLptCrLf;
                            fsPrint2 = fsPrint2 + "승 인 금 액 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Pct.GcPctCard1), 28) + GsLptCrLf;
                            //-------------------------------
                            if (Dpn.Pct.GsPctCard1Msg2 + Dpn.Pct.GsPctCard1Msg3 != "")
                            {
                                // Extra card messages get their own separator only if at least one
                                // is non-empty, and each empty one is skipped.
                                fsPrint2 = fsPrint2 + "------------------------------------------" + GsLptCrLf;
                                if (Dpn.Pct.GsPctCard1Msg2 != "") fsPrint2 = fsPrint2 + Dpn.Pct.GsPctCard1Msg2 + GsLptCrLf;
                                if (Dpn.Pct.GsPctCard1Msg3 != "") fsPrint2 = fsPrint2 + Dpn.Pct.GsPctCard1Msg3 + GsLptCrLf;
                            }
                        }
                        //----------------2차카드
                        if (Dpn.Pct.GcPctCard2 != 0)
                        {
                            // Second card: same layout and KeyIn check as the first, using the
                            // second set of fields.
                            if (Dpn.Pct.GsPctGamyNo2 == "KeyIn") i_Key = 1;
                            fsPrint2 = fsPrint2 + "------------------------------------------" + GsLptCrLf;
                            fsPrint2 = fsPrint2 + "밴 사 제 출 : " + Str.gsRightSpaceH(gsCardVanName(), 28) + GsLptCrLf;
                            fsPrint2 = fsPrint2 + "단말기 번호 : " + Str.gsRightSpaceH(Dpn.Pct.GsPctDanNo2, 28) + GsLptCrLf;
                            fsPrint2 = fsPrint2 + "승 인 카 드 : " + Str.gsRightSpaceH(Dpn.Pct.GsPctCdComName2, 28) + GsLptCrLf;
                            fsPrint2 = fsPrint2 + "카 드 번 호 : " + Str.gsRightSpaceH(Dpn.Pct.GsPctCardNo2, 28) + GsLptCrLf;
                            fsPrint2 = fsPrint2 + "거 래 구 분 : " + Str.gsRightSpaceH(Dpn.Pct.GsPctCdGubun2 == "00" ? "일시불" : Dpn.Pct.GsPctCdGubun2 + "개월", 28) + GsLptCrLf;
                            fsPrint2 = fsPrint2 + "승 인 일 자 : " + Str.gsRightSpaceH(Dpn.Pct.GsPctCmitDate2, 28) + GsLptCrLf;
                            fsPrint2 = fsPrint2 + "승 인 번 호 : " + Str.gsRightSpaceH(Dpn.Pct.GsPctCmitNo2, 28) + GsLptCrLf;
                            fsPrint2 = fsPrint2 + "가맹점 번호 : " + Str.gsRightSpaceH(Dpn.Pct.GsPctGamyNo2, 28) + GsLptCrLf;
                            fsPrint2 = fsPrint2 + "승 인 금 액 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Pct.GcPctCard2), 28) + GsLptCrLf;
                            //-------------------------------
                            if (Dpn.Pct.GsPctCard2Msg2 + Dpn.Pct.GsPctCard2Msg3 != "")
                            {
                                fsPrint2 = fsPrint2 + "------------------------------------------" + GsLptCrLf;
                                if (Dpn.Pct.GsPctCard2Msg2 != "") fsPrint2 = fsPrint2 + Dpn.Pct.GsPctCard2Msg2 + GsLptCrLf;
                                if (Dpn.Pct.GsPctCard2Msg3 != "") fsPrint2 = fsPrint2 + Dpn.Pct.GsPctCard2Msg3 + GsLptCrLf;
                            }
                        }
                        //----------------3차카드
                        if (Dpn.Pct.GcPctCard3 != 0)
                        {
                            // Third card: same layout and KeyIn check again, using the third set
                            // of fields.
                            if (Dpn.Pct.GsPctGamyNo3 == "KeyIn") i_Key = 1;
                            fsPrint2 = fsPrint2 + "------------------------------------------" + GsLptCrLf;
                            fsPrint2 = fsPrint2 + "밴 사 제 출 : " + Str.gsRightSpaceH(gsCardVanName(), 28) + GsLptCrLf;
                            fsPrint2 = fsPrint2 + "단말기 번호 : " + Str.gsRightSpaceH(Dpn.Pct.GsPctDanNo3, 28) + GsLptCrLf;
                            fsPrint2 = fsPrint2 + "승 인 카 드 : " + Str.gsRightSpaceH(Dpn.Pct.GsPctCdComName3, 28) + GsLptCrLf;
                            fsPrint2 = fsPrint2 + "카 드 번 호 : " + Str.gsRightSpaceH(Dpn.Pct.GsPctCardNo3, 28) + GsLptCrLf;
                            fsPrint2 = fsPrint2 + "거 래 구 분 : " + Str.gsRightSpaceH(Dpn.Pct.GsPctCdGubun3 == "00" ? "일시불" : Dpn.Pct.GsPctCdGubun3 + "개월", 28) + GsLptCrLf;
                            fsPrint2 = fsPrint2 + "승 인 일 자 : " + Str.gsRightSpaceH(Dpn.Pct.GsPctCmitDate3, 28) + GsLptCrLf;
                            fsPrint2 = fsPrint2 + "승 인 번 호 : " + Str.gsRightSpaceH(Dpn.Pct.GsPctCmitNo3, 28) + GsLptCrLf;
                            fsPrint2 = fsPrint2 + "가맹점 번호 : " + Str.gsRightSpaceH(Dpn.Pct.GsPctGamyNo3, 28) + GsLptCrLf;
                            fsPrint2 = fsPrint2 + "승 인 금 액 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Pct.GcPctCard3), 28) + GsLptCrLf;
                            //-------------------------------
                            if (Dpn.Pct.GsPctCard3Msg2 + Dpn.Pct.GsPctCard3Msg3 != "")
                            {
                                fsPrint2 = fsPrint2 + "------------------------------------------" + GsLptCrLf;
                                if (Dpn.Pct.GsPctCard3Msg2 != "") fsPrint2 = fsPrint2 + Dpn.Pct.GsPctCard3Msg2 + GsLptCrLf;
                                if (Dpn.Pct.GsPctCard3Msg3 != "") fsPrint2 = fsPrint2 + Dpn.Pct.GsPctCard3Msg3 + GsLptCrLf;
                            }
                        }
                    }
                    //--------------------------------------------------
                    // 반품전표 번호
                    if (Dpn.Pct.GiPctBpmChit != 0)
                    {
                        // A linked return chit is shown with a date prefix only when its date
                        // differs from today's date. The label depends on the sign of this chit's
                        // total: zero or positive prints the return-chit label, negative prints
                        // the sale-chit label.
                        stemp = Dpn.Pct.GsPctBpmDate;
                        if (Dpn.Pct.GcPctHab >= 0)
                        {
                            fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                            // The date prefix is the date from its third character onward plus a
                            // dash, then the chit number.
                            fsPrint = fsPrint + "반 품 전 표 : " + (stemp != Com.GsNowDate ? Str.gsMid(stemp, 3) + "-" : "") + Str.gsOStr(Dpn.Pct.GiPctBpmChit) + GsLptCrLf;
                        }
                        else
                        {
                            fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                            fsPrint = fsPrint + "판 매 전 표 : " + (stemp != Com.GsNowDate ? Str.gsMid(stemp, 3) + "-" : "") + Str.gsOStr(Dpn.Pct.GiPctBpmChit) + GsLptCrLf;
                        }
                    }
                    //--------------------------------------------------
                    if (Dpn.Pct.GiPctMoneyBillNo != 0)
                    {
                        fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                        // The cash-receipt line gets a date prefix when the receipt date differs
                        // from the chit date, then the receipt number and the first seven
                        // characters of the last receipt identifier, followed by four asterisks in
                        // place of the rest.
                        fsPrint = fsPrint + "현 금 영 수 : "
                            + (Dpn.Pct.GsPctMoneyBillDate != Dpn.Pct.GsPctDate ? Str.gsMid(Dpn.Pct.GsPctMoneyBillDate, 3) + "-" : "")
                            + Str.gsOStr(Dpn.Pct.GiPctMoneyBillNo) + " - "
                            + Str.gsLeft(Dpn.Pct.GsPctLastMnyNo, 7) + "****"
                            + GsLptCrLf;
                    }
                }
                #endregion

                //---------------------
                fsPrint += fsPrint2;
                // The legend describes the marks fsGdsNameBarSuDanGum prints before each item
                // name.
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                fsPrint = fsPrint + "상품명 앞 *표시는 면세 상품임. x표시 영세." + GsLptCrLf;
                fsPrint = fsPrint + "상품명 앞 @표시는 고객점수 제외 상품임." + GsLptCrLf;
                //---------------------
                if (Com.GsPanHelpPrtDate == "")
                {
                    // With a help date, the reprint stamp shows that date; without one, the
                    // overload falls back to today's date.
                    fsPrint += fsComPosNoPsnName(iRead);
                }
                else
                {
                    fsPrint += fsComPosNoPsnName(iRead, Com.GsPanHelpPrtDate);
                }

                if (Dpn.Pct.GiPctOnLineChk == 2)
                {
                    // A chit marked with online check 2 gets a note saying it was settled offline.
                    fsPrint = fsPrint + "오프라인에서 계산한 영수증" + GsLptCrLf;
                }

                if (Dpn.Pct.GiPctPosNo != Sts.GiSetPosNo)
                {
                    // Names the register that wrote the chit when it differs from this register's
                    // number.
                    fsPrint = fsPrint + "전표기록 계산대 번호 : " + Str.gsIStr(Dpn.Pct.GiPctPosNo) + GsLptCrLf;
                }

                // Footer messages print only when at least one is set, each on its own line.
                if (St5.GsPosPrnMsg1 + St5.GsPosPrnMsg2 + St5.GsPosPrnMsg3 + St5.GsPosPrnMsg4 + St5.GsPosPrnMsg5 != "")
                {
                    fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                    if (St5.GsPosPrnMsg1 != "") fsPrint = fsPrint + St5.GsPosPrnMsg1 + GsLptCrLf;
                    if (St5.GsPosPrnMsg2 != "") fsPrint = fsPrint + St5.GsPosPrnMsg2 + GsLptCrLf;
                    if (St5.GsPosPrnMsg3 != "") fsPrint = fsPrint + St5.GsPosPrnMsg3 + GsLptCrLf;
                    if (St5.GsPosPrnMsg4 != "") fsPrint = fsPrint + St5.GsPosPrnMsg4 + GsLptCrLf;
                    if (St5.GsPosPrnMsg5 != "") fsPrint = fsPrint + St5.GsPosPrnMsg5 + GsLptCrLf;
                }
                //---------------------
                fsPrint += GsLptCrLf;

                if (Com.GsPanHelpPrtDate == "")
                { // 출력 내용
                    // Barcode data is the date from its third character, the chit number in six
                    // digits and a two-digit check value that Pan.giComputeChitCheck derives from
                    // the chit total.
                    fsChtBar = Str.gsMid(Dpn.Pct.GsPctDate, 3) + Vlu.gsNos06o(Dpn.Pct.GiPctChtNo) + Vlu.gsNos02i(Pan.giComputeChitCheck(Dpn.Pct.GcPctHab));
                    fsPrint += fsGetChitNoBarcode(fsChtBar);
                }
                else
                {
                    fsChtBar = Str.gsMid(Dpn.Pct.GsPctDate, 3) + Vlu.gsNos06o(Dpn.Pct.GiPctChtNo) + Vlu.gsNos02i(Pan.giComputeChitCheck(Dpn.Pct.GcPctHab));
                    // With a help date, only the text under the barcode uses that date and ends in
                    // '*'; the barcode itself keeps the chit's own date so a scan still finds the
                    // chit.
                    fsChtBarTxt = Str.gsMid(Com.GsPanHelpPrtDate, 3) + Vlu.gsNos06o(Dpn.Pct.GiPctChtNo) + Vlu.gsNos02i(Pan.giComputeChitCheck(Dpn.Pct.GcPctHab)) + "*";
                    fsPrint += fsGetChitNoBarcode(fsChtBar, fsChtBarTxt);
                }

                // Five line feeds move the text past the cutter before the cut sequence that
                // follows.
                for (int i = 1; i <= 5; i++) fsPrint += GsLptCrLf;

                // The trailing sequence is the paper cut, as its comment says; everything after it
                // starts on a new slip.
                fsPrint = fsPrint + Str.gsChr(27) + Str.gsChr(105); // 카,종이 Cutter

                if (Com.GsPanHelpPrtDate == "")
                {
                    // A card slip follows when there is a card amount and either GiPosCardCnt is 0
                    // or any card was keyed in. For other GiPosCardCnt values with no keyed-in
                    // card, no slip is added.
                    if (Dpn.Pct.GcPctCard != 0)
                    {
                        if (St5.GiPosCardCnt == 0 || i_Key == 1)
                        {
                            //------PosCardCnt --> 0 'Prn Card
                            //------PosCardCnt --> 1 'Prn No
                            //------PosCardCnt --> 2 'Prn Only Key in
                            fsPrint += GsLptWideOn;
                            // The card slip repeats the company header, the card section fsPrint2
                            // and the sale chit number, then adds its own footer and cut.
                            fsPrint = fsPrint + "  (카드 매출 전표)" + GsLptCrLf;
                            fsPrint += GsLptWideOff;
                            fsPrint += fsComName21();
                            fsPrint += fsComInfomation(Dpn.Pct.GsPctDate, Dpn.Pct.GsPctWrtTime, Dpn.Pct.GiPctChtNo);
                            fsPrint += fsPrint2;  //===카드내용
                            fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                            fsPrint = fsPrint + "판 매 전 표 : " + Str.gsOStr(Dpn.Pct.GiPctChtNo) + GsLptCrLf;
                            fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                            fsPrint += fsComPosNoPsnName(iRead);
                            for (int i = 1; i <= 5; i++) fsPrint += GsLptCrLf;
                            fsPrint = fsPrint + Str.gsChr(27) + Str.gsChr(105); //=카 종이 Cutter
                        }
                    }

                    // When points were spent, a further slip repeats the customer section fsPrint3
                    // with the chit number, so the customer keeps a record of the deduction.
                    if (Dpn.Pct.GcPctCstMoneySubPnt != 0)
                    { //===사용점수가 있으면
                        fsPrint += GsLptWideOn;
                        fsPrint = fsPrint + "  (고객 점수 사용)" + GsLptCrLf;
                        fsPrint += GsLptWideOff;
                        fsPrint += fsComName21();
                        fsPrint += fsComInfomation(Dpn.Pct.GsPctDate, Dpn.Pct.GsPctWrtTime, Dpn.Pct.GiPctChtNo);
                        fsPrint += fsPrint3;  //===================고객내용
                        fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                        fsPrint = fsPrint + "판 매 전 표 : " + Str.gsOStr(Dpn.Pct.GiPctChtNo) + GsLptCrLf;
                        fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                        fsPrint += fsComPosNoPsnName(iRead);
                        for (int i = 1; i <= 5; i++) fsPrint += GsLptCrLf;
                        fsPrint = fsPrint + Str.gsChr(27) + Str.gsChr(105); //=카 종이 Cutter
                    }
                }

                // The receipt and any card and point slips go to the printer in one write, already
                // separated by cut sequences.
                gtLinePrint(fsPrint);

                // 외상전표 2장 선택시
                if (Dpn.Pct.GcPctOisang != 0)
                {
                    // Credit sales repeat the whole string, slips included, so a setting of 2
                    // prints everything twice and 3 prints it three times; other values print it
                    // once.
                    if (Sts.GiSetOiPrnSu == 2) gtLinePrint(fsPrint); //==외상 두장 찍기
                    if (Sts.GiSetOiPrnSu == 3)//==외상 세장 찍기 2012.12.31
                    {
                        gtLinePrint(fsPrint);
                        gtLinePrint(fsPrint);
                    }
                }
                #endregion
            }

            // The help date is cleared even when nothing was printed, so it affects only this one
            // call.
            Com.GsPanHelpPrtDate = "";
        }
        //==========================================================
        public static void gtPrintMnyChit(string sDate, int oChtNo, int iRead)
        {
            // Skips printing on other printer settings, when iRead 0 meets the no-print option, or
            // when iRead 1 cannot reload the cash receipt; any other iRead value prints the
            // receipt already in Dpn.Pmo.
            if ((Sts.GiSetPrint != 4 && Sts.GiSetPrint != 5) // 소형프린터가 아니므로
                || (iRead == 0 && Com.GiSelectPrint == 1) // 인쇄안함 선택이될때만
                || (iRead == 1 && !Pan.gbReadMnyChit_Cs(sDate, oChtNo)))
            {
                return;
            }

            // Customer names are refreshed only for iRead 0 and 1, from the receipt's customer
            // key.
            if (iRead == 0 || iRead == 1)
            {
                Cde.gtReadCstName(Dpn.Pmo.GcPmoCstKey);
                Dpn.Pmo.GcPmoCstNo = Cde.GcReadCstNo;
                Dpn.Pmo.GsPmoCstName = Cde.GsReadCstName;
                Dpn.Pmo.GsPmoCstJuso1 = Cde.GsReadCstJuso1;
                Dpn.Pmo.GsPmoCstTele = Cde.GsReadCstTele;
                Dpn.Pmo.GsPmoCstHp = Cde.GsReadCstHp;
                Dpn.Pmo.GsPmoCstComp = Cde.GsReadCstComp;
            }

            fsPrint = "";
            // A leading space comes before the wide-mode sequence at the start of the slip.
            fsPrint += " ";
            fsPrint += GsLptWideOn;
            // A saup flag of 0 prints the consumer title; any other value prints the business
            // title.
            if (Dpn.Pmo.GiPmoSaupChk == 0)
            {
                fsPrint = fsPrint + "(소비자용현금영수증)" + GsLptCrLf;
            }
            else
            {
                fsPrint = fsPrint + "(사업자용현금영수증)" + GsLptCrLf;
            }
            fsPrint += GsLptWideOff;

            fsPrint += fsComName21();
            // The header uses the receipt's own date, time and number rather than those of the
            // sale chit.
            fsPrint += fsComInfomation(Dpn.Pmo.GsPmoDate, Dpn.Pmo.GsPmoWrtTime, Dpn.Pmo.GiPmoNo);

            fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
            fsPrint = fsPrint + "밴 사 제 출 : " + Str.gsRightSpaceH(gsCardVanName(), 28) + GsLptCrLf;
            fsPrint = fsPrint + "단말기 번호 : " + Str.gsRightSpaceH(Dpn.Pmo.GsPmoDanNo, 28) + GsLptCrLf;
            fsPrint = fsPrint + "회 원 번 호 : " + Str.gsRightSpaceH(Dpn.Pmo.GsPmoCardNo, 28) + GsLptCrLf;
            fsPrint = fsPrint + "거 래 일 자 : " + Str.gsRightSpaceH(Dpn.Pmo.GsPmoCmitDate, 28) + GsLptCrLf;
            fsPrint = fsPrint + "승 인 번 호 : " + Str.gsRightSpaceH(Dpn.Pmo.GsPmoCmitNo, 28) + GsLptCrLf;
            fsPrint = fsPrint + "승 인 금 액 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Pmo.GcPmoMoney), 28) + GsLptCrLf;

            fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
            // The linked sale chit gets a date prefix only when its date differs from the receipt
            // date.
            fsPrint = fsPrint + "판 매 전 표 : " + (Dpn.Pmo.GsPmoChtDate != Dpn.Pmo.GsPmoDate ? Str.gsMid(Dpn.Pmo.GsPmoChtDate, 3) + "-" : "") + Str.gsOStr(Dpn.Pmo.GiPmoChtNo) + GsLptCrLf;
            fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
            fsPrint += fsComPosNoPsnName(iRead);
            for (int i = 1; i <= 5; i++)
            {
                fsPrint += GsLptCrLf;
            }
            fsPrint = fsPrint + Str.gsChr(27) + Str.gsChr(105); // 카,종이 Cutter
            //---------------------------------------
            gtLinePrint(fsPrint);
        }
        //==========================================================
        public static void gtPrintCstJumsuUp(decimal cYp, decimal cUp, decimal cNp)
        { 
            // Unlike the chit printers, this slip has no reload mode; it prints whenever the
            // printer setting allows and the no-print option is off.
            if ((Sts.GiSetPrint != 4 && Sts.GiSetPrint != 5) || Com.GiSelectPrint == 1) return;

            fsPrint = "";
            fsPrint += " ";
            fsPrint += GsLptWideOn;
            fsPrint = fsPrint + "(고객점수추가영수증)" + GsLptCrLf;
            fsPrint += GsLptWideOff;

            fsPrint += fsComName21();
            fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
            // Customer number and name come from Cde.CstRead, so the customer must already be
            // loaded there by the caller.
            fsPrint = fsPrint + "고 객 번 호 : " + Str.gsRightSpaceH(Str.gsCStr(Cde.CstRead.GcCcdNo), 28) + GsLptCrLf;
            fsPrint = fsPrint + "고 객 성 명 : " + Str.gsRightSpaceH(Str.gsLeftH(Cde.CstRead.GsCcdName, 28), 28) + GsLptCrLf;
            // The three point values are printed as passed in; the code does not check that
            // previous plus added equals current.
            fsPrint = fsPrint + "이 전 점 수 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(cYp), 28) + GsLptCrLf;
            fsPrint = fsPrint + "추 가 점 수 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(cUp), 28) + GsLptCrLf;
            fsPrint = fsPrint + "현 재 점 수 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(cNp), 28) + GsLptCrLf;

            fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
            // The chit number comes from Dpn.Pct, with a date prefix when that chit's date is not
            // today.
            fsPrint = fsPrint + "판 매 전 표 : "
                + (Dpn.Pct.GsPctDate != Com.GsNowDate ? Str.gsMid(Dpn.Pct.GsPctDate, 3) + "-" : "")
                + Str.gsOStr(Dpn.Pct.GiPctChtNo) + GsLptCrLf;
            fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
            fsPrint += fsComPosNoPsnName(0);
            for (int i = 1; i <= 5; i++)
            {
                fsPrint += GsLptCrLf;
            }
            fsPrint = fsPrint + Str.gsChr(27) + Str.gsChr(105); // 카,종이 Cutter
            //---------------------------------------
            gtLinePrint(fsPrint);
        }
        //==========================================================
        public static void gtPrintBdlChit_Null()
        {
            // Prints blank delivery forms to fill in by hand, filling only the customer details
            // from Cde.CstRead.
            if (Sts.GiSetPrint != 4 && Sts.GiSetPrint != 5) // 소형프린터가 아니므로
            {
                return;
            }

            fsPrint = "";
            // One form per copy up to Sts.GiSetBadalPrintSu. Copies 1 to 3 get their own titles;
            // copies beyond 3 get no title; a count of 0 leaves fsPrint empty.
            for (int i = 1; i <= Sts.GiSetBadalPrintSu; i++)
            {
                fsPrint += GsLptWideOn;
                if (i == 1)
                {
                    fsPrint = fsPrint + "배 달 전 표 (배송용)" + GsLptCrLf;
                }
                if (i == 2)
                {
                    fsPrint = fsPrint + "배 달 전 표 (접수증)" + GsLptCrLf;
                }
                if (i == 3)
                {
                    fsPrint = fsPrint + "배 달 전 표 (보관용)" + GsLptCrLf;
                }
                fsPrint += GsLptWideOff;

                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                // Splits the line into two 21-column halves: today's date padded on the left, the
                // current time right-aligned.
                fsPrint = fsPrint + Str.gsLeftH(Str.gsIStr(Com.GiNowYear) + "년 " + Str.gsIStr(Com.GiNowMon) + "월 " + Str.gsIStr(Com.GiNowDay) + "일" + Str.gsSpc(21), 21) + Str.gsRightH(Str.gsSpc(21) + Com.GsNowTimeFm, 21) + GsLptCrLf;
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                fsPrint = fsPrint + "전 표 번 호: " + GsLptCrLf;
                fsPrint = fsPrint + "고 객 번 호: " + Str.gsCStr(Cde.CstRead.GcCcdNo, 1) + GsLptCrLf;
                // The contact in Cde.CstRead.GsCcdEMail is shown in parentheses after the name
                // when it is set.
                fsPrint = fsPrint + "성명 (상호): " + (Cde.CstRead.GsCcdEMail != "" ? Cde.CstRead.GsCcdName + "(" + Cde.CstRead.GsCcdEMail + ")" : Cde.CstRead.GsCcdName) + GsLptCrLf;
                fsPrint = fsPrint + "전 화 번 호: " + Cde.CstRead.GsCcdTele + GsLptCrLf;
                fsPrint = fsPrint + "핸  드   폰: " + Cde.CstRead.GsCcdHp + GsLptCrLf;
                fsPrint = fsPrint + "주       소: " + GsLptWideOn + Cde.CstRead.GsCcdJuso1 + GsLptWideOff + GsLptCrLf;
                fsPrint += GsLptWideOn;
                // Amount fields are left as blank spaces for handwriting.
                fsPrint = fsPrint + "합 계: " + Str.gsRightH(Str.gsSpc(12), 12) + "원" + GsLptCrLf;
                fsPrint += GsLptWideOff;
                fsPrint = fsPrint + "지 불 여 부: 완불,미불" + Str.gsRightH(Str.gsSpc(18), 18) + "원" + GsLptCrLf;
                // Copy 2 has no content area; the others get a heading and twelve blank lines to
                // write on.
                if (i != 2)
                {
                    fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                    fsPrint += GsLptWideOn;
                    fsPrint = fsPrint + "내용: " + GsLptCrLf;
                    fsPrint += GsLptWideOff;
                    for (int j = 1; j <= 12; j++) fsPrint += GsLptCrLf;
                }
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                // Company name in the left 21 columns and its phone in the right 21, together
                // filling the 42-column width.
                fsPrint = fsPrint + Str.gsLeftSpaceH(Cde.ComRead.GsComName, 21)
                    + Str.gsRightSpaceH(Str.gsLeftH("Tel. " + Cde.ComRead.GsComTele1, 21), 21) + GsLptCrLf;
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                fsPrint += fsComPosNoPsnName(0);
                for (int j = 1; j <= 5; j++)
                {
                    fsPrint += GsLptCrLf;
                }
                fsPrint = fsPrint + Str.gsChr(27) + Str.gsChr(105); // 카,종이 Cutter
            }
            //---------------------------------------
            gtLinePrint(fsPrint);
        }
        //==========================================================
        public static void gtPrintBdlChit(string sDate, int oChtNo, int iRead)
        {
            // Same guard as the other chit printers: printer setting 4 or 5, no-print option
            // honoured for iRead 0, successful reload needed for iRead 1.
            if ((Sts.GiSetPrint != 4 && Sts.GiSetPrint != 5) // 소형프린터가 아니므로
                || (iRead == 0 && Com.GiSelectPrint == 1) // 인쇄안함 선택이될때만
                || (iRead == 1 && !Pan.gbReadBdlChit_Cs(sDate, oChtNo)))
            {
                return;
            }

            if (iRead == 0 || iRead == 1)
            {
                // Refreshes customer details from the delivery's customer key for iRead 0 and 1.
                Cde.gtReadCstName(Dpn.Bct.GcBctCstKey);
                Dpn.Bct.GcBctCstNo = Cde.GcReadCstNo;
                Dpn.Bct.GsBctCstName = Cde.GsReadCstName;
                Dpn.Bct.GsBctCstJuso1 = Cde.GsReadCstJuso1;
                Dpn.Bct.GsBctCstTele = Cde.GsReadCstTele;
                Dpn.Bct.GsBctCstHp = Cde.GsReadCstHp;
                Dpn.Bct.GsBctCstComp = Cde.GsReadCstComp;
            }

            fsPrint = "";
            string sName, sKyg;
            // Builds every copy into one string with a cut after each, so all copies print in one
            // write.
            for (int i = 1; i <= Sts.GiSetBadalPrintSu; i++)
            {
                fsPrint += GsLptWideOn;
                if (i == 1)
                {
                    fsPrint = fsPrint + "배 달 전 표 (배송용)" + GsLptCrLf;
                }
                if (i == 2)
                {
                    fsPrint = fsPrint + "배 달 전 표 (접수증)" + GsLptCrLf;
                }
                if (i == 3)
                {
                    fsPrint = fsPrint + "배 달 전 표 (보관용)" + GsLptCrLf;
                }
                fsPrint += GsLptWideOff;

                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                // The date comes from the delivery's own year, month and day fields and the time
                // from its write time, each half 21 columns wide.
                fsPrint = fsPrint + Str.gsLeftH(Str.gsIStr(Dpn.Bct.GiBctYear) + "년 " + Str.gsIStr(Dpn.Bct.GiBctMon) + "월 " + Str.gsIStr(Dpn.Bct.GiBctDay) + "일"
                    + Str.gsSpc(21), 21) + Str.gsRightH(Str.gsSpc(21) + Com.gsTime6To_Fm(Dpn.Bct.GsBctWrtTime), 21) + GsLptCrLf;
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                // After the six-digit chit number, link type 1, 2 or 3 adds the linked sale,
                // waiting or screen chit number, with a date prefix when its date differs from the
                // delivery date.
                fsPrint = fsPrint + "전 표 번 호: " + Vlu.gsNos06o(Dpn.Bct.GiBctChtNo);
                if (Dpn.Bct.GiBctBdlSelt == 1) fsPrint = fsPrint + " (판매:" + (Dpn.Bct.GsBctBdlDate != Dpn.Bct.GsBctDate ? Str.gsMid(Dpn.Bct.GsBctBdlDate, 3) + "-" : "") + Str.gsOStr(Dpn.Bct.GiBctBdlChtNo) + ")";
                if (Dpn.Bct.GiBctBdlSelt == 2) fsPrint = fsPrint + " (대기:" + (Dpn.Bct.GsBctBdlDate != Dpn.Bct.GsBctDate ? Str.gsMid(Dpn.Bct.GsBctBdlDate, 3) + "-" : "") + Str.gsOStr(Dpn.Bct.GiBctBdlChtNo) + ")";
                if (Dpn.Bct.GiBctBdlSelt == 3) fsPrint = fsPrint + " (화면:" + (Dpn.Bct.GsBctBdlDate != Dpn.Bct.GsBctDate ? Str.gsMid(Dpn.Bct.GsBctBdlDate, 3) + "-" : "") + Str.gsOStr(Dpn.Bct.GiBctBdlChtNo) + ")";
                fsPrint += GsLptCrLf;
                fsPrint = fsPrint + "고 객 번 호: " + Str.gsCStr(Dpn.Bct.GcBctCstNo, 1) + GsLptCrLf;
                fsPrint = fsPrint + "성명 (상호): " + (Dpn.Bct.GsBctCstComp != "" ? Dpn.Bct.GsBctCstName + "(" + Dpn.Bct.GsBctCstComp + ")" : Dpn.Bct.GsBctCstName) + GsLptCrLf;
                fsPrint = fsPrint + "전 화 번 호: " + Dpn.Bct.GsBctCstTele + GsLptCrLf;
                fsPrint = fsPrint + "핸  드   폰: " + Dpn.Bct.GsBctCstHp + GsLptCrLf;
                fsPrint = fsPrint + "주       소: " + GsLptWideOn + Dpn.Bct.GsBctCstJuso1 + GsLptWideOff + GsLptCrLf;
                fsPrint += GsLptWideOn;
                fsPrint = fsPrint + "합 계: " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Bct.GcBctHab), 12) + "원" + GsLptCrLf;
                fsPrint += GsLptWideOff;
                fsPrint = fsPrint + "지 불 여 부: 완불,미불" + Str.gsRightH(Str.gsSpc(18), 18) + "원" + GsLptCrLf;
                if (i != 2)
                {
                    fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                    fsPrint += GsLptWideOn;
                    // Link type 2 adds the unpaid-card note after the content heading.
                    fsPrint = fsPrint + "내용: " + (Dpn.Bct.GiBctBdlSelt == 2 ? "카드미수" : "") + GsLptCrLf;
                    fsPrint += GsLptWideOff;

                    // Items are listed wide with name and spec; iLn counts them for the padding
                    // below.
                    iLn = 0;
                    for (int j = 1; j <= 210; j++)
                    {
                        if (Dpn.Bcg[j].GcBcgGdsKey != 0)
                        {
                            iLn++;
                            fsPrint += GsLptWideOn;
                            fsPrint = fsPrint + Str.gsLeftSpaceH(Dpn.Bcg[j].GsBcgGdsName, 21) + GsLptCrLf;
                            fsPrint += Str.gsLeftSpaceH(Str.gsTrim(Str.gsLeftH(Dpn.Bcg[j].GsBcgGdsKyg, 10)), 10);
                            fsPrint = fsPrint + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Bcg[j].GcBcgSu), 11) + GsLptCrLf;
                            fsPrint += GsLptWideOff;
                        }

                    }
                    // Fewer than six items get two blank lines per missing item, so four items add
                    // four line feeds and the writing area keeps a minimum height.
                    if (iLn < 6)
                    {
                        for (int j = 1; j <= 6 - iLn; j++)
                        {
                            fsPrint += GsLptCrLf;
                            fsPrint += GsLptCrLf;
                        }
                    }
                }
                else
                {
                    // Copy 2 lists the same items but without minimum padding.
                    fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                    fsPrint += GsLptWideOn;
                    fsPrint = fsPrint + "내용: " + (Dpn.Bct.GiBctBdlSelt == 2 ? "카드미수" : "") + GsLptCrLf;
                    fsPrint += GsLptWideOff;

                    for (int j = 1; j <= 210; j++)
                    {
                        if (Dpn.Bcg[j].GcBcgGdsKey != 0)
                        {
                            fsPrint += GsLptWideOn;
                            fsPrint = fsPrint + Str.gsLeftSpaceH(Dpn.Bcg[j].GsBcgGdsName, 21) + GsLptCrLf;
                            fsPrint += Str.gsLeftSpaceH(Str.gsTrim(Str.gsLeftH(Dpn.Bcg[j].GsBcgGdsKyg, 10)), 10);
                            fsPrint = fsPrint + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Bcg[j].GcBcgSu), 11) + GsLptCrLf;
                            fsPrint += GsLptWideOff;
                        }

                    }
                }
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                fsPrint = fsPrint + Str.gsLeftSpaceH(Cde.ComRead.GsComName, 21)
                    + Str.gsRightSpaceH(Str.gsLeftH("Tel. " + Cde.ComRead.GsComTele1, 21), 21) + GsLptCrLf;
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                fsPrint += fsComPosNoPsnName(iRead);
                //--------------------------------
                if (i == 1)
                {
                    fsPrint += GsLptCrLf;
                    if (Dpn.Bct.GiBctBdlSelt == 0)
                    {
                        for (int j = 1; j <= 210; j++)
                        {
                            if (Dpn.Bcg[j].GcBcgGdsKey != 0)
                            {
                                sName = Dpn.Bcg[j].GsBcgGdsName;
                                sKyg = Str.gsTrim(Str.gsLeftH(Dpn.Bcg[j].GsBcgGdsKyg, 10));
                                if (sKyg != "")
                                {
                                    // The name is cut to 20 minus the spec width, then a space and
                                    // the spec, padded to 21. A spec "500g" of width 4 leaves 16
                                    // columns for the name.
                                    fsPrint += Str.gsLeftSpaceH(Str.gsLeftH(sName, 20 - Str.giLenH(sKyg)) + " " + sKyg, 21);
                                }
                                else
                                {
                                    fsPrint += Str.gsLeftSpaceH(Str.gsLeftH(sName, 21), 21);
                                }

                                // Quantity 5, unit price 7 and total 9 columns, added to the
                                // 21-column name, give 42 columns.
                                fsPrint += Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Bcg[j].GcBcgSu), 5);
                                fsPrint += Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Bcg[j].GcBcgDanga), 7);
                                fsPrint = fsPrint + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Bcg[j].GcBcgHab), 9) + GsLptCrLf;
                            }
                        }
                    }

                    //----------------------------판매
                    if (Dpn.Bct.GiBctBdlSelt == 1 && Pan.gbReadPanChit_Cs(Dpn.Bct.GsBctBdlDate, Dpn.Bct.GiBctBdlChtNo))
                    {
                        for (int j = 1; j <= 210; j++)
                        {
                            if (Dpn.Pcg[j].GcPcgGdsKey != 0)
                            {
                                sName = Dpn.Pcg[j].GsPcgGdsName;
                                sKyg = Str.gsTrim(Str.gsLeftH(Dpn.Pcg[j].GsPcgGdsKyg, 10));
                                if (sKyg != "")
                                {
                                    fsPrint += Str.gsLeftSpaceH(Str.gsLeftH(sName, 20 - Str.giLenH(sKyg)) + " " + sKyg, 21);
                                }
                                else
                                {
                                    fsPrint += Str.gsLeftSpaceH(Str.gsLeftH(sName, 21), 21);
                                }

                                fsPrint += Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Pcg[j].GcPcgSu), 5);
                                fsPrint += Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Pcg[j].GcPcgDanga), 7);
                                fsPrint = fsPrint + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Pcg[j].GcPcgHab), 9) + GsLptCrLf;
                            }
                        }
                    }

                    if (Dpn.Bct.GiBctBdlSelt == 2 && Pan.gbReadWatChit_Cs(Dpn.Bct.GsBctBdlDate, Dpn.Bct.GiBctBdlChtNo))
                    {
                        for (int j = 1; j <= 210; j++)
                        {
                            if (Dpn.Wcg[j].GcWcgGdsKey != 0)
                            {
                                sName = Dpn.Wcg[j].GsWcgGdsName;
                                sKyg = Str.gsTrim(Str.gsLeftH(Dpn.Wcg[j].GsWcgGdsKyg, 10));
                                if (sKyg != "")
                                {
                                    fsPrint += Str.gsLeftSpaceH(Str.gsLeftH(sName, 20 - Str.giLenH(sKyg)) + " " + sKyg, 21);
                                }
                                else
                                {
                                    fsPrint += Str.gsLeftSpaceH(Str.gsLeftH(sName, 21), 21);
                                }

                                fsPrint += Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Wcg[j].GcWcgSu), 5);
                                fsPrint += Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Wcg[j].GcWcgDanga), 7);
                                fsPrint = fsPrint + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Wcg[j].GcWcgHab), 9) + GsLptCrLf;
                            }
                        }
                    }

                    if (Dpn.Bct.GiBctBdlSelt == 3 && Pan.gbReadPrtChit_Cs(Dpn.Bct.GsBctBdlDate, Dpn.Bct.GiBctBdlChtNo))
                    {
                        for (int j = 1; j <= 210; j++)
                        {
                            if (Dpn.Prg[j].GcPrgGdsKey != 0)
                            {
                                sName = Dpn.Prg[j].GsPrgGdsName;
                                sKyg = Str.gsTrim(Str.gsLeftH(Dpn.Prg[j].GsPrgGdsKyg, 10));
                                if (sKyg != "")
                                {
                                    fsPrint += Str.gsLeftSpaceH(Str.gsLeftH(sName, 20 - Str.giLenH(sKyg)) + " " + sKyg, 21);
                                }
                                else
                                {
                                    fsPrint += Str.gsLeftSpaceH(Str.gsLeftH(sName, 21), 21);
                                }

                                fsPrint += Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Prg[j].GcPrgSu), 5);
                                fsPrint += Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Prg[j].GcPrgDanga), 7);
                                fsPrint = fsPrint + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Prg[j].GcPrgHab), 9) + GsLptCrLf;
                            }
                        }
                    }


                }
                //--------------------------------
                fsPrint += GsLptCrLf;
                // Only copy 3 carries barcodes. The delivery's own code is the date, the two-digit
                // register number, the four-digit chit number and a "1" suffix.
                if (i == 3)
                {
                    fsChtBar = Str.gsMid(Dpn.Bct.GsBctDate, 3) + Vlu.gsNos02i(Sts.GiSetPosNo) + Vlu.gsNos04i(Dpn.Bct.GiBctChtNo) + "1";
                    fsPrint += fsGetChitNoBarcode(fsChtBar);

                    if (Dpn.Bct.GiBctBdlSelt == 1)
                    {
                        // A linked sale chit uses the same date, six-digit number and check-value
                        // layout as the sale receipt barcode.
                        fsChtBar = Str.gsMid(Dpn.Bct.GsBctBdlDate, 3) + Vlu.gsNos06o(Dpn.Bct.GiBctBdlChtNo) + Vlu.gsNos02i(Pan.giComputeChitCheck(Dpn.Bct.GcBctHab));
                        fsPrint += fsGetChitNoBarcode(fsChtBar);
                    }

                    if (Dpn.Bct.GiBctBdlSelt == 2)
                    {
                        // A waiting chit uses the register and four-digit number with suffix "3",
                        // matching gtPrintWatChit; a screen chit below uses "2", matching
                        // gtPrintPrtChit.
                        fsChtBar = Str.gsMid(Dpn.Bct.GsBctBdlDate, 3) + Vlu.gsNos02i(Sts.GiSetPosNo) + Vlu.gsNos04i(Dpn.Bct.GiBctBdlChtNo) + "3";
                        fsPrint += fsGetChitNoBarcode(fsChtBar);
                    }

                    if (Dpn.Bct.GiBctBdlSelt == 3)
                    {
                        fsChtBar = Str.gsMid(Dpn.Bct.GsBctBdlDate, 3) + Vlu.gsNos02i(Sts.GiSetPosNo) + Vlu.gsNos04i(Dpn.Bct.GiBctBdlChtNo) + "2";
                        fsPrint += fsGetChitNoBarcode(fsChtBar);
                    }
                }
                else
                {
                    // Copies without barcodes get one extra line feed instead.
                    fsPrint += GsLptCrLf;
                }
                //--------------------------------
                for (int j = 1; j <= 5; j++)
                {
                    fsPrint += GsLptCrLf;
                }
                fsPrint = fsPrint + Str.gsChr(27) + Str.gsChr(105); // 카,종이 Cutter
            }
            //---------------------------------------
            gtLinePrint(fsPrint);
        }
        //==========================================================
        public static void gtPrintPrtChit(string sDate, int oChtNo, int iRead)
        {
            // Same three-way guard as the other chit printers, reloading the screen chit for iRead
            // 1.
            if ((Sts.GiSetPrint != 4 && Sts.GiSetPrint != 5) // 소형프린터가 아니므로
                || (iRead == 0 && Com.GiSelectPrint == 1) // 인쇄안함 선택이될때만
                || (iRead == 1 && !Pan.gbReadPrtChit_Cs(sDate, oChtNo)))
            {
                return;
            }

            if (iRead == 0 || iRead == 1)
            {
                // Customer fields are refreshed for iRead 0 and 1 only.
                Cde.gtReadCstName(Dpn.Prt.GcPrtCstKey);
                Dpn.Prt.GcPrtCstNo = Cde.GcReadCstNo;
                Dpn.Prt.GsPrtCstName = Cde.GsReadCstName;
                Dpn.Prt.GsPrtCstJuso1 = Cde.GsReadCstJuso1;
                Dpn.Prt.GsPrtCstTele = Cde.GsReadCstTele;
                Dpn.Prt.GsPrtCstHp = Cde.GsReadCstHp;
                Dpn.Prt.GsPrtCstComp = Cde.GsReadCstComp;
            }


            fsPrint = "";

            fsPrint = fsPrint + "(화 면 상 품 인 쇄)" + GsLptCrLf;
            fsPrint += fsComName21();
            fsPrint += fsComInfomation(Dpn.Prt.GsPrtDate, Dpn.Prt.GsPrtWrtTime, Dpn.Prt.GiPrtChtNo);

            fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
            // Item lines and tax totals use the same rules as gtPrintPanChit, but without discount
            // lines, payment, customer or card sections.
            iLn = 0;
            decimal cSu = 0, cHab = 0, cHab0 = 0, cGum, cBuga, cHab1 = 0, cHab2 = 0;

            for (int i = 1; i <= 210; i++)
            {
                if (Dpn.Prg[i].GcPrgGdsKey != 0)
                {
                    iLn++;  //==============================품명코드 있음
                            //--------------------------------
                    fsPrint += fsGdsNameBarSuDanGum(iLn, i, Dpn.Prg[i].GiPrgTax, Dpn.Prg[i].GiPrgGdsCstNot,
                        Dpn.Prg[i].GsPrgGdsName, Dpn.Prg[i].GsPrgGdsKyg, Dpn.Prg[i].GsPrgGdsBarcode,
                        Dpn.Prg[i].GcPrgSu, Dpn.Prg[i].GcPrgDanga, Dpn.Prg[i].GcPrgHab);
                    //--------------------------------
                    //==============================
                    cSu = cSu + Dpn.Prg[i].GcPrgSu;
                    cHab = cHab + Dpn.Prg[i].GcPrgHab;

                    // Tax code 0 is split into supply and tax, 1 goes to the tax-free column, and
                    // other codes are added to the supply price.
                    if (Dpn.Prg[i].GiPrgTax == 0) cHab0 = cHab0 + Dpn.Prg[i].GcPrgHab; //영세
                    else if (Dpn.Prg[i].GiPrgTax == 1) cHab1 = cHab1 + Dpn.Prg[i].GcPrgHab; //과세
                    else cHab2 = cHab2 + Dpn.Prg[i].GcPrgHab;       //면세
                }
            }
            //--------------------------------------------------
            fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
            //--------------------------------------------------
            cGum = gcGetTaxToGum(cHab0);
            // As on the sale receipt, tax is the remainder, so supply plus tax equals cHab0.
            cBuga = cHab0 - cGum;
            fsPrint += fsGumBugaNtxTot(cSu, cHab, cGum, cBuga, cHab1, cHab2);
            fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
            fsPrint = fsPrint + "상품명 앞 *표시는 면세 상품임. x표시 영세." + GsLptCrLf;
            fsPrint = fsPrint + "상품명 앞 @표시는 고객점수 제외 상품임." + GsLptCrLf;
            //--------------------------------------------------
            fsPrint += fsComPosNoPsnName(iRead);

            // The footer messages here print without the check for an all-empty set, so the
            // separator always appears.
            fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
            //--------------------------------------------------
            if (St5.GsPosPrnMsg1 != "") fsPrint = fsPrint + St5.GsPosPrnMsg1 + GsLptCrLf;
            if (St5.GsPosPrnMsg2 != "") fsPrint = fsPrint + St5.GsPosPrnMsg2 + GsLptCrLf;
            if (St5.GsPosPrnMsg3 != "") fsPrint = fsPrint + St5.GsPosPrnMsg3 + GsLptCrLf;
            if (St5.GsPosPrnMsg4 != "") fsPrint = fsPrint + St5.GsPosPrnMsg4 + GsLptCrLf;
            if (St5.GsPosPrnMsg5 != "") fsPrint = fsPrint + St5.GsPosPrnMsg5 + GsLptCrLf;
            //---------------------
            fsPrint += GsLptCrLf;
            //---------------------
            fsChtBar = Str.gsMid(Dpn.Prt.GsPrtDate, 3) + Vlu.gsNos02i(Sts.GiSetPosNo) + Vlu.gsNos04i(Dpn.Prt.GiPrtChtNo) + "2";
            // The barcode is the date, the register number, the four-digit chit number and suffix
            // "2", the same code gtPrintBdlChit prints for a linked screen chit.
            fsPrint += fsGetChitNoBarcode(fsChtBar);

            for (int i = 1; i <= 5; i++)
            {
                fsPrint += GsLptCrLf;
            }
            fsPrint = fsPrint + Str.gsChr(27) + Str.gsChr(105); // 카,종이 Cutter
            //---------------------------------------
            gtLinePrint(fsPrint);
        }
        //==========================================================
        public static void gtPrintWatChit(string sDate, int oChtNo, int iRead)
        {
            // Same guard again, reloading the waiting chit through Pan.gbReadWatChit_Cs for iRead
            // 1.
            if ((Sts.GiSetPrint != 4 && Sts.GiSetPrint != 5) // 소형프린터가 아니므로
                || (iRead == 0 && Com.GiSelectPrint == 1) // 인쇄안함 선택이될때만
                || (iRead == 1 && !Pan.gbReadWatChit_Cs(sDate, oChtNo)))
            {
                return;
            }
            
            if (iRead == 0 || iRead == 1)
            {
                // Customer fields are refreshed for iRead 0 and 1 only.
                Cde.gtReadCstName(Dpn.Wct.GcWctCstKey);
                Dpn.Wct.GcWctCstNo = Cde.GcReadCstNo;
                Dpn.Wct.GsWctCstName = Cde.GsReadCstName;
                Dpn.Wct.GsWctCstJuso1 = Cde.GsReadCstJuso1;
                Dpn.Wct.GsWctCstTele = Cde.GsReadCstTele;
                Dpn.Wct.GsWctCstHp = Cde.GsReadCstHp;
                Dpn.Wct.GsWctCstComp = Cde.GsReadCstComp;
            }

            fsPrint = "";

            fsPrint = fsPrint + "(대 기 상 품 인 쇄)" + GsLptCrLf;
            fsPrint += fsComName21();
            fsPrint += fsComInfomation(Dpn.Wct.GsWctDate, Dpn.Wct.GsWctWrtTime, Dpn.Wct.GiWctChtNo);


            fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
            // Same item and tax summing as the screen-item print, reading the waiting-chit slots.
            iLn = 0;
            decimal cSu = 0, cHab = 0, cHab0 = 0, cGum, cBuga, cHab1 = 0, cHab2 = 0;

            for (int i = 1; i <= 210; i++)
            {
                if (Dpn.Wcg[i].GcWcgGdsKey != 0)
                {
                    iLn++;  //==============================품명코드 있음
                            //--------------------------------
                    fsPrint += fsGdsNameBarSuDanGum(iLn, i, Dpn.Wcg[i].GiWcgTax, Dpn.Wcg[i].GiWcgGdsCstNot,
                        Dpn.Wcg[i].GsWcgGdsName, Dpn.Wcg[i].GsWcgGdsKyg, Dpn.Wcg[i].GsWcgGdsBarcode,
                        Dpn.Wcg[i].GcWcgSu, Dpn.Wcg[i].GcWcgDanga, Dpn.Wcg[i].GcWcgHab);
                    //--------------------------------
                    //==============================
                    cSu = cSu + Dpn.Wcg[i].GcWcgSu;
                    cHab = cHab + Dpn.Wcg[i].GcWcgHab;

                    // Same three tax groups: 0 split into supply and tax, 1 tax-free, anything
                    // else added to the supply price.
                    if (Dpn.Wcg[i].GiWcgTax == 0) cHab0 = cHab0 + Dpn.Wcg[i].GcWcgHab; //영세
                    else if (Dpn.Wcg[i].GiWcgTax == 1) cHab1 = cHab1 + Dpn.Wcg[i].GcWcgHab; //과세
                    else cHab2 = cHab2 + Dpn.Wcg[i].GcWcgHab;       //면세
                }
            }

            //--------------------------------------------------
            fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
            //--------------------------------------------------
            cGum = gcGetTaxToGum(cHab0);
            // Tax as remainder keeps supply plus tax equal to cHab0.
            cBuga = cHab0 - cGum;
            fsPrint += fsGumBugaNtxTot(cSu, cHab, cGum, cBuga, cHab1, cHab2);
            fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
            fsPrint = fsPrint + "상품명 앞 *표시는 면세 상품임. x표시 영세." + GsLptCrLf;
            fsPrint = fsPrint + "상품명 앞 @표시는 고객점수 제외 상품임." + GsLptCrLf;
            fsPrint += fsComPosNoPsnName(iRead);

            fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
            //--------------------------------------------------
            if (St5.GsPosPrnMsg1 != "") fsPrint = fsPrint + St5.GsPosPrnMsg1 + GsLptCrLf;
            if (St5.GsPosPrnMsg2 != "") fsPrint = fsPrint + St5.GsPosPrnMsg2 + GsLptCrLf;
            if (St5.GsPosPrnMsg3 != "") fsPrint = fsPrint + St5.GsPosPrnMsg3 + GsLptCrLf;
            if (St5.GsPosPrnMsg4 != "") fsPrint = fsPrint + St5.GsPosPrnMsg4 + GsLptCrLf;
            if (St5.GsPosPrnMsg5 != "") fsPrint = fsPrint + St5.GsPosPrnMsg5 + GsLptCrLf;
            //---------------------
            fsPrint += GsLptCrLf;
            //---------------------
            fsChtBar = Str.gsMid(Dpn.Wct.GsWctDate, 3) + Vlu.gsNos02i(Sts.GiSetPosNo) + Vlu.gsNos04i(Dpn.Wct.GiWctChtNo) + "3";
            // Suffix "3" marks a waiting chit, matching the code printed on the third delivery
            // copy for link type 2.
            fsPrint += fsGetChitNoBarcode(fsChtBar);

            for (int i = 1; i <= 5; i++)
            {
                fsPrint += GsLptCrLf;
            }
            fsPrint = fsPrint + Str.gsChr(27) + Str.gsChr(105); // 카,종이 Cutter
            //---------------------------------------
            gtLinePrint(fsPrint);
        }
        //==========================================================
        public static void gtPrintTemData(string sDate, int oChtNo, int iRead)
        {
            // Settlement ignores the no-print option; it is skipped only on other printer settings
            // or when iRead 1 cannot reload the closing record.
            if ((Sts.GiSetPrint != 4 && Sts.GiSetPrint != 5) // 소형프린터가 아니므로
                || (iRead == 1 && !Pan.gbReadTemData_Cs(sDate, oChtNo)))
            {
                return;
            }

            if (iRead == 0)
            {
                // iRead 0 refreshes the cashier's number and name from the stored cashier key;
                // iRead 1 prints what the reload put in Dpn.Tem.
                Cde.gbReadPsnCode(Dpn.Tem.GcTemPsnKey, 0);
                Dpn.Tem.GoTemPsnNo = (int)Cde.PsnRead.GcPcdNo;
                Dpn.Tem.GsTemPsnName = Cde.PsnRead.GsPcdName;
            }

            // Print options and counted pieces are read from settings on every call, so the table
            // shows whatever counts were saved last.
            fiPrintBanpum = Str.giValue(MS.Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "PosSalePrn5"));
            fiPrintCoin = Str.giValue(MS.Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "PosSalePrn9"));
            // Each count is converted from its stored string to a decimal before being multiplied
            // by its face value.
            fc10M = Str.gcValue(MS.Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetCoin100000"));
            fc5M = Str.gcValue(MS.Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetCoin50000"));
            fc1M = Str.gcValue(MS.Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetCoin10000"));
            fc5000 = Str.gcValue(MS.Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetCoin5000"));
            fc1000 = Str.gcValue(MS.Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetCoin1000"));
            fc500 = Str.gcValue(MS.Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetCoin500"));
            fc100 = Str.gcValue(MS.Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetCoin100"));
            fc50 = Str.gcValue(MS.Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetCoin50"));
            fc10 = Str.gcValue(MS.Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetCoin10"));

            // Each value is the count times the face value, so 3 pieces of 50,000 give 150,000.
            fcW10M = Vlu.gcMul(fc10M, 100000, 1);
            fcW5M = Vlu.gcMul(fc5M, 50000, 1);
            fcW1M = Vlu.gcMul(fc1M, 10000, 1);
            fcW5000 = Vlu.gcMul(fc5000, 5000, 1);
            fcW1000 = Vlu.gcMul(fc1000, 1000, 1);
            fcW500 = Vlu.gcMul(fc500, 500, 1);
            fcW100 = Vlu.gcMul(fc100, 100, 1);
            fcW50 = Vlu.gcMul(fc50, 50, 1);
            fcW10 = Vlu.gcMul(fc10, 10, 1);
            // The three subtotals match the printed rows: 10,000 and above, 5,000 plus 1,000, and
            // coins from 10 to 500.
            fcTot1 = fcW10M + fcW5M + fcW1M;
            fcTot2 = fcW5000 + fcW1000;
            fcTot3 = fcW500 + fcW100 + fcW50 + fcW10;
            fcTot = fcTot1 + fcTot2 + fcTot3;

            fsPrint = "";
            fsPrint += GsLptWideOn;
            fsPrint = fsPrint + "(영업 마감 정산 내역)" + GsLptCrLf;
            fsPrint += GsLptWideOff;
            // Store number in 10 columns, then the company name in 32, for a 42-column line.
            fsPrint = fsPrint + Str.gsLeftSpaceH("매  장:" + Vlu.gsNos02i(Com.GiCompNo), 10) + Str.gsRightSpaceH(Str.gsLeftH(Cde.ComRead.GsComName, 32), 32) + GsLptCrLf;
            fsPrint = fsPrint + Str.gsLeftSpaceH("계산대:" + Vlu.gsNos02i(Sts.GiSetPosNo), 10) + Str.gsRightSpaceH(Str.gsLeftH("계산원:(" + Vlu.gsNos06o(Dpn.Tem.GoTemPsnNo) + ")" + Dpn.Tem.GsTemPsnName, 32), 32) + GsLptCrLf;
            fsPrint = fsPrint + "==========================================" + GsLptCrLf;
            // Start and settlement times are formatted from their 8-digit date and 6-digit time
            // fields.
            fsPrint = fsPrint + "시 작 시 간 : " + "일자" + Com.gsDate8To_Fm(Dpn.Tem.GsTemStDate) + "  " + "시간" + Com.gsTime6To_Fm(Dpn.Tem.GsTemStTime);
            fsPrint = fsPrint + "정 산 시 간 : " + "일자" + Com.gsDate8To_Fm(Dpn.Tem.GsTemWrtDate) + "  " + "시간" + Com.gsTime6To_Fm(Dpn.Tem.GsTemWrtTime);
            fsPrint = fsPrint + "기 초 잔 액 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemMnyInitGum), 28) + GsLptCrLf;
            fsPrint = fsPrint + "중 간 입 금 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemMnyDpsGum), 28) + GsLptCrLf;

            fsPrint = fsPrint + "==========================================" + GsLptCrLf;
            //--------카드내역
            if (Dpn.Tem.GtTemText1 != "")
            {
                // Card, credit and returns detail sections print the preformatted text from the
                // closing record only when that text is non-empty.
                fsPrint = fsPrint + "( 카드판매내역 )" + GsLptCrLf;
                fsPrint = fsPrint + Dpn.Tem.GtTemText1 + GsLptCrLf;
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
            }
            //--------외상내역
            if (Dpn.Tem.GtTemText2 != "")
            {
                fsPrint = fsPrint + "( 외상판매내역 )" + GsLptCrLf;
                fsPrint = fsPrint + Dpn.Tem.GtTemText2 + GsLptCrLf;
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
            }
            //--------반품내역
            if (fiPrintBanpum == 1 && Dpn.Tem.GtTemText3 != "")
            {
                // Returns detail additionally needs the PosSalePrn5 setting to equal 1.
                fsPrint = fsPrint + "( 상품반품내역 )" + GsLptCrLf;
                fsPrint = fsPrint + Dpn.Tem.GtTemText3 + GsLptCrLf;
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
            }

            fsPrint += GsLptWideOn;
            // Total sales print wide; every other amount in this block is normal width with 28
            // columns.
            fsPrint = fsPrint + "총판매 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemHab), 12) + GsLptCrLf;
            fsPrint += GsLptWideOff;
            fsPrint = fsPrint + "(반품 금액) : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemMnsHab), 28) + GsLptCrLf;
            fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
            fsPrint = fsPrint + "현 금 판 매 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemMoney), 28) + GsLptCrLf;
            fsPrint = fsPrint + "신 용 판 매 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemCard), 28) + GsLptCrLf;
            fsPrint = fsPrint + "외 상 판 매 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemOisang), 28) + GsLptCrLf;
            fsPrint = fsPrint + "사 내 소 비 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemCSobi), 28) + GsLptCrLf;
            //--------- 잔돈, 상품권
            fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
            fsPrint = fsPrint + "(-자사상품) : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemJaSangpum), 28) + GsLptCrLf;
            fsPrint = fsPrint + "(-타사상품) : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemTaSangpum), 28) + GsLptCrLf;
            fsPrint = fsPrint + "(+잔돈적립) : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemCoin), 28) + GsLptCrLf;
            fsPrint = fsPrint + "(-점수사용) : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemPoint), 28) + GsLptCrLf;
            //--------사내소비
            if (Dpn.TemWrt.GiTemCSobiCnt != 0)
            {
                // Staff-use subtotal, then one line per category from 00 to 12 that has a non-zero
                // count, named by Cde.gsGetPanCSobiName.
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                // The fixed-width label aligns the count (3 columns) and amount (13 columns) with
                // the category lines below.
                fsPrint = fsPrint + "사내소비합계              "
                    + Str.gsRightSpaceH(Str.gsIStr(Dpn.TemWrt.GiTemCSobiCnt), 3) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.TemWrt.GcTemCSobi), 13) + GsLptCrLf;
                if (Dpn.TemWrt.GiTemCSobi00Cnt != 0)
                {
                    // Category code, name padded to 22, a space, count and amount, for a 42-column
                    // line; the same layout repeats for codes 01 to 12.
                    fsPrint = fsPrint + "00:" + Str.gsLeftSpaceH(Cde.gsGetPanCSobiName(0), 22) + " "
                    + Str.gsRightSpaceH(Str.gsIStr(Dpn.TemWrt.GiTemCSobi00Cnt), 3) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.TemWrt.GcTemCSobi00), 13) + GsLptCrLf;
                }
                if (Dpn.TemWrt.GiTemCSobi01Cnt != 0)
                {
                    fsPrint = fsPrint + "01:" + Str.gsLeftSpaceH(Cde.gsGetPanCSobiName(1), 22) + " "
                    + Str.gsRightSpaceH(Str.gsIStr(Dpn.TemWrt.GiTemCSobi01Cnt), 3) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.TemWrt.GcTemCSobi01), 13) + GsLptCrLf;
                }
                if (Dpn.TemWrt.GiTemCSobi02Cnt != 0)
                {
                    fsPrint = fsPrint + "02:" + Str.gsLeftSpaceH(Cde.gsGetPanCSobiName(2), 22) + " "
                    + Str.gsRightSpaceH(Str.gsIStr(Dpn.TemWrt.GiTemCSobi02Cnt), 3) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.TemWrt.GcTemCSobi02), 13) + GsLptCrLf;
                }
                if (Dpn.TemWrt.GiTemCSobi03Cnt != 0)
                {
                    fsPrint = fsPrint + "03:" + Str.gsLeftSpaceH(Cde.gsGetPanCSobiName(3), 22) + " "
                    + Str.gsRightSpaceH(Str.gsIStr(Dpn.TemWrt.GiTemCSobi03Cnt), 3) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.TemWrt.GcTemCSobi03), 13) + GsLptCrLf;
                }
                if (Dpn.TemWrt.GiTemCSobi04Cnt != 0)
                {
                    fsPrint = fsPrint + "04:" + Str.gsLeftSpaceH(Cde.gsGetPanCSobiName(4), 22) + " "
                    + Str.gsRightSpaceH(Str.gsIStr(Dpn.TemWrt.GiTemCSobi04Cnt), 3) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.TemWrt.GcTemCSobi04), 13) + GsLptCrLf;
                }
                if (Dpn.TemWrt.GiTemCSobi05Cnt != 0)
                {
                    fsPrint = fsPrint + "05:" + Str.gsLeftSpaceH(Cde.gsGetPanCSobiName(5), 22) + " "
                    + Str.gsRightSpaceH(Str.gsIStr(Dpn.TemWrt.GiTemCSobi05Cnt), 3) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.TemWrt.GcTemCSobi05), 13) + GsLptCrLf;
                }
                if (Dpn.TemWrt.GiTemCSobi06Cnt != 0)
                {
                    fsPrint = fsPrint + "06:" + Str.gsLeftSpaceH(Cde.gsGetPanCSobiName(6), 22) + " "
                    + Str.gsRightSpaceH(Str.gsIStr(Dpn.TemWrt.GiTemCSobi06Cnt), 3) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.TemWrt.GcTemCSobi06), 13) + GsLptCrLf;
                }
                if (Dpn.TemWrt.GiTemCSobi07Cnt != 0)
                {
                    fsPrint = fsPrint + "07:" + Str.gsLeftSpaceH(Cde.gsGetPanCSobiName(7), 22) + " "
                    + Str.gsRightSpaceH(Str.gsIStr(Dpn.TemWrt.GiTemCSobi07Cnt), 3) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.TemWrt.GcTemCSobi07), 13) + GsLptCrLf;
                }
                if (Dpn.TemWrt.GiTemCSobi08Cnt != 0)
                {
                    fsPrint = fsPrint + "08:" + Str.gsLeftSpaceH(Cde.gsGetPanCSobiName(8), 22) + " "
                    + Str.gsRightSpaceH(Str.gsIStr(Dpn.TemWrt.GiTemCSobi08Cnt), 3) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.TemWrt.GcTemCSobi08), 13) + GsLptCrLf;
                }
                if (Dpn.TemWrt.GiTemCSobi09Cnt != 0)
                {
                    fsPrint = fsPrint + "09:" + Str.gsLeftSpaceH(Cde.gsGetPanCSobiName(9), 22) + " "
                    + Str.gsRightSpaceH(Str.gsIStr(Dpn.TemWrt.GiTemCSobi09Cnt), 3) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.TemWrt.GcTemCSobi09), 13) + GsLptCrLf;
                }
                if (Dpn.TemWrt.GiTemCSobi10Cnt != 0)
                {
                    fsPrint = fsPrint + "10:" + Str.gsLeftSpaceH(Cde.gsGetPanCSobiName(10), 22) + " "
                    + Str.gsRightSpaceH(Str.gsIStr(Dpn.TemWrt.GiTemCSobi10Cnt), 3) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.TemWrt.GcTemCSobi10), 13) + GsLptCrLf;
                }
                if (Dpn.TemWrt.GiTemCSobi11Cnt != 0)
                {
                    fsPrint = fsPrint + "11:" + Str.gsLeftSpaceH(Cde.gsGetPanCSobiName(11), 22) + " "
                    + Str.gsRightSpaceH(Str.gsIStr(Dpn.TemWrt.GiTemCSobi11Cnt), 3) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.TemWrt.GcTemCSobi11), 13) + GsLptCrLf;
                }
                if (Dpn.TemWrt.GiTemCSobi12Cnt != 0)
                {
                    fsPrint = fsPrint + "12:" + Str.gsLeftSpaceH(Cde.gsGetPanCSobiName(12), 22) + " "
                    + Str.gsRightSpaceH(Str.gsIStr(Dpn.TemWrt.GiTemCSobi12Cnt), 3) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.TemWrt.GcTemCSobi12), 13) + GsLptCrLf;
                }
            }
            //--------반품합계
            if (Dpn.TemWrt.GiTemBapumCnt != 0)
            {
                // Returns subtotal and per-reason lines follow the same layout, naming reasons
                // through Cde.gsGetPanCsBpmName.
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                fsPrint = fsPrint + "반품합계                  "
                    + Str.gsRightSpaceH(Str.gsIStr(Dpn.TemWrt.GiTemBapumCnt), 3) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.TemWrt.GcTemBapum), 13) + GsLptCrLf;
                if (Dpn.TemWrt.GiTemBapum00Cnt != 0)
                {
                    // One line per return reason code from 00 to 12 with a non-zero count.
                    fsPrint = fsPrint + "00:" + Str.gsLeftSpaceH(Cde.gsGetPanCsBpmName(0), 22) + " "
                    + Str.gsRightSpaceH(Str.gsIStr(Dpn.TemWrt.GiTemBapum00Cnt), 3) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.TemWrt.GcTemBapum00), 13) + GsLptCrLf;
                }
                if (Dpn.TemWrt.GiTemBapum01Cnt != 0)
                {
                    fsPrint = fsPrint + "01:" + Str.gsLeftSpaceH(Cde.gsGetPanCsBpmName(1), 22) + " "
                    + Str.gsRightSpaceH(Str.gsIStr(Dpn.TemWrt.GiTemBapum01Cnt), 3) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.TemWrt.GcTemBapum01), 13) + GsLptCrLf;
                }
                if (Dpn.TemWrt.GiTemBapum02Cnt != 0)
                {
                    fsPrint = fsPrint + "02:" + Str.gsLeftSpaceH(Cde.gsGetPanCsBpmName(2), 22) + " "
                    + Str.gsRightSpaceH(Str.gsIStr(Dpn.TemWrt.GiTemBapum02Cnt), 3) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.TemWrt.GcTemBapum02), 13) + GsLptCrLf;
                }
                if (Dpn.TemWrt.GiTemBapum03Cnt != 0)
                {
                    fsPrint = fsPrint + "03:" + Str.gsLeftSpaceH(Cde.gsGetPanCsBpmName(3), 22) + " "
                    + Str.gsRightSpaceH(Str.gsIStr(Dpn.TemWrt.GiTemBapum03Cnt), 3) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.TemWrt.GcTemBapum03), 13) + GsLptCrLf;
                }
                if (Dpn.TemWrt.GiTemBapum04Cnt != 0)
                {
                    fsPrint = fsPrint + "04:" + Str.gsLeftSpaceH(Cde.gsGetPanCsBpmName(4), 22) + " "
                    + Str.gsRightSpaceH(Str.gsIStr(Dpn.TemWrt.GiTemBapum04Cnt), 3) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.TemWrt.GcTemBapum04), 13) + GsLptCrLf;
                }
                if (Dpn.TemWrt.GiTemBapum05Cnt != 0)
                {
                    fsPrint = fsPrint + "05:" + Str.gsLeftSpaceH(Cde.gsGetPanCsBpmName(5), 22) + " "
                    + Str.gsRightSpaceH(Str.gsIStr(Dpn.TemWrt.GiTemBapum05Cnt), 3) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.TemWrt.GcTemBapum05), 13) + GsLptCrLf;
                }
                if (Dpn.TemWrt.GiTemBapum06Cnt != 0)
                {
                    fsPrint = fsPrint + "06:" + Str.gsLeftSpaceH(Cde.gsGetPanCsBpmName(6), 22) + " "
                    + Str.gsRightSpaceH(Str.gsIStr(Dpn.TemWrt.GiTemBapum06Cnt), 3) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.TemWrt.GcTemBapum06), 13) + GsLptCrLf;
                }
                if (Dpn.TemWrt.GiTemBapum07Cnt != 0)
                {
                    fsPrint = fsPrint + "07:" + Str.gsLeftSpaceH(Cde.gsGetPanCsBpmName(7), 22) + " "
                    + Str.gsRightSpaceH(Str.gsIStr(Dpn.TemWrt.GiTemBapum07Cnt), 3) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.TemWrt.GcTemBapum07), 13) + GsLptCrLf;
                }
                if (Dpn.TemWrt.GiTemBapum08Cnt != 0)
                {
                    fsPrint = fsPrint + "08:" + Str.gsLeftSpaceH(Cde.gsGetPanCsBpmName(8), 22) + " "
                    + Str.gsRightSpaceH(Str.gsIStr(Dpn.TemWrt.GiTemBapum08Cnt), 3) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.TemWrt.GcTemBapum08), 13) + GsLptCrLf;
                }
                if (Dpn.TemWrt.GiTemBapum09Cnt != 0)
                {
                    fsPrint = fsPrint + "09:" + Str.gsLeftSpaceH(Cde.gsGetPanCsBpmName(9), 22) + " "
                    + Str.gsRightSpaceH(Str.gsIStr(Dpn.TemWrt.GiTemBapum09Cnt), 3) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.TemWrt.GcTemBapum09), 13) + GsLptCrLf;
                }
                if (Dpn.TemWrt.GiTemBapum10Cnt != 0)
                {
                    fsPrint = fsPrint + "10:" + Str.gsLeftSpaceH(Cde.gsGetPanCsBpmName(10), 22) + " "
                    + Str.gsRightSpaceH(Str.gsIStr(Dpn.TemWrt.GiTemBapum10Cnt), 3) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.TemWrt.GcTemBapum10), 13) + GsLptCrLf;
                }
                if (Dpn.TemWrt.GiTemBapum11Cnt != 0)
                {
                    fsPrint = fsPrint + "11:" + Str.gsLeftSpaceH(Cde.gsGetPanCsBpmName(11), 22) + " "
                    + Str.gsRightSpaceH(Str.gsIStr(Dpn.TemWrt.GiTemBapum11Cnt), 3) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.TemWrt.GcTemBapum11), 13) + GsLptCrLf;
                }
                if (Dpn.TemWrt.GiTemBapum12Cnt != 0)
                {
                    fsPrint = fsPrint + "12:" + Str.gsLeftSpaceH(Cde.gsGetPanCsBpmName(12), 22) + " "
                    + Str.gsRightSpaceH(Str.gsIStr(Dpn.TemWrt.GiTemBapum12Cnt), 3) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.TemWrt.GcTemBapum12), 13) + GsLptCrLf;
                }
            }

            fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
            //--------중간입금
            if (Dpn.Tem.GcTemMnyDps1Gum != 0
                || Dpn.Tem.GcTemMnyDps2Gum != 0
                || Dpn.Tem.GcTemMnyDps3Gum != 0
                || Dpn.Tem.GcTemMnyDps4Gum != 0
                || Dpn.Tem.GcTemMnyDps5Gum != 0
                || Dpn.Tem.GcTemMnyDpsxGum != 0)
            {
                // Up to five mid-day deposits print with their write date and time; the x entry
                // prints blank date and time fields.
                if (Dpn.Tem.GcTemMnyDps1Gum != 0)
                {
                    fsPrint = fsPrint + "중간입금1 " + Com.gsDate8To_Fm(Dpn.Tem.GsTemMnyDps1WrtDate) + " " + Com.gsTime6To_Fm(Dpn.Tem.GsTemMnyDps1WrtTime) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemMnyDps1Gum), 13) + GsLptCrLf;
                }
                if (Dpn.Tem.GcTemMnyDps2Gum != 0)
                {
                    fsPrint = fsPrint + "중간입금2 " + Com.gsDate8To_Fm(Dpn.Tem.GsTemMnyDps2WrtDate) + " " + Com.gsTime6To_Fm(Dpn.Tem.GsTemMnyDps2WrtTime) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemMnyDps2Gum), 13) + GsLptCrLf;
                }
                if (Dpn.Tem.GcTemMnyDps3Gum != 0)
                {
                    fsPrint = fsPrint + "중간입금3 " + Com.gsDate8To_Fm(Dpn.Tem.GsTemMnyDps3WrtDate) + " " + Com.gsTime6To_Fm(Dpn.Tem.GsTemMnyDps3WrtTime) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemMnyDps3Gum), 13) + GsLptCrLf;
                }
                if (Dpn.Tem.GcTemMnyDps4Gum != 0)
                {
                    fsPrint = fsPrint + "중간입금4 " + Com.gsDate8To_Fm(Dpn.Tem.GsTemMnyDps4WrtDate) + " " + Com.gsTime6To_Fm(Dpn.Tem.GsTemMnyDps4WrtTime) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemMnyDps4Gum), 13) + GsLptCrLf;
                }
                if (Dpn.Tem.GcTemMnyDps5Gum != 0)
                {
                    fsPrint = fsPrint + "중간입금5 " + Com.gsDate8To_Fm(Dpn.Tem.GsTemMnyDps5WrtDate) + " " + Com.gsTime6To_Fm(Dpn.Tem.GsTemMnyDps5WrtTime) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemMnyDps5Gum), 13) + GsLptCrLf;
                }
                if (Dpn.Tem.GcTemMnyDpsxGum != 0)
                {
                    fsPrint = fsPrint + "중간입금x " + Com.gsDate8To_Fm(Str.gsSpc(8)) + " " + Com.gsTime6To_Fm(Str.gsSpc(6)) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemMnyDpsxGum), 13) + GsLptCrLf;
                }
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
            }
            //--------결재계좌
            if (Dpn.Tem.GcTemMnyJkp1Gum != 0
                || Dpn.Tem.GcTemMnyJkp2Gum != 0
                || Dpn.Tem.GcTemMnyJkp3Gum != 0
                || Dpn.Tem.GcTemMnyJkp4Gum != 0
                || Dpn.Tem.GcTemMnyJkp5Gum != 0
                || Dpn.Tem.GcTemMnyJkpxGum != 0)
            {
                if (Dpn.Tem.GcTemMnyJkp1Gum != 0)
                {
                    // Cdf.gcTrsKeyToTrsNo also leaves the partner name in Cdf.GsCdeTrsName, so the
                    // name must be read right after this call, before the next lookup replaces it.
                    decimal cTrsNo = Cdf.gcTrsKeyToTrsNo(Dpn.Tem.GcTemMnyJkp1TrsKey);
                    var sTrsName = Cdf.GsCdeTrsName;
                    fsPrint = fsPrint + "결제금액1 " + Com.gsDate8To_Fm(Dpn.Tem.GsTemMnyJkp1WrtDate) + " " + Com.gsTime6To_Fm(Dpn.Tem.GsTemMnyJkp1WrtTime) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemMnyJkp1Gum), 13) + GsLptCrLf;
                    // Second line of each payment entry: partner number in 6 columns and name in
                    // 20.
                    fsPrint = fsPrint + "  번호:" + Str.gsLeftSpaceH(Str.gsCStr(cTrsNo), 6) + "거래처명:" + Str.gsLeftSpaceH(sTrsName, 20) + GsLptCrLf;
                }
                if (Dpn.Tem.GcTemMnyJkp2Gum != 0)
                {
                    decimal cTrsNo = Cdf.gcTrsKeyToTrsNo(Dpn.Tem.GcTemMnyJkp2TrsKey);
                    var sTrsName = Cdf.GsCdeTrsName;
                    fsPrint = fsPrint + "결제금액2 " + Com.gsDate8To_Fm(Dpn.Tem.GsTemMnyJkp2WrtDate) + " " + Com.gsTime6To_Fm(Dpn.Tem.GsTemMnyJkp2WrtTime) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemMnyJkp2Gum), 13) + GsLptCrLf;
                    fsPrint = fsPrint + "  번호:" + Str.gsLeftSpaceH(Str.gsCStr(cTrsNo), 6) + "거래처명:" + Str.gsLeftSpaceH(sTrsName, 20) + GsLptCrLf;
                }
                if (Dpn.Tem.GcTemMnyJkp3Gum != 0)
                {
                    decimal cTrsNo = Cdf.gcTrsKeyToTrsNo(Dpn.Tem.GcTemMnyJkp3TrsKey);
                    var sTrsName = Cdf.GsCdeTrsName;
                    fsPrint = fsPrint + "결제금액3 " + Com.gsDate8To_Fm(Dpn.Tem.GsTemMnyJkp3WrtDate) + " " + Com.gsTime6To_Fm(Dpn.Tem.GsTemMnyJkp3WrtTime) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemMnyJkp3Gum), 13) + GsLptCrLf;
                    fsPrint = fsPrint + "  번호:" + Str.gsLeftSpaceH(Str.gsCStr(cTrsNo), 6) + "거래처명:" + Str.gsLeftSpaceH(sTrsName, 20) + GsLptCrLf;
                }
                if (Dpn.Tem.GcTemMnyJkp4Gum != 0)
                {
                    decimal cTrsNo = Cdf.gcTrsKeyToTrsNo(Dpn.Tem.GcTemMnyJkp4TrsKey);
                    var sTrsName = Cdf.GsCdeTrsName;
                    fsPrint = fsPrint + "결제금액4 " + Com.gsDate8To_Fm(Dpn.Tem.GsTemMnyJkp4WrtDate) + " " + Com.gsTime6To_Fm(Dpn.Tem.GsTemMnyJkp4WrtTime) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemMnyJkp4Gum), 13) + GsLptCrLf;
                    fsPrint = fsPrint + "  번호:" + Str.gsLeftSpaceH(Str.gsCStr(cTrsNo), 6) + "거래처명:" + Str.gsLeftSpaceH(sTrsName, 20) + GsLptCrLf;
                }
                if (Dpn.Tem.GcTemMnyJkp5Gum != 0)
                {
                    decimal cTrsNo = Cdf.gcTrsKeyToTrsNo(Dpn.Tem.GcTemMnyJkp5TrsKey);
                    var sTrsName = Cdf.GsCdeTrsName;
                    fsPrint = fsPrint + "결제금액5 " + Com.gsDate8To_Fm(Dpn.Tem.GsTemMnyJkp5WrtDate) + " " + Com.gsTime6To_Fm(Dpn.Tem.GsTemMnyJkp5WrtTime) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemMnyJkp5Gum), 13) + GsLptCrLf;
                    fsPrint = fsPrint + "  번호:" + Str.gsLeftSpaceH(Str.gsCStr(cTrsNo), 6) + "거래처명:" + Str.gsLeftSpaceH(sTrsName, 20) + GsLptCrLf;
                }
                if (Dpn.Tem.GcTemMnyJkpxGum != 0)
                {
                    // The x payment entry has no partner and prints blank date and time fields.
                    fsPrint = fsPrint + "결제금액x " + Com.gsDate8To_Fm(Str.gsSpc(8)) + " " + Com.gsTime6To_Fm(Str.gsSpc(6)) + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemMnyJkpxGum), 13) + GsLptCrLf;
                }
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
            }
            //-------------------------
            decimal cMisu;
            // Current balance: cash on hand plus card, both voucher kinds and points, minus change
            // saved. For 100,000 cash, 50,000 card, 10,000 vouchers, 2,000 points and 500 change,
            // it is 161,500.
            cMisu = Dpn.Tem.GcTemMnyNowGum + Dpn.Tem.GcTemCard + Dpn.Tem.GcTemJaSangpum + Dpn.Tem.GcTemTaSangpum + Dpn.Tem.GcTemPoint - Dpn.Tem.GcTemCoin; //카드미수 포함한 실제미수
            fsPrint += GsLptWideOn;
            fsPrint = fsPrint + "기  초 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemMnyInitGum), 12) + GsLptCrLf;
            fsPrint = fsPrint + "현잔액 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(cMisu), 12) + GsLptCrLf;
            // Deposits and payments appear in the wide summary only when non-zero; card, change,
            // points and the cash lines always print.
            if (Dpn.Tem.GcTemMnyDpsGum != 0)
            {
                fsPrint = fsPrint + "중간입 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemMnyDpsGum), 12) + GsLptCrLf; //if
            }
            if (Dpn.Tem.GcTemMnyJkpGum != 0)
            {
                fsPrint = fsPrint + "결제금 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemMnyJkpGum), 12) + GsLptCrLf; //if
            }
            fsPrint = fsPrint + "카드계 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemCard), 12) + GsLptCrLf;
            // cMisu is reused to hold the voucher total for the line below.
            cMisu = Dpn.Tem.GcTemJaSangpum + Dpn.Tem.GcTemTaSangpum;
            if (cMisu != 0)
            {
                fsPrint = fsPrint + "상품권 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(cMisu), 12) + GsLptCrLf; //if
            }
            fsPrint = fsPrint + "잔  돈 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemCoin), 12) + GsLptCrLf;
            fsPrint = fsPrint + "점  수 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemPoint), 12) + GsLptCrLf;
            fsPrint = fsPrint + "실현금 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemMnyInGum), 12) + GsLptCrLf;
            fsPrint = fsPrint + "실잔액 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemMnyNowGum), 12) + GsLptCrLf;
            fsPrint += GsLptWideOff;

            fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
            fsPrint = fsPrint + "입 금 금 액 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemMnyInpGum), 28) + GsLptCrLf;
            fsPrint = fsPrint + "이 월 잔 액 : " + Str.gsRightSpaceH(Vlu.gsCurToStr140(Dpn.Tem.GcTemMnyRmdGum), 28) + GsLptCrLf;
            //***********************************
            if (fiPrintCoin == 1)
            {
                // Denomination table, printed only when the PosSalePrn9 setting equals 1.
                fsPrint = fsPrint + "==========================================" + GsLptCrLf;
                fsPrint = fsPrint + "권     종       수   량           합    계" + GsLptCrLf;
                fsPrint = fsPrint + "==========================================" + GsLptCrLf;
                // Each row is a 10-column label, the count in 13 and the value in 19, filling 42
                // columns.
                fsPrint = fsPrint + "100,000원 " + Str.gsRightSpaceH(Vlu.gsCurToStr140(fc10M), 13) + Str.gsRightSpaceH(Vlu.gsCurToStr140(fcW10M), 19) + GsLptCrLf;
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                fsPrint = fsPrint + " 50,000원 " + Str.gsRightSpaceH(Vlu.gsCurToStr140(fc5M), 13) + Str.gsRightSpaceH(Vlu.gsCurToStr140(fcW5M), 19) + GsLptCrLf;
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                fsPrint = fsPrint + " 10,000원 " + Str.gsRightSpaceH(Vlu.gsCurToStr140(fc1M), 13) + Str.gsRightSpaceH(Vlu.gsCurToStr140(fcW1M), 19) + GsLptCrLf;
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                fsPrint = fsPrint + "  5,000원 " + Str.gsRightSpaceH(Vlu.gsCurToStr140(fc5000), 13) + Str.gsRightSpaceH(Vlu.gsCurToStr140(fcW5000), 19) + GsLptCrLf;
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                fsPrint = fsPrint + "  1,000원 " + Str.gsRightSpaceH(Vlu.gsCurToStr140(fc1000), 13) + Str.gsRightSpaceH(Vlu.gsCurToStr140(fcW1000), 19) + GsLptCrLf;
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                fsPrint = fsPrint + "    500원 " + Str.gsRightSpaceH(Vlu.gsCurToStr140(fc500), 13) + Str.gsRightSpaceH(Vlu.gsCurToStr140(fcW500), 19) + GsLptCrLf;
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                fsPrint = fsPrint + "    100원 " + Str.gsRightSpaceH(Vlu.gsCurToStr140(fc100), 13) + Str.gsRightSpaceH(Vlu.gsCurToStr140(fcW100), 19) + GsLptCrLf;
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                fsPrint = fsPrint + "     50원 " + Str.gsRightSpaceH(Vlu.gsCurToStr140(fc50), 13) + Str.gsRightSpaceH(Vlu.gsCurToStr140(fcW50), 19) + GsLptCrLf;
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                fsPrint = fsPrint + "     10원 " + Str.gsRightSpaceH(Vlu.gsCurToStr140(fc10), 13) + Str.gsRightSpaceH(Vlu.gsCurToStr140(fcW10), 19) + GsLptCrLf;
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;

                fsPrint += GsLptWideOn;
                // Counted-cash subtotal in wide mode, followed by the three group subtotals.
                fsPrint = fsPrint + "소  계:" + Str.gsRightSpaceH(Vlu.gsCurToStr140(fcTot), 14) + GsLptCrLf;
                fsPrint += GsLptWideOff;
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                fsPrint = fsPrint + "1만원권이상            " + Str.gsRightSpaceH(Vlu.gsCurToStr140(fcTot1), 19) + GsLptCrLf;
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                fsPrint = fsPrint + "5천+1천원권            " + Str.gsRightSpaceH(Vlu.gsCurToStr140(fcTot2), 19) + GsLptCrLf;
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
                fsPrint = fsPrint + "10~500 동전            " + Str.gsRightSpaceH(Vlu.gsCurToStr140(fcTot3), 19) + GsLptCrLf;
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;

            }
            else
            {
                // Without the table, a single separator takes its place.
                fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
            }
            fsPrint += GsLptCrLf;
            //------------------------------
            fsPrint += GsLptCrLf;
            fsPrint += GsLptWideOn;
            // Heading for the next day's float, followed by blank lines left for handwriting.
            fsPrint = fsPrint + "익일시제:" + GsLptCrLf;
            fsPrint += GsLptWideOff;
            fsPrint += GsLptCrLf;
            fsPrint += GsLptCrLf;
            //------------------------------
            fsPrint = fsPrint + "------------------------------------------" + GsLptCrLf;
            // Cashier footer; iRead 1 adds the reprint stamp with today's date and current time.
            fsPrint += fsComPosNoPsnName(iRead);
            for (int i = 1; i <= 5; i++)
            {
                fsPrint += GsLptCrLf;
            }
            fsPrint = fsPrint + Str.gsChr(27) + Str.gsChr(105); // 카,종이 Cutter
            //---------------------------------------
            gtLinePrint(fsPrint);
        }
        //==========================================================
        private static string fsComName21()
        {
            // Returns the company's print name centred in wide mode, one line.
            string fsRtn = "";
            //-----------------------
            if (Cde.ComRead.GsComPrtName == "") Cde.ComRead.GsComPrtName = Cde.ComRead.GsComName;
            //-----------------------
            fsRtn += GsLptWideOn;
            // Names wider than 20 columns are cut to 21. Shorter ones are centred with half of 21
            // minus their width as Vlu.giDiv gives it, so a 9-column name gets 6 leading spaces.
            if (Str.giLenH(Cde.ComRead.GsComPrtName) > 20)
            {
                fsRtn = fsRtn + Str.gsLeftH(Cde.ComRead.GsComPrtName, 21) + GsLptCrLf;
            }
            else
            {
                fsRtn = fsRtn + Str.gsSpc(Vlu.giDiv(21 - Str.giLenH(Cde.ComRead.GsComPrtName), 2)) + Cde.ComRead.GsComPrtName + GsLptCrLf;
            }
            fsRtn += GsLptWideOff;
            //-----------------------
            return fsRtn;
        }
        //==========================================================
        private static string fsComInfomation(string sDate, string sTime, int oChtNo)
        {
            // Five-line header: date and phone, time and chit number, address, business number and
            // owner, then business type and item.
            string fsRtn = "";
            //-----------------------
            fsRtn = fsRtn + Str.gsLeftSpaceH("Date: " + Com.gsDate8To_Fm(sDate), 20) + Str.gsRightSpaceH(Str.gsLeftH("Tel: " + Cde.ComRead.GsComTele1, 22), 22) + GsLptCrLf;
            fsRtn = fsRtn + Str.gsLeftSpaceH("Time: " + Com.gsTime6To_Fm(sTime), 20) + Str.gsRightSpaceH(Vlu.gsNos06o(oChtNo), 22) + GsLptCrLf;
            fsRtn = fsRtn + Cde.ComRead.GsComAddr1 + GsLptCrLf;
            // ftComSaupNo325 supplies the dashed business number for the left field.
            fsRtn = fsRtn + Str.gsLeftSpaceH(ftComSaupNo325(), 20) + Str.gsRightSpaceH(Str.gsLeftH(Cde.ComRead.GsComPsn, 22), 22) + GsLptCrLf;
            fsRtn = fsRtn + Str.gsLeftSpaceH(Cde.ComRead.GsComUpTae, 20) + Str.gsRightSpaceH(Str.gsLeftH(Cde.ComRead.GsComJongMok, 22), 22) + GsLptCrLf;
            //-----------------------
            return fsRtn;
        }
        //==========================================================
        private static string fsComPosNoPsnName(int iRpt)
        {
            // Overload without a date: the reprint stamp, if printed, uses today's date.
            return fsComPosNoPsnName(iRpt, "");
        }
        //==========================================================
        private static string fsComPosNoPsnName(int iRpt, string sDate)
        {
            // Cashier footer; when iRpt is 1 it adds the reprint stamp.
            string fsRtn = "";
            //-----------------------
            fsRtn = fsRtn + Str.gsLeftSpaceH("계산대:" + Vlu.gsNos02i(Sts.GiSetPosNo), 10) + Str.gsRightSpaceH(Str.gsLeftH("계산원:(" + Vlu.gsNos06o(Com.GoPsnNo) + ")" + Com.GsUserName, 32), 32) + GsLptCrLf;

            if (iRpt == 1)
            {
                // An empty sDate falls back to today; the time is always the current time.
                fsRtn = fsRtn + "재발행됨  Date: " + Com.gsDate8To_Fm(sDate == "" ? Com.GsNowDate : sDate) + "  Time: " + Com.gsTime6To_Fm(Com.GsNowTime) + GsLptCrLf;
            }
            //-----------------------
            return fsRtn;
        }
        //==========================================================
        private static string fsGetChitNoBarcode(string sBar)
        {
            // Overload whose visible text is the barcode data itself.
            return fsGetChitNoBarcode(sBar, "");
        }
        //==========================================================
        private static string fsGetChitNoBarcode(string sBar, string sBarTxt)
        {
            string fsRtn = "";
            // Prints the text above the barcode, which is sBarTxt when given and the barcode data
            // otherwise.
            fsRtn = fsRtn + "식별번호: " + (sBarTxt == "" ? sBar : sBarTxt) + GsLptCrLf;
            // Three control sequences set up the barcode before it is printed.
            fsRtn = fsRtn + Str.gsChr(29) + Str.gsChr(104) + Str.gsChr(60);
            fsRtn = fsRtn + Str.gsChr(29) + Str.gsChr(119) + Str.gsChr(2);
            fsRtn = fsRtn + Str.gsChr(29) + Str.gsChr(72) + Str.gsChr(0);
            // The print sequence chooses between two type bytes by Sts.GiSetPrnBarcode (0 versus
            // anything else), then sends a length byte taken from the display width of sBar, then
            // the data.
            fsRtn = fsRtn + Str.gsChr(29) + Str.gsChr(107) + (Sts.GiSetPrnBarcode == 0 ? Str.gsChr(72) : Str.gsChr(73)) + Str.gsChr(Str.giLenH(sBar)) + sBar + GsLptCrLf;

            return fsRtn;
        }
        //==========================================================
        private static string ftComSaupNo325()
        {
            // Splits the business number 3-2-5 from positions 1, 4 and 6, so "1234567890" becomes
            // "123-45-67890".
            return Str.gsMid(Cde.ComRead.GsComSaupNo, 1, 3) + "-" + Str.gsMid(Cde.ComRead.GsComSaupNo, 4, 2) + "-" + Str.gsMid(Cde.ComRead.GsComSaupNo, 6, 5);
        }
        //==========================================================
        private static string fsGdsNameBarSuDanGum(int iLn, int idx, int iTax, int iNot, string sName, string sKyg, string sBar,
                                           decimal cSu, decimal cDanga, decimal cHab)
        {
            // Returns two lines per item: number, tax mark, points mark, name and spec, then
            // barcode, quantity, unit price and total.
            string fsRtn = "";

            // The spec is limited to 10 columns and trimmed before its width is used in the layout
            // below.
            sKyg = Str.gsTrim(Str.gsLeftH(sKyg, 10));

            // The line number is right-aligned in 3 columns.
            fsRtn = fsRtn + Str.gsRightSpaceH(Str.gsIStr(iLn), 3);

            // Tax code 0 gets ':', 1 gets '*', and any other value 'x'.
            if (iTax == 0) fsRtn = fsRtn + ":"; else if (iTax == 1) fsRtn = fsRtn + "*"; else fsRtn = fsRtn + "x";

            // '@' marks goods excluded from customer points; other goods get a space.
            fsRtn = fsRtn + (iNot == 0 ? " " : "@");
            //--------------
            if (sKyg != "")
            {
                // Name and spec share 37 columns: a spec "1kg" of width 3 leaves the name 33, then
                // a space and the spec. With the 5 columns before it, the line is 42 columns.
                fsRtn = fsRtn + Str.gsLeftH(sName, 36 - Str.giLenH(sKyg)) + " " + sKyg;
            }
            else
            {
                fsRtn = fsRtn + Str.gsLeftH(sName, 37);
            }
            fsRtn += GsLptCrLf;
            // Second line: barcode 13, quantity 6, unit price 10 and total 13 columns, 42 in all.
            fsRtn += Str.gsLeftSpaceH(sBar, 13);
            fsRtn = fsRtn + Str.gsRightSpaceH(Vlu.gsCurToStr140(cSu), 6) + Str.gsRightSpaceH(Vlu.gsCurToStr140(cDanga), 10) + Str.gsRightSpaceH(Vlu.gsCurToStr140(cHab), 13) + GsLptCrLf;
            //-------------
            return fsRtn;
        }
        //==========================================================
        private static string fsGumBugaNtxTot(decimal cSu, decimal cHab, decimal cGum, decimal cBuga, decimal cNtx, decimal cZTax)
        {
            string fsRtn = "";

            // The supply column adds cZTax, the third tax group, to the computed supply price.
            string sgum = Vlu.gsCurToStr140(cGum + cZTax);
            string sbuga = Vlu.gsCurToStr140(cBuga);
            string sntx = Vlu.gsCurToStr140(cNtx);

            // A formatted value wider than its field falls back to Str.gsCStr, so it can still fit
            // the 9- or 8-column space.
            if (Str.giLenH(sgum) > 9)
            {
                sgum = Str.gsCStr(cGum + cZTax);
            }
            if (Str.giLenH(sbuga) > 9)
            {
                sbuga = Str.gsCStr(cBuga); 
            }
            if (Str.giLenH(sntx) > 8)
            {
                sntx = Str.gsCStr(cNtx); 
            }

            // Bracketed line of supply, tax and tax-free amounts: labels and fields add up to 42
            // columns.
            fsRtn = fsRtn + "[공급가" + Str.gsRightSpaceH(sgum, 9)
            + "세액" + Str.gsRightSpaceH(sbuga, 9)
            + "면세" + Str.gsRightSpaceH(sntx, 8) + "]" + GsLptCrLf;

            //--------------
            fsRtn += GsLptWideOn;
            // The total label and amount print wide while the quantity between them prints at
            // normal width; the string ends without a line break.
            fsRtn = fsRtn + "총액:" + GsLptWideOff + Str.gsRightSpaceH(Vlu.gsCurToStr140(cSu), 6) + GsLptWideOn + Str.gsRightSpaceH(Vlu.gsCurToStr140(cHab), 13);
            fsRtn += GsLptWideOff;
            //-------------
            return fsRtn;
        }
        //==========================================================
        public static decimal gcGetTaxToGum(decimal cTax)
        {
            // Positive tax-inclusive amounts are divided by 1.1, add 0.5 and go through
            // Vlu.gcAdd's mode 1. Zero and negative amounts do the same to the absolute value and
            // then negate it, so a return gives the mirror of the matching sale.
            if (cTax > 0)
            {
                return Vlu.gcAdd(Vlu.gcDiv(cTax, 1.1m), 0.5m, 1);
            }
            else
            {
                return Vlu.gcAdd(Vlu.gcDiv(Vlu.gcAbs(cTax), 1.1m), 0.5m, 1) * -1;
            }
        }
        //==========================================================
        public static string gsCardVanName()
        {
            // Maps Sts.GiSetVan codes 10, 1, 4, 5 and 9 to a fixed name; any other code gives an
            // empty string.
            string fsRtn = "";

            if (Sts.GiSetVan == 10) fsRtn = "KiS";
            if (Sts.GiSetVan == 1) fsRtn = "KiCC";
            if (Sts.GiSetVan == 4) fsRtn = "FDK";
            if (Sts.GiSetVan == 5) fsRtn = "SMARTRO";
            if (Sts.GiSetVan == 9) fsRtn = "NiCE";

            return fsRtn;
        }
        //==========================================================
        public static void gtOpenDrawer()
        {
            // The drawer sequence goes through gtLinePrint, so it reaches whichever port the
            // receipt printer uses.
            gtLinePrint(Str.gsChr(27) + Str.gsChr(112) + Str.gsChr(0) + Str.gsChr(64) + Str.gsChr(80));
        }
        //==========================================================
        public static void gtLinePrint(string sPrt)
        {
            // Picks the output by the first three letters of the port setting, case-insensitive. A
            // port name starting with neither LPT nor COM sends nothing and records no error.
            if (Str.gsUpperCase(Str.gsLeft(Sts.GsSetPrnPort, 3)) == "LPT")
            {
                ftLptPrint(sPrt);
            }
            if (Str.gsUpperCase(Str.gsLeft(Sts.GsSetPrnPort, 3)) == "COM")
            {
                ftComPrintNew(sPrt);
            }
        }

        //==========================================================
        private static void ftComPrintNew(string sPrt)
        {
            // A new serial port is opened for each print and closed afterwards, so the port is not
            // held between receipts.
            SerialPort oPort;
            oPort = new SerialPort();

            try
            {
                // 포트 설정
                oPort.PortName = Sts.GsSetPrnPort;
                // Line settings are fixed at 9600 baud, no parity, 8 data bits and 1 stop bit.
                oPort.BaudRate = 9600;
                oPort.Parity = Parity.None;
                oPort.DataBits = 8;
                oPort.StopBits = StopBits.One;
                // Code page 949 sets how the Korean text is turned into bytes on the wire.
                oPort.Encoding = System.Text.Encoding.GetEncoding(949);

                if (oPort.IsOpen) oPort.Close(); // 이미 설정된 포트가 열려 있으면 닫음

                // 시리얼포트 열기
                oPort.Open();
                // Write(string) encodes with the Encoding set above and sends the whole receipt in
                // one call.
                oPort.Write(sPrt);  // 실제출력

                // 시리얼을 닫음
                oPort.Close();
            }
            catch (Exception oE)
            {
                // Failures are only stored in Com.GsErrMessage; the caller gets no exception or
                // return value.
                Com.GsErrMessage = oE.Message;
            }
        }
        //==========================================================
        private static void ftLptPrint(string sPrt)
        {
            try
            {
                // GetBytes replaces the preallocated array, so the bytes written are those of the
                // code page 949 encoding, whose length can differ from the string length.
                byte[] buffer = new byte[sPrt.Length];
                buffer = System.Text.Encoding.GetEncoding(949).GetBytes(sPrt);

                // The port name gets a trailing colon for CreateFile; share mode 0 asks for the
                // device exclusively.
                Microsoft.Win32.SafeHandles.SafeFileHandle oFile = CreateFile(Sts.GsSetPrnPort + ":", FileAccess.Write, 0, IntPtr.Zero, FileMode.OpenOrCreate, 0, IntPtr.Zero);
                // An invalid handle means the device could not be opened; nothing is written and
                // no error message is set.
                if (!oFile.IsInvalid)
                {
                    System.IO.FileStream xxx = new System.IO.FileStream(oFile, FileAccess.ReadWrite);
                    xxx.Write(buffer, 0, buffer.Length);
                    // Closing the stream also releases the device handle so the next print can
                    // open it.
                    xxx.Close();
                }
            }
            catch (Exception oE)
            {
                // Exceptions while encoding or writing are recorded only in Com.GsErrMessage.
                Com.GsErrMessage = oE.Message;
            }
        }

        //==========================================================
        private static void ftComPrint(string sPrt)
        {
            try
            {
                // Encodes with code page 949, as the other two output paths do.
                byte[] buffer = new byte[sPrt.Length];
                buffer = System.Text.Encoding.GetEncoding(949).GetBytes(sPrt);

                // Opens the serial device with 9600,N,8,1 appended to the name passed to
                // CreateFile.
                Microsoft.Win32.SafeHandles.SafeFileHandle oFile = CreateFile(Sts.GsSetPrnPort + ":9600,N,8,1", FileAccess.Write, 0, IntPtr.Zero, FileMode.OpenOrCreate, 0, IntPtr.Zero);

                // Writes only when the handle is valid; otherwise nothing is sent.
                if (!oFile.IsInvalid)
                {
                    System.IO.FileStream xxx = new System.IO.FileStream(oFile, FileAccess.ReadWrite);
                    xxx.Write(buffer, 0, buffer.Length);
                    xxx.Close();
                }

            }
            catch (Exception oE)
            {
                // Errors are recorded in Com.GsErrMessage, as in the other output paths.
                Com.GsErrMessage = oE.Message;
            }
        }
        //==========================================================
    }
}
