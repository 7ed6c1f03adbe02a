/*
 * Holds the sale being rung up as static parallel arrays, with indices 1 to 210 each standing for
 * one cart line, and turns that cart into stored slips. gtSprVarsClear empties the cart,
 * gtSprVarsMove fills one line from the goods and bundle records last read through Cde, and the
 * count and last-slot helpers scan the barcode column to find occupied lines. The gtMove and
 * gtWrite methods compact the occupied lines into the Dpn sale, delivery, print or waiting slip
 * records. They stamp each slip with the date and time that ftComputeNowDateTime captures into
 * shared private fields, and the write methods then store the records inside database
 * transactions. The gbRead methods reload a stored slip by date and number, the log methods
 * flatten a loaded slip into text, and the remaining helpers build slip numbers, check values,
 * century prefixes and help text.
 */
using System;
using MS;

namespace MS
{
    /// <summary>
    /// Every member is static, so the whole program has a single cart, a single set of captured
    /// date fields and a single online-flag snapshot.
    /// </summary>
    class Pan
    {
        /// <summary>
        /// GcTotHab is copied as the header total into each slip built here (sale, delivery, print
        /// and waiting), so it must be current before any of those builders runs. The row totals
        /// are not summed to produce it.
        /// </summary>
        public static decimal GcTotHab;
        public static decimal GcTotSu;
        public static decimal GcTotSend;
        public static decimal GcTotHabOrg;

        /// <summary>
        /// Stage totals named like the Slg, Sla, Cmg, Slc and Slr line columns below.
        /// </summary>
        public static decimal GcTotHabSlg;
        public static decimal GcTotHabSla;
        public static decimal GcTotHabCmg;
        public static decimal GcTotHabSlc;
        public static decimal GcTotHabSlr;


        public static string GsPanChitLastDate;
        public static int GiPanChitLastNo;
        public static string GsPanChitWaitDate;
        public static int GiPanChitWaitNo;


        public static int GiPakCnt;


        /// <summary>
        /// Cart columns. Each array has 211 cells, but the scanning loops only use indices 1 to
        /// 210, so the same index across all Spr arrays describes one line. Cell 0 is touched only
        /// by a full clear. Occupancy is tested two ways: the count and last-slot helpers look at
        /// GsSprBarcode, while the slip builders, the reversal and the log methods look at the
        /// goods key.
        /// </summary>
        public static decimal[] GcSprGdsKey = new decimal[211];
        public static decimal[] GcSprGdsNo = new decimal[211];
        public static string[] GsSprBarcode = new string[211];
        public static string[] GsSprGdsName = new string[211];
        public static string[] GsSprGdsKyg = new string[211];
        /// <summary>
        /// Quantity, unit price and line total. gtSprVarsMove starts a line at quantity 1 with the
        /// total equal to the unit price.
        /// </summary>
        public static decimal[] GcSprSu = new decimal[211];
        public static decimal[] GcSprDanga = new decimal[211];
        public static decimal[] GcSprHab = new decimal[211];
        /// <summary>
        /// GcSprDc is read as a discount mode by the sale slip builder. Mode 1 measures the
        /// discount against the goods Mech price, mode 2 against the original unit price, and any
        /// other value gives no discount.
        /// </summary>
        public static int[] GiSprDc = new int[211];
        public static decimal[] GcSprDc = new decimal[211];
        public static string[] GsSprBigo = new string[211];
        public static int[] GiSprGdsTax = new int[211];
        public static int[] GiSprGdsJul = new int[211];
        public static int[] GiSprCstNot = new int[211];
        /// <summary>
        /// Two pairs of goods prices copied from the goods record. They feed the cost totals
        /// (MiMc1, MiMc2) and the margin and Chaek calculations on the sale slip rows.
        /// </summary>
        public static decimal[] GcSprMeip = new decimal[211];
        public static decimal[] GcSprMeip2 = new decimal[211];
        public static decimal[] GcSprMech = new decimal[211];
        public static decimal[] GcSprMech2 = new decimal[211];
        public static decimal[] GcSprPanme = new decimal[211];
        public static decimal[] GcSprGdsPoint = new decimal[211];
        public static decimal[] GcSprGdsYsIrt = new decimal[211];
        public static int[] GiSprBsnNo = new int[211];
        public static decimal[] GcSprBsnSu = new decimal[211];
        public static decimal[] GcSprBsnGum = new decimal[211];
        /// <summary>
        /// Snapshot of the unit price and total taken when the line was created. They are the base
        /// for discount mode 2 and for the first stage difference on the sale slip.
        /// </summary>
        public static decimal[] GcSprOrgDanga = new decimal[211];
        public static decimal[] GcSprOrgHab = new decimal[211];
        /// <summary>
        /// Stage columns in the order Slg, Sla, Cmg, Slc, Slr, each with its own key, amount, comp,
        /// unit price and total. gtSprVarsMove does not set them. The sale slip builder books each
        /// header stage figure as one stage total minus the previous one.
        /// </summary>
        public static decimal[] GcSprSleGodsKey = new decimal[211];
        public static decimal[] GcSprSleGodsGdsAmt = new decimal[211];
        public static decimal[] GcSprSleGodsGdsComp = new decimal[211];
        public static int[] GiSprSleGodsPNot = new int[211];
        public static decimal[] GcSprSleGodsPRat = new decimal[211];
        public static decimal[] GcSprSlgDanga = new decimal[211];
        public static decimal[] GcSprSlgHab = new decimal[211];
        public static decimal[] GcSprSleAppsKey = new decimal[211];
        public static int[] GiSprSleAppsSel = new int[211];
        public static decimal[] GcSprSleAppsGdsAmt = new decimal[211];
        public static decimal[] GcSprSleAppsGdsComp = new decimal[211];
        public static int[] GiSprSleAppsPNot = new int[211];
        public static decimal[] GcSprSlaDanga = new decimal[211];
        public static decimal[] GcSprSlaHab = new decimal[211];
        public static decimal[] GcSprCmsGodsKey = new decimal[211];
        public static decimal[] GcSprCmsGodsGdsAmt = new decimal[211];
        public static decimal[] GcSprCmsGodsGdsComp = new decimal[211];
        public static decimal[] GcSprCmgDanga = new decimal[211];
        public static decimal[] GcSprCmgHab = new decimal[211];
        public static decimal[] GcSprSleCoupKey = new decimal[211];
        public static decimal[] GcSprSleCoupGdsAmt = new decimal[211];
        public static decimal[] GcSprSleCoupGdsComp = new decimal[211];
        public static decimal[] GcSprSlcDanga = new decimal[211];
        public static decimal[] GcSprSlcHab = new decimal[211];
        public static decimal[] GcSprSlrDanga = new decimal[211];
        public static decimal[] GcSprSlrHab = new decimal[211];

        /// <summary>
        /// Display copy of the main line columns with the same 1 to 210 layout. This class only
        /// clears it.
        /// </summary>
        public static string[] GsDspBarcode = new string[211];
        public static string[] GsDspGdsName = new string[211];
        public static string[] GsDspGdsKyg = new string[211];
        public static decimal[] GcDspSu = new decimal[211];
        public static decimal[] GcDspDanga = new decimal[211];
        public static decimal[] GcDspHab = new decimal[211];
        public static int[] GiDspDc = new int[211];
        public static string[] GsDspBigo = new string[211];

        /// <summary>
        /// A further parallel group of 211 cells holding numbers, quantities, prices, totals and
        /// bundle data.
        /// </summary>
        public static int[] GiPakNo = new int[211];
        public static decimal[] GcPakSu = new decimal[211];
        public static decimal[] GcPakDanga = new decimal[211];
        public static decimal[] GcPakHab = new decimal[211];
        public static decimal[] GcPakPanme = new decimal[211];
        public static int[] GiPakBsnNo = new int[211];
        public static decimal[] GcPakBsnSu = new decimal[211];
        public static decimal[] GcPakBsnGum = new decimal[211];


        /// <summary>
        /// Snapshot of Com.GiOnLineChk taken at the start of each pass of the delivery-slip write
        /// loop. Comparing it after the writes decides between commit and retry.
        /// </summary>
        private static int fiOnLineBack;
        /// <summary>
        /// Date and time strings shared by every slip builder. They hold whatever the last
        /// ftComputeNowDateTime call stored, so each builder refreshes them before use.
        /// </summary>
        private static string fsDate;
        private static string fsTime;

        /// <summary>
        /// Date parts captured together with fsDate, used for the year, month and day fields of
        /// slip headers.
        /// </summary>
        private static int fiYear;
        private static int fiMon;
        private static int fiDay;


        public static int giSprVarsCount()
        {
            int iRetVal = 0;

            for (int i1 = 1; i1 <= 210; i1++)
            {
                if (Pan.GsSprBarcode[i1] != "")
                {
                    iRetVal = iRetVal + 1;
                }
            }

            return iRetVal;
        }


        public static int giSprVarsLast()
        {
            int iRetVal = 0;

            for (int i1 = 210; i1 >= 1; i1--)
            {
                if (Pan.GsSprBarcode[i1] != "")
                {
                    break;
                }
                iRetVal = i1;
            }

            // Zero survives only when slot 210 itself is occupied, because any empty top slot sets
            // the result to at least 1. That full-top case is reported as 210.
            if (iRetVal == 0)
            {
                iRetVal = 210;
            }

            return iRetVal;
        }


        /// <summary>
        /// Fills cart line iLn from Cde.GdsRead (goods), Cde.BsnRead (bundle) and the sale price
        /// Cde.GcPanDanga, which the caller must have loaded beforehand. The stage columns (Slg,
        /// Sla, Cmg, Slc, Slr) are not touched and keep whatever the slot held, so a reused slot
        /// should be cleared first. An iLn outside 0 to 210 throws on the first array access.
        /// </summary>
        public static void gtSprVarsMove(int iLn, string sBar)
        {
            GcSprGdsKey[iLn] = Cde.GdsRead.GcGcdKey;
            GcSprGdsNo[iLn] = Cde.GdsRead.GcGcdNo;
            GsSprBarcode[iLn] = Cde.GdsRead.GsGcdBarcode;
            // A goods record with a key but no stored barcode gets a barcode built from its goods
            // number by Vlu.gsNos10c. The line therefore still counts as occupied for the
            // barcode-based helpers.
            if (GcSprGdsKey[iLn] != 0 && GsSprBarcode[iLn] == "")
            {
                GsSprBarcode[iLn] = Vlu.gsNos10c(Cde.GdsRead.GcGcdNo);
            }

            // A non-empty barcode passed by the caller overrides both the stored barcode and the
            // generated one.
            if (sBar != "")
            {
                GsSprBarcode[iLn] = sBar;
            }
            GsSprGdsName[iLn] = Cde.GdsRead.GsGcdName;
            GsSprGdsKyg[iLn] = Cde.GdsRead.GsGcdKyg;

            // New lines always start at quantity 1. The original price and total are snapshotted
            // here, and the sale slip measures discount mode 2 and the first stage difference
            // against them.
            GcSprSu[iLn] = 1;
            GcSprDanga[iLn] = Cde.GcPanDanga;
            GcSprHab[iLn] = Vlu.gcMul(GcSprSu[iLn], GcSprDanga[iLn], 1);
            GcSprOrgDanga[iLn] = GcSprDanga[iLn];
            GcSprOrgHab[iLn] = GcSprHab[iLn];

            // The remark collects one-letter flags in a fixed order: # when GiGcdSel3 is set, M
            // when a bundle number is present, X when excluded from customer points, then N for
            // tax code 1 or Z for any other non-zero code. The legend in gsDisplayKeyManual
            // explains these letters. For example, a bundled, point-excluded item with tax code 1
            // gets "MXN".
            GiSprDc[iLn] = 0;
            GcSprDc[iLn] = 0;
            GsSprBigo[iLn] = "";
            if (Cde.GdsRead.GiGcdSel3 != 0)
            {
                GsSprBigo[iLn] = GsSprBigo[iLn] + "#";
            }
            if (Cde.BsnRead.GiBsnNo != 0)
            {
                GsSprBigo[iLn] = GsSprBigo[iLn] + "M";
            }
            if (Cde.GdsRead.GiGcdPointNot != 0)
            {
                GsSprBigo[iLn] = GsSprBigo[iLn] + "X";
            }
            if (Cde.GdsRead.GiGcdTax != 0)
            {
                 if (Cde.GdsRead.GiGcdTax == 1)
                 {
                    GsSprBigo[iLn] = GsSprBigo[iLn] + "N";
                }
                 else
                {
                    GsSprBigo[iLn] = GsSprBigo[iLn] + "Z";
                }
            }

            // The tax code is also kept numerically. The sale slip builder treats 0 as taxable, 1
            // as the Ntx bucket and any other value as the Ztx bucket.
            GiSprGdsTax[iLn] = Cde.GdsRead.GiGcdTax;
            GiSprGdsJul[iLn] = 0;
            GiSprCstNot[iLn] = Cde.GdsRead.GiGcdPointNot;

            GcSprMeip[iLn] = Cde.GdsRead.GcGcdDanga;
            GcSprMeip2[iLn] = Cde.GdsRead.GcGcdDanga2;
            GcSprMech[iLn] = Cde.GdsRead.GcGcdMech;
            GcSprMech2[iLn] = Cde.GdsRead.GcGcdMech2;

            // Seeded with the same sale price as GcSprDanga. The slip builders copy it through
            // unchanged.
            GcSprPanme[iLn] = Cde.GcPanDanga;
            
            GcSprGdsPoint[iLn] = Cde.GdsRead.GiGcdPoint;
            GcSprGdsYsIrt[iLn] = Cde.GdsRead.GcGcdYsIrt;
            
            // Bundle number, quantity and amount come from Cde.BsnRead. A zero bundle number is
            // also why no M flag was added above.
            GiSprBsnNo[iLn] = Cde.BsnRead.GiBsnNo;
            GcSprBsnSu[iLn] = Cde.BsnRead.GiBsnSu;
            GcSprBsnGum[iLn] = Cde.BsnRead.GcBsnMech;

            
        }

        
        /// <summary>
        /// Clears the whole cart. Zero is the "all slots" sentinel of the overload below.
        /// </summary>
        public static void gtSprVarsClear()
        {
            gtSprVarsClear(0);
        }


