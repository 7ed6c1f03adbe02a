/*
 * Arithmetic, rounding and number-formatting helpers, all static and sharing a few static result
 * fields. The decimal operations (gcAdd, gcSub, gcMul, gcDiv) clear Com.GsErrMessage, compute, and
 * on an exception return 0 with the message stored. Unless iInt is -1, they then round the result
 * by formatting it to text with gsCurToStr122 or gsCurToStr140 and parsing it back with
 * gcStrToCur122 or gcStrToCur140, which truncates to two places or to a whole number. The tax,
 * margin and monthly-proration helpers further down are built from those four operations. The
 * formatting helpers group digits with commas, zero-pad to fixed widths, or split ten digits into
 * 3-3-4 groups, all through the Str helper class.
 */
using System;
using System.Windows.Forms;

namespace MS
{
    /// <summary>
    /// 수치관련
    /// </summary>    
    class Vlu
    {
        /// <summary>
        /// Grand total (base plus 10%) written only by gcGetGumToTax and returned by it; each call
        /// overwrites it, so read it straight after the call.
        /// </summary>
        public static decimal GcGetTaxTo_Tax;
        /// <summary>
        /// Amount without the 10% part, written only by gcGetTaxToGum and returned by it.
        /// </summary>
        public static decimal GcGetTaxTo_Gum;
        /// <summary>
        /// The 10% part, written by both gcGetGumToTax and gcGetTaxToGum, so it holds whatever the
        /// later of the two calls produced.
        /// </summary>
        public static decimal GcGetTaxTo_Buga;
        /// <summary>
        /// Remainder of the last giDiv call. It is left unchanged when the divisor is zero or the
        /// division throws.
        /// </summary>
        public static int giDiv_Mod;

        ///<summary> +
        public static decimal gcAdd(decimal cVal1, decimal cVal2)
        {
            // iInt 0 makes the three-argument overload truncate the sum to two decimal places.
            return gcAdd(cVal1, cVal2, 0);
        }

        ///<summary> +
        public static decimal gcAdd(decimal cVal1, decimal cVal2, int iInt)
        {
            decimal cNLoc = new decimal(0);

            // Each helper clears the shared message on entry. In chained calls such as
            // gcAdd(gcDiv(...), ...), a message set by an inner call is therefore wiped by the
            // outer one, and only the last call's failure remains visible.
            Com.GsErrMessage = "";
            // decimal addition throws OverflowException past about ±7.9e28. That is the case
            // caught here; it yields 0 and the exception text.
            try
            {
                cNLoc = cVal1 + cVal2;
            }
            catch (System.Exception excep)
            {

                cNLoc = new decimal(0);
                Com.GsErrMessage = excep.Message;
            }

            // iInt -1 leaves the exact result. iInt 0 keeps two decimals and any other value keeps
            // the integer part. Both cut digits rather than round, toward zero: 1.239 becomes 1.23
            // and -1.239 becomes -1.23.
            if (iInt != -1)
            {
                if (iInt == 0)
                {
                    // The text round trip is what performs the truncation. gsCurToStr122 cuts the
                    // fraction to two digits and gcStrToCur122 parses the grouped text back.
                    string sLoc = Vlu.gsCurToStr122(cNLoc);
                    cNLoc = Vlu.gcStrToCur122(sLoc);
                }
                else
                {
                    string sLoc = Vlu.gsCurToStr140(cNLoc);
                    cNLoc = Vlu.gcStrToCur140(sLoc);
                }
            }
            return cNLoc;
        }

        ///<summary> -
        public static decimal gcSub(decimal cVal1, decimal cVal2)
        {
            // Same rounding contract as gcAdd: iInt 0, so the difference is truncated to two
            // places.
            return gcSub(cVal1, cVal2, 0);
        }

        ///<summary> -
        public static decimal gcSub(decimal cVal1, decimal cVal2, int iInt)
        {
            decimal cNLoc = new decimal(0);
            Com.GsErrMessage = "";
            try
            {
                cNLoc = cVal1 - cVal2;
            }
            catch (System.Exception excep)
            {
                cNLoc = new decimal(0);
                Com.GsErrMessage = excep.Message;
            }
            if (iInt != -1)
            {
                if (iInt == 0)
                {
                    string sLoc = Vlu.gsCurToStr122(cNLoc);
                    cNLoc = Vlu.gcStrToCur122(sLoc);
                }
                else
                {
                    string sLoc = Vlu.gsCurToStr140(cNLoc);
                    cNLoc = Vlu.gcStrToCur140(sLoc);
                }
            }
            return cNLoc;
        }

        ///<summary> *
        public static decimal gcMul(decimal cVal1, decimal cVal2)
        {
            // Defaults to two-place truncation. 1.005 × 3 = 3.015 is returned as 3.01, not 3.02.
            return gcMul(cVal1, cVal2, 0);
        }

        ///<summary> *
        public static decimal gcMul(decimal cVal1, decimal cVal2, int iInt)
        {
            decimal cNLoc = new decimal(0);

            Com.GsErrMessage = "";
            try
            {
                // A product beyond the decimal range throws and is turned into 0 with the message
                // set.
                cNLoc = cVal1 * cVal2;
            }
            catch (System.Exception excep)
            {
                cNLoc = new decimal(0);
                Com.GsErrMessage = excep.Message;
            }
            if (iInt != -1)
            {
                if (iInt == 0)
                {
                    string sLoc = Vlu.gsCurToStr122(cNLoc);
                    cNLoc = Vlu.gcStrToCur122(sLoc);
                }
                else
                {
                    string sLoc = Vlu.gsCurToStr140(cNLoc);
                    cNLoc = Vlu.gcStrToCur140(sLoc);
                }
            }
            return cNLoc;
        }

        ///<summary> /
        public static decimal gcDiv(decimal cVal1, decimal cVal2)
        {
            // iInt 0 and iRnd 0 give a quotient rounded half away from zero to two places. 2 / 3
            // returns 0.67.
            return gcDiv(cVal1, cVal2, 0, 0);
        }

        ///<summary> /
        public static decimal gcDiv(decimal cVal1, decimal cVal2, int iInt)
        {
            // iRnd 0 here, so the quotient is rounded, not just truncated, at the precision iInt
            // selects.
            return gcDiv(cVal1, cVal2, iInt, 0);
        }

