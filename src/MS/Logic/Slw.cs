/*
 * Looks up sale event data from the database and leaves the results in public static fields for
 * callers to read after each call. Each of the four read methods zeroes its own fields, builds a
 * SQL string in fStrSQL, runs it through the single shared recordset Ado.GAdoRst, and copies field
 * values row by row. When several rows match, the row sorted last is the one whose values remain.
 * Three of the methods then reuse the key found by their first query to run follow-up queries on
 * SleStat and SleGods, closing and reopening the same recordset in turn. Every method returns the
 * row count of its first query, and the fields keep their values until the same method resets
 * them.
 */
using System;

namespace MS
{
    
    /// <summary>
    /// Holds only static members, so every caller in the process shares one set of results and one
    /// SQL buffer.
    /// </summary>
    internal class Slw
    {
        public static int[] GiSleWorkDisp = new int[211];

        /// <summary>
        /// Results of giGetSleGodsRead: the goods figures of the matching event and the SleStat
        /// amounts read for it.
        /// </summary>
        public static decimal GcSlgKey;
        public static decimal GcSlgPanme;
        public static decimal GcSlgDc;
        public static int GiSlgPNot;
        public static decimal GcSlgPRat;
        public static decimal GcSlgTotAmount;
        public static decimal GcSlgMjgAmount;
        public static decimal GcSlgAmount;
        public static decimal GcSltTotAmount;
        public static decimal GcSltMjgAmount;

        /// <summary>
        /// Results of giGetSleAppsRead: the header of the event found by key or barcode, and the
        /// customer's SltApps count.
        /// </summary>
        public static decimal GcSlaKey;
        public static int GiSlaSelt;
        public static int GiSlaDupe;
        public static decimal GcSlaTotDcHab;
        public static decimal GcSlaTotDc;
        public static decimal GcSlaTotDcMax;
        public static decimal GcSlaTotPanme;
        public static int GiSlaPNot;
        public static int GiSltTotApps;

        /// <summary>
        /// Goods list of that event, filled from index 1 up to GiSleAppsGdsCnt, so the arrays hold
        /// at most 1000 entries.
        /// </summary>
        public static int GiSleAppsGdsCnt;
        public static decimal[] GcSleAppsGdsKey = new decimal[1001];
        public static decimal[] GcSleAppsGdsPanme = new decimal[1001];
        public static decimal[] GcSleAppsGdsDc = new decimal[1001];
        public static decimal[] GcSleAppsGdsPackSu = new decimal[1001];
        public static decimal[] GcSleAppsGdsPackPanme = new decimal[1001];
        public static decimal[] GcSleAppsGdsAmount = new decimal[1001];

        /// <summary>
        /// Results of giGetCmsGodsRead for one barcode.
        /// </summary>
        public static decimal GcShgKey;
        public static string GsShgCodeBarcode;
        public static decimal GcShgCodeGdsKey;
        public static decimal GcShgCodeDcHab;

        /// <summary>
        /// Results of giGetSleCoupRead; GcSltRmdPoint is computed there from the two point fields
        /// rather than read from a row.
        /// </summary>
        public static decimal GcSlcKey;
        public static decimal GcSlcTotPoint;
        public static decimal GcSlcTotDc;
        public static decimal GcSlcTotPanme;
        public static decimal GcSltTotPoint;
        public static decimal GcSltRmdPoint;
        public static int GiSleCoupGdsCnt;
        public static decimal[] GcSleCoupGdsKey = new decimal[1001];

        /// <summary>
        /// Text of the SQL statement being run; it is shared by all methods, so each method
        /// rebuilds it before opening the recordset.
        /// </summary>
        private static string fStrSQL;

