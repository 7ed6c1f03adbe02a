using System;
using System.Text;

namespace MS
{
	/// <summary>
	/// Static string helpers. Positions are 1-based. The H variants count characters outside codes
	/// 0..126 as two units. Conversion helpers report failures through Com.GsErrMessage instead of
	/// throwing.
	/// </summary>
	internal class Str{

		/// <summary>
		/// Index 0 is unused; giSplitString fills 1..100000.
		/// </summary>
		public static string[] GsSplitStr = new string[100001]; // 0 ~ fiSpliteSize last
		/// <summary>
		/// Index 0 is unused; giSplitString with iSel 1 fills 1..200.
		/// </summary>
		public static string[] GsSplitStr1 = new string[201]; // 0 ~ fiSpliteSize last
		const int fiSpliteOn = 1;
		const int fiSpliteSize = 100000;	
		const int fiSpliteSize1 = 200;	
		public static int GiSplitStr;

		//
		// STRING Functions
		//

		// -------------------------------------------
		// f_n=function(iVal,iDel,iSize)		
		// -------------------------------------------
		// f_n = NumberToString
		// iDel = 0 : 0 이면 "0"
		// iDel = 1 : 0 이면 ""
		//
		// iSize: 2,3,4,6,8,10 자리수만큼 앞에 0 채움

		//GsX = gsIStr(581680)
		//	= "581680"
		public static string gsIStr(int iVal){
			return gsIStr (iVal, 0, 0);
		} // gsIStr end
		//GsX = gsIStr(581680, 1)
		//	= "581680"
		public static string gsIStr(int iVal, int iDel){
			return gsIStr (iVal, iDel, 0);
		} // gsIStr end
		//GsX = gsIStr(5, 0, 2)
		//	= Right("00" & "5", 2)
		//	= "05"
		public static string gsIStr(int iVal,int iDel,int iSize){
			string f_n;
			// Each conversion helper clears Com.GsErrMessage first, so the message reflects only
			// the latest call.
			Com.GsErrMessage = "";
			try {f_n = iVal.ToString ();}
			catch (Exception Exp) {f_n = "0"; Com.GsErrMessage = Exp.Message;} // 오버플로우 등		
			// gsRight keeps the rightmost digits, so a longer value is cut: gsIStr(12345, 0, 2)
			// gives "45". Widths other than 2, 3, 4, 6, 8 and 10 leave the text unpadded.
			if (iSize == 2) {f_n = gsRight ("00" + f_n, 2);}
			if (iSize == 3) {f_n = gsRight ("000" + f_n, 3);}
			if (iSize == 4) {f_n = gsRight ("0000" + f_n, 4);}
			if (iSize == 6) {f_n = gsRight ("000000" + f_n, 6);}
			if (iSize == 8) {f_n = gsRight ("00000000" + f_n, 8);}
			if (iSize == 10) {f_n = gsRight ("0000000000" + f_n, 10);}
			// Checked after padding, so zero with iDel 1 gives "" at any width.
			if (iDel == 1 && iVal == 0) {f_n = "";}
			return f_n;
		} // gsIStr end


		public static string gsOStr(int iVal){
			return gsOStr (iVal, 0, 0);
		} // gsOStr end

		public static string gsOStr(int iVal, int iDel){
			return gsOStr (iVal, iDel, 0);
		} // gsOStr end

		public static string gsOStr(int iVal,int iDel,int iSize){
			string f_n;
			Com.GsErrMessage = "";
			try {f_n = iVal.ToString ();}
			catch (Exception Exp) {f_n = "0"; Com.GsErrMessage = Exp.Message;} //오버플로우 
			if (iSize == 2) {f_n = gsRight ("00" + f_n, 2);}
			if (iSize == 3) {f_n = gsRight ("000" + f_n, 3);}
			if (iSize == 4) {f_n = gsRight ("0000" + f_n, 4);}
			if (iSize == 6) {f_n = gsRight ("000000" + f_n, 6);}
			if (iSize == 8) {f_n = gsRight ("00000000" + f_n, 8);}
			if (iSize == 10) {f_n = gsRight ("0000000000" + f_n, 10);}
			if (iDel == 1 && iVal == 0) {f_n = "";}
			return f_n;
		} // gsOStr end

		public static string gsCStr(decimal cVal){
			return gsCStr (cVal, 0, 0);
		} // gsCStr end
		
		public static string gsCStr(decimal cVal, int iDel){
			return gsCStr (cVal, iDel, 0);
		} // gsCStr end

		public static string gsCStr(decimal cVal,int iDel,int iSize){
			string f_n;
			Com.GsErrMessage = "";
			try {f_n = cVal.ToString ();}
			catch (Exception Exp) {f_n = "0"; Com.GsErrMessage = Exp.Message;} //오버플로우 
			// The width counts the decimal point too: 1.5 with width 4 gives "01.5" where the
			// culture writes a dot.
			if (iSize == 2) {f_n = gsRight ("00" + f_n, 2);}
			if (iSize == 3) {f_n = gsRight ("000" + f_n, 3);}
			if (iSize == 4) {f_n = gsRight ("0000" + f_n, 4);}
			if (iSize == 6) {f_n = gsRight ("000000" + f_n, 6);}
			if (iSize == 8) {f_n = gsRight ("00000000" + f_n, 8);}
			if (iSize == 10) {f_n = gsRight ("0000000000" + f_n, 10);}
			if (iDel == 1 && cVal == 0) {f_n = "";}
			return f_n;
		} // gsCStr end

		// f_s=function(V)		
		// -------------------------------------------
		// f_s = Chr(V)
		//
		public static string gsChr(int V){
			string f_s;
			Com.GsErrMessage = "";
			try {f_s = Convert.ToString ((char)V);}
			catch (Exception err) { f_s = ""; Com.GsErrMessage = err.Message; }
			return f_s;
		} // gsChr end


		// giAsc=function(S)
		// -------------------------------------------
		// giAsc = AscW(S)
		public static int giAsc(string S){
			int f_n;
			Com.GsErrMessage = "";
			// Convert.ToChar(string) accepts exactly one character. Empty, longer or null strings
			// give 0 with the message set.
			try {f_n = Convert.ToChar (S);}
			catch (Exception Exp) { f_n = 0; Com.GsErrMessage = Exp.Message; };
			return f_n;
		} // giAsc end

        public static int giValx(string sStr)
        {
            int f_n;
			Com.GsErrMessage = "";
			// No cleaning is done. Surrounding whitespace is accepted, but "1.5" or "1,200" gives
			// 0 with the message set, and null gives 0 without a message.
			try {f_n = Convert.ToInt32(sStr);}
			catch (Exception Exp) {f_n = 0; Com.GsErrMessage = Exp.Message;}    
            return f_n;
        } // giValx end