        /// <summary>
        /// With iLn 0, every column of slots 0 to 210 is reset; otherwise only slot iLn is reset,
        /// so slot 0 can only be cleared as part of a full clear. Strings are reset to "" rather
        /// than null, which is the state the barcode-based count and last-slot helpers rely on. An
        /// iLn outside 0 to 210 throws.
        /// </summary>
        public static void gtSprVarsClear(int iLn)
        {
            if (iLn == 0)
            {
                for (int i1 = 0; i1 <= 210; i1++)
                {
                    GcSprGdsKey[i1] = 0;
                    GcSprGdsNo[i1] = 00;
                    GsSprBarcode[i1] = "";
                    GsSprGdsName[i1] = "";
                    GsSprGdsKyg[i1] = "";
                    GcSprSu[i1] = 0;
                    GcSprDanga[i1] = 0;
                    GcSprHab[i1] = 0;
                    GiSprDc[i1] = 0;
                    GcSprDc[i1] = 0;
                    GsSprBigo[i1] = "";

                    GiSprGdsTax[i1] = 0;
                    GiSprGdsJul[i1] = 0;
                    GiSprCstNot[i1] = 0;

                    GcSprMeip[i1] = 0;
                    GcSprMeip2[i1] = 0;
                    GcSprMech[i1] = 0;
                    GcSprMech2[i1] = 0;

                    GcSprPanme[i1] = 0;
                    

                    GcSprGdsPoint[i1] = 0;
                    GcSprGdsYsIrt[i1] = 0;
                    
                    GiSprBsnNo[i1] = 0;
                    GcSprBsnSu[i1] = 0;
                    GcSprBsnGum[i1] = 0;

                    GcSprOrgDanga[i1] = 0;
                    GcSprOrgHab[i1] = 0;

                    GcSprSleGodsKey[i1] = 0;
                    GcSprSleGodsGdsAmt[i1] = 0;
                    GcSprSleGodsGdsComp[i1] = 0;
                    GiSprSleGodsPNot[i1] = 0;
                    GcSprSleGodsPRat[i1] = 0;
                    GcSprSlgDanga[i1] = 0;
                    GcSprSlgHab[i1] = 0;
                    
                    GcSprSleAppsKey[i1] = 0;
                    GiSprSleAppsSel[i1] = 0;
                    GcSprSleAppsGdsAmt[i1] = 0;
                    GcSprSleAppsGdsComp[i1] = 0;
                    GiSprSleAppsPNot[i1] = 0;
                    GcSprSlaDanga[i1] = 0;
                    GcSprSlaHab[i1] = 0;

                    GcSprCmsGodsKey[i1] = 0;
                    GcSprCmsGodsGdsAmt[i1] = 0;
                    GcSprCmsGodsGdsComp[i1] = 0;
                    GcSprCmgDanga[i1] = 0;
                    GcSprCmgHab[i1] = 0;

                    GcSprSleCoupKey[i1] = 0;
                    GcSprSleCoupGdsAmt[i1] = 0;
                    GcSprSleCoupGdsComp[i1] = 0;
                    GcSprSlcDanga[i1] = 0;
                    GcSprSlcHab[i1] = 0;
                    GcSprSlrDanga[i1] = 0;
                    GcSprSlrHab[i1] = 0;
                }
            }
            else
            {
                // The single-slot branch resets the same columns as the loop above. A column added
                // to the cart has to be added to both branches, and to gtSprVarsMove or the slip
                // builders as needed.
                GcSprGdsKey[iLn] = 0;
                GcSprGdsNo[iLn] = 00;
                GsSprBarcode[iLn] = "";
                GsSprGdsName[iLn] = "";
                GsSprGdsKyg[iLn] = "";
                GcSprSu[iLn] = 0;
                GcSprDanga[iLn] = 0;
                GcSprHab[iLn] = 0;
                GiSprDc[iLn] = 0;
                GcSprDc[iLn] = 0;
                GsSprBigo[iLn] = "";

                GiSprGdsTax[iLn] = 0;
                GiSprGdsJul[iLn] = 0;
                GiSprCstNot[iLn] = 0;

                GcSprMeip[iLn] = 0;
                GcSprMeip2[iLn] = 0;
                GcSprMech[iLn] = 0;
                GcSprMech2[iLn] = 0;

                GcSprPanme[iLn] = 0;
                

                GcSprGdsPoint[iLn] = 0;
                GcSprGdsYsIrt[iLn] = 0;
                
                GiSprBsnNo[iLn] = 0;
                GcSprBsnSu[iLn] = 0;
                GcSprBsnGum[iLn] = 0;

                GcSprOrgDanga[iLn] = 0;
                GcSprOrgHab[iLn] = 0;

                GcSprSleGodsKey[iLn] = 0;
                GcSprSleGodsGdsAmt[iLn] = 0;
                GcSprSleGodsGdsComp[iLn] = 0;
                GiSprSleGodsPNot[iLn] = 0;
                GcSprSleGodsPRat[iLn] = 0;
                GcSprSlgDanga[iLn] = 0;
                GcSprSlgHab[iLn] = 0;
                
                GcSprSleAppsKey[iLn] = 0;
                GiSprSleAppsSel[iLn] = 0;
                GcSprSleAppsGdsAmt[iLn] = 0;
                GcSprSleAppsGdsComp[iLn] = 0;
                GiSprSleAppsPNot[iLn] = 0;
                GcSprSlaDanga[iLn] = 0;
                GcSprSlaHab[iLn] = 0;

                GcSprCmsGodsKey[iLn] = 0;
                GcSprCmsGodsGdsAmt[iLn] = 0;
                GcSprCmsGodsGdsComp[iLn] = 0;
                GcSprCmgDanga[iLn] = 0;
                GcSprCmgHab[iLn] = 0;

                GcSprSleCoupKey[iLn] = 0;
                GcSprSleCoupGdsAmt[iLn] = 0;
                GcSprSleCoupGdsComp[iLn] = 0;
                GcSprSlcDanga[iLn] = 0;
                GcSprSlcHab[iLn] = 0;
                GcSprSlrDanga[iLn] = 0;
                GcSprSlrHab[iLn] = 0;
            }
        }