        /// <summary>
        /// Finds the active event that applies to one goods item and fills the GcSlg fields from
        /// its SleGods and SleCode row, then the GcSlt amounts from SleStat.
        /// </summary>
        public static int giGetSleGodsRead(decimal cCstKey, int iCstDegree, decimal cGdsKey)
        {
            int iRecCnt;
            int iSubCnt;
            int iSlgIdx;

            iRecCnt = 0;
            GcSlgKey = 0;
            GcSlgPanme = 0;
            GcSlgDc = 0;
            GiSlgPNot = 0;
            GcSlgPRat = 0;
            GcSlgTotAmount = 0;
            GcSlgMjgAmount = 0;
            GcSlgAmount = 0;
            GcSltTotAmount = 0;
            GcSltMjgAmount = 0;

            // The SleGods conditions sit in the join's On clause, but the Where filters on SleCode
            // drop any row whose join failed, so only goods rows paired with an active event
            // remain. With no customer (cCstKey 0) only events with SleCstSelt 0 qualify;
            // otherwise the limit is the customer degree plus one, e.g. degree 2 allows SleCstSelt
            // up to 3.
            fStrSQL = " Select  A.SlgKey, A.SlgPanme, A.SlgDc, A.SlgTotAmount, A.SlgMjgAmount, A.SlgAmount,          B.SlePNot, B.SlePRat" +
                      "  from    SleGods A          Left Outer Join SleCode B On A.SlgKey=B.SleKey And (A.SlgIdx=0 Or" +
                      " A.SlgIdx=" + Com.GiCompNo + ") And A.SlgGdsKey=" + cGdsKey + " And A.SlgOnOff=0" +
                      " And (A.SlgPanme>0 Or A.SlgDc>0)  Where   B.SleIO=1" +
                      "    And   (B.SleStDate<='" + Com.GsNowDate + "' And B.SleEdDate>='" + Com.GsNowDate + "')" +
                      "    And   (B.SleIdx=0 Or B.SleIdx=" + Com.GiCompNo + ")" +
                      "    And   " + (cCstKey == 0 ? " B.SleCstSelt=0 " : " B.SleCstSelt<=" + (iCstDegree + 1)  + " ") +
                      "    And   B.SleOnOff=0" +
                      "  Order by B.SleDate, B.SleNos, A.SlgGdsKey, A.SlgIdx ";

            // A keyset, read-only cursor is used so that RecordCount gives the row count before
            // the loop starts.
            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            iRecCnt = Ado.GAdoRst.RecordCount;

            // Every row overwrites the same fields, so the values kept come from the last row in
            // SleDate, SleNos order.
            if (iRecCnt >= 1) // 기본정보
            {
                while (!Ado.GAdoRst.EOF)
                {
                    GcSlgKey = Str.gcGetNullValue(Ado.GAdoRst.Fields["SlgKey"].Value.ToString());
                    GcSlgPanme = Str.gcGetNullValue(Ado.GAdoRst.Fields["SlgPanme"].Value.ToString());
                    GcSlgDc = Str.gcGetNullValue(Ado.GAdoRst.Fields["SlgDc"].Value.ToString());
                    GcSlgTotAmount = Str.gcGetNullValue(Ado.GAdoRst.Fields["SlgTotAmount"].Value.ToString());
                    GcSlgMjgAmount = Str.gcGetNullValue(Ado.GAdoRst.Fields["SlgMjgAmount"].Value.ToString());
                    GcSlgAmount = Str.gcGetNullValue(Ado.GAdoRst.Fields["SlgAmount"].Value.ToString());
                    GiSlgPNot = Str.giGetNullValue(Ado.GAdoRst.Fields["SlePNot"].Value.ToString());
                    GcSlgPRat = Str.gcGetNullValue(Ado.GAdoRst.Fields["SlePRat"].Value.ToString());
                    Ado.GAdoRst.MoveNext();
                }

                // The recordset has to be closed before it is reopened for the SleStat query.
                Ado.GAdoRst.Close();

                // GcSlgKey here is the event key of the last row read above; SltIO=2 rows are
                // matched by that event and by the goods key.
                fStrSQL = " Select  A.SltIdx, A.SltAmount" +
                          "  from    SleStat A" +
                          "  Where   A.SltKey=" + GcSlgKey +
                          "    And   A.SltIO=2" +
                          "    And   A.SltKey2=" + cGdsKey +
                          "    And   (A.SltIdx=0 Or A.SltIdx=" + Com.GiCompNo + ")" +
                          "  Order by A.SltIdx, A.SltAmount ";

                Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
                iSubCnt = Ado.GAdoRst.RecordCount;

                if (iSubCnt >= 1) // 발행정보
                {
                    // Rows come ordered by SltIdx then SltAmount, so the company-0 row with the
                    // largest amount ends in GcSltTotAmount and the largest current-company amount
                    // in GcSltMjgAmount.
                    while (!Ado.GAdoRst.EOF)
                    {
                        iSlgIdx = Str.giGetNullValue(Ado.GAdoRst.Fields["SltIdx"].Value.ToString());

                        if (iSlgIdx == 0)
                        {
                            GcSltTotAmount = Str.gcGetNullValue(Ado.GAdoRst.Fields["SltAmount"].Value.ToString());
                        }

                        else
                        {
                            GcSltMjgAmount = Str.gcGetNullValue(Ado.GAdoRst.Fields["SltAmount"].Value.ToString());
                        }

                        Ado.GAdoRst.MoveNext();
                    }
                }
            }

            // Closes whichever recordset is open: the first one when it found no rows, otherwise
            // the SleStat one.
            Ado.GAdoRst.Close();

            // Zero means no event applies to the goods, and every GcSlg and GcSlt field then stays
            // at zero.
            return iRecCnt;
        }