		// giValue=function(sStr)
		// -------------------------------------------
		// giValue = Val(sStr), sStr = "123456"
		// giValue = Val(sStr), sStr = "1234.56"
		// giValue = Val(sStr), sStr = "-123456"
		public static int giValue(string sStr){
			int f_n =0;  
			Com.GsErrMessage = "";
			if (sStr != "") { 
				// gsLeftDot must run first. With iInt 1, gsGetNumeric drops the dot rather than
				// stopping at it, so "12.5" would otherwise become 125.
				sStr = gsLeftDot(sStr);
				// Keeps digits plus a sign in first position, so "-12a3" becomes "-123". Input
				// with no digits becomes "", fails conversion, and gives 0 with the message set.
				sStr = gsGetNumeric(sStr, 1);
				try {f_n = Convert.ToInt32 (sStr);}
				catch (Exception Exp) {f_n = 0; Com.GsErrMessage = Exp.Message;} // 오버플로우 등	
			}
			return f_n;
		} // giValue end	

		// giValue02=function(sStr)
		// -------------------------------------------
		// giValue02 = Val(sStr), sStr = "12"  or ""
		public static int giValue02(string sStr){
			int f_n =0;  
			Com.GsErrMessage = "";
			if (sStr != "") { 
				sStr = gsLeftDot(sStr);
				sStr = gsGetNumeric(sStr, 1);
				try {f_n = Convert.ToInt32 (sStr);}
				catch (Exception Exp) {f_n = 0; Com.GsErrMessage = Exp.Message;} // 오버플로우 등	
				// Negative values or more than two digits give 0, the same as empty or unparsable
				// input.
				if (f_n < 0 || f_n > 99) {f_n = 0;} // 2자리
			}
			return f_n;
		} // giValue02 end		

		// giValue03=function(sStr)
		// -------------------------------------------
		// giValue03 = Val(sStr), 123  or ""
		public static int giValue03(string sStr){
			int f_n =0;  
			Com.GsErrMessage = "";
			if (sStr != "") { 
				sStr = gsLeftDot(sStr);
				sStr = gsGetNumeric(sStr, 1);
				try {f_n = Convert.ToInt32 (sStr);}
				catch (Exception Exp) {f_n = 0; Com.GsErrMessage = Exp.Message;} // 오버플로우 등	
				// Outside 0..999 gives 0.
				if (f_n < 0 || f_n > 999) {f_n = 0;} // 3자리
			}
			return f_n;
		} // giValue03 end	

		// giValue04=function(sStr)
		// -------------------------------------------
		// giValue04 = Val(sStr), 1234 or ""
		public static int giValue04(string sStr){
			int f_n =0;  
			Com.GsErrMessage = "";
			if (sStr != "") { 
				sStr = gsLeftDot(sStr);
				sStr = gsGetNumeric(sStr, 1);
				try {f_n = Convert.ToInt32 (sStr);}
				catch (Exception Exp) {f_n = 0; Com.GsErrMessage = Exp.Message;} // 오버플로우 등	
				// Outside 0..9999 gives 0.
				if (f_n < 0 || f_n > 9999) {f_n = 0;} // 4자리
			}
			return f_n;
		} // giValue04 end		

		// goValue=function(sStr)
		// -------------------------------------------
		// goValue = Val(sStr), sStr = "0512346789"
		public static int goValue(string sStr){
			int f_n =0;  
			Com.GsErrMessage = "";
			if (sStr != "") { 
				sStr = gsLeftDot(sStr);
				sStr = gsGetNumeric(sStr, 1);
				try {f_n = Convert.ToInt32 (sStr);}
				catch (Exception Exp) {f_n = 0; Com.GsErrMessage = Exp.Message;} // 오버플로우 등	
			}
			return f_n;
		} // goValue end	


		// goValue06=function(sStr)
		// -------------------------------------------
		// goValue06 = Val(sStr), 123456 or ""
		public static int goValue06(string sStr){
			int f_n =0;  
			Com.GsErrMessage = "";
			if (sStr != "") { 
				sStr = gsLeftDot(sStr);
				sStr = gsGetNumeric(sStr, 1);
				try {f_n = Convert.ToInt32 (sStr);}
				catch (Exception Exp) {f_n = 0; Com.GsErrMessage = Exp.Message;} // 오버플로우 등	
				// Outside 0..999999 gives 0.
				if (f_n < 0 || f_n > 999999) {f_n = 0;} // 6자리
			}
			return f_n;
		} // goValue06 end	

		// goValue08=function(sStr)
		// -------------------------------------------
		// goValue08 = Val(sStr), 12345678 or ""
		public static int goValue08(string sStr){
			int f_n =0;  
			Com.GsErrMessage = "";
			if (sStr != "") { 
				sStr = gsLeftDot(sStr);
				sStr = gsGetNumeric(sStr, 1);
				try {f_n = Convert.ToInt32 (sStr);}
				catch (Exception Exp) {f_n = 0; Com.GsErrMessage = Exp.Message;} // 오버플로우 등	
				// Outside 0..99999999 gives 0.
				if (f_n < 0 || f_n > 99999999) {f_n = 0;} // 8자리
			}
			return f_n;
		} // goValue08 end	

		// gcValue=function(sStr)
		// -------------------------------------------
		// gcValue = Val(sStr), sStr = "123456"
		// gcValue = Val(sStr), sStr = "1234.56"
		// gcValue = Val(sStr), sStr = "-123456" 
		public static decimal gcValue(string sStr){
			decimal f_n =0; 
			Com.GsErrMessage = "";
			if (sStr != "") { 
				sStr = gsTrim(sStr);
				// Commas and other characters are dropped, so "1,200" gives 1200 and "12.3.4"
				// gives 12.34.
				sStr = gsGetNumeric(sStr, 0);
				try {f_n = Convert.ToDecimal (sStr);}
				catch (Exception Exp) {f_n = 0; Com.GsErrMessage = Exp.Message;}  // 오버플로우 등		
			}
			return f_n;
		} // gcValue end		

		// gsLeftDot=function(sStr)
		// -------------------------------------------
		// gsLeftDot = 123456.78   => result : 123456
		// gsLeftDot = 123456.abc   => result : 123456
		// gsLeftDot = 123456       => result : 123456
		// gsLeftDot = 123456.      => result : 123456	
		// gsLeftDot = 365476       => result : 365476	
		// gsLeftDot = ".365476"    => result : ""	
		public static string gsLeftDot(string sStr){
			string f_s = ""; 
			// giPos is 1-based, with 0 for not found. "12.3" finds the dot at 3 and keeps two
			// characters.
			int i = giPos(sStr, ".");
			if (i == 0) {f_s = gsTrim(sStr);} // 찾는 문자열이 없을 때
			// A leading dot leaves nothing, so giValue(".5") gives 0 with the message set.
			if (i == 1) {f_s = "";}
			if (i > 1) {f_s = gsTrim(gsLeft(sStr, (i - 1)));}
			return f_s;
		} // gsLeftDot end