        /// <summary>
        /// Resets the display columns of slots 0 to 210 to "" or 0. The cart columns are not
        /// touched.
        /// </summary>
        public static void gtDspVarsClear()
        {
            for (int i1 = 0; i1 <= 210; i1++)
            {
                GsDspBarcode[i1] = "";
                GsDspGdsName[i1] = "";
                GsDspGdsKyg[i1] = "";
                GcDspSu[i1] = 0;
                GcDspDanga[i1] = 0;
                GcDspHab[i1] = 0;
                GiDspDc[i1] = 0;
                GsDspBigo[i1] = "";
            }
        }


//판매전표 메모리변수 이동 (PanChit_Cs --> Memory Var)
        public static void gtMovePanChit_Cs()
        {
            // Builds the sale slip in memory only. The header Dpn.Pct gets the captured date, a
            // time-based slip number, the POS, staff, Cde.CstRead and Cde.TrsRead keys and
            // GcTotHab. The rows Dpn.Pcg get the occupied cart lines, compacted. For each row the
            // method derives the tax split, net unit price, margin, Chaek, discount and stage
            // differences, and sums them into the header. Profit rates are computed last. Nothing
            // is written to the database here.
            int i1;

            // Receives an extra output of gtComputeMchGdsIik that is not stored on the row; the
            // same variable is reused for every row.
            decimal cAmt = 0;

            
            // Must run first, because the header date, slip number and write stamp all read the
            // fields it fills.
            ftComputeNowDateTime();

            
            // Only rows 1 to n are assigned below, so these clears are what keep rows from an
            // earlier slip out of the new one.
            Dpn.gtPanChitCsClear();
            Dpn.gtPanGodsCsClear();
            
            Dpn.Pct.GiPctYear = fiYear;
            Dpn.Pct.GiPctMon = fiMon;
            Dpn.Pct.GiPctDay = fiDay;
            Dpn.Pct.GsPctDate = fsDate;
            // The slip number depends only on the captured time and the POS number; see
            // goGetPanChitNo6.
            Dpn.Pct.GiPctChtNo = goGetPanChitNo6(fsTime);
            Dpn.Pct.GiPctNo = 00;

            Dpn.Pct.GiPctPosNo = Sts.GiSetPosNo;
            Dpn.Pct.GcPctPsnKey = Com.GcPsnKey;

            // Key fields taken from the records last read into Cde; a zero customer key also
            // zeroes the three point fields further down.
            Dpn.Pct.GcPctCstKey = Cde.CstRead.GcCcdKey;
            Dpn.Pct.GcPctTrsKey = Cde.TrsRead.GcTcdKey;

            // The header total comes from GcTotHab, not from the rows. gbReadPanChit_Cs later
            // rejects a stored slip whose header total differs from its row sum, so GcTotHab must
            // equal the sum of the cart line totals.
            Dpn.Pct.GcPctHab = GcTotHab;
            // All money, payment, card, customer and status fields start at zero or empty. Only
            // the fields summed in the row loop, the point fields and the profit rates get values
            // in this method.
            Dpn.Pct.GcPctHabEx = 0;

            Dpn.Pct.GcPctSugumDc = 0;
            Dpn.Pct.GcPctSugumDc1 = 0;
            Dpn.Pct.GcPctSugumDc2 = 0;
            Dpn.Pct.GcPctSugumDc3 = 0;
            Dpn.Pct.GcPctSugum = 0;
            Dpn.Pct.GcPctMisu = 0;

            Dpn.Pct.GcPctIik = 0;
            Dpn.Pct.GcPctIrt1 = 0;
            Dpn.Pct.GcPctIrt2 = 0;
            Dpn.Pct.GcPctChaek = 0;

            Dpn.Pct.GcPctMiMc1 = 0;
            Dpn.Pct.GcPctMiMc2 = 0;
            Dpn.Pct.GcPctSleGods = 0;
            Dpn.Pct.GcPctSleCoup = 0;
            Dpn.Pct.GcPctSleApp1 = 0;
            Dpn.Pct.GcPctSleApp2 = 0;
            Dpn.Pct.GcPctSleApp3 = 0;
            Dpn.Pct.GcPctSleApp4 = 0;

            Dpn.Pct.GcPctCmsGods = 0;

            Dpn.Pct.GcPctTax = 0;
            Dpn.Pct.GcPctGum = 0;
            Dpn.Pct.GcPctBuga = 0;
            Dpn.Pct.GcPctNtx = 0;
            Dpn.Pct.GcPctZtx = 0;

            Dpn.Pct.GcPctRGum = 0;
            Dpn.Pct.GcPctCGum = 0;

            Dpn.Pct.GcPctMoney = 0;
            Dpn.Pct.GiPctMoneyBill = 0;
            Dpn.Pct.GiPctMoneyBillNo = 0;
            Dpn.Pct.GsPctMoneyBillDate = "";
            Dpn.Pct.GiPctMoneySel = 0;
            Dpn.Pct.GsPctLastMnyNo = "";

            Dpn.Pct.GcPctDc = 0;
            Dpn.Pct.GcPctCard = 0;
            Dpn.Pct.GcPctOisang = 0;
            Dpn.Pct.GcPctCSobi = 0;
            Dpn.Pct.GiPctCSobiSel = 0;
            Dpn.Pct.GcPctJaSangpum = 0;
            Dpn.Pct.GcPctTaSangpum = 0;

            Dpn.Pct.GiPctGaSel = 0;
            Dpn.Pct.GiPctHalSel = 0;

            Dpn.Pct.GcPctCstUpGumX = 0;
            Dpn.Pct.GcPctCstUpPntX = 0;
            Dpn.Pct.GcPctCstAddGum = 0;
            Dpn.Pct.GcPctCstAddPnt = 0;
            Dpn.Pct.GcPctCstAddPntCoin = 0;
            Dpn.Pct.GcPctCstNGum = 0;
            Dpn.Pct.GcPctCstNPnt = 0;
            Dpn.Pct.GcPctCstNPntCoin = 0;
            Dpn.Pct.GcPctCstUseAblePntWon = 0;
            
            Dpn.Pct.GcPctCstAddGdsGum = 0;
            Dpn.Pct.GcPctCstAddGdsPnt = 0;
            Dpn.Pct.GcPctCstPntToMoney = 0;
            Dpn.Pct.GcPctCstMoneySubPnt = 0;
            Dpn.Pct.GcPctCstCoinToMoney = 0;
            Dpn.Pct.GcPctCstCoinAddPnt = 0;
            Dpn.Pct.GcPctCstPntUpAdd = 0;
            
            Dpn.Pct.GcPctTrsYMisu = 0;
            Dpn.Pct.GcPctTrsCMisu = 0;
            Dpn.Pct.GcPctTrsNMisu = 0;

            // The point fields are filled only when a customer is attached. Y comes from
            // Slw.GcSltRmdPoint, C from Slc.GcSleCoupComHab, and N is Y minus C; for example 500
            // and 200 give 500, 200 and 300. Without a customer all three are 0.
            Dpn.Pct.GcPctScpYPoint = (Dpn.Pct.GcPctCstKey != 0) ? Slw.GcSltRmdPoint : 0;
            Dpn.Pct.GcPctScpCPoint = (Dpn.Pct.GcPctCstKey != 0) ? Slc.GcSleCoupComHab : 0;
            Dpn.Pct.GcPctScpNPoint = (Dpn.Pct.GcPctCstKey != 0) ? Slw.GcSltRmdPoint - Slc.GcSleCoupComHab : 0;

            Dpn.Pct.GcPctCard1 = 0;
            Dpn.Pct.GsPctCardNo1 = "";
            Dpn.Pct.GsPctCardDate1 = "";
            Dpn.Pct.GsPctCdGubun1 = "";
            Dpn.Pct.GsPctCmitNo1 = "";
            Dpn.Pct.GsPctCmitDate1 = "";
            Dpn.Pct.GiPctCdComNo1 = 0;
            Dpn.Pct.GsPctCdComName1 = "";
            Dpn.Pct.GsPctGamyNo1 = "";
            Dpn.Pct.GsPctDanNo1 = "";
            Dpn.Pct.GiPctCdKey1 = 0;
            Dpn.Pct.GiPctCdSign1 = 0;
            Dpn.Pct.GiPctCdSel1 = 0;
            Dpn.Pct.GsPctCard1Msg1 = "";
            Dpn.Pct.GsPctCard1Msg2 = "";
            Dpn.Pct.GsPctCard1Msg3 = "";
            Dpn.Pct.GcPctCard2 = 0;
            Dpn.Pct.GsPctCardNo2 = "";
            Dpn.Pct.GsPctCardDate2 = "";
            Dpn.Pct.GsPctCdGubun2 = "";
            Dpn.Pct.GsPctCmitNo2 = "";
            Dpn.Pct.GsPctCmitDate2 = "";
            Dpn.Pct.GiPctCdComNo2 = 0;
            Dpn.Pct.GsPctCdComName2 = "";
            Dpn.Pct.GsPctGamyNo2 = "";
            Dpn.Pct.GsPctDanNo2 = "";
            Dpn.Pct.GiPctCdKey2 = 0;
            Dpn.Pct.GiPctCdSign2 = 0;
            Dpn.Pct.GiPctCdSel2 = 0;
            Dpn.Pct.GsPctCard2Msg1 = "";
            Dpn.Pct.GsPctCard2Msg2 = "";
            Dpn.Pct.GsPctCard2Msg3 = "";
            Dpn.Pct.GcPctCard3 = 0;
            Dpn.Pct.GsPctCardNo3 = "";
            Dpn.Pct.GsPctCardDate3 = "";
            Dpn.Pct.GsPctCdGubun3 = "";
            Dpn.Pct.GsPctCmitNo3 = "";
            Dpn.Pct.GsPctCmitDate3 = "";
            Dpn.Pct.GiPctCdComNo3 = 0;
            Dpn.Pct.GsPctCdComName3 = "";
            Dpn.Pct.GsPctGamyNo3 = "";
            Dpn.Pct.GsPctDanNo3 = "";
            Dpn.Pct.GiPctCdKey3 = 0;
            Dpn.Pct.GiPctCdSign3 = 0;
            Dpn.Pct.GiPctCdSel3 = 0;
            Dpn.Pct.GsPctCard3Msg1 = "";
            Dpn.Pct.GsPctCard3Msg2 = "";
            Dpn.Pct.GsPctCard3Msg3 = "";
            Dpn.Pct.GiPctBdlSelt = 0;
            Dpn.Pct.GiPctBdlChtNo = 0;
            Dpn.Pct.GsPctBdlDate = "";
            Dpn.Pct.GiPctBdlPrintCnt = 0;
            Dpn.Pct.GsPctWrtDate = fsDate;
            Dpn.Pct.GsPctWrtTime = fsTime;
            Dpn.Pct.GiPctCommit = 0;
            Dpn.Pct.GiPctChk = 0;
            Dpn.Pct.GiPctJunsong = 0;
            Dpn.Pct.GiPctOnLineChk = 0;
            Dpn.Pct.GiPctBpmSel = 0;
            Dpn.Pct.GiPctBdsChit = 0;
            Dpn.Pct.GsPctBdsDate = "";
            Dpn.Pct.GiPctBpmChit = 0;
            Dpn.Pct.GsPctBpmDate = "";
            Dpn.Pct.GiPctMnyWrt = 0;
            Dpn.Pct.GiPctMnyChit = 0;
            Dpn.Pct.GiPctOiRecv = 0;
            Dpn.Pct.GiPctTerm = 0;
            Dpn.Pct.GiPctDelt = 0;
            Dpn.Pct.GiPctSss1 = 0;
            Dpn.Pct.GiPctSss2 = 0;
            Dpn.Pct.GiPctSss3 = 0;
            Dpn.Pct.GiPctSss4 = 0;
            Dpn.Pct.GiPctSss5 = 0;
            Dpn.Pct.GiPctSss6 = 0;
            Dpn.Pct.GiPctSss7 = 0;
            Dpn.Pct.GiPctSss8 = 0;
            Dpn.Pct.GiPctSss9 = 0;
            Dpn.Pct.GiPctSss10 = 0;

            // i1 is the compact row number. Cart lines with a zero goods key are skipped, so cart
            // slots 2, 5 and 9 become rows 1, 2 and 3 with sequence numbers 1 to 3. The row count
            // can never exceed the 210 cart slots.
            i1 = 0;
            for (int i2 = 1; i2 <= 210; i2++)
            {
                if (GcSprGdsKey[i2] == 0)
                {
                    
                }
                else
                {
                    i1 = i1 + 1;

                    // Each row repeats its header's date and slip number so rows can be matched to
                    // the header once stored.
                    Dpn.Pcg[i1].GiPcgYear = Dpn.Pct.GiPctYear;
                    Dpn.Pcg[i1].GiPcgMon = Dpn.Pct.GiPctMon;
                    Dpn.Pcg[i1].GiPcgDay = Dpn.Pct.GiPctDay;
                    Dpn.Pcg[i1].GsPcgDate = Dpn.Pct.GsPctDate;
                    Dpn.Pcg[i1].GiPcgChtNo = Dpn.Pct.GiPctChtNo;
                    Dpn.Pcg[i1].GiPcgSeqNo = i1;

                    Dpn.Pcg[i1].GcPcgGdsKey = GcSprGdsKey[i2];
                    Dpn.Pcg[i1].GcPcgGdsNo = GcSprGdsNo[i2];
                    Dpn.Pcg[i1].GsPcgGdsBarcode = GsSprBarcode[i2];
                    Dpn.Pcg[i1].GsPcgGdsName = GsSprGdsName[i2];
                    Dpn.Pcg[i1].GsPcgGdsKyg = GsSprGdsKyg[i2];
                    // When a sale-apps key is attached but both its amount and comp are zero, a
                    // not-applied tag is appended to the label and the result passed through
                    // Str.gsTrim. The commission-goods check below does the same, so a line
                    // meeting both conditions carries the tag twice.
                    if (GcSprSleAppsKey[i2] != 0 && GcSprSleAppsGdsAmt[i2] == 0 && GcSprSleAppsGdsComp[i2] == 0)
                    {
                        Dpn.Pcg[i1].GsPcgGdsKyg = Str.gsTrim(Dpn.Pcg[i1].GsPcgGdsKyg + " 미적용");
                    }
                    if (GcSprCmsGodsKey[i2] != 0 && GcSprCmsGodsGdsAmt[i2] == 0 && GcSprCmsGodsGdsComp[i2] == 0)
                    {
                        Dpn.Pcg[i1].GsPcgGdsKyg = Str.gsTrim(Dpn.Pcg[i1].GsPcgGdsKyg + " 미적용");
                    }

                    // Money and card quantity splits start at zero. The G and P price fields are
                    // zeroed here and then set by the tax split and margin steps further down.
                    Dpn.Pcg[i1].GcPcgSu = GcSprSu[i2];
                    Dpn.Pcg[i1].GcPcgMoneySu = 0;
                    Dpn.Pcg[i1].GcPcgCardSu = 0;
                    Dpn.Pcg[i1].GcPcgDanga = GcSprDanga[i2];
                    Dpn.Pcg[i1].GcPcgHab = GcSprHab[i2];

                    Dpn.Pcg[i1].GcPcgGDanga = 0;
                    Dpn.Pcg[i1].GcPcgGTax = 0;
                    Dpn.Pcg[i1].GcPcgGGum = 0;
                    Dpn.Pcg[i1].GcPcgGBuga = 0;
                    Dpn.Pcg[i1].GcPcgGNtx = 0;
                    Dpn.Pcg[i1].GcPcgGZtx = 0;

                    Dpn.Pcg[i1].GcPcgPDanga = 0;
                    Dpn.Pcg[i1].GcPcgIik = 0;

                    Dpn.Pcg[i1].GcPcgChaek = 0;
                    Dpn.Pcg[i1].GiPcgChaekChk = 0;

                    // Cost totals: MiMc1 is quantity times the Meip price and MiMc2 is quantity
                    // times the Mech price. For example, 3 at 1200 gives 3600. Both are summed
                    // into the header below.
                    Dpn.Pcg[i1].GcPcgPDan1 = GcSprMeip[i2];
                    Dpn.Pcg[i1].GcPcgMiMc1 = Vlu.gcMul(Dpn.Pcg[i1].GcPcgSu, Dpn.Pcg[i1].GcPcgPDan1, 1);
                    Dpn.Pcg[i1].GcPcgPDan2 = GcSprMech[i2];
                    Dpn.Pcg[i1].GcPcgMiMc2 = Vlu.gcMul(Dpn.Pcg[i1].GcPcgSu, Dpn.Pcg[i1].GcPcgPDan2, 1);

                    Dpn.Pcg[i1].GcPcgPanme = GcSprPanme[i2];
                    
                    Dpn.Pcg[i1].GsPcgBigo = GsSprBigo[i2];
                    
                    Dpn.Pcg[i1].GcPcgMoneyGum = 0;
                    Dpn.Pcg[i1].GcPcgCardGum = 0;
                    // This copy of the discount mode is short-lived. The row's GcPcgDc is reset to
                    // 0 and recomputed as an amount after the tax and margin steps.
                    Dpn.Pcg[i1].GcPcgDc = GcSprDc[i2];

                    Dpn.Pcg[i1].GiPcgTax = GiSprGdsTax[i2];
                    Dpn.Pcg[i1].GiPcgJul = GiSprGdsJul[i2];
                    Dpn.Pcg[i1].GiPcgGdsCstNot = GiSprCstNot[i2];

                    Dpn.Pcg[i1].GiPcgBsnNo = GiSprBsnNo[i2];
                    Dpn.Pcg[i1].GcPcgBsnSu = GcSprBsnSu[i2];
                    Dpn.Pcg[i1].GcPcgBsnGum = GcSprBsnGum[i2];

                    Dpn.Pcg[i1].GcPcgGdsDanga = GcSprMeip[i2];
                    Dpn.Pcg[i1].GcPcgGdsMech = GcSprMech[i2];
                    Dpn.Pcg[i1].GcPcgGdsDanga2 = GcSprMeip2[i2];
                    Dpn.Pcg[i1].GcPcgGdsMech2 = GcSprMech2[i2];

                    Dpn.Pcg[i1].GcPcgGdsPoint = GcSprGdsPoint[i2];
                    Dpn.Pcg[i1].GcPcgGdsYsIrt = GcSprGdsYsIrt[i2];

                    Dpn.Pcg[i1].GcPcgOrgDanga = GcSprOrgDanga[i2];
                    Dpn.Pcg[i1].GcPcgOrgHab = GcSprOrgHab[i2];
                    
                    Dpn.Pcg[i1].GcPcgSleGodsKey = GcSprSleGodsKey[i2];
                    Dpn.Pcg[i1].GcPcgSleGodsGdsAmt = GcSprSleGodsGdsAmt[i2];
                    Dpn.Pcg[i1].GcPcgSleGodsGdsComp = GcSprSleGodsGdsComp[i2];
                    Dpn.Pcg[i1].GiPcgSleGodsPNot = GiSprSleGodsPNot[i2];
                    Dpn.Pcg[i1].GcPcgSleGodsPRat = GcSprSleGodsPRat[i2];
                    Dpn.Pcg[i1].GcPcgSlgDanga = GcSprSlgDanga[i2];
                    Dpn.Pcg[i1].GcPcgSlgHab = GcSprSlgHab[i2];
                    
                    Dpn.Pcg[i1].GcPcgSleAppsKey = GcSprSleAppsKey[i2];
                    Dpn.Pcg[i1].GiPcgSleAppsSel = GiSprSleAppsSel[i2];
                    Dpn.Pcg[i1].GcPcgSleAppsGdsAmt = GcSprSleAppsGdsAmt[i2];
                    Dpn.Pcg[i1].GcPcgSleAppsGdsComp = GcSprSleAppsGdsComp[i2];
                    Dpn.Pcg[i1].GiPcgSleAppsPNot = GiSprSleAppsPNot[i2];
                    Dpn.Pcg[i1].GcPcgSlaDanga = GcSprSlaDanga[i2];
                    Dpn.Pcg[i1].GcPcgSlaHab = GcSprSlaHab[i2];

                    Dpn.Pcg[i1].GcPcgSleCoupKey = GcSprSleCoupKey[i2];
                    Dpn.Pcg[i1].GcPcgSleCoupGdsAmt = GcSprSleCoupGdsAmt[i2];
                    Dpn.Pcg[i1].GcPcgSleCoupGdsComp = GcSprSleCoupGdsComp[i2];
                    Dpn.Pcg[i1].GcPcgSlcDanga = GcSprSlcDanga[i2];
                    Dpn.Pcg[i1].GcPcgSlcHab = GcSprSlcHab[i2];
                    Dpn.Pcg[i1].GcPcgSlrDanga = GcSprSlrDanga[i2];
                    Dpn.Pcg[i1].GcPcgSlrHab = GcSprSlrHab[i2];

                    Dpn.Pcg[i1].GcPcgCmsGodsKey = GcSprCmsGodsKey[i2];
                    Dpn.Pcg[i1].GcPcgCmsGodsGdsAmt = GcSprCmsGodsGdsAmt[i2];
                    Dpn.Pcg[i1].GcPcgCmsGodsGdsComp = GcSprCmsGodsGdsComp[i2];
                    Dpn.Pcg[i1].GcPcgCmgDanga = GcSprCmgDanga[i2];
                    Dpn.Pcg[i1].GcPcgCmgHab = GcSprCmgHab[i2];

                    Dpn.Pcg[i1].GiPcgCommit = 0;
                    Dpn.Pcg[i1].GiPcgChk = 0;
                    Dpn.Pcg[i1].GiPcgJunsong = 0;

                    Dpn.Pcg[i1].GiPcgSss1 = 0;
                    Dpn.Pcg[i1].GiPcgSss2 = 0;
                    Dpn.Pcg[i1].GiPcgSss3 = 0;
                    Dpn.Pcg[i1].GiPcgSss4 = 0;
                    Dpn.Pcg[i1].GiPcgSss5 = 0;
                    Dpn.Pcg[i1].GiPcgSss6 = 0;
                    Dpn.Pcg[i1].GiPcgSss7 = 0;
                    Dpn.Pcg[i1].GiPcgSss8 = 0;
                    Dpn.Pcg[i1].GiPcgSss9 = 0;
                    Dpn.Pcg[i1].GiPcgSss10 = 0;
                    


                    // Tax split: code 0 puts the whole line total into GTax and lets
                    // Com.gtComputeGumBuga split it into GGum and GBuga. Code 1 puts it into GNtx,
                    // and any other code into GZtx. Exactly one of GTax, GNtx and GZtx receives
                    // the total, so the header's Tax, Ntx and Ztx together equal the row sum.
                    if (Dpn.Pcg[i1].GiPcgTax == 0)
                    {
                        Dpn.Pcg[i1].GcPcgGTax = Dpn.Pcg[i1].GcPcgHab;
                        Com.gtComputeGumBuga(Dpn.Pcg[i1].GiPcgTax, Dpn.Pcg[i1].GcPcgGTax, ref Dpn.Pcg[i1].GcPcgGGum, ref Dpn.Pcg[i1].GcPcgGBuga);
                    }
                    else if (Dpn.Pcg[i1].GiPcgTax == 1)
                    {
                        Dpn.Pcg[i1].GcPcgGNtx = Dpn.Pcg[i1].GcPcgHab;
                    }
                    else
                    {
                        Dpn.Pcg[i1].GcPcgGZtx = Dpn.Pcg[i1].GcPcgHab;
                    }
                    // GDanga is the unit price net of GBuga: (total - GBuga) / quantity. For Ntx
                    // and Ztx rows GBuga stays 0, so it is simply total / quantity. For a taxable
                    // row of 2 at 5500 = 11000, a GBuga of 1000 gives 5000.
                    Dpn.Pcg[i1].GcPcgGDanga = Vlu.gcDiv(Dpn.Pcg[i1].GcPcgHab - Dpn.Pcg[i1].GcPcgGBuga, Dpn.Pcg[i1].GcPcgSu, 1);


                    // Fills the row's PDanga and Iik from quantity, unit price, total and the
                    // goods price pair, Mech and YsIrt. Iik is summed into the header and drives
                    // the profit rates after the loop.
                    Chf.gtComputeMchGdsIik(ref Dpn.Pcg[i1].GcPcgPDanga, ref cAmt, ref Dpn.Pcg[i1].GcPcgIik,
                                           Dpn.Pcg[i1].GcPcgSu, Dpn.Pcg[i1].GcPcgDanga, Dpn.Pcg[i1].GcPcgHab, 
                                           Dpn.Pcg[i1].GcPcgGdsDanga, Dpn.Pcg[i1].GcPcgGdsDanga2, Dpn.Pcg[i1].GcPcgGdsMech, Dpn.Pcg[i1].GcPcgGdsYsIrt, 0);

                    // Fills the row's Chaek value and its check flag from quantity, unit price and
                    // the two Mech prices. Chaek is summed into the header below.
                    Chf.gtComputeMchGdsChaek(ref Dpn.Pcg[i1].GcPcgChaek, ref Dpn.Pcg[i1].GiPcgChaekChk,
                                             Dpn.Pcg[i1].GcPcgSu, Dpn.Pcg[i1].GcPcgDanga, Dpn.Pcg[i1].GcPcgGdsMech, Dpn.Pcg[i1].GcPcgGdsMech2, 0m);


                    // HabEx sums only negative row totals. Rows of 5000 and -1200 give HabEx
                    // -1200, while the header total itself still comes from GcTotHab.
                    Dpn.Pct.GcPctHabEx = Dpn.Pct.GcPctHabEx + ((Dpn.Pcg[i1].GcPcgHab < 0) ? Dpn.Pcg[i1].GcPcgHab : 0);

                    Dpn.Pct.GcPctIik = Dpn.Pct.GcPctIik + Dpn.Pcg[i1].GcPcgIik;
                    Dpn.Pct.GcPctChaek = Dpn.Pct.GcPctChaek + Dpn.Pcg[i1].GcPcgChaek;
                    Dpn.Pct.GcPctMiMc1 = Dpn.Pct.GcPctMiMc1 + Dpn.Pcg[i1].GcPcgMiMc1;
                    Dpn.Pct.GcPctMiMc2 = Dpn.Pct.GcPctMiMc2 + Dpn.Pcg[i1].GcPcgMiMc2;

                    Dpn.Pct.GcPctTax = Dpn.Pct.GcPctTax + Dpn.Pcg[i1].GcPcgGTax;
                    Dpn.Pct.GcPctGum = Dpn.Pct.GcPctGum + Dpn.Pcg[i1].GcPcgGGum;
                    Dpn.Pct.GcPctBuga = Dpn.Pct.GcPctBuga + Dpn.Pcg[i1].GcPcgGBuga;
                    Dpn.Pct.GcPctNtx = Dpn.Pct.GcPctNtx + Dpn.Pcg[i1].GcPcgGNtx;
                    Dpn.Pct.GcPctZtx = Dpn.Pct.GcPctZtx + Dpn.Pcg[i1].GcPcgGZtx;

                    // Discount amount per row. Mode 1 is quantity times Mech price minus the
                    // total, mode 2 is quantity times the original unit price minus the total, and
                    // any other mode gives 0. For mode 2, 2 x 1500 - 2600 = 400. A row sold above
                    // its reference price yields a negative amount.
                    Dpn.Pcg[i1].GcPcgDc = 0;
                    if (GcSprDc[i2] == 1)
                    {
                        Dpn.Pcg[i1].GcPcgDc = Vlu.gcMul(Dpn.Pcg[i1].GcPcgSu, Dpn.Pcg[i1].GcPcgGdsMech, 1) - Dpn.Pcg[i1].GcPcgHab;
                    }
                    if (GcSprDc[i2] == 2)
                    {
                        Dpn.Pcg[i1].GcPcgDc = Vlu.gcMul(Dpn.Pcg[i1].GcPcgSu, Dpn.Pcg[i1].GcPcgOrgDanga, 1) - Dpn.Pcg[i1].GcPcgHab;
                    }
                    Dpn.Pct.GcPctDc = Dpn.Pct.GcPctDc + Dpn.Pcg[i1].GcPcgDc;

                    // Stage differences telescope through the order Org, Slg, Sla, Cmg, Slc, Slr,
                    // with each header field adding one stage total minus the previous one. Row
                    // totals of 10000, 9000, 9000, 8500, 8500 and 8000 give SleGods -1000, SleApp1
                    // 0, CmsGods -500, SleCoup 0 and SleApp4 -500. Together these sum to Slr minus
                    // Org, -2000.
                    Dpn.Pct.GcPctSleGods = Dpn.Pct.GcPctSleGods + (Dpn.Pcg[i1].GcPcgSlgHab - Dpn.Pcg[i1].GcPcgOrgHab);
                    Dpn.Pct.GcPctSleApp1 = Dpn.Pct.GcPctSleApp1 + (Dpn.Pcg[i1].GcPcgSlaHab - Dpn.Pcg[i1].GcPcgSlgHab);
                    Dpn.Pct.GcPctCmsGods = Dpn.Pct.GcPctCmsGods + (Dpn.Pcg[i1].GcPcgCmgHab - Dpn.Pcg[i1].GcPcgSlaHab);
                    Dpn.Pct.GcPctSleCoup = Dpn.Pct.GcPctSleCoup + (Dpn.Pcg[i1].GcPcgSlcHab - Dpn.Pcg[i1].GcPcgCmgHab);
                    Dpn.Pct.GcPctSleApp4 = Dpn.Pct.GcPctSleApp4 + (Dpn.Pcg[i1].GcPcgSlrHab - Dpn.Pcg[i1].GcPcgSlcHab);
                }
            }

            // The profit rates use the summed Iik and the header total, so they can only be
            // computed once every row is in.
            Dpn.Pct.GcPctIrt1 = Vlu.gcPiik1(Dpn.Pct.GcPctIik, Dpn.Pct.GcPctHab);
            Dpn.Pct.GcPctIrt2 = Vlu.gcPiik2(Dpn.Pct.GcPctIik, Dpn.Pct.GcPctHab);
        }
//판매전표 메모리변수 이동 (PanChit_Cs --> Memory Var)

        
//판매전표 - 반품(-1곱하기)
        public static void gtReversePanChit_Cs()
        {
            // Turns the loaded sale slip into a return by multiplying the listed totals and
            // quantities by -1 on the header and on each row with a non-zero goods key. Unit
            // prices, keys, dates, codes, the row G and P prices and the header rates Irt1 and
            // Irt2 keep their sign. A row of 2 x 1500 = 3000 therefore becomes -2 x 1500 = -3000.
            // Running it twice restores the original signs.
            Dpn.Pct.GcPctHab = Dpn.Pct.GcPctHab * (-1);
            // A HabEx of -1200, the sum of negative rows, becomes +1200 here, which matches the
            // rows that turn positive.
            Dpn.Pct.GcPctHabEx = Dpn.Pct.GcPctHabEx * (-1);

            Dpn.Pct.GcPctSugumDc = Dpn.Pct.GcPctSugumDc * (-1);
            Dpn.Pct.GcPctSugumDc1 = Dpn.Pct.GcPctSugumDc1 * (-1);
            Dpn.Pct.GcPctSugumDc2 = Dpn.Pct.GcPctSugumDc2 * (-1);
            Dpn.Pct.GcPctSugumDc3 = Dpn.Pct.GcPctSugumDc3 * (-1);
            Dpn.Pct.GcPctSugum = Dpn.Pct.GcPctSugum * (-1);
            Dpn.Pct.GcPctMisu = Dpn.Pct.GcPctMisu * (-1);

            Dpn.Pct.GcPctIik = Dpn.Pct.GcPctIik * (-1);
            Dpn.Pct.GcPctChaek = Dpn.Pct.GcPctChaek * (-1);
            Dpn.Pct.GcPctMiMc1 = Dpn.Pct.GcPctMiMc1 * (-1);
            Dpn.Pct.GcPctMiMc2 = Dpn.Pct.GcPctMiMc2 * (-1);
            Dpn.Pct.GcPctSleGods = Dpn.Pct.GcPctSleGods * (-1);
            Dpn.Pct.GcPctSleCoup = Dpn.Pct.GcPctSleCoup * (-1);
            Dpn.Pct.GcPctSleApp1 = Dpn.Pct.GcPctSleApp1 * (-1);
            Dpn.Pct.GcPctSleApp2 = Dpn.Pct.GcPctSleApp2 * (-1);
            Dpn.Pct.GcPctSleApp3 = Dpn.Pct.GcPctSleApp3 * (-1);
            Dpn.Pct.GcPctSleApp4 = Dpn.Pct.GcPctSleApp4 * (-1);
            Dpn.Pct.GcPctCmsGods = Dpn.Pct.GcPctCmsGods * (-1);

            Dpn.Pct.GcPctTax = Dpn.Pct.GcPctTax * (-1);
            Dpn.Pct.GcPctGum = Dpn.Pct.GcPctGum * (-1);
            Dpn.Pct.GcPctBuga = Dpn.Pct.GcPctBuga * (-1);
            Dpn.Pct.GcPctNtx = Dpn.Pct.GcPctNtx * (-1);
            Dpn.Pct.GcPctZtx = Dpn.Pct.GcPctZtx * (-1);

            Dpn.Pct.GcPctRGum = Dpn.Pct.GcPctRGum * (-1);
            Dpn.Pct.GcPctCGum = Dpn.Pct.GcPctCGum * (-1);

            Dpn.Pct.GcPctMoney = Dpn.Pct.GcPctMoney * (-1);

            Dpn.Pct.GcPctDc = Dpn.Pct.GcPctDc * (-1);
            Dpn.Pct.GcPctCard = Dpn.Pct.GcPctCard * (-1);
            Dpn.Pct.GcPctOisang = Dpn.Pct.GcPctOisang * (-1);
            Dpn.Pct.GcPctCSobi = Dpn.Pct.GcPctCSobi * (-1);
            Dpn.Pct.GcPctJaSangpum = Dpn.Pct.GcPctJaSangpum * (-1);
            Dpn.Pct.GcPctTaSangpum = Dpn.Pct.GcPctTaSangpum * (-1);

            Dpn.Pct.GcPctCstUpGumX = Dpn.Pct.GcPctCstUpGumX * (-1);
            Dpn.Pct.GcPctCstUpPntX = Dpn.Pct.GcPctCstUpPntX * (-1);
            // These header point fields are negated too, although gtMovePanChit_Cs does not assign
            // them. They carry whatever other code stored.
            Dpn.Pct.GcPctCstUpPnt0 = Dpn.Pct.GcPctCstUpPnt0 * (-1);
            Dpn.Pct.GcPctCstUpPnt1 = Dpn.Pct.GcPctCstUpPnt1 * (-1);
            Dpn.Pct.GcPctCstUpPnt2 = Dpn.Pct.GcPctCstUpPnt2 * (-1);
            Dpn.Pct.GcPctCstUpPnt3 = Dpn.Pct.GcPctCstUpPnt3 * (-1);
            Dpn.Pct.GcPctCstUpPnt4 = Dpn.Pct.GcPctCstUpPnt4 * (-1);
            Dpn.Pct.GcPctCstUpPnt5 = Dpn.Pct.GcPctCstUpPnt5 * (-1);

            Dpn.Pct.GcPctCstAddGum = Dpn.Pct.GcPctCstAddGum * (-1);
            Dpn.Pct.GcPctCstAddPnt = Dpn.Pct.GcPctCstAddPnt * (-1);
            Dpn.Pct.GcPctCstAddPntCoin = Dpn.Pct.GcPctCstAddPntCoin * (-1);
            Dpn.Pct.GcPctCstNGum = Dpn.Pct.GcPctCstNGum * (-1);
            Dpn.Pct.GcPctCstNPnt = Dpn.Pct.GcPctCstNPnt * (-1);
            Dpn.Pct.GcPctCstNPntCoin = Dpn.Pct.GcPctCstNPntCoin * (-1);
            Dpn.Pct.GcPctCstUseAblePntWon = Dpn.Pct.GcPctCstUseAblePntWon * (-1);
            
            Dpn.Pct.GcPctCstAddGdsGum = Dpn.Pct.GcPctCstAddGdsGum * (-1);
            Dpn.Pct.GcPctCstAddGdsPnt = Dpn.Pct.GcPctCstAddGdsPnt * (-1);
            Dpn.Pct.GcPctCstPntToMoney = Dpn.Pct.GcPctCstPntToMoney * (-1);
            Dpn.Pct.GcPctCstMoneySubPnt = Dpn.Pct.GcPctCstMoneySubPnt * (-1);
            Dpn.Pct.GcPctCstCoinToMoney = Dpn.Pct.GcPctCstCoinToMoney * (-1);
            Dpn.Pct.GcPctCstCoinAddPnt = Dpn.Pct.GcPctCstCoinAddPnt * (-1);
            Dpn.Pct.GcPctCstPntUpAdd = Dpn.Pct.GcPctCstPntUpAdd * (-1);

            Dpn.Pct.GcPctTrsYMisu = Dpn.Pct.GcPctTrsYMisu * (-1);
            Dpn.Pct.GcPctTrsCMisu = Dpn.Pct.GcPctTrsCMisu * (-1);
            Dpn.Pct.GcPctTrsNMisu = Dpn.Pct.GcPctTrsNMisu * (-1);

            Dpn.Pct.GcPctScpYPoint = Dpn.Pct.GcPctScpYPoint * (-1);
            Dpn.Pct.GcPctScpCPoint = Dpn.Pct.GcPctScpCPoint * (-1);
            Dpn.Pct.GcPctScpNPoint = Dpn.Pct.GcPctScpNPoint * (-1);

            Dpn.Pct.GcPctCard1 = Dpn.Pct.GcPctCard1 * (-1);
            Dpn.Pct.GcPctCard2 = Dpn.Pct.GcPctCard2 * (-1);
            Dpn.Pct.GcPctCard3 = Dpn.Pct.GcPctCard3 * (-1);

            // Rows are scanned over all 210 slots by goods key rather than by a row count, so the
            // compacted rows 1 to n and any cleared rows above them are handled alike.
            for (int i1 = 1; i1 <= 210; i1++)
            {
                if (Dpn.Pcg[i1].GcPcgGdsKey != 0)
                {
                    Dpn.Pcg[i1].GcPcgSu = Dpn.Pcg[i1].GcPcgSu * (-1);
                    Dpn.Pcg[i1].GcPcgMoneySu = Dpn.Pcg[i1].GcPcgMoneySu * (-1);
                    Dpn.Pcg[i1].GcPcgCardSu = Dpn.Pcg[i1].GcPcgCardSu * (-1);
                    Dpn.Pcg[i1].GcPcgHab = Dpn.Pcg[i1].GcPcgHab * (-1);

                    Dpn.Pcg[i1].GcPcgGTax = Dpn.Pcg[i1].GcPcgGTax * (-1);
                    Dpn.Pcg[i1].GcPcgGGum = Dpn.Pcg[i1].GcPcgGGum * (-1);
                    Dpn.Pcg[i1].GcPcgGBuga = Dpn.Pcg[i1].GcPcgGBuga * (-1);
                    Dpn.Pcg[i1].GcPcgGNtx = Dpn.Pcg[i1].GcPcgGNtx * (-1);
                    Dpn.Pcg[i1].GcPcgGZtx = Dpn.Pcg[i1].GcPcgGZtx * (-1);

                    Dpn.Pcg[i1].GcPcgIik = Dpn.Pcg[i1].GcPcgIik * (-1);

                    Dpn.Pcg[i1].GcPcgChaek = Dpn.Pcg[i1].GcPcgChaek * (-1);

                    Dpn.Pcg[i1].GcPcgMiMc1 = Dpn.Pcg[i1].GcPcgMiMc1 * (-1);
                    Dpn.Pcg[i1].GcPcgMiMc2 = Dpn.Pcg[i1].GcPcgMiMc2 * (-1);
                    
                    Dpn.Pcg[i1].GcPcgMoneyGum = Dpn.Pcg[i1].GcPcgMoneyGum * (-1);
                    Dpn.Pcg[i1].GcPcgCardGum = Dpn.Pcg[i1].GcPcgCardGum * (-1);

                    Dpn.Pcg[i1].GcPcgDc = Dpn.Pcg[i1].GcPcgDc * (-1);

                    Dpn.Pcg[i1].GcPcgOrgHab = Dpn.Pcg[i1].GcPcgOrgHab * (-1);
                    
                    Dpn.Pcg[i1].GcPcgSleGodsGdsAmt = Dpn.Pcg[i1].GcPcgSleGodsGdsAmt * (-1);
                    Dpn.Pcg[i1].GcPcgSleGodsGdsComp = Dpn.Pcg[i1].GcPcgSleGodsGdsComp * (-1);
                    Dpn.Pcg[i1].GcPcgSlgHab = Dpn.Pcg[i1].GcPcgSlgHab * (-1);
                    
                    Dpn.Pcg[i1].GcPcgSleAppsGdsAmt = Dpn.Pcg[i1].GcPcgSleAppsGdsAmt * (-1);
                    Dpn.Pcg[i1].GcPcgSleAppsGdsComp = Dpn.Pcg[i1].GcPcgSleAppsGdsComp * (-1);
                    Dpn.Pcg[i1].GcPcgSlaHab = Dpn.Pcg[i1].GcPcgSlaHab * (-1);

                    Dpn.Pcg[i1].GcPcgSleCoupGdsAmt = Dpn.Pcg[i1].GcPcgSleCoupGdsAmt * (-1);
                    Dpn.Pcg[i1].GcPcgSleCoupGdsComp = Dpn.Pcg[i1].GcPcgSleCoupGdsComp * (-1);
                    Dpn.Pcg[i1].GcPcgSlcHab = Dpn.Pcg[i1].GcPcgSlcHab * (-1);
                    Dpn.Pcg[i1].GcPcgSlrHab = Dpn.Pcg[i1].GcPcgSlrHab * (-1);

                    Dpn.Pcg[i1].GcPcgCmsGodsGdsAmt = Dpn.Pcg[i1].GcPcgCmsGodsGdsAmt * (-1);
                    Dpn.Pcg[i1].GcPcgCmsGodsGdsComp = Dpn.Pcg[i1].GcPcgCmsGodsGdsComp * (-1);
                    Dpn.Pcg[i1].GcPcgCmgHab = Dpn.Pcg[i1].GcPcgCmgHab * (-1);
                }
            }
        }
//판매전표 - 반품(-1곱하기)

        
//판매전표 번호 체크
        public static int giComputeChitCheck(decimal cHab)
        {
            // Builds a check value from an amount. The characters of its text form are weighted 1
            // to 9 in a repeating cycle starting from the rightmost character, multiplied and
            // summed. The last two characters of the sum are returned as a number. For example,
            // 1234 gives 4x1 + 3x2 + 2x3 + 1x4 = 20, so the result is 20.
            int i1 = 0;
            int i2 = 0;
            string sNum;
            int i3 = 0;

            decimal cTot = 0;

            // The amount is converted to text by Str.gsCStr and walked from its last character to
            // its first.
            string sChitAmt = Str.gsCStr(cHab);

            i3 = 0;
            for (i2 = Str.giLen(sChitAmt); i2 >= 1 ; i2--)
            {
                i3 = i3 + 1;
                // The weight wraps from 9 back to 1, so the tenth character from the right is
                // weighted like the first.
                if (i3 == 10)
                {
                    i3 = 1;
                }

                sNum = Str.gsMid(sChitAmt, i2, 1);
                cTot = cTot + Vlu.gcMul(Str.giValue(sNum), i3, 1);
            }

            // Only the last two characters of the sum count: a sum of 137 yields 37.
            i1 = Str.giValue(Str.gsRight(Str.gsCStr(cTot), 2));


            return i1;
        }
//판매전표 번호 체크



//판매전표 불러오기
        public static bool gbReadPanChit_Cs(string sDate, int oChtNo)
        {
            // Reads from the local store (iMain 0); see the overload below.
            return gbReadPanChit_Cs(sDate, oChtNo, 0);
        }