        /// <summary>
        /// Loads one SleIO=3 event, by its key or, when cSleKey is 0, by barcode, then reads how
        /// often the customer has used it and which goods it covers.
        /// </summary>
        public static int giGetSleAppsRead(decimal cSleKey, decimal cCstKey, string sBarcode, decimal cSlaPanme)
        {
            int iRecCnt;
            int iSubCnt;
            decimal cSleAppsGdsKey;
            decimal cWkGdsKey;

            iRecCnt = 0;
            GcSlaKey = 0;
            GiSlaSelt = 0;
            GiSlaDupe = 0;
            GcSlaTotDcHab = 0;
            GcSlaTotDc = 0;
            GcSlaTotDcMax = 0;
            GcSlaTotPanme = 0;
            GiSlaPNot = 0;
            GiSltTotApps = 0;
            GiSleAppsGdsCnt = 0;

            // By key, the event must also have SleSelt 3 or a SleTotPanme no larger than
            // cSlaPanme; e.g. SleTotPanme 30000 qualifies for cSlaPanme 50000 but not for 20000.
            if (cSleKey != 0)
            {
                fStrSQL = " Select  A.SleKey, A.SleSelt, A.SleDupe, A.SlePNot," +
                          "          A.SleTotDcHab, A.SleTotDc, A.SleTotDcMax, A.SleTotPanme" +
                          "  from    SleCode A" +
                          "  Where   A.SleKey=" + cSleKey +
                          "    And   A.SleIO=3" +
                          "    And   (A.SleSelt=3 Or A.SleTotPanme<=" + cSlaPanme + ")" +
                          "    And   (A.SleStDate<='" + Com.GsNowDate + "' And A.SleEdDate>='" + Com.GsNowDate + "')" +
                          "    And   A.SleOnOff=0" +
                          "  Order by A.SleDate, A.SleNos ";
            }

            else
            {
                // The barcode lookup doubles single quotes so the value stays one string literal,
                // treats a null barcode as empty, and applies no SleSelt or SleTotPanme filter.
                fStrSQL = " Select  A.SleKey, A.SleSelt, A.SleDupe, A.SlePNot," +
                          "          A.SleTotDcHab, A.SleTotDc, A.SleTotDcMax, A.SleTotPanme" +
                          "  from    SleCode A" +
                          "  Where   A.SleIO=3" +
                          "    And   A.SleBarcode='" + (sBarcode ?? "").Replace("'", "''") + "'" +
                          "    And   (A.SleStDate<='" + Com.GsNowDate + "' And A.SleEdDate>='" + Com.GsNowDate + "')" +
                          "    And   A.SleOnOff=0" +
                          "  Order by A.SleDate, A.SleNos ";
            }

            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            iRecCnt = Ado.GAdoRst.RecordCount;

            // As in the other methods, the last row in SleDate, SleNos order is the one kept.
            if (iRecCnt >= 1) // 기본정보
            {
                while (!Ado.GAdoRst.EOF)
                {
                    GcSlaKey = Str.gcGetNullValue(Ado.GAdoRst.Fields["SleKey"].Value.ToString());
                    GiSlaSelt = Str.giGetNullValue(Ado.GAdoRst.Fields["SleSelt"].Value.ToString());
                    GiSlaDupe = Str.giGetNullValue(Ado.GAdoRst.Fields["SleDupe"].Value.ToString());
                    GcSlaTotDcHab = Str.gcGetNullValue(Ado.GAdoRst.Fields["SleTotDcHab"].Value.ToString());
                    GcSlaTotDc = Str.gcGetNullValue(Ado.GAdoRst.Fields["SleTotDc"].Value.ToString());
                    GcSlaTotDcMax = Str.gcGetNullValue(Ado.GAdoRst.Fields["SleTotDcMax"].Value.ToString());
                    GcSlaTotPanme = Str.gcGetNullValue(Ado.GAdoRst.Fields["SleTotPanme"].Value.ToString());
                    GiSlaPNot = Str.giGetNullValue(Ado.GAdoRst.Fields["SlePNot"].Value.ToString());
                    Ado.GAdoRst.MoveNext();
                }

                Ado.GAdoRst.Close();

                // The usage count is read for the customer at company index 0 only; ordering by
                // SltApps leaves the largest count in GiSltTotApps.
                fStrSQL = " Select  A.SltApps" +
                          "  from    SleStat A" +
                          "  Where   A.SltKey=" + GcSlaKey +
                          "    And   A.SltIO=1" +
                          "    And   A.SltKey2=" + cCstKey +
                          "    And   A.SltIdx=0" +
                          "  Order by A.SltApps ";

                Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
                iSubCnt = Ado.GAdoRst.RecordCount;

                if (iSubCnt >= 1)
                {
                    while (!Ado.GAdoRst.EOF)
                    {
                        GiSltTotApps = Str.giGetNullValue(Ado.GAdoRst.Fields["SltApps"].Value.ToString());

                        Ado.GAdoRst.MoveNext();
                    }
                }

                Ado.GAdoRst.Close();

                // Rows are sorted by goods key and then company index, so when the current company
                // number is above 0 its row for a goods item comes right after that item's
                // company-0 row.
                fStrSQL = " Select  A.SlgGdsKey," +
                          "          A.SlgPanme, A.SlgDc, A.SlgPackSu, A.SlgPackPanme, A.SlgAmount" +
                          "  from    SleGods A" +
                          "  Where   A.SlgKey=" + GcSlaKey +
                          "    And   (A.SlgIdx=0 Or A.SlgIdx=" + Com.GiCompNo + ")" +
                          "    And   A.SlgOnOff=0" +
                          "  Order by A.SlgGdsKey, A.SlgIdx ";

                Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
                iSubCnt = Ado.GAdoRst.RecordCount;

                // Goods key of the previous row; it starts at 0 before the first row.
                cSleAppsGdsKey = 0;

                if (iSubCnt >= 1) // 옵션별상품
                {
                    while (!Ado.GAdoRst.EOF)
                    {
                        GiSleAppsGdsCnt = GiSleAppsGdsCnt + 1;

                        cWkGdsKey = Str.gcGetNullValue(Ado.GAdoRst.Fields["SlgGdsKey"].Value.ToString());

                        // A repeated key undoes the increment so the later row overwrites the same
                        // slot; e.g. rows 101/0, 101/5, 205/0 give counts 1, 1, 2, with slot 1
                        // holding the company-5 values for 101.
                        if (cWkGdsKey == cSleAppsGdsKey)
                        {
                            GiSleAppsGdsCnt = GiSleAppsGdsCnt - 1;
                        }

                        GcSleAppsGdsKey[GiSleAppsGdsCnt] = cWkGdsKey;
                        GcSleAppsGdsPanme[GiSleAppsGdsCnt] = Str.gcGetNullValue(Ado.GAdoRst.Fields["SlgPanme"].Value.ToString());
                        GcSleAppsGdsDc[GiSleAppsGdsCnt] = Str.gcGetNullValue(Ado.GAdoRst.Fields["SlgDc"].Value.ToString());
                        GcSleAppsGdsPackSu[GiSleAppsGdsCnt] = Str.gcGetNullValue(Ado.GAdoRst.Fields["SlgPackSu"].Value.ToString());
                        GcSleAppsGdsPackPanme[GiSleAppsGdsCnt] = Str.gcGetNullValue(Ado.GAdoRst.Fields["SlgPackPanme"].Value.ToString());
                        GcSleAppsGdsAmount[GiSleAppsGdsCnt] = Str.gcGetNullValue(Ado.GAdoRst.Fields["SlgAmount"].Value.ToString());

                        cSleAppsGdsKey = cWkGdsKey;

                        Ado.GAdoRst.MoveNext();
                    }
                }
            }

            // Closes the SleGods recordset, or the SleCode one when no event matched.
            Ado.GAdoRst.Close();

            // This is the row count of the event query; the number of goods loaded is in
            // GiSleAppsGdsCnt.
            return iRecCnt;
        }