		// gbCharIsByte=function(sChr)
		//
		// 제어문자(CHR(0) ~ CHR(31))도 1바이트로 처리
		// -------------------------------------------
		// gbCharIsByte = "❤" => false
		// gbCharIsByte = "ㅎ" => false
		// gbCharIsByte = " " => true
		// gbCharIsByte = "~" => true
		public static bool gbCharIsByte(string sChr){
			// One unit for codes 0..126; two for everything else, including code 127 and all
			// non-ASCII.
			bool f_b = false;
			if (gbBetweenChr(sChr, " ", "~")) {f_b = true;}
			int i = giAsc(sChr);
			// An empty or multi-character string gets code 0 from giAsc and so also counts as one
			// byte.
			if (i >= 0 && i <= 31) {f_b = true;} // 제어문자
				return f_b;
		} // gbCharIsByte end

		//
		// f_n=function(sStr) ! 문자열 길이를 반환한다.
		// f_n=function(sStr)
		//
		// -------------------------------------------
		// f_n = giLen(sStr)
		//
		public static int giLen(string sStr){	
            return sStr.Length;
		} // giLen end	

		// f_n=function(sStr) ! 문자열 길이를 반환한다.(한글 2자리수)
		// f_n=function(sStr)
		//
		// -------------------------------------------
		// f_n = giLenH(sStr)
		//
		public static int giLenH(string sStr){
			int f_n = 0;
			if (sStr != "") { 
				string sChr;
				for (int i = 1; i <= giLen(sStr); i++) {
					sChr = gsMid(sStr, i, 1);
					if (gbCharIsByte(sChr)) {f_n++;} else {f_n = f_n + 2;}
				} // for end
			}
			return f_n;
		} // giLenH end

		// f_s=function(sStr) ! 문자열 앞뒤 공백제거해서 반환
		// f_s=function(sStr)	
		// -------------------------------------------
		// f_s = gsTrim(sStr)			
		//
		public static string gsTrim(string sStr){
			return sStr.Trim();
		} // gsTrim end

		// f_r=function(sStr, iLen) ! 좌측에서 문자열을 지정된 길이 만큼 반환한다.
		// f_s=function(sStr, iLen)			
		// -------------------------------------------
		// f_s = Left(sStr, iLen)			
		//
		public static string gsLeft(string sStr, int iLen){
			string f_s = ""; 
			if (sStr != "" && iLen >= 1) {
				int iTotLen = giLen(sStr);
				if (iLen > iTotLen) {iLen = iTotLen;}
				f_s = sStr.Substring (0,iLen);
			}
			return f_s;
		} // gsLeft end

		// f_r=function(sStr, iLen) ! 좌측에서 문자열을 지정된 길이 만큼 반환한다.(한글 2자리수)
		// f_s=function(sStr, iLen)			
		// -------------------------------------------
		// f_s = gsLeftH(sStr, iLen)			
		//
		public static string gsLeftH(string sStr, int iLen){
			string f_s = ""; 
			if (sStr != "" && iLen > 0) {
				int i, j;
				string sChr;
				j = 0;
				// The loop runs to the end, but j only grows, so nothing is appended after the
				// limit.
				for (i = 1; i <= giLen(sStr); i++) {
					sChr = gsMid(sStr, i, 1); // 0 ~ L-1
					if (gbCharIsByte(sChr)) {
						j=j+1;
						if (j <= iLen) { f_s = f_s + sChr;}
					}
					else
					{ 
						j=j+2;
						// A two-unit character that would cross the limit is dropped, so the
						// result can be one unit short: "a가" with iLen 2 gives "a".
						if (j <= iLen) { f_s = f_s + sChr;}
					}
				}  // for end
			}  // if end
			return f_s;
		} // gsLeftH end

		// f_s=function(sStr, iLen) ! 우측에서 문자열을 지정된 길이 만큼 반환한다.
		// f_s=function(sStr, iLen)			
		// -------------------------------------------
		// f_s = Right(sStr, iLen)			
		//
		public static string gsRight(string sStr, int iLen){
			string f_s  = ""; 
			if (sStr != "" && iLen >= 1) {
				int iTotLen = giLen(sStr);
				if (iLen > iTotLen) {iLen = iTotLen;}
				f_s = sStr.Substring(sStr.Length - iLen, iLen);
			}
			return f_s;
		} // gsRight end

		// f_s=function(sStr, iLen) ! 우측에서 문자열을 지정된 길이 만큼 반환한다.(한글 2자리수)
		// f_s=function(sStr, iLen)			
		// -------------------------------------------
		// f_s = gsRightH(sStr, iLen)			
		//
		public static string gsRightH(string sStr, int iLen){
			string f_s  = ""; 
			if (sStr != "" && iLen > 0) {
				int i, j;
				string sChr;
				j = 0;
				for (i = giLen(sStr); i >= 1; i--) {
					sChr = gsMid(sStr, i,1); // 0 ~ L-1
					if (gbCharIsByte(sChr)) {
						j = j + 1;
						if (j <= iLen) { f_s = sChr + f_s;}
					}
					else
					{ 
						j=j+2;
						// As in gsLeftH, a two-unit character at the cut is dropped: "가a" with
						// iLen 2 gives "a".
						if (j <= iLen)  { f_s = sChr + f_s;}
					}		
				} //for end
			}  // if end
			return f_s;
		} // gsRightH end

		// f_s=function(sStr, iPos, iLen) ! 지정된 위치에서 지정된 길이만큼 문자열을 반환한다.
		// f_s=function(sStr, iPos, iLen)			
		// -------------------------------------------
		// f_s = Mid(sStr, iPos, iLen)			
		// 위치 = 1.. 처럼 1로 시작
		public static string gsMid(string sStr, int iPos){ 
			return gsMid (sStr, iPos, 0);
		} // gsMid end

		// f_s = Mid(sStr, iPos, iLen)			
		public static string gsMid(string sStr,int iPos,int iLen){ 
			string f_s  = ""; 
			// iPos below 1 gives "".
			if (sStr != "" && iPos >= 1) {
				iPos--; // 1,2..len -> 0,1..len-1
				int iTotLen = giLen(sStr);
				// iLen 0 means to the end. A negative iLen is not accepted.
				if (iLen == 0) {iLen = iTotLen;}
				// iPos one past the end yields "" through Substring; further out also "".
				if (iPos <= iTotLen) {
					if (iPos + iLen <= iTotLen) {
						f_s = sStr.Substring (iPos,iLen);
					} else {f_s = sStr.Substring (iPos);} // len 보다 크면 iLen 무시
				} else {f_s = string.Empty;}
			} // if
			return f_s;
		} // gsMid end

