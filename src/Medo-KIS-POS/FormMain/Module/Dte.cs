/*
 * Converts dates between the solar calendar and a lunar calendar by looking them up in a fixed
 * table of lunar months, builds two-syllable Korean cycle labels for years, months and days from
 * plain integers, and moves year, month and day values in and out of a WinForms DateTimePicker.
 * fsReadDateChgText supplies the table as one long string of 19-character records.
 * gtLoadDateChgText must run first to cut that string into the shared array GsDateChg and set
 * GiDateCnt, because gsMiDateConvert returns an empty string while GiDateCnt is zero.
 * gsMiDateConvert scans the array from the newest month backwards in the direction chosen by Sel,
 * and leaves the index of the month it used in GiTotMons. The three label builders read no table
 * state at all. Every member is static, so all callers share one table and one GiTotMons.
 */
using System;

namespace MS
{
    /// <summary>
    /// Has only static members and is used without instances. The four fields below are
    /// process-wide state: each call to gtLoadDateChgText or gsMiDateConvert changes them for every
    /// caller, and GiTotMons read after a conversion reflects only the most recent call.
    /// </summary>
    class Dte
    {
        /// <summary>
        /// Parsed month table, one string per lunar month in ascending solar order, filled by
        /// gtLoadDateChgText from slot 1 upward. Slot 0 is never written or read, so the 2001 slots
        /// hold at most 2000 records; the text from fsReadDateChgText has 1708. gsMiDateConvert
        /// reads each entry at fixed positions: eight characters of solar start date, then four of
        /// lunar year, two of lunar month, and a final * only on a repeated-month record.
        /// </summary>
        public static string[] GsDateChg = new string[2001];
        /// <summary>
        /// Set by gsMiDateConvert to the array index of the month record that answered, and reset
        /// to 0 at the start of every call, so 0 after a call means the table was not ready or no
        /// record matched. The table holds one record per lunar month, repeated months included, so
        /// this index counts months from the first record. Index 1 is lunar 1899:12, which starts
        /// on solar 1900-01-01.
        /// </summary>
        public static int GiTotMons = 0;
        /// <summary>
        /// Gate checked by gsMiDateConvert: conversion runs only while this is 0. gtLoadDateChgText
        /// sets it to 0. Any nonzero value makes every conversion return an empty string, whatever
        /// the input.
        /// </summary>
        public static int GiDateChg = 0;
        /// <summary>
        /// Number of records loaded into GsDateChg, computed as text length divided by 19. It stays
        /// 0 until gtLoadDateChgText runs, and while it is 0 gsMiDateConvert returns an empty
        /// string for every input. Both scans in gsMiDateConvert start at this index and walk down
        /// to 1, so it must never exceed the number of filled slots.
        /// </summary>
        public static int GiDateCnt = 0;

        //DateTimePicker의 날짜를 설정
        public static void gtSetDateTimePicker(ref System.Windows.Forms.DateTimePicker Dtp, int iYear, int iMon, int iDay)
        {
            // Builds a date string from the three integers with Com.gsGetDate_Fm and parses it
            // back into a DateTime with Com.gdtEncodeDate, so those two helpers must agree on the
            // string layout. Assigning Value raises the picker's ValueChanged event when the date
            // differs, so handlers run inside this call. A date outside the picker's MinDate to
            // MaxDate range makes the assignment throw ArgumentOutOfRangeException.
            string sDate = Com.gsGetDate_Fm(iYear, iMon, iDay);
            Dtp.Value = Com.gdtEncodeDate(sDate);
        }
        //DateTimePicker의 날짜를 조회
        public static void gtGetDateTimePicker(ref System.Windows.Forms.DateTimePicker Dtp, ref int iYear, ref int iMon, ref int iDay)
        {
            // Formats the picker's date as eight digits so the parts can be cut at fixed
            // positions; the time of day is dropped.
            string sDate = Dtp.Value.ToString("yyyyMMdd");
            // Cuts year, month and day at 1-based positions 1, 5 and 7 and converts each to int,
            // so 20240305 yields iYear 2024, iMon 3 and iDay 5; the leading zeros of month and day
            // disappear in the conversion.
            iYear = Str.giValue(Str.gsMid(sDate, 1, 4));
            iMon = Str.giValue(Str.gsMid(sDate, 5, 2));
            iDay = Str.giValue(Str.gsMid(sDate, 7, 2));
        }

        //음력변환
        public static string gsMiDateConvert(int iYear, int iMon, int iDay, int Sel)
        {
            //음력변환
            string Rtn = "";
            // Converts one date using the loaded table, with Sel choosing the direction: 0 is
            // solar to lunar, 1 is lunar to solar for a normal month, and 2 is lunar to solar for
            // the repeated month that the table marks with *. Any other Sel value, an unloaded
            // table, or a date the table does not cover gives an empty string. That empty string
            // is the only failure signal: Rtn starts empty and is returned unchanged on every
            // miss.
            int i;
            int iSv;
            string sDate;

            // Cleared first so that, after a failed conversion, a caller never sees the index left
            // behind by an earlier successful one.
            GiTotMons = 0;

            // Precondition: gtLoadDateChgText has run, so GiDateCnt is nonzero, and GiDateChg is
            // still 0. If either test fails, control skips both branches and reaches the final
            // return with an empty string.
            if (GiDateChg == 0 && GiDateCnt != 0)
            {
                // Solar to lunar. Finds the lunar month whose start date is the latest one not
                // after the input, then returns that month's lunar year and month, a day number
                // counted from the month's start, and one flag character.
                if (Sel == 0)   //양력서 음력
                {
                    // The input date as a string, compared below with the first eight characters
                    // of each entry. It must use the same eight-digit year-month-day layout as the
                    // stored start dates, or the string ordering will not match the date ordering.
                    sDate = Com.gsGetDate(iYear, iMon, iDay);
                    // Walks from the newest record back toward the oldest, relying on the table
                    // being in ascending solar order, so the first hit is the latest month that
                    // has already started. An input earlier than record 1's start, 1900-01-01,
                    // matches nothing; the loop ends, the Sel 1/2 test fails, and the result is
                    // empty.
                    for (i = GiDateCnt; i >= 1; i--)
                    {
                        // Compares the input with the entry's start date through
                        // Str.gbStrCompGtEQ. With fixed-width digit strings, string order equals
                        // date order. For input 19001001 the test fails against start 19001023 and
                        // succeeds against the earlier start 19000924, so the scan stops at the
                        // 1900:08* record.
                        if (Str.gbStrCompGtEQ(sDate, Str.gsLeft(GsDateChg[i], 8)))
                        {
                            // Day offset from the month's start date to the input, from
                            // Com.giStDateEdDateDay; for input 1900-10-01 and start 1900-09-24 it
                            // is 7.
                            iSv = Com.giStDateEdDateDay(Str.gsLeft(GsDateChg[i], 8), sDate);
                            // Only offsets 0 to 30 are accepted. An input more than 30 days after
                            // the last record's start, 2038-01-05, reaches this point with a
                            // larger offset and returns an empty string. The method returns at the
                            // first record that passes the date test and never tries an older
                            // record.
                            if (iSv < 0 || iSv > 30)
                            {
                                return Rtn;
                            }

                            // Takes the lunar year from characters 9 to 12 and the month from
                            // characters 13 to 14 of the entry, and makes the day offset plus one
                            // the lunar day. Offset 7 in the month that starts 1900-09-24 (entry
                            // for 1900:08*) gives year 1900, month 8, day 8, formatted through
                            // Com.gsGetDate. Offset 0 gives day 1.
                            Rtn = Com.gsGetDate(Str.giValue(Str.gsMid(GsDateChg[i], 9, 4)), Str.giValue(Str.gsMid(GsDateChg[i], 13, 2)), iSv + 1);
                            // Appends one flag character: 1 when the entry ends with *, 0
                            // otherwise. The year and month digits alone cannot tell a repeated
                            // month from the normal month of the same number, so this flag is the
                            // only way the caller can distinguish them.
                            if (Str.gsRight(GsDateChg[i], 1) == "*")
                            {
                                Rtn = Rtn + "1";
                            }
                            else
                            {
                                Rtn = Rtn + "0";
                            }
                            // Records which month record answered, so a caller that reads
                            // GiTotMons immediately after this call gets the month's position in
                            // the table.
                            GiTotMons = i;
                            return Rtn;
                        }
                    }
                }
                // Lunar to solar. The input is a lunar year, month and day, and Sel says whether
                // the normal month (1) or the repeated month (2) of that number is meant. A Sel 0
                // call whose scan found nothing also reaches this test, fails it, and returns
                // empty.
                if (Sel == 1 || Sel == 2)   //음력서 양력
                {
                    // Builds a year-month key from the first six characters of the formatted
                    // input, dropping the day. Lunar 1900 month 8 day 8 gives the key for 1900
                    // month 8. The day is applied later as an offset from the month's solar start.
                    sDate = Str.gsLeft(Com.gsGetDate(iYear, iMon, iDay), 6);
                    // For a repeated month, the key gets the same trailing * that the table puts
                    // on repeated-month records. So 1900 month 8 with Sel 2 matches the 1900:08*
                    // record, while Sel 1 matches the plain 1900:08 record before it.
                    if (Sel == 2)
                    {
                        sDate = sDate + "*";
                    }
                    // Scans from the newest record down and stops at the first matching key. A
                    // lunar month the table does not contain, such as one before 1899:12, one
                    // after 2037:12, or a Sel 2 request for a month with no * record, leaves Rtn
                    // empty.
                    for (i = GiDateCnt; i >= 1; i--)
                    {
                        // Characters 9 to 15 of the entry, trimmed, are the lunar year and month
                        // plus the * when present. A normal-month entry has only six characters
                        // from position 9, so only a key without * can equal it, and a key with *
                        // only equals a repeated-month entry.
                        if (sDate == Str.gsTrim(Str.gsMid(GsDateChg[i], 9, 7)))
                        {
                            // Adds iDay - 1 days to the month's solar start, so lunar day 1 is the
                            // start date itself. With Sel 2 and lunar 1900, month 8, day 8, the
                            // key matches the record starting 1900-09-24 and the result is seven
                            // days later, 1900-10-01, the reverse of the solar example above. iDay
                            // is not compared with the month's length, so a day past the month's
                            // end runs into the next month's solar dates.
                            Rtn = Com.gsDateAdd(Str.gsLeft(GsDateChg[i], 8), iDay - 1);
                            GiTotMons = i;
                            return Rtn;
                        }
                    }
                    // No record carried the key: the result stays empty and GiTotMons stays 0.
                    return Rtn;
                }
            }
            // Reached when the table is not ready, when Sel is outside 0 to 2, or when a solar
            // input found no record. Rtn is still the empty string in each of these cases.
            return Rtn;
        }

        //ㄾ加年
        public static string gsYearMiDisp(int iYear)
        {
            // Builds a year label: one stem syllable, then a branch syllable with its animal name
            // in parentheses, e.g. 갑진(용  ). Each part comes from its own chain of separate if
            // tests. For a digit 0 to 9 and a remainder 0 to 11, exactly one test in each chain
            // holds, so one stem and one branch are appended.
            string Rtn = "";
            // Shifts the year by a fixed 2333 before both lookups. The stem and branch tables
            // below are aligned to the shifted value, so changing this offset shifts every label.
            // For 2024 the shifted year is 4357.
            iYear = iYear + 2333;

            // Branch index: the shifted year mod 12 through Vlu.giMod. 4357 is 12 × 363 + 1, so it
            // gives 1, which selects 진(용  ) below.
            int iTmp = Vlu.giMod(iYear, 12);
            // Stem index: the last decimal digit of the shifted year, read from its string form
            // rather than computed mod 10. 4357 gives 7, which selects 갑. The stems repeat every
            // ten, so the last digit alone is enough to pick one.
            int iTmp1 = Str.giValue(Str.gsRight(Str.gsIStr(iYear), 1));
            // Stem chain ordered so that consecutive digits give consecutive stems of the
            // 갑을병정무기경신임계 cycle, with 갑 on digit 7 and the wrap from 병 at 9 to 정 at 0 also
            // consecutive. The tests are independent ifs rather than else-ifs, but at most one can
            // hold.
            if (iTmp1 == 0)
            {
                Rtn = Rtn + "정";
            }
            if (iTmp1 == 1)
            {
                Rtn = Rtn + "무";
            }
            if (iTmp1 == 2)
            {
                Rtn = Rtn + "기";
            }
            if (iTmp1 == 3)
            {
                Rtn = Rtn + "경";
            }
            if (iTmp1 == 4)
            {
                Rtn = Rtn + "신";
            }
            if (iTmp1 == 5)
            {
                Rtn = Rtn + "임";
            }
            if (iTmp1 == 6)
            {
                Rtn = Rtn + "계";
            }
            if (iTmp1 == 7)
            {
                Rtn = Rtn + "갑";
            }
            if (iTmp1 == 8)
            {
                Rtn = Rtn + "을";
            }
            if (iTmp1 == 9)
            {
                Rtn = Rtn + "병";
            }
            // Branch chain in cycle order, starting from 묘 at remainder 0 and ending with 인 at 11.
            // Each animal name is padded with spaces to two characters, so every label has the
            // same width: 진(용  ) lines up with 묘(토끼).
            if (iTmp == 0)
            {
                Rtn = Rtn + "묘(토끼)";
            }
            if (iTmp == 1)
            {
                Rtn = Rtn + "진(용  )";
            }
            if (iTmp == 2)
            {
                Rtn = Rtn + "사(뱀  )";
            }
            if (iTmp == 3)
            {
                Rtn = Rtn + "오(말  )";
            }
            if (iTmp == 4)
            {
                Rtn = Rtn + "미(양  )";
            }
            if (iTmp == 5)
            {
                Rtn = Rtn + "신(원숭)";
            }
            if (iTmp == 6)
            {
                Rtn = Rtn + "유(닭  )";
            }
            if (iTmp == 7)
            {
                Rtn = Rtn + "술(개  )";
            }
            if (iTmp == 8)
            {
                Rtn = Rtn + "해(돼지)";
            }
            if (iTmp == 9)
            {
                Rtn = Rtn + "자(쥐  )";
            }
            if (iTmp == 10)
            {
                Rtn = Rtn + "축(소  )";
            }
            if (iTmp == 11)
            {
                Rtn = Rtn + "인(범  )";
            }
            // Returns the stem followed by the branch, so 2024 gives 갑진(용  ). 2025 shifts to 4358,
            // which has digit 8 and remainder 2, and gives 을사(뱀  ).
            return Rtn;
        }

        //ㄾ加月
        public static string gsMonMiDisp(int iCnt)
        {
            // Builds a two-syllable label with no animal name: a stem from iCnt's last decimal
            // digit and a branch from iCnt mod 12. Raising iCnt by one moves both syllables one
            // step forward in their cycles, so successive non-negative counts walk through sixty
            // distinct combinations before repeating.
            string Rtn = "";
            // Branch index from iCnt mod 12, so counts 12 apart share a branch.
            int iTmp = Vlu.giMod(iCnt, 12);
            // Stem index from the last digit of iCnt's decimal string, so counts 10 apart share a
            // stem. Unlike gsYearMiDisp, no offset is added; the alignment lives entirely in where
            // the two chains below start.
            int iTmp1 = Str.giValue(Str.gsRight(Str.gsIStr(iCnt), 1));

            // Stems start at 병 for digit 0, one step before the year chain's 정, and run in cycle
            // order to 을 at digit 9, so 갑 sits on digit 8.
            if (iTmp1 == 0)
            {
                Rtn = Rtn + "병";
            }
            if (iTmp1 == 1)
            {
                Rtn = Rtn + "정";
            }
            if (iTmp1 == 2)
            {
                Rtn = Rtn + "무";
            }
            if (iTmp1 == 3)
            {
                Rtn = Rtn + "기";
            }
            if (iTmp1 == 4)
            {
                Rtn = Rtn + "경";
            }
            if (iTmp1 == 5)
            {
                Rtn = Rtn + "신";
            }
            if (iTmp1 == 6)
            {
                Rtn = Rtn + "임";
            }
            if (iTmp1 == 7)
            {
                Rtn = Rtn + "계";
            }
            if (iTmp1 == 8)
            {
                Rtn = Rtn + "갑";
            }
            if (iTmp1 == 9)
            {
                Rtn = Rtn + "을";
            }
            // Branches start at 자 for remainder 0 and run to 해 at 11. Worked values: iCnt 0 gives
            // 병자; 1 gives 정축; 12 (digit 2, remainder 0) gives 무자; 59 (digit 9, remainder 11) gives
            // 을해; 60 returns to 병자.
            if (iTmp == 0)
            {
                Rtn = Rtn + "자";
            }
            if (iTmp == 1)
            {
                Rtn = Rtn + "축";
            }
            if (iTmp == 2)
            {
                Rtn = Rtn + "인";
            }
            if (iTmp == 3)
            {
                Rtn = Rtn + "묘";
            }
            if (iTmp == 4)
            {
                Rtn = Rtn + "진";
            }
            if (iTmp == 5)
            {
                Rtn = Rtn + "사";
            }
            if (iTmp == 6)
            {
                Rtn = Rtn + "오";
            }
            if (iTmp == 7)
            {
                Rtn = Rtn + "미";
            }
            if (iTmp == 8)
            {
                Rtn = Rtn + "신";
            }
            if (iTmp == 9)
            {
                Rtn = Rtn + "유";
            }
            if (iTmp == 10)
            {
                Rtn = Rtn + "술";
            }
            if (iTmp == 11)
            {
                Rtn = Rtn + "해";
            }

            // The stem always comes first. If a helper returned a value outside the tested ranges,
            // that part would be missing from the result.
            return Rtn;
        }


