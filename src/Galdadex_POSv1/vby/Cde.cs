/*
 * Copies database rows from ADODB recordsets into shared static holders: one customer row into
 * CstRead, one code row into KeyRead, a numbered set of code rows into the Key2Read array, and one
 * price row into TpsRead. Each column is read by name, turned into text with ToString, and passed
 * through a Str helper before it is stored, so nothing is returned to the caller. The single-row
 * methods read only the row the cursor is on and never move it, so the caller must first put the
 * recordset on a valid row that is not EOF. gtKeyCode2Rget is different: it walks the whole
 * recordset to EOF itself, so the recordset is used up once it returns. When the St5.GiInit_MjMech
 * setting is 1, both code readers replace the second price taken from GdsMech2 with the value of
 * GmjMech2, so the query must then return that column as well.
 */
using Microsoft.VisualBasic;
using ADODB;

namespace MS
{
	internal partial class Cde
	{
		
		//고객별조회저장
		public static void gtCstCodeRget(ref ADODB.Recordset fAdoRst)
		{
			//고객코드
			CstRead.GcCcdKey = Str.gcGetNullValue(fAdoRst.Fields["CcdKey"].Value.ToString());
			//고객번호
			CstRead.GcCcdNo = Str.gcGetNullValue(fAdoRst.Fields["CcdNo"].Value.ToString());
			//인덱스
			CstRead.GiCcdIdx = Str.giGetNullValue(fAdoRst.Fields["CcdIdx"].Value.ToString());
			//이름
			CstRead.GsCcdName = Str.gsGetNullTrim(fAdoRst.Fields["CcdName"].Value.ToString());
			//회사명
			CstRead.GsCcdComp = Str.gsGetNullTrim(fAdoRst.Fields["CcdComp"].Value.ToString());
			//성별(남=1,여2,3사업자)
			CstRead.GiCcdSex = Str.giGetNullValue(fAdoRst.Fields["CcdSex"].Value.ToString());
			//직급(0일반,1사원,2대리.....)
			CstRead.GiCcdDegree = Str.giGetNullValue(fAdoRst.Fields["CcdDegree"].Value.ToString());
			//출력바코드
			CstRead.GsCcdBarcode = Str.gsGetNullTrim(fAdoRst.Fields["CcdBarcode"].Value.ToString());
			//출력바코드체크(0or1)
			CstRead.GiCcdBarcodeChk = Str.giGetNullValue(fAdoRst.Fields["CcdBarcodeChk"].Value.ToString());
			//주민번호
			CstRead.GsCcdJumin = Str.gsGetNullTrim(fAdoRst.Fields["CcdJumin"].Value.ToString());
			//주민번호성별(1-9) (1내국남2내국여3외국남4외국여9=미정)
			CstRead.GiCcdJuminChk = Str.giGetNullValue(fAdoRst.Fields["CcdJuminChk"].Value.ToString());
			//생일
			CstRead.GsCcdBirth = Str.gsGetNullTrim(fAdoRst.Fields["CcdBirth"].Value.ToString());
			//생일음력양력구분(양0음력1)
			CstRead.GsCcdBirthSel = Str.gsGetNullTrim(fAdoRst.Fields["CcdBirthSel"].Value.ToString());
			//우편번호
			CstRead.GsCcdPost = Str.gsGetNullTrim(fAdoRst.Fields["CcdPost"].Value.ToString());
			//주소1
			CstRead.GsCcdJuso1 = Str.gsGetNullTrim(fAdoRst.Fields["CcdJuso1"].Value.ToString());
			//주소2
			CstRead.GsCcdJuso2 = Str.gsGetNullTrim(fAdoRst.Fields["CcdJuso2"].Value.ToString());
			//전화번호
			CstRead.GsCcdTele = Str.gsGetNullTrim(fAdoRst.Fields["CcdTele"].Value.ToString());
			//회사전화번호
			CstRead.GsCcdCompTele = Str.gsGetNullTrim(fAdoRst.Fields["CcdCompTele"].Value.ToString());
			//핸드폰번호
			CstRead.GsCcdHp = Str.gsGetNullTrim(fAdoRst.Fields["CcdHp"].Value.ToString());
			//사업자번호
			CstRead.GsCcdSaupNo = Str.gsGetNullTrim(fAdoRst.Fields["CcdSaupNo"].Value.ToString());
			//사업자번호확인(0 or 1)
			CstRead.GiCcdSaupNoChk = Str.giGetNullValue(fAdoRst.Fields["CcdSaupNoChk"].Value.ToString());
			//사업자번호2
			CstRead.GsCcdSaupNo2 = Str.gsGetNullTrim(fAdoRst.Fields["CcdSaupNo2"].Value.ToString());
			//법인번호
			CstRead.GsCcdBeopInNo = Str.gsGetNullTrim(fAdoRst.Fields["CcdBeopInNo"].Value.ToString());
			//대표자
			CstRead.GsCcdDepyo = Str.gsGetNullTrim(fAdoRst.Fields["CcdDepyo"].Value.ToString());
			//업태명
			CstRead.GsCcdUpTae = Str.gsGetNullTrim(fAdoRst.Fields["CcdUpTae"].Value.ToString());
			//업종명
			CstRead.GsCcdJongMok = Str.gsGetNullTrim(fAdoRst.Fields["CcdJongMok"].Value.ToString());
			//홈페이지
			CstRead.GsCcdHomePage = Str.gsGetNullTrim(fAdoRst.Fields["CcdHomePage"].Value.ToString());
			//이메일
			CstRead.GsCcdEMail = Str.gsGetNullTrim(fAdoRst.Fields["CcdEMail"].Value.ToString());
			//차량번호
			CstRead.GsCcdCarNo = Str.gsGetNullTrim(fAdoRst.Fields["CcdCarNo"].Value.ToString());
			//회사주소1
			CstRead.GsCcdCJuso1 = Str.gsGetNullTrim(fAdoRst.Fields["CcdCJuso1"].Value.ToString());
			//회사주소2
			CstRead.GsCcdCJuso2 = Str.gsGetNullTrim(fAdoRst.Fields["CcdCJuso2"].Value.ToString());
			//메세지
			CstRead.GsCcdDspMsg = Str.gsGetNullTrim(fAdoRst.Fields["CcdDspMsg"].Value.ToString());
			//관리자메세지
			CstRead.GsCcdDspMsgOrd = Str.gsGetNullTrim(fAdoRst.Fields["CcdDspMsgOrd"].Value.ToString());
			//추천비율구분
			CstRead.GiCcdKndGrp = Str.giGetNullValue(fAdoRst.Fields["CcdKndGrp"].Value.ToString());
			//정상이체구분
			CstRead.GiCcdIsDisp = Str.giGetNullValue(fAdoRst.Fields["CcdIsDisp"].Value.ToString());
			//포인트전환
			CstRead.GiCcdChg2Pnt = Str.giGetNullValue(fAdoRst.Fields["CcdChg2Pnt"].Value.ToString());
			//회원구분
			CstRead.GiCcdKndHyj = Str.giGetNullValue(fAdoRst.Fields["CcdKndHyj"].Value.ToString());
			//구매구분
			CstRead.GiCcdKndCash = Str.giGetNullValue(fAdoRst.Fields["CcdKndCash"].Value.ToString());
			//고객구분sms
			CstRead.GiCcdKndSms = Str.giGetNullValue(fAdoRst.Fields["CcdKndSms"].Value.ToString());
			//고객구분mail
			CstRead.GiCcdKndMail = Str.giGetNullValue(fAdoRst.Fields["CcdKndMail"].Value.ToString());
			//은행계좌번호
			CstRead.GsCcdLastMnyNo = Str.gsGetNullTrim(fAdoRst.Fields["CcdLastMnyNo"].Value.ToString());
			// The three bank columns read here have no label of their own. Like the other text
			// columns above, they go through gsGetNullTrim. If any column name used in this method
			// is missing from the recordset, the ADODB Fields lookup throws at that line.
			// Assignments made earlier in the method have already overwritten CstRead, while later
			// ones still hold the previous customer's values, so a failed call can leave CstRead
			// holding parts of two different rows.
			CstRead.GsCcdBank = Str.gsGetNullTrim(fAdoRst.Fields["CcdBank"].Value.ToString());
			// Read right after CcdBank from the same current row. Nothing here checks that the
			// bank and the number agree; each field is copied on its own.
			CstRead.GsCcdBankNo = Str.gsGetNullTrim(fAdoRst.Fields["CcdBankNo"].Value.ToString());
			// Last of the three bank columns, read with the same trimming helper. This value is
			// only stored; nothing in this method checks it against the other fields.
			CstRead.GsCcdBankPsn = Str.gsGetNullTrim(fAdoRst.Fields["CcdBankPsn"].Value.ToString());
			//매출처코드(조회)
			CstRead.GcCcdBruKey = Str.gcGetNullValue(fAdoRst.Fields["CcdBruKey"].Value.ToString());
			// The name is read from the same row, right after the key above it. It is copied as
			// the recordset gives it, so the query must return the CcdBruName column next to
			// CcdBruKey, or the lookup fails here.
			CstRead.GsCcdBruName = Str.gsGetNullTrim(fAdoRst.Fields["CcdBruName"].Value.ToString());
			//거래처코드(조회)
			CstRead.GcCcdTrsKey = Str.gcGetNullValue(fAdoRst.Fields["CcdTrsKey"].Value.ToString());
			//선호사항(1)
			CstRead.GiCcdSel1 = Str.giGetNullValue(fAdoRst.Fields["CcdSel1"].Value.ToString());
			//선호사항(2)
			CstRead.GiCcdSel2 = Str.giGetNullValue(fAdoRst.Fields["CcdSel2"].Value.ToString());
			//선호사항(3)
			CstRead.GiCcdSel3 = Str.giGetNullValue(fAdoRst.Fields["CcdSel3"].Value.ToString());
			//문자거부(0,1)
			CstRead.GiCcdSmsNot = Str.giGetNullValue(fAdoRst.Fields["CcdSmsNot"].Value.ToString());
			//특별회원
			CstRead.GiCcdSpecial = Str.giGetNullValue(fAdoRst.Fields["CcdSpecial"].Value.ToString());
			//고객직급선택(0일반,1사원,2대리...)
			CstRead.GiCcdSelDegree = Str.giGetNullValue(fAdoRst.Fields["CcdSelDegree"].Value.ToString());
			//도움일치활성화구분
			CstRead.GiCcdHelpSelect = Str.giGetNullValue(fAdoRst.Fields["CcdHelpSelect"].Value.ToString());
			//누적승인포인트
			CstRead.GcCcdPntAprv = Str.gcGetNullValue(fAdoRst.Fields["CcdPntAprv"].Value.ToString());
			//누적사용포인트
			CstRead.GcCcdPntUse = Str.gcGetNullValue(fAdoRst.Fields["CcdPntUse"].Value.ToString());
			//누적가용포인트
			CstRead.GcCcdPntAble = Str.gcGetNullValue(fAdoRst.Fields["CcdPntAble"].Value.ToString());
			//적립횟수
			CstRead.GiCcdTCnt = Str.giGetNullValue(fAdoRst.Fields["CcdTCnt"].Value.ToString());
			//기본고객적립율
			CstRead.GcCcdTPanme = Str.gcGetNullValue(fAdoRst.Fields["CcdTPanme"].Value.ToString());
			//기본고객포인트
			CstRead.GcCcdTJumsu = Str.gcGetNullValue(fAdoRst.Fields["CcdTJumsu"].Value.ToString());
			//기본고객Ⓒ
			CstRead.GcCcdTJumsuCoin = Str.gcGetNullValue(fAdoRst.Fields["CcdTJumsuCoin"].Value.ToString());
			//추가적립횟수
			CstRead.GiCcdCnt = Str.giGetNullValue(fAdoRst.Fields["CcdCnt"].Value.ToString());
			//추가적립율
			CstRead.GcCcdPanme = Str.gcGetNullValue(fAdoRst.Fields["CcdPanme"].Value.ToString());
			//추가고객포인트
			CstRead.GcCcdJumsu = Str.gcGetNullValue(fAdoRst.Fields["CcdJumsu"].Value.ToString());
			//추가고객Ⓒ
			CstRead.GcCcdJumsuCoin = Str.gcGetNullValue(fAdoRst.Fields["CcdJumsuCoin"].Value.ToString());
			//비고
			CstRead.GsCcdBigo1 = Str.gsGetNullTrim(fAdoRst.Fields["CcdBigo1"].Value.ToString());
			// Second remark column. It uses the remark label above and is trimmed the same way as
			// CcdBigo1. The two values are stored separately and never joined.
			CstRead.GsCcdBigo2 = Str.gsGetNullTrim(fAdoRst.Fields["CcdBigo2"].Value.ToString());
			//최종영수증발생일
			CstRead.GsCcdLpDate = Str.gsGetNullTrim(fAdoRst.Fields["CcdLpDate"].Value.ToString());
			//등록일시
			CstRead.GsCcdInDate = Str.gsGetNullTrim(fAdoRst.Fields["CcdInDate"].Value.ToString());
			//수정일시
			CstRead.GsCcdUpDate = Str.gsGetNullTrim(fAdoRst.Fields["CcdUpDate"].Value.ToString());
			//상태(0,1)
			CstRead.GiCcdStatus = Str.giGetNullValue(fAdoRst.Fields["CcdStatus"].Value.ToString());
			//색상순번(1~10)
			CstRead.GiCcdColor = Str.giGetNullValue(fAdoRst.Fields["CcdColor"].Value.ToString());
			//입력순번
			CstRead.GiCcdIdxInp = Str.giGetNullValue(fAdoRst.Fields["CcdIdxInp"].Value.ToString());
			//작성자
			CstRead.GsCcdWrtID = Str.gsGetNullTrim(fAdoRst.Fields["CcdWrtID"].Value.ToString());
			//작성일
			CstRead.GsCcdWrtDate = Str.gsGetNullTrim(fAdoRst.Fields["CcdWrtDate"].Value.ToString());
			//작성시
			CstRead.GsCcdWrtTime = Str.gsGetNullTrim(fAdoRst.Fields["CcdWrtTime"].Value.ToString());
			//서버작성시
			CstRead.GiCcdWrtCom = Str.giGetNullValue(fAdoRst.Fields["CcdWrtCom"].Value.ToString());
			//클라이언트작성시
			CstRead.GiCcdWrtLog = Str.giGetNullValue(fAdoRst.Fields["CcdWrtLog"].Value.ToString());
			//POS번호
			CstRead.GsCcdWrtPsn = Str.gsGetNullTrim(fAdoRst.Fields["CcdWrtPsn"].Value.ToString());
			//예비1
			CstRead.GiCcdSss1 = Str.giGetNullValue(fAdoRst.Fields["CcdSss1"].Value.ToString());
			//예비2
			CstRead.GiCcdSss2 = Str.giGetNullValue(fAdoRst.Fields["CcdSss2"].Value.ToString());
			//예비3
			CstRead.GiCcdSss3 = Str.giGetNullValue(fAdoRst.Fields["CcdSss3"].Value.ToString());
			//예비4
			CstRead.GiCcdSss4 = Str.giGetNullValue(fAdoRst.Fields["CcdSss4"].Value.ToString());
			//예비5
			CstRead.GiCcdSss5 = Str.giGetNullValue(fAdoRst.Fields["CcdSss5"].Value.ToString());
			//예비6
			CstRead.GiCcdSss6 = Str.giGetNullValue(fAdoRst.Fields["CcdSss6"].Value.ToString());
			//예비7
			CstRead.GiCcdSss7 = Str.giGetNullValue(fAdoRst.Fields["CcdSss7"].Value.ToString());
			//예비8
			CstRead.GiCcdSss8 = Str.giGetNullValue(fAdoRst.Fields["CcdSss8"].Value.ToString());
			//예비9
			CstRead.GiCcdSss9 = Str.giGetNullValue(fAdoRst.Fields["CcdSss9"].Value.ToString());
			//예비10
			CstRead.GiCcdSss10 = Str.giGetNullValue(fAdoRst.Fields["CcdSss10"].Value.ToString());
		}
		