		// f_s=function(sStr, iPos, iLen) ! 지정된 위치에서 지정된 길이만큼 문자열을 반환한다.(한글 2자리수)
		// f_s=function(sStr, iPos, iLen)			
		// -------------------------------------------
		// f_s = Mid(sStr, iPos, iLen)			
		// 위치 = 1.. 처럼 1로 시작
		public static string gsMidH(string sStr, int iPos){ 
			return gsMidH (sStr, iPos, 0);
		} // gsMidH end

		// f_s = Mid(sStr, iPos, iLen)			
		public static string gsMidH(string sStr,int iPos,int iLen){ 
			// iPos is 1-based and must lie between 1 and the byte length plus one.
			iPos--; // 1,2..len -> 0,1..len-1
			// Works in bytes of the "korean" code page, where a Hangul syllable takes two bytes
			// and ASCII one. "가나다" with iPos 3 and iLen 2 gives "나".
			byte[] byteStr = Encoding.GetEncoding("korean").GetBytes(sStr);
			// Clamp so the range never runs past the last byte. When iPos is just past the end,
			// iLen becomes 0 and the result is empty.
			if (byteStr.Length - iPos < iLen) {iLen=byteStr.Length - iPos;}
			if (iLen == 0) // iLen 0 이면 끝까지
			{
				return Encoding.GetEncoding("korean").GetString(byteStr, iPos, byteStr.Length - iPos);
			}
			else
			{
				return Encoding.GetEncoding("korean").GetString(byteStr, iPos, iLen);
			}
		} // gsMidH end

		// f_s=function(sStr, iPos, iLen) ! 지정된 위치에서 지정된 길이만큼 문자열을 반환한다.
		// f_s=function(sStr, iPos, iLen)			
		// -------------------------------------------
		// f_s = Copy(sStr, iPos, iLen)			
		// 위치 = 1.. 처럼 1로 시작
		public static string gsCopy(string sStr, int iPos){ // 위치 = 1.. 처럼 1로 시작
			return gsCopy(sStr, iPos, 0);
		} // gsCopy end
		public static string gsCopy(string sStr,int iPos,int iLen){ // 위치 = 1.. 처럼 1로 시작
			string f_s;
			f_s = gsMid(sStr, iPos, iLen);	
			return f_s;
		} // gsCopy end

		//f_n=function(sStr)
		//f_n = Pos(sStr,sStr2) ! 문자열에서 찾는 문자열의 위치를 반환한다.
		//f_n=function(sStr)
		//
		//식 : f_n = Pos(sStr,sStr2)
		public static int giPos(string sStr, string sStr2){
			int f_n = 0;
			if (sStr != "" && sStr2 != "") {
				// IndexOf with a string argument compares under the current culture.
				f_n = sStr.IndexOf(sStr2) + 1;
			} // if end
			return f_n;
		} // giPos end
		
		// gsUpperCase=function(sStr)
		// -------------------------------------------
		// gsUpperCase = 대문자로 변경
		public static string gsUpperCase(string sStr){
			return sStr.ToUpper();
		} // gsUpperCase end

		// gsLowerCase=function(sStr)
		// -------------------------------------------
		// gsLowerCase = 소문자로 변경
		public static string gsLowerCase(string sStr){
			return sStr.ToLower();
		} // gsLowerCase end

		//GsX = gsReplace("밤에 부는 대추나무" , "나", "무")
		//	= "밤에 부는 대추무무"
		public static string gsReplace(string sStr,string sStr2,string sStr3){
			string f_s = "";
			// An empty search string returns "", not sStr. An empty sStr also returns "".
			if (sStr != "" && sStr2 != "") {
				f_s = sStr.Replace (sStr2,sStr3);
			} // if end
			return f_s;
		} // gsReplace end

		// gsSpcNot=function(sStr)
		// -------------------------------------------
		// gsSpcNot = Replace(sStr, " ", "")
		// 사용예 : gsSpcNot("1 2")
		public static string gsSpcNot(string sStr){
			return gsReplace(sStr," ","");
		} // gsSpcNot end
		//f_s=function(sChr,iNum) ! 문자를 지정한수 만큼 나열한다.
		//f_s=function(sChr,iNum)
		//	
		public static string gsString(string sChr,int iLen){
			// Repeats the whole sChr: gsString("ab", 2) gives "abab".
			string f_s = "";
			if (sChr != "" && iLen > 0) {
				for (int i = 1;i <= iLen; i++) {
					f_s = f_s + sChr;
				} // for end
			} // if end
			return f_s;
		} // gsString end

		// gsGetNumber=function(sStr)
		// -------------------------------------------
		// gsGetNumber = 수만 얻기 = GsX = gsGetNumber("1,200")
		// iLen: 앞에서 부터 지정한 길이 만큼 얻는다.			  	
		public static string gsGetNumber(string sStr){
			return gsGetNumber (sStr,0);
		} // gsGetNumber end
		public static string gsGetNumber(string sStr,int iLen){
			string sChr;
			string f_s = "";
			if (sStr != "") {
				for (int i = 1; i <= giLen(sStr); i++) {
					sChr = gsCopy(sStr, i,1);
					if (gbBetweenChr(sChr, "0","9")) {f_s = f_s + sChr;}
					// Stops after iLen digits; 0 means no limit.
					if (iLen > 0 && giLen(f_s) >= iLen) {break;}
				} // for end
			} // if end
			return f_s;
		} // gsGetNumber end

		// gsGetNumeric=function(sStr)
		// -------------------------------------------
		// gsGetNumeric = 부호, 소수점 포함 수만 얻기 = GsX = gsGetNumeric("-1.200")	
		// iInt: 1 이면 소수점 제외
		public static string gsGetNumeric(string sStr){
			return gsGetNumeric (sStr,0);
		} // gsGetNumeric end
		public static string gsGetNumeric(string sStr,int iInt){
			string sChr;
			string f_s = "";
			if (sStr != "") {
				int iInt2 = iInt;
				for (int i = 1; i <= giLen(sStr); i++) {
					sChr = gsCopy(sStr, i, 1);
					// A sign is kept only as the very first character, so "a-1" gives "1" and a
					// leading space hides the sign.
					if (i == 1 && sChr == "+") {f_s = f_s + sChr;}
					if (i == 1 && sChr == "-") {f_s = f_s + sChr;}
					if (gbBetweenChr(sChr, "0", "9")) {f_s = f_s + sChr;}
					// Only the first dot is kept, and only when iInt is 0. "-1.2.3" gives "-1.23";
					// with iInt 1, "1.5" gives "15".
					if (iInt2 == 0 && sChr==".") {f_s = f_s + sChr; iInt2++;} //iInt2 = 1 즉 닷은 한번만  
				} // for end
				// A leading dot gets a zero, so ".5" becomes "0.5"; "-.5" is left as is.
				if (gsLeft(f_s, 1) == ".") {f_s = "0" + f_s;} // .12345 -> "0.12345"
			} // if end
			return f_s;
		} // gsGetNumeric end