        ///<summary> /
        public static decimal gcDiv(decimal cVal1, decimal cVal2, int iInt, int iRnd)
        {
            decimal cNLoc = new decimal(0);
            Com.GsErrMessage = "";
            // A zero divisor skips everything and returns 0. Com.GsErrMessage stays empty, so
            // callers cannot tell this case from a true zero result through the message.
            if (cVal2 != new decimal(0))
            {
                try
                {
                    cNLoc = cVal1 / cVal2;
                }
                catch (System.Exception excep)
                {
                    cNLoc = 0;
                    Com.GsErrMessage = excep.Message;
                }
                if (iInt != -1)
                {
                    if (iInt == 0)
                    {
                        // With iRnd 0, adding ±0.005 before the two-place truncation turns
                        // truncation into rounding half away from zero. 10 / 3 = 3.3333… + 0.005 =
                        // 3.3383… is cut to 3.33, and -2 / 3 = -0.6666… - 0.005 is cut to -0.67.
                        // Any other iRnd value only truncates.
                        if (iRnd == 0)
                        {
                            if (cNLoc >= new decimal(0))
                            {
                                cNLoc = cNLoc + new decimal(5, 0, 0, false, (byte)3);
                            }
                            else
                            {
                                cNLoc = cNLoc - new decimal(5, 0, 0, false, (byte)3);
                            }
                        }
                        string sLoc = Vlu.gsCurToStr122(cNLoc);
                        cNLoc = Vlu.gcStrToCur122(sLoc);
                    }
                    else
                    {
                        // Whole-number precision: ±0.5 before dropping the fraction rounds to the
                        // nearest integer, with halves away from zero. 7 / 2 = 3.5 + 0.5 = 4.0
                        // gives 4.
                        if (iRnd == 0)
                        {
                            if (cNLoc >= new decimal(0))
                            {
                                cNLoc = cNLoc + new decimal(5, 0, 0, false, (byte)1);
                            }
                            else
                            {
                                cNLoc = cNLoc - new decimal(5, 0, 0, false, (byte)1);
                            }
                        }
                        string sLoc = Vlu.gsCurToStr140(cNLoc);
                        cNLoc = Vlu.gcStrToCur140(sLoc);
                    }
                }
            }
            return cNLoc;
        }

        ///<summary> \ ( 결과치 정수만 인정함)
        /// 예) gcDivInt(15, 4) = 3
        public static decimal gcDivInt(decimal cVal1, decimal cVal2)
        {
            // Unlike gcDiv there is no rounding step; the fraction is always dropped toward zero.
            // 15 / 4 = 3.75 gives 3 and -15 / 4 gives -3.
            decimal cNLoc = new decimal(0);
            Com.GsErrMessage = "";
            // A zero divisor returns 0 without setting a message.
            if (cVal2 != new decimal(0))
            {
                try
                {
                    cNLoc = cVal1 / cVal2;
                }
                catch (System.Exception excep)
                {
                    cNLoc = 0;
                    Com.GsErrMessage = excep.Message;
                }
                // The text round trip through the whole-number formatter is what discards the
                // fraction.
                string sLoc = Vlu.gsCurToStr140(cNLoc);
                cNLoc = Vlu.gcStrToCur140(sLoc);
            }
            return cNLoc;
        }

        ///<summary> 10원단위 반올림
        public static decimal gcRound10(decimal cVal)
        {
            // Rounds to the nearest ten by shifting ±5, dividing by 10 with the fraction truncated
            // (iInt 1, iRnd 1), and multiplying back by 10. 1234 → 1239 → 123 → 1230. 1235 → 1240
            // → 124 → 1240. -1235 → -1240 → -124 → -1240.
            decimal cNLoc = cVal;
            // Zero takes the else branch.
            if (cNLoc > new decimal(0))
            {
                cNLoc = cNLoc + new decimal(5);
            }
            else
            {
                cNLoc = cNLoc - new decimal(5);
            }
            // iRnd 1 is required here. The default rounding would add another 0.5 on top of the ±5
            // already applied.
            cNLoc = Vlu.gcDiv(cNLoc, new decimal(10), 1, 1);
            cNLoc = Vlu.gcMul(cNLoc, new decimal(10), 1);
            return cNLoc;
        }

        ///<summary> 몫
        public static int giDiv(int iVal1, int iVal2)
        {
            // Integer quotient truncated toward zero, with the remainder left in giDiv_Mod as a
            // side effect. 17 / 5 returns 3 and sets giDiv_Mod to 2; -17 / 5 returns -3 with
            // giDiv_Mod -2.
            int iRetVal = 0;
            Com.GsErrMessage = "";
            // A zero divisor returns 0 and leaves both giDiv_Mod and the message untouched apart
            // from the clear above.
            if (iVal2 != 0)
            {
                try
                {
                    iRetVal = (int)(iVal1 / iVal2);
                    giDiv_Mod = (int)(iVal1 % iVal2);
                }
                catch (System.Exception excep)
                {
                    iRetVal = 0;
                    Com.GsErrMessage = excep.Message;
                }
            }
            return iRetVal;
        }

        ///<summary> 나머지
        public static int giMod(int iVal1, int iVal2)
        {
            // C# remainder takes the sign of the dividend: giMod(-7, 3) is -1. A zero divisor
            // returns 0.
            int iRetVal = 0;
            Com.GsErrMessage = "";
            if (iVal2 != 0)
            {
                try
                {
                    iRetVal = iVal1 % iVal2;
                }
                catch (System.Exception excep)
                {
                    iRetVal = 0;
                    Com.GsErrMessage = excep.Message;
                }
            }
            return iRetVal;
        }

        ///<summary> 절대값
        public static int giAbs(int iVal)
        {
            int iRetVal = 0;
            if (iVal < 0)
            {
                iRetVal = iVal * -1;
            }
            else
            {
                iRetVal = iVal;
            }
            return iRetVal;
        }

        ///<summary> 절대값
        public static decimal gcAbs(decimal cVal)
        {
            decimal cRetVal = new decimal(0);
            if (cVal < new decimal(0))
            {
                cRetVal = cVal * new decimal(-1);
            }
            else
            {
                cRetVal = cVal;
            }
            return cRetVal;
        }

        ///<summary> 부가세 포함 금액의 공급가
        public static decimal gcGum(decimal cVal)
        {
            // Amount without the 10% part, from an amount that includes it. The value is divided
            // by 1.1 (rounded to two places by gcDiv's defaults), then 0.5 is added and the
            // fraction dropped, which rounds to a whole unit. 11000 → 10000.00 → 10000. 1000 →
            // 909.09 → 909.59 → 909.
            decimal cRetVal = new decimal(0);
            if (cVal >= new decimal(0))
            {
                cRetVal = Vlu.gcAdd(Vlu.gcDiv(cVal, new decimal(11, 0, 0, false, (byte)1)), new decimal(5, 0, 0, false, (byte)1), 1);
            }
            else
            {
                // Negative input is handled on its absolute value and negated afterwards, so -1000
                // gives -909 and rounding stays symmetric.
                cRetVal = Vlu.gcAdd(Vlu.gcDiv(Vlu.gcAbs(cVal), new decimal(11, 0, 0, false, (byte)1)), new decimal(5, 0, 0, false, (byte)1), 1);
                cRetVal = cRetVal * new decimal(-1);
            }
            return cRetVal;
        }

