/*
 * Progress dialog that runs the startup data exchange once, on its first activation, and then
 * closes itself. With Com.GiDataRecSend at 0 it creates tables. While online it then sends data,
 * and unless Sts.GiSetCcNot is set it receives data when the saved code date differs from today.
 * It then loads the Hangul code data. With any other GiDataRecSend it only receives, and only
 * while online. The 500 ms timer copies Drs.GsDataRecvFile into TblNameLbl so the current item
 * shows during the work.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MS
{
    public class DataRecSendFrm : System.Windows.Forms.Form
    {
        #region Windows 양식 디자이너에서 생성한 코드 
        //이 호출은 Windows Form 디자이너에 필요합니다.
        private System.ComponentModel.IContainer components;

        public DataRecSendFrm()
        {
            //Windows Form 디자이너 지원에 필요합니다.
            InitializeComponent();
        }

        //Form은 Dispose를 재정의하여 구성 요소 목록을 정리합니다.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Windows Form 디자이너에 필요합니다.
        //주의: 수정하려면 Windows Form 디자이너를 사용하십시오.
        //코드 편집기를 사용하여 수정하지 마십시오.
        //이 프로시저는 Windows Form 디자이너에 필요합니다.
        private System.Windows.Forms.Label WelderixMessageLbl;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label TblNameLbl;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.WelderixMessageLbl = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.TblNameLbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // WelderixMessageLbl
            // 
            this.WelderixMessageLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.WelderixMessageLbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.WelderixMessageLbl.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixMessageLbl.Location = new System.Drawing.Point(12, 106);
            this.WelderixMessageLbl.Name = "WelderixMessageLbl";
            this.WelderixMessageLbl.Size = new System.Drawing.Size(260, 25);
            this.WelderixMessageLbl.TabIndex = 3;
            this.WelderixMessageLbl.Text = "준비작업";
            this.WelderixMessageLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // TblNameLbl
            // 
            this.TblNameLbl.ForeColor = System.Drawing.Color.Blue;
            this.TblNameLbl.Location = new System.Drawing.Point(15, 227);
            this.TblNameLbl.Name = "TblNameLbl";
            this.TblNameLbl.Size = new System.Drawing.Size(254, 21);
            this.TblNameLbl.TabIndex = 4;
            this.TblNameLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DataRecSendFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.TblNameLbl);
            this.Controls.Add(this.WelderixMessageLbl);
            this.MaximizeBox = false;
            this.Name = "DataRecSendFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "데이터 송수신";
            this.Load += new System.EventHandler(this.DataRecSendFrm_Load);
            this.Activated += new System.EventHandler(this.DataRecSendFrm_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DataRecSendFrm_FormClosed);
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// Set to 1 on the first Activated event; Activated fires again whenever the form regains
        /// focus, e.g. after the error MessageBox, and this keeps the work from running twice.
        /// </summary>
        int fiFirstRun;
        string fsNowDate;
        string fsCodeDate;

        private void DataRecSendFrm_Load(object sender, System.EventArgs e)
        {
            fiFirstRun = 0;
            // Cleared so the label and the error text show only a name set during this run.
            Drs.GsDataRecvFile = "";
        }

        private void DataRecSendFrm_Activated(object sender, System.EventArgs e)
        {
            if ((fiFirstRun == 0))
            {
                fiFirstRun = 1;
                // The work runs on the UI thread, so timer ticks and label updates appear only
                // while messages are pumped, as at the Application.DoEvents calls.
                timer1.Enabled = true;
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                try {
                if ((Com.GiDataRecSend == 0))
                {
                    WelderixMessageLbl.Text = "테이블 생성 중 !";
                    Application.DoEvents();
                    Dbc.gtCreateTable();
                    if ((Com.GiOnLineChk == 1))
                    {
                        WelderixMessageLbl.Text = "자료 전송 작업 !";
                        Application.DoEvents();
                        Drs.gtDataSend();
                        if ((Sts.GiSetCcNot == 0))
                        {
                            fsNowDate = Com.gsGetNowDate8();
                            fsCodeDate = Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "gsCodeDate");
                            // Receiving runs only when the saved date differs from today, and
                            // today's date is saved only after gtDataReceive returns, so a
                            // successful receive happens at most once per day on this path.
                            if ((fsNowDate != fsCodeDate))
                            {
                                WelderixMessageLbl.Text = "자료 수신 작업 !";
                                Application.DoEvents();
                                Drs.gtDataReceive();
                                Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "gsCodeDate", fsNowDate);
                            }
                        }
                    }
                    WelderixMessageLbl.Text = "한글 코드 작업 !";
                    Application.DoEvents();
                    Ksc.gtReadKscHanCode();
                    Ksc.gtReadHangulData();
                }
                else
                {
                    // Here the receive runs whenever online, with no date check, and still saves
                    // today's date.
                    if ((Com.GiOnLineChk == 1))
                    {
                        fsNowDate = Com.gsGetNowDate8();
                        WelderixMessageLbl.Text = "자료 수신 작업 !";
                        Application.DoEvents();
                        Drs.gtDataReceive();
                        Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "gsCodeDate", fsNowDate);
                    }
                }
                } catch (Exception e1) {
                    // An exception skips every remaining step; the message includes the last item
                    // name Drs recorded.
                    Com.GsErrMessage = e1.Message;
                    WelderixMessageLbl.Text = "송수신 오류 !";
                    MessageBox.Show("* 데이터 송수신 오류 [" + Drs.GsDataRecvFile + "] " + e1.Message, "데이터 송수신");
                }
                this.Cursor = Cursors.Default;
                Application.DoEvents();
                // Reached on success and on failure, so the dialog always closes after one run.
                this.Close();
            }
        }

        private void DataRecSendFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Enabled = false;
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            TblNameLbl.Text = Drs.GsDataRecvFile;
            Application.DoEvents();
        }

    }

}
