/*
 * Keeps approval data for several payment kinds in static fields that the whole program shares,
 * and moves it between those fields and a settings store through Sts. Card, money, supyo and sign
 * each have the same set of steps. An Init call writes -1 to that kind's status setting. A Write
 * call writes 0 there and then saves the fields. A Read call loads the fields back under the same
 * key names, and a giRead..._Status call reports the -1 or 0 mark. Two parsers fill their own
 * field sets from a device reply, each clearing its set first, and return one status field; a
 * tax-splitting helper and an error-code lookup stand alone.
 */
namespace MS
{
	using System;
	using System.Windows.Forms;
	
	
	
	/// <summary>
	/// Every member is static, so the class works as one shared record per process: a value set by
	/// one caller is seen by every other caller until it is overwritten.
	/// </summary>
	class Van
	{
		/// <summary>
		/// Card amounts whose absolute value reaches this limit make gtWriteVanCardRegSet save 1
		/// under giSetDspCashSignOnOff; 50001 and -50001 give 1, while 50000 and -50000 give 0.
		/// </summary>
		public const decimal GcCardSignLimit = 50001m;
		
		/// <summary>
		/// Every address constant here is the loopback address, so each peer these pairs point at
		/// has to run on the same machine as this program.
		/// </summary>
		public const string GsVanKisIP = "127.0.0.1";
		public const int GiVanKisPort = 1515;
		public const string GsVanKiccIP = "127.0.0.1";
		public const int GiVanKiccPort = 80;
		
		public const string GsVanSmartroIP = "127.0.0.1";
		public const int GiVanSmartroPort = 13855;
		public const string GsVanFdkIP = "127.0.0.1";
		public const int GiVanFdkPort = 2003;
		
		/// <summary>
		/// In this class only the write path touches it, saving it under giSetVanCardExecute with
		/// the card record.
		/// </summary>
		public static int GiVanCardExecute;
		/// <summary>
		/// In this class only gtWriteVanMoneyRegSet touches it, saving it under
		/// giSetVanMoneyExecute.
		/// </summary>
		public static int GiVanMoneyExecute;
		
		public static int GiVanCardFlg;
		public static int GiVanMoneyFlg;
		public static int GiVanSupyoFlg;
		
		public static int GiVanCardDanFlg;
		public static int GiVanMoneyDanFlg;
		public static int GiVanSupyoDanFlg;
		public static int GiVanSignDanFlg;
		
		public static int GiVanCardEdtFlg;
		public static int GiVanMoneyEdtFlg;
		
		/// <summary>
		/// Card fields round-trip: gtWriteVanCardRegSet saves each under a key made of giSetVanCard
		/// plus the field's suffix, and gtReadVanCardRgetSet loads them back from the same keys, so
		/// a key renamed on one side only stops the round trip.
		/// </summary>
		public static string GsVanCardDanID;
		public static string GsVanCardBalName;
		public static string GsVanCardComNo;
		public static string GsVanCardComName;
		public static string GsVanCardNo;
		public static string GsVanCardDate;
		/// <summary>
		/// The three decimal amounts are stored as text through Str.gsCStr and parsed back with
		/// Str.gcValue; GcVanCardHab also decides the signature flag in gtWriteVanCardRegSet, while
		/// GiVanCardHalbu goes through Str.gsIStr and Str.giValue.
		/// </summary>
		public static decimal GcVanCardHab;
		public static decimal GcVanCardGum;
		public static decimal GcVanCardBuga;
		public static int GiVanCardHalbu;
		public static string GsVanCardGamyNo;
		public static string GsVanCardCmitNo;
		public static string GsVanCardCmitDate;
		public static string GsVanCardOrgCmitNo;
		public static string GsVanCardOrgCmitDate;
		public static string GsVanCardMsg1;
		public static string GsVanCardMsg2;
		public static string GsVanCardMsg3;

		// 스마트로
		public static string GsVanMoneyDanID;
		/// <summary>
		/// Money fields round-trip through gtWriteVanMoneyRegSet and gtReadVanMoneyRgetSet under
		/// giSetVanMoney keys, the two int check flags passing through Str.gsIStr and Str.giValue;
		/// GcVanMoneyNtx, GcVanMoneyZtx and GcVanMoneyCstKey are not part of that round trip.
		/// </summary>
		public static string GsVanMoneyNo;
		public static decimal GcVanMoneyHab;
		public static decimal GcVanMoneyGum;
		public static decimal GcVanMoneyBuga;
		public static decimal GcVanMoneyNtx;
		public static decimal GcVanMoneyZtx;
		public static int GiVanMoneySaupChk;
		public static int GiVanMoneyCancelChk;
		public static string GsVanMoneyCmitNo;
		public static string GsVanMoneyCmitDate;
		public static string GsVanMoneyOrgCmitNo;
		public static string GsVanMoneyOrgCmitDate;
		public static decimal GcVanMoneyCstKey;
		public static string GsVanMoneyMsg1;
		public static string GsVanMoneyMsg2;
		public static string GsVanMoneyMsg3;