        /// <summary>
        /// Reads the SlhGods entry for a barcode under an active SlhCode period and fills the GcShg
        /// and GsShg fields.
        /// </summary>
        public static int giGetCmsGodsRead(string sBarcode)
        {
            int iRecCnt;

            iRecCnt = 0;
            GcShgKey = 0;
            GsShgCodeBarcode = "";
            GcShgCodeGdsKey = 0;
            GcShgCodeDcHab = 0;

            // As in giGetSleGodsRead, the Where filters on SlhCode drop rows whose join conditions
            // failed, so only rows for this barcode with a goods key and a positive ShgDcHab under
            // an active, switched-on SlhCode remain. The barcode has its single quotes doubled.
            fStrSQL = " Select  A.ShgKey, A.ShgBarcode, A.ShgGdsKey, A.ShgDcHab" +
                      "  from    SlhGods A" +
                      "          Left Outer Join SlhCode B On A.ShgKey=B.SlhKey And A.ShgBarcode='" + (sBarcode ?? "").Replace("'", "''") + "'" +
                      " And A.ShgOnOff=0 And A.ShgGdsKey<>0 And A.ShgDcHab>0" +
                      "  Where   (B.SlhStDate<='" + Com.GsNowDate + "' And B.SlhEdDate>='" + Com.GsNowDate + "')" +
                      "    And   B.SlhOnOff=0" +
                      "  Order by B.SlhDate, B.SlhNos, A.ShgBarcode, A.ShgGdsKey ";

            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            iRecCnt = Ado.GAdoRst.RecordCount;

            // With several matches, the values of the last row in SlhDate, SlhNos, barcode, goods
            // key order remain.
            if (iRecCnt >= 1) // 기본정보
            {
                while (!Ado.GAdoRst.EOF)
                {
                    GcShgKey = Str.gcGetNullValue(Ado.GAdoRst.Fields["ShgKey"].Value.ToString());
                    GsShgCodeBarcode = Str.gsGetNullTrim(Ado.GAdoRst.Fields["ShgBarcode"].Value.ToString());
                    GcShgCodeGdsKey = Str.gcGetNullValue(Ado.GAdoRst.Fields["ShgGdsKey"].Value.ToString());
                    GcShgCodeDcHab = Str.gcGetNullValue(Ado.GAdoRst.Fields["ShgDcHab"].Value.ToString());
                    Ado.GAdoRst.MoveNext();
                }
            }

            Ado.GAdoRst.Close();

            // Zero means no barcode matched, and the fields stay at their reset values: an empty
            // barcode and zero keys.
            return iRecCnt;
        }