		// gsGetAlphabet=function(sStr)
		// -------------------------------------------
		// gsGetAlphabet = 영문자만 얻기
		public static string gsGetAlphabet(string sStr){
			return gsGetAlphabet (sStr,0);
		} // gsGetAlphabet end
		public static string gsGetAlphabet(string sStr,int iLen){
			string sChr;
			string f_s = "";
			if (sStr != "") {
				for (int i = 1; i <= giLen(sStr); i++) {
					sChr = gsCopy(sStr, i, 1);
					if (gbBetweenChr(sChr, "A", "Z")) {f_s = f_s + sChr;}
					if (gbBetweenChr(sChr, "a", "z")) {f_s = f_s + sChr;}
					if (iLen > 0 && giLen(f_s) >= iLen) {break;}
				} // for end
			} // if end
			return f_s;
		} // gsGetAlphabet end

		// gsGetAlphaNumeric=function(sStr)
		// -------------------------------------------
		// gsGetAlphaNumeric = 영문자 + 숫자 얻기
		// gsGetAlphaNumeric는 변수선언으로 사용하기 적당한 문자열을 만들 때 사용 한다.
		// gsGetAlphaNumeric은 아이디+@+.com
		// @ . 구분자 허용시 sel == 1
		public static string gsGetAlphaNumeric(string sStr){
			return gsGetAlphaNumeric (sStr, 0);
		} // gsGetAlphaNumeric end
		public static string gsGetAlphaNumeric(string sStr,int iSel){
			string sChr;
			string f_s = "";
			int iLen;
			iLen = giLen(sStr);
			if (iLen != 0) {
				for (int i = 1; i <= iLen; i++) {
					sChr = gsMid(sStr, i, 1);
                    if (gbBetweenChr(sChr, "0", "9")) {f_s = f_s + sChr;}
					if (gbBetweenChr(sChr, "A", "Z")) {f_s = f_s + sChr;}
					if (gbBetweenChr(sChr, "a", "z")) {f_s = f_s + sChr;}
					if (iSel == 1) {
						// With iSel 1, '@' and '.' are kept as well.
						if (sChr == "@" || sChr == ".") {f_s = f_s + sChr;}
					} // if end
				} // for end
			} // if end
			return f_s;
		} // gsGetAlphaNumeric end

		// gsGetAlphaTrim=function(sStr)
		// -------------------------------------------
		// gsGetAlphaTrim = //숫자만 입력된 문자열은 ""
		public static string gsGetAlphaTrim(string sStr){
			string sChr;
			string f_s = "";
			string sTemp = gsTrim(sStr);
			if (sTemp != "") {
				int iCnt = 0;   
				for (int i = 1; i <= giLen(sTemp); i++) { 
					sChr = gsCopy(sTemp, i, 1);
					if (gbBetweenChr(sChr, "0", "9")) {
						iCnt = iCnt + 0;  
					} // if end
					else
					{
						iCnt++;
					} // else end
				} // for end
				// Returns the trimmed input unchanged when any character is not a digit; all-digit
				// or blank input gives "".
				if (iCnt >= 1) {f_s = sTemp;}
			} // if end
			return f_s;
		} // gsGetAlphaTrim end

		// gsLeftSpace=function(sStr, int iLen)
		// -------------------------------------------
		// gsLeftSpace = 좌측정렬 뒤에 공백을 넣는다.	
		// 사용예: tx_00.Text = gsLeftSpace(gsTrim(dr_x["GS_1"]), 50); // 영문자 50
		public static string gsLeftSpace(string sStr,int iLen){
			string f_s;
			f_s = sStr;
			if (iLen != 0) {
				// Cut first, then padded, so a positive iLen always yields exactly iLen
				// characters.
				f_s = gsLeft(f_s, iLen);
				if (giLen(f_s) < iLen) {
					string sSpc = gsSpc(iLen - giLen(f_s));
					f_s = f_s + sSpc;
				} // if (giLen(f_s) < iLen)
			} // if (iLen != 0)
			return f_s;
		} // gsLeftSpace end


		// gsLeftSpaceH=function(sStr, int iLen)
		// -------------------------------------------
		// gsLeftSpaceH = 좌측정렬 뒤에 공백을 넣는다.	(한글 2자리수)
		// 사용예: tx_00.Text = gsLeftSpaceH(gsTrim(dr_x["GS_1"]), 50); // 영문자 50
		public static string gsLeftSpaceH(string sStr,int iLen){
			string f_s;
			f_s = sStr;
			if (iLen != 0) {
				f_s = gsLeftH(f_s, iLen); 
				// Pads by the units still missing, which also makes up for a character gsLeftH
				// dropped: "a가" with width 2 gives "a ".
				string sSpc = gsSpc(iLen - giLenH(f_s));
				f_s = f_s + sSpc;
			} // if (iLen != 0)
			return f_s;
		} // gsLeftSpaceH end

		// gsRightSpace=function(sStr, int iLen)
		// -------------------------------------------
		// gsRightSpace = 우측정렬 앞에 공백을 넣는다.	
		// 사용예: tx_00.Text = gsRightSpace(gsTrim(dr_x["GS_1"]), 50); // 영문자 50
		public static string gsRightSpace(string sStr,int iLen){
			string f_s;
			f_s = sStr;
			if (iLen != 0) {
				f_s = gsRight(f_s, iLen);
				if (giLen(f_s) < iLen) {
					string sSpc = gsSpc(iLen - giLen(f_s));
					f_s = sSpc + f_s;
				} // if (giLen(f_s) < iLen)
			} // if (iLen != 0)
			return f_s;
		} // gsRightSpace end

		// gsRightSpaceH=function(sStr, int iLen)
		// -------------------------------------------
		// gsRightSpaceH = 우측정렬 앞에 공백을 넣는다.(한글 2자리수)
		// 사용예: tx_00.Text = gsRightSpaceH(gsTrim(dr_x["GS_1"]), 50); // 영문자 50
		public static string gsRightSpaceH(string sStr,int iLen){
			string f_s;
			f_s = sStr;
			if (iLen != 0) {
				f_s = gsRightH(f_s, iLen);
				// Pads by missing units, so "가a" with width 2 gives " a".
				string sSpc = gsSpc(iLen - giLenH(f_s));
				f_s = sSpc + f_s;
			} // if (iLen != 0)
			return f_s;
		} // gsRightSpaceH end