        ///<summary> Int
        public static int giCInt(decimal cVal)
        {
            // VB Int rounds toward negative infinity, so -2.5 gives -3. The cast to int throws
            // OverflowException outside the int range.
            return (int)Microsoft.VisualBasic.Conversion.Int(cVal);
        }

        ///<summary> Fix
        public static int giCFix(decimal cVal)
        {
            // VB Fix truncates toward zero, so -2.5 gives -2. Same int-range limit as giCInt.
            return (int)Microsoft.VisualBasic.Conversion.Fix(cVal);
        }

        ///<summary> Int
        public static decimal gcCInt(decimal cVal)
        {
            // Decimal form of Int. No range limit beyond decimal's own, and -2.5 stays -3.
            return Microsoft.VisualBasic.Conversion.Int(cVal);
        }

        ///<summary> Fix
        public static decimal gcCFix(decimal cVal)
        {
            // Decimal form of Fix: -2.5 gives -2.
            return Microsoft.VisualBasic.Conversion.Fix(cVal);
        }

        /// <summary>
        /// Function gsCurToStr122
        /// </summary>
        /// <returns> '-123,456,789.00' </returns>
        public static string gsCurToStr122(decimal cVal)
        {
            // iDel 0 never blanks the result, so zero is shown as "0.00".
            return gsCurToStr122(cVal, 0);
        }
        
        /// <summary>
        /// The integer part is grouped by fsNumToStr140 and the fraction is forced to exactly two
        /// digits by padding or cutting. If Str.gsCStr yields "1234567.891", the result is
        /// "1,234,567.89", truncated and not rounded.
        /// </summary>
        public static string gsCurToStr122(decimal cVal, int iDel)
        {
            string sRetVal = "";
            // iDel 1 blanks an exact zero up front.
            if (!(iDel == 1 && cVal == new decimal(0)))
            {
                string sLoc = Str.gsCStr(cVal);

                int iPosLoc = Str.giPos(sLoc, ".");

                string sStr1Loc = "";
                string sStr2Loc = "";
                // Positions are 1-based, as the iPosLoc - 1 / iPosLoc + 1 split shows. Text
                // without a '.' is taken whole as the integer part, with an empty fraction.
                if (iPosLoc >= 1)
                {
                    sStr1Loc = Str.gsLeft(sLoc, iPosLoc - 1);
                    sStr2Loc = Str.gsMid(sLoc, iPosLoc + 1);
                }
                else
                {
                    sStr1Loc = sLoc;
                }
                sStr1Loc = fsNumToStr140(sStr1Loc);
                // Appending "00" before taking two characters turns an empty fraction into "00"
                // and "5" into "50".
                sStr2Loc = Str.gsLeft(sStr2Loc + "00", 2);
                sRetVal = sStr1Loc + "." + sStr2Loc;
                // Also blanks non-zero values that truncate to zero, such as 0.004, when iDel is
                // 1.
                if (iDel == 1 && sRetVal == "0.00")
                {
                    sRetVal = "";
                }
            }
            return sRetVal;
        }

        public static string gsCurToStr122Int(decimal cVal)
        {

            // iDel 0: zero appears as "0", not blank.
            return gsCurToStr122Int(cVal, 0);
        }

        /// <summary>
        /// Like gsCurToStr122, but a two-digit fraction of "00" is dropped. 1200 gives "1,200",
        /// while 1200.5 gives "1,200.50" and 1200.001 gives "1,200".
        /// </summary>
        public static string gsCurToStr122Int(decimal cVal, int iDel)
        {
            string sRetVal = "";
            if (!(iDel == 1 && cVal == new decimal(0)))
            {
                string sLoc = Str.gsCStr(cVal);

                int iPosLoc = Str.giPos(sLoc, ".");

                string sStr1Loc = "";
                string sStr2Loc = "";
                if (iPosLoc >= 1)
                {
                    sStr1Loc = Str.gsLeft(sLoc, iPosLoc - 1);
                    sStr2Loc = Str.gsMid(sLoc, iPosLoc + 1);
                }
                else
                {
                    sStr1Loc = sLoc;
                }
                sStr1Loc = fsNumToStr140(sStr1Loc);
                sStr2Loc = Str.gsLeft(sStr2Loc + "00", 2);
                if (sStr2Loc == "00")
                {
                    sStr2Loc = "";
                }
                sRetVal = sStr1Loc;
                if (sStr2Loc != "")
                {
                    sRetVal = sRetVal + "." + sStr2Loc;
                }
                if (iDel == 1)
                {
                    // With iDel 1, a value whose shown form is "0" is blanked, including small
                    // fractions such as 0.004.
                    if (sRetVal == "0" || sRetVal == "0.00")
                    {
                        sRetVal = "";
                    }
                }
            }
            return sRetVal;
        }

        ///<summary> 12 + 소수점
        public static string gsCurToStr140(decimal cVal)
        {
            // iDel 0: zero appears as "0".
            return gsCurToStr140(cVal, 0);
        }

        ///<summary> 12 + 소수점
        public static string gsCurToStr140(decimal cVal, int iDel)
        {
            // Only the grouped integer part is returned and the fraction is discarded without
            // rounding: 1234.99 gives "1,234".
            string sRetVal = "";
            if (!(iDel == 1 && cVal == new decimal(0)))
            {
                string sLoc = Str.gsCStr(cVal);
                int iPosLoc = Str.giPos(sLoc, ".");
                string sStr1Loc = "";
                string sStr2Loc = "";
                if (iPosLoc >= 1)
                {
                    sStr1Loc = Str.gsLeft(sLoc, iPosLoc - 1);
                    sStr2Loc = Str.gsMid(sLoc, iPosLoc + 1);
                }
                else
                {
                    sStr1Loc = sLoc;
                }
                sRetVal = fsNumToStr140(sStr1Loc);
                // Blanks any value whose integer part prints as "0", such as 0.7, not only an
                // exact zero.
                if (iDel == 1 && sRetVal == "0")
                {
                    sRetVal = "";
                }
            }
            return sRetVal;
        }
        