        /// <summary>
        /// Loads a sale slip for the date and number into Dpn.Pct and Dpn.Pcg and reports whether
        /// it is usable. A six-character date first gets the current century prefix. iMain 0 reads
        /// header and rows through Dpn; any other value reads through Mpr.gtReadPanChitMain and
        /// skips the row read here. Success needs exactly one header, at least one row in the local
        /// case, and a header total equal to the row sum. On failure the buffers keep whatever was
        /// read.
        /// </summary>
        public static bool gbReadPanChit_Cs(string sDate, int oChtNo, int iMain)
        {
            bool bRetVal;

            // The filter chosen by the current Com.GiPanHelpSelt is passed to both the local and
            // the main header reader.
            string sSelt = gsSeltPanChit_Cs();

            sDate = gsGetDate6ToDate8(sDate);

            // The widened date is split into a four-digit year, a two-digit month and a two-digit
            // day at positions 1, 5 and 7.
            int iYear = Str.giValue(Str.gsMid(sDate, 1, 4));
            int iMon = Str.giValue(Str.gsMid(sDate, 5, 2));
            int iDay = Str.giValue(Str.gsMid(sDate, 7, 2));

            bRetVal = false;
            Dpn.gtPanChitCsClear();
            Dpn.gtPanGodsCsClear();

            if (iMain == 0)
            {
                Dpn.gtReadPanChitCs(iYear, iMon, iDay, oChtNo, sSelt);
            }
            else
            {
                Mpr.gtReadPanChitMain(iYear, iMon, iDay, oChtNo, sSelt);
            }

            // Exactly one header must match; zero or several both fail.
            if (Dpn.GiPanChitCs_Cnt == 1)
            {
                if (iMain == 0)
                {
                    Dpn.gtReadPanGodsCs(iYear, iMon, iDay, oChtNo);

                    if (Dpn.GiPanGodsCs_Cnt>0)
                    {
                        bRetVal = true;
                    }
                }
                else
                {
                    bRetVal = true;
                }


                // Integrity check: the sum of GcPcgHab over rows with a goods key must equal the
                // stored header total. A header of 8000 with rows of 5000 and 2500 fails. This
                // pairs with gtMovePanChit_Cs, which takes the header total from GcTotHab.
                if (bRetVal == true)
                {
                    decimal cHab = 0;
                    for (int i1 = 1; i1 <= 210; i1++)
                    {
                        if (Dpn.Pcg[i1].GcPcgGdsKey != 0)
                        {
                            cHab = cHab + Dpn.Pcg[i1].GcPcgHab;
                        }
                    }

                    if (Dpn.Pct.GcPctHab != cHab)
                    {
                        bRetVal = false;
                    }
                }
            }

            return bRetVal;
        }