		// gsDelete=function(sStr)
		// -------------------------------------------
		// gsDelete = ', " 문자를 `로 변경	
		public static string gsDelete(string sStr){
			string f_s;
			f_s = sStr;
			// Both quote kinds become `, so the result never contains ' or ".
			f_s = gsReplace(f_s, "'", "`"); // 작은따옴표(싱글쿼테이션) 빼기
			f_s = gsReplace(f_s, "\"", "`"); // 큰따옴표(더블쿼테이션) 빼기
			return f_s;
		} // gsDelete end
		public static string gsGetString(string sStr){
			return gsGetString (sStr, 0);
		} // gsGetString end
		public static string gsGetString(string sStr,int iLen){
			string f_s;
			f_s = sStr;
			f_s = gsDelete(f_s);
			if (iLen > 0) {f_s = gsLeft(f_s, iLen);}
			return f_s;
		} // gsGetString end

		// gsGetStringH=function(sStr)
		// -------------------------------------------
		// gsGetStringH = 한글만 대용   
		public static string gsGetStringH(string sStr){
			return gsGetStringH(sStr,0);
		} // gsGetStringH end
		public static string gsGetStringH(string sStr,int iLen){
			string f_s;
			f_s = gsGetString(sStr, iLen);
			// gsGetString already cut to iLen characters. This second cut measures display units,
			// where Hangul counts two.
			if (iLen > 0) {f_s = gsLeftH(f_s, iLen);}
			return f_s;
		} // gsGetStringH end

		// gsGetTrim=function(sStr)
		// -------------------------------------------
		// gsGetTrim = ', " 문자를 `로 변경 + 반환문자열 앞뒤 공백제거
		public static string gsGetTrim(string sStr){ // 이름정제 작업 
			return gsGetTrim(sStr,0);
		} // gsGetTrim end
		public static string gsGetTrim(string sStr,int iLen){
			string f_s;
			f_s = sStr;
			f_s = gsDelete(f_s);
			f_s = gsTrim(f_s); // 앞뒤 공백제거
			if (iLen > 0) {f_s = gsTrim(gsLeft(f_s, iLen));}
			return f_s;
		} // gsGetTrim end

		// gsGetTrimNumber=function(sStr)
		// -------------------------------------------
		// gsGetTrimNumber = 반환문자열 숫자 + 반환문자열 앞뒤 공백제거
		public static string gsGetTrimNumber(string sStr){
			return gsGetTrimNumber(sStr,0);
		} // gsGetTrimNumber end
		public static string gsGetTrimNumber(string sStr,int iLen){
			string f_s;
			f_s = gsGetNumber(sStr);
			if (iLen > 0) {f_s = gsTrim(gsLeft(f_s, iLen));}
			return f_s;
		} // gsGetTrimNumber end

		// gsGetTrimH=function(sStr)
		// -------------------------------------------
		// gsGetTrimH = 한글만 대용 + 반환문자열 앞뒤 공백제거            
		public static string gsGetTrimH(string sStr){
			return gsGetTrimH (sStr, 0);
		} // gsGetTrimH end
		public static string gsGetTrimH(string sStr,int iLen){
			string f_s;
			f_s = gsGetTrim(sStr, iLen);
			// Trimmed again because the unit cut can leave a trailing space.
			if (iLen > 0) {f_s = gsTrim(gsLeftH(f_s, iLen));}
			return f_s;
		} // gsGetTrimH end


		//앞뒤에 해당사항이 연속되는 문자는 제거 

		// gsGetTrimHx=function(sStr)
		// -------------------------------------------
		// gsGetTrimHx = 한글만 대용 +반환문자열 앞뒤 공백제거 + 앞뒤에 해당사항이 연속되는 문자는 제거   
		public static string gsGetTrimHx(string sStr){
			return gsGetTrimHx (sStr, 0);
		} // gsGetTrimHx end
		public static string gsGetTrimHx(string sStr,int iLen){
			string f_s="";
			string sTemp;
			// gsGetTrim runs without iLen, so the length cut happens only after the edge quotes
			// are stripped.
			sTemp = gsGetTrim(sStr);
			if (sTemp != "") {
				// The marker strings let plain Replace calls remove one ` at each edge; gsGetTrim
				// has already turned quotes into `. So "'abc'" becomes "abc".
				sTemp = "~~~~~`" + sTemp + "`~~~~~";
				sTemp = gsReplace(sTemp, "~~~~~``", "");
				sTemp = gsReplace(sTemp, "~~~~~`", "");
				sTemp = gsReplace(sTemp, "``~~~~~", "");
				sTemp = gsReplace(sTemp, "`~~~~~", "");
				f_s = gsGetTrimH(sTemp, iLen);
			}  // if (sTemp != "") then
			return f_s;
		} // gsGetTrimHx end


		// gsGetNullString=function(sStr) 
		// -------------------------------------------
		// gsGetNullString = Null 이면 "" 반환 
		public static string gsGetNullString(string sStr){
			if (sStr != null) {return sStr;}
			return "";
		} // gsGetNullString end

		// gsGetNullTrim=function(sStr) 
		// -------------------------------------------
		// gsGetNullTrim = Null 이면 "" 반환 or 문자열 앞뒤 공백 제거
		public static string gsGetNullTrim(string sStr){
			if (sStr != null) {return gsTrim(sStr);}
			return "";
		} // gsGetNullTrim end
		public static string gsGetNullTrimNumber(string sStr){
			if (sStr != null) {return gsGetNumber(sStr);}
			return "";
		} // gsGetNullTrimNumber end
		public static int giGetNullValue(string sStr){
			int f_n;
			if (sStr != null) {f_n = giValue(sStr);} else {f_n = 0;} 
			return f_n;
		} // giGetNullValue end
		public static int goGetNullValue(string sStr){
			int f_n;
			if (sStr != null) {f_n = goValue(sStr);} else {f_n = 0;} 
			return f_n;
		} // goGetNullValue end
		public static decimal gcGetNullValue(string sStr){
			decimal f_n;
			if (sStr != null) {f_n = gcValue(sStr);} else {f_n = 0;} 
			return f_n;
		} // gcGetNullValue end
		public static decimal gcGetNullNumber(string sStr){
			decimal f_n;
			// Only digits survive, so sign and dot are lost: "-1.5" gives 15.
			if (sStr != null) {f_n = gcValue(gsGetNumber(sStr));} else {f_n = 0;} 
			return f_n;
		} // gcGetNullNumber end


		// gsSpc=function(iInt) 
		// -------------------------------------------
		// f_s = 공백문자열 len(iInt)개 
		public static string gsSpc(int iLen){
			string f_s = "";
			if (iLen > 0) {
				for (int i = 1;i <= iLen; i++) {
					f_s = f_s + " ";
				} // for end
			} // if end
			return f_s;
		} // gsSpc end