		//상품코드별조회저장
		public static void gtKeyCodeRget(ref ADODB.Recordset fAdoRst)
		{
			//코드구분(0,1,2,3)
			KeyRead.GiKeyIDX = Str.giGetNullValue(fAdoRst.Fields["KeyIDX"].Value.ToString());
			//순번
			KeyRead.GiKeyNo = Str.giGetNullValue(fAdoRst.Fields["KeyNo"].Value.ToString());
			//바코드
			KeyRead.GcKeyGcdKey = Str.gcGetNullValue(fAdoRst.Fields["KeyGcdKey"].Value.ToString());
			//묶음수량
			KeyRead.GiKeyPack = Str.giGetNullValue(fAdoRst.Fields["KeyPack"].Value.ToString());
			//작성자
			KeyRead.GsKeyWrtID = Str.gsGetNullTrim(fAdoRst.Fields["KeyWrtID"].Value.ToString());
			//작성일
			KeyRead.GsKeyWrtDate = Str.gsGetNullTrim(fAdoRst.Fields["KeyWrtDate"].Value.ToString());
			//작성시
			KeyRead.GsKeyWrtTime = Str.gsGetNullTrim(fAdoRst.Fields["KeyWrtTime"].Value.ToString());
			//서버작성시
			KeyRead.GiKeyWrtCom = Str.giGetNullValue(fAdoRst.Fields["KeyWrtCom"].Value.ToString());
			//클라이언트작성시
			KeyRead.GiKeyWrtLog = Str.giGetNullValue(fAdoRst.Fields["KeyWrtLog"].Value.ToString());
			//POS번호
			KeyRead.GsKeyWrtPsn = Str.gsGetNullTrim(fAdoRst.Fields["KeyWrtPsn"].Value.ToString());
			//예비1
			KeyRead.GiKeySss1 = Str.giGetNullValue(fAdoRst.Fields["KeySss1"].Value.ToString());
			//예비2
			KeyRead.GiKeySss2 = Str.giGetNullValue(fAdoRst.Fields["KeySss2"].Value.ToString());
			//예비3
			KeyRead.GiKeySss3 = Str.giGetNullValue(fAdoRst.Fields["KeySss3"].Value.ToString());
			//예비4
			KeyRead.GiKeySss4 = Str.giGetNullValue(fAdoRst.Fields["KeySss4"].Value.ToString());
			//예비5
			KeyRead.GiKeySss5 = Str.giGetNullValue(fAdoRst.Fields["KeySss5"].Value.ToString());
			////--상품코드
			//상품명
			KeyRead.GsGdsName = Str.gsGetNullTrim(fAdoRst.Fields["GdsName"].Value.ToString());
			//기본규격
			KeyRead.GsGdsKyg = Str.gsGetNullTrim(fAdoRst.Fields["GdsKyg"].Value.ToString());
			//대인수가
			KeyRead.GcGdsMech = Str.gcGetNullValue(fAdoRst.Fields["GdsMech"].Value.ToString());
			//대물수가
			KeyRead.GcGdsMech2 = Str.gcGetNullValue(fAdoRst.Fields["GdsMech2"].Value.ToString());
			// GdsMech2 was already read and stored on the line above, so the query must return
			// that column even when this branch runs, and the GmjMech2 column as well when the
			// setting is on. Only a setting value of exactly 1 replaces it; 0 or any other value
			// keeps the GdsMech2 result. Example: with the setting at 1, GdsMech2 "5000" and
			// GmjMech2 "4500", GcGdsMech2 ends up as the converted "4500".
			if (St5.GiInit_MjMech == 1) {
				//무조건 조회
				KeyRead.GcGdsMech2 = Str.gcGetNullValue(fAdoRst.Fields["GmjMech2"].Value.ToString());
			}
		}
		
