/*
 * Reads the current person's PanChitCs chit rows whose PctTerm is 0 and adds their amounts into
 * the running totals in Dpn.TemWrt. The iSel argument picks one sign of PctHab per call. Each row
 * is loaded into Dpn.Pct by Dpn.gtPanChitCsRget, then added to the plus-side or minus-side
 * counters. The combined totals are rebuilt from both sides, card slots are split into two buckets
 * by fbCheckIsBcCard, and nonzero PctOisang rows add a text entry to GtTemText2. Nothing here
 * clears Dpn.TemWrt, so each call adds onto whatever values the fields already hold. The method
 * opens and closes the shared recordset Ado.GAdoRst1.
 */
using System.Collections.Generic;



using System.Windows.Forms;


//using Excel = Microsoft.Office.Interop.Excel;   //쓰이지 않음



namespace MS {
    public partial class TerminateFrm : System.Windows.Forms.Form {

        #region PanChit

        /// <summary>
        /// When iSel is 0, only rows with PctHab &gt;= 0 are read and added to the Pls fields. Any
        /// other value reads rows with PctHab &lt; 0 and adds them to the Mns and Bapum fields. A
        /// chit with a total of exactly 0 is therefore counted on the plus side.
        /// </summary>
        private void ftReadPanChitCs( int iSel ) {
            // lCnt receives the recordset's RecordCount and decides whether the row loop runs at
            // all.
            int  lLoop, lCnt;

            // The left outer joins keep chits that have no matching PsnCode, CstCode or TrsCode
            // row; for those chits the joined name and number columns come back null. The person
            // key is concatenated straight into the text. Ordering by year, month, day and chit
            // number fixes the order of the ftInsertTemCard calls and of the entries added to
            // GtTemText2.
            fStrSQL = " Select  A.*, "
                   + "         B.PcdNo As PsnNo, B.PcdName As PsnName, " 
                   + "         C.CcdNo As CstNo, C.CcdName As CstName, C.CcdJuso1 As CstJuso1, C.CcdTele As CstTele, C.CcdHp As CstHp, C.CcdComp As CstComp, "
                   + "         D.TcdNo As TrsNo, D.TcdName As TrsName " 
                   + " from    PanChitCs A "
                   + "         Left Outer Join PsnCode B On A.PctPsnKey=B.PcdKey "
                   + "         Left Outer Join CstCode C On A.PctCstKey=C.CcdKey "
                   + "         Left Outer Join TrsCode D On A.PctTrsKey=D.TcdKey "
                   + " Where   A.PctPsnKey=" + Com.GcPsnKey 
                   + "    And   A.PctTerm=0 And " + ( iSel == 0 ? "A.PctHab>=0" : "A.PctHab<0" )
                   + "  Order by A.PctYear, A.PctMon, A.PctDay, A.PctChtNo ";
            
            // The SQL text passes through Com.gsSQL before the open. A keyset cursor is used
            // because ADO reports RecordCount as -1 for forward-only cursors, and the count is
            // checked right after. The lock type is read-only because rows are only read.
            Ado.GAdoRst1.Open( Com.gsSQL( fStrSQL, 1 ), Ado.GAdoCon1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0 );

            lCnt = Ado.GAdoRst1.RecordCount;
            lLoop = 0;
            // With no matching rows the loop is skipped, all totals keep their previous values,
            // and the recordset is still closed at the end.
            if( lCnt >= 1 ) {
                while( Ado.GAdoRst1.EOF != true ) {
                    lLoop = lLoop + 1;

                    // This loads the current row into the Dpn.Pct fields. Every Dpn.Pct value read
                    // below belongs to this row until the next MoveNext.
                    Dpn.gtPanChitCsRget( ref Ado.GAdoRst1 );

                    if( iSel == 0 ) {
                        ++Dpn.TemWrt.GiTemPlsCnt;
                        // Plus side: the count is raised before the division, so the running
                        // average never divides by zero. Example: totals of 1000 then 2000 give an
                        // average of 1500 after the second row.
                        Dpn.TemWrt.GcTemPlsHab = Dpn.TemWrt.GcTemPlsHab + Dpn.Pct.GcPctHab;
                        Dpn.TemWrt.GcTemPlsDanga = Vlu.gcDiv( Dpn.TemWrt.GcTemPlsHab, Dpn.TemWrt.GiTemPlsCnt, 1 );
                        // Discounts are summed for every row without a separate count, unlike most
                        // amounts below.
                        Dpn.TemWrt.GcTemPlsDc = Dpn.TemWrt.GcTemPlsDc + Dpn.Pct.GcPctDc;
                        if( Dpn.Pct.GcPctMoney != 0 ) {
                            ++Dpn.TemWrt.GiTemPlsMoneyCnt;
                            Dpn.TemWrt.GcTemPlsMoney = Dpn.TemWrt.GcTemPlsMoney + Dpn.Pct.GcPctMoney;
                        }
                        // A bill number adds the row's GcPctMoney to the bill total. The count
                        // rises even when GcPctMoney is 0, so this count can exceed the number of
                        // rows that carry cash.
                        if( Dpn.Pct.GiPctMoneyBillNo != 0 ) {
                            ++Dpn.TemWrt.GiTemPlsMoneyBillCnt;
                            Dpn.TemWrt.GcTemPlsMoneyBill = Dpn.TemWrt.GcTemPlsMoneyBill + Dpn.Pct.GcPctMoney;
                        }
                        // JaSangpum and TaSangpum are counted only when nonzero, so their counts
                        // give the number of chits that used each one.
                        if( Dpn.Pct.GcPctJaSangpum != 0 ) {
                            ++Dpn.TemWrt.GiTemPlsJaSangpumCnt;
                            Dpn.TemWrt.GcTemPlsJaSangpum = Dpn.TemWrt.GcTemPlsJaSangpum + Dpn.Pct.GcPctJaSangpum;
                        }
                        if( Dpn.Pct.GcPctTaSangpum != 0 ) {
                            ++Dpn.TemWrt.GiTemPlsTaSangpumCnt;
                            Dpn.TemWrt.GcTemPlsTaSangpum = Dpn.TemWrt.GcTemPlsTaSangpum + Dpn.Pct.GcPctTaSangpum;
                        }
                        // Coin and point conversions are summed for every row, with no count.
                        Dpn.TemWrt.GcTemPlsCoin  = Dpn.TemWrt.GcTemPlsCoin  + Dpn.Pct.GcPctCstCoinToMoney;
                        Dpn.TemWrt.GcTemPlsPoint = Dpn.TemWrt.GcTemPlsPoint + Dpn.Pct.GcPctCstPntToMoney;
                        // Each of the three card slots is checked on its own, so a chit paid with
                        // two cards adds 2 to the card count. Each nonzero slot is also passed to
                        // ftInsertTemCard together with iSel, which records the side it came from.
                        if( Dpn.Pct.GcPctCard1 != 0 ) {
                            ++Dpn.TemWrt.GiTemPlsCardCnt;
                            Dpn.TemWrt.GcTemPlsCard = Dpn.TemWrt.GcTemPlsCard + Dpn.Pct.GcPctCard1;
                            ftInsertTemCard( iSel, Dpn.Pct.GiPctCdComNo1, Dpn.Pct.GsPctCdComName1, Dpn.Pct.GcPctCard1 );
                        }
                        if( Dpn.Pct.GcPctCard2 != 0 ) {
                            ++Dpn.TemWrt.GiTemPlsCardCnt;
                            Dpn.TemWrt.GcTemPlsCard = Dpn.TemWrt.GcTemPlsCard + Dpn.Pct.GcPctCard2;
                            ftInsertTemCard( iSel, Dpn.Pct.GiPctCdComNo2, Dpn.Pct.GsPctCdComName2, Dpn.Pct.GcPctCard2 );
                        }
                        if( Dpn.Pct.GcPctCard3 != 0 ) {
                            ++Dpn.TemWrt.GiTemPlsCardCnt;
                            Dpn.TemWrt.GcTemPlsCard = Dpn.TemWrt.GcTemPlsCard + Dpn.Pct.GcPctCard3;
                            ftInsertTemCard( iSel, Dpn.Pct.GiPctCdComNo3, Dpn.Pct.GsPctCdComName3, Dpn.Pct.GcPctCard3 );
                        }
                        if( Dpn.Pct.GcPctOisang != 0 ) {
                            ++Dpn.TemWrt.GiTemPlsOisangCnt;
                            Dpn.TemWrt.GcTemPlsOisang = Dpn.TemWrt.GcTemPlsOisang + Dpn.Pct.GcPctOisang;
                        }
                        if( Dpn.Pct.GcPctCSobi != 0 ) {
                            ++Dpn.TemWrt.GiTemPlsCSobiCnt;
                            Dpn.TemWrt.GcTemPlsCSobi = Dpn.TemWrt.GcTemPlsCSobi + Dpn.Pct.GcPctCSobi;
                        }
                        // Net cash for the row is money minus JaSangpum minus TaSangpum plus coin
                        // minus point. Example: 10000 - 2000 - 0 + 500 - 300 adds 8200.
                        Dpn.TemWrt.GcTemMnyPlsInGum = Dpn.TemWrt.GcTemMnyPlsInGum + ( Dpn.Pct.GcPctMoney - Dpn.Pct.GcPctJaSangpum - Dpn.Pct.GcPctTaSangpum + Dpn.Pct.GcPctCstCoinToMoney - Dpn.Pct.GcPctCstPntToMoney );
                    }
                    else {
                        // The minus side mirrors the plus branch step for step, writing to the Mns
                        // fields. Because these rows have PctHab < 0, GcTemMnsHab and its average
                        // come out negative.
                        ++Dpn.TemWrt.GiTemMnsCnt;
                        Dpn.TemWrt.GcTemMnsHab = Dpn.TemWrt.GcTemMnsHab + Dpn.Pct.GcPctHab;
                        Dpn.TemWrt.GcTemMnsDanga = Vlu.gcDiv( Dpn.TemWrt.GcTemMnsHab, Dpn.TemWrt.GiTemMnsCnt, 1 );
                        Dpn.TemWrt.GcTemMnsDc = Dpn.TemWrt.GcTemMnsDc + Dpn.Pct.GcPctDc;
                        if( Dpn.Pct.GcPctMoney != 0 ) {
                            ++Dpn.TemWrt.GiTemMnsMoneyCnt;
                            Dpn.TemWrt.GcTemMnsMoney = Dpn.TemWrt.GcTemMnsMoney + Dpn.Pct.GcPctMoney;
                        }
                        if( Dpn.Pct.GiPctMoneyBillNo != 0 ) {
                            ++Dpn.TemWrt.GiTemMnsMoneyBillCnt;
                            Dpn.TemWrt.GcTemMnsMoneyBill = Dpn.TemWrt.GcTemMnsMoneyBill + Dpn.Pct.GcPctMoney;
                        }
                        if( Dpn.Pct.GcPctJaSangpum != 0 ) {
                            ++Dpn.TemWrt.GiTemMnsJaSangpumCnt;
                            Dpn.TemWrt.GcTemMnsJaSangpum = Dpn.TemWrt.GcTemMnsJaSangpum + Dpn.Pct.GcPctJaSangpum;
                        }
                        if( Dpn.Pct.GcPctTaSangpum != 0 ) {
                            ++Dpn.TemWrt.GiTemMnsTaSangpumCnt;
                            Dpn.TemWrt.GcTemMnsTaSangpum = Dpn.TemWrt.GcTemMnsTaSangpum + Dpn.Pct.GcPctTaSangpum;
                        }
                        Dpn.TemWrt.GcTemMnsCoin  = Dpn.TemWrt.GcTemMnsCoin  + Dpn.Pct.GcPctCstCoinToMoney;
                        Dpn.TemWrt.GcTemMnsPoint = Dpn.TemWrt.GcTemMnsPoint + Dpn.Pct.GcPctCstPntToMoney;
                        if( Dpn.Pct.GcPctCard1 != 0 ) {
                            ++Dpn.TemWrt.GiTemMnsCardCnt;
                            Dpn.TemWrt.GcTemMnsCard = Dpn.TemWrt.GcTemMnsCard + Dpn.Pct.GcPctCard1;
                            ftInsertTemCard( iSel, Dpn.Pct.GiPctCdComNo1, Dpn.Pct.GsPctCdComName1, Dpn.Pct.GcPctCard1 );
                        }
                        if( Dpn.Pct.GcPctCard2 != 0 ) {
                            ++Dpn.TemWrt.GiTemMnsCardCnt;
                            Dpn.TemWrt.GcTemMnsCard = Dpn.TemWrt.GcTemMnsCard + Dpn.Pct.GcPctCard2;
                            ftInsertTemCard( iSel, Dpn.Pct.GiPctCdComNo2, Dpn.Pct.GsPctCdComName2, Dpn.Pct.GcPctCard2 );
                        }
                        if( Dpn.Pct.GcPctCard3 != 0 ) {
                            ++Dpn.TemWrt.GiTemMnsCardCnt;
                            Dpn.TemWrt.GcTemMnsCard = Dpn.TemWrt.GcTemMnsCard + Dpn.Pct.GcPctCard3;
                            ftInsertTemCard( iSel, Dpn.Pct.GiPctCdComNo3, Dpn.Pct.GsPctCdComName3, Dpn.Pct.GcPctCard3 );
                        }
                        if( Dpn.Pct.GcPctOisang != 0 ) {
                            ++Dpn.TemWrt.GiTemMnsOisangCnt;
                            Dpn.TemWrt.GcTemMnsOisang = Dpn.TemWrt.GcTemMnsOisang + Dpn.Pct.GcPctOisang;
                        }
                        if( Dpn.Pct.GcPctCSobi != 0 ) {
                            ++Dpn.TemWrt.GiTemMnsCSobiCnt;
                            Dpn.TemWrt.GcTemMnsCSobi = Dpn.TemWrt.GcTemMnsCSobi + Dpn.Pct.GcPctCSobi;
                        }
                        // This uses the same net-cash formula as the plus side, applied to the
                        // minus rows.
                        Dpn.TemWrt.GcTemMnyMnsInGum = Dpn.TemWrt.GcTemMnyMnsInGum + ( Dpn.Pct.GcPctMoney - Dpn.Pct.GcPctJaSangpum - Dpn.Pct.GcPctTaSangpum + Dpn.Pct.GcPctCstCoinToMoney - Dpn.Pct.GcPctCstPntToMoney );
                        // Every minus row is added to the overall Bapum count and sum. GiPctBpmSel
                        // then places it in one of thirteen buckets, 00 to 12. A value outside 0
                        // to 12 reaches only the overall figures, so the buckets can add up to
                        // less than GcTemBapum. Example: rows of -3000 and -2000, both with
                        // selector 4, give GcTemBapum04 = -5000 with a count of 2.
                        ++Dpn.TemWrt.GiTemBapumCnt;
                        Dpn.TemWrt.GcTemBapum = Dpn.TemWrt.GcTemBapum + Dpn.Pct.GcPctHab;
                        if( Dpn.Pct.GiPctBpmSel == 0 ) {
                            ++Dpn.TemWrt.GiTemBapum00Cnt;
                            Dpn.TemWrt.GcTemBapum00 = Dpn.TemWrt.GcTemBapum00 + Dpn.Pct.GcPctHab;
                        }
                        if( Dpn.Pct.GiPctBpmSel == 1 ) {
                            ++Dpn.TemWrt.GiTemBapum01Cnt;
                            Dpn.TemWrt.GcTemBapum01 = Dpn.TemWrt.GcTemBapum01 + Dpn.Pct.GcPctHab;
                        }
                        if( Dpn.Pct.GiPctBpmSel == 2 ) {
                            ++Dpn.TemWrt.GiTemBapum02Cnt;
                            Dpn.TemWrt.GcTemBapum02 = Dpn.TemWrt.GcTemBapum02 + Dpn.Pct.GcPctHab;
                        }
                        if( Dpn.Pct.GiPctBpmSel == 3 ) {
                            ++Dpn.TemWrt.GiTemBapum03Cnt;
                            Dpn.TemWrt.GcTemBapum03 = Dpn.TemWrt.GcTemBapum03 + Dpn.Pct.GcPctHab;
                        }
                        if( Dpn.Pct.GiPctBpmSel == 4 ) {
                            ++Dpn.TemWrt.GiTemBapum04Cnt;
                            Dpn.TemWrt.GcTemBapum04 = Dpn.TemWrt.GcTemBapum04 + Dpn.Pct.GcPctHab;
                        }
                        if( Dpn.Pct.GiPctBpmSel == 5 ) {
                            ++Dpn.TemWrt.GiTemBapum05Cnt;
                            Dpn.TemWrt.GcTemBapum05 = Dpn.TemWrt.GcTemBapum05 + Dpn.Pct.GcPctHab;
                        }
                        if( Dpn.Pct.GiPctBpmSel == 6 ) {
                            ++Dpn.TemWrt.GiTemBapum06Cnt;
                            Dpn.TemWrt.GcTemBapum06 = Dpn.TemWrt.GcTemBapum06 + Dpn.Pct.GcPctHab;
                        }
                        if( Dpn.Pct.GiPctBpmSel == 7 ) {
                            ++Dpn.TemWrt.GiTemBapum07Cnt;
                            Dpn.TemWrt.GcTemBapum07 = Dpn.TemWrt.GcTemBapum07 + Dpn.Pct.GcPctHab;
                        }
                        if( Dpn.Pct.GiPctBpmSel == 8 ) {
                            ++Dpn.TemWrt.GiTemBapum08Cnt;
                            Dpn.TemWrt.GcTemBapum08 = Dpn.TemWrt.GcTemBapum08 + Dpn.Pct.GcPctHab;
                        }
                        if( Dpn.Pct.GiPctBpmSel == 9 ) {
                            ++Dpn.TemWrt.GiTemBapum09Cnt;
                            Dpn.TemWrt.GcTemBapum09 = Dpn.TemWrt.GcTemBapum09 + Dpn.Pct.GcPctHab;
                        }
                        if( Dpn.Pct.GiPctBpmSel == 10 ) {
                            ++Dpn.TemWrt.GiTemBapum10Cnt;
                            Dpn.TemWrt.GcTemBapum10 = Dpn.TemWrt.GcTemBapum10 + Dpn.Pct.GcPctHab;
                        }
                        if( Dpn.Pct.GiPctBpmSel == 11 ) {
                            ++Dpn.TemWrt.GiTemBapum11Cnt;
                            Dpn.TemWrt.GcTemBapum11 = Dpn.TemWrt.GcTemBapum11 + Dpn.Pct.GcPctHab;
                        }
                        if( Dpn.Pct.GiPctBpmSel == 12 ) {
                            ++Dpn.TemWrt.GiTemBapum12Cnt;
                            Dpn.TemWrt.GcTemBapum12 = Dpn.TemWrt.GcTemBapum12 + Dpn.Pct.GcPctHab;
                        }
                    }
                    // This runs for rows of either sign. It splits the row's CSobi amount into one
                    // of thirteen buckets by GiPctCSobiSel; values outside 0 to 12 land in no
                    // bucket.
                    if( Dpn.Pct.GcPctCSobi!=0 ) {
                        ++Dpn.TemWrt.GiTemCSobiCnt;
                        Dpn.TemWrt.GcTemCSobi = Dpn.TemWrt.GcTemCSobi + Dpn.Pct.GcPctCSobi;
                        if( Dpn.Pct.GiPctCSobiSel == 0 ) {
                            ++Dpn.TemWrt.GiTemCSobi00Cnt;
                            Dpn.TemWrt.GcTemCSobi00 = Dpn.TemWrt.GcTemCSobi00 + Dpn.Pct.GcPctCSobi;
                        }
                        if( Dpn.Pct.GiPctCSobiSel == 1 ) {
                            ++Dpn.TemWrt.GiTemCSobi01Cnt;
                            Dpn.TemWrt.GcTemCSobi01 = Dpn.TemWrt.GcTemCSobi01 + Dpn.Pct.GcPctCSobi;
                        }
                        if( Dpn.Pct.GiPctCSobiSel == 2 ) {
                            ++Dpn.TemWrt.GiTemCSobi02Cnt;
                            Dpn.TemWrt.GcTemCSobi02 = Dpn.TemWrt.GcTemCSobi02 + Dpn.Pct.GcPctCSobi;
                        }
                        if( Dpn.Pct.GiPctCSobiSel == 3 ) {
                            ++Dpn.TemWrt.GiTemCSobi03Cnt;
                            Dpn.TemWrt.GcTemCSobi03 = Dpn.TemWrt.GcTemCSobi03 + Dpn.Pct.GcPctCSobi;
                        }
                        if( Dpn.Pct.GiPctCSobiSel == 4 ) {
                            ++Dpn.TemWrt.GiTemCSobi04Cnt;
                            Dpn.TemWrt.GcTemCSobi04 = Dpn.TemWrt.GcTemCSobi04 + Dpn.Pct.GcPctCSobi;
                        }
                        if( Dpn.Pct.GiPctCSobiSel == 5 ) {
                            ++Dpn.TemWrt.GiTemCSobi05Cnt;
                            Dpn.TemWrt.GcTemCSobi05 = Dpn.TemWrt.GcTemCSobi05 + Dpn.Pct.GcPctCSobi;
                        }
                        if( Dpn.Pct.GiPctCSobiSel == 6 ) {
                            ++Dpn.TemWrt.GiTemCSobi06Cnt;
                            Dpn.TemWrt.GcTemCSobi06 = Dpn.TemWrt.GcTemCSobi06 + Dpn.Pct.GcPctCSobi;
                        }
                        if( Dpn.Pct.GiPctCSobiSel == 7 ) {
                            ++Dpn.TemWrt.GiTemCSobi07Cnt;
                            Dpn.TemWrt.GcTemCSobi07 = Dpn.TemWrt.GcTemCSobi07 + Dpn.Pct.GcPctCSobi;
                        }
                        if( Dpn.Pct.GiPctCSobiSel == 8 ) {
                            ++Dpn.TemWrt.GiTemCSobi08Cnt;
                            Dpn.TemWrt.GcTemCSobi08 = Dpn.TemWrt.GcTemCSobi08 + Dpn.Pct.GcPctCSobi;
                        }
                        if( Dpn.Pct.GiPctCSobiSel == 9 ) {
                            ++Dpn.TemWrt.GiTemCSobi09Cnt;
                            Dpn.TemWrt.GcTemCSobi09 = Dpn.TemWrt.GcTemCSobi09 + Dpn.Pct.GcPctCSobi;
                        }
                        if( Dpn.Pct.GiPctCSobiSel == 10 ) {
                            ++Dpn.TemWrt.GiTemCSobi10Cnt;
                            Dpn.TemWrt.GcTemCSobi10 = Dpn.TemWrt.GcTemCSobi10 + Dpn.Pct.GcPctCSobi;
                        }
                        if( Dpn.Pct.GiPctCSobiSel == 11 ) {
                            ++Dpn.TemWrt.GiTemCSobi11Cnt;
                            Dpn.TemWrt.GcTemCSobi11 = Dpn.TemWrt.GcTemCSobi11 + Dpn.Pct.GcPctCSobi;
                        }
                        if( Dpn.Pct.GiPctCSobiSel == 12 ) {
                            ++Dpn.TemWrt.GiTemCSobi12Cnt;
                            Dpn.TemWrt.GcTemCSobi12 = Dpn.TemWrt.GcTemCSobi12 + Dpn.Pct.GcPctCSobi;
                        }
                    }
                    // The combined figures are rebuilt after every row from both the Pls and Mns
                    // fields, so totals left by an earlier call for the other sign are included.
                    // Example: plus 9000 over 3 rows and minus -1000 over 1 row give a total of
                    // 8000 over 4 rows, an average of 2000.
                    Dpn.TemWrt.GiTemCnt = Dpn.TemWrt.GiTemPlsCnt + Dpn.TemWrt.GiTemMnsCnt;
                    Dpn.TemWrt.GcTemHab = Dpn.TemWrt.GcTemPlsHab + Dpn.TemWrt.GcTemMnsHab;
                    Dpn.TemWrt.GcTemDanga = Vlu.gcDiv( Dpn.TemWrt.GcTemHab, Dpn.TemWrt.GiTemCnt, 1 );
                    Dpn.TemWrt.GcTemDc = Dpn.TemWrt.GcTemPlsDc + Dpn.TemWrt.GcTemMnsDc;
                    Dpn.TemWrt.GiTemMoneyCnt = Dpn.TemWrt.GiTemPlsMoneyCnt + Dpn.TemWrt.GiTemMnsMoneyCnt;
                    Dpn.TemWrt.GcTemMoney = Dpn.TemWrt.GcTemPlsMoney + Dpn.TemWrt.GcTemMnsMoney;
                    Dpn.TemWrt.GiTemMoneyBillCnt = Dpn.TemWrt.GiTemPlsMoneyBillCnt + Dpn.TemWrt.GiTemMnsMoneyBillCnt;
                    Dpn.TemWrt.GcTemMoneyBill = Dpn.TemWrt.GcTemPlsMoneyBill + Dpn.TemWrt.GcTemMnsMoneyBill;
                    Dpn.TemWrt.GiTemJaSangpumCnt = Dpn.TemWrt.GiTemPlsJaSangpumCnt + Dpn.TemWrt.GiTemMnsJaSangpumCnt;
                    Dpn.TemWrt.GcTemJaSangpum = Dpn.TemWrt.GcTemPlsJaSangpum + Dpn.TemWrt.GcTemMnsJaSangpum;
                    Dpn.TemWrt.GiTemTaSangpumCnt = Dpn.TemWrt.GiTemPlsTaSangpumCnt + Dpn.TemWrt.GiTemMnsTaSangpumCnt;
                    Dpn.TemWrt.GcTemTaSangpum = Dpn.TemWrt.GcTemPlsTaSangpum + Dpn.TemWrt.GcTemMnsTaSangpum;
                    Dpn.TemWrt.GcTemCoin = Dpn.TemWrt.GcTemPlsCoin + Dpn.TemWrt.GcTemMnsCoin;
                    Dpn.TemWrt.GcTemPoint = Dpn.TemWrt.GcTemPlsPoint + Dpn.TemWrt.GcTemMnsPoint;
                    Dpn.TemWrt.GiTemCardCnt = Dpn.TemWrt.GiTemPlsCardCnt + Dpn.TemWrt.GiTemMnsCardCnt;
                    Dpn.TemWrt.GcTemCard = Dpn.TemWrt.GcTemPlsCard + Dpn.TemWrt.GcTemMnsCard;
                    Dpn.TemWrt.GiTemOisangCnt = Dpn.TemWrt.GiTemPlsOisangCnt + Dpn.TemWrt.GiTemMnsOisangCnt;
                    Dpn.TemWrt.GcTemOisang = Dpn.TemWrt.GcTemPlsOisang + Dpn.TemWrt.GcTemMnsOisang;
                    // The combined CSobi count and sum are reassigned here from the two side
                    // totals, replacing what the block above added to them.
                    Dpn.TemWrt.GiTemCSobiCnt = Dpn.TemWrt.GiTemPlsCSobiCnt + Dpn.TemWrt.GiTemMnsCSobiCnt;
                    Dpn.TemWrt.GcTemCSobi = Dpn.TemWrt.GcTemPlsCSobi + Dpn.TemWrt.GcTemMnsCSobi;
                    Dpn.TemWrt.GcTemMnyInGum = Dpn.TemWrt.GcTemMnyPlsInGum + Dpn.TemWrt.GcTemMnyMnsInGum;
                    //Card List
                    if( Dpn.Pct.GcPctCard1 != 0 ) {
                        if( fbCheckIsBcCard( Dpn.Pct.GiPctCdComNo1 ) == true ) {
                            ++Dpn.TemWrt.GiTemCard0Cnt;
                            Dpn.TemWrt.GcTemCard0 = Dpn.TemWrt.GcTemCard0 + Dpn.Pct.GcPctCard1;
                        }
                        else {
                            ++Dpn.TemWrt.GiTemCard1Cnt;
                            Dpn.TemWrt.GcTemCard1 = Dpn.TemWrt.GcTemCard1 + Dpn.Pct.GcPctCard1;
                        }
                        Dpn.TemWrt.GiTemCard2Cnt = 0;
                        Dpn.TemWrt.GcTemCard2 = 0;
                    }
                    if( Dpn.Pct.GcPctCard2 != 0 ) {
                        if( fbCheckIsBcCard( Dpn.Pct.GiPctCdComNo2 ) == true ) {
                            ++Dpn.TemWrt.GiTemCard0Cnt;
                            Dpn.TemWrt.GcTemCard0 = Dpn.TemWrt.GcTemCard0 + Dpn.Pct.GcPctCard2;
                        }
                        else {
                            ++Dpn.TemWrt.GiTemCard1Cnt;
                            Dpn.TemWrt.GcTemCard1 = Dpn.TemWrt.GcTemCard1 + Dpn.Pct.GcPctCard2;
                        }
                        Dpn.TemWrt.GiTemCard2Cnt = 0;
                        Dpn.TemWrt.GcTemCard2 = 0;
                    }
                    if( Dpn.Pct.GcPctCard3 != 0 ) {
                        if( fbCheckIsBcCard( Dpn.Pct.GiPctCdComNo3 ) == true ) {
                            ++Dpn.TemWrt.GiTemCard0Cnt;
                            Dpn.TemWrt.GcTemCard0 = Dpn.TemWrt.GcTemCard0 + Dpn.Pct.GcPctCard3;
                        }
                        else {
                            ++Dpn.TemWrt.GiTemCard1Cnt;
                            Dpn.TemWrt.GcTemCard1 = Dpn.TemWrt.GcTemCard1 + Dpn.Pct.GcPctCard3;
                        }
                        Dpn.TemWrt.GiTemCard2Cnt = 0;
                        Dpn.TemWrt.GcTemCard2 = 0;
                    }
                    // A nonzero PctOisang adds an entry made of the formatted transport number, a
                    // colon, the name with width 22, and the formatted amount with width 13. No
                    // line break is added between entries.
                    if( Dpn.Pct.GcPctOisang != 0 ) {
                        Dpn.TemWrt.GtTemText2 = Dpn.TemWrt.GtTemText2 + Vlu.gsNos06o( Dpn.Pct.GoPctTrsNo ) + ":" + Str.gsLeftSpaceH( Dpn.Pct.GsPctTrsName, 22 ) + Str.gsRightSpaceH( Vlu.gsCurToStr140( Dpn.Pct.GcPctOisang ), 13 );
                    }

                    // MoveNext is what eventually makes EOF true; without it the loop would keep
                    // processing the same row.
                    Ado.GAdoRst1.MoveNext();
                }
            }

            // Closing frees the shared Ado.GAdoRst1, because ADO raises an error when Open is
            // called on a recordset that is already open.
            Ado.GAdoRst1.Close();
        }
        #endregion 
    }

}