		// gsCrLf=function() 
		// -------------------------------------------
		// chr(13) + chr(10) 
		public static string gsCrLf(){
			// gsChr clears Com.GsErrMessage, so calling this between a conversion and reading that
			// message loses it. The vb* versions below leave it alone.
			return gsChr(13) + gsChr(10);
		} // gsCrLf end

		// gsCr=function() 
		// -------------------------------------------
		// chr(13) 
		public static string gsCr(){
			return gsChr(13);
		} // gsCr end

		// gsLf=function() 
		// -------------------------------------------
		// chr(10) 
		public static string gsLf(){
			return gsChr(10);
		} // gsLf end

		// gsTab=function() 
		// -------------------------------------------
		// chr(9) 
		public static string gsTab(){
			return gsChr((int)9);
		} // gsTab end

		public static string vbCrLf(){
			char chChar1 = Convert.ToChar((int)13);
			return chChar1.ToString() + Convert.ToChar((int)10).ToString();
		} // vbCrLf end
		public static string vbCr(){
			return Convert.ToChar((int)13).ToString();
		} // vbCr end 
		public static string vbLf() {
			return Convert.ToChar((int)10).ToString();
		} // vbLf end
		public static string vbTab(){
			return Convert.ToChar((int)9).ToString();
		} // vbTab end

		//
		//VAR
		//
		// -------------------------------------------
		// gbXxxx=function(str)
		// -------------------------------------------
		// gbIsNullString = null or "" 였는지 확인
		//
		public static bool gbIsNullString(string sStr){
			return string.IsNullOrEmpty(sStr);
		} // gbIsNullString end

		// gbStrIsNumeric=function(S)	
		// -------------------------------------------
		// gbStrIsNumeric = 숫자문자인지 아닌지를 반환 기본값 0 = false or true
		// 사용예1 : gbStrIsNumeric("1.234")	
		// 사용예2 : gbStrIsNumeric("-1")
		// 사용예3 : gbStrIsNumeric("1,234") = true (콤마허용)
		public static bool gbStrIsNumeric(string sStr){
			return gbStrIsNumeric(sStr, 0);
		} // gbStrIsNumeric end

        public static bool gbStrIsNumeric(string sStr, int iSel)
		{
			bool f_b = false;
			int iLen;
			int i2Cnt = 0;//. 숫자
			int i3Cnt = 0;//-음수기호

			// Null is not accepted. Empty input is true only with iSel 1.
			iLen = giLen(sStr);
			if (iLen == 0) {
				if (iSel == 1) {f_b = true;}
			} else {
				string sChr;
				for (int i = 1; i <= iLen; i++) {
					sChr = gsMid(sStr, i, 1);

					// Only digits, '.', ',' and '-' pass. Commas may appear anywhere and repeat,
					// so "1,,2" is true.
					if (gbBetweenChr(sChr, "0", "9") == false &&
						sChr != "." && sChr != "," && sChr != "-") { return f_b; } // 콤마허용 100,000 // 음수허용	

					if (sChr == ".") {i2Cnt++;}
					if (sChr == "-") {
						i3Cnt++;
						if (i > 1) { return f_b; } // 시작만 음수허용
					}

				} //for end
				// At most one dot, so "3.3.3" is false, while "-" or "." alone is true.
				if (i2Cnt <= 1 && i3Cnt <= 1) {f_b = true;} // 3.3.3 은 false
			} // if end
			return f_b;
		} // gbStrIsNumeric end

		// gbStrIsNumber=function(S)	
		// -------------------------------------------
		// gbStrIsNumber = 숫자문자인지 아닌지를 반환 기본값 0 = false or true
		// 사용예1 : gbStrIsNumber("1.234") = false
		// 사용예2 : gbStrIsNumber("-1") = false
		// 사용예3 : gbStrIsNumber("1,234") = false
		public static bool gbStrIsNumber(string sStr){
			return gbStrIsNumber(sStr, 0);
		} // gbStrIsNumber end

		public static bool gbStrIsNumber(string sStr,int iSel){
			bool f_b = false;
			int iLen;

			// Null is not accepted. Empty input is true only with iSel 1; any non-digit gives
			// false.
			iLen = giLen(sStr);
			if (iLen == 0) {
				if (iSel == 1) {f_b = true;}
			} else {
				string sChr;
				for (int i = 1; i <= iLen; i++) {
					sChr = gsMid(sStr, i,1);

					if (gbBetweenChr(sChr,"0","9") == false && sChr != "0") { return f_b;}
				} //for end
				f_b = true;
			} // if end
			return f_b;
		} // gbStrIsNumber end

		// f_n=function(sStr, sChar)
		// -------------------------------------------
		// f_n = SplitString(sStr, sChar) // 최대치 100000개(iSel = 1 이면 200개) GsSplitStr()에 배열로 넣어둠 -> 반환 : 배열의 크기	

		public static int giSplitString(string sStr,string sChar){
			return giSplitString(sStr, sChar, 0);
		} // giSplitString end

		/// <summary>
		/// Empty sStr returns 0. Null sStr is not accepted.
		/// </summary>
		public static int giSplitString(string sStr,string sChar,int iSel){
			// Results live in shared static fields, so a later call overwrites them. Slots above
			// the returned count keep values from earlier calls, so read only 1..count.
			GiSplitStr = 0;

			if (giLen(sStr) != 0) {
				// Only the first character of sChar is the separator, so sChar must be non-empty.
				// "a,b,,c" with "," gives four pieces: "a", "b", "", "c".
				string[] sArray = sStr.Split(sChar[0]);
                if (iSel == 0) { 
                    foreach (string s in sArray) {
					    GiSplitStr++;
					    // Slot 0 is never written. The count keeps rising past the limit while
					    // surplus pieces are discarded, and it is clamped below.
					    if (GiSplitStr <= fiSpliteSize) {GsSplitStr[GiSplitStr] = s;}
                    } // foreach end
                } else {
                    foreach (string s in sArray) {
                        GiSplitStr++;
                        if (GiSplitStr <= fiSpliteSize1) {GsSplitStr1[GiSplitStr] = s;}
                    } // foreach end
                } //  if end
			} // if end
            // Clamp so the returned count never exceeds the stored slots: 100000, or 200 when iSel
            // is 1.
            if (iSel == 0 && GiSplitStr > fiSpliteSize) {GiSplitStr = fiSpliteSize;}
            if (iSel == 1 && GiSplitStr > fiSpliteSize1) {GiSplitStr = fiSpliteSize1;}
			return GiSplitStr;
		} // giSplitString end


