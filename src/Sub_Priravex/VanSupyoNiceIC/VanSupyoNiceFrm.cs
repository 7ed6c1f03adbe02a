/*
 * Runs one check inquiry through the NiCE terminal as soon as the form is first shown, then closes
 * itself and leaves the outcome in shared Van fields instead of returning it. Load clears the
 * status flag and the three message fields. Shown calls ftSupyoCmitExecute once. That method
 * stamps fsDate and fsTime, sends the request only when Sts.GiSetVan is 9, and then closes the
 * form. fsMake_Check builds the fixed-width request from Van and Sts fields plus those stamps, so
 * the stamps must be set before it runs.
 */
using System.Windows.Forms;
using CDGCommonNamespace.Data;
using CDGCommonNamespace.Security;
using System.Text;
using System;


namespace MS
{
	public partial class VanSupyoNiceFrm : Form
	{
		public VanSupyoNiceFrm()
		{
			InitializeComponent();
		}

		private int fiFirstRun;
		private string fsDate;
		private string fsTime;

//=====================================================================================
//
//  폼 로드, 폼 액티브
//
//=====================================================================================

		private void VanSupyoNiceFrm_Load(object sender, System.EventArgs e)
		{
			// 수표건수 검사상태표시
			//-------------------------------
			Van.GiVanSupyoDanFlg = 0;

			// 종료버튼 숨김
			//-------------------
			WelderixExitBtn.Visible = false;

			// 수표의뢰 응답메시지
			//-------------------------
			Van.GsVanSupyoMsg1 = "";
			Van.GsVanSupyoMsg2 = "";
			Van.GsVanSupyoMsg3 = "";


			// With setting 9 the inquiry runs on its own and the cancel button stays hidden; any
			// other setting shows it.
			if (Sts.GiSetVan == 9)
			{
				if (Sts.GiSetVan == 9)
				{
					// 아무것도 안함.
					return;
				}
			}
			else
			{
				WelderixExitBtn.Visible = true;
			}
		}

		private void VanSupyoNiceFrm_Activated(object sender, System.EventArgs e)
		{
		}

		private void VanSupyoNiceFrm_Shown(object sender, EventArgs e)
		{
			// fiFirstRun starts at 0 as an int field default, so the inquiry starts on the first
			// Shown only.
			if (fiFirstRun == 0)
			{
				fiFirstRun = 1;
				// 종료버튼 포커스
				//-------------------
				if (WelderixExitBtn.Visible == true)
				{
					WelderixExitBtn.Focus();
				}
				// 수표조회
				//------------
				ftSupyoCmitExecute();
			}
		}

//-------------------------------------------------------------------------------------
//
//  폼 닫힘
//
//-------------------------------------------------------------------------------------

		private void VanSupyoNiceFrm_FormClosed(object sender, FormClosedEventArgs e)
		{
		}

//=====================================================================================
//
//  종료버튼 클릭
//
//=====================================================================================

		private void WelderixExitBtn_Click(object sender, System.EventArgs e)
		{
			ftFormClose();
		}

		private void WelderixExitBtn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				ftFormClose();
			}
		}

