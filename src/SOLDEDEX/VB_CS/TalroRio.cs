/*
 * Computes customer points for the current transaction. Per-item amounts and item points are
 * collected, and the amount is turned into points at card or cash rates. A tier multiplier and a
 * date, weekday and time-window multiplier are then applied, and money and coin adjustments
 * follow; each stage is written into shared fields of Dpn.Pct. gtComputeCstCode leaves the stage
 * values in GcPctCstUpPnt0 to GcPctCstUpPnt4, and gcCstPaddCompute later rebuilds a point figure
 * from those fields, so it must run after gtComputeCstCode. GiCstCodeDegree selects the tier
 * multiplier in both passes.
 */
using System.Windows.Forms;


namespace MS
{
    class Pnt
    {

        /// <summary>
        /// Tier selector read by both passes. 0 selects GcPosCstPointUpMulti00 and 4 or more
        /// selects GcPosCstPointUpMulti04. A negative value leaves the multiplier at 0, so no tier
        /// scaling happens.
        /// </summary>
        public static int GiCstCodeDegree = 0;
        /// <summary>
        /// Clears the stage fields and totals first, so each call starts fresh and leaves stage
        /// values that gcCstPaddCompute reuses.
        /// </summary>
        public static void gtComputeCstCode()
        {

            Dpn.Pct.GcPctCstUpPnt0 = 0;
            Dpn.Pct.GcPctCstUpPnt1 = 0;
            Dpn.Pct.GcPctCstUpPnt2 = 0;
            Dpn.Pct.GcPctCstUpPnt3 = 0;
            Dpn.Pct.GcPctCstUpPnt4 = 0;
            Dpn.Pct.GcPctCstUpPnt5 = 0;

            int v, wprat;
            decimal u;
            // u1 and v1 collect the amount and the points for items with a nonzero
            // GcSprSleGodsPRat. Those items skip the card-rate conversion and the tier multiplier,
            // and they are added to the totals afterwards.
            decimal u1 = 0;
            decimal v1 = 0;
            Dpn.Pct.GcPctCstAddGdsGum = 0;
            Dpn.Pct.GcPctCstPntUpAdd = 0;

            string w;
            // Items are visited at indexes 1 through 210 and index 0 is skipped, so every array
            // read here needs at least 211 elements.
            for (int i = 1; i <= 210; i++)
            {

                if (Dpn.Pcg[i].GcPcgGdsKey != 0 && Dpn.Pcg[i].GiPcgGdsCstNot == 0)
                {
                    if (Dpn.Pcg[i].GcPcgSu != 0 || Dpn.Pcg[i].GcPcgHab != 0)
                    {
                        if (Pan.GcSprSleAppsGdsAmt[i] != 0 || Pan.GcSprSleAppsGdsComp[i] != 0)
                        {
                            if (Pan.GiSprSleAppsPNot[i] == 0)
                            {
                                Dpn.Pct.GcPctCstAddGdsGum = Dpn.Pct.GcPctCstAddGdsGum + Dpn.Pcg[i].GcPcgHab;
                            }
                        }
                        else if (Pan.GcSprSleGodsGdsAmt[i] != 0 || Pan.GcSprSleGodsGdsComp[i] != 0)
                        {
                            if (Pan.GiSprSleGodsPNot[i] == 0)
                            {
                                if (Pan.GcSprSleGodsPRat[i] == 0)
                                {
                                    Dpn.Pct.GcPctCstAddGdsGum = Dpn.Pct.GcPctCstAddGdsGum + Dpn.Pcg[i].GcPcgHab;
                                }
                                else
                                {
                                    u1 = u1 + Dpn.Pcg[i].GcPcgHab;
                                    // Example: GcPcgHab 10000 at rate 5 gives 10000 * 5 / 100 =
                                    // 500 points, which are kept in v1 and not converted again.
                                    v1 = v1 + fcCstPointMultiply(Dpn.Pcg[i].GcPcgHab, Pan.GcSprSleGodsPRat[i], 1);
                                }
                            }
                        }
                        else
                        {
                            Dpn.Pct.GcPctCstAddGdsGum = Dpn.Pct.GcPctCstAddGdsGum + Dpn.Pcg[i].GcPcgHab;

                        }

                        // Item points, GcPcgSu times GcPcgGdsPoint, are added for every counted
                        // item, whichever amount branch ran above.
                        if (St5.GiPosGdsBnsPoint == 1)
                        {
                            Dpn.Pct.GcPctCstPntUpAdd = Dpn.Pct.GcPctCstPntUpAdd + Vlu.gcMul(Dpn.Pcg[i].GcPcgSu, Dpn.Pcg[i].GcPcgGdsPoint, 1);
                        }
                    }

                }
            }
            // Stage 0 keeps the base amount before conversion, so gcCstPaddCompute can repeat the
            // conversion.
            Dpn.Pct.GcPctCstUpPnt0 = Dpn.Pct.GcPctCstAddGdsGum;
            Dpn.Pct.GcPctCstAddGdsPnt = gcCstCdMyCompute(Dpn.Pct.GcPctCstAddGdsGum);
            // Item points are added after the card/cash conversion, so no card or cash rate
            // applies to them, but they still get the tier multiplier.
            Dpn.Pct.GcPctCstAddGdsPnt = Dpn.Pct.GcPctCstAddGdsPnt + Dpn.Pct.GcPctCstPntUpAdd;
            Dpn.Pct.GcPctCstUpPnt1 = Dpn.Pct.GcPctCstPntUpAdd;


            u = 0;
            // The checks are cumulative and the last match wins. For example, degree 2 passes the
            // first three tests and ends on Multi02.
            if (GiCstCodeDegree >= 0)
            {
                u = St5.GcPosCstPointUpMulti00;
            }
            if (GiCstCodeDegree >= 1)
            {
                u = St5.GcPosCstPointUpMulti01;
            }
            if (GiCstCodeDegree >= 2)
            {
                u = St5.GcPosCstPointUpMulti02;
            }
            if (GiCstCodeDegree >= 3)
            {
                u = St5.GcPosCstPointUpMulti03;
            }
            if (GiCstCodeDegree >= 4)
            {
                u = St5.GcPosCstPointUpMulti04;
            }
            // A multiplier of 0 or less leaves the points unchanged rather than zeroing them.
            if (u > 0)
            {
                Dpn.Pct.GcPctCstAddGdsPnt = fcCstPointMultiply(Dpn.Pct.GcPctCstAddGdsPnt, u);

            }
            Dpn.Pct.GcPctCstUpPnt2 = u;

            // 0.5 is added to the separately rated points, and stage 3 stores the value after this
            // addition.
            v1 = Vlu.gcAdd(v1, 0.5M, 1);
            // The separately rated amounts join the amount only at this point, so stage 0 excludes
            // them.
            Dpn.Pct.GcPctCstAddGdsGum = Dpn.Pct.GcPctCstAddGdsGum + u1;
            Dpn.Pct.GcPctCstAddGdsPnt = Dpn.Pct.GcPctCstAddGdsPnt + v1;
            Dpn.Pct.GcPctCstUpPnt3 = v1;


            u = 0;
            // The date multiplier applies only when GiPosCstJumSel is 1; otherwise u stays 0 and
            // stage 4 records 0.
            if (St5.GiPosCstJumSel == 1)
            {
                // GsPosCstJumDate holds a start value in its first 8 characters and an end value
                // in its last 8. Both are compared numerically with GsPctWrtDate, and a date equal
                // to either end still qualifies.
                if ((Str.giValue(Str.gsLeft(St5.GsPosCstJumDate, 8)) <= Str.giValue(Dpn.Pct.GsPctWrtDate)) && (Str.giValue(Dpn.Pct.GsPctWrtDate) <= Str.giValue(Str.gsRight(St5.GsPosCstJumDate, 8))))
                {
                    // Characters 1-4, 5-6 and 7-8 of GsPctWrtDate are read as year, month and day,
                    // so the field must be in that eight-digit form.
                    w = Com.gsYoil(Str.giValue(Str.gsMid(Dpn.Pct.GsPctWrtDate, 1, 4)), Str.giValue(Str.gsMid(Dpn.Pct.GsPctWrtDate, 5, 2)), Str.giValue(Str.gsMid(Dpn.Pct.GsPctWrtDate, 7, 2)));
                    // Each of the seven strings compared with w is tied to one character of
                    // GsPosCstJumYoil, positions 1 to 7. The multiplier applies only when that
                    // character reads as 0; a nonzero digit excludes the day.
                    if ((w == "일" && Str.giValue(Str.gsMid(St5.GsPosCstJumYoil, 1, 1)) == 0) ||
                        (w == "월" && Str.giValue(Str.gsMid(St5.GsPosCstJumYoil, 2, 1)) == 0) ||
                        (w == "화" && Str.giValue(Str.gsMid(St5.GsPosCstJumYoil, 3, 1)) == 0) ||
                        (w == "수" && Str.giValue(Str.gsMid(St5.GsPosCstJumYoil, 4, 1)) == 0) ||
                        (w == "목" && Str.giValue(Str.gsMid(St5.GsPosCstJumYoil, 5, 1)) == 0) ||
                        (w == "금" && Str.giValue(Str.gsMid(St5.GsPosCstJumYoil, 6, 1)) == 0) ||
                        (w == "토" && Str.giValue(Str.gsMid(St5.GsPosCstJumYoil, 7, 1)) == 0))
                    {
                        // Base multiplier for a qualifying day. The D1 to D3 tiers override it
                        // when GcPctHab exceeds their threshold, and a tier with a zero threshold
                        // or zero multiplier is skipped. They are checked in order, so the last
                        // match wins: thresholds of 50000 and 100000 with GcPctHab 80000 select
                        // GiPosCstJumMulD1.
                        u = St5.GiPosCstJumMul;
                        if (St5.GiPosCstJumGumD1 > 0 && St5.GiPosCstJumMulD1 > 0)
                        {
                            if (Dpn.Pct.GcPctHab > St5.GiPosCstJumGumD1)
                            {
                                u = St5.GiPosCstJumMulD1;
                            }
                        }
                        if (St5.GiPosCstJumGumD2 > 0 && St5.GiPosCstJumMulD2 > 0)
                        {
                            if (Dpn.Pct.GcPctHab > St5.GiPosCstJumGumD2)
                            {
                                u = St5.GiPosCstJumMulD2;
                            }
                        }
                        if (St5.GiPosCstJumGumD3 > 0 && St5.GiPosCstJumMulD3 > 0)
                        {
                            if (Dpn.Pct.GcPctHab > St5.GiPosCstJumGumD3)
                            {
                                u = St5.GiPosCstJumMulD3;
                            }
                        }

                        // GsPosCstJumTime1 holds a start in its first four characters and an end
                        // in its last four, compared inclusively with the first four characters of
                        // GsPctWrtTime. A matching window replaces the day result entirely,
                        // including any D tier. Windows 2 and 3 are checked later, so when windows
                        // overlap the last match wins.
                        if ((Str.giValue(Str.gsLeft(St5.GsPosCstJumTime1, 4)) <= Str.giValue(Str.gsLeft(Dpn.Pct.GsPctWrtTime, 4))) && (Str.giValue(Str.gsLeft(Dpn.Pct.GsPctWrtTime, 4)) <= Str.giValue(Str.gsRight(St5.GsPosCstJumTime1, 4))))
                        {
                            u = St5.GiPosCstJumMul1;
                            if (St5.GiPosCstJumGumT11 > 0 && St5.GiPosCstJumMulT11 > 0)
                            {
                                if (Dpn.Pct.GcPctHab > St5.GiPosCstJumGumT11)
                                {
                                    u = St5.GiPosCstJumMulT11;
                                }
                            }
                            if (St5.GiPosCstJumGumT12 > 0 && St5.GiPosCstJumMulT12 > 0)
                            {
                                if (Dpn.Pct.GcPctHab > St5.GiPosCstJumGumT12)
                                {
                                    u = St5.GiPosCstJumMulT12;
                                }
                            }
                            if (St5.GiPosCstJumGumT13 > 0 && St5.GiPosCstJumMulT13 > 0)
                            {
                                if (Dpn.Pct.GcPctHab > St5.GiPosCstJumGumT13)
                                {
                                    u = St5.GiPosCstJumMulT13;
                                }
                            }

                        }
                        if ((Str.giValue(Str.gsLeft(St5.GsPosCstJumTime2, 4)) <= Str.giValue(Str.gsLeft(Dpn.Pct.GsPctWrtTime, 4))) && (Str.giValue(Str.gsLeft(Dpn.Pct.GsPctWrtTime, 4)) <= Str.giValue(Str.gsRight(St5.GsPosCstJumTime2, 4))))
                        {
                            u = St5.GiPosCstJumMul2;
                            if (St5.GiPosCstJumGumT21 > 0 && St5.GiPosCstJumMulT21 > 0)
                            {
                                if (Dpn.Pct.GcPctHab > St5.GiPosCstJumGumT21)
                                {
                                    u = St5.GiPosCstJumMulT21;
                                }
                            }
                            if (St5.GiPosCstJumGumT22 > 0 && St5.GiPosCstJumMulT22 > 0)
                            {
                                if (Dpn.Pct.GcPctHab > St5.GiPosCstJumGumT22)
                                {
                                    u = St5.GiPosCstJumMulT22;
                                }
                            }
                            if (St5.GiPosCstJumGumT23 > 0 && St5.GiPosCstJumMulT23 > 0)
                            {
                                if (Dpn.Pct.GcPctHab > St5.GiPosCstJumGumT23)
                                {
                                    u = St5.GiPosCstJumMulT23;
                                }
                            }
                        }
                        if ((Str.giValue(Str.gsLeft(St5.GsPosCstJumTime3, 4)) <= Str.giValue(Str.gsLeft(Dpn.Pct.GsPctWrtTime, 4))) && (Str.giValue(Str.gsLeft(Dpn.Pct.GsPctWrtTime, 4)) <= Str.giValue(Str.gsRight(St5.GsPosCstJumTime3, 4))))
                        {
                            u = St5.GiPosCstJumMul3;
                            if (St5.GiPosCstJumGumT31 > 0 && St5.GiPosCstJumMulT31 > 0)
                            {
                                if (Dpn.Pct.GcPctHab > St5.GiPosCstJumGumT31)
                                {
                                    u = St5.GiPosCstJumMulT31;
                                }
                            }
                            if (St5.GiPosCstJumGumT32 > 0 && St5.GiPosCstJumMulT32 > 0)
                            {
                                if (Dpn.Pct.GcPctHab > St5.GiPosCstJumGumT32)
                                {
                                    u = St5.GiPosCstJumMulT32;
                                }
                            }
                            if (St5.GiPosCstJumGumT33 > 0 && St5.GiPosCstJumMulT33 > 0)
                            {
                                if (Dpn.Pct.GcPctHab > St5.GiPosCstJumGumT33)
                                {
                                    u = St5.GiPosCstJumMulT33;
                                }
                            }
                        }

                    }


                }
                if (u > 0)
                {
                    Dpn.Pct.GcPctCstAddGdsPnt = fcCstPointMultiply(Dpn.Pct.GcPctCstAddGdsPnt, u);
                }
            }
            Dpn.Pct.GcPctCstUpPnt4 = u;


            // The goods totals become the overall totals. UpGumX and UpPntX record this result
            // before the money and coin adjustments are made.
            Dpn.Pct.GcPctCstAddGum = Dpn.Pct.GcPctCstAddGdsGum;
            Dpn.Pct.GcPctCstAddPnt = Dpn.Pct.GcPctCstAddGdsPnt;

            Dpn.Pct.GcPctCstUpGumX = Dpn.Pct.GcPctCstAddGum;
            Dpn.Pct.GcPctCstUpPntX = Dpn.Pct.GcPctCstAddPnt;


            wprat = St5.GiPosBnsMoney;
            if (wprat == 0) wprat = 1;
            v = St5.GiPosBnsJumsu;
            if (v == 0) v = 1;
            if (Dpn.Pct.GcPctCstPntToMoney != 0)
            {
                // Points deducted for money are GcPctCstPntToMoney * GiPosBnsJumsu /
                // GiPosBnsMoney. For example, 3000 with Jumsu 1 and Money 10 gives 300.
                Dpn.Pct.GcPctCstMoneySubPnt = Vlu.gcDivInt(Vlu.gcMul(Dpn.Pct.GcPctCstPntToMoney, (decimal)v, 1), (decimal)wprat);
            }
            else
            {
                Dpn.Pct.GcPctCstMoneySubPnt = 0;
            }

            // The cast drops any fraction of GcPosBnsMoneyPoint, so a value below 1 becomes 0 and
            // is then replaced by 1.
            v = (int)St5.GcPosBnsMoneyPoint;
            if (v == 0) v = 1;
            if (Dpn.Pct.GcPctCstCoinToMoney != 0)
            {
                Dpn.Pct.GcPctCstCoinAddPnt = Vlu.gcMul(Dpn.Pct.GcPctCstCoinToMoney, (decimal)v, 1);
            }
            else
            {
                Dpn.Pct.GcPctCstCoinAddPnt = 0;
            }


            // Final points are the goods points plus the coin points minus the money deduction,
            // and the result is negative when the deduction is larger. GcPctCstAddPntCoin holds
            // only the net coin and money adjustment.
            Dpn.Pct.GcPctCstAddPnt = Dpn.Pct.GcPctCstAddGdsPnt + Dpn.Pct.GcPctCstCoinAddPnt - Dpn.Pct.GcPctCstMoneySubPnt;
            Dpn.Pct.GcPctCstAddPntCoin = Dpn.Pct.GcPctCstCoinAddPnt - Dpn.Pct.GcPctCstMoneySubPnt;

        }
        /// <summary>
        /// Rebuilds the point total from the stage fields. The conversion is rerun on stage 0 using
        /// the current payment fields and the current GiCstCodeDegree, while stages 1, 3 and 4 are
        /// reused as stored. Both UpPntX and UpPnt2 are overwritten, and no money or coin
        /// adjustment is applied.
        /// </summary>
        public static decimal gcCstPaddCompute()
        {
            decimal result = 0;
            Dpn.Pct.GcPctCstUpPntX = gcCstCdMyCompute(Dpn.Pct.GcPctCstUpPnt0);
            Dpn.Pct.GcPctCstUpPntX = Dpn.Pct.GcPctCstUpPntX + Dpn.Pct.GcPctCstUpPnt1;

            Dpn.Pct.GcPctCstUpPnt2 = 0;
            if (GiCstCodeDegree >= 0) Dpn.Pct.GcPctCstUpPnt2 = St5.GcPosCstPointUpMulti00;
            if (GiCstCodeDegree >= 1) Dpn.Pct.GcPctCstUpPnt2 = St5.GcPosCstPointUpMulti01;
            if (GiCstCodeDegree >= 2) Dpn.Pct.GcPctCstUpPnt2 = St5.GcPosCstPointUpMulti02;
            if (GiCstCodeDegree >= 3) Dpn.Pct.GcPctCstUpPnt2 = St5.GcPosCstPointUpMulti03;
            if (GiCstCodeDegree >= 4) Dpn.Pct.GcPctCstUpPnt2 = St5.GcPosCstPointUpMulti04;
            // The same cumulative tier choice as in gtComputeCstCode; a multiplier of 0 or less
            // leaves the value unchanged.
            if (Dpn.Pct.GcPctCstUpPnt2 > 0) Dpn.Pct.GcPctCstUpPntX = fcCstPointMultiply(Dpn.Pct.GcPctCstUpPntX, Dpn.Pct.GcPctCstUpPnt2);
            Dpn.Pct.GcPctCstUpPntX = Dpn.Pct.GcPctCstUpPntX + Dpn.Pct.GcPctCstUpPnt3;

            // Stage 4 is applied after stage 3 is added, which matches the order in
            // gtComputeCstCode.
            if (Dpn.Pct.GcPctCstUpPnt4 > 0) Dpn.Pct.GcPctCstUpPntX = fcCstPointMultiply(Dpn.Pct.GcPctCstUpPntX, Dpn.Pct.GcPctCstUpPnt4);

            result = Dpn.Pct.GcPctCstUpPntX;
            return result;
        }
        /// <summary>
        /// Converts the amount cHab into points. Rate GcPosCstJumsu2 is used when any card amount
        /// exists, or when GiPosBnsMoneyCard is 1 and GiPctMoneyBillNo is set; otherwise
        /// GcPosCstJumsu is used.
        /// </summary>
        public static decimal gcCstCdMyCompute(decimal cHab)
        {
            decimal result = 0;
            decimal wPartialCard;
            decimal wCardRemain, wCardRate, wCardSub, wPointCard, wPointCash;

            //지불카드금액 계산
            if (Dpn.Pct.GcPctCard != 0 || (St5.GiPosBnsMoneyCard == 1 && Dpn.Pct.GiPctMoneyBillNo != 0))
            {
                result = fcCstPointMultiply(cHab, St5.GcPosCstJumsu2);
            }
            else
            {
                result = fcCstPointMultiply(cHab, St5.GcPosCstJumsu);
            }

            //지불금액
            if (Dpn.Pct.GcPctCard != 0 && St5.GiPosBnsMoneyCard == 0)
            {
                wPartialCard = Dpn.Pct.GcPctCard;
                wCardRemain = Dpn.Pct.GcPctHab - wPartialCard;
                if (wCardRemain != 0)
                {
                    wCardRate = Vlu.gcDiv(wPartialCard, Dpn.Pct.GcPctHab, (-1));
                    wCardSub = 1 - wCardRate;

                    wPointCard = Vlu.gcMul(cHab, wCardRate, 1);
                    wPointCash = cHab - wPointCard;

                    result = 0;
                    result = result + fcCstPointMultiply(wPointCard, St5.GcPosCstJumsu2);
                    result = result + fcCstPointMultiply(wPointCash, St5.GcPosCstJumsu);
                }
            }
            return result;
        }
        private static decimal fcCstPointMultiply(decimal cValue, decimal cRate)
        {
            return fcCstPointMultiply(cValue, cRate, 0);
        }
        /// <summary>
        /// Returns cValue * cRate / 100. The sign is removed before the calls and restored after,
        /// so a negative value comes out as the exact negative of its positive counterpart: -2000
        /// at rate 3 gives -60.
        /// </summary>
        private static decimal fcCstPointMultiply(decimal cValue, decimal cRate, int iFlt)
        {
            decimal result = 0;
            int iGiho;
            iGiho = 0;
            if (cValue < 0) iGiho = 1;
            if (iGiho == 1) cValue = cValue * (-1);
            result = Vlu.gcMul(cValue, cRate);
            // Flag 0 passes 1 to gcDiv, and any other flag value passes -1.
            if (iFlt == 0)
            {
                result = Vlu.gcDiv(result, 100, 1);
            }
            else
            {
                result = Vlu.gcDiv(result, 100, (-1));
            }
            if (iGiho == 1) result = result * (-1);
            return result;
        }
    }
}
