/*
 * Reads rows from the TemDepsCs and TemJikpCs tables through the shared recordset Ado.GAdoRst1 on
 * Ado.GAdoCon1 and publishes the results into static fields. gtReadTemDepsCs loads every row for
 * one date and chart number, hands each row to gtTemDepsCsRget, and stores the row count in
 * GiTemDepsCs_Cnt. The two _Last methods filter by the current Com.GcPsnKey and a term value of 0,
 * then walk the rows in date and chart order. Each row's amount goes into a running total, the
 * first five rows fill numbered TemWrt slots, and the amounts of later rows go into an overflow
 * sum. Every method builds its SQL in the shared fStrSQL and opens and closes GAdoRst1 itself, so
 * the recordset must be closed before any of them runs.
 */
using System;

namespace MS
{
    partial class Dpn
    {
        /// <summary>
        /// The four integers are concatenated straight into the SQL as numeric literals. If no row
        /// matches, GiTemDepsCs_Cnt becomes 0 and gtTemDepsCsRget is never called.
        /// </summary>
        public static void gtReadTemDepsCs(int iYear, int iMon, int iDay, int oChtNo)
        {
            /// <summary>
            ///  TemDepsCs 테이블 모두 찾기
            /// </summary> 

            int siRcdCnt2;

            // The left outer join adds PsnNo and PsnName from PsnCode by key. A row with no
            // matching PsnCode entry is still returned, with those two columns null.
            fStrSQL = "" +
                      "" +
                      " Select  A.*,          B.PcdNo As PsnNo, B.PcdName As PsnName " +
                      " from    TemDepsCs A " +
                      "         Left Outer Join PsnCode B On A.TmdPsnKey=B.PcdKey " +
                      " Where   A.TmdYear=" + iYear + "" +
                      "    And   A.TmdMon=" + iMon + "" +
                      "    And   A.TmdDay=" + iDay + "" +
                      "    And   A.TmdChtNo=" + oChtNo + "" +
                      "  Order By A.TmdYear, A.TmdMon, A.TmdDay, A.TmdChtNo " +
                      "";

            // A keyset cursor is used because RecordCount then gives the real row count. A
            // forward-only cursor would report -1.
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1), Ado.GAdoCon1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            siRcdCnt2 = Ado.GAdoRst1.RecordCount;
            // The count is published before any row is read, so it is already set while
            // gtTemDepsCsRget processes each row.
            GiTemDepsCs_Cnt = siRcdCnt2;
            if (siRcdCnt2 >= 1)
            {
                while (!(Ado.GAdoRst1.EOF))
                {
                    // gtTemDepsCsRget receives the recordset by reference and reads its current
                    // row. The MoveNext that follows is what advances the loop toward EOF.
                    gtTemDepsCsRget(ref Ado.GAdoRst1);

                    Ado.GAdoRst1.MoveNext();
                }
            }

            // Closing here frees the shared recordset for the next read method.
            Ado.GAdoRst1.Close();
        }