        ///<summary> '-123,456,789.12' -> -123456789.12
        public static decimal gcStrToCur122(string sStr)
        {
            // Parses text produced by gsCurToStr122 back into a decimal. An empty result from
            // Str.gsGetNumeric yields 0.
            decimal cRetVal = new decimal(0);
            string sLoc = Str.gsGetNumeric(sStr);
            if (sLoc != "")
            {
                int iPosLoc = Str.giPos(sLoc, ".");
                string sStr1Loc = "";
                string sStr2Loc = "";
                if (iPosLoc >= 1)
                {
                    sStr1Loc = Str.gsLeft(sLoc, iPosLoc - 1);
                    sStr2Loc = Str.gsMid(sLoc, iPosLoc + 1);
                }
                else
                {
                    sStr1Loc = sLoc;
                }
                // The integer part is limited to its rightmost 12 characters, or 13 when it starts
                // with '-' so the sign plus 12 digits survive. Longer values lose their leading
                // characters. The fraction is cut to its first two characters.
                if (Str.gsLeft(sStr1Loc, 1) == "-")
                {
                    cRetVal = Str.gcValue(Str.gsRight(sStr1Loc, 13) + "." + Str.gsLeft(sStr2Loc, 2));
                }
                else
                {
                    cRetVal = Str.gcValue(Str.gsRight(sStr1Loc, 12) + "." + Str.gsLeft(sStr2Loc, 2));
                }
            }
            return cRetVal;
        }

        ///<summary> '-123,456,789.12' -> -123456789
        public static decimal gcStrToCur140(string sStr)
        {
            // Integer-only counterpart of gcStrToCur122. Any fraction is ignored, so "1,234.99"
            // parses as 1234.
            decimal cRetVal = new decimal(0);
            string sLoc = Str.gsGetNumeric(sStr);
            if (sLoc != "")
            {
                int iPosLoc = Str.giPos(sLoc, ".");
                string sStr1Loc = "";

                if (iPosLoc >= 1)
                {
                    sStr1Loc = Str.gsLeft(sLoc, iPosLoc - 1);
                    Str.gsMid(sLoc, iPosLoc + 1);
                }
                else
                {
                    sStr1Loc = sLoc;
                }
                // Same 12-digit limit (13 with a leading '-') as gcStrToCur122.
                if (Str.gsLeft(sStr1Loc, 1) == "-")
                {
                    cRetVal = Str.gcValue(Str.gsRight(sStr1Loc, 13));
                }
                else
                {
                    cRetVal = Str.gcValue(Str.gsRight(sStr1Loc, 12));

                }
            }
            return cRetVal;
        }

        ///<summary> 숫자형 문자열을 가격형 문자열로 변환 예) '12345678' -> '12,345,678'
        public static string fsNumToStr140(string sStr)
        {
            // Inserts thousands separators into a digit string. The text is right-aligned in a
            // 21-character field and cut into seven 3-character slices, taken from the right.
            // Blank slices are skipped and the rest are joined with commas. Input longer than 21
            // characters loses its leftmost characters.
            string strRetVal = "";
            string returnString = Str.gsRight(Str.gsString(" ", 21) + sStr, 21);
            // Slices start at positions 19, 16, 13, 10, 7, 4 and 1, which together cover all 21
            // characters.
            string sLoc = Str.gsTrim(Str.gsMid(returnString, 19, 3));
            if (sLoc != "")
            {
                strRetVal = sLoc + strRetVal;
            }
            sLoc = Str.gsTrim(Str.gsMid(returnString, 16, 3));
            if (sLoc != "")
            {
                strRetVal = sLoc + "," + strRetVal;
            }
            sLoc = Str.gsTrim(Str.gsMid(returnString, 13, 3));
            if (sLoc != "")
            {
                strRetVal = sLoc + "," + strRetVal;
            }
            sLoc = Str.gsTrim(Str.gsMid(returnString, 10, 3));
            if (sLoc != "")
            {
                strRetVal = sLoc + "," + strRetVal;
            }
            sLoc = Str.gsTrim(Str.gsMid(returnString, 7, 3));
            if (sLoc != "")
            {
                strRetVal = sLoc + "," + strRetVal;
            }
            sLoc = Str.gsTrim(Str.gsMid(returnString, 4, 3));
            if (sLoc != "")
            {
                strRetVal = sLoc + "," + strRetVal;
            }
            sLoc = Str.gsTrim(Str.gsMid(returnString, 1, 3));
            if (sLoc != "")
            {
                strRetVal = sLoc + "," + strRetVal;
            }
            // A minus sign that lands alone in its slice produces "-,". "-123456" splits into "-",
            // "123" and "456", giving "-,123,456", which is repaired to "-123,456". With "-12345"
            // the sign shares its slice and no repair is needed.
            strRetVal = Str.gsReplace(strRetVal, "-,", "-");
            return strRetVal;
        }

        ///<summary> 숫자형변환 2
        public static string gsNos02i(int iVal)
        {
            return gsNos02i(iVal, 0);
        }

        ///<summary> 숫자형변환 2
        public static string gsNos02i(int iVal, int iDel)
        {
            // Zero-pads by prefixing "00" and keeping the rightmost two characters. 7 gives "07",
            // and a three-digit value keeps only its last two digits (123 gives "23").
            string sRetVal = Str.gsRight("00" + Str.gsIStr(iVal), 2);
            if (iDel == 1 && sRetVal == "00")
            {
                sRetVal = "";
            }
            return sRetVal;
        }
                
        ///<summary> 숫자형변환 3
        public static string gsNos03i(int iVal)
        {
            return gsNos03i(iVal, 0);
        }

        ///<summary> 숫자형변환 3
        public static string gsNos03i(int iVal, int iDel)
        {
            string sRetVal = Str.gsRight("000" + Str.gsIStr(iVal), 3);
            if (iDel == 1 && sRetVal == "000")
            {
                sRetVal = "";
            }
            return sRetVal;
        }

        ///<summary> 숫자형변환 4
        public static string gsNos04i(int iVal)
        {
            return gsNos04i(iVal, 0);
        }

        ///<summary> 숫자형변환 4
        public static string gsNos04i(int iVal, int iDel)
        {
            string sRetVal = Str.gsRight("0000" + Str.gsIStr(iVal), 4);
            if (iDel == 1 && sRetVal == "0000")
            {
                sRetVal = "";
            }
            return sRetVal;
        }

        ///<summary> 숫자형변환 6
        public static string gsNos06o(int iVal)
        {
            return gsNos06o(iVal, 0);
        }

        ///<summary> 숫자형변환 6
        public static string gsNos06o(int iVal, int iDel)
        {
            // Same padding scheme, but the text comes from Str.gsOStr instead of gsIStr.
            string sRetVal = Str.gsRight("000000" + Str.gsOStr(iVal), 6);
            if (iDel == 1 && sRetVal == "000000")
            {
                sRetVal = "";
            }
            return sRetVal;
        }

        ///<summary> 숫자형변환 6
        public static string gsNos06c(decimal cVal)
        {
            return gsNos06c(cVal, 0);
        }

        ///<summary> 숫자형변환 6
        public static string gsNos06c(decimal cVal, int iDel)
        {
            // Pads the decimal's text form. A value with a fraction keeps its '.' and fraction
            // inside the six characters.
            string sRetVal = Str.gsRight("000000" + Str.gsCStr(cVal), 6);
            if (iDel == 1 && sRetVal == "000000")
            {
                sRetVal = "";
            }
            return sRetVal;
        }

