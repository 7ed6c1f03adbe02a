/*
 * Runs one NiCE payment approval or cancellation for a card, a Kakao barcode or a Zero payment,
 * and reports the outcome only through the shared static Van fields. Load clears the result fields
 * and decides from the amount whether a signature is required. The first Shown event calls
 * ftCardCmitExecute. That method fixes the date and time, derives the tax amount for the request,
 * and sends the request only when Sts.GiSetVan is 9, choosing the branch by Van.GiKaKaoZero. In
 * that branch an fsMake_ method builds a fixed-width request string, Nic.FN_JTDMAUTHREQ exchanges
 * it, and a Nic parser fills the result fields. Afterwards the saved tax value is restored and the
 * form closes itself.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Security.Cryptography;


using MS;
namespace MS
{
	// 카드승인 (NiCE)
	public class VanCardNiceFrm : Form
	{
		#region Designer
		private System.ComponentModel.IContainer components;

		// 카드승인확인
		private void InitializeComponent()
		{
			MtSignLbl = new Label();
			MtCardLbl = new Label();
			MdoExitBtn = new Button();
			Label1 = new Label();
			SuspendLayout();
			//
			// MtSignLbl
			//
			MtSignLbl.BackColor = Color.FromArgb(255, 128, 255);
			MtSignLbl.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
			MtSignLbl.Location = new Point(87, 85);
			MtSignLbl.Name = "MtSignLbl";
			MtSignLbl.Size = new Size(110, 26);
			MtSignLbl.TabIndex = 11;
			MtSignLbl.Text = "서명안내";
			MtSignLbl.TextAlign = ContentAlignment.MiddleCenter;
			MtSignLbl.Visible = false;
			//
			// MtCardLbl
			//
			MtCardLbl.BackColor = Color.FromArgb(255, 255, 128);
			MtCardLbl.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
			MtCardLbl.Location = new Point(19, 119);
			MtCardLbl.Name = "MtCardLbl";
			MtCardLbl.Size = new Size(246, 26);
			MtCardLbl.TabIndex = 10;
			MtCardLbl.Text = "마그네틱 카드를 읽혀주세요 ~";
			MtCardLbl.TextAlign = ContentAlignment.MiddleCenter;
			MtCardLbl.Visible = false;
			//
			// MdoExitBtn
			//
			MdoExitBtn.BackColor = Color.Silver;
			MdoExitBtn.Font = new Font("굴림", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 129);
			MdoExitBtn.Location = new Point(112, 171);
			MdoExitBtn.Name = "MdoExitBtn";
			MdoExitBtn.Size = new Size(61, 30);
			MdoExitBtn.TabIndex = 0;
			MdoExitBtn.Text = "취소";
			MdoExitBtn.UseVisualStyleBackColor = false;
			MdoExitBtn.Visible = false;
			//
			// Label1
			//
			Label1.BackColor = Color.White;
			Label1.Location = new Point(10, 10);
			Label1.Name = "Label1";
			Label1.Size = new Size(264, 242);
			Label1.TabIndex = 9;
			//
			// VanCardNiceFrm
			//
			AutoScaleDimensions = new SizeF(7f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(284, 262);
			Controls.Add(MtSignLbl);
			Controls.Add(MtCardLbl);
			Controls.Add(MdoExitBtn);
			Controls.Add(Label1);
			MaximizeBox = false;
			Name = "VanCardNiceFrm";
			StartPosition = FormStartPosition.CenterParent;
			Text = "카드승인 (IC) - NiCE";
			Load += VanCardNiceFrm_Load;
			Shown += VanCardNiceFrm_Shown;
			Activated += VanCardNiceFrm_Activated;
			FormClosed += VanCardNiceFrm_FormClosed;
			ResumeLayout(false);
		}

		internal Label MtSignLbl;
		internal Label MtCardLbl;
		private Button MdoExitBtn;
		internal Label Label1;
		#endregion
		#region Private Property

		/// <summary>
		/// Run guard for Shown. It is 0 until the first Shown event and 1 afterwards, so the
		/// approval request is sent once per form instance.
		/// </summary>
		int fiFirstRun;
		int fiSignChk;
		decimal fcVanCardHab;
		decimal fcSetCdCount;
		string fsDate;
		string fsTime;

		string fsBarL3; // 카카오제로 바코드
		/// <summary>
		/// Barcode kind chosen while a request is built: "B" or "Q" from fsMake_Zero, "B" from
		/// fsMake_Kakao, or empty when no barcode was sent. Response handling reads it to decide
		/// how Van.GsVanCardNo is formed.
		/// </summary>
		string fsBarQB;
		/// <summary>
		/// Which reply layout the Kakao branch recognised: 0 for none, 1 for a credit-format reply,
		/// 8 for a Kakao-format reply. A value of 0 after parsing produces the "R(?)" message.
		/// </summary>
		int fiKao;
		string fsKao;
		/// <summary>
		/// Unique number from an approved Kakao-format reply. It is read back by fsMake_KaoMoney as
		/// its message option field.
		/// </summary>
		string fsUqNo;
		#endregion

		#region Constructor, Dispose

		// 신용승인요청
		public VanCardNiceFrm()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#region Frm Event
		private void VanCardNiceFrm_Load(System.Object sender, System.EventArgs e)
		{
			// Flag 0 means no request was made. It stays 0 if the NiCE branch never runs, for
			// example when Sts.GiSetVan is not 9.
			Van.GiVanCardDanFlg = 0;
			MdoExitBtn.Visible = false;
			MtCardLbl.Visible = false;
			Van.GsVanCardMsg1 = "";
			Van.GsVanCardMsg2 = "";
			Van.GsVanCardMsg3 = "";
			MtSignLbl.Text = "Sign";

			// 서명 대상 금액
			if (Van.GcVanCardHab >= 50001 || Van.GcVanCardHab <= -50001)
			{
				Dpc.GiDspCashSignOnOff = 1;
				MtSignLbl.Visible = true;
			}
			else
			{
				Dpc.GiDspCashSignOnOff = 0;
				MtSignLbl.Visible = false;
			}
			Application.DoEvents();

			// The cancel button appears only for a VAN setting other than 9. In that case
			// ftCardCmitExecute sends nothing and closes the form.
			if (Sts.GiSetVan != 9)
			{
				MdoExitBtn.Visible = true;
			}
		}

		private void VanCardNiceFrm_Activated(object sender, EventArgs e)
		{
		}

		private void VanCardNiceFrm_Shown(object sender, EventArgs e)
		{
			//  fiFirstRun = 0      최초기동
			//  fiFirstRun = 1      재기동
			if (fiFirstRun == 0)
			{
				fiFirstRun = 1;

				if (MdoExitBtn.Visible)
				{
					MdoExitBtn.Focus();
				}
				// Absolute amount, so -30000 becomes 30000.
				fcVanCardHab = Van.GcVanCardHab;
				if (fcVanCardHab < 0)
				{
					fcVanCardHab = fcVanCardHab * -1;
				}
				fcSetCdCount = (decimal)Dpn.Pct.GiPctChtNo;

				// Runs synchronously inside the Shown handler. The UI stays blocked until the
				// exchange finishes and ftFormClose is reached.
				ftCardCmitExecute();
			}
		}

		private void VanCardNiceFrm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Clears the signature flag set in Load, so later code does not inherit a signature
			// requirement from this sale.
			Dpc.GiDspCashSignOnOff = 0;
		}

		private void MdoExitBtn_Click(object sender, EventArgs e)
		{
			ftFormClose();
		}
		private void MdoExitBtn_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				ftFormClose();
			}
		}

		private void ftFormClose()
		{
			// Each message is cut to 20 by Str.gsLeftH before closing, so callers never read more
			// than that from the three message fields. This also covers long error texts such as a
			// raw reply or an exception message.
			Van.GsVanCardMsg1 = Str.gsLeftH(Van.GsVanCardMsg1 , 20);
			Van.GsVanCardMsg2 = Str.gsLeftH(Van.GsVanCardMsg2 , 20);
			Van.GsVanCardMsg3 = Str.gsLeftH(Van.GsVanCardMsg3 , 20);
			this.Close();
		}
		#endregion
		#region 카드승인요청
		private void ftCardCmitExecute()
		{
			decimal wcVanCardBuga;

			// Captured once, so the sequence number and creation time in the request share the
			// same moment.
			fsDate = Com.gsGetNowDate8();
			fsTime = Com.gsGetNowTime6();

			Application.DoEvents();
			// The caller's tax value is saved here and restored after the exchange. The builders
			// read Van.GcVanCardBuga, so it is temporarily replaced by the derived tax.
			wcVanCardBuga = Van.GcVanCardBuga;

			Van.GcVanCardBuga = 0;

			// Tax selection 1 derives tax with mode 0 and selection 2 with mode 1. Any other
			// selection sends tax 0, because the field was zeroed just before.
			if (Van.GiPosCardTaxSelt == 1)
			{
				Van.GcVanCardBuga = Van.gcGetTaxToBuga(Van.GcVanCardHab, 0);
			}
			if (Van.GiPosCardTaxSelt == 2)
			{
				Van.GcVanCardBuga = Van.gcGetTaxToBuga(Van.GcVanCardHab, 1);
			}

			// Only VAN setting 9 sends a request. Otherwise the form closes with flag 0 and empty
			// messages.
			if (Sts.GiSetVan == 9)
			{
				ftCardCmitExecute_NiCE();
			}

			// Restored even when the request failed, because the NiCE method catches its own
			// exceptions.
			Van.GcVanCardBuga = wcVanCardBuga;

			ftFormClose();
		}

		private void ftCardCmitExecute_NiCE()
		{

			Nic.CreditAuthRes r1 = new Nic.CreditAuthRes();
			Nic.KakaoAuthRes r2 = new Nic.KakaoAuthRes();
			Nic.ZeroAuthRes r3 = new Nic.ZeroAuthRes();

			string wsSndMsg0;
			int ii;
			string wsRspMsg = "";
			int jj;

			// A barcode of "#" is treated as no barcode. The builders then send spaces and leave
			// fsBarQB empty.
			if (Van.GsKakaoZeroBar == "#")
			{
				Van.GsKakaoZeroBar = "";
			}

			try
			{
				byte[] bufSnd;
				byte[] bufRsp;

				// Van.GiKaKaoZero selects the product: 0 credit card, 1 Kakao, 2 Zero. Any other
				// value sends nothing and leaves the flag at 0.
				if (Van.GiKaKaoZero == 0)
				{
					// 카드승인
					wsSndMsg0 = fsMake_Credit();

					// The length passed to the native call comes from Str.giLenH, not from
					// bufSnd.Length. The two must agree for the full message to be sent.
					ii = Str.giLenH(wsSndMsg0);
					// The reply buffer is 2048 spaces encoded with Encoding.Default. Its byte size
					// is the room the native call has to write the reply, and trailing spaces
					// remain wherever the reply is shorter.
					wsRspMsg = Str.gsSpc(2048);

					bufSnd = System.Text.Encoding.Default.GetBytes(wsSndMsg0);
					bufRsp = System.Text.Encoding.Default.GetBytes(wsRspMsg);
					// The return code decides the outcome: 1 means a reply was received and is
					// parsed, -1 is a function or configuration error, and any other value is
					// treated as not approved, with the reply text shown.
					jj = Nic.FN_JTDMAUTHREQ(bufSnd, ii, bufRsp, 1);
					wsRspMsg = System.Text.Encoding.Default.GetString(bufRsp);

					// Flag 2 means a request was exchanged but not approved. Only a "0000" parse
					// result raises it to 1.
					Van.GiVanCardDanFlg = 2;
					if (jj == 1)
					{
						// The shared credit result is cleared before it is copied, so fields from
						// an earlier reply cannot leak into r1. gsRes_Credit returns "0000" on
						// approval, a nonblank code on refusal, and blank when the reply cannot be
						// parsed.
						Nic.gsClear_Credit();
						r1 = Nic.Nic_CreditAR;
						var wsRtnMsg = Nic.gsRes_Credit(wsRspMsg, ref r1);

						if (wsRtnMsg == "0000")
						{
							Van.GsVanCardMsg1 = Str.gsTrim(r1.PrintMsg1_028); // 정상처리부분      [028] '
							Van.GsVanCardMsg2 = Str.gsTrim(r1.PrintMsg2_028); // 정상처리                 '
							Van.GsVanCardMsg3 = Str.gsTrim(r1.PrintMsg3_028); // 부분                    '
							Van.GiVanCardDanFlg = 1; // 승인정상
							Van.GsVanCardDanID = Str.gsTrim(r1.SiteID_010); // 수신한 단말기 ID        [010] '
							Van.GsVanCardBalName = Str.gsTrim(r1.IssName_020); // 발급사정보              [020] '
							Van.GsVanCardComNo = Str.gsTrim(r1.Buycode_004); // 매입사코드              [004] '
							Van.GsVanCardComName = Str.gsTrim(r1.BuyName_020); // 매입사정보              [020] '
							// The retrieval number, approval number and approval date come from
							// Nic static fields filled during parsing, not from r1.
							Van.GsVanCardNo = Str.gsTrim(Nic.GsVanNiceRetrievalNo); // 승인일련번호    nice [012] '
							Van.GsVanCardGamyNo = Str.gsTrim(r1.ShopNo_015); // 가맹점번호              [015] '
							Van.GsVanCardCmitNo = Str.gsTrim(Nic.GsVanNiceAuthNo); // 승인번호       nice [012] '
							Van.GsVanCardCmitDate = Str.gsTrim(Nic.GsVanNiceAuthDate); // 승인일자    nice [006] '
						}
						else if (Str.gsTrim(wsRtnMsg) != "")
						{
							Van.GsVanCardMsg1 = Str.gsTrim(r1.RepCode_004); // 오류코드                [004] '
							Van.GsVanCardMsg2 = Str.gsTrim(r1.RepMsg_036); // 오류메세지              [036] '
							Van.GsVanCardMsg3 = "";
						}
						else
						{
							Van.GsVanCardMsg1 = "E";
							Van.GsVanCardMsg2 = "응답전문에러발생";
							Van.GsVanCardMsg3 = Str.gsTrim(wsRspMsg);
						}
					}
					else if (jj == -1)
					{
						// 함수 에러
						Van.GsVanCardMsg1 = "R(-1)";
						Van.GsVanCardMsg2 = "함수승인요청오류(환경설정)";
						Van.GsVanCardMsg3 = "";
					}
					else
					{
						// 미승인
						Van.GsVanCardMsg1 = "R(0)";
						// The first 8 characters of the reply go to message 2, and the text from
						// Str.gsMid position 9 onward goes to message 3.
						Van.GsVanCardMsg2 = Str.gsTrim(Str.gsLeft(wsRspMsg, 8));
						Van.GsVanCardMsg3 = Str.gsTrim(Str.gsMid(wsRspMsg, 9));
					}
				}
				//-------------
				if (Van.GiKaKaoZero == 1)
				{
					// Barcode state is reset so values from a previous request on this form cannot
					// affect the card number prefix below.
					fsBarL3 = "";
					fsBarQB = "";

					fiKao = 0; // 응답 전문 구분
					fsUqNo = ""; // 고유번호

					// 카카오승인
					wsSndMsg0 = fsMake_Kakao();

					ii = Str.giLenH(wsSndMsg0);
					wsRspMsg = Str.gsSpc(2048);

					bufSnd = System.Text.Encoding.Default.GetBytes(wsSndMsg0);
					bufRsp = System.Text.Encoding.Default.GetBytes(wsRspMsg);
					jj = Nic.FN_JTDMAUTHREQ(bufSnd, ii, bufRsp, 1);
					wsRspMsg = System.Text.Encoding.Default.GetString(bufRsp);

					Van.GiVanCardDanFlg = 2;
					if (jj == 1)
					{
						Nic.gsClear_Credit();
						r1 = Nic.Nic_CreditAR;
						// Every reply is first parsed with the credit layout only to read its
						// message type. The type then decides whether it is handled as credit or
						// re-parsed as Kakao.
						var wsRtnMsg = Nic.gsRes_Credit(wsRspMsg, ref r1);

						fsKao = Str.gsLeft(r1.MsgType_004, 4);
						// Types "1010" or "1050" are credit approval or cancel replies, the same
						// codes fsMake_Credit sends.
						if (fsKao == "1010" || fsKao == "1050") // 신용 전문 응답일때
						{
							fiKao = 1;
							if (wsRtnMsg == "0000")
							{
								Van.GsVanCardMsg1 = Str.gsTrim(r1.PrintMsg1_028); // 정상처리부분      [028] '
								Van.GsVanCardMsg2 = Str.gsTrim(r1.PrintMsg2_028); // 정상처리                 '
								Van.GsVanCardMsg3 = Str.gsTrim(r1.PrintMsg3_028); // 부분                    '
								Van.GiVanCardDanFlg = 1; // 승인정상
								Van.GsVanCardDanID = Str.gsTrim(r1.SiteID_010); // 수신한 단말기 ID        [010] '
								Van.GsVanCardBalName = Str.gsTrim(r1.IssName_020); // 발급사정보              [020] '
								Van.GsVanCardComNo = Str.gsTrim(r1.Buycode_004); // 매입사코드              [004] '
								Van.GsVanCardComName = Str.gsTrim(r1.BuyName_020); // 매입사정보              [020] '
								// fsBarQB is "B" only when fsMake_Kakao sent a scanned barcode.
								// The card number is then "KB" plus the first 12 characters of
								// that barcode. Otherwise the barcode is taken from AddInfo2_064,
								// from position 5 onward, and prefixed with "KQ".
								if (fsBarQB != "")
								{
									Van.GsVanCardNo = "KB" + Str.gsLeft(Van.GsKakaoZeroBar, 12);
								}
								else
								{
									Van.GsKakaoZeroBar = Str.gsTrim(Str.gsMid(r1.AddInfo2_064, 5));
									Van.GsVanCardNo = "KQ" + Str.gsLeftH(Van.GsKakaoZeroBar, 12);
								}
								Van.GsVanCardGamyNo = Str.gsTrim(r1.ShopNo_015); // 가맹점번호              [015] '
								Van.GsVanCardCmitNo = Str.gsTrim(Nic.GsVanNiceAuthNo); // 승인번호       nice [012] '
								Van.GsVanCardCmitDate = Str.gsTrim(Nic.GsVanNiceAuthDate); // 승인일자    nice [006] '
							}
							else if (Str.gsTrim(wsRtnMsg) != "")
							{
								Van.GsVanCardMsg1 = Str.gsTrim(r1.RepCode_004); // 오류코드                [004] '
								Van.GsVanCardMsg2 = Str.gsTrim(r1.RepMsg_036); // 오류메세지              [036] '
								Van.GsVanCardMsg3 = "";
							}
							else
							{
								Van.GsVanCardMsg1 = "E";
								Van.GsVanCardMsg2 = "응답전문에러발생";
								Van.GsVanCardMsg3 = Str.gsTrim(wsRspMsg);
							}
						}
						// Types "8042" or "8043" are Kakao money replies. The reply is parsed
						// again with the Kakao layout into r2, replacing wsRtnMsg.
						if (fsKao == "8042" || fsKao == "8043") // 카카오 승인일때
						{
							fiKao = 8;
							Nic.gsClear_Kakao();
							r2 = Nic.Nic_KakaoAR;
							wsRtnMsg = Nic.gsRes_Kakao(wsRspMsg, ref r2);

							if (wsRtnMsg == "0000")
							{
								Van.GsVanCardMsg1 = Str.gsTrim(r2.Notification_050); // 정상처리부분      [028] '
								Van.GsVanCardMsg2 = "";      // 부분                    '
								Van.GsVanCardMsg3 = "";      // 부분                    '
								Van.GiVanCardDanFlg = 1;     // 승인정상
								Van.GsVanCardDanID = Str.gsTrim(r2.SiteID_010);   // 수신한 단말기 ID        [010] '
								Van.GsVanCardBalName = Str.gsTrim(r2.Issuer_020); // 발급사정보              [020] '
								Van.GsVanCardComNo = Str.gsTrim(r2.AcquierCd_004);  // 매입사코드              [004] '
								Van.GsVanCardComName = Str.gsTrim(r2.Acquier_020);  // 매입사정보              [020] '
								if (fsBarQB != "")
								{
									Van.GsVanCardNo = "KB" + Str.gsLeft(Van.GsKakaoZeroBar, 12);
								}
								else
								{
									Van.GsKakaoZeroBar = Str.gsTrim(r2.BarcodeData_037); // 바코드원번호        [037] '
									Van.GsVanCardNo = "KQ" + Str.gsLeftH(Van.GsKakaoZeroBar, 12);
								}
								// The Kakao reply carries no merchant number, so "-" is stored.
								Van.GsVanCardGamyNo = "-";                  // 가맹점번호              [015] '
								Van.GsVanCardCmitNo = Str.gsTrim(Nic.GsVanNiceAuthNo);   // 승인번호          nice [012] '
								Van.GsVanCardCmitDate = Str.gsTrim(Nic.GsVanNiceAuthDate);   // 승인일자          nice [006] '
								// The unique number is kept for a following fsMake_KaoMoney
								// message.
								fsUqNo = Str.gsTrim(r2.VanUniqueNo_012);   // 고유번호          nice [012] '
							}
							else if (Str.gsTrim(wsRtnMsg) != "")
							{
								Van.GsVanCardMsg1 = Str.gsTrim(r2.Reply_004);     // 오류코드                [004] '
								Van.GsVanCardMsg2 = Str.gsTrim(r2.Message_036);    // 오류메세지              [036] '
								Van.GsVanCardMsg3 = "";
							}
							else
							{
								Van.GsVanCardMsg1 = "E";
								Van.GsVanCardMsg2 = "응답전문에러발생";
								Van.GsVanCardMsg3 = Str.gsTrim(wsRspMsg);
							}
						}

						// Neither reply type matched. A reply that parsed but had an unknown type
						// is reported as an unknown Kakao error, while the flag stays 2.
						if (fiKao == 0) // 미승인
						{
							Van.GsVanCardMsg1 = "R(?)";
							Van.GsVanCardMsg2 = "카카오승인오류(미상)";
							Van.GsVanCardMsg3 = "";
						}

					}
					else if (jj == -1)
					{
						// 함수 에러
						Van.GsVanCardMsg1 = "R(-1)";
						Van.GsVanCardMsg2 = "함수승인요청오류(환경설정)";
						Van.GsVanCardMsg3 = "";
					}
					else
					{
						// 미승인
						Van.GsVanCardMsg1 = "R(0)";
						Van.GsVanCardMsg2 = Str.gsTrim(Str.gsLeft(wsRspMsg, 8));
						Van.GsVanCardMsg3 = Str.gsTrim(Str.gsMid(wsRspMsg, 9));
					}
				}

				if (Van.GiKaKaoZero == 2)
				{
					// Both barcode fields are cleared. fsMake_Zero sets them again only when
					// Van.GsKakaoZeroBar is non-empty.
					fsBarL3 = "";
					fsBarQB = "";

					// 제로페이승인
					wsSndMsg0 = fsMake_Zero();

					ii = Str.giLenH(wsSndMsg0);
					wsRspMsg = Str.gsSpc(2048);

					bufSnd = System.Text.Encoding.Default.GetBytes(wsSndMsg0);
					bufRsp = System.Text.Encoding.Default.GetBytes(wsRspMsg);
					jj = Nic.FN_JTDMAUTHREQ(bufSnd, ii, bufRsp, 1);
					wsRspMsg = System.Text.Encoding.Default.GetString(bufRsp);

					Van.GiVanCardDanFlg = 2;
					if (jj == 1)
					{
						// The Zero result follows the same pattern as the credit one: clear the
						// shared Nic_ZeroAR, copy it, then parse the reply into the copy.
						Nic.gsClear_Zero();
						r3 = Nic.Nic_ZeroAR;

						var wsRtnMsg = Nic.gsRes_Zero(wsRspMsg, ref r3);

						if (wsRtnMsg == "0000")
						{
							Van.GsVanCardMsg1 = Str.gsTrim(r3.PrintMsg1_028); // 정상처리부분      [028] '
							Van.GsVanCardMsg2 = Str.gsTrim(r3.PrintMsg2_028); // 정상처리                 '
							Van.GsVanCardMsg3 = Str.gsTrim(r3.PrintMsg3_028); // 부분                    '
							Van.GiVanCardDanFlg = 1; // 승인정상
							Van.GsVanCardDanID = Str.gsTrim(r3.SiteID_010); // 수신한 단말기 ID        [010] '
							Van.GsVanCardBalName = Str.gsTrim(r3.IssuerNm_020); // 발급사정보              [020] '
							Van.GsVanCardComNo = Str.gsTrim(r3.AcquierCd_004); // 매입사코드              [004] '
							Van.GsVanCardComName = Str.gsTrim(r3.AcquierNm_020); // 매입사정보              [020] '
							// When a barcode was sent, the card number is "Z" + "B" or "Q" + the
							// first 12 barcode characters, for example "ZB" followed by 12 digits.
							// Without a barcode it is "ZN" plus the NiCE retrieval number.
							if (fsBarQB != "")
							{
								Van.GsVanCardNo = "Z" + fsBarQB + Str.gsLeftH(Van.GsKakaoZeroBar, 12);
							}
							else
							{
								Van.GsVanCardNo = "ZN" + Str.gsTrim(Nic.GsVanNiceRetrievalNo);
							}
							Van.GsVanCardGamyNo = Str.gsTrim(r3.MerchantNo_015); // 가맹점번호              [015] '
							Van.GsVanCardCmitNo = Str.gsTrim(Nic.GsVanNiceAuthNo); // 승인번호      nice [012] '
							Van.GsVanCardCmitDate = Str.gsTrim(Nic.GsVanNiceAuthDate); // 승인일자          nice [006] '
						}
						else if (Str.gsTrim(wsRtnMsg) != "")
						{
							Van.GsVanCardMsg1 = Str.gsTrim(r3.RepCode_004); // 오류코드                [004] '
							Van.GsVanCardMsg2 = Str.gsTrim(r3.RepMsg_036); // 오류메세지              [036] '
							Van.GsVanCardMsg3 = "";
						}
						else
						{
							Van.GsVanCardMsg1 = "E";
							Van.GsVanCardMsg2 = "응답전문에러발생";
							Van.GsVanCardMsg3 = Str.gsTrim(wsRspMsg);
						}
					}
					else if (jj == -1)
					{
						// 함수 에러
						Van.GsVanCardMsg1 = "R(-1)";
						Van.GsVanCardMsg2 = "함수승인요청오류(환경설정)";
						Van.GsVanCardMsg3 = "";
					}
					else
					{
						// 미승인
						Van.GsVanCardMsg1 = "R(0)";
						Van.GsVanCardMsg2 = Str.gsTrim(Str.gsLeft(wsRspMsg, 8));
						Van.GsVanCardMsg3 = Str.gsTrim(Str.gsMid(wsRspMsg, 9));
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception, including one from a builder or the native call, becomes an "Err"
				// message. The flag keeps the value it had then: 0 before the exchange, 2 after
				// it.
				Van.GsVanCardMsg1 = "Err";
				Van.GsVanCardMsg2 = ex.Message;
				Van.GsVanCardMsg3 = "";
			}
		}
		#endregion
		#region 전문생성
		/// <summary>
		/// Builds the credit request as 27 fixed-width fields joined in strAppend order. That array
		/// order, not the struct, defines the wire layout, so a new field must be placed at its
		/// position in both.
		/// </summary>
		private string fsMake_Credit()
		{
			Nic.CreditAuthReq r = default(Nic.CreditAuthReq);
			// 문자열 연결 방식 최적화
			string[] strAppend = new string[27];

			// 3, 4 전문구분
			if (Van.GiVanCardExecute == 0)
			{
				r.MsgType_004 = "1010"; // 승인
			}
			else
			{
				r.MsgType_004 = "1050"; // 취소
			}
			// 5, 10  부가사업자정보
			r.SiteID_010 = Sts.GsSetDanID;
			// 6, 12  전문일련번호
			r.MsgSeqNo_012 = Str.gsRight(fsDate, 4) + Vlu.gsNos02i(Sts.GiSetPosNo) + fsTime;
			// 7, 12  전문광생시간
			r.MsgMakeTime_012 = Str.gsRight(fsDate, 6) + fsTime;
			// 8, 1  WCC 코드
			r.Wcc_001 = " ";
			if (r.Wcc_001 == "K" || r.Wcc_001 == "A")
			{
				// 9, 100 트랙2 DATA
				r.Track2Data_100 = Str.gsLeftSpaceH("22123456789012345678901=", 100);
			}
			// 트랙2DATA 사용안함
			r.Track2Data_100 = Str.gsSpc(100);

			// 10, 2  할부개월
			if (Van.GiVanCardExecute == 0)
			{
				// Approval sends the amounts as they are. Cancellation sends them negated, so a
				// stored -30000 is sent as 30000.
				r.InstMonth_002 = Vlu.gsNos02i(Van.GiVanCardHalbu);
				r.Amount_009 = Vlu.gsNos09c(Van.GcVanCardHab);
				r.TaxAmt_009 = Vlu.gsNos09c(Van.GcVanCardBuga);
				r.TipAmt_009 = Vlu.gsNos09c(0);
				r.Currency_003 = "KRW";
				r.AuthDate_006 = Str.gsSpc(6);
				r.AuthNo_012 = Str.gsSpc(12);
				r.RetrievalNo_012 = Str.gsSpc(12);
			}
			else
			{
				r.InstMonth_002 = Vlu.gsNos02i(Van.GiVanCardHalbu);
				r.Amount_009 = Vlu.gsNos09c(Van.GcVanCardHab * -1);
				r.TaxAmt_009 = Vlu.gsNos09c(Van.GcVanCardBuga * -1);
				r.TipAmt_009 = Vlu.gsNos09c(0);
				r.Currency_003 = "KRW";
				// Cancellation identifies the original sale by the last 6 characters of its
				// approval date and its approval number, each padded to width by Str.gsLeftSpaceH.
				r.AuthDate_006 = Str.gsLeftSpaceH(Str.gsRight(Van.GsVanCardOrgCmitDate, 6), 6);
				r.AuthNo_012 = Str.gsLeftSpaceH(Van.GsVanCardOrgCmitNo, 12);
				r.RetrievalNo_012 = Str.gsSpc(12);
			}
			// 17, 3  카드정보EMVService Factor/카드사 FALLBACK구분
			r.EmvFcdo_003 = Str.gsSpc(3);
			// 18, 2 미디어코드
			r.MediaCode_002 = Str.gsSpc(2);
			// 19, 8 카드서비스 코드
			r.ServiceCode_008 = Str.gsSpc(8);
			// 20, 9 면세금액
			r.NTaxAmt_009 = Vlu.gsNos09c(0);
			// 21, 18 핀번호
			r.PinNo_018 = Str.gsSpc(18);
			// 22, 24 GAS필드
			r.GasInfo_024 = Str.gsSpc(24);
			// 23, 10 부가사업자정보
			r.SubBusiness_010 = Str.gsSpc(10);
			// 24, 16 POS번호
			r.PosNo_016 = Str.gsSpc(16);
			// 25, 32 추가사용공간 1
			r.AddInfo1_032 = Str.gsSpc(32);
			// 26, 128 추가사용공간 2
			r.AddInfo2_128 = Str.gsSpc(128);
			// 27, 64 예비공간
			r.Reserved_064 = Str.gsSpc(64);
			// 28, 1  전자서명유무 Y/N
			r.SignFlag_001 = " ";
			// Y or N follows the amount threshold decided in Load.
			if (Dpc.GiDspCashSignOnOff == 1)
			{
				r.SignFlag_001 = "Y";
			}
			else
			{
				r.SignFlag_001 = "N";
			}
			// 32, 1  CR
			r.cr_001 = Str.gsChr(13);

			// 문자열 연결 방식 최적화
			strAppend[0] = r.MsgType_004;
			strAppend[1] = r.SiteID_010;
			strAppend[2] = r.MsgSeqNo_012;
			strAppend[3] = r.MsgMakeTime_012;
			strAppend[4] = r.Wcc_001;
			strAppend[5] = r.Track2Data_100;
			strAppend[6] = r.InstMonth_002;
			strAppend[7] = r.Amount_009;
			strAppend[8] = r.TaxAmt_009;
			strAppend[9] = r.TipAmt_009;
			strAppend[10] = r.Currency_003;
			strAppend[11] = r.AuthDate_006;
			strAppend[12] = r.AuthNo_012;
			strAppend[13] = r.RetrievalNo_012;
			strAppend[14] = r.EmvFcdo_003;
			strAppend[15] = r.MediaCode_002;
			strAppend[16] = r.ServiceCode_008;
			strAppend[17] = r.NTaxAmt_009;
			strAppend[18] = r.PinNo_018;
			strAppend[19] = r.GasInfo_024;
			strAppend[20] = r.SubBusiness_010;
			strAppend[21] = r.PosNo_016;
			strAppend[22] = r.AddInfo1_032;
			strAppend[23] = r.AddInfo2_128;
			strAppend[24] = r.Reserved_064;
			strAppend[25] = r.SignFlag_001;
			strAppend[26] = r.cr_001;

			string msg = string.Concat(strAppend);
			return msg;
		}

		// 카카오 전문 생성
		private string fsMake_Kakao()
		{

			Nic.KakaoAuthReq r;

			// 3, 4 전문구분
			if (Van.GiVanCardExecute == 0)
			{
				// Kakao barcode requests use type 8040 for approval and 8041 for cancellation.
				r.MsgType_004 = "8040"; // 승인
			}
			else
			{
				r.MsgType_004 = "8041"; // 취소
			}
			// 5, 10 부가사업자정보
			r.SiteID_010 = Sts.GsSetDanID;
			// 6, 12 전문일련번호
			r.MsgSeqNo_012 = Str.gsRight(fsDate, 4) + Vlu.gsNos02i(Sts.GiSetPosNo) + fsTime;
			// 7, 12 전문광성시간
			r.MsgMakeTime_012 = Str.gsRight(fsDate, 6) + fsTime;
			// 8, 1 바코드 유형구분
			// 9, 24 바코드 D/L
			if (Van.GsKakaoZeroBar != "")
			{
				fsBarQB = "B";
				r.BarcodeType_001 = fsBarQB;
				r.BarcodeData_024 = Str.gsLeftSpaceH(Van.GsKakaoZeroBar, 24);
			}
			else
			{
				r.BarcodeType_001 = Str.gsSpc(1);
				r.BarcodeData_024 = Str.gsSpc(24);
			}

			// 10, 12 결제(승인)금액
			// 11, 12 공금가액
			// 12, 12 봉사료
			// 13, 1 단말기촤별코드
			// 14, 3 통화코드
			// 15, 12 가맹점정보
			// 16, 12 면세금액
			// 17, 8 원거래일자
			// 18, 10 승인번호
			// 19, 1 취소구분, (0:고유번호, 1:원거래일자, 2:원승인번호)
			// 20, 2 취소사유
			if (Van.GiVanCardExecute == 0)
			{
				r.Amount_012 = Vlu.gsNos12c(Van.GcVanCardHab);
				r.Tax_012 = Vlu.gsNos12c(Van.GcVanCardBuga);
				r.Service_012 = Vlu.gsNos12c(0);
				r.DeviceType_001 = "P";
				r.Currency_003 = "KRW";
				r.ShopCode_012 = Str.gsSpc(12);
				r.NoTax_012 = Vlu.gsNos12c(0);
				r.TransDate_008 = Str.gsSpc(8);
				r.Authority_010 = Str.gsSpc(10);
				r.CancelType_001 = Str.gsSpc(1);
				r.CancelReason_002 = Str.gsSpc(2);
			}
			else
			{
				r.Amount_012 = Vlu.gsNos12c(Van.GcVanCardHab * -1);
				r.Tax_012 = Vlu.gsNos12c(Van.GcVanCardBuga * -1);
				r.Service_012 = Vlu.gsNos12c(0);
				r.DeviceType_001 = "P";
				r.Currency_003 = "KRW";
				r.ShopCode_012 = Str.gsSpc(12);
				r.NoTax_012 = Vlu.gsNos12c(0);
				// The original date is 8 characters: the first 2 characters of the current date
				// followed by the last 6 characters of the stored original approval date.
				r.TransDate_008 = Str.gsLeft(fsDate, 2) + Str.gsLeftSpaceH(Str.gsRight(Van.GsVanCardOrgCmitDate, 6), 6);
				r.Authority_010 = Str.gsLeftSpaceH(Van.GsVanCardOrgCmitNo, 10);
				// Cancellation uses cancel type "0" and reason "01". The original approval number
				// is cut or padded to 10 characters, not the 12 used in the credit request.
				r.CancelType_001 = "0";
				r.CancelReason_002 = "01";
			}
			// 21, 12 부가메세지
			r.MsgOption_012 = Str.gsLeftSpaceH(Str.gsSpc(6) + Vlu.gsNos02i(Van.GiVanCardHalbu), 12);
			// 22, 496 예비필드
			r.Reserved_496 = Str.gsSpc(496);
			// 23, 1 CR
			r.Cr_001 = Str.gsChr(13);

			// 문자열 연결 방식 최적화
			string[] strAppend = new string[20];
			strAppend[0] = r.MsgType_004;
			strAppend[1] = r.SiteID_010;
			strAppend[2] = r.MsgSeqNo_012;
			strAppend[3] = r.MsgMakeTime_012;
			strAppend[4] = r.BarcodeType_001;
			strAppend[5] = r.BarcodeData_024;
			strAppend[6] = r.Amount_012;
			strAppend[7] = r.Tax_012;
			strAppend[8] = r.Service_012;
			strAppend[9] = r.DeviceType_001;
			strAppend[10] = r.Currency_003;
			strAppend[11] = r.ShopCode_012;
			strAppend[12] = r.NoTax_012;
			strAppend[13] = r.TransDate_008;
			strAppend[14] = r.Authority_010;
			strAppend[15] = r.CancelType_001;
			strAppend[16] = r.CancelReason_002;
			strAppend[17] = r.MsgOption_012;
			strAppend[18] = r.Reserved_496;
			strAppend[19] = r.Cr_001;

			string msg = string.Concat(strAppend);
			return msg;
		}
		// ====================

		// 카카오머니 전문 생성
		private string fsMake_KaoMoney()
		{

			Nic.KakaoAuthReq r;

			// 3, 4 전문구분
			if (Van.GiVanCardExecute == 0)
			{
				r.MsgType_004 = "8042"; // 승인
			}
			else
			{
				r.MsgType_004 = "8043"; // 취소
			}
			// 5, 10 부가사업자정보
			r.SiteID_010 = Sts.GsSetDanID;
			// 6, 12 전문일련번호
			r.MsgSeqNo_012 = Str.gsRight(fsDate, 4) + Vlu.gsNos02i(Sts.GiSetPosNo) + fsTime;
			// 7, 12 전문광성시간
			r.MsgMakeTime_012 = Str.gsRight(fsDate, 6) + fsTime;
			// 8, 1 바코드 유형구분
			// 9, 24 바코드 D/L
			if (Van.GsKakaoZeroBar != "")
			{
				fsBarQB = "B";
				r.BarcodeType_001 = fsBarQB;
				r.BarcodeData_024 = Str.gsLeftSpaceH(Van.GsKakaoZeroBar, 24);
			}
			else
			{
				r.BarcodeType_001 = Str.gsSpc(1);
				r.BarcodeData_024 = Str.gsSpc(24);
			}

			// 10, 12 결제(승인)금액
			// 11, 12 공금가액
			// 12, 12 봉사료
			// 13, 1 단말기촤별코드
			// 14, 3 통화코드
			// 15, 12 가맹점정보
			// 16, 12 면세금액
			// 17, 8 원거래일자
			// 18, 10 승인번호
			// 19, 1 취소구분, (0:고유번호, 1:원거래일자, 2:원승인번호)
			// 20, 2 취소사유
			if (Van.GiVanCardExecute == 0)
			{
				r.Amount_012 = Vlu.gsNos12c(Van.GcVanCardHab);
				r.Tax_012 = Vlu.gsNos12c(Van.GcVanCardBuga);
				r.Service_012 = Vlu.gsNos12c(0);
				r.DeviceType_001 = "P";
				r.Currency_003 = "KRW";
				r.ShopCode_012 = Str.gsSpc(12);
				r.NoTax_012 = Vlu.gsNos12c(0);
				r.TransDate_008 = Str.gsSpc(8);
				r.Authority_010 = Str.gsSpc(10);
				r.CancelType_001 = Str.gsSpc(1);
				r.CancelReason_002 = Str.gsSpc(2);
			}
			else
			{
				r.Amount_012 = Vlu.gsNos12c(Van.GcVanCardHab * -1);
				r.Tax_012 = Vlu.gsNos12c(Van.GcVanCardBuga * -1);
				r.Service_012 = Vlu.gsNos12c(0);
				r.DeviceType_001 = "P";
				r.Currency_003 = "KRW";
				r.ShopCode_012 = Str.gsSpc(12);
				r.NoTax_012 = Vlu.gsNos12c(0);
				r.TransDate_008 = Str.gsLeft(fsDate, 2) + Str.gsLeftSpaceH(Str.gsRight(Van.GsVanCardOrgCmitDate, 6), 6);
				r.Authority_010 = Str.gsLeftSpaceH(Van.GsVanCardOrgCmitNo, 10);
				r.CancelType_001 = "0";
				r.CancelReason_002 = "01";
			}
			// 21, 12 부가메세지
			r.MsgOption_012 = Str.gsLeftSpaceH(fsUqNo, 12);
			// 22, 496 예비필드
			r.Reserved_496 = Str.gsSpc(496);
			// 23, 1 CR
			r.Cr_001 = Str.gsChr(13);

			// 문자열 연결 방식 최적화
			string[] strAppend = new string[20];
			strAppend[0] = r.MsgType_004;
			strAppend[1] = r.SiteID_010;
			strAppend[2] = r.MsgSeqNo_012;
			strAppend[3] = r.MsgMakeTime_012;
			strAppend[4] = r.BarcodeType_001;
			strAppend[5] = r.BarcodeData_024;
			strAppend[6] = r.Amount_012;
			strAppend[7] = r.Tax_012;
			strAppend[8] = r.Service_012;
			strAppend[9] = r.DeviceType_001;
			strAppend[10] = r.Currency_003;
			strAppend[11] = r.ShopCode_012;
			strAppend[12] = r.NoTax_012;
			strAppend[13] = r.TransDate_008;
			strAppend[14] = r.Authority_010;
			strAppend[15] = r.CancelType_001;
			strAppend[16] = r.CancelReason_002;
			strAppend[17] = r.MsgOption_012;
			strAppend[18] = r.Reserved_496;
			strAppend[19] = r.Cr_001;

			string msg = string.Concat(strAppend);
			return msg;
		}
		// ====================

		// 제로페이 승인요청 전문 생성
		private string fsMake_Zero()
		{
			Nic.ZeroAuthReq r;

			// 3, 4  전문구분
			if (Van.GiVanCardExecute == 0)
			{
				// Zero payment requests use type 8050 for approval and 8051 for cancellation.
				r.MsgType_004 = "8050"; // 승인
			}
			else
			{
				r.MsgType_004 = "8051"; // 취소
			}
			// 5, 10  부가사업자정보
			r.SiteID_010 = Sts.GsSetDanID;
			// 6, 12  전문일련번호
			r.MsgSeqNo_012 = Str.gsRight(fsDate, 4) + Vlu.gsNos02i(Sts.GiSetPosNo) + fsTime;
			// 7, 12  전문광성시간
			r.MsgMakeTime_012 = Str.gsRight(fsDate, 6) + fsTime;
			// 8, 1  Voice 구분(0x00) / Voice 수동
			// 9, 100 Track2 Data (바코드인 경우 바코드 문자열)
			if (Van.GsKakaoZeroBar != "")
			{
				// A barcode starting with "800" is marked "B"; any other barcode is marked "Q".
				// The same letter goes into the request and into fsBarQB for the card number
				// prefix.
				fsBarL3 = Str.gsLeft(Van.GsKakaoZeroBar, 3);
				if (fsBarL3 == "800")
				{
					fsBarQB = "B";
					r.Wcc_001 = fsBarQB;
				}
				else
				{
					fsBarQB = "Q";
					r.Wcc_001 = fsBarQB;
				}
				r.Track2Data_100 = Str.gsLeftSpaceH(Van.GsKakaoZeroBar, 100);
			}
			else
			{
				r.Wcc_001 = Str.gsSpc(1);
				r.Track2Data_100 = Str.gsSpc(100);
			}


			// 10, 3   결제수단
			r.PaymentType_003 = "CPM";
			// 결제금액, 공급가액, 봉사료, 원거래일자, 승인번호, 면세금액
			if (Van.GiVanCardExecute == 0)
			{
				r.Amount_012 = Vlu.gsNos12c(Van.GcVanCardHab);
				r.Tax_012 = Vlu.gsNos12c(Van.GcVanCardBuga);
				r.Service_012 = Vlu.gsNos12c(0);
				r.TransDate_006 = Str.gsSpc(6);
				r.Authority_012 = Str.gsSpc(12);
				r.NoTaxAmt_012 = Vlu.gsNos12c(0);
			}
			else
			{
				r.Amount_012 = Vlu.gsNos12c(Van.GcVanCardHab * -1);
				r.Tax_012 = Vlu.gsNos12c(Van.GcVanCardBuga * -1);
				r.Service_012 = Vlu.gsNos12c(0);
				// Cancellation sends the original date as 6 characters, unlike the 8-character
				// date in the Kakao request.
				r.TransDate_006 = Str.gsLeftSpaceH(Str.gsRight(Van.GsVanCardOrgCmitDate, 6), 6);
				r.Authority_012 = Str.gsLeftSpaceH(Van.GsVanCardOrgCmitNo, 12);
				r.NoTaxAmt_012 = Vlu.gsNos12c(0);
			}

			// 26, 10 인프라사업자번호(10)
			r.SiteBizNo_010 = Str.gsSpc(10);
			// 28, 50 정산기준 0004 전문의 가맹점측 RandomData
			r.StoreRandomData_050 = Str.gsSpc(50);
			// 64 예비필드 1
			r.Reserved1_064 = Str.gsSpc(64);
			// 64 예비필드 2
			r.Reserved2_064 = Str.gsSpc(64);
			// 32, 1  CR
			r.Cr_001 = Str.gsChr(13);

			// 문자열 연결 방식 최적화
			string[] strAppend = new string[18];
			strAppend[0] = r.MsgType_004;
			strAppend[1] = r.SiteID_010;
			strAppend[2] = r.MsgSeqNo_012;
			strAppend[3] = r.MsgMakeTime_012;
			strAppend[4] = r.Wcc_001;
			strAppend[5] = r.Track2Data_100;
			strAppend[6] = r.PaymentType_003;
			strAppend[7] = r.Amount_012;
			strAppend[8] = r.Tax_012;
			strAppend[9] = r.Service_012;
			strAppend[10] = r.TransDate_006;
			strAppend[11] = r.Authority_012;
			strAppend[12] = r.NoTaxAmt_012;
			strAppend[13] = r.SiteBizNo_010;
			strAppend[14] = r.StoreRandomData_050;
			strAppend[15] = r.Reserved1_064;
			strAppend[16] = r.Reserved2_064;
			strAppend[17] = r.Cr_001;

			string msg = string.Concat(strAppend);
			return msg;
		}
		#endregion
	}
}