        /// <summary>
        /// Returns a condition fragment starting with " And ", chosen by Com.GiPanHelpSelt.
        /// Selection 1 requires a non-negative total and zero PctBpmChit; 2 requires a positive
        /// total with PctOisang set and PctTerm 0; 3 requires no customer key; 4 a positive
        /// PctMoney with no bill number; 5 a positive PctMoney with a bill number. Any other value
        /// returns "", so no condition is added. The fragments are fixed text.
        /// </summary>
        public static string gsSeltPanChit_Cs()
        {
            string sRetVal = "";

            if (Com.GiPanHelpSelt == 1)      // (일반매출조회)
            {
                sRetVal = " And PctHab>=0 And PctBpmChit=0 ";
            }
            if (Com.GiPanHelpSelt == 2)      // (외상매출조회)
            {
                sRetVal = " And PctHab>0 And PctBpmChit=0 And PctOisang<>0 And PctTerm=0 ";
            }
            if (Com.GiPanHelpSelt == 3)      // (고객없는매출조회)
            {
                sRetVal = " And PctCstKey=0 ";
            }
            if (Com.GiPanHelpSelt == 4)      // (수표매출조회)
            {
                sRetVal = " And PctMoney>0 And PctMoneyBillNo=0 ";
            }
            if (Com.GiPanHelpSelt == 5)      // (수표회수조회)
            {
                sRetVal = " And PctMoney>0 And PctMoneyBillNo<>0 ";
            }


            return sRetVal;
        }

//판매전표 불러오기
        
//대기전표 불러오기
        public static bool gbReadWatChit_Cs(string sDate, int oChtNo)
        {
            // Loads a waiting slip into Dpn.Wct and Dpn.Wcg. True needs exactly one header. Unlike
            // the sale slip reader, rows are read without checking their count or total, so a
            // header without rows still succeeds.
            sDate = gsGetDate6ToDate8(sDate);

            bool bRetVal;

            int iYear = Str.giValue(Str.gsMid(sDate, 1, 4));
            int iMon = Str.giValue(Str.gsMid(sDate, 5, 2));
            int iDay = Str.giValue(Str.gsMid(sDate, 7, 2));

            bRetVal = false;
            Dpn.gtWatChitCsClear();
            Dpn.gtWatGodsCsClear();

            Dpn.gtReadWatChitCs(iYear, iMon, iDay, oChtNo);

            // Rows are read only after a single header has matched.
            if (Dpn.GiWatChitCs_Cnt == 1)
            {
                Dpn.gtReadWatGodsCs(iYear, iMon, iDay, oChtNo);
                bRetVal = true;
            }

            return bRetVal;
        }
//대기전표 불러오기

        
//배달전표 불러오기
        public static bool gbReadBdlChit_Cs(string sDate, int oChtNo)
        {
            // Loads a delivery slip into Dpn.Bct and Dpn.Bcg under the same rule as the waiting
            // slip: one header is enough, and rows are read without checks.
            sDate = gsGetDate6ToDate8(sDate);

            bool bRetVal;

            int iYear = Str.giValue(Str.gsMid(sDate, 1, 4));
            int iMon = Str.giValue(Str.gsMid(sDate, 5, 2));
            int iDay = Str.giValue(Str.gsMid(sDate, 7, 2));

            bRetVal = false;
            Dpn.gtBdlChitCsClear();
            Dpn.gtBdlGodsCsClear();

            Dpn.gtReadBdlChitCs(iYear, iMon, iDay, oChtNo);

            if (Dpn.GiBdlChitCs_Cnt == 1)
            {
                Dpn.gtReadBdlGodsCs(iYear, iMon, iDay, oChtNo);
                bRetVal = true;
            }

            return bRetVal;
        }
//배달전표 불러오기

        
//출력전표 불러오기
        public static bool gbReadPrtChit_Cs(string sDate, int oChtNo)
        {
            // Loads a print slip into Dpn.Prt and Dpn.Prg: one header is needed, and rows are read
            // without checks.
            sDate = gsGetDate6ToDate8(sDate);

            bool bRetVal;

            int iYear = Str.giValue(Str.gsMid(sDate, 1, 4));
            int iMon = Str.giValue(Str.gsMid(sDate, 5, 2));
            int iDay = Str.giValue(Str.gsMid(sDate, 7, 2));

            bRetVal = false;
            Dpn.gtPrtChitCsClear();
            Dpn.gtPrtGodsCsClear();

            Dpn.gtReadPrtChitCs(iYear, iMon, iDay, oChtNo);

            if (Dpn.GiPrtChitCs_Cnt == 1)
            {
                Dpn.gtReadPrtGodsCs(iYear, iMon, iDay, oChtNo);
                bRetVal = true;
            }

            return bRetVal;
        }
//출력전표 불러오기



//돈통 정보체크
        public static bool gbReadMnyChit_Cs(string sDate, int oChtNo)
        {
            // Reads cash records with selector 0; see the overload below.
            return gbReadMnyChit_Cs(sDate, oChtNo, 0);
        }