        ///<summary> 숫자형변환 6
        public static string gsNos06s(string sStr)
        {
            return gsNos06s(sStr, 0);
        }

        ///<summary> 숫자형변환 6
        public static string gsNos06s(string sStr, int iDel)
        {
            // The string variant trims the input before padding. An empty string becomes "000000",
            // which iDel 1 blanks.
            string sRetVal = Str.gsRight("000000" + Str.gsTrim(sStr), 6);
            if (iDel == 1 && sRetVal == "000000")
            {
                sRetVal = "";
            }
            return sRetVal;
        }

        ///<summary> 숫자형변환 8
        public static string gsNos08o(int iVal)
        {
            return gsNos08o(iVal, 0);
        }

        ///<summary> 숫자형변환 8
        public static string gsNos08o(int iVal, int iDel)
        {
            string sRetVal = Str.gsRight("00000000" + Str.gsOStr(iVal), 8);
            if (iDel == 1 && sRetVal == "00000000")
            {
                sRetVal = "";
            }
            return sRetVal;
        }

        ///<summary> 숫자형변환 8
        public static string gsNos08c(decimal cVal)
        {
            return gsNos08c(cVal, 0);
        }

        ///<summary> 숫자형변환 8
        public static string gsNos08c(decimal cVal, int iDel)
        {
            string sRetVal = Str.gsRight("00000000" + Str.gsCStr(cVal), 8);
            if (iDel == 1 && sRetVal == "00000000")
            {
                sRetVal = "";
            }
            return sRetVal;
        }

        ///<summary> 숫자형변환 8
        public static string gsNos08s(string sStr)
        {
            return gsNos08s(sStr, 0);
        }

        ///<summary> 숫자형변환 8
        public static string gsNos08s(string sStr, int iDel)
        {
            string sRetVal = Str.gsRight("00000000" + Str.gsTrim(sStr), 8);
            if (iDel == 1 && sRetVal == "00000000")
            {
                sRetVal = "";
            }
            return sRetVal;
        }

        ///<summary> 숫자형변환 9
        public static string gsNos09c(decimal cVal)
        {
            return gsNos09c(cVal, 0);
        }

        ///<summary> 숫자형변환 9
        public static string gsNos09c(decimal cVal, int iDel)
        {
            string sRetVal = Str.gsRight("000000000" + Str.gsCStr(cVal), 9);
            if (iDel == 1 && sRetVal == "000000000")
            {
                sRetVal = "";
            }
            return sRetVal;
        }

        ///<summary> 숫자형변환 9
        public static string gsNos09s(string sStr)
        {
            return gsNos09s(sStr, 0);
        }

        ///<summary> 숫자형변환 9
        public static string gsNos09s(string sStr, int iDel)
        {
            string sRetVal = Str.gsRight("000000000" + Str.gsTrim(sStr), 9);
            if (iDel == 1 && sRetVal == "000000000")
            {
                sRetVal = "";
            }
            return sRetVal;
        }

        ///<summary> 숫자형변환 10
        public static string gsNos10c(decimal cVal)
        {
            return gsNos10c(cVal, 0);
        }

        ///<summary> 숫자형변환 10
        public static string gsNos10c(decimal cVal, int iDel)
        {
            string sRetVal = Str.gsRight("0000000000" + Str.gsCStr(cVal), 10);
            if (iDel == 1 && sRetVal == "0000000000")
            {
                sRetVal = "";
            }
            return sRetVal;
        }

        ///<summary> 숫자형변환 10
        public static string gsNos10s(string sStr)
        {
            return gsNos10s(sStr, 0);
        }

        ///<summary> 숫자형변환 10
        public static string gsNos10s(string sStr, int iDel)
        {
            string sRetVal = Str.gsRight("0000000000" + Str.gsTrim(sStr), 10);
            if (iDel == 1 && sRetVal == "0000000000")
            {
                sRetVal = "";
            }
            return sRetVal;
        }

        ///<summary> 숫자형변환 10
        public static string gsNos10cFm(decimal cVal)
        {
            return gsNos10cFm(cVal, 0);
        }

        ///<summary> 숫자형변환 10 Format(-)
        public static string gsNos10cFm(decimal cVal, int iDel)
        {
            // Pads to ten characters and splits them 3-3-4 with '-'. 1234567890 gives
            // "123-456-7890" and 12345 gives "000-001-2345". An all-zero value is blanked only
            // with iDel 1; otherwise it prints "000-000-0000".
            string sRetVal = Str.gsRight("0000000000" + Str.gsCStr(cVal), 10);
            if (iDel == 1 && sRetVal == "0000000000")
            {
                sRetVal = "";
            }
            else
            {
                sRetVal = Str.gsMid(sRetVal, 1, 3) + "-" + Str.gsMid(sRetVal, 4, 3) + "-" + Str.gsMid(sRetVal, 7, 4);
            }
            return sRetVal;
        }

        ///<summary> 숫자형변환 10
        public static string gsNos10sFm(string sStr)
        {
            return gsNos10sFm(sStr, 0);
        }

        ///<summary> 숫자형변환 10 Format(-)
        public static string gsNos10sFm(string sStr, int iDel)
        {
            string sRetVal = Str.gsRight("0000000000" + Str.gsTrim(sStr), 10);
            if (iDel == 1 && sRetVal == "0000000000")
            {
                sRetVal = "";
            }
            else
            {
                sRetVal = Str.gsMid(sRetVal, 1, 3) + "-" + Str.gsMid(sRetVal, 4, 3) + "-" + Str.gsMid(sRetVal, 7, 4);
            }
            return sRetVal;
        }
                
        ///<summary> 숫자형변환 10
        public static string gsNos10coFm(decimal cVal)
        {
            return gsNos10coFm(cVal, 0);
        }

        ///<summary> 숫자형변환 10 Format(.)
        public static string gsNos10coFm(decimal cVal, int iDel)
        {
            string sRetVal = Str.gsRight("0000000000" + Str.gsCStr(cVal), 10);
            if (iDel == 1 && sRetVal == "0000000000")
            {
                sRetVal = "";
            }
            else
            {
                // Same 3-3-4 split, with '.' as the separator.
                sRetVal = Str.gsMid(sRetVal, 1, 3) + "." + Str.gsMid(sRetVal, 4, 3) + "." + Str.gsMid(sRetVal, 7, 4);
            }
            return sRetVal;
        }

        ///<summary> 숫자형변환 10
        public static string gsNos10soFm(string sStr)
        {
            return gsNos10soFm(sStr, 0);
        }

