/*
 * Runs one cash-receipt approval through the Nic library when Sts.GiSetVan is 9, and hands the
 * outcome back through shared Van fields. Load clears the result flag and messages. The first
 * Shown event calls ftMoneyCmitExecute, which stamps the date and time and swaps in a derived tax
 * amount. When the VAN is 9 it then calls the NiCE path, which builds a fixed-layout request in
 * fsMake_Cash, sends it with Nic.FN_JTDMAUTHREQ and maps the reply onto GiVanMoneyDanFlg and three
 * message strings. The form closes itself through ftFormClose, so callers read the Van fields
 * after the dialog returns.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.Drawing.Printing;
using System.Text;

using AxFPSpreadADO;
using Microsoft.VisualBasic;


namespace MS
{
    public class VanMoneyNiceFrm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button MdoExitBtn;
        internal System.Windows.Forms.Label Label1;

        /// <summary>
        /// Starts at 0 and is set to 1 on the first Shown event, so the approval request runs only
        /// once per form instance.
        /// </summary>
        private int fiFirstRun;

        /// <summary>
        /// Set at the start of ftMoneyCmitExecute and read by fsMake_Cash, so they must be filled
        /// before the request string is built.
        /// </summary>
        private string fsDate;
        private string fsTime;

        //--------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.MdoExitBtn = new System.Windows.Forms.Button();
            this.Label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // MdoExitBtn
            // 
            this.MdoExitBtn.BackColor = System.Drawing.Color.Silver;
            this.MdoExitBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoExitBtn.Location = new System.Drawing.Point(112, 171);
            this.MdoExitBtn.Name = "MdoExitBtn";
            this.MdoExitBtn.Size = new System.Drawing.Size(61, 30);
            this.MdoExitBtn.TabIndex = 0;
            this.MdoExitBtn.Text = "취소";
            this.MdoExitBtn.UseVisualStyleBackColor = false;
            this.MdoExitBtn.Visible = false;
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.Color.White;
            this.Label1.Location = new System.Drawing.Point(10, 10);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(264, 242);
            this.Label1.TabIndex = 3;
            // 
            // VanMoneyNiceFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.MdoExitBtn);
            this.Controls.Add(this.Label1);
            this.MaximizeBox = false;
            this.Name = "VanMoneyNiceFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "현금영수승인 (IC) - NiCE";
            this.Load += new System.EventHandler(this.VanMoneyNiceFrm_Load);
            this.Shown += new System.EventHandler(this.VanMoneyNiceFrm_Shown);
            this.Activated += new System.EventHandler(this.VanMoneyNiceFrm_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VanMoneyNiceFrm_FormClosed);
            this.ResumeLayout(false);

        }

        public VanMoneyNiceFrm()
        {
            InitializeComponent();
        }

        //--------------------------------------------------------------------------
        private void VanMoneyNiceFrm_Load(object sender, System.EventArgs e)
        {
            // 0 means no result yet. It becomes 2 once the Nic call returns and 1 only on a "0000"
            // reply, so an exception before the call leaves it at 0.
            Van.GiVanMoneyDanFlg = 0;
            MdoExitBtn.Visible = false;

            Van.GsVanMoneyMsg1 = "";
            Van.GsVanMoneyMsg2 = "";
            Van.GsVanMoneyMsg3 = "";

            // Only VAN 9 keeps the cancel button hidden; for any other VAN ftMoneyCmitExecute
            // sends nothing and the form closes at once.
            if (Sts.GiSetVan == 9) { return; }
            else
            {
                MdoExitBtn.Visible = true;
            }
        }
        //--------------------------------------------------------------------------
        private void VanMoneyNiceFrm_Activated(object sender, System.EventArgs e)
        {
        }
        //--------------------------------------------------------------------------
        private void VanMoneyNiceFrm_Shown(object sender, System.EventArgs e)
        {
            if (fiFirstRun == 0)
            {
                fiFirstRun = 1;

                // Focus is moved before the request starts.
                if (MdoExitBtn.Visible) { MdoExitBtn.Focus(); }

                // Runs synchronously inside Shown; the form closes when this returns.
                ftMoneyCmitExecute();
            }
        }
        //--------------------------------------------------------------------------
        private void VanMoneyNiceFrm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
        }
        //--------------------------------------------------------------------------
        private void MdoExitBtn_Click(object sender, EventArgs e)
        {
            ftFormClose();
        }
        //--------------------------------------------------------------------------
        private void MdoExitBtn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                ftFormClose();
            }
        }
        //--------------------------------------------------------------------------
        private void ftFormClose()
        {
            // Every exit path passes the three messages through Str.gsLeftH with 20 before
            // closing, so callers always see them in that form.
            Van.GsVanMoneyMsg1 = Str.gsLeftH(Van.GsVanMoneyMsg1, 20);
            Van.GsVanMoneyMsg2 = Str.gsLeftH(Van.GsVanMoneyMsg2, 20);
            Van.GsVanMoneyMsg3 = Str.gsLeftH(Van.GsVanMoneyMsg3, 20);

            Close();
        }
        //--------------------------------------------------------------------------
        private void ftMoneyCmitExecute()
        {
            fsDate = Com.gsGetNowDate8();
            fsTime = Com.gsGetNowTime6();

            // Lets the newly shown form paint before the blocking Nic call.
            Application.DoEvents();

            // The caller's tax is saved and zeroed, so when GiPosCardTaxSelt is neither 1 nor 2
            // the request carries a tax of 0.
            decimal fcOrgBuga = Van.GcVanMoneyBuga;
            Van.GcVanMoneyBuga = 0m;

            if (Van.GiPosCardTaxSelt == 1)
            {
                Van.GcVanMoneyBuga = Van.gcGetTaxToBuga(Van.GcVanMoneyHab, 0);
            }
            if (Van.GiPosCardTaxSelt == 2)
            {
                Van.GcVanMoneyBuga = Van.gcGetTaxToBuga(Van.GcVanMoneyHab, 1);
            }

            if ((Sts.GiSetVan == 9))
            {
                ftMoneyCmitExecute_NiCE();
            }

            // Restoring the saved value confines the derived tax to the request string.
            Van.GcVanMoneyBuga = fcOrgBuga;

            ftFormClose();
        }
        //--------------------------------------------------------------------------
        private void ftMoneyCmitExecute_NiCE()
        {
            Nic.CashAuthRes AuthRes;
            string fsSndStr;
            int fi;
            string fsRes;
            int fiRet;

            string fsBuff = "";
            byte[] fSendMsg;
            byte[] fBuff;

            try
            {
                fsSndStr = fsMake_Cash();
                // The length comes from Str.giLenH rather than fsSndStr.Length and is passed with
                // the Encoding.Default bytes as the send count.
                fi = Str.giLenH(fsSndStr);

                // A 2048-space string is encoded to give Nic a preallocated reply buffer that it
                // writes into in place.
                fsBuff = Str.gsSpc(2048);

                fSendMsg = System.Text.Encoding.Default.GetBytes(fsSndStr);
                fBuff = System.Text.Encoding.Default.GetBytes(fsBuff);

                // Return 1 means a reply to parse, -1 is reported as a settings error, and any
                // other value puts the buffer's own text into the messages.
                fiRet = Nic.FN_JTDMAUTHREQ(fSendMsg, fi, fBuff, 1);

                fsBuff = System.Text.Encoding.Default.GetString(fBuff);

                Van.GiVanMoneyDanFlg = 2;

                if (fiRet == 1)
                {
                    // The shared Nic_CashAR is cleared and copied, then filled by reference while
                    // gsRes_Cash parses the buffer.
                    Nic.gsClear_Cash();
                    AuthRes = Nic.Nic_CashAR;
                    fsRes = Nic.gsRes_Cash(fsBuff, ref AuthRes);

                    if (fsRes == "0000")
                    {
                        Van.GsVanMoneyMsg1 = Str.gsTrim(AuthRes.PrintMsg1_028);
                        Van.GsVanMoneyMsg2 = Str.gsTrim(AuthRes.PrintMsg2_028);
                        Van.GsVanMoneyMsg3 = Str.gsTrim(AuthRes.PrintMsg3_028);

                        Van.GiVanMoneyDanFlg = 1;
                        Van.GsVanMoneyDanID = Str.gsTrim(AuthRes.SiteID_010);
                        // A number supplied by the caller is kept; the printed card number from
                        // the reply fills it only when it was empty.
                        if (Van.GsVanMoneyNo == "")
                        {
                            Van.GsVanMoneyNo = Str.gsTrim(AuthRes.PrintCardNo_020);
                        }
                        Van.GsVanMoneyCmitNo = Str.gsTrim(Nic.GsVanNiceAuthNo);
                        Van.GsVanMoneyCmitDate = Str.gsTrim(Nic.GsVanNiceAuthDate);
                    }
                    else if (Str.gsTrim(fsRes) != "")
                    {
                        // A non-empty code other than "0000" reports the reply's code and message.
                        Van.GsVanMoneyMsg1 = Str.gsTrim(AuthRes.RepCode_004);
                        Van.GsVanMoneyMsg2 = Str.gsTrim(AuthRes.RepMsg_036);
                        Van.GsVanMoneyMsg3 = "";
                    }
                    else
                    {
                        // An empty result code means the reply could not be parsed, so the raw
                        // buffer is kept in Msg3 for inspection.
                        Van.GsVanMoneyMsg1 = "E";
                        Van.GsVanMoneyMsg2 = "응답전문에러발생";
                        Van.GsVanMoneyMsg3 = Str.gsTrim(fsBuff);
                    }
                }
                else if (fiRet == -1)
                {
                    Van.GsVanMoneyMsg1 = "R(-1)";
                    Van.GsVanMoneyMsg2 = "함수승인요청오류(환경설정)";
                    Van.GsVanMoneyMsg3 = "";
                }
                else
                {
                    // For other return values the buffer's first 8 characters become Msg2 and the
                    // text from position 9 onward becomes Msg3.
                    Van.GsVanMoneyMsg1 = "R(0)";
                    Van.GsVanMoneyMsg2 = Str.gsTrim(Str.gsLeft(fsBuff, 8));
                    Van.GsVanMoneyMsg3 = Str.gsTrim(Str.gsMid(fsBuff, 9));
                }
            }
            catch (Exception ex)
            {
                // Any exception from building, sending or parsing is reported as "Err" with its
                // message.
                Van.GsVanMoneyMsg1 = "Err";
                Van.GsVanMoneyMsg2 = ex.Message;
                Van.GsVanMoneyMsg3 = "";
            }
        }
        //--------------------------------------------------------------------------
        private string fsMake_Cash()
        {
            Nic.CashAuthReq AuthReq;
            // GiVanMoneyExecute 0 selects type "5010"; any other value selects "5050", with
            // negated amounts and the original approval date and number.
            if (Van.GiVanMoneyExecute == 0)
            {
                AuthReq.MsgType_004 = "5010";
            }
            else
            {
                AuthReq.MsgType_004 = "5050";
            }

            AuthReq.SiteID_010 = Sts.GsSetDanID;
            // Built from the last 4 characters of fsDate, the POS number through Vlu.gsNos02i and
            // the time.
            AuthReq.MsgSeqNo_012 = Str.gsRight(fsDate, 4) + Vlu.gsNos02i(Sts.GiSetPosNo) + fsTime;
            // Built from the last 6 characters of fsDate followed by the time.
            AuthReq.MsgMakeTime_012 = Str.gsRight(fsDate, 6) + fsTime;

            string fsStr;

            string fsNo;
            if (Van.GsVanMoneyNo != "")
            {
                AuthReq.Wcc_001 = "K";

                fsNo = Van.GsVanMoneyNo;
                // A trailing "=" is added only when absent, so "123456" becomes "123456=" and
                // "123456=" stays unchanged.
                if (Str.gsRight(fsNo, 1) != "=")
                {
                    fsNo = fsNo + "=";
                }

                // The Str.giLenH length of fsNo goes through Vlu.gsNos02i, then fsNo is padded by
                // Str.gsLeftSpaceH to 98. For "123456=" that is the text for 7 followed by the
                // padded number, 100 characters when the length text is 2 wide.
                AuthReq.Track2Data_100 = Vlu.gsNos02i(Str.giLenH(fsNo)) + Str.gsLeftSpaceH(fsNo, 98);
            }
            else
            {
                // With no number entered, the type flag is a space and the track field is 100
                // spaces.
                AuthReq.Wcc_001 = " ";
                AuthReq.Track2Data_100 = Str.gsSpc(100);
            }

            if (Van.GiVanMoneyExecute == 0)
            {
                AuthReq.Amount_009 = Vlu.gsNos09c(Van.GcVanMoneyHab);
                AuthReq.TaxAmt_009 = Vlu.gsNos09c(Van.GcVanMoneyBuga);
                AuthReq.TipAmt_009 = Vlu.gsNos09c(0m);
                if (Van.GiVanMoneySaupChk == 0)
                {
                    AuthReq.DealerDiv_001 = "0";
                }
                else
                {
                    AuthReq.DealerDiv_001 = "1";
                }
                // The original-approval fields are blank-filled for type "5010".
                AuthReq.AuthDate_006 = Str.gsSpc(6);
                AuthReq.AuthNo_012 = Str.gsSpc(12);
                AuthReq.CanReason_001 = " ";
            }
            else
            {
                // Both amounts are negated before formatting, so a total of 1000 is passed as
                // -1000.
                AuthReq.Amount_009 = Vlu.gsNos09c(Van.GcVanMoneyHab * -1m);
                AuthReq.TaxAmt_009 = Vlu.gsNos09c(Van.GcVanMoneyBuga * -1m);
                AuthReq.TipAmt_009 = Vlu.gsNos09c(0m);
                if (Van.GiVanMoneySaupChk == 0)
                {
                    AuthReq.DealerDiv_001 = "0";
                }
                else
                {
                    AuthReq.DealerDiv_001 = "1";
                }
                // Only the last six characters of the original approval date are sent, padded by
                // Str.gsLeftSpaceH to 6.
                AuthReq.AuthDate_006 = Str.gsLeftSpaceH(Str.gsRight(Van.GsVanMoneyOrgCmitDate, 6), 6);
                AuthReq.AuthNo_012 = Str.gsLeftSpaceH(Van.GsVanMoneyOrgCmitNo, 12);
                // The cancel reason is GiVanMoneyCancelChk plus one, so 0 is sent as "1".
                AuthReq.CanReason_001 = Str.gsIStr(Van.GiVanMoneyCancelChk + 1);
            }

            // These fields are fixed for both request types: no non-tax amount and blank extras.
            AuthReq.NTaxAmt_009 = Vlu.gsNos09c(0m);
            AuthReq.SubBusiness_010 = Str.gsSpc(10);
            AuthReq.AddInfo1_016 = Str.gsSpc(16);
            AuthReq.AddInfo2_032 = Str.gsSpc(32);
            AuthReq.AddInfo3_128 = Str.gsSpc(128);
            // A carriage return ends the request string.
            AuthReq.cr_001 = Str.gsChr(13);

            // Concatenation order defines the layout. Reordering fields, or any field whose width
            // differs from its suffix, shifts every later field the receiver reads.
            fsStr = AuthReq.MsgType_004 +
                    AuthReq.SiteID_010 +
                    AuthReq.MsgSeqNo_012 +
                    AuthReq.MsgMakeTime_012 +
                    AuthReq.Wcc_001 +
                    AuthReq.Track2Data_100 +
                    AuthReq.Amount_009 +
                    AuthReq.TaxAmt_009 +
                    AuthReq.TipAmt_009 +
                    AuthReq.DealerDiv_001 +
                    AuthReq.AuthDate_006 +
                    AuthReq.AuthNo_012 +
                    AuthReq.CanReason_001 +
                    AuthReq.NTaxAmt_009 +
                    AuthReq.SubBusiness_010 +
                    AuthReq.AddInfo1_016 +
                    AuthReq.AddInfo2_032 +
                    AuthReq.AddInfo3_128 +
                    AuthReq.cr_001;

            return fsStr;
        }
    }
}