		//대인,대물
		public static void gtKeyCode2Rget(ref ADODB.Recordset fAdoRst)
		{
			// fRst holds a reference to the same recordset object the caller passed in, not a
			// copy. The MoveNext calls below therefore move the caller's cursor too, and the
			// caller's recordset sits at EOF once this method returns.
			var fRst = fAdoRst;
			// On an empty recordset EOF is already true, so the loop never runs and Key2Read stays
			// as it was. Slots whose number matches no row are never cleared, so they keep
			// whatever an earlier call left there.
			while (!(fRst.EOF)) {
				// The Key2Seq column picks which Key2Read slot gets this row. The same column is
				// read again below and stored in GiKey2Seq, so each filled slot holds its own
				// number.
				int ipPos = Str.giGetNullValue(fRst.Fields["Key2Seq"].Value.ToString());
				// Only numbers from 2 to 60, inclusive, are stored. Rows numbered 0, 1, 61 or
				// higher, or negative, are skipped without any error. This means Key2Read must
				// have a valid index 60. If two rows share a number, the later row overwrites the
				// slot. Example: rows numbered 7, 1 and 7 fill slot 7 from the third row and
				// ignore the second.
				if (ipPos >= 2 && ipPos <= 60) {
					//코드구분(0,1,2,3)
					Key2Read[ipPos].GiKey2IDX = Str.giGetNullValue(fRst.Fields["Key2IDX"].Value.ToString());
					//순번
					Key2Read[ipPos].GiKey2No = Str.giGetNullValue(fRst.Fields["Key2No"].Value.ToString());
					//번호2
					Key2Read[ipPos].GiKey2Seq = Str.giGetNullValue(fRst.Fields["Key2Seq"].Value.ToString());
					//바코드
					Key2Read[ipPos].GcKey2GcdKey = Str.gcGetNullValue(fRst.Fields["Key2GcdKey"].Value.ToString());
					//작성자
					Key2Read[ipPos].GsKey2WrtID = Str.gsGetNullTrim(fRst.Fields["Key2WrtID"].Value.ToString());
					//작성일
					Key2Read[ipPos].GsKey2WrtDate = Str.gsGetNullTrim(fRst.Fields["Key2WrtDate"].Value.ToString());
					//작성시
					Key2Read[ipPos].GsKey2WrtTime = Str.gsGetNullTrim(fRst.Fields["Key2WrtTime"].Value.ToString());
					//서버작성시
					Key2Read[ipPos].GiKey2WrtCom = Str.giGetNullValue(fRst.Fields["Key2WrtCom"].Value.ToString());
					//클라이언트작성시
					Key2Read[ipPos].GiKey2WrtLog = Str.giGetNullValue(fRst.Fields["Key2WrtLog"].Value.ToString());
					//POS번호
					Key2Read[ipPos].GsKey2WrtPsn = Str.gsGetNullTrim(fRst.Fields["Key2WrtPsn"].Value.ToString());
					//예비1
					Key2Read[ipPos].GiKey2Sss1 = Str.giGetNullValue(fRst.Fields["Key2Sss1"].Value.ToString());
					//예비2
					Key2Read[ipPos].GiKey2Sss2 = Str.giGetNullValue(fRst.Fields["Key2Sss2"].Value.ToString());
					//예비3
					Key2Read[ipPos].GiKey2Sss3 = Str.giGetNullValue(fRst.Fields["Key2Sss3"].Value.ToString());
					//예비4
					Key2Read[ipPos].GiKey2Sss4 = Str.giGetNullValue(fRst.Fields["Key2Sss4"].Value.ToString());
					//예비5
					Key2Read[ipPos].GiKey2Sss5 = Str.giGetNullValue(fRst.Fields["Key2Sss5"].Value.ToString());
					////--상품코드
					//상품명
					Key2Read[ipPos].GsGdsName = Str.gsGetNullTrim(fRst.Fields["GdsName"].Value.ToString());
					//기본규격
					Key2Read[ipPos].GsGdsKyg = Str.gsGetNullTrim(fRst.Fields["GdsKyg"].Value.ToString());
					//대인수가
					Key2Read[ipPos].GcGdsMech = Str.gcGetNullValue(fRst.Fields["GdsMech"].Value.ToString());
					//대물수가
					Key2Read[ipPos].GcGdsMech2 = Str.gcGetNullValue(fRst.Fields["GdsMech2"].Value.ToString());
					// The same override as in gtKeyCode2Rget's single-row version, done per slot.
					// It applies only to rows that passed the range check above, and when the
					// setting is 1 each such row must also return GmjMech2.
					if (St5.GiInit_MjMech == 1) {
						//무조건 조회
						Key2Read[ipPos].GcGdsMech2 = Str.gcGetNullValue(fRst.Fields["GmjMech2"].Value.ToString());
					}
				}
				// This step sits outside the range check, so skipped rows still move the cursor
				// forward. If it ran only for stored rows, a row with a number outside 2 to 60
				// would keep the loop on the same record forever.
				fRst.MoveNext();
			}
		}
		