		//스마트로 소득공제
		public static int GiVanSupyoGbn;
		/// <summary>
		/// With GiVanSupyoGbn just above, these round-trip through gtWriteVanSupyoRegSet and
		/// gtReadVanSupyoRgetSet under giSetVanSupyo keys; GsVanSignNo at the end belongs to the
		/// sign pair instead and is kept under giSetVanSignNo.
		/// </summary>
		public static int GiVanSupyoKwn;
		public static string GsVanSupyoNo;
		public static string GsVanSupyoKyeja;
		public static string GsVanSupyoDate;
		public static decimal GcVanSupyoHab;
		public static string GsVanSupyoJumin;
		public static string GsVanSupyoMsg1;
		public static string GsVanSupyoMsg2;
		public static string GsVanSupyoMsg3;
		public static string GsVanSignNo;


		/// <summary>
		/// Saved and loaded together with the card record rather than under a status mark of their
		/// own, so they change whenever card data is written or read; GsKakaoZeroOct and
		/// GsKakaoZeroTrid are outside that round trip.
		/// </summary>
		public static int GiKaKaoZero;
		public static string GsKakaoZeroBar;
		public static string GsKakaoZeroSelt;
		public static decimal GcKakaoZeroHab;
		public static decimal GcKakaoZeroDc;
		public static string GsKakaoZeroOct;
		public static string GsKakaoZeroTrid;

		//FDK(여기어때)
		public static int GiVanFdk_Execute;

		// 개별세부적인 부가세별도
		public static int GiPosCardTaxSelt;

		//KICC
		public static string gsKICC_SUC;
		/// <summary>
		/// Filled by gsKiccJsonReturn from the pieces keyed SUC, MSG, RQ01 to RQ15 and RS01 to
		/// RS20. gtKiccJsonReturn_Clear resets them to empty strings at the start of every parse,
		/// so a key absent from a reply reads as empty rather than as the previous reply's value.
		/// </summary>
		public static string gsKICC_MSG;
		public static string gsKICC_RQ01;
		public static string gsKICC_RQ02;
		public static string gsKICC_RQ03;
		public static string gsKICC_RQ04;
		public static string gsKICC_RQ05;
		public static string gsKICC_RQ06;
		public static string gsKICC_RQ07;
		public static string gsKICC_RQ08;
		public static string gsKICC_RQ09;
		public static string gsKICC_RQ10;
		public static string gsKICC_RQ11;
		public static string gsKICC_RQ12;
		public static string gsKICC_RQ13;
		public static string gsKICC_RQ14;
		public static string gsKICC_RQ15;
		public static string gsKICC_RS01;
		public static string gsKICC_RS02;
		public static string gsKICC_RS03;
		public static string gsKICC_RS04;
		public static string gsKICC_RS05;
		public static string gsKICC_RS06;
		public static string gsKICC_RS07;
		public static string gsKICC_RS08;
		public static string gsKICC_RS09;
		public static string gsKICC_RS10;
		public static string gsKICC_RS11;
		public static string gsKICC_RS12;
		public static string gsKICC_RS13;
		public static string gsKICC_RS14;
		public static string gsKICC_RS15;
		public static string gsKICC_RS16;
		public static string gsKICC_RS17;
		public static string gsKICC_RS18;
		public static string gsKICC_RS19;
		public static string gsKICC_RS20;