        ///<summary> 숫자형변환 10 Format(.)
        public static string gsNos10soFm(string sStr, int iDel)
        {
            string sRetVal = Str.gsRight("0000000000" + Str.gsTrim(sStr), 10);
            if (iDel == 1 && sRetVal == "0000000000")
            {
                sRetVal = "";
            }
            else
            {
                sRetVal = Str.gsMid(sRetVal, 1, 3) + "." + Str.gsMid(sRetVal, 4, 3) + "." + Str.gsMid(sRetVal, 7, 4);
            }
            return sRetVal;
        }

        ///<summary> 숫자형변환 11
        public static string gsNos11c(decimal cVal)
        {
            return gsNos11c(cVal, 0);
        }

        ///<summary> 숫자형변환 11
        public static string gsNos11c(decimal cVal, int iDel)
        {
            string sRetVal = Str.gsRight("00000000000" + Str.gsCStr(cVal), 11);
            if (iDel == 1 && sRetVal == "00000000000")
            {
                sRetVal = "";
            }
            return sRetVal;
        }

        ///<summary> 숫자형변환 11
        public static string gsNos11s(string sStr)
        {
            return gsNos11s(sStr, 0);
        }

        ///<summary> 숫자형변환 11
        public static string gsNos11s(string sStr, int iDel)
        {
            string sRetVal = Str.gsRight("00000000000" + Str.gsTrim(sStr), 11);
            if (iDel == 1 && sRetVal == "00000000000")
            {
                sRetVal = "";
            }
            return sRetVal;
        }

        ///<summary> 숫자형변환 12
        public static string gsNos12c(decimal cVal)
        {
            return gsNos12c(cVal, 0);
        }

        ///<summary> 숫자형변환 12
        public static string gsNos12c(decimal cVal, int iDel)
        {
            string sRetVal = Str.gsRight("000000000000" + Str.gsCStr(cVal), 12);
            if (iDel == 1 && sRetVal == "000000000000")
            {
                sRetVal = "";
            }
            return sRetVal;
        }

        ///<summary> 숫자형변환 12
        public static string gsNos12s(string sStr)
        {
            return gsNos12s(sStr, 0);
        }

        ///<summary> 숫자형변환 12
        public static string gsNos12s(string sStr, int iDel)
        {
            string sRetVal = Str.gsRight("000000000000" + Str.gsTrim(sStr), 12);
            if (iDel == 1 && sRetVal == "000000000000")
            {
                sRetVal = "";
            }
            return sRetVal;
        }

        ///<summary> TO 10 3+3+4
        public static decimal gcNos10T3(int iVal0, int iVal1, int iVal2)
        {
            // Builds a ten-digit number from three parts padded to 3, 3 and 4 digits. (12, 345,
            // 6789) gives "0123456789", which parses as 123456789. Parts wider than their slot
            // lose leading digits through the padding helpers.
            return Str.gcValue(gsNos03i(iVal0) + gsNos03i(iVal1) + gsNos04i(iVal2));
        }

        ///<summary> TO 10 3+3+4
        public static string gsNos10T3(int iVal0, int iVal1, int iVal2)
        {
            return gsNos10T3(iVal0, iVal1, iVal2, 0);
        }

        ///<summary> TO 10 3+3+4
        public static string gsNos10T3(int iVal0, int iVal1, int iVal2, int iDel)
        {
            string sRetVal;
            // Padding back to ten characters restores the leading zeros that the decimal form
            // loses: (12, 345, 6789) gives "0123456789".
            sRetVal = gsNos10c(gcNos10T3(iVal0, iVal1, iVal2), iDel);
            return sRetVal;
        }

        ///<summary> 334 Format Change
        public static string gsNos334(string sStr)
        {
            return gsNos334(sStr, 0);
        }
        
        ///<summary> 334 Format Change
        public static string gsNos334(string sStr, int iSel)
        {
            string sRetVal = "";

            // Left-pads with zeros to ten characters and splits 3-3-4, so "12345" gives
            // "000-001-2345". With iSel 1 each group is parsed and reprinted to drop its leading
            // zeros, giving "0-1-2345".
            string sStrTmp = Str.gsRight(Str.gsString("0", 10) + sStr, 10);
            string sA = Str.gsMid(sStrTmp, 1, 3);
            string sB = Str.gsMid(sStrTmp, 4, 3);
            string sC = Str.gsMid(sStrTmp, 7, 4);

            if (iSel == 1)
            {
                sA = Str.gsIStr(Str.giValue(sA));
                sB = Str.gsIStr(Str.giValue(sB));
                sC = Str.gsIStr(Str.giValue(sC));
            }

            sRetVal = sA + "-" + sB + "-" + sC;
            return sRetVal;
        }

        ///<summary> 334 Format
        public static void gtGet334(decimal cNo, ref int iNo0, ref int iNo1, ref int iNo2)
        {

            // Splits the ten characters from Str.gsCStr(cNo, 0, 10) into the three ref ints at
            // positions 1–3, 4–6 and 7–10. When that text is the zero-padded number, this reverses
            // gcNos10T3.
            String gsTemp = Str.gsCStr(cNo, 0, 10);
            iNo0 = Str.giValue(Str.gsMid(gsTemp, 1, 3));
            iNo1 = Str.giValue(Str.gsMid(gsTemp, 4, 3));
            iNo2 = Str.giValue(Str.gsMid(gsTemp, 7, 4));
        }

        ///<summary> 금액을 세금과 부가세로 나눈다.
        public static decimal gcGetGumToTax(decimal cGum, int iInt)
        {
            // Adds the 10% part to an amount. Returns the total and stores it in GcGetTaxTo_Tax,
            // with the 10% part in GcGetTaxTo_Buga. A zero amount stores and returns zeros.
            decimal functionReturnValue;

            decimal cTaxLoc, cGumLoc;
            int iSignLoc;

            if (cGum != new decimal(0))
            {
                if (cGum < new decimal(0))
                {
                    iSignLoc = -1;

                }
                else
                {
                    iSignLoc = 1;
                }

                // The work is done on the absolute value and the sign is reapplied to both results
                // at the end, so negative amounts round symmetrically.
                cGum = Vlu.gcAbs(cGum);
                if (iInt == 0)
                {
                    // iInt 0: the unrounded 10% (gcMul with -1) plus 0.005, truncated to two
                    // places, which rounds half up. 1234.56 → 123.456 → 123.461 → 123.46.
                    cGumLoc = Vlu.gcAdd(Vlu.gcMul(cGum, new decimal(0.1), -1), new decimal(5, 0, 0, false, (byte)3), 0);
                }
                else
                {
                    // iInt other than 0: the 10% is first truncated to two places by gcMul's
                    // default, then +0.5 and truncation give a whole number. 1234 → 123.40 →
                    // 123.90 → 123.
                    cGumLoc = Vlu.gcAdd(Vlu.gcMul(cGum, new decimal(0.1)), new decimal(5, 0, 0, false, (byte)1), 1);
                }
                // The total is the absolute amount plus the rounded 10% part, truncated to two
                // places. 1234 with iInt 1 gives 1357.
                cTaxLoc = Vlu.gcAdd(cGum, cGumLoc);
                cTaxLoc *= iSignLoc;
                cGumLoc *= iSignLoc;

            }
            else
            {
                cTaxLoc = new decimal(0);
                cGumLoc = new decimal(0);
            }
            Vlu.GcGetTaxTo_Tax = cTaxLoc;
            Vlu.GcGetTaxTo_Buga = cGumLoc;

            functionReturnValue = cTaxLoc;

            return functionReturnValue;
        }