		public static int giStrCompare(string sStrA,string sStrB){
			return giStrCompare(sStrA, sStrB, true);
		} // giStrCompare end
		public static int giStrCompare(string sStrA,string sStrB,bool bChk){ // bool bChk -> true: 대소문자 무시
            // A culture-aware comparison in which null equals null and sorts before any string.
            return string.Compare(sStrA, sStrB, bChk);
        } // giStrCompare end

		public static bool gbStrCompEQ(string sStrA, string sStrB){
			return gbStrCompEQ(sStrA, sStrB, true);
		} // gbStrCompEQ end
		public static bool gbStrCompEQ(string sStrA,string sStrB,bool bChk){ // bool bChk -> true: 대소문자 무시
			int iIx;
			iIx = string.Compare(sStrA, sStrB, bChk);
			if (iIx != 0) {return false;}
			return true;
		} // gbStrCompEQ end

		public static bool gbStrCompNot(string sStrA, string sStrB){
			return gbStrCompNot(sStrA, sStrB, true);
		} // gbStrCompNot end	
		public static bool gbStrCompNot(string sStrA,string sStrB,bool bChk){ // bool bChk -> true: 대소문자 무시
			int iIx;
			iIx = string.Compare(sStrA, sStrB, bChk);
			if (iIx == 0) {return false;}
			return true;
		} // gbStrCompNot end	

		public static bool gbStrCompLt(string sStrA, string sStrB){
			return gbStrCompLt(sStrA, sStrB, true);
		} // gbStrCompLt end
		public static bool gbStrCompLt(string sStrA,string sStrB,bool bChk){ // bool bChk -> true: 대소문자 무시
			int iIx;
			iIx = string.Compare(sStrA, sStrB, bChk);
			if (iIx != -1) {
                return false;
            }
			return true;
		} // gbStrCompLt end

		public static bool gbStrCompLtEQ(string sStrA, string sStrB){
			return gbStrCompLtEQ(sStrA, sStrB, true);
		} // gbStrCompLtEQ end
		public static bool gbStrCompLtEQ(string sStrA,string sStrB,bool bChk){ // bool bChk -> true: 대소문자 무시
			int iIx;
			iIx = string.Compare(sStrA, sStrB, bChk);
			if (iIx != -1 && iIx != 0) {return false;}
			return true;				
		} // gbStrCompLtEQ end

		public static bool gbStrCompGt(string sStrA,string sStrB){
		    return gbStrCompGt(sStrA, sStrB, true);
		} // gbStrCompGt end
		public static bool gbStrCompGt(string sStrA,string sStrB,bool bChk){ // bool bChk -> true: 대소문자 무시
			int iIx;
			iIx = string.Compare(sStrA, sStrB, bChk);
			if (iIx != 1) {return false;}
			return true;			
		} // gbStrCompGt end

		public static bool gbStrCompGtEQ(string sStrA, string sStrB){
			return gbStrCompGtEQ(sStrA, sStrB, true);
		} // gbStrCompGtEQ end
		public static bool gbStrCompGtEQ(string sStrA,string sStrB,bool bChk){ // bool bChk -> true: 대소문자 무시
			int iIx;
			iIx = string.Compare(sStrA, sStrB, bChk);
			if (iIx != 1 && iIx != 0) {return false;}
			return true;						
		} // gbStrCompGtEQ end

		public static bool gbBetweenChr(string sStr,string sStrA,string sStrZ){
			bool f_b = false;
		
			// Any argument that is not exactly one character compares as code 0, so
			// gbBetweenChr("", "0", "9") is false.
			if (giAsc(sStr) >= giAsc(sStrA) && giAsc(sStr) <= giAsc(sStrZ)) {f_b = true;} else {f_b = false;}
			return f_b;
		} // gbBetweenChr end
		public static bool gbBetweenStr(string sStr,string sStrA,string sStrZ){
			return gbBetweenStr(sStr, sStrA, sStrZ, true);
		} // gbBetweenStr end
		public static bool gbBetweenStr(string sStr,string sStrA,string sStrZ,bool bChk){
			bool f_b = false;
			int iIx = string.Compare(sStr, sStrA, bChk);
			int iIx2 = string.Compare(sStr, sStrZ, bChk);
			// Both bounds are inclusive.
			if (iIx >= 0 && iIx2 <= 0) {f_b = true;} else {f_b = false;}
			return f_b;
		} // gbBetweenStr end

		public static bool gbIsHan(string C){
		// Anything outside ' '..'~' counts, including control characters, symbols such as "❤", and
		// an empty string.
		if (gbBetweenChr(C, " ", "~")) {return false;} // ASCII 문자 제외
		return true;                      
		} // gbIsHan end
// 한/영 구분
		public static bool gbIsNotHan(string C){
		if (gbBetweenChr(C, " ", "~")) {return true;} // ASCII 문자 확인
		return false;                     
		} // gbIsNotHan end

		public static int giHanHelp(string sStr){
			int f_n = 0;
			string sTemp = gsTrim(sStr);
			if (sTemp != "") {
				sTemp = gsLeft(sTemp, 1);
				// These are the 19 initial consonants as standalone jamo, checked on the first
				// non-space character only.
				if (sTemp == "ㄱ" || sTemp == "ㄴ" || sTemp == "ㄷ" || sTemp == "ㄹ" || sTemp == "ㅁ" || sTemp == "ㅂ" || sTemp == "ㅅ" || sTemp == "ㅇ" || sTemp == "ㅈ" || sTemp == "ㅊ" || sTemp == "ㅋ" || sTemp == "ㅌ" || sTemp == "ㅍ" || sTemp == "ㅎ" || sTemp == "ㄲ" || sTemp == "ㄸ" || sTemp == "ㅃ" || sTemp == "ㅆ" || sTemp == "ㅉ") {f_n = 1;}
			} // if (sTemp != "") then
			return f_n;
		} // giHanHelp end

		// gbSeek=function(sStr)
		// -------------------------------------------
		// gbSeek = 한영검색이 사용가능한 문자가 들어 있나 확인하는 함수
		// 사용 : gbSeek("이")
		public static bool gbSeek(string sStr){
			bool f_b = false;
			string sChr;
			int iLen;

		
			sStr = gsTrim(sStr);
			if (sStr != "") {
				iLen = giLen(sStr);
				for (int i = 1; i <= iLen; i++) {
					sChr = gsMid(sStr, i, 1);
                    // The first qualifying character decides. Input of only digits or punctuation
                    // gives false.
                    if (gbIsHan(sChr)) {f_b = true; break;}
		            if (gbBetweenChr(sChr,"A","Z")) {f_b = true; break;}
		            if (gbBetweenChr(sChr,"a","z")) {f_b = true; break;}
				} // for end
			} // if end
			return f_b;
		} // gbSeek end
	}
}