		//NICE-VCAT 전용 Return 변수
		public static string gsNICE_RQ01;
		/// <summary>
		/// Filled in order from the separated fields of a reply by gsNiceVcatReturn, RQ01 from the
		/// first field through RQ17 from the seventeenth, after gtNiceVcatReturn_Clear has emptied
		/// them all.
		/// </summary>
		public static string gsNICE_RQ02;
		public static string gsNICE_RQ03;
		public static string gsNICE_RQ04;
		public static string gsNICE_RQ05;
		public static string gsNICE_RQ06;
		public static string gsNICE_RQ07;
		public static string gsNICE_RQ08;
		public static string gsNICE_RQ09;
		public static string gsNICE_RQ10;
		public static string gsNICE_RQ11;
		public static string gsNICE_RQ12;
		public static string gsNICE_RQ13;
		public static string gsNICE_RQ14;
		public static string gsNICE_RQ15;
		public static string gsNICE_RQ16;
		public static string gsNICE_RQ17;
		/// <summary>
		/// Parses a reply made of comma-separated key:value pieces, optionally wrapped in a leading
		/// ...({ and a trailing }), into the gsKICC_ fields. It returns gsKICC_SUC, or an empty
		/// string when the split yields no piece. Keys are searched anywhere inside each piece, so
		/// when two pieces carry the same key the later one wins.
		/// </summary>
		public static string gsKiccJsonReturn(String Json)
		{
			string tRtn;
			int i;
			int iPos;
			
			string tData;
			int ix;
			
			tRtn = "";
			
			// Clearing first is what lets callers tell a missing key from a stale one; without it
			// the previous reply's values would stay in any field this reply does not mention.
			gtKiccJsonReturn_Clear();
			
			// Everything up to and including the first ({ is dropped, so a wrapper such as cb({
			// ... }) leaves only the body; when the marker is absent the text is kept whole.
			iPos = Str.giPos(Json, "({");
			if (iPos > 0)
			{
				Json = Str.gsMid(Json, iPos + 2);
			}
			
			// Only a }) that ends the text is removed, exactly two characters, matching the
			// opening strip; a body without it is left as it is.
			if (Str.gsRight(Json, 2) == "})")
			{
				Json = Str.gsLeft(Json, Str.giLen(Json) - 2);
			}
			
			// Str.giSplitString returns the piece count and leaves the pieces in Str.GsSplitStr1
			// from index 1, which is why the loop runs from 1 to i inclusive; that array is
			// shared, so no other split may run between this call and the end of the loop.
			i = Str.giSplitString(Json, ",", 1);
			if (i >= 1)
			{
				
				for (ix = 1; ix <= i; ix++)
				{
					// Single quotes are stripped before matching, so 'RQ01':'1000' becomes
					// RQ01:1000 and the key tests ignore quoting; quotes inside a value are
					// removed as well.
					tData = Str.gsReplace(Str.GsSplitStr1[ix], "'", "");
					
					// Each test keeps the trimmed text after its key: the four-character keys SUC:
					// and MSG: skip 4 characters, and the five-character RQ and RS keys skip 5.
					// For RQ01:1000 the key is found at position 1, so the value starts at 6 and
					// reads 1000.
					iPos = Str.giPos(tData, "SUC:");
					if (iPos > 0)
					{
						gsKICC_SUC = Str.gsTrim(Str.gsMid(tData, iPos + 4));
					}
					
					iPos = Str.giPos(tData, "MSG:");
					if (iPos > 0)
					{
						gsKICC_MSG = Str.gsTrim(Str.gsMid(tData, iPos + 4));
					}
					
					
					iPos = Str.giPos(tData, "RQ01:");
					if (iPos > 0)
					{
						gsKICC_RQ01 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RQ02:");
					if (iPos > 0)
					{
						gsKICC_RQ02 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RQ03:");
					if (iPos > 0)
					{
						gsKICC_RQ03 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RQ04:");
					if (iPos > 0)
					{
						gsKICC_RQ04 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RQ05:");
					if (iPos > 0)
					{
						gsKICC_RQ05 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RQ06:");
					if (iPos > 0)
					{
						gsKICC_RQ06 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RQ07:");
					if (iPos > 0)
					{
						gsKICC_RQ07 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RQ08:");
					if (iPos > 0)
					{
						gsKICC_RQ08 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RQ09:");
					if (iPos > 0)
					{
						gsKICC_RQ09 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RQ10:");
					if (iPos > 0)
					{
						gsKICC_RQ10 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RQ11:");
					if (iPos > 0)
					{
						gsKICC_RQ11 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RQ12:");
					if (iPos > 0)
					{
						gsKICC_RQ12 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RQ13:");
					if (iPos > 0)
					{
						gsKICC_RQ13 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RQ14:");
					if (iPos > 0)
					{
						gsKICC_RQ14 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RQ15:");
					if (iPos > 0)
					{
						gsKICC_RQ15 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RS01:");
					if (iPos > 0)
					{
						gsKICC_RS01 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RS02:");
					if (iPos > 0)
					{
						gsKICC_RS02 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RS03:");
					if (iPos > 0)
					{
						gsKICC_RS03 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RS04:");
					if (iPos > 0)
					{
						gsKICC_RS04 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RS05:");
					if (iPos > 0)
					{
						gsKICC_RS05 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RS06:");
					if (iPos > 0)
					{
						gsKICC_RS06 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RS07:");
					if (iPos > 0)
					{
						gsKICC_RS07 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RS08:");
					if (iPos > 0)
					{
						gsKICC_RS08 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RS09:");
					if (iPos > 0)
					{
						gsKICC_RS09 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RS10:");
					if (iPos > 0)
					{
						gsKICC_RS10 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RS11:");
					if (iPos > 0)
					{
						gsKICC_RS11 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RS12:");
					if (iPos > 0)
					{
						gsKICC_RS12 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RS13:");
					if (iPos > 0)
					{
						gsKICC_RS13 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RS14:");
					if (iPos > 0)
					{
						gsKICC_RS14 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RS15:");
					if (iPos > 0)
					{
						gsKICC_RS15 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RS16:");
					if (iPos > 0)
					{
						gsKICC_RS16 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RS17:");
					if (iPos > 0)
					{
						gsKICC_RS17 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RS18:");
					if (iPos > 0)
					{
						gsKICC_RS18 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RS19:");
					if (iPos > 0)
					{
						gsKICC_RS19 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
					
					iPos = Str.giPos(tData, "RS20:");
					if (iPos > 0)
					{
						gsKICC_RS20 = Str.gsTrim(Str.gsMid(tData, iPos + 5));
					}
				}
				
				// Taken after the loop, so it reflects the last SUC piece seen; a reply with no
				// SUC piece returns the empty string set by the clear.
				tRtn = gsKICC_SUC;
			}
			
			return tRtn;
		}
		
		/// <summary>
		/// Splits sRecv_Data on the separator fs and copies up to seventeen trimmed fields into
		/// gsNICE_RQ01 through gsNICE_RQ17, returning the third. A reply with fewer than three
		/// fields leaves every field empty and returns an empty string, and fields past the
		/// seventeenth are ignored. For A|B|C|D with fs set to |, the count is 4, RQ01 to RQ04 are
		/// filled and C is returned.
		/// </summary>
		public static string gsNiceVcatReturn(string sRecv_Data, string fs)
		{
			string tRtn;
			int iCnt;
			
			iCnt = 17;
			tRtn = "";
			
			// Emptying first means the fields that a short reply does not reach hold no value from
			// an earlier reply.
			gtNiceVcatReturn_Clear();
			
			iCnt = Str.giSplitString(sRecv_Data, fs, 1);
			
			// The first three fields are read without further checks because this branch already
			// guarantees three; each later field has its own count test, so a short reply never
			// indexes past the split.
			if (iCnt >= 3)
			{
				gsNICE_RQ01 = Str.gsTrim(Str.GsSplitStr1[1]);
				gsNICE_RQ02 = Str.gsTrim(Str.GsSplitStr1[2]);
				gsNICE_RQ03 = Str.gsTrim(Str.GsSplitStr1[3]);
				
				if (iCnt >= 4)
				{
					gsNICE_RQ04 = Str.gsTrim(Str.GsSplitStr1[4]);
				}
				if (iCnt >= 5)
				{
					gsNICE_RQ05 = Str.gsTrim(Str.GsSplitStr1[5]);
				}
				if (iCnt >= 6)
				{
					gsNICE_RQ06 = Str.gsTrim(Str.GsSplitStr1[6]);
				}
				if (iCnt >= 7)
				{
					gsNICE_RQ07 = Str.gsTrim(Str.GsSplitStr1[7]);
				}
				if (iCnt >= 8)
				{
					gsNICE_RQ08 = Str.gsTrim(Str.GsSplitStr1[8]);
				}
				if (iCnt >= 9)
				{
					gsNICE_RQ09 = Str.gsTrim(Str.GsSplitStr1[9]);
				}
				if (iCnt >= 10)
				{
					gsNICE_RQ10 = Str.gsTrim(Str.GsSplitStr1[10]);
				}
				if (iCnt >= 11)
				{
					gsNICE_RQ11 = Str.gsTrim(Str.GsSplitStr1[11]);
				}
				if (iCnt >= 12)
				{
					gsNICE_RQ12 = Str.gsTrim(Str.GsSplitStr1[12]);
				}
				if (iCnt >= 13)
				{
					gsNICE_RQ13 = Str.gsTrim(Str.GsSplitStr1[13]);
				}
				if (iCnt >= 14)
				{
					gsNICE_RQ14 = Str.gsTrim(Str.GsSplitStr1[14]);
				}
				if (iCnt >= 15)
				{
					gsNICE_RQ15 = Str.gsTrim(Str.GsSplitStr1[15]);
				}
				if (iCnt >= 16)
				{
					gsNICE_RQ16 = Str.gsTrim(Str.GsSplitStr1[16]);
				}
				if (iCnt >= 17)
				{
					gsNICE_RQ17 = Str.gsTrim(Str.GsSplitStr1[17]);
				}
			}
			
			// Returned whether or not the split reached three fields; after a short reply it is
			// the empty string from the clear.
			tRtn = gsNICE_RQ03;
			return tRtn;
		}
		
		/// <summary>
		/// Resets every gsKICC_ field to an empty string; gsKiccJsonReturn calls it first, so a key
		/// added to the parser must also be reset here or it will carry over between replies.
		/// </summary>
		public static void gtKiccJsonReturn_Clear()
		{
			
			gsKICC_SUC = "";
			
			gsKICC_MSG = "";
			
			
			gsKICC_RQ01 = "";
			gsKICC_RQ02 = "";
			gsKICC_RQ03 = "";
			gsKICC_RQ04 = "";
			gsKICC_RQ05 = "";
			gsKICC_RQ06 = "";
			gsKICC_RQ07 = "";
			gsKICC_RQ08 = "";
			gsKICC_RQ09 = "";
			gsKICC_RQ10 = "";
			gsKICC_RQ11 = "";
			gsKICC_RQ12 = "";
			gsKICC_RQ13 = "";
			gsKICC_RQ14 = "";
			gsKICC_RQ15 = "";
			
			gsKICC_RS01 = "";
			gsKICC_RS02 = "";
			gsKICC_RS03 = "";
			gsKICC_RS04 = "";
			gsKICC_RS05 = "";
			gsKICC_RS06 = "";
			gsKICC_RS07 = "";
			gsKICC_RS08 = "";
			gsKICC_RS09 = "";
			gsKICC_RS10 = "";
			gsKICC_RS11 = "";
			gsKICC_RS12 = "";
			gsKICC_RS13 = "";
			gsKICC_RS14 = "";
			gsKICC_RS15 = "";
			gsKICC_RS16 = "";
			gsKICC_RS17 = "";
			gsKICC_RS18 = "";
			gsKICC_RS19 = "";
			gsKICC_RS20 = "";
			
		}
		
		
		/// <summary>
		/// Resets all seventeen gsNICE_ fields to empty strings; gsNiceVcatReturn relies on this to
		/// leave unreached fields empty.
		/// </summary>
		public static void gtNiceVcatReturn_Clear()
		{
			
			gsNICE_RQ01 = "";
			gsNICE_RQ02 = "";
			gsNICE_RQ03 = "";
			gsNICE_RQ04 = "";
			gsNICE_RQ05 = "";
			gsNICE_RQ06 = "";
			gsNICE_RQ07 = "";
			gsNICE_RQ08 = "";
			gsNICE_RQ09 = "";
			gsNICE_RQ10 = "";
			gsNICE_RQ11 = "";
			gsNICE_RQ12 = "";
			gsNICE_RQ13 = "";
			gsNICE_RQ14 = "";
			gsNICE_RQ15 = "";
			gsNICE_RQ16 = "";
			gsNICE_RQ17 = "";
			
		}
		
		/// <summary>
		/// Each of the four Init calls writes -1 to its kind's status setting, and each of the four
		/// Set calls writes 0; the matching giRead..._Status call returns that number, so a caller
		/// can tell a record saved by a Write call (0) from one reset by Init (-1).
		/// </summary>
		public static void gtInitVanCardRegSet()
		{
			
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giVanCardDanFlg", Str.gsIStr(-1));
		}
		
		public static void gtInitVanMoneyRegSet()
		{
			
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giVanMoneyDanFlg", Str.gsIStr(-1));
		}
		
		public static void gtInitVanSupyoRegSet()
		{
			
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giVanSupyoDanFlg", Str.gsIStr(-1));
		}
		
		public static void gtInitVanSignRegSet()
		{
			
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giVanSignDanFlg", Str.gsIStr(-1));
		}
		
		/// <summary>
		/// Called by gtWriteVanCardRegSet before it saves any field; the other three Set calls are
		/// used the same way by their Write calls.
		/// </summary>
		public static void gtSetVanCardRegSet()
		{
			
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giVanCardDanFlg", Str.gsIStr(0));
			
		}
		
		public static void gtSetVanMoneyRegSet()
		{
			
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giVanMoneyDanFlg", Str.gsIStr(0));
			
		}
		
		public static void gtSetVanSupyoRegSet()
		{
			
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giVanSupyoDanFlg", Str.gsIStr(0));
			
		}
		
		public static void gtSetVanSignRegSet()
		{
			
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giVanSignDanFlg", Str.gsIStr(0));
			
		}

		/// <summary>
		/// Returns the mark saved by gtInitVanCardRegSet (-1) or gtSetVanCardRegSet (0), converted
		/// with Str.giValue; the other three status readers work the same way on their own keys.
		/// </summary>
		public static int giReadVanCardRgetSet_Status()
		{
			return Str.giValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giVanCardDanFlg"));
		}
		
		public static int giReadVanMoneyRgetSet_Status()
		{
			return Str.giValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giVanMoneyDanFlg"));
		}
		
		public static int giReadVanSupyoRgetSet_Status()
		{
			return Str.giValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giVanSupyoDanFlg"));
		}
		
		public static int giReadVanSignRgetSet_Status()
		{
			return Str.giValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giVanSignDanFlg"));
		}
		
		/// <summary>
		/// Loads the card fields and the KakaoZero fields from the same keys gtWriteVanCardRegSet
		/// saves, overwriting whatever the static fields held. String fields take the stored text
		/// as is, and numeric ones go through Str.gcValue or Str.giValue.
		/// </summary>
		public static void gtReadVanCardRgetSet()
		{
			
			GsVanCardDanID = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardDanID");
			GsVanCardBalName = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardBalName");
			GsVanCardComNo = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardComNo");
			GsVanCardComName = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardComName");
			GsVanCardNo = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardNo");
			GsVanCardDate = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardDate");
			GcVanCardHab = Str.gcValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardHab"));
			GcVanCardGum = Str.gcValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardGum"));
			GcVanCardBuga = Str.gcValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardBuga"));
			GiVanCardHalbu = Str.giValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardHalbu"));
			GsVanCardGamyNo = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardGamyNo");
			GsVanCardCmitNo = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardCmitNo");
			GsVanCardCmitDate = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardCmitDate");
			GsVanCardOrgCmitNo = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardOrgCmitNo");
			GsVanCardOrgCmitDate = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardOrgCmitDate");
			GsVanCardMsg1 = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardMsg1");
			GsVanCardMsg2 = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardMsg2");
			GsVanCardMsg3 = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardMsg3");
			
			GiKaKaoZero = Str.giValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanKaKaoZero"));
			GsKakaoZeroBar = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanKakaoZeroBar");
			GsKakaoZeroSelt = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanKakaoZeroSelt");
			GcKakaoZeroHab = Str.gcValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanKakaoZeroHab"));
			GcKakaoZeroDc = Str.gcValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanKakaoZeroDc"));
		}
		
		/// <summary>
		/// Loads the fourteen money fields that gtWriteVanMoneyRegSet saves, but not the
		/// giSetVanMoneyExecute or giSetVanCardTaxSelt values that method also writes.
		/// </summary>
		public static void gtReadVanMoneyRgetSet()
		{
			
			GsVanMoneyDanID = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneyDanID");
			GsVanMoneyNo = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneyNo");
			GcVanMoneyHab = Str.gcValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneyHab"));
			GcVanMoneyGum = Str.gcValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneyGum"));
			GcVanMoneyBuga = Str.gcValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneyBuga"));
			GiVanMoneySaupChk = Str.giValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneySaupChk"));
			GiVanMoneyCancelChk = Str.giValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneyCancelChk"));
			GsVanMoneyCmitNo = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneyCmitNo");
			GsVanMoneyCmitDate = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneyCmitDate");
			GsVanMoneyOrgCmitNo = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneyOrgCmitNo");
			GsVanMoneyOrgCmitDate = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneyOrgCmitDate");
			GsVanMoneyMsg1 = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneyMsg1");
			GsVanMoneyMsg2 = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneyMsg2");
			GsVanMoneyMsg3 = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneyMsg3");
		}
		
		/// <summary>
		/// Loads the ten supyo fields that gtWriteVanSupyoRegSet saves, with the two int fields and
		/// GcVanSupyoHab parsed from text.
		/// </summary>
		public static void gtReadVanSupyoRgetSet()
		{
			
			GiVanSupyoGbn = Str.giValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanSupyoGbn"));
			GiVanSupyoKwn = Str.giValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanSupyoKwn"));
			GsVanSupyoNo = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanSupyoNo");
			GsVanSupyoKyeja = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanSupyoKyeja");
			GsVanSupyoDate = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanSupyoDate");
			GcVanSupyoHab = Str.gcValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanSupyoHab"));
			GsVanSupyoJumin = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanSupyoJumin");
			GsVanSupyoMsg1 = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanSupyoMsg1");
			GsVanSupyoMsg2 = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanSupyoMsg2");
			GsVanSupyoMsg3 = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanSupyoMsg3");
		}
		
		/// <summary>
		/// Loads only GsVanSignNo, the single value gtWriteVanSignRegSet saves.
		/// </summary>
		public static void gtReadVanSignRgetSet()
		{
			
			GsVanSignNo = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "giSetVanSignNo");
		}
		
		/// <summary>
		/// Saves the whole card record: the 0 status mark, the execute value, two sign-related
		/// switches, the eighteen card fields, the five KakaoZero fields and GiPosCardTaxSelt.
		/// </summary>
		public static void gtWriteVanCardRegSet()
		{
			
			gtSetVanCardRegSet();
			
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardExecute", Str.gsIStr(GiVanCardExecute));
			
			int iFlg;
			
			// The flag is set from the amount's absolute size, so negative totals count the same
			// as positive ones: a total of -72000 gives 1 and 12000 gives 0. GcVanCardHab must
			// therefore hold the final amount before this method runs.
			if ((GcVanCardHab >= Van.GcCardSignLimit) || (GcVanCardHab <= (-Van.GcCardSignLimit)))
			{
				iFlg = 1;
			}
			else
			{
				iFlg = 0;
			}
			
			// Com.GiSelectSign is copied through unchanged next to the computed flag, so both
			// sign-related switches are refreshed on every card write.
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetSelectSignOnOff", Str.gsIStr(Com.GiSelectSign));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetDspCashSignOnOff", Str.gsIStr(iFlg));
			
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardDanID", GsVanCardDanID);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardBalName", GsVanCardBalName);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardComNo", GsVanCardComNo);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardComName", GsVanCardComName);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardNo", GsVanCardNo);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardDate", GsVanCardDate);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardHab", Str.gsCStr(GcVanCardHab));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardGum", Str.gsCStr(GcVanCardGum));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardBuga", Str.gsCStr(GcVanCardBuga));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardHalbu", Str.gsIStr(GiVanCardHalbu));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardGamyNo", GsVanCardGamyNo);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardCmitNo", GsVanCardCmitNo);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardCmitDate", GsVanCardCmitDate);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardOrgCmitNo", GsVanCardOrgCmitNo);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardOrgCmitDate", GsVanCardOrgCmitDate);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardMsg1", GsVanCardMsg1);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardMsg2", GsVanCardMsg2);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardMsg3", GsVanCardMsg3);
			
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanKaKaoZero", Str.gsIStr(GiKaKaoZero));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanKakaoZeroBar", GsKakaoZeroBar);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanKakaoZeroSelt", GsKakaoZeroSelt);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanKakaoZeroHab", Str.gsCStr(GcKakaoZeroHab));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanKakaoZeroDc", Str.gsCStr(GcKakaoZeroDc));
			
			// gtWriteVanMoneyRegSet writes this same key, so whichever record is written last
			// leaves its GiPosCardTaxSelt value there.
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardTaxSelt", Str.gsIStr(GiPosCardTaxSelt));
		}
		
		/// <summary>
		/// Saves the 0 mark, the execute value, the fourteen money fields and GiPosCardTaxSelt;
		/// numeric values are turned into text with Str.gsIStr or Str.gsCStr before saving.
		/// </summary>
		public static void gtWriteVanMoneyRegSet()
		{
			
			gtSetVanMoneyRegSet();
			
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneyExecute", Str.gsIStr(GiVanMoneyExecute));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneyDanID", GsVanMoneyDanID);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneyNo", GsVanMoneyNo);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneyHab", Str.gsCStr(GcVanMoneyHab));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneyGum", Str.gsCStr(GcVanMoneyGum));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneyBuga", Str.gsCStr(GcVanMoneyBuga));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneySaupChk", Str.gsIStr(GiVanMoneySaupChk));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneyCancelChk", Str.gsIStr(GiVanMoneyCancelChk));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneyCmitNo", GsVanMoneyCmitNo);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneyCmitDate", GsVanMoneyCmitDate);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneyOrgCmitNo", GsVanMoneyOrgCmitNo);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneyOrgCmitDate", GsVanMoneyOrgCmitDate);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneyMsg1", GsVanMoneyMsg1);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneyMsg2", GsVanMoneyMsg2);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanMoneyMsg3", GsVanMoneyMsg3);
			
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanCardTaxSelt", Str.gsIStr(GiPosCardTaxSelt));
		}
		
		/// <summary>
		/// Saves the 0 mark, then the ten fields that gtReadVanSupyoRgetSet loads back.
		/// </summary>
		public static void gtWriteVanSupyoRegSet()
		{
			
			gtSetVanSupyoRegSet();
			
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanSupyoGbn", Str.gsIStr(GiVanSupyoGbn));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanSupyoKwn", Str.gsIStr(GiVanSupyoKwn));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanSupyoNo", GsVanSupyoNo);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanSupyoKyeja", GsVanSupyoKyeja);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanSupyoDate", GsVanSupyoDate);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanSupyoHab", Str.gsCStr(GcVanSupyoHab));
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanSupyoJumin", GsVanSupyoJumin);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanSupyoMsg1", GsVanSupyoMsg1);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanSupyoMsg2", GsVanSupyoMsg2);
			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanSupyoMsg3", GsVanSupyoMsg3);
		}
		
		/// <summary>
		/// Saves the 0 mark, then GsVanSignNo under giSetVanSignNo.
		/// </summary>
		public static void gtWriteVanSignRegSet()
		{
			
			gtSetVanSignRegSet();

			Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "giSetVanSignNo", GsVanSignNo);
		}
		
		/// <summary>
		/// Returns the share of cTax left after removing a 1.1 factor, about one eleventh of the
		/// input, with the input's sign; an iSel of 1 halves that share.
		/// </summary>
		public static decimal gcGetTaxToBuga(decimal cTax, int iSel)
		{

			decimal tRtn=0;
			
			decimal cTax2;
			decimal cBuga;
			int iSign;
			
			// The sign is set aside and the work runs on the absolute value, so a negative input
			// gives the same magnitude as its positive counterpart, negated at the end; zero
			// counts as positive.
			if (cTax >= 0)
			{
				iSign = 1;
			}
			else
			{
				iSign = - 1;
			}
			
			cTax2 = Vlu.gcAbs(cTax);
			
			// cBuga holds the amount with the 1.1 factor divided out, plus 0.5, before Vlu.gcAdd
			// applies its mode 1. For 11000, dividing gives 10000 and adding 0.5 gives 10000.5
			// ahead of that mode; subtracting the result from 11000 leaves the returned share,
			// near 1000.
			cBuga = Vlu.gcAdd(Vlu.gcDiv(cTax2, 1.1m), 0.5m, 1);
			
			tRtn = Vlu.gcSub(cTax2, cBuga, 1);
			
			// With iSel 1 the share is halved through Vlu.gcDiv with mode 1, so the share of about
			// 1000 from an 11000 input becomes about 500; any other iSel returns the full share.
			if (iSel == 1)
			{
				tRtn = Vlu.gcDiv(tRtn, 2, 1);
			}
			
			return tRtn * iSign;
		}
		
		/// <summary>
		/// Maps an error code given as text to a fixed message. Codes are compared as exact
		/// strings, so -03 or +3 do not match, and any unlisted code, including 0, returns an empty
		/// string. Every test runs even after a match, which changes nothing because all the listed
		/// codes are distinct.
		/// </summary>
		public static string gsSmartroErrMsg(string ErrNo)
		{
			string tRtn;
			
			tRtn = "";
			
			// Trimming lets a code padded with spaces, such as " -30 ", still match its entry.
			ErrNo = Str.gsTrim(ErrNo);
			
			if (ErrNo == "-3")
			{
				tRtn = "송신 DATA 전문구성실패";
			}
			if (ErrNo == "-40")
			{
				tRtn = "IP입력값 실패";
			}
			if (ErrNo == "-30")
			{
				tRtn = "서버 연결 실패";
			}
			if (ErrNo == "-31")
			{
				tRtn = "DATA 전송 실패";
			}
			if (ErrNo == "-10")
			{
				tRtn = "NAK수신";
			}
			if (ErrNo == "-11")
			{
				tRtn = "FF수신";
			}
			if (ErrNo == "-12")
			{
				tRtn = "ETX Check Fail";
			}
			if (ErrNo == "-13")
			{
				tRtn = "STX Check Fail";
			}
			if (ErrNo == "-9")
			{
				tRtn = "TimerOut";
			}
			if (ErrNo == "-99")
			{
				tRtn = "정의되지 않은 오류";
			}
			if (ErrNo == "-98")
			{
				tRtn = "서버응답값 오류";
			}
			if (ErrNo == "-97")
			{
				tRtn = "전문수신 INDEX 오류";
			}
			if (ErrNo == "-96")
			{
				tRtn = "메모리 호출 오류";
			}
			if (ErrNo == "-95")
			{
				tRtn = "단말기 COM, TCP 선택오류";
			}
			if (ErrNo == "-94")
			{
				tRtn = "전문데이터 입력 오류";
			}
			return tRtn;
		}
	}
}