//=====================================================================================
//
//  모듈처리 보조
//
//=====================================================================================

		private void ftFormClose()
		{
			Close();
		}


		private void ftSupyoCmitExecute()
		{
			// Processes pending window messages so the form can paint before the request call
			// blocks.
			Application.DoEvents();

			// 날짜
			fsDate = Com.gsGetNowDate8();
			// fsDate and fsTime feed the sequence number and make time in fsMake_Check, so they
			// are set before the request is built.
			fsTime = Com.gsGetNowTime6();

			// NICE정보통신 수표조회
			//---------------------------
			if (Sts.GiSetVan == 9)
			{
				ftSupyoCmitExecute_NiCE();
			}
			
			// The form closes whatever the setting, so for settings other than 9 the flag stays 0
			// and the messages stay empty.
			ftFormClose();
		}


		// NiCE 수표조회
		//---------------------
		private void ftSupyoCmitExecute_NiCE()
		{
			string PacketS;
			string PacketR = "";
			int irc;
			string rc;
			int iSndLen;

			Nic.CheckAuthRes Nic_CheckAR;

			try
			{
				PacketS = fsMake_Check();
				iSndLen = Str.giLenH(PacketS);
				// The reply buffer is prefilled with 2048 spaces so its encoded byte array gives
				// the call a buffer of that size to write into.
				PacketR = Str.gsSpc(2048);
				// 여신 또는 IC전용 단말기로 요청/응답
				byte[] bytes4   = Encoding.Default.GetBytes(PacketS);
				byte[] destArray4 = Encoding.Default.GetBytes(PacketR);
				irc = Nic.FN_JTDMAUTHREQ(bytes4, iSndLen, destArray4, 1);
				PacketR = Encoding.Default.GetString(destArray4);
				// Flag 2 marks that the call returned. Only a "0000" reply raises it to 1, and an
				// exception thrown before this line leaves it at 0.
				Van.GiVanSupyoDanFlg = 2;

				if (irc == 1)
				{
					Nic.gsClear_Check();
					Nic_CheckAR = Nic.Nic_CheckAR;
					rc = Nic.gsRes_Check(PacketR, ref Nic_CheckAR);

					// A "0000" reply keeps only the reply message. Another non-blank code stores
					// the code and message. A blank code stores "E" plus the raw reply text.
					if (rc == "0000")
					{

						Van.GsVanSupyoMsg1 = Str.gsTrim(Nic_CheckAR.RepMsg_036);  // 응답메세지
						Van.GsVanSupyoMsg2 = "";
						Van.GsVanSupyoMsg3 = "";
						Van.GiVanSupyoDanFlg = 1;
					}
					else if (Str.gsTrim(rc) != "")
					{

						Van.GsVanSupyoMsg1 = Str.gsTrim(Nic_CheckAR.RepCode_004);  // 응답코드
						Van.GsVanSupyoMsg2 = Str.gsTrim(Nic_CheckAR.RepMsg_036);   // 응답메세지
						Van.GsVanSupyoMsg3 = "";
					}
					else
					{
						Van.GsVanSupyoMsg1 = "E";
						Van.GsVanSupyoMsg2 = "응답전문에러발생";
						Van.GsVanSupyoMsg3 = Str.gsTrim(PacketR);
					}
				}
				else if (irc == -1)
				{
					Van.GsVanSupyoMsg1 = "R(-1)";
					Van.GsVanSupyoMsg2 = "함수승인요청오류(환경설정)";
					Van.GsVanSupyoMsg3 = "";
				}
				else
				{
					Van.GsVanSupyoMsg1 = "R(0)";
					Van.GsVanSupyoMsg2 = Str.gsTrim(Str.gsLeft(PacketR, 8));
					Van.GsVanSupyoMsg3 = Str.gsTrim(Str.gsMid(PacketR, 9));
				}
			}
			catch (Exception Exc)
			{
				// An exception anywhere in building, sending or parsing is reported as "Err" with
				// its message.
				Van.GsVanSupyoMsg1 = "Err";
				Van.GsVanSupyoMsg2 = Exc.Message;
				Van.GsVanSupyoMsg3 = "";
			}
		}

		private string fsMake_Check()
		{
			Nic.CheckAuthReq Nic_CheckRQ;

			string PacketS;

			int iCheckCnt = 0;
			decimal iCheckAmt = 0;
			// GiVanSupyoGbn 1 maps GiVanSupyoKwn 1 to 4 onto suffix 13 to 16 and a fixed amount.
			// For example, Kwn 2 gives check number suffix "14" and amount 300000. A Kwn outside 1
			// to 4 leaves 0 and 0. Any other Gbn uses suffix 19 and the total in GcVanSupyoHab.
			if (Van.GiVanSupyoGbn == 1)
			{
				if (Van.GiVanSupyoKwn == 1)
				{
					iCheckCnt = 13;
					iCheckAmt = 100000;
				}
				if (Van.GiVanSupyoKwn == 2)
				{
					iCheckCnt = 14;
					iCheckAmt = 300000;
				}
				if (Van.GiVanSupyoKwn == 3)
				{
					iCheckCnt = 15;
					iCheckAmt = 500000;
				}
				if (Van.GiVanSupyoKwn == 4)
				{
					iCheckCnt = 16;
					iCheckAmt = 1000000;
				}
			}
			else
			{
				iCheckCnt = 19;
				iCheckAmt = Van.GcVanSupyoHab;
			}
			//--------------------------------------------------------
			Nic_CheckRQ.MsgType_004 = "6080";                          //전문종별
			Nic_CheckRQ.SiteID_010 = Sts.GsSetDanID;                   //사이트ID
			// Built from the last 4 characters of fsDate, the POS number through gsNos02i and
			// fsTime.
			Nic_CheckRQ.MsgSeqNo_012 = Str.gsRight(fsDate, 4) + Vlu.gsNos02i(Sts.GiSetPosNo) + fsTime;  //전문일련번호;
			Nic_CheckRQ.MsgMakeTime_012 = Str.gsRight(fsDate, 6) + fsTime;      //전문작성일시
			Nic_CheckRQ.CheckNo_016 = Van.GsVanSupyoNo + Vlu.gsNos02i(iCheckCnt);    //수표번호
			Nic_CheckRQ.Amount_009 = Vlu.gsNos09c(iCheckAmt);          //금액
			Nic_CheckRQ.PublicDate_006 = Van.GsVanSupyoDate;           //발행일자
			// gsLeftSpaceH fits the code into a 6-wide field.
			Nic_CheckRQ.NHCode_006 = Str.gsLeftSpaceH(Van.GsVanSupyoKyeja, 6);  //은행지점코드
			Nic_CheckRQ.AddInfo1_016 = Str.gsSpc(16);                  //부가정보1
			Nic_CheckRQ.cr_001 = Str.gsChr(13);                        //CR
			// The fields are joined in fixed order with no separators, so each one must already
			// have its exact width. The packet ends with a carriage return.
			PacketS = Nic_CheckRQ.MsgType_004        //전문종별                  
				  + Nic_CheckRQ.SiteID_010        //사이트ID                 
				  + Nic_CheckRQ.MsgSeqNo_012        //전문일련번호             
				  + Nic_CheckRQ.MsgMakeTime_012        //전문작성일시             
				  + Nic_CheckRQ.CheckNo_016        //수표번호                 
				  + Nic_CheckRQ.Amount_009        //금액                     
				  + Nic_CheckRQ.PublicDate_006        //발행일자                 
				  + Nic_CheckRQ.NHCode_006        //은행지점코드             
				  + Nic_CheckRQ.AddInfo1_016        //부가정보                 
				  + Nic_CheckRQ.cr_001;       //CR        
			return PacketS;
		}
	}
}                  