        /// <summary>
        /// The person key comes from Com.GcPsnKey, not from a parameter. All the TemWrt deposit
        /// fields are reset before the query, so a person with no matching rows ends with zero
        /// amounts and empty strings.
        /// </summary>
        public static void gtReadTemDepsCs_Last()
        {
            /// <summary>
            ///  TemDepsCs 테이블 성격별 마지막 값 찾기
            /// </summary>

            int n3;
            decimal n1;
            string s1;
            string s2;
            int n2;

            // Rows sort ascending by year, month, day and chart number. Slot 1 therefore receives
            // the earliest row in that order, not the latest.
            fStrSQL = "" +
                      "" +
                      " Select  TmdChtNo, TmdGum, TmdDate, TmdWrtTime " +
                      " from    TemDepsCs " +
                      " Where   TmdPsnKey=" + Convert.ToString(Com.GcPsnKey) + "" +
                      "    And   TmdTerm=0" +
                      "  Order by TmdYear, TmdMon, TmdDay, TmdChtNo " +
                      "";

            // The reset clears values left by an earlier call, for example one made for a
            // different person key.
            TemWrt.GcTemMnyDpsGum = 0;
            TemWrt.GcTemMnyDps1Gum = 0;
            TemWrt.GiTemMnyDps1ChtNo = 0;
            TemWrt.GsTemMnyDps1WrtDate = "";
            TemWrt.GsTemMnyDps1WrtTime = "";
            TemWrt.GcTemMnyDps2Gum = 0;
            TemWrt.GiTemMnyDps2ChtNo = 0;
            TemWrt.GsTemMnyDps2WrtDate = "";
            TemWrt.GsTemMnyDps2WrtTime = "";
            TemWrt.GcTemMnyDps3Gum = 0;
            TemWrt.GiTemMnyDps3ChtNo = 0;
            TemWrt.GsTemMnyDps3WrtDate = "";
            TemWrt.GsTemMnyDps3WrtTime = "";
            TemWrt.GcTemMnyDps4Gum = 0;
            TemWrt.GiTemMnyDps4ChtNo = 0;
            TemWrt.GsTemMnyDps4WrtDate = "";
            TemWrt.GsTemMnyDps4WrtTime = "";
            TemWrt.GcTemMnyDps5Gum = 0;
            TemWrt.GiTemMnyDps5ChtNo = 0;
            TemWrt.GsTemMnyDps5WrtDate = "";
            TemWrt.GsTemMnyDps5WrtTime = "";
            TemWrt.GcTemMnyDpsxGum = 0;


            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1), Ado.GAdoCon1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            n3 = Ado.GAdoRst1.RecordCount;
            // n2 holds the 1-based position of the current row and decides which slot it fills.
            n2 = 0;
            if (n3 >= 1)
            {
                while (!(Ado.GAdoRst1.EOF))
                {
                    n2 = n2 + 1;

                    n1 = Str.gcGetNullValue(Ado.GAdoRst1.Fields["TmdGum"].Value.ToString());
                    int siChtNo = Str.goGetNullValue(Ado.GAdoRst1.Fields["TmdChtNo"].Value.ToString());
                    s1 = Str.gsGetNullTrim (Ado.GAdoRst1.Fields["TmdDate"].Value.ToString());
                    s2 = Str.gsGetNullTrim (Ado.GAdoRst1.Fields["TmdWrtTime"].Value.ToString());


                    // Every row adds to this total, including rows beyond the fifth.
                    TemWrt.GcTemMnyDpsGum = TemWrt.GcTemMnyDpsGum + n1;


                    // Example: seven rows with amounts 10, 20, 30, 40, 50, 60 and 70 put 10
                    // through 50 into slots 1 to 5. GcTemMnyDpsxGum becomes 130 and GcTemMnyDpsGum
                    // becomes 280, so the total always equals the five slots plus the overflow.
                    if (n2 == 1)
                    {
                        TemWrt.GcTemMnyDps1Gum = n1;
                        TemWrt.GiTemMnyDps1ChtNo = siChtNo;
                        TemWrt.GsTemMnyDps1WrtDate = s1;
                        TemWrt.GsTemMnyDps1WrtTime = s2;
                    }
                    if (n2 == 2)
                    {
                        TemWrt.GcTemMnyDps2Gum = n1;
                        TemWrt.GiTemMnyDps2ChtNo = siChtNo;
                        TemWrt.GsTemMnyDps2WrtDate = s1;
                        TemWrt.GsTemMnyDps2WrtTime = s2;
                    }
                    if (n2 == 3)
                    {
                        TemWrt.GcTemMnyDps3Gum = n1;
                        TemWrt.GiTemMnyDps3ChtNo = siChtNo;
                        TemWrt.GsTemMnyDps3WrtDate = s1;
                        TemWrt.GsTemMnyDps3WrtTime = s2;
                    }
                    if (n2 == 4)
                    {
                        TemWrt.GcTemMnyDps4Gum = n1;
                        TemWrt.GiTemMnyDps4ChtNo = siChtNo;
                        TemWrt.GsTemMnyDps4WrtDate = s1;
                        TemWrt.GsTemMnyDps4WrtTime = s2;
                    }

                    if (n2 == 5)
                    {
                        TemWrt.GcTemMnyDps5Gum = n1;
                        TemWrt.GiTemMnyDps5ChtNo = siChtNo;
                        TemWrt.GsTemMnyDps5WrtDate = s1;
                        TemWrt.GsTemMnyDps5WrtTime = s2;
                    }

                    // From the sixth row on, only the amount is kept. Chart number, date and time
                    // for those rows are dropped.
                    if (n2 > 5)
                    {
                        TemWrt.GcTemMnyDpsxGum = TemWrt.GcTemMnyDpsxGum + n1;
                    }



                    Ado.GAdoRst1.MoveNext();
                }
            }