        ///<summary> 금액을 세금과 부가세로 나눈다.
        public static decimal gcGetGumToTax(decimal cGum)
        {
            // Defaults to two-decimal precision for the 10% part.
            return gcGetGumToTax(cGum, 0);
        }

        ///<summary> 세금을 금액
        public static decimal gcGetTaxToGum(decimal cTax, int iInt)
        {
            // Reverse of gcGetGumToTax. It splits an amount that includes the 10% part into the
            // amount without it (returned and stored in GcGetTaxTo_Gum) and the difference (stored
            // in GcGetTaxTo_Buga). Zero gives zeros.
            decimal functionReturnValue;

            decimal cGumLoc, cTaxLoc;
            int iSignLoc;

            if (cTax != new decimal(0))
            {

                if (cTax < new decimal(0))
                {
                    iSignLoc = -1;

                }
                else
                {
                    iSignLoc = 1;
                }
                cTax = Vlu.gcAbs(cTax);
                if (iInt == 0)
                {
                    // gcDiv already rounds the quotient to two places, so adding 0.005 and
                    // truncating again leaves it unchanged. 1000 / 1.1 gives 909.09.
                    cGumLoc = Vlu.gcAdd(Vlu.gcDiv(cTax, new decimal(1.1)), new decimal(5, 0, 0, false, (byte)3), 0);
                }
                else
                {
                    // Whole-unit version: 909.09 + 0.5 is truncated to 909, matching gcGum. 11000
                    // gives 10000.
                    cGumLoc = Vlu.gcAdd(Vlu.gcDiv(cTax, new decimal(1.1)), new decimal(5, 0, 0, false, (byte)1), 1);
                }
                // The 10% part is whatever is left, so the two parts always add back to the
                // absolute input. 1000 with iInt 1 splits into 909 and 91.
                cTaxLoc = Vlu.gcSub(cTax, cGumLoc);
                cGumLoc *= iSignLoc;
                cTaxLoc *= iSignLoc;

            }
            else
            {
                cGumLoc = new decimal(0);
                cTaxLoc = new decimal(0);
            }
            Vlu.GcGetTaxTo_Gum = cGumLoc;
            Vlu.GcGetTaxTo_Buga = cTaxLoc;
            functionReturnValue = cGumLoc;
            
            return functionReturnValue;
        }

        ///<summary> 세금을 금액
        public static decimal gcGetTaxToGum(decimal cTax)
        {
            return gcGetTaxToGum(cTax, 0);
        }

        ///<summary> BaseFunction BM/H
        public static decimal gcPiik1(decimal cIik, decimal cPanme)
        {
            // cIik as a percentage of cPanme. The quotient is exact (iInt -1) and only the ×100
            // result is truncated to two places: 1 and 3 give 33.33, 250 and 1000 give 25.00.
            decimal functionReturnValue = Vlu.gcMul(Vlu.gcDiv(cIik, cPanme, -1), new decimal(100));
            // The zero check runs after the computation. A zero cPanme already yields 0 from
            // gcDiv, and a zero cIik yields 0 anyway.
            if (cIik == new decimal(0) || cPanme == new decimal(0))
            {
                functionReturnValue = new decimal(0);
            }
            return functionReturnValue;
        }

        ///<summary> BaseFunction
        public static decimal gcPiik2(decimal cIik, decimal cPanme)
        {
            decimal functionReturnValue;
            
            // cIik as a percentage of (cPanme - cIik): 250 and 1000 give 250 / 750 × 100 = 33.33.
            // Equal arguments make the divisor zero, which gcDiv turns into 0.
            decimal cLoc = gcSub(cPanme, cIik);
            functionReturnValue = Vlu.gcMul(Vlu.gcDiv(cIik, cLoc, -1), new decimal(100));
            if (cIik == new decimal(0) || cPanme == new decimal(0))
            {
                functionReturnValue = new decimal(0);
            }
            return functionReturnValue;
        }

        ///<summary> BaseFunction
        public static decimal gcWiik1(decimal cIik, decimal cWonga)
        {
            decimal functionReturnValue;
            // cIik as a percentage of (cWonga + cIik): 250 and 750 give 25.00. If the sum is zero,
            // gcDiv yields 0.
            decimal cLoc = gcAdd(cWonga, cIik);
            functionReturnValue = Vlu.gcMul(Vlu.gcDiv(cIik, cLoc, -1), new decimal(100));
            if (cIik == new decimal(0) || cWonga == new decimal(0))
            {
                functionReturnValue = new decimal(0);
            }
            return functionReturnValue;
        }

        ///<summary> BaseFunction
        /// <param name="cIik">이익</param>
        /// <param name="cWonga">원가</param>
        public static decimal gcWiik2(decimal cIik, decimal cWonga)
        {

            // cIik as a percentage of cWonga, truncated to two places: 250 and 750 give 33.33.
            decimal functionReturnValue = Vlu.gcMul(Vlu.gcDiv(cIik, cWonga, -1), new decimal(100));
            if (cIik == new decimal(0) || cWonga == new decimal(0))
            {
                functionReturnValue = new decimal(0);
            }
            return functionReturnValue;
        }

        ///<summary> BaseFunction
        public static decimal gcXiik1(decimal cWonga, decimal cPanme)
        {
            decimal functionReturnValue;
            // (cPanme - cWonga) as a percentage of cPanme: 750 and 1000 give 25.00.
            decimal cLoc = gcSub(cPanme, cWonga);
            functionReturnValue = Vlu.gcMul(Vlu.gcDiv(cLoc, cPanme, -1), new decimal(100));
            if (cWonga == new decimal(0) || cPanme == new decimal(0))
            {
                functionReturnValue = new decimal(0);
            }
            return functionReturnValue;
        }

        ///<summary> BaseFunction
        public static decimal gcXiik2(decimal cWonga, decimal cPanme)
        {
            decimal functionReturnValue;
            // (cPanme - cWonga) as a percentage of cWonga: 750 and 1000 give 33.33.
            decimal cLoc = gcSub(cPanme, cWonga);
            functionReturnValue = Vlu.gcMul(Vlu.gcDiv(cLoc, cWonga, -1), new decimal(100));
            if (cWonga == new decimal(0) || cPanme == new decimal(0))
            {
                functionReturnValue = new decimal(0);
            }
            return functionReturnValue;
        }