		//거래처별가격
		public static void gtTrsPirsRget(ref ADODB.Recordset fAdoRst)
		{
			//인덱스
			TpsRead.GiTpsIDX = Str.giGetNullValue(fAdoRst.Fields["TpsIDX"].Value.ToString());
			//거래처코드
			TpsRead.GcTpsTrsKey = Str.gcGetNullValue(fAdoRst.Fields["TpsTrsKey"].Value.ToString());
			//상품코드
			TpsRead.GcTpsGdsKey = Str.gcGetNullValue(fAdoRst.Fields["TpsGdsKey"].Value.ToString());
			//대인수수료
			TpsRead.GcTpsMeip1 = Str.gcGetNullValue(fAdoRst.Fields["TpsMeip1"].Value.ToString());
			//대물수수료
			TpsRead.GcTpsMeip2 = Str.gcGetNullValue(fAdoRst.Fields["TpsMeip2"].Value.ToString());
			//대인대물수수수정일
			TpsRead.GsTpsMipDate = Str.gsGetNullTrim(fAdoRst.Fields["TpsMipDate"].Value.ToString());
			//대인수가
			TpsRead.GcTpsMech1 = Str.gcGetNullValue(fAdoRst.Fields["TpsMech1"].Value.ToString());
			//대물수가
			TpsRead.GcTpsMech2 = Str.gcGetNullValue(fAdoRst.Fields["TpsMech2"].Value.ToString());
			//대인대물수가수정일
			TpsRead.GsTpsMchDate = Str.gsGetNullTrim(fAdoRst.Fields["TpsMchDate"].Value.ToString());
			//출력바코드
			TpsRead.GsTpsBarcode = Str.gsGetNullTrim(fAdoRst.Fields["TpsBarcode"].Value.ToString());
			//출력바코드체크(0or1)
			TpsRead.GiTpsBarcodeChk = Str.giGetNullValue(fAdoRst.Fields["TpsBarcodeChk"].Value.ToString());
            //비고
            TpsRead.GsTpsBigo = Str.gsGetNullTrim(fAdoRst.Fields["TpsBigo"].Value.ToString());
            //작성자
			TpsRead.GsTpsWrtID = Str.gsGetNullTrim(fAdoRst.Fields["TpsWrtID"].Value.ToString());
			//작성일
			TpsRead.GsTpsWrtDate = Str.gsGetNullTrim(fAdoRst.Fields["TpsWrtDate"].Value.ToString());
			//작성시
			TpsRead.GsTpsWrtTime = Str.gsGetNullTrim(fAdoRst.Fields["TpsWrtTime"].Value.ToString());
			//서버작성시
			TpsRead.GiTpsWrtCom = Str.giGetNullValue(fAdoRst.Fields["TpsWrtCom"].Value.ToString());
			//클라이언트작성시
			TpsRead.GiTpsWrtLog = Str.giGetNullValue(fAdoRst.Fields["TpsWrtLog"].Value.ToString());
			//POS번호
			TpsRead.GsTpsWrtPsn = Str.gsGetNullTrim(fAdoRst.Fields["TpsWrtPsn"].Value.ToString());
			//예비1
			TpsRead.GiTpsSss1 = Str.giGetNullValue(fAdoRst.Fields["TpsSss1"].Value.ToString());
			//예비2
			TpsRead.GiTpsSss2 = Str.giGetNullValue(fAdoRst.Fields["TpsSss2"].Value.ToString());
			//예비3
			TpsRead.GiTpsSss3 = Str.giGetNullValue(fAdoRst.Fields["TpsSss3"].Value.ToString());
			//예비4
			TpsRead.GiTpsSss4 = Str.giGetNullValue(fAdoRst.Fields["TpsSss4"].Value.ToString());
		}
	}
}