        //ㄾ加日
        public static string gsDayMiDisp(int iCnt)
        {
            // Same two-part scheme as gsMonMiDisp, but both chains start elsewhere: digit 0 gives
            // 무 and remainder 0 gives 인, so iCnt 0 reads 무인. The only link between a count and a
            // real day is where these two chains start.
            string Rtn = "";
            // Branch index from iCnt mod 12; counts 12 apart share a branch.
            int iTmp = Vlu.giMod(iCnt, 12);
            // Stem index from the last digit of iCnt's decimal string; counts 10 apart share a
            // stem.
            int iTmp1 = Str.giValue(Str.gsRight(Str.gsIStr(iCnt), 1));

            // Stems run from 무 at digit 0 to 정 at digit 9 in cycle order, which puts 갑 on digit 6.
            if (iTmp1 == 0)
            {
                Rtn = Rtn + "무";
            }
            if (iTmp1 == 1)
            {
                Rtn = Rtn + "기";
            }
            if (iTmp1 == 2)
            {
                Rtn = Rtn + "경";
            }
            if (iTmp1 == 3)
            {
                Rtn = Rtn + "신";
            }
            if (iTmp1 == 4)
            {
                Rtn = Rtn + "임";
            }
            if (iTmp1 == 5)
            {
                Rtn = Rtn + "계";
            }
            if (iTmp1 == 6)
            {
                Rtn = Rtn + "갑";
            }
            if (iTmp1 == 7)
            {
                Rtn = Rtn + "을";
            }
            if (iTmp1 == 8)
            {
                Rtn = Rtn + "병";
            }
            if (iTmp1 == 9)
            {
                Rtn = Rtn + "정";
            }
            // Branches run from 인 at remainder 0 to 축 at 11. Examples: iCnt 1 gives 기묘; 10 (digit
            // 0, remainder 10) gives 무자; 25 (digit 5, remainder 1) gives 계묘.
            if (iTmp == 0)
            {
                Rtn = Rtn + "인";
            }
            if (iTmp == 1)
            {
                Rtn = Rtn + "묘";
            }
            if (iTmp == 2)
            {
                Rtn = Rtn + "진";
            }
            if (iTmp == 3)
            {
                Rtn = Rtn + "사";
            }
            if (iTmp == 4)
            {
                Rtn = Rtn + "오";
            }
            if (iTmp == 5)
            {
                Rtn = Rtn + "미";
            }
            if (iTmp == 6)
            {
                Rtn = Rtn + "신";
            }
            if (iTmp == 7)
            {
                Rtn = Rtn + "유";
            }
            if (iTmp == 8)
            {
                Rtn = Rtn + "술";
            }
            if (iTmp == 9)
            {
                Rtn = Rtn + "해";
            }
            if (iTmp == 10)
            {
                Rtn = Rtn + "자";
            }
            if (iTmp == 11)
            {
                Rtn = Rtn + "축";
            }
            // Returns stem plus branch; iCnt and iCnt + 60 always give the same label.
            return Rtn;
        }




        //음력변환 고정
        public static void gtLoadDateChgText()
        {
            // Cuts the table text into GsDateChg and sets GiDateCnt, which is what enables
            // gsMiDateConvert. It must run before any conversion. Running it again rebuilds the
            // same slots from the same text, so repeat calls leave the table unchanged.
            string sDate;
            int i;
            string sBuf;
            string sSolYear;

            // Strips every ; first. Records from 1904 on are written with a leading ; and earlier
            // ones without, and only after stripping is every record exactly 19 characters long.
            // Without this step, slicing would drift one more character at each ;-prefixed record,
            // and all later entries would be cut across record boundaries.
            sDate = fsReadDateChgText().Replace(";", "");
            // Opens the gate that gsMiDateConvert checks, so a completed load always leaves
            // conversion enabled.
            GiDateChg = 0;
            // Record count by integer division, so a trailing partial record would be dropped
            // silently. The stripped text is 1708 records of 19 characters each.
            GiDateCnt = Str.giLen(sDate) / 19;

            // Fills slots 1 through GiDateCnt, matching the 1-based scans in gsMiDateConvert; slot
            // 0 stays empty.
            for (i = 1; i <= GiDateCnt; i++)
            {
                // Record i starts at 1-based position (i - 1) × 19 + 1: record 1 at position 1,
                // record 2 at 20, record 3 at 39.
                sBuf = Str.gsMid(sDate, (i - 1) * 19 + 1, 19);
                // Takes the numeric content of the record through Str.gsGetNumber. gsMiDateConvert
                // later reads the stored entry at fixed positions (eight characters of solar date,
                // four of lunar year, two of lunar month), which works when the separators and
                // spaces are gone and only the fourteen digits remain.
                sSolYear = Str.gsGetNumber(sBuf);
                // Appends character 19, the repeated-month marker * or a space, and trims. Normal
                // months then end with their month digits and repeated months with *, which is the
                // last character gsMiDateConvert tests for the flag and matches in the Sel 2 key.
                GsDateChg[i] = Str.gsTrim(sSolYear + Str.gsMid(sBuf, 19, 1));
            }
        }