        /// <summary>
        /// Loads cash records for the date and number with selector iSel. Unlike the slip readers,
        /// one or more matching records count as success.
        /// </summary>
        public static bool gbReadMnyChit_Cs(string sDate, int oChtNo, int iSel)
        {
            sDate = gsGetDate6ToDate8(sDate);

            bool bRetVal;

            int iYear = Str.giValue(Str.gsMid(sDate, 1, 4));
            int iMon = Str.giValue(Str.gsMid(sDate, 5, 2));
            int iDay = Str.giValue(Str.gsMid(sDate, 7, 2));

            bRetVal = false;
            Dpn.gtPanMoneyCsClear();

            Dpn.gtReadPanMoneyCs(iYear, iMon, iDay, oChtNo, iSel);

            if (Dpn.GiPanMoneyCs_Cnt >= 1)
            {
                bRetVal = true;
            }

            return bRetVal;
        }
//돈통 정보체크


//입금수표 불러오기
        public static bool gbReadTemData_Cs(string sDate, int oChtNo)
        {
            // Loads one record through Dpn.gtReadTemDataCs. True only when exactly one record
            // matches.
            sDate = gsGetDate6ToDate8(sDate);

            bool bRetVal;

            int iYear = Str.giValue(Str.gsMid(sDate, 1, 4));
            int iMon = Str.giValue(Str.gsMid(sDate, 5, 2));
            int iDay = Str.giValue(Str.gsMid(sDate, 7, 2));

            bRetVal = false;
            Dpn.gtTemDataCsClear();

            Dpn.gtReadTemDataCs(iYear, iMon, iDay, oChtNo);

            if (Dpn.GiTemDataCs_Cnt == 1)
            {
                bRetVal = true;
            }

            return bRetVal;
        }
//입금수표 불러오기




//전표번호로 일자 계산에따른 일자합치기
        public static string gsGetDate6ToDate8(string sDate6)
        {
            // Widens a six-character date to eight characters by prefixing the first two
            // characters of Com.GsNowDate, the current century. Any other length, including an
            // eight-character date or an empty string, is returned unchanged. A six-character date
            // from an earlier century still gets the current prefix here; gsNowDateFirst2 is the
            // helper that chooses the earlier century.
            if (Str.giLen(sDate6) == 6)
            {
                sDate6 = Str.gsLeft(Com.GsNowDate, 2) + sDate6;
            }

            string sRetVal = sDate6;

            return sRetVal;
        }
//전표번호로 일자 계산에따른 일자합치기







//판매전표번호 - 시간계산
        public static int goGetPanChitNo6(string sTime6)
        {
            // Derives the slip number from the time. It joins the first four characters of sTime6,
            // the last character of the POS number as formatted by Vlu.gsNos02i, and then 0 for
            // POS numbers up to 10 or 5 above that. If the formatter gives "03" for POS 3 and "13"
            // for POS 13, time 143025 yields 143030 and 143035. Two POS units sharing a last digit
            // therefore still differ.
            int iRetVal;

            if (Sts.GiSetPosNo <= 10)
            {
                iRetVal = Str.goValue(Str.gsLeft(sTime6, 4) + Str.gsRight(Vlu.gsNos02i(Sts.GiSetPosNo), 1) + "0");
            }
            else
            {
                iRetVal = Str.goValue(Str.gsLeft(sTime6, 4) + Str.gsRight(Vlu.gsNos02i(Sts.GiSetPosNo), 1) + "5");
            }

            // A result of 0, from an all-zero joined text, becomes 1, so the number is never 0.
            if (iRetVal == 0)
            {
                iRetVal = 1;
            }


            return iRetVal;
        }
//판매전표번호 - 시간계산


        
//배달전표 메모리변수 이동 (BdlChit_Cs --> Memory Var)
        public static void gtWriteBdlChit_Cs()
        {
            // Builds a delivery slip header Dpn.Bct and compacted rows Dpn.Bcg from the cart and
            // writes them on both connections. The slip number stays 0 in memory. The row copy
            // carries the same cart columns as the sale slip, but without the tax, margin,
            // discount or stage calculations.
            ftComputeNowDateTime();

            Dpn.gtBdlChitCsClear();
            Dpn.gtBdlGodsCsClear();
            
            Dpn.Bct.GiBctYear = fiYear;
            Dpn.Bct.GiBctMon = fiMon;
            Dpn.Bct.GiBctDay = fiDay;
            Dpn.Bct.GsBctDate = fsDate;
            Dpn.Bct.GiBctChtNo = 0;

            Dpn.Bct.GiBctPosNo = Sts.GiSetPosNo;
            Dpn.Bct.GcBctPsnKey = Com.GcPsnKey;

            Dpn.Bct.GcBctCstKey = Cde.CstRead.GcCcdKey;
            Dpn.Bct.GcBctTrsKey = Cde.TrsRead.GcTcdKey;

            // As with the sale slip, the header total is GcTotHab and not the sum of the copied
            // rows.
            Dpn.Bct.GcBctHab = GcTotHab;

            Dpn.Bct.GsBctWrtDate = fsDate;
            Dpn.Bct.GsBctWrtTime = fsTime;

            // i1 compacts the occupied cart lines into rows 1 to n with sequence numbers 1 to n,
            // the same as in the sale slip builder.
            int i1 = 0;
            for (int j1 = 1; j1 <= 210; j1++)
            {
                if (GcSprGdsKey[j1] == 0)
                {
                    
                }
                else
                {
                    i1 = i1 + 1;

                    Dpn.Bcg[i1].GiBcgYear = Dpn.Bct.GiBctYear;
                    Dpn.Bcg[i1].GiBcgMon = Dpn.Bct.GiBctMon;
                    Dpn.Bcg[i1].GiBcgDay = Dpn.Bct.GiBctDay;
                    Dpn.Bcg[i1].GsBcgDate = Dpn.Bct.GsBctDate;
                    Dpn.Bcg[i1].GiBcgChtNo = Dpn.Bct.GiBctChtNo;
                    Dpn.Bcg[i1].GiBcgSeqNo = i1;

                    Dpn.Bcg[i1].GcBcgGdsKey = GcSprGdsKey[j1];
                    Dpn.Bcg[i1].GcBcgGdsNo = GcSprGdsNo[j1];
                    Dpn.Bcg[i1].GsBcgGdsBarcode = GsSprBarcode[j1];
                    Dpn.Bcg[i1].GsBcgGdsName = GsSprGdsName[j1];
                    Dpn.Bcg[i1].GsBcgGdsKyg = GsSprGdsKyg[j1];
                    Dpn.Bcg[i1].GcBcgSu = GcSprSu[j1];
                    Dpn.Bcg[i1].GcBcgDanga = GcSprDanga[j1];
                    Dpn.Bcg[i1].GcBcgHab = GcSprHab[j1];

                    Dpn.Bcg[i1].GcBcgPDan1 = GcSprMeip[j1];
                    Dpn.Bcg[i1].GcBcgPDan2 = GcSprMech[j1];
                    Dpn.Bcg[i1].GcBcgPanme = GcSprPanme[j1];

                    Dpn.Bcg[i1].GsBcgBigo = GsSprBigo[j1];
                    
                    Dpn.Bcg[i1].GcBcgDc = GcSprDc[j1];

                    Dpn.Bcg[i1].GiBcgTax = GiSprGdsTax[j1];
                    Dpn.Bcg[i1].GiBcgJul = GiSprGdsJul[j1];
                    Dpn.Bcg[i1].GiBcgGdsCstNot = GiSprCstNot[j1];

                    Dpn.Bcg[i1].GiBcgBsnNo = GiSprBsnNo[j1];
                    Dpn.Bcg[i1].GcBcgBsnSu = GcSprBsnSu[j1];
                    Dpn.Bcg[i1].GcBcgBsnGum = GcSprBsnGum[j1];

                    Dpn.Bcg[i1].GcBcgGdsDanga = GcSprMeip[j1];
                    Dpn.Bcg[i1].GcBcgGdsMech = GcSprMech[j1];
                    Dpn.Bcg[i1].GcBcgGdsDanga2 = GcSprMeip2[j1];
                    Dpn.Bcg[i1].GcBcgGdsMech2 = GcSprMech2[j1];

                    Dpn.Bcg[i1].GcBcgGdsPoint = GcSprGdsPoint[j1];
                    Dpn.Bcg[i1].GcBcgGdsYsIrt = GcSprGdsYsIrt[j1];

                    Dpn.Bcg[i1].GcBcgOrgDanga = GcSprOrgDanga[j1];
                    Dpn.Bcg[i1].GcBcgOrgHab = GcSprOrgHab[j1];
                    
                    // Stage columns are copied as they stand, so a stored delivery slip can later
                    // be reloaded with the same stage pricing.
                    Dpn.Bcg[i1].GcBcgSleGodsKey = GcSprSleGodsKey[j1];
                    Dpn.Bcg[i1].GcBcgSleGodsGdsAmt = GcSprSleGodsGdsAmt[j1];
                    Dpn.Bcg[i1].GcBcgSleGodsGdsComp = GcSprSleGodsGdsComp[j1];
                    Dpn.Bcg[i1].GiBcgSleGodsPNot = GiSprSleGodsPNot[j1];
                    Dpn.Bcg[i1].GcBcgSleGodsPRat = GcSprSleGodsPRat[j1];
                    Dpn.Bcg[i1].GcBcgSlgDanga = GcSprSlgDanga[j1];
                    Dpn.Bcg[i1].GcBcgSlgHab = GcSprSlgHab[j1];
                    
                    Dpn.Bcg[i1].GcBcgSleAppsKey = GcSprSleAppsKey[j1];
                    Dpn.Bcg[i1].GiBcgSleAppsSel = GiSprSleAppsSel[j1];
                    Dpn.Bcg[i1].GcBcgSleAppsGdsAmt = GcSprSleAppsGdsAmt[j1];
                    Dpn.Bcg[i1].GcBcgSleAppsGdsComp = GcSprSleAppsGdsComp[j1];
                    Dpn.Bcg[i1].GiBcgSleAppsPNot = GiSprSleAppsPNot[j1];
                    Dpn.Bcg[i1].GcBcgSlaDanga = GcSprSlaDanga[j1];
                    Dpn.Bcg[i1].GcBcgSlaHab = GcSprSlaHab[j1];

                    Dpn.Bcg[i1].GcBcgSleCoupKey = GcSprSleCoupKey[j1];
                    Dpn.Bcg[i1].GcBcgSleCoupGdsAmt = GcSprSleCoupGdsAmt[j1];
                    Dpn.Bcg[i1].GcBcgSleCoupGdsComp = GcSprSleCoupGdsComp[j1];
                    Dpn.Bcg[i1].GcBcgSlcDanga = GcSprSlcDanga[j1];
                    Dpn.Bcg[i1].GcBcgSlcHab = GcSprSlcHab[j1];
                    Dpn.Bcg[i1].GcBcgSlrDanga = GcSprSlrDanga[j1];
                    Dpn.Bcg[i1].GcBcgSlrHab = GcSprSlrHab[j1];

                    Dpn.Bcg[i1].GcBcgCmsGodsKey = GcSprCmsGodsKey[j1];
                    Dpn.Bcg[i1].GcBcgCmsGodsGdsAmt = GcSprCmsGodsGdsAmt[j1];
                    Dpn.Bcg[i1].GcBcgCmsGodsGdsComp = GcSprCmsGodsGdsComp[j1];
                    Dpn.Bcg[i1].GcBcgCmgDanga = GcSprCmgDanga[j1];
                    Dpn.Bcg[i1].GcBcgCmgHab = GcSprCmgHab[j1];
                }
            }

            // Retry loop. The online flag is snapshotted, both transactions are opened, the local
            // header, local rows and main slip are written, and the flag is compared again. If it
            // is unchanged, both transactions commit. If it changed during the writes, both roll
            // back and the whole write repeats with the new flag, until one pass finishes with the
            // flag unchanged.
            while (true) 
            { 
                fiOnLineBack = Com.GiOnLineChk;
                Ado.GAdoCon.BeginTrans();
                Ado.GAdoCon1.BeginTrans();

                Dpn.gtWriteBdlChitCs();
                Dpn.gtWriteBdlGodsCs();
                Pwt.gtWriteBdlChit_Main();

                if (Com.GiOnLineChk == fiOnLineBack)
                {
                    // The main connection GAdoCon commits before the local connection GAdoCon1.
                    Ado.GAdoCon.CommitTrans();
                    Ado.GAdoCon1.CommitTrans();
                    break;
                }

                Ado.GAdoCon.RollbackTrans();
                Ado.GAdoCon1.RollbackTrans();
            }
        }
//배달전표 메모리변수 이동 (BdlChit_Cs --> Memory Var)

        
//출력전표 메모리변수 이동 (PrtChit_Cs --> Memory Var)
        public static void gtWritePrtChit_Cs()
        {
            // Builds the print slip Dpn.Prt and Dpn.Prg with the same header fields and row copy
            // as the delivery slip, slip number 0. It writes them only on GAdoCon1, in one
            // transaction, with no online check.
            ftComputeNowDateTime();

            Dpn.gtPrtChitCsClear();
            Dpn.gtPrtGodsCsClear();
            
            Dpn.Prt.GiPrtYear = fiYear;
            Dpn.Prt.GiPrtMon = fiMon;
            Dpn.Prt.GiPrtDay = fiDay;
            Dpn.Prt.GsPrtDate = fsDate;
            Dpn.Prt.GiPrtChtNo = 0;

            Dpn.Prt.GiPrtPosNo = Sts.GiSetPosNo;
            Dpn.Prt.GcPrtPsnKey = Com.GcPsnKey;

            Dpn.Prt.GcPrtCstKey = Cde.CstRead.GcCcdKey;
            Dpn.Prt.GcPrtTrsKey = Cde.TrsRead.GcTcdKey;

            Dpn.Prt.GcPrtHab = GcTotHab;

            Dpn.Prt.GsPrtWrtDate = fsDate;
            Dpn.Prt.GsPrtWrtTime = fsTime;

            int i1 = 0;
            for (int j1 = 1; j1 <= 210; j1++)
            {
                if (GcSprGdsKey[j1] == 0)
                {
                    
                }
                else
                {
                    i1 = i1 + 1;

                    Dpn.Prg[i1].GiPrgYear = Dpn.Prt.GiPrtYear;
                    Dpn.Prg[i1].GiPrgMon = Dpn.Prt.GiPrtMon;
                    Dpn.Prg[i1].GiPrgDay = Dpn.Prt.GiPrtDay;
                    Dpn.Prg[i1].GsPrgDate = Dpn.Prt.GsPrtDate;
                    Dpn.Prg[i1].GiPrgChtNo = Dpn.Prt.GiPrtChtNo;
                    Dpn.Prg[i1].GiPrgSeqNo = i1;

                    Dpn.Prg[i1].GcPrgGdsKey = GcSprGdsKey[j1];
                    Dpn.Prg[i1].GcPrgGdsNo = GcSprGdsNo[j1];
                    Dpn.Prg[i1].GsPrgGdsBarcode = GsSprBarcode[j1];
                    Dpn.Prg[i1].GsPrgGdsName = GsSprGdsName[j1];
                    Dpn.Prg[i1].GsPrgGdsKyg = GsSprGdsKyg[j1];
                    Dpn.Prg[i1].GcPrgSu = GcSprSu[j1];
                    Dpn.Prg[i1].GcPrgDanga = GcSprDanga[j1];
                    Dpn.Prg[i1].GcPrgHab = GcSprHab[j1];

                    Dpn.Prg[i1].GcPrgPDan1 = GcSprMeip[j1];
                    Dpn.Prg[i1].GcPrgPDan2 = GcSprMech[j1];
                    Dpn.Prg[i1].GcPrgPanme = GcSprPanme[j1];

                    Dpn.Prg[i1].GsPrgBigo = GsSprBigo[j1];
                    
                    Dpn.Prg[i1].GcPrgDc = GcSprDc[j1];

                    Dpn.Prg[i1].GiPrgTax = GiSprGdsTax[j1];
                    Dpn.Prg[i1].GiPrgJul = GiSprGdsJul[j1];
                    Dpn.Prg[i1].GiPrgGdsCstNot = GiSprCstNot[j1];

                    Dpn.Prg[i1].GiPrgBsnNo = GiSprBsnNo[j1];
                    Dpn.Prg[i1].GcPrgBsnSu = GcSprBsnSu[j1];
                    Dpn.Prg[i1].GcPrgBsnGum = GcSprBsnGum[j1];

                    Dpn.Prg[i1].GcPrgGdsDanga = GcSprMeip[j1];
                    Dpn.Prg[i1].GcPrgGdsMech = GcSprMech[j1];
                    Dpn.Prg[i1].GcPrgGdsDanga2 = GcSprMeip2[j1];
                    Dpn.Prg[i1].GcPrgGdsMech2 = GcSprMech2[j1];

                    Dpn.Prg[i1].GcPrgGdsPoint = GcSprGdsPoint[j1];
                    Dpn.Prg[i1].GcPrgGdsYsIrt = GcSprGdsYsIrt[j1];

                    Dpn.Prg[i1].GcPrgOrgDanga = GcSprOrgDanga[j1];
                    Dpn.Prg[i1].GcPrgOrgHab = GcSprOrgHab[j1];
                    
                    Dpn.Prg[i1].GcPrgSleGodsKey = GcSprSleGodsKey[j1];
                    Dpn.Prg[i1].GcPrgSleGodsGdsAmt = GcSprSleGodsGdsAmt[j1];
                    Dpn.Prg[i1].GcPrgSleGodsGdsComp = GcSprSleGodsGdsComp[j1];
                    Dpn.Prg[i1].GiPrgSleGodsPNot = GiSprSleGodsPNot[j1];
                    Dpn.Prg[i1].GcPrgSleGodsPRat = GcSprSleGodsPRat[j1];
                    Dpn.Prg[i1].GcPrgSlgDanga = GcSprSlgDanga[j1];
                    Dpn.Prg[i1].GcPrgSlgHab = GcSprSlgHab[j1];
                    
                    Dpn.Prg[i1].GcPrgSleAppsKey = GcSprSleAppsKey[j1];
                    Dpn.Prg[i1].GiPrgSleAppsSel = GiSprSleAppsSel[j1];
                    Dpn.Prg[i1].GcPrgSleAppsGdsAmt = GcSprSleAppsGdsAmt[j1];
                    Dpn.Prg[i1].GcPrgSleAppsGdsComp = GcSprSleAppsGdsComp[j1];
                    Dpn.Prg[i1].GiPrgSleAppsPNot = GiSprSleAppsPNot[j1];
                    Dpn.Prg[i1].GcPrgSlaDanga = GcSprSlaDanga[j1];
                    Dpn.Prg[i1].GcPrgSlaHab = GcSprSlaHab[j1];

                    Dpn.Prg[i1].GcPrgSleCoupKey = GcSprSleCoupKey[j1];
                    Dpn.Prg[i1].GcPrgSleCoupGdsAmt = GcSprSleCoupGdsAmt[j1];
                    Dpn.Prg[i1].GcPrgSleCoupGdsComp = GcSprSleCoupGdsComp[j1];
                    Dpn.Prg[i1].GcPrgSlcDanga = GcSprSlcDanga[j1];
                    Dpn.Prg[i1].GcPrgSlcHab = GcSprSlcHab[j1];
                    Dpn.Prg[i1].GcPrgSlrDanga = GcSprSlrDanga[j1];
                    Dpn.Prg[i1].GcPrgSlrHab = GcSprSlrHab[j1];

                    Dpn.Prg[i1].GcPrgCmsGodsKey = GcSprCmsGodsKey[j1];
                    Dpn.Prg[i1].GcPrgCmsGodsGdsAmt = GcSprCmsGodsGdsAmt[j1];
                    Dpn.Prg[i1].GcPrgCmsGodsGdsComp = GcSprCmsGodsGdsComp[j1];
                    Dpn.Prg[i1].GcPrgCmgDanga = GcSprCmgDanga[j1];
                    Dpn.Prg[i1].GcPrgCmgHab = GcSprCmgHab[j1];
                }
            }

            // Header and rows are written inside one local transaction, so they are committed
            // together.
            Ado.GAdoCon1.BeginTrans();

            Dpn.gtWritePrtChitCs();
            Dpn.gtWritePrtGodsCs();

            Ado.GAdoCon1.CommitTrans();
        }
//출력전표 메모리변수 이동 (PrtChit_Cs --> Memory Var)

        
//대기전표 메모리변수 이동 (WatChit_Cs --> Memory Var) 
        public static void gtWriteWatChit_Cs(int iSel)
        {
            // Builds the waiting slip Dpn.Wct and Dpn.Wcg with the same header fields and row copy
            // as the delivery slip, slip number 0. With iSel 0 the delete flag is 0, and when
            // online the slip is also written to main. Any other iSel sets the flag to 2 and
            // writes locally only.
            ftComputeNowDateTime();

            Dpn.gtWatChitCsClear();
            Dpn.gtWatGodsCsClear();
            
            Dpn.Wct.GiWctYear = fiYear;
            Dpn.Wct.GiWctMon = fiMon;
            Dpn.Wct.GiWctDay = fiDay;
            Dpn.Wct.GsWctDate = fsDate;
            Dpn.Wct.GiWctChtNo = 0;

            Dpn.Wct.GiWctPosNo = Sts.GiSetPosNo;
            Dpn.Wct.GcWctPsnKey = Com.GcPsnKey;

            Dpn.Wct.GcWctCstKey = Cde.CstRead.GcCcdKey;
            Dpn.Wct.GcWctTrsKey = Cde.TrsRead.GcTcdKey;

            Dpn.Wct.GcWctHab = GcTotHab;

            Dpn.Wct.GsWctWrtDate = fsDate;
            Dpn.Wct.GsWctWrtTime = fsTime;
            // Delete flag: 0 for iSel 0 and 2 for any other value. The same iSel also decides
            // below whether the main copy is written.
            Dpn.Wct.GiWctDelt = (iSel == 0) ? 0 : 2;

            int i1 = 0;
            for (int j1 = 1; j1 <= 210; j1++)
            {
                if (GcSprGdsKey[j1] == 0)
                {
                    
                }
                else
                {
                    i1 = i1 + 1;

                    Dpn.Wcg[i1].GiWcgYear = Dpn.Wct.GiWctYear;
                    Dpn.Wcg[i1].GiWcgMon = Dpn.Wct.GiWctMon;
                    Dpn.Wcg[i1].GiWcgDay = Dpn.Wct.GiWctDay;
                    Dpn.Wcg[i1].GsWcgDate = Dpn.Wct.GsWctDate;
                    Dpn.Wcg[i1].GiWcgChtNo = Dpn.Wct.GiWctChtNo;
                    Dpn.Wcg[i1].GiWcgSeqNo = i1;

                    Dpn.Wcg[i1].GcWcgGdsKey = GcSprGdsKey[j1];
                    Dpn.Wcg[i1].GcWcgGdsNo = GcSprGdsNo[j1];
                    Dpn.Wcg[i1].GsWcgGdsBarcode = GsSprBarcode[j1];
                    Dpn.Wcg[i1].GsWcgGdsName = GsSprGdsName[j1];
                    Dpn.Wcg[i1].GsWcgGdsKyg = GsSprGdsKyg[j1];
                    Dpn.Wcg[i1].GcWcgSu = GcSprSu[j1];
                    Dpn.Wcg[i1].GcWcgDanga = GcSprDanga[j1];
                    Dpn.Wcg[i1].GcWcgHab = GcSprHab[j1];

                    Dpn.Wcg[i1].GcWcgPDan1 = GcSprMeip[j1];
                    Dpn.Wcg[i1].GcWcgPDan2 = GcSprMech[j1];
                    Dpn.Wcg[i1].GcWcgPanme = GcSprPanme[j1];

                    Dpn.Wcg[i1].GsWcgBigo = GsSprBigo[j1];
                    
                    Dpn.Wcg[i1].GcWcgDc = GcSprDc[j1];

                    Dpn.Wcg[i1].GiWcgTax = GiSprGdsTax[j1];
                    Dpn.Wcg[i1].GiWcgJul = GiSprGdsJul[j1];
                    Dpn.Wcg[i1].GiWcgGdsCstNot = GiSprCstNot[j1];

                    Dpn.Wcg[i1].GiWcgBsnNo = GiSprBsnNo[j1];
                    Dpn.Wcg[i1].GcWcgBsnSu = GcSprBsnSu[j1];
                    Dpn.Wcg[i1].GcWcgBsnGum = GcSprBsnGum[j1];

                    Dpn.Wcg[i1].GcWcgGdsDanga = GcSprMeip[j1];
                    Dpn.Wcg[i1].GcWcgGdsMech = GcSprMech[j1];
                    Dpn.Wcg[i1].GcWcgGdsDanga2 = GcSprMeip2[j1];
                    Dpn.Wcg[i1].GcWcgGdsMech2 = GcSprMech2[j1];

                    Dpn.Wcg[i1].GcWcgGdsPoint = GcSprGdsPoint[j1];
                    Dpn.Wcg[i1].GcWcgGdsYsIrt = GcSprGdsYsIrt[j1];

                    Dpn.Wcg[i1].GcWcgOrgDanga = GcSprOrgDanga[j1];
                    Dpn.Wcg[i1].GcWcgOrgHab = GcSprOrgHab[j1];
                    
                    Dpn.Wcg[i1].GcWcgSleGodsKey = GcSprSleGodsKey[j1];
                    Dpn.Wcg[i1].GcWcgSleGodsGdsAmt = GcSprSleGodsGdsAmt[j1];
                    Dpn.Wcg[i1].GcWcgSleGodsGdsComp = GcSprSleGodsGdsComp[j1];
                    Dpn.Wcg[i1].GiWcgSleGodsPNot = GiSprSleGodsPNot[j1];
                    Dpn.Wcg[i1].GcWcgSleGodsPRat = GcSprSleGodsPRat[j1];
                    Dpn.Wcg[i1].GcWcgSlgDanga = GcSprSlgDanga[j1];
                    Dpn.Wcg[i1].GcWcgSlgHab = GcSprSlgHab[j1];
                    
                    Dpn.Wcg[i1].GcWcgSleAppsKey = GcSprSleAppsKey[j1];
                    Dpn.Wcg[i1].GiWcgSleAppsSel = GiSprSleAppsSel[j1];
                    Dpn.Wcg[i1].GcWcgSleAppsGdsAmt = GcSprSleAppsGdsAmt[j1];
                    Dpn.Wcg[i1].GcWcgSleAppsGdsComp = GcSprSleAppsGdsComp[j1];
                    Dpn.Wcg[i1].GiWcgSleAppsPNot = GiSprSleAppsPNot[j1];
                    Dpn.Wcg[i1].GcWcgSlaDanga = GcSprSlaDanga[j1];
                    Dpn.Wcg[i1].GcWcgSlaHab = GcSprSlaHab[j1];

                    Dpn.Wcg[i1].GcWcgSleCoupKey = GcSprSleCoupKey[j1];
                    Dpn.Wcg[i1].GcWcgSleCoupGdsAmt = GcSprSleCoupGdsAmt[j1];
                    Dpn.Wcg[i1].GcWcgSleCoupGdsComp = GcSprSleCoupGdsComp[j1];
                    Dpn.Wcg[i1].GcWcgSlcDanga = GcSprSlcDanga[j1];
                    Dpn.Wcg[i1].GcWcgSlcHab = GcSprSlcHab[j1];
                    Dpn.Wcg[i1].GcWcgSlrDanga = GcSprSlrDanga[j1];
                    Dpn.Wcg[i1].GcWcgSlrHab = GcSprSlrHab[j1];

                    Dpn.Wcg[i1].GcWcgCmsGodsKey = GcSprCmsGodsKey[j1];
                    Dpn.Wcg[i1].GcWcgCmsGodsGdsAmt = GcSprCmsGodsGdsAmt[j1];
                    Dpn.Wcg[i1].GcWcgCmsGodsGdsComp = GcSprCmsGodsGdsComp[j1];
                    Dpn.Wcg[i1].GcWcgCmgDanga = GcSprCmgDanga[j1];
                    Dpn.Wcg[i1].GcWcgCmgHab = GcSprCmgHab[j1];
                }
            }

            // The local transaction on GAdoCon1 is opened first and committed last. The main
            // transaction on GAdoCon, opened only when Com.GiOnLineChk is 1 and iSel is 0,
            // therefore commits inside the local one.
            Ado.GAdoCon1.BeginTrans();

            Dpn.gtWriteWatChitCs();
            Dpn.gtWriteWatGodsCs();

            if (Com.GiOnLineChk == 1 && iSel == 0)
            {
                Ado.GAdoCon.BeginTrans();

                Dpn.gtWriteWatChitMain();
                Dpn.gtWriteWatGodsMain();

                Ado.GAdoCon.CommitTrans();
            }


            Ado.GAdoCon1.CommitTrans();
        }
//대기전표 메모리변수 이동 (WatChit_Cs --> Memory Var)

        
//대기전표 삭제 (Watage_Cs)
        public static void gtDeleteWatChit_Cs(string sDate, int oChtNo)
        {
            // Deletes a waiting slip header and its rows on GAdoCon1 in one transaction. The date
            // is split directly at positions 1, 5 and 7, so it must already have eight characters;
            // no six-character widening is done here.
            int iYear = Str.giValue(Str.gsMid(sDate, 1, 4));
            int iMon = Str.giValue(Str.gsMid(sDate, 5, 2));
            int iDay = Str.giValue(Str.gsMid(sDate, 7, 2));

            Ado.GAdoCon1.BeginTrans();

            Dpn.gtDeleteWatChitCs(iYear, iMon, iDay, oChtNo);
            Dpn.gtDeleteWatGodsCs(iYear, iMon, iDay, oChtNo);

            Ado.GAdoCon1.CommitTrans();
        }
//대기전표 삭제 (Watage_Cs)

        
//전표로그판매
        public static string gsPanLogs_PanChit()
        {
            // Flattens the loaded sale rows into "slot,key,quantity,price,total;" for each row
            // with a non-zero goods key, for example "1,1001,2,1500,3000;2,1002,1,800,800;". The
            // slot is the row index. A slip with no rows yields "".
            string sRetVal = "";

            for (int i1 = 1; i1 <= 210; i1++)
            {
                if (Dpn.Pcg[i1].GcPcgGdsKey != 0)
                {
                    sRetVal = sRetVal + Str.gsIStr(i1) + ",";
                    sRetVal = sRetVal + Str.gsCStr(Dpn.Pcg[i1].GcPcgGdsKey) + ",";
                    sRetVal = sRetVal + Str.gsCStr(Dpn.Pcg[i1].GcPcgSu) + ",";
                    sRetVal = sRetVal + Str.gsCStr(Dpn.Pcg[i1].GcPcgDanga) + ",";
                    sRetVal = sRetVal + Str.gsCStr(Dpn.Pcg[i1].GcPcgHab) + ";";
                }
            }

            return sRetVal;
        }
//전표로그판매


//전표로그배달
        public static string gsPanLogs_BdlChit()
        {
            // Same row format as the sale log, built from the delivery rows Dpn.Bcg.
            string sRetVal = "";

            for (int i1 = 1; i1 <= 210; i1++)
            {
                if (Dpn.Bcg[i1].GcBcgGdsKey != 0)
                {
                    sRetVal = sRetVal + Str.gsIStr(i1) + ",";
                    sRetVal = sRetVal + Str.gsCStr(Dpn.Bcg[i1].GcBcgGdsKey) + ",";
                    sRetVal = sRetVal + Str.gsCStr(Dpn.Bcg[i1].GcBcgSu) + ",";
                    sRetVal = sRetVal + Str.gsCStr(Dpn.Bcg[i1].GcBcgDanga) + ",";
                    sRetVal = sRetVal + Str.gsCStr(Dpn.Bcg[i1].GcBcgHab) + ";";
                }
            }

            return sRetVal;
        }
//전표로그배달


//전표로그대기
        public static string gsPanLogs_WatChit()
        {
            // Same row format as the sale log, built from the waiting rows Dpn.Wcg.
            string sRetVal = "";

            for (int i1 = 1; i1 <= 210; i1++)
            {
                if (Dpn.Wcg[i1].GcWcgGdsKey != 0)
                {
                    sRetVal = sRetVal + Str.gsIStr(i1) + ",";
                    sRetVal = sRetVal + Str.gsCStr(Dpn.Wcg[i1].GcWcgGdsKey) + ",";
                    sRetVal = sRetVal + Str.gsCStr(Dpn.Wcg[i1].GcWcgSu) + ",";
                    sRetVal = sRetVal + Str.gsCStr(Dpn.Wcg[i1].GcWcgDanga) + ",";
                    sRetVal = sRetVal + Str.gsCStr(Dpn.Wcg[i1].GcWcgHab) + ";";
                }
            }

            return sRetVal;
        }
//전표로그대기


//전표로그출력
        public static string gsPanLogs_PrtChit()
        {
            // Same row format as the sale log, built from the print rows Dpn.Prg.
            string sRetVal = "";

            for (int i1 = 1; i1 <= 210; i1++)
            {
                if (Dpn.Prg[i1].GcPrgGdsKey != 0)
                {
                    sRetVal = sRetVal + Str.gsIStr(i1) + ",";
                    sRetVal = sRetVal + Str.gsCStr(Dpn.Prg[i1].GcPrgGdsKey) + ",";
                    sRetVal = sRetVal + Str.gsCStr(Dpn.Prg[i1].GcPrgSu) + ",";
                    sRetVal = sRetVal + Str.gsCStr(Dpn.Prg[i1].GcPrgDanga) + ",";
                    sRetVal = sRetVal + Str.gsCStr(Dpn.Prg[i1].GcPrgHab) + ";";
                }
            }
            return sRetVal;
        }
//전표로그출력



//NowDateFirst2
        public static string gsNowDateFirst2(string sDt6)
        {
            // Chooses the century prefix for a six-character date. If its two-digit year is
            // greater than the current two-digit year (characters 3 and 4 of Com.GsNowDate), it is
            // taken as the previous century: the current century minus one, formatted by
            // Vlu.gsNos02i, is returned. Otherwise the first two characters of the current date
            // are returned. Only the prefix comes back; the caller joins it to the date.
            string sRetVal;

            if (Str.gcValue(Str.gsLeft(sDt6, 2)) > Str.gcValue(Str.gsMid(Com.GsNowDate, 3, 2)))
            {
                sRetVal = Vlu.gsNos02i(Str.giValue(Str.gsLeft(Com.GsNowDate, 2)) - 1);
            }
            else
            {
                sRetVal = Str.gsLeft(Com.GsNowDate, 2);
            }

            return sRetVal;
        }
//NowDateFirst2



//판매전표쓰기 시각정보 추가
        public static void gtSetPanChitNowDate()
        {
            // Refreshes only the write date and time on the sale header already built. The slip
            // number and date fields set by gtMovePanChit_Cs are left as they are.
            ftComputeNowDateTime();

            Dpn.Pct.GsPctWrtDate = fsDate;
            Dpn.Pct.GsPctWrtTime = fsTime;
        }
//판매전표쓰기 시각정보 추가



//기타함수
        private static void ftComputeNowDateTime()
        {
            // Copies the current date parts and time from Com into the shared private fields.
            // fsDate is rebuilt from the parts by Com.gsGetDate, so the parts and the string
            // always match.
            fiYear = Com.GiNowYear;
            fiMon = Com.GiNowMon;
            fiDay = Com.GiNowDay;
            fsDate = Com.gsGetDate(fiYear, fiMon, fiDay);
            fsTime = Com.GsNowTime;
        }
//기타함수



//매뉴얼출력
        public static string gsDisplayKeyManual()
        {
            // Builds the cashier help text, one entry per line joined with Str.gsChr(10), with no
            // line feed after the last line. Two entries depend on current state: the sale-event
            // line shows St5.GsSldDspSaleDate and whether St5.GiSldDspSaleSel is 1, and the
            // scale-barcode line lists the six Com.GsPJBar prefixes. The remark legend explains
            // the flag letters written by gtSprVarsMove.
            string sRetVal;

            sRetVal = "( 단축 번호 설명서 )" + Str.gsChr(10) + Str.gsChr(10);
            sRetVal = sRetVal + "F1  -->상품 조회창 호출" + Str.gsChr(10);
            sRetVal = sRetVal + "F2  -->고객 조회/해제" + Str.gsChr(10);
            sRetVal = sRetVal + "F3  -->거래처 조회/해제" + Str.gsChr(10);
            sRetVal = sRetVal + "F4  -->배달전표 저장/불러오기, 배달전표 출력" + Str.gsChr(10);
            sRetVal = sRetVal + "F5  -->영수증 고객점수 추가 (온라인용)" + Str.gsChr(10);
            sRetVal = sRetVal + "F6  -->판매단가 수정, 단가에서 판매금액 수정" + Str.gsChr(10);
            sRetVal = sRetVal + "F7  -->현금 영수증 발행" + Str.gsChr(10);
            sRetVal = sRetVal + "F8  -->돈통 열기" + Str.gsChr(10);
            sRetVal = sRetVal + "F9  -->현재 삭제" + Str.gsChr(10);
            sRetVal = sRetVal + "F10 -->위 삭제" + Str.gsChr(10);
            sRetVal = sRetVal + "F11 -->수표 조회" + Str.gsChr(10);
            sRetVal = sRetVal + "F12 -->반품 | 메인전체전표(반품,전표불러오기(판매),영수증재발행(출력M))" + Str.gsChr(10);
            sRetVal = sRetVal + Str.gsChr(10);
            sRetVal = sRetVal + "PgUp-->영수증 재발행" + Str.gsChr(10);
            sRetVal = sRetVal + "PgDn-->대기 저장/불러오기, 배달전표 출력" + Str.gsChr(10);
            sRetVal = sRetVal + "Ins -->외상판매전표 등록/외상 입금 (온라인용-정산전)" + Str.gsChr(10);
            sRetVal = sRetVal + "Del -->중간 입금" + Str.gsChr(10);
            sRetVal = sRetVal + "Home-->화면 출력" + Str.gsChr(10);
            sRetVal = sRetVal + "End -->전표번호로 불러오기 (젼표번호 또는 일자6-전표번호), 식별번호14자리가능(판매전표), 식별번호13자리가능(대기/배달/화면전표)" + Str.gsChr(10);
            sRetVal = sRetVal + "Ent, Spc -->계산하기" + Str.gsChr(10);
            sRetVal = sRetVal + Str.gsChr(10);
            sRetVal = sRetVal + "0???-->동전지급기 동전 꺼내기" + Str.gsChr(10);
            sRetVal = sRetVal + "1???-->단축키번호로 상품 호출, 1000:단축키 상품 조회" + Str.gsChr(10);
            sRetVal = sRetVal + "??? -->상품 수량 변경 (???) / -??? -->상품 수량 변경 (-???)" + Str.gsChr(10);
            sRetVal = sRetVal + "+, - -->상품 수량 (+),(-) 변경" + Str.gsChr(10);
            sRetVal = sRetVal + "++  -->상품 수량 전체 (+) 변경 ((+) 없을 경우)" + Str.gsChr(10);
            sRetVal = sRetVal + "--  -->상품 수량 전체 (-) 변경 ((-) 없을 경우)" + Str.gsChr(10);
            sRetVal = sRetVal + "+-  -->상품 수량 전체 (+),(-) 바꾸기" + Str.gsChr(10);
            sRetVal = sRetVal + "바코드는 13자리, 8자리 사용 - 12자리,7자리는 앞에 //0' 붙음, 14자리는 끝 잘림" + Str.gsChr(10);
            sRetVal = sRetVal + "수량,단가,금액 에서 //.'->000, //='->00" + Str.gsChr(10);
            sRetVal = sRetVal + Str.gsChr(10);
            sRetVal = sRetVal + "비고-->#:19세이하판매금지,(과세상품무표시),N:면세상품,Z:영세상품,M:묶음판매,X:고객점수제외" + Str.gsChr(10);
            sRetVal = sRetVal + "행사-->" + St5.GsSldDspSaleDate + " : " + ((St5.GiSldDspSaleSel == 1) ? "설정" : "해제") + Str.gsChr(10);
            sRetVal = sRetVal + Str.gsChr(10);
            sRetVal = sRetVal + "( 전자저울식별번호: " + Com.GsPJBar1 + "," + Com.GsPJBar2 + "," + Com.GsPJBar3 + "," + Com.GsPJBar4 + "," + Com.GsPJBar5 + "," + Com.GsPJBar6 + " / 고객바코드식별번호: 27,XX )" + Str.gsChr(10);
            sRetVal = sRetVal + "저울바코드는 13자리 또는 7자리, 고객바코드는 13[12]자리 또는 8자리" + Str.gsChr(10);
            sRetVal = sRetVal + "저울-->식별2자리-번호, 식별2자리-번호-금액" + Str.gsChr(10);
            sRetVal = sRetVal + "       바코드12자리는 자동완성(13자리)" + Str.gsChr(10);
            sRetVal = sRetVal + "       상품코드에 등록된 바코드 사용시는 바13+'0' 또는 바7 입력";

            return sRetVal;
        }
//매뉴얼출력


//매뉴얼프로그램정보
        public static string gsDisplayAboutTool()
        {
            // Returns fixed program-information text, with lines joined by Str.gsChr(10) and a
            // single trailing space.
            string sRetVal;

            sRetVal = "( 프로그램 정보 )" + Str.gsChr(10) + Str.gsChr(10);
            sRetVal = sRetVal + "프로그램명 : 유비무환(iii) 용 계산대용 POS 프로그램" + Str.gsChr(10);
            sRetVal = sRetVal + "* 개발툴 : Visual Studio 2008 VB.NET, FarPoint Spread 6.0, SQL Server 2000" + Str.gsChr(10);
            sRetVal = sRetVal + "* 개  발 : 홍길동 (가나다시스템)" + Str.gsChr(10);
            sRetVal = sRetVal + "* 자  문 : 김영희 (라마바상점)" + Str.gsChr(10);
            sRetVal = sRetVal + "* 시  작 : 2020.11.04 / 통  합 : 2022.08.08 " + Str.gsChr(10);
            sRetVal = sRetVal + " ";

            return sRetVal;
        }
//매뉴얼프로그램정보
    }
}