        /// <summary>
        /// Finds the active coupon event (SleIO=2), the points the customer has used on it at this
        /// company, and its goods, then works out the points left.
        /// </summary>
        public static int giGetSleCoupRead(decimal cCstKey)
        {
            int iRecCnt;
            int iSubCnt;

            iRecCnt = 0;
            GcSlcKey = 0;
            GcSlcTotPoint = 0;
            GcSlcTotDc = 0;
            GcSlcTotPanme = 0;
            GcSltTotPoint = 0;
            GiSleCoupGdsCnt = 0;

            // Only events with both a positive SleTotPoint and a positive SleTotDc qualify, and
            // the last one in SleDate, SleNos order is kept.
            fStrSQL = " Select  A.SleKey, A.SleTotPoint, A.SleTotPanme, A.SleTotDc" +
                      "  from    SleCode A" +
                      "  Where   A.SleIO=2" +
                      "    And   (A.SleStDate<='" + Com.GsNowDate + "' And A.SleEdDate>='" + Com.GsNowDate + "')" +
                      "    And   A.SleOnOff=0" +
                      "    And   (A.SleTotPoint>0 And A.SleTotDc>0)" +
                      "  Order by A.SleDate, A.SleNos ";

            Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            iRecCnt = Ado.GAdoRst.RecordCount;

            if (iRecCnt >= 1) // 기본정보
            {
                while (!Ado.GAdoRst.EOF)
                {
                    GcSlcKey = Str.gcGetNullValue(Ado.GAdoRst.Fields["SleKey"].Value.ToString());
                    GcSlcTotPoint = Str.gcGetNullValue(Ado.GAdoRst.Fields["SleTotPoint"].Value.ToString());
                    GcSlcTotDc = Str.gcGetNullValue(Ado.GAdoRst.Fields["SleTotDc"].Value.ToString());
                    GcSlcTotPanme = Str.gcGetNullValue(Ado.GAdoRst.Fields["SleTotPanme"].Value.ToString());
                    Ado.GAdoRst.MoveNext();
                }

                Ado.GAdoRst.Close();

                // Unlike giGetSleAppsRead, this reads the row for the current company index, not
                // index 0; ordering by SltPoint leaves the largest value.
                fStrSQL = " Select  A.SltPoint" +
                          "  from    SleStat A" +
                          "  Where   A.SltKey=" + GcSlcKey +
                          "    And   A.SltIO=1" +
                          "    And   A.SltKey2=" + cCstKey +
                          "    And   A.SltIdx=" + Com.GiCompNo +
                          "  Order by A.SltPoint ";

                Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
                iSubCnt = Ado.GAdoRst.RecordCount;

                if (iSubCnt >= 1) // 쿠폰 사용포인트
                {
                    while (!Ado.GAdoRst.EOF)
                    {
                        GcSltTotPoint = Str.gcGetNullValue(Ado.GAdoRst.Fields["SltPoint"].Value.ToString());
                        Ado.GAdoRst.MoveNext();
                    }
                }

                Ado.GAdoRst.Close();

                // Only company-0 goods rows are read, so there are no repeated keys to fold and
                // each row takes the next slot from index 1.
                fStrSQL = " Select  A.SlgGdsKey" +
                          "  from    SleGods A" +
                          "  Where   A.SlgKey=" + GcSlcKey +
                          "    And   A.SlgIdx=0" +
                          "    And   A.SlgOnOff=0" +
                          "  Order by A.SlgGdsKey ";

                Ado.GAdoRst.Open(Com.gsSQL(fStrSQL, 0), Ado.GAdoCon, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
                iSubCnt = Ado.GAdoRst.RecordCount;

                if (iSubCnt >= 1) // 쿠폰 상품
                {
                    while (!Ado.GAdoRst.EOF)
                    {
                        GiSleCoupGdsCnt = GiSleCoupGdsCnt + 1;
                        GcSleCoupGdsKey[GiSleCoupGdsCnt] = Str.gcGetNullValue(Ado.GAdoRst.Fields["SlgGdsKey"].Value.ToString());
                        Ado.GAdoRst.MoveNext();
                    }
                }

                // Example: 500 total points with 200 used leaves 300; with 650 used the result is
                // -150, which is clamped to 0.
                GcSltRmdPoint = GcSlcTotPoint - GcSltTotPoint;

                if (GcSltRmdPoint < 0)
                {
                    GcSltRmdPoint = 0;
                }
            }

            // Closes the SleGods recordset, or the SleCode one when no coupon event was found.
            Ado.GAdoRst.Close();

            return iRecCnt;
        }
    }
}