        //음력변환 고정
        public static string fsReadDateChgText()
        {
            // Returns the month table as one string. Each record is a solar start date yyyy:MM:dd,
            // a space, a lunar yyyy:MM, and a last character that is * for a repeated month and a
            // space otherwise: 19 characters once the leading ; is removed. Records are in
            // ascending solar order, and each lunar month lasts until the next record's start
            // date. Both scans in gsMiDateConvert depend on that order, so a new record must be
            // inserted in date order.
            string sRtn;
            sRtn = "";
            // Record 1, stored in GsDateChg[1]: lunar month 1899:12 begins on solar 1900-01-01.
            // This is the earliest solar date the conversion can answer and the earliest lunar
            // month it can find.
            sRtn = sRtn + "1900:01:01 1899:12 ";
            // The next record starts 30 days later, on 1900-01-31, so lunar 1899:12 has 30 days.
            // Solar 1900-01-30 gives offset 29 and lunar day 30. Consecutive starts in this table
            // are a month's length apart, which keeps offsets inside the 0 to 30 range that
            // gsMiDateConvert accepts.
            sRtn = sRtn + "1900:01:31 1900:01 ";
            sRtn = sRtn + "1900:03:01 1900:02 ";
            sRtn = sRtn + "1900:03:31 1900:03 ";
            sRtn = sRtn + "1900:04:29 1900:04 ";
            sRtn = sRtn + "1900:05:28 1900:05 ";
            sRtn = sRtn + "1900:06:27 1900:06 ";
            sRtn = sRtn + "1900:07:26 1900:07 ";
            sRtn = sRtn + "1900:08:25 1900:08 ";
            // First repeated-month record: month 8 of 1900 appears again with *, following
            // 1900:08:25 1900:08. Sel 2 finds this record and Sel 1 finds the earlier one. Solar
            // dates from 1900-09-24 to 1900-10-22 convert to month 8 with flag 1.
            sRtn = sRtn + "1900:09:24 1900:08*";
            sRtn = sRtn + "1900:10:23 1900:09 ";
            sRtn = sRtn + "1900:11:22 1900:10 ";
            sRtn = sRtn + "1900:12:22 1900:11 ";
            // The lunar year can lag the solar year: solar 1901-01-20 starts lunar month 1900:12.
            // A converted result therefore always carries the record's lunar year, not the input's
            // solar year.
            sRtn = sRtn + "1901:01:20 1900:12 ";
            sRtn = sRtn + "1901:02:19 1901:01 ";
            sRtn = sRtn + "1901:03:20 1901:02 ";
            sRtn = sRtn + "1901:04:19 1901:03 ";
            sRtn = sRtn + "1901:05:18 1901:04 ";
            sRtn = sRtn + "1901:06:16 1901:05 ";
            sRtn = sRtn + "1901:07:16 1901:06 ";
            sRtn = sRtn + "1901:08:14 1901:07 ";
            sRtn = sRtn + "1901:09:13 1901:08 ";
            sRtn = sRtn + "1901:10:12 1901:09 ";
            sRtn = sRtn + "1901:11:11 1901:10 ";
            sRtn = sRtn + "1901:12:11 1901:11 ";
            sRtn = sRtn + "1902:01:10 1901:12 ";
            sRtn = sRtn + "1902:02:08 1902:01 ";
            sRtn = sRtn + "1902:03:10 1902:02 ";
            sRtn = sRtn + "1902:04:08 1902:03 ";
            sRtn = sRtn + "1902:05:08 1902:04 ";
            sRtn = sRtn + "1902:06:06 1902:05 ";
            sRtn = sRtn + "1902:07:05 1902:06 ";
            sRtn = sRtn + "1902:08:04 1902:07 ";
            sRtn = sRtn + "1902:09:02 1902:08 ";
            sRtn = sRtn + "1902:10:02 1902:09 ";
            sRtn = sRtn + "1902:10:31 1902:10 ";
            sRtn = sRtn + "1902:11:30 1902:11 ";
            sRtn = sRtn + "1902:12:30 1902:12 ";
            sRtn = sRtn + "1903:01:29 1903:01 ";
            sRtn = sRtn + "1903:02:27 1903:02 ";
            sRtn = sRtn + "1903:03:29 1903:03 ";
            sRtn = sRtn + "1903:04:27 1903:04 ";
            sRtn = sRtn + "1903:05:27 1903:05 ";
            // Index 44 of the loaded table and the last repeated-month record written without a
            // leading ;.
            sRtn = sRtn + "1903:06:25 1903:05*";
            sRtn = sRtn + "1903:07:24 1903:06 ";
            sRtn = sRtn + "1903:08:23 1903:07 ";
            sRtn = sRtn + "1903:09:21 1903:08 ";
            sRtn = sRtn + "1903:10:20 1903:09 ";
            sRtn = sRtn + "1903:11:19 1903:10 ";
            sRtn = sRtn + "1903:12:19 1903:11 ";
            // Records from here on carry a leading ;, so the raw text is 20 characters per record
            // until gtLoadDateChgText strips every ;. A new record may be written with or without
            // the ;, since all of them are removed before slicing; any other extra character would
            // shift every record after it.
            sRtn = sRtn + ";1904:01:17 1903:12 ";
            sRtn = sRtn + ";1904:02:16 1904:01 ";
            sRtn = sRtn + ";1904:03:17 1904:02 ";
            sRtn = sRtn + ";1904:04:16 1904:03 ";
            sRtn = sRtn + ";1904:05:15 1904:04 ";
            sRtn = sRtn + ";1904:06:14 1904:05 ";
            sRtn = sRtn + ";1904:07:13 1904:06 ";
            sRtn = sRtn + ";1904:08:11 1904:07 ";
            sRtn = sRtn + ";1904:09:10 1904:08 ";
            sRtn = sRtn + ";1904:10:09 1904:09 ";
            sRtn = sRtn + ";1904:11:07 1904:10 ";
            sRtn = sRtn + ";1904:12:07 1904:11 ";
            sRtn = sRtn + ";1905:01:06 1904:12 ";
            sRtn = sRtn + ";1905:02:04 1905:01 ";
            sRtn = sRtn + ";1905:03:06 1905:02 ";
            sRtn = sRtn + ";1905:04:05 1905:03 ";
            sRtn = sRtn + ";1905:05:04 1905:04 ";
            sRtn = sRtn + ";1905:06:03 1905:05 ";
            sRtn = sRtn + ";1905:07:03 1905:06 ";
            sRtn = sRtn + ";1905:08:01 1905:07 ";
            sRtn = sRtn + ";1905:08:30 1905:08 ";
            sRtn = sRtn + ";1905:09:29 1905:09 ";
            sRtn = sRtn + ";1905:10:28 1905:10 ";
            sRtn = sRtn + ";1905:11:27 1905:11 ";
            sRtn = sRtn + ";1905:12:26 1905:12 ";
            sRtn = sRtn + ";1906:01:25 1906:01 ";
            sRtn = sRtn + ";1906:02:23 1906:02 ";
            sRtn = sRtn + ";1906:03:25 1906:03 ";
            sRtn = sRtn + ";1906:04:24 1906:04 ";
            sRtn = sRtn + ";1906:05:23 1906:04*";
            sRtn = sRtn + ";1906:06:22 1906:05 ";
            sRtn = sRtn + ";1906:07:21 1906:06 ";
            sRtn = sRtn + ";1906:08:20 1906:07 ";
            sRtn = sRtn + ";1906:09:18 1906:08 ";
            sRtn = sRtn + ";1906:10:18 1906:09 ";
            sRtn = sRtn + ";1906:11:16 1906:10 ";
            sRtn = sRtn + ";1906:12:16 1906:11 ";
            sRtn = sRtn + ";1907:01:14 1906:12 ";
            sRtn = sRtn + ";1907:02:13 1907:01 ";
            sRtn = sRtn + ";1907:03:14 1907:02 ";
            sRtn = sRtn + ";1907:04:13 1907:03 ";
            sRtn = sRtn + ";1907:05:12 1907:04 ";
            sRtn = sRtn + ";1907:06:11 1907:05 ";
            sRtn = sRtn + ";1907:07:10 1907:06 ";
            sRtn = sRtn + ";1907:08:09 1907:07 ";
            sRtn = sRtn + ";1907:09:08 1907:08 ";
            sRtn = sRtn + ";1907:10:07 1907:09 ";
            sRtn = sRtn + ";1907:11:06 1907:10 ";
            sRtn = sRtn + ";1907:12:05 1907:11 ";
            sRtn = sRtn + ";1908:01:04 1907:12 ";
            sRtn = sRtn + ";1908:02:02 1908:01 ";
            sRtn = sRtn + ";1908:03:03 1908:02 ";
            sRtn = sRtn + ";1908:04:01 1908:03 ";
            sRtn = sRtn + ";1908:04:30 1908:04 ";
            sRtn = sRtn + ";1908:05:30 1908:05 ";
            sRtn = sRtn + ";1908:06:29 1908:06 ";
            sRtn = sRtn + ";1908:07:28 1908:07 ";
            sRtn = sRtn + ";1908:08:27 1908:08 ";
            sRtn = sRtn + ";1908:09:25 1908:09 ";
            sRtn = sRtn + ";1908:10:25 1908:10 ";
            sRtn = sRtn + ";1908:11:24 1908:11 ";
            sRtn = sRtn + ";1908:12:23 1908:12 ";
            sRtn = sRtn + ";1909:01:22 1909:01 ";
            sRtn = sRtn + ";1909:02:20 1909:02 ";
            // Repeated month 2 of 1909. Solar 1909-04-01 is 10 days after this record's start, so
            // it converts to 1909 month 2, day 11, flag 1. The next record, starting 1909-04-20,
            // is still later than the input, so the backward scan stops here.
            sRtn = sRtn + ";1909:03:22 1909:02*";
            sRtn = sRtn + ";1909:04:20 1909:03 ";
            sRtn = sRtn + ";1909:05:19 1909:04 ";
            sRtn = sRtn + ";1909:06:18 1909:05 ";
            sRtn = sRtn + ";1909:07:17 1909:06 ";
            sRtn = sRtn + ";1909:08:16 1909:07 ";
            sRtn = sRtn + ";1909:09:14 1909:08 ";
            sRtn = sRtn + ";1909:10:14 1909:09 ";
            sRtn = sRtn + ";1909:11:13 1909:10 ";
            sRtn = sRtn + ";1909:12:13 1909:11 ";
            sRtn = sRtn + ";1910:01:11 1909:12 ";
            sRtn = sRtn + ";1910:02:10 1910:01 ";
            sRtn = sRtn + ";1910:03:11 1910:02 ";
            sRtn = sRtn + ";1910:04:10 1910:03 ";
            sRtn = sRtn + ";1910:05:09 1910:04 ";
            sRtn = sRtn + ";1910:06:07 1910:05 ";
            sRtn = sRtn + ";1910:07:07 1910:06 ";
            sRtn = sRtn + ";1910:08:05 1910:07 ";
            sRtn = sRtn + ";1910:09:04 1910:08 ";
            sRtn = sRtn + ";1910:10:03 1910:09 ";
            sRtn = sRtn + ";1910:11:02 1910:10 ";
            sRtn = sRtn + ";1910:12:02 1910:11 ";
            // A lunar month can begin on a solar New Year's Day. Solar 1911-01-01 converts with
            // offset 0 to lunar 1910 month 12, day 1, flag 0, and GiTotMons becomes 137, this
            // record's index.
            sRtn = sRtn + ";1911:01:01 1910:12 ";
            sRtn = sRtn + ";1911:01:30 1911:01 ";
            sRtn = sRtn + ";1911:03:01 1911:02 ";
            sRtn = sRtn + ";1911:03:30 1911:03 ";
            sRtn = sRtn + ";1911:04:29 1911:04 ";
            sRtn = sRtn + ";1911:05:28 1911:05 ";
            sRtn = sRtn + ";1911:06:26 1911:06 ";
            sRtn = sRtn + ";1911:07:26 1911:06*";
            sRtn = sRtn + ";1911:08:24 1911:07 ";
            sRtn = sRtn + ";1911:09:22 1911:08 ";
            sRtn = sRtn + ";1911:10:22 1911:09 ";
            sRtn = sRtn + ";1911:11:21 1911:10 ";
            sRtn = sRtn + ";1911:12:20 1911:11 ";
            sRtn = sRtn + ";1912:01:19 1911:12 ";
            sRtn = sRtn + ";1912:02:18 1912:01 ";
            sRtn = sRtn + ";1912:03:19 1912:02 ";
            sRtn = sRtn + ";1912:04:17 1912:03 ";
            sRtn = sRtn + ";1912:05:17 1912:04 ";
            sRtn = sRtn + ";1912:06:15 1912:05 ";
            sRtn = sRtn + ";1912:07:14 1912:06 ";
            sRtn = sRtn + ";1912:08:13 1912:07 ";
            sRtn = sRtn + ";1912:09:11 1912:08 ";
            sRtn = sRtn + ";1912:10:10 1912:09 ";
            sRtn = sRtn + ";1912:11:09 1912:10 ";
            sRtn = sRtn + ";1912:12:09 1912:11 ";
            sRtn = sRtn + ";1913:01:07 1912:12 ";
            sRtn = sRtn + ";1913:02:06 1913:01 ";
            sRtn = sRtn + ";1913:03:08 1913:02 ";
            sRtn = sRtn + ";1913:04:07 1913:03 ";
            sRtn = sRtn + ";1913:05:06 1913:04 ";
            sRtn = sRtn + ";1913:06:05 1913:05 ";
            sRtn = sRtn + ";1913:07:04 1913:06 ";
            sRtn = sRtn + ";1913:08:02 1913:07 ";
            sRtn = sRtn + ";1913:09:01 1913:08 ";
            sRtn = sRtn + ";1913:09:30 1913:09 ";
            sRtn = sRtn + ";1913:10:29 1913:10 ";
            sRtn = sRtn + ";1913:11:28 1913:11 ";
            sRtn = sRtn + ";1913:12:27 1913:12 ";
            sRtn = sRtn + ";1914:01:26 1914:01 ";
            sRtn = sRtn + ";1914:02:25 1914:02 ";
            sRtn = sRtn + ";1914:03:27 1914:03 ";
            sRtn = sRtn + ";1914:04:25 1914:04 ";
            sRtn = sRtn + ";1914:05:25 1914:05 ";
            sRtn = sRtn + ";1914:06:24 1914:05*";
            sRtn = sRtn + ";1914:07:23 1914:06 ";
            sRtn = sRtn + ";1914:08:21 1914:07 ";
            sRtn = sRtn + ";1914:09:20 1914:08 ";
            sRtn = sRtn + ";1914:10:19 1914:09 ";
            sRtn = sRtn + ";1914:11:18 1914:10 ";
            sRtn = sRtn + ";1914:12:17 1914:11 ";
            sRtn = sRtn + ";1915:01:15 1914:12 ";
            sRtn = sRtn + ";1915:02:14 1915:01 ";
            sRtn = sRtn + ";1915:03:16 1915:02 ";
            sRtn = sRtn + ";1915:04:14 1915:03 ";
            sRtn = sRtn + ";1915:05:14 1915:04 ";
            sRtn = sRtn + ";1915:06:13 1915:05 ";
            sRtn = sRtn + ";1915:07:12 1915:06 ";
            sRtn = sRtn + ";1915:08:11 1915:07 ";
            sRtn = sRtn + ";1915:09:09 1915:08 ";
            sRtn = sRtn + ";1915:10:09 1915:09 ";
            sRtn = sRtn + ";1915:11:07 1915:10 ";
            sRtn = sRtn + ";1915:12:07 1915:11 ";
            sRtn = sRtn + ";1916:01:05 1915:12 ";
            sRtn = sRtn + ";1916:02:04 1916:01 ";
            sRtn = sRtn + ";1916:03:04 1916:02 ";
            sRtn = sRtn + ";1916:04:03 1916:03 ";
            sRtn = sRtn + ";1916:05:02 1916:04 ";
            sRtn = sRtn + ";1916:06:01 1916:05 ";
            sRtn = sRtn + ";1916:06:30 1916:06 ";
            sRtn = sRtn + ";1916:07:30 1916:07 ";
            sRtn = sRtn + ";1916:08:29 1916:08 ";
            sRtn = sRtn + ";1916:09:27 1916:09 ";
            sRtn = sRtn + ";1916:10:27 1916:10 ";
            sRtn = sRtn + ";1916:11:25 1916:11 ";
            sRtn = sRtn + ";1916:12:25 1916:12 ";
            sRtn = sRtn + ";1917:01:23 1917:01 ";
            sRtn = sRtn + ";1917:02:22 1917:02 ";
            sRtn = sRtn + ";1917:03:23 1917:02*";
            sRtn = sRtn + ";1917:04:21 1917:03 ";
            sRtn = sRtn + ";1917:05:21 1917:04 ";
            sRtn = sRtn + ";1917:06:19 1917:05 ";
            sRtn = sRtn + ";1917:07:19 1917:06 ";
            sRtn = sRtn + ";1917:08:18 1917:07 ";
            sRtn = sRtn + ";1917:09:16 1917:08 ";
            sRtn = sRtn + ";1917:10:16 1917:09 ";
            sRtn = sRtn + ";1917:11:15 1917:10 ";
            sRtn = sRtn + ";1917:12:14 1917:11 ";
            sRtn = sRtn + ";1918:01:13 1917:12 ";
            sRtn = sRtn + ";1918:02:11 1918:01 ";
            sRtn = sRtn + ";1918:03:13 1918:02 ";
            sRtn = sRtn + ";1918:04:11 1918:03 ";
            sRtn = sRtn + ";1918:05:10 1918:04 ";
            sRtn = sRtn + ";1918:06:09 1918:05 ";
            sRtn = sRtn + ";1918:07:08 1918:06 ";
            sRtn = sRtn + ";1918:08:07 1918:07 ";
            sRtn = sRtn + ";1918:09:05 1918:08 ";
            sRtn = sRtn + ";1918:10:05 1918:09 ";
            sRtn = sRtn + ";1918:11:04 1918:10 ";
            sRtn = sRtn + ";1918:12:04 1918:11 ";
            sRtn = sRtn + ";1919:01:02 1918:12 ";
            sRtn = sRtn + ";1919:02:01 1919:01 ";
            sRtn = sRtn + ";1919:03:02 1919:02 ";
            sRtn = sRtn + ";1919:04:01 1919:03 ";
            sRtn = sRtn + ";1919:04:30 1919:04 ";
            sRtn = sRtn + ";1919:05:29 1919:05 ";
            sRtn = sRtn + ";1919:06:28 1919:06 ";
            sRtn = sRtn + ";1919:07:27 1919:07 ";
            sRtn = sRtn + ";1919:08:26 1919:07*";
            sRtn = sRtn + ";1919:09:24 1919:08 ";
            sRtn = sRtn + ";1919:10:24 1919:09 ";
            sRtn = sRtn + ";1919:11:23 1919:10 ";
            sRtn = sRtn + ";1919:12:22 1919:11 ";
            sRtn = sRtn + ";1920:01:21 1919:12 ";
            sRtn = sRtn + ";1920:02:20 1920:01 ";
            sRtn = sRtn + ";1920:03:20 1920:02 ";
            sRtn = sRtn + ";1920:04:19 1920:03 ";
            sRtn = sRtn + ";1920:05:18 1920:04 ";
            sRtn = sRtn + ";1920:06:16 1920:05 ";
            sRtn = sRtn + ";1920:07:16 1920:06 ";
            sRtn = sRtn + ";1920:08:14 1920:07 ";
            sRtn = sRtn + ";1920:09:12 1920:08 ";
            sRtn = sRtn + ";1920:10:12 1920:09 ";
            sRtn = sRtn + ";1920:11:11 1920:10 ";
            sRtn = sRtn + ";1920:12:10 1920:11 ";
            sRtn = sRtn + ";1921:01:09 1920:12 ";
            sRtn = sRtn + ";1921:02:08 1921:01 ";
            sRtn = sRtn + ";1921:03:10 1921:02 ";
            sRtn = sRtn + ";1921:04:08 1921:03 ";
            sRtn = sRtn + ";1921:05:08 1921:04 ";
            sRtn = sRtn + ";1921:06:06 1921:05 ";
            sRtn = sRtn + ";1921:07:05 1921:06 ";
            sRtn = sRtn + ";1921:08:04 1921:07 ";
            sRtn = sRtn + ";1921:09:01 1921:08 ";
            sRtn = sRtn + ";1921:10:01 1921:09 ";
            sRtn = sRtn + ";1921:10:31 1921:10 ";
            sRtn = sRtn + ";1921:11:29 1921:11 ";
            sRtn = sRtn + ";1921:12:29 1921:12 ";
            sRtn = sRtn + ";1922:01:28 1922:01 ";
            sRtn = sRtn + ";1922:02:27 1922:02 ";
            sRtn = sRtn + ";1922:03:28 1922:03 ";
            sRtn = sRtn + ";1922:04:27 1922:04 ";
            sRtn = sRtn + ";1922:05:27 1922:05 ";
            sRtn = sRtn + ";1922:06:25 1922:05*";
            sRtn = sRtn + ";1922:07:24 1922:06 ";
            sRtn = sRtn + ";1922:08:23 1922:07 ";
            sRtn = sRtn + ";1922:09:21 1922:08 ";
            sRtn = sRtn + ";1922:10:20 1922:09 ";
            sRtn = sRtn + ";1922:11:19 1922:10 ";
            sRtn = sRtn + ";1922:12:18 1922:11 ";
            sRtn = sRtn + ";1923:01:17 1922:12 ";
            sRtn = sRtn + ";1923:02:16 1923:01 ";
            sRtn = sRtn + ";1923:03:17 1923:02 ";
            sRtn = sRtn + ";1923:04:16 1923:03 ";
            sRtn = sRtn + ";1923:05:16 1923:04 ";
            sRtn = sRtn + ";1923:06:14 1923:05 ";
            sRtn = sRtn + ";1923:07:14 1923:06 ";
            sRtn = sRtn + ";1923:08:12 1923:07 ";
            sRtn = sRtn + ";1923:09:11 1923:08 ";
            sRtn = sRtn + ";1923:10:10 1923:09 ";
            sRtn = sRtn + ";1923:11:09 1923:10 ";
            sRtn = sRtn + ";1923:12:08 1923:11 ";
            sRtn = sRtn + ";1924:01:06 1923:12 ";
            sRtn = sRtn + ";1924:02:05 1924:01 ";
            sRtn = sRtn + ";1924:03:06 1924:02 ";
            sRtn = sRtn + ";1924:04:04 1924:03 ";
            sRtn = sRtn + ";1924:05:04 1924:04 ";
            sRtn = sRtn + ";1924:06:02 1924:05 ";
            sRtn = sRtn + ";1924:07:02 1924:06 ";
            sRtn = sRtn + ";1924:08:01 1924:07 ";
            sRtn = sRtn + ";1924:08:30 1924:08 ";
            sRtn = sRtn + ";1924:09:29 1924:09 ";
            sRtn = sRtn + ";1924:10:28 1924:10 ";
            sRtn = sRtn + ";1924:11:27 1924:11 ";
            sRtn = sRtn + ";1924:12:26 1924:12 ";
            sRtn = sRtn + ";1925:01:24 1925:01 ";
            sRtn = sRtn + ";1925:02:23 1925:02 ";
            sRtn = sRtn + ";1925:03:24 1925:03 ";
            sRtn = sRtn + ";1925:04:23 1925:04 ";
            sRtn = sRtn + ";1925:05:23 1925:04*";
            sRtn = sRtn + ";1925:06:21 1925:05 ";
            sRtn = sRtn + ";1925:07:21 1925:06 ";
            sRtn = sRtn + ";1925:08:19 1925:07 ";
            sRtn = sRtn + ";1925:09:18 1925:08 ";
            sRtn = sRtn + ";1925:10:18 1925:09 ";
            sRtn = sRtn + ";1925:11:16 1925:10 ";
            sRtn = sRtn + ";1925:12:16 1925:11 ";
            sRtn = sRtn + ";1926:01:14 1925:12 ";
            sRtn = sRtn + ";1926:02:13 1926:01 ";
            sRtn = sRtn + ";1926:03:14 1926:02 ";
            sRtn = sRtn + ";1926:04:12 1926:03 ";
            sRtn = sRtn + ";1926:05:12 1926:04 ";
            sRtn = sRtn + ";1926:06:10 1926:05 ";
            sRtn = sRtn + ";1926:07:10 1926:06 ";
            sRtn = sRtn + ";1926:08:08 1926:07 ";
            sRtn = sRtn + ";1926:09:07 1926:08 ";
            sRtn = sRtn + ";1926:10:07 1926:09 ";
            sRtn = sRtn + ";1926:11:05 1926:10 ";
            sRtn = sRtn + ";1926:12:05 1926:11 ";
            sRtn = sRtn + ";1927:01:04 1926:12 ";
            sRtn = sRtn + ";1927:02:02 1927:01 ";
            sRtn = sRtn + ";1927:03:04 1927:02 ";
            sRtn = sRtn + ";1927:04:02 1927:03 ";
            sRtn = sRtn + ";1927:05:01 1927:04 ";
            sRtn = sRtn + ";1927:05:31 1927:05 ";
            sRtn = sRtn + ";1927:06:29 1927:06 ";
            sRtn = sRtn + ";1927:07:29 1927:07 ";
            sRtn = sRtn + ";1927:08:27 1927:08 ";
            sRtn = sRtn + ";1927:09:26 1927:09 ";
            sRtn = sRtn + ";1927:10:26 1927:10 ";
            sRtn = sRtn + ";1927:11:24 1927:11 ";
            sRtn = sRtn + ";1927:12:24 1927:12 ";
            sRtn = sRtn + ";1928:01:23 1928:01 ";
            sRtn = sRtn + ";1928:02:21 1928:02 ";
            sRtn = sRtn + ";1928:03:22 1928:02*";
            sRtn = sRtn + ";1928:04:20 1928:03 ";
            sRtn = sRtn + ";1928:05:19 1928:04 ";
            sRtn = sRtn + ";1928:06:18 1928:05 ";
            sRtn = sRtn + ";1928:07:17 1928:06 ";
            sRtn = sRtn + ";1928:08:15 1928:07 ";
            sRtn = sRtn + ";1928:09:14 1928:08 ";
            sRtn = sRtn + ";1928:10:14 1928:09 ";
            sRtn = sRtn + ";1928:11:12 1928:10 ";
            sRtn = sRtn + ";1928:12:12 1928:11 ";
            sRtn = sRtn + ";1929:01:11 1928:12 ";
            sRtn = sRtn + ";1929:02:10 1929:01 ";
            sRtn = sRtn + ";1929:03:11 1929:02 ";
            sRtn = sRtn + ";1929:04:10 1929:03 ";
            sRtn = sRtn + ";1929:05:09 1929:04 ";
            sRtn = sRtn + ";1929:06:07 1929:05 ";
            sRtn = sRtn + ";1929:07:07 1929:06 ";
            sRtn = sRtn + ";1929:08:05 1929:07 ";
            sRtn = sRtn + ";1929:09:03 1929:08 ";
            sRtn = sRtn + ";1929:10:03 1929:09 ";
            sRtn = sRtn + ";1929:11:01 1929:10 ";
            sRtn = sRtn + ";1929:12:01 1929:11 ";
            sRtn = sRtn + ";1929:12:31 1929:12 ";
            sRtn = sRtn + ";1930:01:30 1930:01 ";
            sRtn = sRtn + ";1930:02:28 1930:02 ";
            sRtn = sRtn + ";1930:03:30 1930:03 ";
            sRtn = sRtn + ";1930:04:29 1930:04 ";
            sRtn = sRtn + ";1930:05:28 1930:05 ";
            sRtn = sRtn + ";1930:06:26 1930:06 ";
            sRtn = sRtn + ";1930:07:26 1930:06*";
            sRtn = sRtn + ";1930:08:24 1930:07 ";
            sRtn = sRtn + ";1930:09:22 1930:08 ";
            sRtn = sRtn + ";1930:10:22 1930:09 ";
            sRtn = sRtn + ";1930:11:20 1930:10 ";
            sRtn = sRtn + ";1930:12:20 1930:11 ";
            sRtn = sRtn + ";1931:01:19 1930:12 ";
            sRtn = sRtn + ";1931:02:17 1931:01 ";
            sRtn = sRtn + ";1931:03:19 1931:02 ";
            sRtn = sRtn + ";1931:04:18 1931:03 ";
            sRtn = sRtn + ";1931:05:18 1931:04 ";
            sRtn = sRtn + ";1931:06:16 1931:05 ";
            sRtn = sRtn + ";1931:07:15 1931:06 ";
            sRtn = sRtn + ";1931:08:14 1931:07 ";
            sRtn = sRtn + ";1931:09:12 1931:08 ";
            sRtn = sRtn + ";1931:10:11 1931:09 ";
            sRtn = sRtn + ";1931:11:10 1931:10 ";
            sRtn = sRtn + ";1931:12:09 1931:11 ";
            sRtn = sRtn + ";1932:01:08 1931:12 ";
            sRtn = sRtn + ";1932:02:06 1932:01 ";
            sRtn = sRtn + ";1932:03:07 1932:02 ";
            sRtn = sRtn + ";1932:04:06 1932:03 ";
            sRtn = sRtn + ";1932:05:06 1932:04 ";
            sRtn = sRtn + ";1932:06:04 1932:05 ";
            sRtn = sRtn + ";1932:07:04 1932:06 ";
            sRtn = sRtn + ";1932:08:02 1932:07 ";
            sRtn = sRtn + ";1932:09:01 1932:08 ";
            sRtn = sRtn + ";1932:09:30 1932:09 ";
            sRtn = sRtn + ";1932:10:29 1932:10 ";
            sRtn = sRtn + ";1932:11:28 1932:11 ";
            sRtn = sRtn + ";1932:12:27 1932:12 ";
            sRtn = sRtn + ";1933:01:26 1933:01 ";
            sRtn = sRtn + ";1933:02:24 1933:02 ";
            sRtn = sRtn + ";1933:03:26 1933:03 ";
            sRtn = sRtn + ";1933:04:25 1933:04 ";
            sRtn = sRtn + ";1933:05:24 1933:05 ";
            sRtn = sRtn + ";1933:06:23 1933:05*";
            sRtn = sRtn + ";1933:07:23 1933:06 ";
            sRtn = sRtn + ";1933:08:21 1933:07 ";
            sRtn = sRtn + ";1933:09:20 1933:08 ";
            sRtn = sRtn + ";1933:10:19 1933:09 ";
            sRtn = sRtn + ";1933:11:18 1933:10 ";
            sRtn = sRtn + ";1933:12:17 1933:11 ";
            sRtn = sRtn + ";1934:01:15 1933:12 ";
            sRtn = sRtn + ";1934:02:14 1934:01 ";
            sRtn = sRtn + ";1934:03:15 1934:02 ";
            sRtn = sRtn + ";1934:04:14 1934:03 ";
            sRtn = sRtn + ";1934:05:13 1934:04 ";
            sRtn = sRtn + ";1934:06:12 1934:05 ";
            sRtn = sRtn + ";1934:07:12 1934:06 ";
            sRtn = sRtn + ";1934:08:10 1934:07 ";
            sRtn = sRtn + ";1934:09:09 1934:08 ";
            sRtn = sRtn + ";1934:10:09 1934:09 ";
            sRtn = sRtn + ";1934:11:07 1934:10 ";
            sRtn = sRtn + ";1934:12:07 1934:11 ";
            sRtn = sRtn + ";1935:01:05 1934:12 ";
            sRtn = sRtn + ";1935:02:04 1935:01 ";
            sRtn = sRtn + ";1935:03:05 1935:02 ";
            sRtn = sRtn + ";1935:04:03 1935:03 ";
            sRtn = sRtn + ";1935:05:03 1935:04 ";
            sRtn = sRtn + ";1935:06:01 1935:05 ";
            sRtn = sRtn + ";1935:07:01 1935:06 ";
            sRtn = sRtn + ";1935:07:30 1935:07 ";
            sRtn = sRtn + ";1935:08:29 1935:08 ";
            sRtn = sRtn + ";1935:09:28 1935:09 ";
            sRtn = sRtn + ";1935:10:27 1935:10 ";
            sRtn = sRtn + ";1935:11:26 1935:11 ";
            sRtn = sRtn + ";1935:12:26 1935:12 ";
            sRtn = sRtn + ";1936:01:24 1936:01 ";
            sRtn = sRtn + ";1936:02:23 1936:02 ";
            sRtn = sRtn + ";1936:03:23 1936:03 ";
            sRtn = sRtn + ";1936:04:21 1936:03*";
            sRtn = sRtn + ";1936:05:21 1936:04 ";
            sRtn = sRtn + ";1936:06:19 1936:05 ";
            sRtn = sRtn + ";1936:07:19 1936:06 ";
            sRtn = sRtn + ";1936:08:17 1936:07 ";
            sRtn = sRtn + ";1936:09:16 1936:08 ";
            sRtn = sRtn + ";1936:10:15 1936:09 ";
            sRtn = sRtn + ";1936:11:14 1936:10 ";
            sRtn = sRtn + ";1936:12:14 1936:11 ";
            sRtn = sRtn + ";1937:01:13 1936:12 ";
            sRtn = sRtn + ";1937:02:11 1937:01 ";
            sRtn = sRtn + ";1937:03:13 1937:02 ";
            sRtn = sRtn + ";1937:04:11 1937:03 ";
            sRtn = sRtn + ";1937:05:10 1937:04 ";
            sRtn = sRtn + ";1937:06:09 1937:05 ";
            sRtn = sRtn + ";1937:07:08 1937:06 ";
            sRtn = sRtn + ";1937:08:06 1937:07 ";
            sRtn = sRtn + ";1937:09:05 1937:08 ";
            sRtn = sRtn + ";1937:10:04 1937:09 ";
            sRtn = sRtn + ";1937:11:03 1937:10 ";
            sRtn = sRtn + ";1937:12:03 1937:11 ";
            sRtn = sRtn + ";1938:01:02 1937:12 ";
            sRtn = sRtn + ";1938:01:31 1938:01 ";
            sRtn = sRtn + ";1938:03:02 1938:02 ";
            sRtn = sRtn + ";1938:04:01 1938:03 ";
            sRtn = sRtn + ";1938:04:30 1938:04 ";
            sRtn = sRtn + ";1938:05:29 1938:05 ";
            sRtn = sRtn + ";1938:06:28 1938:06 ";
            sRtn = sRtn + ";1938:07:27 1938:07 ";
            sRtn = sRtn + ";1938:08:25 1938:07*";
            sRtn = sRtn + ";1938:09:24 1938:08 ";
            sRtn = sRtn + ";1938:10:23 1938:09 ";
            sRtn = sRtn + ";1938:11:22 1938:10 ";
            sRtn = sRtn + ";1938:12:22 1938:11 ";
            sRtn = sRtn + ";1939:01:20 1938:12 ";
            sRtn = sRtn + ";1939:02:19 1939:01 ";
            sRtn = sRtn + ";1939:03:21 1939:02 ";
            sRtn = sRtn + ";1939:04:20 1939:03 ";
            sRtn = sRtn + ";1939:05:19 1939:04 ";
            sRtn = sRtn + ";1939:06:17 1939:05 ";
            sRtn = sRtn + ";1939:07:17 1939:06 ";
            sRtn = sRtn + ";1939:08:15 1939:07 ";
            sRtn = sRtn + ";1939:09:13 1939:08 ";
            sRtn = sRtn + ";1939:10:13 1939:09 ";
            sRtn = sRtn + ";1939:11:11 1939:10 ";
            sRtn = sRtn + ";1939:12:11 1939:11 ";
            sRtn = sRtn + ";1940:01:09 1939:12 ";
            sRtn = sRtn + ";1940:02:08 1940:01 ";
            sRtn = sRtn + ";1940:03:09 1940:02 ";
            sRtn = sRtn + ";1940:04:08 1940:03 ";
            sRtn = sRtn + ";1940:05:07 1940:04 ";
            sRtn = sRtn + ";1940:06:06 1940:05 ";
            sRtn = sRtn + ";1940:07:05 1940:06 ";
            sRtn = sRtn + ";1940:08:04 1940:07 ";
            sRtn = sRtn + ";1940:09:02 1940:08 ";
            sRtn = sRtn + ";1940:10:01 1940:09 ";
            sRtn = sRtn + ";1940:10:31 1940:10 ";
            sRtn = sRtn + ";1940:11:29 1940:11 ";
            sRtn = sRtn + ";1940:12:29 1940:12 ";
            sRtn = sRtn + ";1941:01:27 1941:01 ";
            sRtn = sRtn + ";1941:02:26 1941:02 ";
            sRtn = sRtn + ";1941:03:28 1941:03 ";
            sRtn = sRtn + ";1941:04:26 1941:04 ";
            sRtn = sRtn + ";1941:05:26 1941:05 ";
            sRtn = sRtn + ";1941:06:25 1941:06 ";
            sRtn = sRtn + ";1941:07:24 1941:06*";
            sRtn = sRtn + ";1941:08:23 1941:07 ";
            sRtn = sRtn + ";1941:09:21 1941:08 ";
            sRtn = sRtn + ";1941:10:20 1941:09 ";
            sRtn = sRtn + ";1941:11:19 1941:10 ";
            sRtn = sRtn + ";1941:12:18 1941:11 ";
            sRtn = sRtn + ";1942:01:17 1941:12 ";
            sRtn = sRtn + ";1942:02:15 1942:01 ";
            sRtn = sRtn + ";1942:03:17 1942:02 ";
            sRtn = sRtn + ";1942:04:15 1942:03 ";
            sRtn = sRtn + ";1942:05:15 1942:04 ";
            sRtn = sRtn + ";1942:06:14 1942:05 ";
            sRtn = sRtn + ";1942:07:13 1942:06 ";
            sRtn = sRtn + ";1942:08:12 1942:07 ";
            sRtn = sRtn + ";1942:09:11 1942:08 ";
            sRtn = sRtn + ";1942:10:10 1942:09 ";
            sRtn = sRtn + ";1942:11:09 1942:10 ";
            sRtn = sRtn + ";1942:12:08 1942:11 ";
            sRtn = sRtn + ";1943:01:06 1942:12 ";
            sRtn = sRtn + ";1943:02:05 1943:01 ";
            sRtn = sRtn + ";1943:03:06 1943:02 ";
            sRtn = sRtn + ";1943:04:05 1943:03 ";
            sRtn = sRtn + ";1943:05:04 1943:04 ";
            sRtn = sRtn + ";1943:06:03 1943:05 ";
            sRtn = sRtn + ";1943:07:02 1943:06 ";
            sRtn = sRtn + ";1943:08:01 1943:07 ";
            sRtn = sRtn + ";1943:08:31 1943:08 ";
            sRtn = sRtn + ";1943:09:29 1943:09 ";
            sRtn = sRtn + ";1943:10:29 1943:10 ";
            sRtn = sRtn + ";1943:11:28 1943:11 ";
            sRtn = sRtn + ";1943:12:27 1943:12 ";
            sRtn = sRtn + ";1944:01:26 1944:01 ";
            sRtn = sRtn + ";1944:02:24 1944:02 ";
            sRtn = sRtn + ";1944:03:24 1944:03 ";
            sRtn = sRtn + ";1944:04:23 1944:04 ";
            sRtn = sRtn + ";1944:05:22 1944:04*";
            sRtn = sRtn + ";1944:06:21 1944:05 ";
            sRtn = sRtn + ";1944:07:20 1944:06 ";
            sRtn = sRtn + ";1944:08:19 1944:07 ";
            sRtn = sRtn + ";1944:09:17 1944:08 ";
            sRtn = sRtn + ";1944:10:17 1944:09 ";
            sRtn = sRtn + ";1944:11:16 1944:10 ";
            sRtn = sRtn + ";1944:12:15 1944:11 ";
            sRtn = sRtn + ";1945:01:14 1944:12 ";
            sRtn = sRtn + ";1945:02:13 1945:01 ";
            sRtn = sRtn + ";1945:03:14 1945:02 ";
            sRtn = sRtn + ";1945:04:12 1945:03 ";
            sRtn = sRtn + ";1945:05:12 1945:04 ";
            sRtn = sRtn + ";1945:06:10 1945:05 ";
            sRtn = sRtn + ";1945:07:09 1945:06 ";
            sRtn = sRtn + ";1945:08:08 1945:07 ";
            sRtn = sRtn + ";1945:09:06 1945:08 ";
            sRtn = sRtn + ";1945:10:06 1945:09 ";
            sRtn = sRtn + ";1945:11:05 1945:10 ";
            sRtn = sRtn + ";1945:12:05 1945:11 ";
            sRtn = sRtn + ";1946:01:03 1945:12 ";
            sRtn = sRtn + ";1946:02:02 1946:01 ";
            sRtn = sRtn + ";1946:03:04 1946:02 ";
            sRtn = sRtn + ";1946:04:02 1946:03 ";
            sRtn = sRtn + ";1946:05:01 1946:04 ";
            sRtn = sRtn + ";1946:05:31 1946:05 ";
            sRtn = sRtn + ";1946:06:29 1946:06 ";
            sRtn = sRtn + ";1946:07:28 1946:07 ";
            sRtn = sRtn + ";1946:08:27 1946:08 ";
            sRtn = sRtn + ";1946:09:25 1946:09 ";
            sRtn = sRtn + ";1946:10:25 1946:10 ";
            sRtn = sRtn + ";1946:11:24 1946:11 ";
            sRtn = sRtn + ";1946:12:23 1946:12 ";
            sRtn = sRtn + ";1947:01:22 1947:01 ";
            sRtn = sRtn + ";1947:02:21 1947:02 ";
            sRtn = sRtn + ";1947:03:23 1947:02*";
            sRtn = sRtn + ";1947:04:21 1947:03 ";
            sRtn = sRtn + ";1947:05:20 1947:04 ";
            sRtn = sRtn + ";1947:06:19 1947:05 ";
            sRtn = sRtn + ";1947:07:18 1947:06 ";
            sRtn = sRtn + ";1947:08:16 1947:07 ";
            sRtn = sRtn + ";1947:09:15 1947:08 ";
            sRtn = sRtn + ";1947:10:14 1947:09 ";
            sRtn = sRtn + ";1947:11:13 1947:10 ";
            sRtn = sRtn + ";1947:12:12 1947:11 ";
            sRtn = sRtn + ";1948:01:11 1947:12 ";
            sRtn = sRtn + ";1948:02:10 1948:01 ";
            sRtn = sRtn + ";1948:03:11 1948:02 ";
            sRtn = sRtn + ";1948:04:09 1948:03 ";
            sRtn = sRtn + ";1948:05:09 1948:04 ";
            sRtn = sRtn + ";1948:06:07 1948:05 ";
            sRtn = sRtn + ";1948:07:07 1948:06 ";
            sRtn = sRtn + ";1948:08:05 1948:07 ";
            sRtn = sRtn + ";1948:09:03 1948:08 ";
            sRtn = sRtn + ";1948:10:03 1948:09 ";
            sRtn = sRtn + ";1948:11:01 1948:10 ";
            sRtn = sRtn + ";1948:12:01 1948:11 ";
            sRtn = sRtn + ";1948:12:30 1948:12 ";
            sRtn = sRtn + ";1949:01:29 1949:01 ";
            sRtn = sRtn + ";1949:02:28 1949:02 ";
            sRtn = sRtn + ";1949:03:30 1949:03 ";
            sRtn = sRtn + ";1949:04:28 1949:04 ";
            sRtn = sRtn + ";1949:05:28 1949:05 ";
            sRtn = sRtn + ";1949:06:26 1949:06 ";
            sRtn = sRtn + ";1949:07:26 1949:07 ";
            // Repeated month 7 of 1949. Lunar 1949 month 7, day 1 gives 1949-07-26 with Sel 1 (the
            // record above) and 1949-08-24 with Sel 2 (this record), because the keys differ only
            // by the *.
            sRtn = sRtn + ";1949:08:24 1949:07*";
            sRtn = sRtn + ";1949:09:22 1949:08 ";
            sRtn = sRtn + ";1949:10:22 1949:09 ";
            sRtn = sRtn + ";1949:11:20 1949:10 ";
            sRtn = sRtn + ";1949:12:20 1949:11 ";
            sRtn = sRtn + ";1950:01:18 1949:12 ";
            sRtn = sRtn + ";1950:02:17 1950:01 ";
            sRtn = sRtn + ";1950:03:19 1950:02 ";
            sRtn = sRtn + ";1950:04:17 1950:03 ";
            sRtn = sRtn + ";1950:05:17 1950:04 ";
            sRtn = sRtn + ";1950:06:16 1950:05 ";
            sRtn = sRtn + ";1950:07:15 1950:06 ";
            sRtn = sRtn + ";1950:08:14 1950:07 ";
            sRtn = sRtn + ";1950:09:12 1950:08 ";
            sRtn = sRtn + ";1950:10:11 1950:09 ";
            sRtn = sRtn + ";1950:11:10 1950:10 ";
            sRtn = sRtn + ";1950:12:09 1950:11 ";
            sRtn = sRtn + ";1951:01:08 1950:12 ";
            sRtn = sRtn + ";1951:02:06 1951:01 ";
            sRtn = sRtn + ";1951:03:08 1951:02 ";
            sRtn = sRtn + ";1951:04:06 1951:03 ";
            sRtn = sRtn + ";1951:05:06 1951:04 ";
            sRtn = sRtn + ";1951:06:05 1951:05 ";
            sRtn = sRtn + ";1951:07:04 1951:06 ";
            sRtn = sRtn + ";1951:08:03 1951:07 ";
            sRtn = sRtn + ";1951:09:01 1951:08 ";
            sRtn = sRtn + ";1951:10:01 1951:09 ";
            sRtn = sRtn + ";1951:10:30 1951:10 ";
            sRtn = sRtn + ";1951:11:29 1951:11 ";
            sRtn = sRtn + ";1951:12:28 1951:12 ";
            sRtn = sRtn + ";1952:01:27 1952:01 ";
            sRtn = sRtn + ";1952:02:25 1952:02 ";
            sRtn = sRtn + ";1952:03:26 1952:03 ";
            sRtn = sRtn + ";1952:04:24 1952:04 ";
            sRtn = sRtn + ";1952:05:24 1952:05 ";
            sRtn = sRtn + ";1952:06:22 1952:05*";
            sRtn = sRtn + ";1952:07:22 1952:06 ";
            sRtn = sRtn + ";1952:08:21 1952:07 ";
            sRtn = sRtn + ";1952:09:19 1952:08 ";
            sRtn = sRtn + ";1952:10:19 1952:09 ";
            sRtn = sRtn + ";1952:11:17 1952:10 ";
            sRtn = sRtn + ";1952:12:17 1952:11 ";
            sRtn = sRtn + ";1953:01:15 1952:12 ";
            sRtn = sRtn + ";1953:02:14 1953:01 ";
            sRtn = sRtn + ";1953:03:15 1953:02 ";
            sRtn = sRtn + ";1953:04:14 1953:03 ";
            sRtn = sRtn + ";1953:05:13 1953:04 ";
            sRtn = sRtn + ";1953:06:11 1953:05 ";
            sRtn = sRtn + ";1953:07:11 1953:06 ";
            sRtn = sRtn + ";1953:08:10 1953:07 ";
            sRtn = sRtn + ";1953:09:08 1953:08 ";
            sRtn = sRtn + ";1953:10:08 1953:09 ";
            sRtn = sRtn + ";1953:11:07 1953:10 ";
            sRtn = sRtn + ";1953:12:06 1953:11 ";
            sRtn = sRtn + ";1954:01:05 1953:12 ";
            sRtn = sRtn + ";1954:02:04 1954:01 ";
            sRtn = sRtn + ";1954:03:05 1954:02 ";
            sRtn = sRtn + ";1954:04:03 1954:03 ";
            sRtn = sRtn + ";1954:05:03 1954:04 ";
            sRtn = sRtn + ";1954:06:01 1954:05 ";
            sRtn = sRtn + ";1954:06:30 1954:06 ";
            sRtn = sRtn + ";1954:07:30 1954:07 ";
            sRtn = sRtn + ";1954:08:28 1954:08 ";
            sRtn = sRtn + ";1954:09:27 1954:09 ";
            sRtn = sRtn + ";1954:10:27 1954:10 ";
            sRtn = sRtn + ";1954:11:25 1954:11 ";
            sRtn = sRtn + ";1954:12:25 1954:12 ";
            sRtn = sRtn + ";1955:01:24 1955:01 ";
            sRtn = sRtn + ";1955:02:23 1955:02 ";
            sRtn = sRtn + ";1955:03:24 1955:03 ";
            sRtn = sRtn + ";1955:04:22 1955:03*";
            sRtn = sRtn + ";1955:05:22 1955:04 ";
            sRtn = sRtn + ";1955:06:20 1955:05 ";
            sRtn = sRtn + ";1955:07:19 1955:06 ";
            sRtn = sRtn + ";1955:08:18 1955:07 ";
            sRtn = sRtn + ";1955:09:16 1955:08 ";
            sRtn = sRtn + ";1955:10:16 1955:09 ";
            sRtn = sRtn + ";1955:11:14 1955:10 ";
            sRtn = sRtn + ";1955:12:14 1955:11 ";
            sRtn = sRtn + ";1956:01:13 1955:12 ";
            sRtn = sRtn + ";1956:02:12 1956:01 ";
            sRtn = sRtn + ";1956:03:12 1956:02 ";
            sRtn = sRtn + ";1956:04:11 1956:03 ";
            sRtn = sRtn + ";1956:05:10 1956:04 ";
            sRtn = sRtn + ";1956:06:09 1956:05 ";
            sRtn = sRtn + ";1956:07:08 1956:06 ";
            sRtn = sRtn + ";1956:08:06 1956:07 ";
            sRtn = sRtn + ";1956:09:05 1956:08 ";
            sRtn = sRtn + ";1956:10:04 1956:09 ";
            sRtn = sRtn + ";1956:11:03 1956:10 ";
            sRtn = sRtn + ";1956:12:02 1956:11 ";
            sRtn = sRtn + ";1957:01:01 1956:12 ";
            sRtn = sRtn + ";1957:01:31 1957:01 ";
            sRtn = sRtn + ";1957:03:02 1957:02 ";
            sRtn = sRtn + ";1957:03:31 1957:03 ";
            sRtn = sRtn + ";1957:04:30 1957:04 ";
            sRtn = sRtn + ";1957:05:29 1957:05 ";
            sRtn = sRtn + ";1957:06:28 1957:06 ";
            sRtn = sRtn + ";1957:07:27 1957:07 ";
            sRtn = sRtn + ";1957:08:25 1957:08 ";
            sRtn = sRtn + ";1957:09:24 1957:08*";
            sRtn = sRtn + ";1957:10:23 1957:09 ";
            sRtn = sRtn + ";1957:11:22 1957:10 ";
            sRtn = sRtn + ";1957:12:21 1957:11 ";
            sRtn = sRtn + ";1958:01:20 1957:12 ";
            sRtn = sRtn + ";1958:02:19 1958:01 ";
            sRtn = sRtn + ";1958:03:20 1958:02 ";
            sRtn = sRtn + ";1958:04:19 1958:03 ";
            sRtn = sRtn + ";1958:05:19 1958:04 ";
            sRtn = sRtn + ";1958:06:17 1958:05 ";
            sRtn = sRtn + ";1958:07:17 1958:06 ";
            sRtn = sRtn + ";1958:08:15 1958:07 ";
            sRtn = sRtn + ";1958:09:13 1958:08 ";
            sRtn = sRtn + ";1958:10:13 1958:09 ";
            sRtn = sRtn + ";1958:11:11 1958:10 ";
            sRtn = sRtn + ";1958:12:11 1958:11 ";
            sRtn = sRtn + ";1959:01:09 1958:12 ";
            sRtn = sRtn + ";1959:02:08 1959:01 ";
            sRtn = sRtn + ";1959:03:09 1959:02 ";
            sRtn = sRtn + ";1959:04:08 1959:03 ";
            sRtn = sRtn + ";1959:05:08 1959:04 ";
            sRtn = sRtn + ";1959:06:06 1959:05 ";
            sRtn = sRtn + ";1959:07:06 1959:06 ";
            sRtn = sRtn + ";1959:08:04 1959:07 ";
            sRtn = sRtn + ";1959:09:03 1959:08 ";
            sRtn = sRtn + ";1959:10:02 1959:09 ";
            sRtn = sRtn + ";1959:11:01 1959:10 ";
            sRtn = sRtn + ";1959:11:30 1959:11 ";
            sRtn = sRtn + ";1959:12:30 1959:12 ";
            sRtn = sRtn + ";1960:01:28 1960:01 ";
            sRtn = sRtn + ";1960:02:27 1960:02 ";
            sRtn = sRtn + ";1960:03:27 1960:03 ";
            sRtn = sRtn + ";1960:04:26 1960:04 ";
            sRtn = sRtn + ";1960:05:25 1960:05 ";
            sRtn = sRtn + ";1960:06:24 1960:06 ";
            sRtn = sRtn + ";1960:07:24 1960:06*";
            sRtn = sRtn + ";1960:08:22 1960:07 ";
            sRtn = sRtn + ";1960:09:21 1960:08 ";
            sRtn = sRtn + ";1960:10:20 1960:09 ";
            sRtn = sRtn + ";1960:11:19 1960:10 ";
            sRtn = sRtn + ";1960:12:18 1960:11 ";
            sRtn = sRtn + ";1961:01:17 1960:12 ";
            sRtn = sRtn + ";1961:02:15 1961:01 ";
            sRtn = sRtn + ";1961:03:17 1961:02 ";
            sRtn = sRtn + ";1961:04:15 1961:03 ";
            sRtn = sRtn + ";1961:05:15 1961:04 ";
            sRtn = sRtn + ";1961:06:13 1961:05 ";
            sRtn = sRtn + ";1961:07:13 1961:06 ";
            sRtn = sRtn + ";1961:08:11 1961:07 ";
            sRtn = sRtn + ";1961:09:10 1961:08 ";
            sRtn = sRtn + ";1961:10:10 1961:09 ";
            sRtn = sRtn + ";1961:11:08 1961:10 ";
            sRtn = sRtn + ";1961:12:08 1961:11 ";
            sRtn = sRtn + ";1962:01:06 1961:12 ";
            sRtn = sRtn + ";1962:02:05 1962:01 ";
            sRtn = sRtn + ";1962:03:06 1962:02 ";
            sRtn = sRtn + ";1962:04:05 1962:03 ";
            sRtn = sRtn + ";1962:05:04 1962:04 ";
            sRtn = sRtn + ";1962:06:02 1962:05 ";
            sRtn = sRtn + ";1962:07:02 1962:06 ";
            sRtn = sRtn + ";1962:07:31 1962:07 ";
            sRtn = sRtn + ";1962:08:30 1962:08 ";
            sRtn = sRtn + ";1962:09:29 1962:09 ";
            sRtn = sRtn + ";1962:10:28 1962:10 ";
            sRtn = sRtn + ";1962:11:27 1962:11 ";
            sRtn = sRtn + ";1962:12:27 1962:12 ";
            sRtn = sRtn + ";1963:01:25 1963:01 ";
            sRtn = sRtn + ";1963:02:24 1963:02 ";
            sRtn = sRtn + ";1963:03:25 1963:03 ";
            sRtn = sRtn + ";1963:04:24 1963:04 ";
            sRtn = sRtn + ";1963:05:23 1963:04*";
            sRtn = sRtn + ";1963:06:21 1963:05 ";
            sRtn = sRtn + ";1963:07:21 1963:06 ";
            sRtn = sRtn + ";1963:08:19 1963:07 ";
            sRtn = sRtn + ";1963:09:18 1963:08 ";
            sRtn = sRtn + ";1963:10:17 1963:09 ";
            sRtn = sRtn + ";1963:11:16 1963:10 ";
            sRtn = sRtn + ";1963:12:16 1963:11 ";
            sRtn = sRtn + ";1964:01:15 1963:12 ";
            sRtn = sRtn + ";1964:02:13 1964:01 ";
            sRtn = sRtn + ";1964:03:14 1964:02 ";
            sRtn = sRtn + ";1964:04:12 1964:03 ";
            sRtn = sRtn + ";1964:05:12 1964:04 ";
            sRtn = sRtn + ";1964:06:10 1964:05 ";
            sRtn = sRtn + ";1964:07:09 1964:06 ";
            sRtn = sRtn + ";1964:08:08 1964:07 ";
            sRtn = sRtn + ";1964:09:06 1964:08 ";
            sRtn = sRtn + ";1964:10:06 1964:09 ";
            sRtn = sRtn + ";1964:11:04 1964:10 ";
            sRtn = sRtn + ";1964:12:04 1964:11 ";
            sRtn = sRtn + ";1965:01:03 1964:12 ";
            sRtn = sRtn + ";1965:02:02 1965:01 ";
            sRtn = sRtn + ";1965:03:03 1965:02 ";
            sRtn = sRtn + ";1965:04:02 1965:03 ";
            sRtn = sRtn + ";1965:05:01 1965:04 ";
            sRtn = sRtn + ";1965:05:31 1965:05 ";
            sRtn = sRtn + ";1965:06:29 1965:06 ";
            sRtn = sRtn + ";1965:07:28 1965:07 ";
            sRtn = sRtn + ";1965:08:27 1965:08 ";
            sRtn = sRtn + ";1965:09:25 1965:09 ";
            sRtn = sRtn + ";1965:10:24 1965:10 ";
            sRtn = sRtn + ";1965:11:23 1965:11 ";
            sRtn = sRtn + ";1965:12:23 1965:12 ";
            sRtn = sRtn + ";1966:01:21 1966:01 ";
            sRtn = sRtn + ";1966:02:20 1966:02 ";
            sRtn = sRtn + ";1966:03:22 1966:03 ";
            sRtn = sRtn + ";1966:04:21 1966:03*";
            sRtn = sRtn + ";1966:05:20 1966:04 ";
            sRtn = sRtn + ";1966:06:19 1966:05 ";
            sRtn = sRtn + ";1966:07:18 1966:06 ";
            sRtn = sRtn + ";1966:08:16 1966:07 ";
            sRtn = sRtn + ";1966:09:15 1966:08 ";
            sRtn = sRtn + ";1966:10:14 1966:09 ";
            sRtn = sRtn + ";1966:11:12 1966:10 ";
            sRtn = sRtn + ";1966:12:12 1966:11 ";
            sRtn = sRtn + ";1967:01:11 1966:12 ";
            sRtn = sRtn + ";1967:02:09 1967:01 ";
            sRtn = sRtn + ";1967:03:11 1967:02 ";
            sRtn = sRtn + ";1967:04:10 1967:03 ";
            sRtn = sRtn + ";1967:05:09 1967:04 ";
            sRtn = sRtn + ";1967:06:08 1967:05 ";
            sRtn = sRtn + ";1967:07:08 1967:06 ";
            sRtn = sRtn + ";1967:08:06 1967:07 ";
            sRtn = sRtn + ";1967:09:04 1967:08 ";
            sRtn = sRtn + ";1967:10:04 1967:09 ";
            sRtn = sRtn + ";1967:11:02 1967:10 ";
            sRtn = sRtn + ";1967:12:02 1967:11 ";
            sRtn = sRtn + ";1967:12:31 1967:12 ";
            sRtn = sRtn + ";1968:01:30 1968:01 ";
            sRtn = sRtn + ";1968:02:28 1968:02 ";
            sRtn = sRtn + ";1968:03:29 1968:03 ";
            sRtn = sRtn + ";1968:04:27 1968:04 ";
            sRtn = sRtn + ";1968:05:27 1968:05 ";
            sRtn = sRtn + ";1968:06:26 1968:06 ";
            sRtn = sRtn + ";1968:07:25 1968:07 ";
            sRtn = sRtn + ";1968:08:24 1968:07*";
            sRtn = sRtn + ";1968:09:22 1968:08 ";
            sRtn = sRtn + ";1968:10:22 1968:09 ";
            sRtn = sRtn + ";1968:11:20 1968:10 ";
            sRtn = sRtn + ";1968:12:20 1968:11 ";
            sRtn = sRtn + ";1969:01:18 1968:12 ";
            sRtn = sRtn + ";1969:02:17 1969:01 ";
            sRtn = sRtn + ";1969:03:18 1969:02 ";
            sRtn = sRtn + ";1969:04:17 1969:03 ";
            sRtn = sRtn + ";1969:05:16 1969:04 ";
            sRtn = sRtn + ";1969:06:15 1969:05 ";
            sRtn = sRtn + ";1969:07:14 1969:06 ";
            sRtn = sRtn + ";1969:08:13 1969:07 ";
            sRtn = sRtn + ";1969:09:12 1969:08 ";
            sRtn = sRtn + ";1969:10:11 1969:09 ";
            sRtn = sRtn + ";1969:11:10 1969:10 ";
            sRtn = sRtn + ";1969:12:09 1969:11 ";
            sRtn = sRtn + ";1970:01:08 1969:12 ";
            sRtn = sRtn + ";1970:02:06 1970:01 ";
            sRtn = sRtn + ";1970:03:08 1970:02 ";
            sRtn = sRtn + ";1970:04:06 1970:03 ";
            sRtn = sRtn + ";1970:05:05 1970:04 ";
            sRtn = sRtn + ";1970:06:04 1970:05 ";
            sRtn = sRtn + ";1970:07:04 1970:06 ";
            sRtn = sRtn + ";1970:08:02 1970:07 ";
            sRtn = sRtn + ";1970:09:01 1970:08 ";
            sRtn = sRtn + ";1970:09:30 1970:09 ";
            sRtn = sRtn + ";1970:10:30 1970:10 ";
            sRtn = sRtn + ";1970:11:29 1970:11 ";
            sRtn = sRtn + ";1970:12:28 1970:12 ";
            sRtn = sRtn + ";1971:01:27 1971:01 ";
            sRtn = sRtn + ";1971:02:25 1971:02 ";
            sRtn = sRtn + ";1971:03:27 1971:03 ";
            sRtn = sRtn + ";1971:04:25 1971:04 ";
            sRtn = sRtn + ";1971:05:24 1971:05 ";
            sRtn = sRtn + ";1971:06:23 1971:05*";
            sRtn = sRtn + ";1971:07:22 1971:06 ";
            sRtn = sRtn + ";1971:08:21 1971:07 ";
            sRtn = sRtn + ";1971:09:19 1971:08 ";
            sRtn = sRtn + ";1971:10:19 1971:09 ";
            sRtn = sRtn + ";1971:11:18 1971:10 ";
            sRtn = sRtn + ";1971:12:18 1971:11 ";
            sRtn = sRtn + ";1972:01:16 1971:12 ";
            sRtn = sRtn + ";1972:02:15 1972:01 ";
            sRtn = sRtn + ";1972:03:15 1972:02 ";
            sRtn = sRtn + ";1972:04:14 1972:03 ";
            sRtn = sRtn + ";1972:05:13 1972:04 ";
            sRtn = sRtn + ";1972:06:11 1972:05 ";
            sRtn = sRtn + ";1972:07:11 1972:06 ";
            sRtn = sRtn + ";1972:08:09 1972:07 ";
            sRtn = sRtn + ";1972:09:08 1972:08 ";
            sRtn = sRtn + ";1972:10:07 1972:09 ";
            sRtn = sRtn + ";1972:11:06 1972:10 ";
            sRtn = sRtn + ";1972:12:06 1972:11 ";
            sRtn = sRtn + ";1973:01:05 1972:12 ";
            sRtn = sRtn + ";1973:02:03 1973:01 ";
            sRtn = sRtn + ";1973:03:05 1973:02 ";
            sRtn = sRtn + ";1973:04:03 1973:03 ";
            sRtn = sRtn + ";1973:05:03 1973:04 ";
            sRtn = sRtn + ";1973:06:01 1973:05 ";
            sRtn = sRtn + ";1973:06:30 1973:06 ";
            sRtn = sRtn + ";1973:07:30 1973:07 ";
            sRtn = sRtn + ";1973:08:28 1973:08 ";
            sRtn = sRtn + ";1973:09:26 1973:09 ";
            sRtn = sRtn + ";1973:10:26 1973:10 ";
            sRtn = sRtn + ";1973:11:25 1973:11 ";
            sRtn = sRtn + ";1973:12:25 1973:12 ";
            sRtn = sRtn + ";1974:01:23 1974:01 ";
            sRtn = sRtn + ";1974:02:22 1974:02 ";
            sRtn = sRtn + ";1974:03:24 1974:03 ";
            sRtn = sRtn + ";1974:04:22 1974:04 ";
            sRtn = sRtn + ";1974:05:22 1974:04*";
            sRtn = sRtn + ";1974:06:20 1974:05 ";
            sRtn = sRtn + ";1974:07:19 1974:06 ";
            sRtn = sRtn + ";1974:08:18 1974:07 ";
            sRtn = sRtn + ";1974:09:16 1974:08 ";
            sRtn = sRtn + ";1974:10:15 1974:09 ";
            sRtn = sRtn + ";1974:11:14 1974:10 ";
            sRtn = sRtn + ";1974:12:14 1974:11 ";
            sRtn = sRtn + ";1975:01:12 1974:12 ";
            sRtn = sRtn + ";1975:02:11 1975:01 ";
            sRtn = sRtn + ";1975:03:13 1975:02 ";
            sRtn = sRtn + ";1975:04:12 1975:03 ";
            sRtn = sRtn + ";1975:05:11 1975:04 ";
            sRtn = sRtn + ";1975:06:10 1975:05 ";
            sRtn = sRtn + ";1975:07:09 1975:06 ";
            sRtn = sRtn + ";1975:08:07 1975:07 ";
            sRtn = sRtn + ";1975:09:06 1975:08 ";
            sRtn = sRtn + ";1975:10:05 1975:09 ";
            sRtn = sRtn + ";1975:11:03 1975:10 ";
            sRtn = sRtn + ";1975:12:03 1975:11 ";
            sRtn = sRtn + ";1976:01:01 1975:12 ";
            sRtn = sRtn + ";1976:01:31 1976:01 ";
            sRtn = sRtn + ";1976:03:01 1976:02 ";
            sRtn = sRtn + ";1976:03:31 1976:03 ";
            sRtn = sRtn + ";1976:04:29 1976:04 ";
            sRtn = sRtn + ";1976:05:29 1976:05 ";
            sRtn = sRtn + ";1976:06:27 1976:06 ";
            sRtn = sRtn + ";1976:07:27 1976:07 ";
            sRtn = sRtn + ";1976:08:25 1976:08 ";
            sRtn = sRtn + ";1976:09:24 1976:08*";
            sRtn = sRtn + ";1976:10:23 1976:09 ";
            sRtn = sRtn + ";1976:11:22 1976:10 ";
            sRtn = sRtn + ";1976:12:21 1976:11 ";
            sRtn = sRtn + ";1977:01:19 1976:12 ";
            sRtn = sRtn + ";1977:02:18 1977:01 ";
            sRtn = sRtn + ";1977:03:20 1977:02 ";
            sRtn = sRtn + ";1977:04:18 1977:03 ";
            sRtn = sRtn + ";1977:05:18 1977:04 ";
            sRtn = sRtn + ";1977:06:17 1977:05 ";
            sRtn = sRtn + ";1977:07:16 1977:06 ";
            sRtn = sRtn + ";1977:08:15 1977:07 ";
            sRtn = sRtn + ";1977:09:13 1977:08 ";
            sRtn = sRtn + ";1977:10:13 1977:09 ";
            sRtn = sRtn + ";1977:11:11 1977:10 ";
            sRtn = sRtn + ";1977:12:11 1977:11 ";
            sRtn = sRtn + ";1978:01:09 1977:12 ";
            sRtn = sRtn + ";1978:02:07 1978:01 ";
            sRtn = sRtn + ";1978:03:09 1978:02 ";
            sRtn = sRtn + ";1978:04:08 1978:03 ";
            sRtn = sRtn + ";1978:05:07 1978:04 ";
            sRtn = sRtn + ";1978:06:06 1978:05 ";
            sRtn = sRtn + ";1978:07:05 1978:06 ";
            sRtn = sRtn + ";1978:08:04 1978:07 ";
            sRtn = sRtn + ";1978:09:03 1978:08 ";
            sRtn = sRtn + ";1978:10:02 1978:09 ";
            sRtn = sRtn + ";1978:11:01 1978:10 ";
            sRtn = sRtn + ";1978:11:30 1978:11 ";
            sRtn = sRtn + ";1978:12:30 1978:12 ";
            sRtn = sRtn + ";1979:01:28 1979:01 ";
            sRtn = sRtn + ";1979:02:27 1979:02 ";
            sRtn = sRtn + ";1979:03:28 1979:03 ";
            sRtn = sRtn + ";1979:04:26 1979:04 ";
            sRtn = sRtn + ";1979:05:26 1979:05 ";
            sRtn = sRtn + ";1979:06:24 1979:06 ";
            sRtn = sRtn + ";1979:07:24 1979:06*";
            sRtn = sRtn + ";1979:08:23 1979:07 ";
            sRtn = sRtn + ";1979:09:21 1979:08 ";
            sRtn = sRtn + ";1979:10:21 1979:09 ";
            sRtn = sRtn + ";1979:11:20 1979:10 ";
            sRtn = sRtn + ";1979:12:19 1979:11 ";
            sRtn = sRtn + ";1980:01:18 1979:12 ";
            sRtn = sRtn + ";1980:02:16 1980:01 ";
            sRtn = sRtn + ";1980:03:17 1980:02 ";
            sRtn = sRtn + ";1980:04:15 1980:03 ";
            sRtn = sRtn + ";1980:05:14 1980:04 ";
            sRtn = sRtn + ";1980:06:13 1980:05 ";
            sRtn = sRtn + ";1980:07:12 1980:06 ";
            sRtn = sRtn + ";1980:08:11 1980:07 ";
            sRtn = sRtn + ";1980:09:09 1980:08 ";
            sRtn = sRtn + ";1980:10:09 1980:09 ";
            sRtn = sRtn + ";1980:11:08 1980:10 ";
            sRtn = sRtn + ";1980:12:07 1980:11 ";
            sRtn = sRtn + ";1981:01:06 1980:12 ";
            sRtn = sRtn + ";1981:02:05 1981:01 ";
            sRtn = sRtn + ";1981:03:06 1981:02 ";
            sRtn = sRtn + ";1981:04:05 1981:03 ";
            sRtn = sRtn + ";1981:05:04 1981:04 ";
            sRtn = sRtn + ";1981:06:02 1981:05 ";
            sRtn = sRtn + ";1981:07:02 1981:06 ";
            sRtn = sRtn + ";1981:07:31 1981:07 ";
            sRtn = sRtn + ";1981:08:29 1981:08 ";
            sRtn = sRtn + ";1981:09:28 1981:09 ";
            sRtn = sRtn + ";1981:10:28 1981:10 ";
            sRtn = sRtn + ";1981:11:26 1981:11 ";
            sRtn = sRtn + ";1981:12:26 1981:12 ";
            sRtn = sRtn + ";1982:01:25 1982:01 ";
            sRtn = sRtn + ";1982:02:24 1982:02 ";
            sRtn = sRtn + ";1982:03:25 1982:03 ";
            sRtn = sRtn + ";1982:04:24 1982:04 ";
            sRtn = sRtn + ";1982:05:23 1982:04*";
            sRtn = sRtn + ";1982:06:21 1982:05 ";
            sRtn = sRtn + ";1982:07:21 1982:06 ";
            sRtn = sRtn + ";1982:08:19 1982:07 ";
            sRtn = sRtn + ";1982:09:17 1982:08 ";
            sRtn = sRtn + ";1982:10:17 1982:09 ";
            sRtn = sRtn + ";1982:11:16 1982:10 ";
            sRtn = sRtn + ";1982:12:15 1982:11 ";
            sRtn = sRtn + ";1983:01:14 1982:12 ";
            sRtn = sRtn + ";1983:02:13 1983:01 ";
            sRtn = sRtn + ";1983:03:15 1983:02 ";
            sRtn = sRtn + ";1983:04:13 1983:03 ";
            sRtn = sRtn + ";1983:05:13 1983:04 ";
            sRtn = sRtn + ";1983:06:11 1983:05 ";
            sRtn = sRtn + ";1983:07:10 1983:06 ";
            sRtn = sRtn + ";1983:08:09 1983:07 ";
            sRtn = sRtn + ";1983:09:07 1983:08 ";
            sRtn = sRtn + ";1983:10:06 1983:09 ";
            sRtn = sRtn + ";1983:11:05 1983:10 ";
            sRtn = sRtn + ";1983:12:04 1983:11 ";
            sRtn = sRtn + ";1984:01:03 1983:12 ";
            sRtn = sRtn + ";1984:02:02 1984:01 ";
            sRtn = sRtn + ";1984:03:03 1984:02 ";
            sRtn = sRtn + ";1984:04:01 1984:03 ";
            sRtn = sRtn + ";1984:05:01 1984:04 ";
            sRtn = sRtn + ";1984:05:31 1984:05 ";
            sRtn = sRtn + ";1984:06:29 1984:06 ";
            sRtn = sRtn + ";1984:07:28 1984:07 ";
            sRtn = sRtn + ";1984:08:27 1984:08 ";
            sRtn = sRtn + ";1984:09:25 1984:09 ";
            sRtn = sRtn + ";1984:10:24 1984:10 ";
            // Repeated months can also fall late in the lunar year; this record repeats month 10
            // of 1984. Solar 1984-12-01 is 8 days after 1984-11-23, so it converts to 1984 month
            // 10, day 9, flag 1.
            sRtn = sRtn + ";1984:11:23 1984:10*";
            sRtn = sRtn + ";1984:12:22 1984:11 ";
            sRtn = sRtn + ";1985:01:21 1984:12 ";
            sRtn = sRtn + ";1985:02:20 1985:01 ";
            sRtn = sRtn + ";1985:03:21 1985:02 ";
            sRtn = sRtn + ";1985:04:20 1985:03 ";
            sRtn = sRtn + ";1985:05:20 1985:04 ";
            sRtn = sRtn + ";1985:06:18 1985:05 ";
            sRtn = sRtn + ";1985:07:18 1985:06 ";
            sRtn = sRtn + ";1985:08:16 1985:07 ";
            sRtn = sRtn + ";1985:09:15 1985:08 ";
            sRtn = sRtn + ";1985:10:14 1985:09 ";
            sRtn = sRtn + ";1985:11:12 1985:10 ";
            sRtn = sRtn + ";1985:12:12 1985:11 ";
            sRtn = sRtn + ";1986:01:10 1985:12 ";
            sRtn = sRtn + ";1986:02:09 1986:01 ";
            sRtn = sRtn + ";1986:03:10 1986:02 ";
            sRtn = sRtn + ";1986:04:09 1986:03 ";
            sRtn = sRtn + ";1986:05:09 1986:04 ";
            sRtn = sRtn + ";1986:06:07 1986:05 ";
            sRtn = sRtn + ";1986:07:07 1986:06 ";
            sRtn = sRtn + ";1986:08:06 1986:07 ";
            sRtn = sRtn + ";1986:09:04 1986:08 ";
            sRtn = sRtn + ";1986:10:04 1986:09 ";
            sRtn = sRtn + ";1986:11:02 1986:10 ";
            sRtn = sRtn + ";1986:12:02 1986:11 ";
            sRtn = sRtn + ";1986:12:31 1986:12 ";
            sRtn = sRtn + ";1987:01:29 1987:01 ";
            sRtn = sRtn + ";1987:02:28 1987:02 ";
            sRtn = sRtn + ";1987:03:29 1987:03 ";
            sRtn = sRtn + ";1987:04:28 1987:04 ";
            sRtn = sRtn + ";1987:05:28 1987:05 ";
            sRtn = sRtn + ";1987:06:26 1987:06 ";
            sRtn = sRtn + ";1987:07:26 1987:06*";
            sRtn = sRtn + ";1987:08:24 1987:07 ";
            sRtn = sRtn + ";1987:09:23 1987:08 ";
            sRtn = sRtn + ";1987:10:23 1987:09 ";
            sRtn = sRtn + ";1987:11:21 1987:10 ";
            sRtn = sRtn + ";1987:12:21 1987:11 ";
            sRtn = sRtn + ";1988:01:19 1987:12 ";
            sRtn = sRtn + ";1988:02:18 1988:01 ";
            sRtn = sRtn + ";1988:03:18 1988:02 ";
            sRtn = sRtn + ";1988:04:16 1988:03 ";
            sRtn = sRtn + ";1988:05:16 1988:04 ";
            sRtn = sRtn + ";1988:06:14 1988:05 ";
            sRtn = sRtn + ";1988:07:14 1988:06 ";
            sRtn = sRtn + ";1988:08:12 1988:07 ";
            sRtn = sRtn + ";1988:09:11 1988:08 ";
            sRtn = sRtn + ";1988:10:11 1988:09 ";
            sRtn = sRtn + ";1988:11:09 1988:10 ";
            sRtn = sRtn + ";1988:12:09 1988:11 ";
            sRtn = sRtn + ";1989:01:08 1988:12 ";
            sRtn = sRtn + ";1989:02:06 1989:01 ";
            sRtn = sRtn + ";1989:03:08 1989:02 ";
            sRtn = sRtn + ";1989:04:06 1989:03 ";
            sRtn = sRtn + ";1989:05:05 1989:04 ";
            sRtn = sRtn + ";1989:06:04 1989:05 ";
            sRtn = sRtn + ";1989:07:03 1989:06 ";
            sRtn = sRtn + ";1989:08:02 1989:07 ";
            sRtn = sRtn + ";1989:08:31 1989:08 ";
            sRtn = sRtn + ";1989:09:30 1989:09 ";
            sRtn = sRtn + ";1989:10:30 1989:10 ";
            sRtn = sRtn + ";1989:11:28 1989:11 ";
            sRtn = sRtn + ";1989:12:28 1989:12 ";
            sRtn = sRtn + ";1990:01:27 1990:01 ";
            sRtn = sRtn + ";1990:02:25 1990:02 ";
            sRtn = sRtn + ";1990:03:27 1990:03 ";
            sRtn = sRtn + ";1990:04:25 1990:04 ";
            sRtn = sRtn + ";1990:05:24 1990:05 ";
            sRtn = sRtn + ";1990:06:23 1990:05*";
            sRtn = sRtn + ";1990:07:22 1990:06 ";
            sRtn = sRtn + ";1990:08:20 1990:07 ";
            sRtn = sRtn + ";1990:09:19 1990:08 ";
            sRtn = sRtn + ";1990:10:18 1990:09 ";
            sRtn = sRtn + ";1990:11:17 1990:10 ";
            sRtn = sRtn + ";1990:12:17 1990:11 ";
            sRtn = sRtn + ";1991:01:16 1990:12 ";
            sRtn = sRtn + ";1991:02:15 1991:01 ";
            sRtn = sRtn + ";1991:03:16 1991:02 ";
            sRtn = sRtn + ";1991:04:15 1991:03 ";
            sRtn = sRtn + ";1991:05:14 1991:04 ";
            sRtn = sRtn + ";1991:06:12 1991:05 ";
            sRtn = sRtn + ";1991:07:12 1991:06 ";
            sRtn = sRtn + ";1991:08:10 1991:07 ";
            sRtn = sRtn + ";1991:09:08 1991:08 ";
            sRtn = sRtn + ";1991:10:08 1991:09 ";
            sRtn = sRtn + ";1991:11:06 1991:10 ";
            sRtn = sRtn + ";1991:12:06 1991:11 ";
            sRtn = sRtn + ";1992:01:05 1991:12 ";
            sRtn = sRtn + ";1992:02:04 1992:01 ";
            sRtn = sRtn + ";1992:03:04 1992:02 ";
            sRtn = sRtn + ";1992:04:03 1992:03 ";
            sRtn = sRtn + ";1992:05:03 1992:04 ";
            sRtn = sRtn + ";1992:06:01 1992:05 ";
            sRtn = sRtn + ";1992:06:30 1992:06 ";
            sRtn = sRtn + ";1992:07:30 1992:07 ";
            sRtn = sRtn + ";1992:08:28 1992:08 ";
            sRtn = sRtn + ";1992:09:26 1992:09 ";
            sRtn = sRtn + ";1992:10:26 1992:10 ";
            sRtn = sRtn + ";1992:11:24 1992:11 ";
            sRtn = sRtn + ";1992:12:24 1992:12 ";
            sRtn = sRtn + ";1993:01:23 1993:01 ";
            sRtn = sRtn + ";1993:02:21 1993:02 ";
            sRtn = sRtn + ";1993:03:23 1993:03 ";
            sRtn = sRtn + ";1993:04:22 1993:03*";
            sRtn = sRtn + ";1993:05:21 1993:04 ";
            sRtn = sRtn + ";1993:06:20 1993:05 ";
            sRtn = sRtn + ";1993:07:19 1993:06 ";
            sRtn = sRtn + ";1993:08:18 1993:07 ";
            sRtn = sRtn + ";1993:09:16 1993:08 ";
            sRtn = sRtn + ";1993:10:15 1993:09 ";
            sRtn = sRtn + ";1993:11:14 1993:10 ";
            sRtn = sRtn + ";1993:12:13 1993:11 ";
            sRtn = sRtn + ";1994:01:12 1993:12 ";
            sRtn = sRtn + ";1994:02:10 1994:01 ";
            sRtn = sRtn + ";1994:03:12 1994:02 ";
            sRtn = sRtn + ";1994:04:11 1994:03 ";
            sRtn = sRtn + ";1994:05:11 1994:04 ";
            sRtn = sRtn + ";1994:06:09 1994:05 ";
            sRtn = sRtn + ";1994:07:09 1994:06 ";
            sRtn = sRtn + ";1994:08:07 1994:07 ";
            sRtn = sRtn + ";1994:09:06 1994:08 ";
            sRtn = sRtn + ";1994:10:05 1994:09 ";
            sRtn = sRtn + ";1994:11:03 1994:10 ";
            sRtn = sRtn + ";1994:12:03 1994:11 ";
            sRtn = sRtn + ";1995:01:01 1994:12 ";
            sRtn = sRtn + ";1995:01:31 1995:01 ";
            sRtn = sRtn + ";1995:03:01 1995:02 ";
            sRtn = sRtn + ";1995:03:31 1995:03 ";
            sRtn = sRtn + ";1995:04:30 1995:04 ";
            sRtn = sRtn + ";1995:05:29 1995:05 ";
            sRtn = sRtn + ";1995:06:28 1995:06 ";
            sRtn = sRtn + ";1995:07:28 1995:07 ";
            sRtn = sRtn + ";1995:08:26 1995:08 ";
            sRtn = sRtn + ";1995:09:25 1995:08*";
            sRtn = sRtn + ";1995:10:24 1995:09 ";
            sRtn = sRtn + ";1995:11:23 1995:10 ";
            sRtn = sRtn + ";1995:12:22 1995:11 ";
            sRtn = sRtn + ";1996:01:20 1995:12 ";
            sRtn = sRtn + ";1996:02:19 1996:01 ";
            sRtn = sRtn + ";1996:03:19 1996:02 ";
            sRtn = sRtn + ";1996:04:18 1996:03 ";
            sRtn = sRtn + ";1996:05:17 1996:04 ";
            sRtn = sRtn + ";1996:06:16 1996:05 ";
            sRtn = sRtn + ";1996:07:16 1996:06 ";
            sRtn = sRtn + ";1996:08:14 1996:07 ";
            sRtn = sRtn + ";1996:09:13 1996:08 ";
            sRtn = sRtn + ";1996:10:12 1996:09 ";
            sRtn = sRtn + ";1996:11:11 1996:10 ";
            sRtn = sRtn + ";1996:12:11 1996:11 ";
            sRtn = sRtn + ";1997:01:09 1996:12 ";
            sRtn = sRtn + ";1997:02:08 1997:01 ";
            sRtn = sRtn + ";1997:03:09 1997:02 ";
            sRtn = sRtn + ";1997:04:07 1997:03 ";
            sRtn = sRtn + ";1997:05:07 1997:04 ";
            sRtn = sRtn + ";1997:06:05 1997:05 ";
            sRtn = sRtn + ";1997:07:05 1997:06 ";
            sRtn = sRtn + ";1997:08:03 1997:07 ";
            sRtn = sRtn + ";1997:09:02 1997:08 ";
            sRtn = sRtn + ";1997:10:02 1997:09 ";
            sRtn = sRtn + ";1997:10:31 1997:10 ";
            sRtn = sRtn + ";1997:11:30 1997:11 ";
            sRtn = sRtn + ";1997:12:30 1997:12 ";
            sRtn = sRtn + ";1998:01:28 1998:01 ";
            sRtn = sRtn + ";1998:02:27 1998:02 ";
            sRtn = sRtn + ";1998:03:28 1998:03 ";
            sRtn = sRtn + ";1998:04:26 1998:04 ";
            sRtn = sRtn + ";1998:05:26 1998:05 ";
            sRtn = sRtn + ";1998:06:24 1998:05*";
            sRtn = sRtn + ";1998:07:23 1998:06 ";
            sRtn = sRtn + ";1998:08:22 1998:07 ";
            sRtn = sRtn + ";1998:09:21 1998:08 ";
            sRtn = sRtn + ";1998:10:20 1998:09 ";
            sRtn = sRtn + ";1998:11:19 1998:10 ";
            sRtn = sRtn + ";1998:12:19 1998:11 ";
            sRtn = sRtn + ";1999:01:18 1998:12 ";
            sRtn = sRtn + ";1999:02:16 1999:01 ";
            sRtn = sRtn + ";1999:03:18 1999:02 ";
            sRtn = sRtn + ";1999:04:16 1999:03 ";
            sRtn = sRtn + ";1999:05:15 1999:04 ";
            sRtn = sRtn + ";1999:06:14 1999:05 ";
            sRtn = sRtn + ";1999:07:13 1999:06 ";
            sRtn = sRtn + ";1999:08:11 1999:07 ";
            sRtn = sRtn + ";1999:09:10 1999:08 ";
            sRtn = sRtn + ";1999:10:09 1999:09 ";
            sRtn = sRtn + ";1999:11:08 1999:10 ";
            sRtn = sRtn + ";1999:12:08 1999:11 ";
            sRtn = sRtn + ";2000:01:07 1999:12 ";
            sRtn = sRtn + ";2000:02:05 2000:01 ";
            sRtn = sRtn + ";2000:03:06 2000:02 ";
            sRtn = sRtn + ";2000:04:05 2000:03 ";
            sRtn = sRtn + ";2000:05:04 2000:04 ";
            sRtn = sRtn + ";2000:06:02 2000:05 ";
            sRtn = sRtn + ";2000:07:02 2000:06 ";
            sRtn = sRtn + ";2000:07:31 2000:07 ";
            sRtn = sRtn + ";2000:08:29 2000:08 ";
            sRtn = sRtn + ";2000:09:28 2000:09 ";
            sRtn = sRtn + ";2000:10:27 2000:10 ";
            sRtn = sRtn + ";2000:11:26 2000:11 ";
            sRtn = sRtn + ";2000:12:26 2000:12 ";
            sRtn = sRtn + ";2001:01:24 2001:01 ";
            sRtn = sRtn + ";2001:02:23 2001:02 ";
            sRtn = sRtn + ";2001:03:25 2001:03 ";
            sRtn = sRtn + ";2001:04:24 2001:04 ";
            sRtn = sRtn + ";2001:05:23 2001:04*";
            sRtn = sRtn + ";2001:06:21 2001:05 ";
            sRtn = sRtn + ";2001:07:21 2001:06 ";
            sRtn = sRtn + ";2001:08:19 2001:07 ";
            sRtn = sRtn + ";2001:09:17 2001:08 ";
            sRtn = sRtn + ";2001:10:17 2001:09 ";
            sRtn = sRtn + ";2001:11:15 2001:10 ";
            sRtn = sRtn + ";2001:12:15 2001:11 ";
            sRtn = sRtn + ";2002:01:13 2001:12 ";
            sRtn = sRtn + ";2002:02:12 2002:01 ";
            sRtn = sRtn + ";2002:03:14 2002:02 ";
            sRtn = sRtn + ";2002:04:13 2002:03 ";
            sRtn = sRtn + ";2002:05:12 2002:04 ";
            sRtn = sRtn + ";2002:06:11 2002:05 ";
            sRtn = sRtn + ";2002:07:10 2002:06 ";
            sRtn = sRtn + ";2002:08:09 2002:07 ";
            sRtn = sRtn + ";2002:09:07 2002:08 ";
            sRtn = sRtn + ";2002:10:06 2002:09 ";
            sRtn = sRtn + ";2002:11:05 2002:10 ";
            sRtn = sRtn + ";2002:12:04 2002:11 ";
            sRtn = sRtn + ";2003:01:03 2002:12 ";
            sRtn = sRtn + ";2003:02:01 2003:01 ";
            sRtn = sRtn + ";2003:03:03 2003:02 ";
            sRtn = sRtn + ";2003:04:02 2003:03 ";
            sRtn = sRtn + ";2003:05:01 2003:04 ";
            sRtn = sRtn + ";2003:05:31 2003:05 ";
            sRtn = sRtn + ";2003:06:30 2003:06 ";
            sRtn = sRtn + ";2003:07:29 2003:07 ";
            sRtn = sRtn + ";2003:08:28 2003:08 ";
            sRtn = sRtn + ";2003:09:26 2003:09 ";
            sRtn = sRtn + ";2003:10:25 2003:10 ";
            sRtn = sRtn + ";2003:11:24 2003:11 ";
            sRtn = sRtn + ";2003:12:23 2003:12 ";
            sRtn = sRtn + ";2004:01:22 2004:01 ";
            sRtn = sRtn + ";2004:02:20 2004:02 ";
            sRtn = sRtn + ";2004:03:21 2004:02*";
            sRtn = sRtn + ";2004:04:19 2004:03 ";
            sRtn = sRtn + ";2004:05:19 2004:04 ";
            sRtn = sRtn + ";2004:06:18 2004:05 ";
            sRtn = sRtn + ";2004:07:17 2004:06 ";
            sRtn = sRtn + ";2004:08:16 2004:07 ";
            sRtn = sRtn + ";2004:09:14 2004:08 ";
            sRtn = sRtn + ";2004:10:14 2004:09 ";
            sRtn = sRtn + ";2004:11:13 2004:10 ";
            sRtn = sRtn + ";2004:12:12 2004:11 ";
            sRtn = sRtn + ";2005:01:10 2004:12 ";
            sRtn = sRtn + ";2005:02:09 2005:01 ";
            sRtn = sRtn + ";2005:03:10 2005:02 ";
            sRtn = sRtn + ";2005:04:09 2005:03 ";
            sRtn = sRtn + ";2005:05:08 2005:04 ";
            sRtn = sRtn + ";2005:06:07 2005:05 ";
            sRtn = sRtn + ";2005:07:06 2005:06 ";
            sRtn = sRtn + ";2005:08:05 2005:07 ";
            sRtn = sRtn + ";2005:09:04 2005:08 ";
            sRtn = sRtn + ";2005:10:03 2005:09 ";
            sRtn = sRtn + ";2005:11:02 2005:10 ";
            sRtn = sRtn + ";2005:12:02 2005:11 ";
            sRtn = sRtn + ";2005:12:31 2005:12 ";
            sRtn = sRtn + ";2006:01:29 2006:01 ";
            sRtn = sRtn + ";2006:02:28 2006:02 ";
            sRtn = sRtn + ";2006:03:29 2006:03 ";
            sRtn = sRtn + ";2006:04:28 2006:04 ";
            sRtn = sRtn + ";2006:05:27 2006:05 ";
            sRtn = sRtn + ";2006:06:26 2006:06 ";
            sRtn = sRtn + ";2006:07:25 2006:07 ";
            sRtn = sRtn + ";2006:08:24 2006:07*";
            sRtn = sRtn + ";2006:09:22 2006:08 ";
            sRtn = sRtn + ";2006:10:22 2006:09 ";
            sRtn = sRtn + ";2006:11:21 2006:10 ";
            sRtn = sRtn + ";2006:12:20 2006:11 ";
            sRtn = sRtn + ";2007:01:19 2006:12 ";
            sRtn = sRtn + ";2007:02:18 2007:01 ";
            sRtn = sRtn + ";2007:03:19 2007:02 ";
            sRtn = sRtn + ";2007:04:17 2007:03 ";
            sRtn = sRtn + ";2007:05:17 2007:04 ";
            sRtn = sRtn + ";2007:06:15 2007:05 ";
            sRtn = sRtn + ";2007:07:14 2007:06 ";
            sRtn = sRtn + ";2007:08:13 2007:07 ";
            sRtn = sRtn + ";2007:09:11 2007:08 ";
            sRtn = sRtn + ";2007:10:11 2007:09 ";
            sRtn = sRtn + ";2007:11:10 2007:10 ";
            sRtn = sRtn + ";2007:12:10 2007:11 ";
            sRtn = sRtn + ";2008:01:08 2007:12 ";
            sRtn = sRtn + ";2008:02:07 2008:01 ";
            sRtn = sRtn + ";2008:03:08 2008:02 ";
            sRtn = sRtn + ";2008:04:06 2008:03 ";
            sRtn = sRtn + ";2008:05:05 2008:04 ";
            sRtn = sRtn + ";2008:06:04 2008:05 ";
            sRtn = sRtn + ";2008:07:03 2008:06 ";
            sRtn = sRtn + ";2008:08:01 2008:07 ";
            sRtn = sRtn + ";2008:08:31 2008:08 ";
            sRtn = sRtn + ";2008:09:29 2008:09 ";
            sRtn = sRtn + ";2008:10:29 2008:10 ";
            sRtn = sRtn + ";2008:11:28 2008:11 ";
            sRtn = sRtn + ";2008:12:27 2008:12 ";
            sRtn = sRtn + ";2009:01:26 2009:01 ";
            sRtn = sRtn + ";2009:02:25 2009:02 ";
            sRtn = sRtn + ";2009:03:27 2009:03 ";
            sRtn = sRtn + ";2009:04:25 2009:04 ";
            sRtn = sRtn + ";2009:05:24 2009:05 ";
            sRtn = sRtn + ";2009:06:23 2009:05*";
            sRtn = sRtn + ";2009:07:22 2009:06 ";
            sRtn = sRtn + ";2009:08:20 2009:07 ";
            sRtn = sRtn + ";2009:09:19 2009:08 ";
            sRtn = sRtn + ";2009:10:18 2009:09 ";
            sRtn = sRtn + ";2009:11:17 2009:10 ";
            sRtn = sRtn + ";2009:12:16 2009:11 ";
            sRtn = sRtn + ";2010:01:15 2009:12 ";
            sRtn = sRtn + ";2010:02:14 2010:01 ";
            sRtn = sRtn + ";2010:03:16 2010:02 ";
            sRtn = sRtn + ";2010:04:14 2010:03 ";
            sRtn = sRtn + ";2010:05:14 2010:04 ";
            sRtn = sRtn + ";2010:06:12 2010:05 ";
            sRtn = sRtn + ";2010:07:12 2010:06 ";
            sRtn = sRtn + ";2010:08:10 2010:07 ";
            sRtn = sRtn + ";2010:09:08 2010:08 ";
            sRtn = sRtn + ";2010:10:08 2010:09 ";
            sRtn = sRtn + ";2010:11:06 2010:10 ";
            sRtn = sRtn + ";2010:12:06 2010:11 ";
            sRtn = sRtn + ";2011:01:04 2010:12 ";
            sRtn = sRtn + ";2011:02:03 2011:01 ";
            sRtn = sRtn + ";2011:03:05 2011:02 ";
            sRtn = sRtn + ";2011:04:03 2011:03 ";
            sRtn = sRtn + ";2011:05:03 2011:04 ";
            sRtn = sRtn + ";2011:06:02 2011:05 ";
            sRtn = sRtn + ";2011:07:01 2011:06 ";
            sRtn = sRtn + ";2011:07:31 2011:07 ";
            sRtn = sRtn + ";2011:08:29 2011:08 ";
            sRtn = sRtn + ";2011:09:27 2011:09 ";
            sRtn = sRtn + ";2011:10:27 2011:10 ";
            sRtn = sRtn + ";2011:11:25 2011:11 ";
            sRtn = sRtn + ";2011:12:25 2011:12 ";
            sRtn = sRtn + ";2012:01:23 2012:01 ";
            sRtn = sRtn + ";2012:02:22 2012:02 ";
            sRtn = sRtn + ";2012:03:22 2012:03 ";
            sRtn = sRtn + ";2012:04:21 2012:03*";
            sRtn = sRtn + ";2012:05:21 2012:04 ";
            sRtn = sRtn + ";2012:06:20 2012:05 ";
            sRtn = sRtn + ";2012:07:19 2012:06 ";
            sRtn = sRtn + ";2012:08:18 2012:07 ";
            sRtn = sRtn + ";2012:09:16 2012:08 ";
            sRtn = sRtn + ";2012:10:15 2012:09 ";
            sRtn = sRtn + ";2012:11:14 2012:10 ";
            sRtn = sRtn + ";2012:12:13 2012:11 ";
            sRtn = sRtn + ";2013:01:12 2012:12 ";
            sRtn = sRtn + ";2013:02:10 2013:01 ";
            sRtn = sRtn + ";2013:03:12 2013:02 ";
            sRtn = sRtn + ";2013:04:10 2013:03 ";
            sRtn = sRtn + ";2013:05:10 2013:04 ";
            sRtn = sRtn + ";2013:06:09 2013:05 ";
            sRtn = sRtn + ";2013:07:08 2013:06 ";
            sRtn = sRtn + ";2013:08:07 2013:07 ";
            sRtn = sRtn + ";2013:09:05 2013:08 ";
            sRtn = sRtn + ";2013:10:05 2013:09 ";
            sRtn = sRtn + ";2013:11:03 2013:10 ";
            sRtn = sRtn + ";2013:12:03 2013:11 ";
            sRtn = sRtn + ";2014:01:01 2013:12 ";
            sRtn = sRtn + ";2014:01:31 2014:01 ";
            sRtn = sRtn + ";2014:03:01 2014:02 ";
            sRtn = sRtn + ";2014:03:31 2014:03 ";
            sRtn = sRtn + ";2014:04:29 2014:04 ";
            sRtn = sRtn + ";2014:05:29 2014:05 ";
            sRtn = sRtn + ";2014:06:27 2014:06 ";
            sRtn = sRtn + ";2014:07:27 2014:07 ";
            sRtn = sRtn + ";2014:08:25 2014:08 ";
            sRtn = sRtn + ";2014:09:24 2014:09 ";
            // Repeated month 9 of 2014. Solar 2014-11-01 is 8 days after this start and before the
            // next record's 2014-11-22, so it converts to 2014 month 9, day 9, flag 1.
            sRtn = sRtn + ";2014:10:24 2014:09*";
            sRtn = sRtn + ";2014:11:22 2014:10 ";
            sRtn = sRtn + ";2014:12:22 2014:11 ";
            sRtn = sRtn + ";2015:01:20 2014:12 ";
            sRtn = sRtn + ";2015:02:19 2015:01 ";
            sRtn = sRtn + ";2015:03:20 2015:02 ";
            sRtn = sRtn + ";2015:04:19 2015:03 ";
            sRtn = sRtn + ";2015:05:18 2015:04 ";
            sRtn = sRtn + ";2015:06:16 2015:05 ";
            sRtn = sRtn + ";2015:07:16 2015:06 ";
            sRtn = sRtn + ";2015:08:14 2015:07 ";
            sRtn = sRtn + ";2015:09:13 2015:08 ";
            sRtn = sRtn + ";2015:10:13 2015:09 ";
            sRtn = sRtn + ";2015:11:12 2015:10 ";
            sRtn = sRtn + ";2015:12:11 2015:11 ";
            sRtn = sRtn + ";2016:01:10 2015:12 ";
            sRtn = sRtn + ";2016:02:09 2016:01 ";
            sRtn = sRtn + ";2016:03:09 2016:02 ";
            sRtn = sRtn + ";2016:04:07 2016:03 ";
            sRtn = sRtn + ";2016:05:07 2016:04 ";
            sRtn = sRtn + ";2016:06:05 2016:05 ";
            sRtn = sRtn + ";2016:07:04 2016:06 ";
            sRtn = sRtn + ";2016:08:03 2016:07 ";
            sRtn = sRtn + ";2016:09:01 2016:08 ";
            sRtn = sRtn + ";2016:10:01 2016:09 ";
            sRtn = sRtn + ";2016:10:31 2016:10 ";
            sRtn = sRtn + ";2016:11:29 2016:11 ";
            sRtn = sRtn + ";2016:12:29 2016:12 ";
            sRtn = sRtn + ";2017:01:28 2017:01 ";
            sRtn = sRtn + ";2017:02:27 2017:02 ";
            sRtn = sRtn + ";2017:03:28 2017:03 ";
            sRtn = sRtn + ";2017:04:26 2017:04 ";
            sRtn = sRtn + ";2017:05:26 2017:05 ";
            sRtn = sRtn + ";2017:06:24 2017:05*";
            sRtn = sRtn + ";2017:07:23 2017:06 ";
            sRtn = sRtn + ";2017:08:22 2017:07 ";
            sRtn = sRtn + ";2017:09:20 2017:08 ";
            sRtn = sRtn + ";2017:10:20 2017:09 ";
            sRtn = sRtn + ";2017:11:18 2017:10 ";
            sRtn = sRtn + ";2017:12:18 2017:11 ";
            sRtn = sRtn + ";2018:01:17 2017:12 ";
            sRtn = sRtn + ";2018:02:16 2018:01 ";
            sRtn = sRtn + ";2018:03:17 2018:02 ";
            sRtn = sRtn + ";2018:04:16 2018:03 ";
            sRtn = sRtn + ";2018:05:15 2018:04 ";
            sRtn = sRtn + ";2018:06:14 2018:05 ";
            sRtn = sRtn + ";2018:07:13 2018:06 ";
            sRtn = sRtn + ";2018:08:11 2018:07 ";
            sRtn = sRtn + ";2018:09:10 2018:08 ";
            sRtn = sRtn + ";2018:10:09 2018:09 ";
            sRtn = sRtn + ";2018:11:08 2018:10 ";
            sRtn = sRtn + ";2018:12:07 2018:11 ";
            sRtn = sRtn + ";2019:01:06 2018:12 ";
            sRtn = sRtn + ";2019:02:05 2019:01 ";
            sRtn = sRtn + ";2019:03:07 2019:02 ";
            sRtn = sRtn + ";2019:04:05 2019:03 ";
            sRtn = sRtn + ";2019:05:05 2019:04 ";
            sRtn = sRtn + ";2019:06:03 2019:05 ";
            sRtn = sRtn + ";2019:07:03 2019:06 ";
            sRtn = sRtn + ";2019:08:01 2019:07 ";
            sRtn = sRtn + ";2019:08:30 2019:08 ";
            sRtn = sRtn + ";2019:09:29 2019:09 ";
            sRtn = sRtn + ";2019:10:28 2019:10 ";
            sRtn = sRtn + ";2019:11:27 2019:11 ";
            sRtn = sRtn + ";2019:12:26 2019:12 ";
            sRtn = sRtn + ";2020:01:25 2020:01 ";
            sRtn = sRtn + ";2020:02:24 2020:02 ";
            sRtn = sRtn + ";2020:03:24 2020:03 ";
            sRtn = sRtn + ";2020:04:23 2020:04 ";
            // Lunar 2020 month 4, day 10 with Sel 2 matches this record and adds 9 days to
            // 2020-05-23, giving 2020-06-01. With Sel 1 the same input matches the plain 2020:04
            // record above and gives 2020-05-02, 30 days earlier.
            sRtn = sRtn + ";2020:05:23 2020:04*";
            sRtn = sRtn + ";2020:06:21 2020:05 ";
            sRtn = sRtn + ";2020:07:21 2020:06 ";
            sRtn = sRtn + ";2020:08:19 2020:07 ";
            sRtn = sRtn + ";2020:09:17 2020:08 ";
            sRtn = sRtn + ";2020:10:17 2020:09 ";
            sRtn = sRtn + ";2020:11:15 2020:10 ";
            sRtn = sRtn + ";2020:12:15 2020:11 ";
            sRtn = sRtn + ";2021:01:13 2020:12 ";
            sRtn = sRtn + ";2021:02:12 2021:01 ";
            sRtn = sRtn + ";2021:03:13 2021:02 ";
            sRtn = sRtn + ";2021:04:12 2021:03 ";
            sRtn = sRtn + ";2021:05:12 2021:04 ";
            sRtn = sRtn + ";2021:06:10 2021:05 ";
            sRtn = sRtn + ";2021:07:10 2021:06 ";
            sRtn = sRtn + ";2021:08:08 2021:07 ";
            sRtn = sRtn + ";2021:09:07 2021:08 ";
            sRtn = sRtn + ";2021:10:06 2021:09 ";
            sRtn = sRtn + ";2021:11:05 2021:10 ";
            sRtn = sRtn + ";2021:12:04 2021:11 ";
            sRtn = sRtn + ";2022:01:03 2021:12 ";
            sRtn = sRtn + ";2022:02:01 2022:01 ";
            sRtn = sRtn + ";2022:03:03 2022:02 ";
            sRtn = sRtn + ";2022:04:01 2022:03 ";
            sRtn = sRtn + ";2022:05:01 2022:04 ";
            sRtn = sRtn + ";2022:05:30 2022:05 ";
            sRtn = sRtn + ";2022:06:29 2022:06 ";
            sRtn = sRtn + ";2022:07:29 2022:07 ";
            sRtn = sRtn + ";2022:08:27 2022:08 ";
            sRtn = sRtn + ";2022:09:26 2022:09 ";
            sRtn = sRtn + ";2022:10:25 2022:10 ";
            sRtn = sRtn + ";2022:11:24 2022:11 ";
            sRtn = sRtn + ";2022:12:23 2022:12 ";
            sRtn = sRtn + ";2023:01:22 2023:01 ";
            sRtn = sRtn + ";2023:02:20 2023:02 ";
            sRtn = sRtn + ";2023:03:22 2023:02*";
            sRtn = sRtn + ";2023:04:20 2023:03 ";
            sRtn = sRtn + ";2023:05:20 2023:04 ";
            sRtn = sRtn + ";2023:06:18 2023:05 ";
            sRtn = sRtn + ";2023:07:18 2023:06 ";
            sRtn = sRtn + ";2023:08:16 2023:07 ";
            sRtn = sRtn + ";2023:09:15 2023:08 ";
            sRtn = sRtn + ";2023:10:15 2023:09 ";
            sRtn = sRtn + ";2023:11:13 2023:10 ";
            sRtn = sRtn + ";2023:12:13 2023:11 ";
            sRtn = sRtn + ";2024:01:11 2023:12 ";
            // Solar 2024-02-10 opens lunar 2024 month 1. Its offset is 0, so the conversion
            // returns day 1 with flag 0 and sets GiTotMons to 1536, this record's index (its
            // position counted from record 1).
            sRtn = sRtn + ";2024:02:10 2024:01 ";
            sRtn = sRtn + ";2024:03:10 2024:02 ";
            sRtn = sRtn + ";2024:04:09 2024:03 ";
            sRtn = sRtn + ";2024:05:08 2024:04 ";
            sRtn = sRtn + ";2024:06:06 2024:05 ";
            sRtn = sRtn + ";2024:07:06 2024:06 ";
            sRtn = sRtn + ";2024:08:04 2024:07 ";
            sRtn = sRtn + ";2024:09:03 2024:08 ";
            sRtn = sRtn + ";2024:10:03 2024:09 ";
            sRtn = sRtn + ";2024:11:01 2024:10 ";
            sRtn = sRtn + ";2024:12:01 2024:11 ";
            sRtn = sRtn + ";2024:12:31 2024:12 ";
            sRtn = sRtn + ";2025:01:29 2025:01 ";
            sRtn = sRtn + ";2025:02:28 2025:02 ";
            sRtn = sRtn + ";2025:03:29 2025:03 ";
            sRtn = sRtn + ";2025:04:28 2025:04 ";
            sRtn = sRtn + ";2025:05:27 2025:05 ";
            sRtn = sRtn + ";2025:06:25 2025:06 ";
            sRtn = sRtn + ";2025:07:25 2025:06*";
            sRtn = sRtn + ";2025:08:23 2025:07 ";
            sRtn = sRtn + ";2025:09:22 2025:08 ";
            sRtn = sRtn + ";2025:10:21 2025:09 ";
            sRtn = sRtn + ";2025:11:20 2025:10 ";
            sRtn = sRtn + ";2025:12:20 2025:11 ";
            sRtn = sRtn + ";2026:01:19 2025:12 ";
            sRtn = sRtn + ";2026:02:17 2026:01 ";
            sRtn = sRtn + ";2026:03:19 2026:02 ";
            sRtn = sRtn + ";2026:04:17 2026:03 ";
            sRtn = sRtn + ";2026:05:17 2026:04 ";
            sRtn = sRtn + ";2026:06:15 2026:05 ";
            sRtn = sRtn + ";2026:07:14 2026:06 ";
            sRtn = sRtn + ";2026:08:13 2026:07 ";
            sRtn = sRtn + ";2026:09:11 2026:08 ";
            sRtn = sRtn + ";2026:10:11 2026:09 ";
            sRtn = sRtn + ";2026:11:09 2026:10 ";
            sRtn = sRtn + ";2026:12:09 2026:11 ";
            sRtn = sRtn + ";2027:01:08 2026:12 ";
            sRtn = sRtn + ";2027:02:07 2027:01 ";
            sRtn = sRtn + ";2027:03:08 2027:02 ";
            sRtn = sRtn + ";2027:04:07 2027:03 ";
            sRtn = sRtn + ";2027:05:06 2027:04 ";
            sRtn = sRtn + ";2027:06:05 2027:05 ";
            sRtn = sRtn + ";2027:07:04 2027:06 ";
            sRtn = sRtn + ";2027:08:02 2027:07 ";
            sRtn = sRtn + ";2027:09:01 2027:08 ";
            sRtn = sRtn + ";2027:09:30 2027:09 ";
            sRtn = sRtn + ";2027:10:29 2027:10 ";
            sRtn = sRtn + ";2027:11:28 2027:11 ";
            sRtn = sRtn + ";2027:12:28 2027:12 ";
            sRtn = sRtn + ";2028:01:27 2028:01 ";
            sRtn = sRtn + ";2028:02:25 2028:02 ";
            sRtn = sRtn + ";2028:03:26 2028:03 ";
            sRtn = sRtn + ";2028:04:25 2028:04 ";
            sRtn = sRtn + ";2028:05:24 2028:05 ";
            sRtn = sRtn + ";2028:06:23 2028:05*";
            sRtn = sRtn + ";2028:07:22 2028:06 ";
            sRtn = sRtn + ";2028:08:20 2028:07 ";
            sRtn = sRtn + ";2028:09:19 2028:08 ";
            sRtn = sRtn + ";2028:10:18 2028:09 ";
            sRtn = sRtn + ";2028:11:16 2028:10 ";
            sRtn = sRtn + ";2028:12:16 2028:11 ";
            sRtn = sRtn + ";2029:01:15 2028:12 ";
            sRtn = sRtn + ";2029:02:13 2029:01 ";
            sRtn = sRtn + ";2029:03:15 2029:02 ";
            sRtn = sRtn + ";2029:04:14 2029:03 ";
            sRtn = sRtn + ";2029:05:13 2029:04 ";
            sRtn = sRtn + ";2029:06:12 2029:05 ";
            sRtn = sRtn + ";2029:07:12 2029:06 ";
            sRtn = sRtn + ";2029:08:10 2029:07 ";
            sRtn = sRtn + ";2029:09:08 2029:08 ";
            sRtn = sRtn + ";2029:10:08 2029:09 ";
            sRtn = sRtn + ";2029:11:06 2029:10 ";
            sRtn = sRtn + ";2029:12:05 2029:11 ";
            sRtn = sRtn + ";2030:01:04 2029:12 ";
            sRtn = sRtn + ";2030:02:03 2030:01 ";
            sRtn = sRtn + ";2030:03:04 2030:02 ";
            sRtn = sRtn + ";2030:04:03 2030:03 ";
            sRtn = sRtn + ";2030:05:02 2030:04 ";
            sRtn = sRtn + ";2030:06:01 2030:05 ";
            sRtn = sRtn + ";2030:07:01 2030:06 ";
            sRtn = sRtn + ";2030:07:30 2030:07 ";
            sRtn = sRtn + ";2030:08:29 2030:08 ";
            sRtn = sRtn + ";2030:09:27 2030:09 ";
            sRtn = sRtn + ";2030:10:27 2030:10 ";
            sRtn = sRtn + ";2030:11:25 2030:11 ";
            sRtn = sRtn + ";2030:12:25 2030:12 ";
            sRtn = sRtn + ";2031:01:23 2031:01 ";
            sRtn = sRtn + ";2031:02:22 2031:02 ";
            sRtn = sRtn + ";2031:03:23 2031:03 ";
            sRtn = sRtn + ";2031:04:22 2031:03*";
            sRtn = sRtn + ";2031:05:21 2031:04 ";
            sRtn = sRtn + ";2031:06:20 2031:05 ";
            sRtn = sRtn + ";2031:07:19 2031:06 ";
            sRtn = sRtn + ";2031:08:18 2031:07 ";
            sRtn = sRtn + ";2031:09:17 2031:08 ";
            sRtn = sRtn + ";2031:10:16 2031:09 ";
            sRtn = sRtn + ";2031:11:15 2031:10 ";
            sRtn = sRtn + ";2031:12:14 2031:11 ";
            sRtn = sRtn + ";2032:01:13 2031:12 ";
            sRtn = sRtn + ";2032:02:11 2032:01 ";
            sRtn = sRtn + ";2032:03:12 2032:02 ";
            sRtn = sRtn + ";2032:04:10 2032:03 ";
            sRtn = sRtn + ";2032:05:09 2032:04 ";
            sRtn = sRtn + ";2032:06:08 2032:05 ";
            sRtn = sRtn + ";2032:07:07 2032:06 ";
            sRtn = sRtn + ";2032:08:06 2032:07 ";
            sRtn = sRtn + ";2032:09:05 2032:08 ";
            sRtn = sRtn + ";2032:10:04 2032:09 ";
            sRtn = sRtn + ";2032:11:03 2032:10 ";
            sRtn = sRtn + ";2032:12:03 2032:11 ";
            sRtn = sRtn + ";2033:01:01 2032:12 ";
            sRtn = sRtn + ";2033:01:31 2033:01 ";
            sRtn = sRtn + ";2033:03:01 2033:02 ";
            sRtn = sRtn + ";2033:03:31 2033:03 ";
            sRtn = sRtn + ";2033:04:29 2033:04 ";
            sRtn = sRtn + ";2033:05:28 2033:05 ";
            sRtn = sRtn + ";2033:06:27 2033:06 ";
            sRtn = sRtn + ";2033:07:26 2033:07 ";
            sRtn = sRtn + ";2033:08:25 2033:07*";
            sRtn = sRtn + ";2033:09:23 2033:08 ";
            sRtn = sRtn + ";2033:10:23 2033:09 ";
            sRtn = sRtn + ";2033:11:22 2033:10 ";
            sRtn = sRtn + ";2033:12:22 2033:11 ";
            sRtn = sRtn + ";2034:01:20 2033:12 ";
            sRtn = sRtn + ";2034:02:19 2034:01 ";
            sRtn = sRtn + ";2034:03:20 2034:02 ";
            sRtn = sRtn + ";2034:04:19 2034:03 ";
            sRtn = sRtn + ";2034:05:18 2034:04 ";
            sRtn = sRtn + ";2034:06:16 2034:05 ";
            sRtn = sRtn + ";2034:07:16 2034:06 ";
            sRtn = sRtn + ";2034:08:14 2034:07 ";
            sRtn = sRtn + ";2034:09:13 2034:08 ";
            sRtn = sRtn + ";2034:10:12 2034:09 ";
            sRtn = sRtn + ";2034:11:11 2034:10 ";
            sRtn = sRtn + ";2034:12:11 2034:11 ";
            sRtn = sRtn + ";2035:01:10 2034:12 ";
            sRtn = sRtn + ";2035:02:08 2035:01 ";
            sRtn = sRtn + ";2035:03:10 2035:02 ";
            sRtn = sRtn + ";2035:04:08 2035:03 ";
            sRtn = sRtn + ";2035:05:08 2035:04 ";
            sRtn = sRtn + ";2035:06:06 2035:05 ";
            sRtn = sRtn + ";2035:07:05 2035:06 ";
            sRtn = sRtn + ";2035:08:04 2035:07 ";
            sRtn = sRtn + ";2035:09:02 2035:08 ";
            sRtn = sRtn + ";2035:10:01 2035:09 ";
            sRtn = sRtn + ";2035:10:31 2035:10 ";
            sRtn = sRtn + ";2035:11:30 2035:11 ";
            sRtn = sRtn + ";2035:12:29 2035:12 ";
            sRtn = sRtn + ";2036:01:28 2036:01 ";
            // From this record on, the date parts are separated by . instead of :. Each record is
            // still 19 characters, so the slicing in gtLoadDateChgText stays on record boundaries.
            // Because the loader keeps only the numeric content and character 19, these records
            // load like the earlier ones as long as the number extraction skips . as it skips :.
            sRtn = sRtn + ";2036.02.27 2036.02 ";
            sRtn = sRtn + ";2036.03.28 2036.03 ";
            sRtn = sRtn + ";2036.04.26 2036.04 ";
            sRtn = sRtn + ";2036.05.26 2036.05 ";
            sRtn = sRtn + ";2036.06.24 2036.06 ";
            // The dotted repeated-month records still put * in position 19, so the flag in
            // solar-to-lunar results and the Sel 2 key work the same way here.
            sRtn = sRtn + ";2036.07.23 2036.06*";
            sRtn = sRtn + ";2036.08.22 2036.07 ";
            sRtn = sRtn + ";2036.09.20 2036.08 ";
            sRtn = sRtn + ";2036.10.19 2036.09 ";
            sRtn = sRtn + ";2036.11.18 2036.10 ";
            sRtn = sRtn + ";2036.12.18 2036.11 ";
            sRtn = sRtn + ";2037.01.16 2036.12 ";
            sRtn = sRtn + ";2037.02.15 2037.01 ";
            sRtn = sRtn + ";2037.03.17 2037.02 ";
            sRtn = sRtn + ";2037.04.16 2037.03 ";
            sRtn = sRtn + ";2037.05.15 2037.04 ";
            sRtn = sRtn + ";2037.06.14 2037.05 ";
            sRtn = sRtn + ";2037.07.13 2037.06 ";
            sRtn = sRtn + ";2037.08.11 2037.07 ";
            sRtn = sRtn + ";2037.09.10 2037.08 ";
            sRtn = sRtn + ";2037.10.09 2037.09 ";
            sRtn = sRtn + ";2037.11.07 2037.10 ";
            sRtn = sRtn + ";2037.12.07 2037.11 ";
            // Last record: lunar 2037 month 12 begins on solar 2038-01-05. Solar inputs up to 30
            // days after it still convert, and later ones return an empty string. Lunar inputs
            // after 2037:12 find no key and also return empty.
            sRtn = sRtn + ";2038.01.05 2037.12 ";
            // Returns the raw text with its ; characters still in place. Only after
            // gtLoadDateChgText strips them does every record have the 19-character width that the
            // slicing needs.
            return sRtn;
        }
    }
}