            Ado.GAdoRst1.Close();

        }


        /// <summary>
        /// Works like gtReadTemDepsCs_Last but on TemJikpCs with Tjk columns. Each of the five
        /// slots also records the row's TjkTrsKey.
        /// </summary>
        public static void gtReadTemJikpCs_Last()
        {
            /// <summary>
            ///  TemJikpCs 테이블 성격별 마지막 값 찾기
            /// </summary>

			int n3;
			decimal n1;
			string s1;
			string s2;
			int n2;
			decimal j2;
			
			// The filter uses the same Com.GcPsnKey and term value 0, and the same ascending date
			// and chart order, so slot 1 holds the earliest row.
			fStrSQL =
			       ""+
			"" +
			" Select  TjkChtNo, TjkGum, TjkTrsKey, TjkDate, TjkWrtTime " +
			" from    TemJikpCs " +
			" Where   TjkPsnKey="+ Convert.ToString(Com.GcPsnKey)+"" +
			"    And   TjkTerm=0" +
			"  Order by TjkYear, TjkMon, TjkDay, TjkChtNo " +
			"";
			
			// All Jkp fields, including the five TrsKey fields, are zeroed first, so an empty
			// result leaves no stale values.
			TemWrt.GcTemMnyJkpGum= 0;
			TemWrt.GcTemMnyJkp1Gum= 0;
			TemWrt.GiTemMnyJkp1ChtNo= 0;
			TemWrt.GcTemMnyJkp1TrsKey= 0;
			TemWrt.GsTemMnyJkp1WrtDate= "";
			TemWrt.GsTemMnyJkp1WrtTime= "";
			TemWrt.GcTemMnyJkp2Gum= 0;
			TemWrt.GiTemMnyJkp2ChtNo= 0;
			TemWrt.GcTemMnyJkp2TrsKey= 0;
			TemWrt.GsTemMnyJkp2WrtDate= "";
			TemWrt.GsTemMnyJkp2WrtTime= "";
			TemWrt.GcTemMnyJkp3Gum= 0;
			TemWrt.GiTemMnyJkp3ChtNo= 0;
			TemWrt.GcTemMnyJkp3TrsKey= 0;
			TemWrt.GsTemMnyJkp3WrtDate= "";
			TemWrt.GsTemMnyJkp3WrtTime= "";
			TemWrt.GcTemMnyJkp4Gum= 0;
			TemWrt.GiTemMnyJkp4ChtNo= 0;
			TemWrt.GcTemMnyJkp4TrsKey= 0;
			TemWrt.GsTemMnyJkp4WrtDate= "";
			TemWrt.GsTemMnyJkp4WrtTime= "";
			TemWrt.GcTemMnyJkp5Gum= 0;
			TemWrt.GiTemMnyJkp5ChtNo= 0;
			TemWrt.GcTemMnyJkp5TrsKey= 0;
			TemWrt.GsTemMnyJkp5WrtDate= "";
			TemWrt.GsTemMnyJkp5WrtTime= "";
			TemWrt.GcTemMnyJkpxGum= 0;
			
			
			Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL,1), Ado.GAdoCon1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
			n3=Ado.GAdoRst1.RecordCount;
			n2=0;
			if (n3>=1)
			{
				while(!(Ado.GAdoRst1.EOF))
				{
					n2=n2+1;
					
					n1=Str.gcGetNullValue(Ado.GAdoRst1.Fields["TjkGum"].Value.ToString());
					int siChtNo = Str.goGetNullValue(Ado.GAdoRst1.Fields["TjkChtNo"].Value.ToString());
                    s1 = Str.gsGetNullTrim  (Ado.GAdoRst1.Fields["TjkDate"].Value.ToString());
                    s2 = Str.gsGetNullTrim  (Ado.GAdoRst1.Fields["TjkWrtTime"].Value.ToString());
                    // TjkTrsKey is read with the same decimal helper as the amount and stored in
                    // decimal fields, not integer ones.
                    j2 = Str.gcGetNullValue(Ado.GAdoRst1.Fields["TjkTrsKey"].Value.ToString());

					TemWrt.GcTemMnyJkpGum=TemWrt.GcTemMnyJkpGum+n1;
					
					
                    // Example: with three rows the first three slots are filled, slots 4 and 5
                    // keep their reset zeros and empty strings, and GcTemMnyJkpxGum stays 0.
                    if (n2 == 1)
                    {
                        TemWrt.GcTemMnyJkp1Gum = n1;
                        TemWrt.GiTemMnyJkp1ChtNo = siChtNo;
                        TemWrt.GcTemMnyJkp1TrsKey = j2;
                        TemWrt.GsTemMnyJkp1WrtDate = s1;
                        TemWrt.GsTemMnyJkp1WrtTime = s2;
                    }
                    if (n2 == 2)
                    {
                        TemWrt.GcTemMnyJkp2Gum = n1;
                        TemWrt.GiTemMnyJkp2ChtNo = siChtNo;
                        TemWrt.GcTemMnyJkp2TrsKey = j2;
                        TemWrt.GsTemMnyJkp2WrtDate = s1;
                        TemWrt.GsTemMnyJkp2WrtTime = s2;
                    }
                    if (n2 == 3)
                    {
                        TemWrt.GcTemMnyJkp3Gum = n1;
                        TemWrt.GiTemMnyJkp3ChtNo = siChtNo;
                        TemWrt.GcTemMnyJkp3TrsKey = j2;
                        TemWrt.GsTemMnyJkp3WrtDate = s1;
                        TemWrt.GsTemMnyJkp3WrtTime = s2;
                    }
                    if (n2 == 4)
                    {
                        TemWrt.GcTemMnyJkp4Gum = n1;
                        TemWrt.GiTemMnyJkp4ChtNo = siChtNo;
                        TemWrt.GcTemMnyJkp4TrsKey = j2;
                        TemWrt.GsTemMnyJkp4WrtDate = s1;
                        TemWrt.GsTemMnyJkp4WrtTime = s2;
                    }

                    if (n2 == 5)
                    {
                        TemWrt.GcTemMnyJkp5Gum = n1;
                        TemWrt.GiTemMnyJkp5ChtNo = siChtNo;
                        TemWrt.GcTemMnyJkp5TrsKey = j2;
                        TemWrt.GsTemMnyJkp5WrtDate = s1;
                        TemWrt.GsTemMnyJkp5WrtTime = s2;
                    }
					
					// Amounts past the fifth row collect here, and they were already counted in
					// GcTemMnyJkpGum above.
					if (n2>5)
					{
						TemWrt.GcTemMnyJkpxGum=TemWrt.GcTemMnyJkpxGum+n1;
					}
					
					
					Ado.GAdoRst1.MoveNext();
				}
			}
			
			// The recordset is closed here so the next read method can open it again.
			Ado.GAdoRst1.Close();

		}

	}
}