        ///<summary> BaseFunction
        public static decimal gcComputeAddIik1(decimal cGum, decimal cIrt)
        {
            // With iInt 0, the three-argument overload returns cGum / ((100 - cIrt) / 100),
            // rounded half away from zero to two places. 750 with cIrt 25 gives 1000.00. A cIrt of
            // 100 makes the divisor zero, and the result is 0.
            return gcComputeAddIik1(cGum, cIrt, 0);
        }

        ///<summary> BaseFunction
        public static decimal gcComputeAddIik1(decimal cGum, decimal cIrt, int iInt)
        {
            // Gum 금액기준 만 가능함
            return Vlu.gcDiv(cGum, Vlu.gcDiv(Vlu.gcSub(new decimal(100), cIrt), new decimal(100), -1), iInt);
        }

        ///<summary> BaseFunction
        public static decimal gcComputeAddIik2(decimal cGum, decimal cIrt)
        {
            // With iInt 0, the three-argument overload returns cGum plus cIrt percent of it,
            // truncated to two places. 1000 with cIrt 25 gives 1250.00.
            return gcComputeAddIik2(cGum, cIrt, 0);
        }

        /// <summary>
        /// The inner product is truncated to two places by gcMul's default before the sum is cut at
        /// the precision iInt selects.
        /// </summary>
        public static decimal gcComputeAddIik2(decimal cGum, decimal cIrt, int iInt)
        {
            // Gum 금액기준 만 가능함
            return Vlu.gcAdd(cGum, Vlu.gcMul(cGum, Vlu.gcDiv(cIrt, new decimal(100), -1)), iInt);
        }

        /// <summary>
        /// cIrt percent of cGum, truncated to two places by default.
        /// </summary>
        public static decimal gcComputeIik2(decimal cGum, decimal cIrt)
        {
            return gcComputeIik2(cGum, cIrt, 0);
        }

        /// <summary>
        /// The product is truncated, not rounded, at the precision iInt selects: 999 with cIrt 12.5
        /// gives 124.875, returned as 124.87 for iInt 0 and 124 for iInt 1.
        /// </summary>
        public static decimal gcComputeIik2(decimal cGum, decimal cIrt, int iInt)
        {
            // Gum 금액기준 만 가능함
            return Vlu.gcMul(cGum, Vlu.gcDiv(cIrt, new decimal(100), -1), iInt);
        }

        /// <summary> 월별적치금 계산 
        /// </summary>
        /// <param name="sStDate"> 시작일 </param>
        /// <param name="sEdDate"> 끝일 </param>
        /// <param name="cMonPay"> 월 보조금 </param>
        /// <returns> 월별적치금을 반환함. </returns>
        public static decimal gcComputeMonPayGum(string sStDate, string sEdDate, decimal cMonPay)
        {

            // Prorates a monthly amount over a date range. Whole months count in full, and a
            // partial first or last month counts by its share of days. Dates are read as text with
            // the year at positions 1–4, the month at 5–6 and the day at 7–8. A zero cMonPay, or
            // Str.giStrCompare returning 1, gives 0.
            decimal functionReturnValue = new decimal(0);
            if (!(cMonPay == new decimal(0)) && Str.giStrCompare(sStDate, sEdDate) != 1)
            {
                int iMonLoc = Com.giStDateEdDateMon(sStDate, sEdDate);
                // A negative month count from Com.giStDateEdDateMon gives 0.
                if (iMonLoc >= 0)
                {
                    int iSDay = Str.giValue(Str.gsMid(sStDate, 7, 2));
                    int iSMaxDay = Com.giGetLastDay(Str.giValue(Str.gsMid(sStDate, 1, 4)), Str.giValue(Str.gsMid(sStDate, 5, 2)));
                    int iEDay = Str.giValue(Str.gsMid(sEdDate, 7, 2));
                    int iEMaxDay = Com.giGetLastDay(Str.giValue(Str.gsMid(sEdDate, 1, 4)), Str.giValue(Str.gsMid(sEdDate, 5, 2)));

                    int iTmpSt = 0;
                    // For two or more months apart, the months strictly between start and end go
                    // straight into the whole-month count. The rest is handled as the
                    // adjacent-month case, with separate first and last months.
                    if (iMonLoc >= 2)
                    {
                        iTmpSt = iMonLoc - 1;
                        iMonLoc = 1;
                    }

                    if (iMonLoc == 0)
                    {
                        // A range that fills its single month from day 1 to the last day counts as
                        // one whole month. Otherwise the covered days are prorated: days 11 to 20
                        // of a 30-day month give 10 / 30 = 0.33, times cMonPay.
                        if (iSDay == 1 && iEDay == iEMaxDay)
                        {
                            iTmpSt = iTmpSt + 1;
                        }
                        else
                        {
                            // The day share is rounded to two places before multiplying, and the
                            // product is truncated to a whole number.
                            functionReturnValue = functionReturnValue + Vlu.gcMul(cMonPay, Vlu.gcDiv(iEDay - iSDay + 1, iEMaxDay, 0), 1);
                        }
                    }
                    else
                    {
                        // The first month counts whole when it starts on day 1. Otherwise its
                        // remaining days, from iSDay to month end, are prorated against its own
                        // length.
                        if (iSDay == 1)
                        {
                            iTmpSt = iTmpSt + 1;
                        }
                        else
                        {
                            functionReturnValue = functionReturnValue + Vlu.gcMul(cMonPay, Vlu.gcDiv(iSMaxDay - iSDay + 1, iSMaxDay, 0), 1);
                        }
                        // The last month counts whole when it ends on its last day. Otherwise days
                        // 1 to iEDay are prorated against its length.
                        if (iEDay == iEMaxDay)
                        {
                            iTmpSt = iTmpSt + 1;
                        }
                        else
                        {
                            functionReturnValue = functionReturnValue + Vlu.gcMul(cMonPay, Vlu.gcDiv(iEDay, iEMaxDay, 0), 1);
                        }
                    }
                    // Adds the whole months, truncated to an integer. For a start on day 15 of a
                    // 31-day month and an end on day 10 of a 31-day month two months later, with
                    // cMonPay 31000 and a month count of 2, the parts are 17/31 → 0.55 → 17050,
                    // then 10/31 → 0.32 → 9920, then one whole month of 31000, for a total of
                    // 57970.
                    functionReturnValue = functionReturnValue + Vlu.gcMul(cMonPay, iTmpSt, 1);
                }
            }
            return functionReturnValue;
        }
    }
}
