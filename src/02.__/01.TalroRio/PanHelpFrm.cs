/*
 * A dialog that lists one day's sales slips from PanChitCs in the spread grid and hands the chosen
 * slip back to its caller through static fields on Com. Tables PsnCode, CstCode and TrsCode are
 * left-joined to the slips. On first activation it queries today or the previous day, fills one
 * grid row per record and moves to the last row. Enter or a double-click either closes the form
 * with the slip's date and number set in Com, or opens DlvSeltFrm. F2 opens GdsListFrm, and F3 and
 * F5 show small panels that take a print date or a slip date and number to reprint.
 * Com.GiChitSearch and Com.GiPanHelpSelt, read in Load, choose the captions and title, and
 * fiChitExecuteBtn keeps the Enter action from running twice at once.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;

namespace MS
{
    /// <summary>
    /// PanHelpFrm에 대한 요약 설명입니다.
    /// </summary> 
    public class PanHelpFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Designer container; Dispose releases it together with the components it holds.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private AxFPSpread.AxvaSpread vaSpread1;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.RadioButton MdoDate1Opt;
        private System.Windows.Forms.RadioButton MdoDate0Opt;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton MdoSelt1Opt;
        private System.Windows.Forms.RadioButton MdoSelt0Opt;
        private System.Windows.Forms.Button MdoViewBtn;
        private System.Windows.Forms.Button MdoHomeBtn;
        private System.Windows.Forms.Button MdoPgUpBtn;
        private System.Windows.Forms.Button MdoUpBtn;
        private System.Windows.Forms.Button MdoEndBtn;
        private System.Windows.Forms.Button MdoPgDnBtn;
        private System.Windows.Forms.Button MdoDnBtn;
        private System.Windows.Forms.Button MdoF03Btn;
        private System.Windows.Forms.Button MdoF02Btn;
        private System.Windows.Forms.Button MdoF01Btn;
        private System.Windows.Forms.Button MdoEnterBtn;
        private System.Windows.Forms.Button MdoF04Btn;
        private System.Windows.Forms.Button MdoExitBtn;
        private System.Windows.Forms.Button MdoDelBtn;
        private System.Windows.Forms.Label DataLoadLbl;
        private System.Windows.Forms.Panel PrtDatePnl;
        private System.Windows.Forms.Button PrtExitBtn;
        private System.Windows.Forms.Button PrtEnterBtn;
        private System.Windows.Forms.TextBox PrtDateTxt;
        private System.Windows.Forms.Button MdoSeek0Btn;
        private System.Windows.Forms.Panel LptChitPnl;
        private System.Windows.Forms.Button LptExitBtn;
        private System.Windows.Forms.Button LptEnterBtn;
        private System.Windows.Forms.TextBox LptDateTxt;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox LptChitTxt;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Stays 0 until the first Activated event, so the initial query runs once and not every
        /// time the form is reactivated, for example after a child dialog closes.
        /// </summary>
        int fiFirstRun;

        /// <summary>
        /// Set to 1 while GdsListFrm is shown modally, so a second F2 cannot open another copy.
        /// </summary>
        int fiGdsListForm;

        /// <summary>
        /// Set to 1 while DlvSeltFrm is shown modally, for the same reason as fiGdsListForm.
        /// </summary>
        int fiDlvSeltForm;

        /// <summary>
        /// Guard against re-entry. ftMdoEnterExecute and LptEnterBtn_Click set it to 1 while they
        /// work and reset it to 0 on every path through them.
        /// </summary>
        int fiChitExecuteBtn;

        /// <summary>
        /// Argument passed to ftMdoEnterExecute by Enter, the Enter button and a double-click. It
        /// stays 0, which is the close-and-return path, unless Load sees GiChitSearch 9 and sets it
        /// to 1, which is the DlvSeltFrm path.
        /// </summary>
        int fiEnter;

        /// <summary>
        /// Year, month and day of the day being listed. ftReadDataRtn sets them before each query,
        /// and they feed the WHERE clause.
        /// </summary>
        int fiYear;

        int fiMon;

        int fiDay;

        /// <summary>
        /// Holds the SQL text built by the last ftReadDataRtn call.
        /// </summary>
        string fStrSQL;

        /// <summary>
        /// Extra WHERE fragment from Pan.gsSeltPanChit_Cs. It is computed once in Load and appended
        /// to every query.
        /// </summary>
        string fsSelt;

        //----------------------------------------------------------------------------------

        protected override void Dispose( bool disposing )
        {
            // Components are released only on an explicit Dispose; the base class handles the rest
            // in both cases.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanHelpFrm));
			this.vaSpread1 = new AxFPSpread.AxvaSpread();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.MdoDate1Opt = new System.Windows.Forms.RadioButton();
			this.MdoDate0Opt = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.MdoSelt1Opt = new System.Windows.Forms.RadioButton();
			this.MdoSelt0Opt = new System.Windows.Forms.RadioButton();
			this.MdoViewBtn = new System.Windows.Forms.Button();
			this.MdoHomeBtn = new System.Windows.Forms.Button();
			this.MdoPgUpBtn = new System.Windows.Forms.Button();
			this.MdoUpBtn = new System.Windows.Forms.Button();
			this.MdoEndBtn = new System.Windows.Forms.Button();
			this.MdoPgDnBtn = new System.Windows.Forms.Button();
			this.MdoDnBtn = new System.Windows.Forms.Button();
			this.MdoF03Btn = new System.Windows.Forms.Button();
			this.MdoF02Btn = new System.Windows.Forms.Button();
			this.MdoF01Btn = new System.Windows.Forms.Button();
			this.MdoEnterBtn = new System.Windows.Forms.Button();
			this.MdoF04Btn = new System.Windows.Forms.Button();
			this.MdoExitBtn = new System.Windows.Forms.Button();
			this.MdoDelBtn = new System.Windows.Forms.Button();
			this.DataLoadLbl = new System.Windows.Forms.Label();
			this.PrtDatePnl = new System.Windows.Forms.Panel();
			this.PrtExitBtn = new System.Windows.Forms.Button();
			this.PrtEnterBtn = new System.Windows.Forms.Button();
			this.PrtDateTxt = new System.Windows.Forms.TextBox();
			this.MdoSeek0Btn = new System.Windows.Forms.Button();
			this.LptChitPnl = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.LptChitTxt = new System.Windows.Forms.TextBox();
			this.button4 = new System.Windows.Forms.Button();
			this.LptExitBtn = new System.Windows.Forms.Button();
			this.LptEnterBtn = new System.Windows.Forms.Button();
			this.LptDateTxt = new System.Windows.Forms.TextBox();
			this.button3 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.vaSpread1)).BeginInit();
			this.groupBox9.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.PrtDatePnl.SuspendLayout();
			this.LptChitPnl.SuspendLayout();
			this.SuspendLayout();
			// 
			// vaSpread1
			// 
			this.vaSpread1.Location = new System.Drawing.Point(10, 50);
			this.vaSpread1.Name = "vaSpread1";
			this.vaSpread1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("vaSpread1.OcxState")));
			this.vaSpread1.Size = new System.Drawing.Size(765, 459);
			this.vaSpread1.TabIndex = 0;
			this.vaSpread1.DblClick += new AxFPSpread._DSpreadEvents_DblClickEventHandler(this.vaSpread1_DblClick);
			this.vaSpread1.Enter += new System.EventHandler(this.vaSpread1_Enter);
			this.vaSpread1.KeyDownEvent += new AxFPSpread._DSpreadEvents_KeyDownEventHandler(this.vaSpread1_KeyDownEvent);
			// 
			// groupBox9
			// 
			this.groupBox9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.groupBox9.Controls.AddRange(new System.Windows.Forms.Control[] {
																				this.MdoDate1Opt,
																				this.MdoDate0Opt});
			this.groupBox9.Location = new System.Drawing.Point(123, 10);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(121, 33);
			this.groupBox9.TabIndex = 18;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "일자(F11)";
			// 
			// MdoDate1Opt
			// 
			this.MdoDate1Opt.BackColor = System.Drawing.Color.Silver;
			this.MdoDate1Opt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.MdoDate1Opt.ForeColor = System.Drawing.Color.Black;
			this.MdoDate1Opt.Location = new System.Drawing.Point(63, 13);
			this.MdoDate1Opt.Name = "MdoDate1Opt";
			this.MdoDate1Opt.Size = new System.Drawing.Size(51, 16);
			this.MdoDate1Opt.TabIndex = 5;
			this.MdoDate1Opt.Text = "전일";
			this.MdoDate1Opt.UseVisualStyleBackColor = false;
			// 
			// MdoDate0Opt
			// 
			this.MdoDate0Opt.BackColor = System.Drawing.Color.Silver;
			this.MdoDate0Opt.Checked = true;
			this.MdoDate0Opt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.MdoDate0Opt.ForeColor = System.Drawing.Color.Blue;
			this.MdoDate0Opt.Location = new System.Drawing.Point(8, 13);
			this.MdoDate0Opt.Name = "MdoDate0Opt";
			this.MdoDate0Opt.Size = new System.Drawing.Size(51, 16);
			this.MdoDate0Opt.TabIndex = 4;
			this.MdoDate0Opt.TabStop = true;
			this.MdoDate0Opt.Text = "당일";
			this.MdoDate0Opt.UseVisualStyleBackColor = false;
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.MdoSelt1Opt,
																					this.MdoSelt0Opt});
			this.groupBox1.Location = new System.Drawing.Point(249, 10);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(121, 33);
			this.groupBox1.TabIndex = 19;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "조건(F12)";
			// 
			// MdoSelt1Opt
			// 
			this.MdoSelt1Opt.BackColor = System.Drawing.Color.Silver;
			this.MdoSelt1Opt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.MdoSelt1Opt.ForeColor = System.Drawing.Color.Black;
			this.MdoSelt1Opt.Location = new System.Drawing.Point(63, 13);
			this.MdoSelt1Opt.Name = "MdoSelt1Opt";
			this.MdoSelt1Opt.Size = new System.Drawing.Size(51, 16);
			this.MdoSelt1Opt.TabIndex = 5;
			this.MdoSelt1Opt.Text = "전체";
			this.MdoSelt1Opt.UseVisualStyleBackColor = false;
			// 
			// MdoSelt0Opt
			// 
			this.MdoSelt0Opt.BackColor = System.Drawing.Color.Silver;
			this.MdoSelt0Opt.Checked = true;
			this.MdoSelt0Opt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.MdoSelt0Opt.ForeColor = System.Drawing.Color.Blue;
			this.MdoSelt0Opt.Location = new System.Drawing.Point(8, 13);
			this.MdoSelt0Opt.Name = "MdoSelt0Opt";
			this.MdoSelt0Opt.Size = new System.Drawing.Size(51, 16);
			this.MdoSelt0Opt.TabIndex = 4;
			this.MdoSelt0Opt.TabStop = true;
			this.MdoSelt0Opt.Text = "정상";
			this.MdoSelt0Opt.UseVisualStyleBackColor = false;
			// 
			// MdoViewBtn
			// 
			this.MdoViewBtn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.MdoViewBtn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.MdoViewBtn.Location = new System.Drawing.Point(10, 10);
			this.MdoViewBtn.Name = "MdoViewBtn";
			this.MdoViewBtn.Size = new System.Drawing.Size(108, 35);
			this.MdoViewBtn.TabIndex = 20;
			this.MdoViewBtn.Text = "조회 (F8)";
			this.MdoViewBtn.UseVisualStyleBackColor = false;
			this.MdoViewBtn.Click += new System.EventHandler(this.MdoViewBtn_Click);
			// 
			// MdoHomeBtn
			// 
			this.MdoHomeBtn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.MdoHomeBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.MdoHomeBtn.Location = new System.Drawing.Point(376, 10);
			this.MdoHomeBtn.Name = "MdoHomeBtn";
			this.MdoHomeBtn.Size = new System.Drawing.Size(56, 35);
			this.MdoHomeBtn.TabIndex = 21;
			this.MdoHomeBtn.Text = "처음";
			this.MdoHomeBtn.UseVisualStyleBackColor = false;
			this.MdoHomeBtn.Click += new System.EventHandler(this.MdoHomeBtn_Click);
			// 
			// MdoPgUpBtn
			// 
			this.MdoPgUpBtn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.MdoPgUpBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.MdoPgUpBtn.Location = new System.Drawing.Point(432, 10);
			this.MdoPgUpBtn.Name = "MdoPgUpBtn";
			this.MdoPgUpBtn.Size = new System.Drawing.Size(56, 35);
			this.MdoPgUpBtn.TabIndex = 22;
			this.MdoPgUpBtn.Text = "PgUp";
			this.MdoPgUpBtn.UseVisualStyleBackColor = false;
			this.MdoPgUpBtn.Click += new System.EventHandler(this.MdoPgUpBtn_Click);
			// 
			// MdoUpBtn
			// 
			this.MdoUpBtn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.MdoUpBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.MdoUpBtn.Location = new System.Drawing.Point(488, 10);
			this.MdoUpBtn.Name = "MdoUpBtn";
			this.MdoUpBtn.Size = new System.Drawing.Size(56, 35);
			this.MdoUpBtn.TabIndex = 23;
			this.MdoUpBtn.Text = "위로";
			this.MdoUpBtn.UseVisualStyleBackColor = false;
			this.MdoUpBtn.Click += new System.EventHandler(this.MdoUpBtn_Click);
			// 
			// MdoEndBtn
			// 
			this.MdoEndBtn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.MdoEndBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.MdoEndBtn.Location = new System.Drawing.Point(659, 10);
			this.MdoEndBtn.Name = "MdoEndBtn";
			this.MdoEndBtn.Size = new System.Drawing.Size(56, 35);
			this.MdoEndBtn.TabIndex = 26;
			this.MdoEndBtn.Text = "끝";
			this.MdoEndBtn.UseVisualStyleBackColor = false;
			this.MdoEndBtn.Click += new System.EventHandler(this.MdoEndBtn_Click);
			// 
			// MdoPgDnBtn
			// 
			this.MdoPgDnBtn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.MdoPgDnBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.MdoPgDnBtn.Location = new System.Drawing.Point(603, 10);
			this.MdoPgDnBtn.Name = "MdoPgDnBtn";
			this.MdoPgDnBtn.Size = new System.Drawing.Size(56, 35);
			this.MdoPgDnBtn.TabIndex = 25;
			this.MdoPgDnBtn.Text = "PgDn";
			this.MdoPgDnBtn.UseVisualStyleBackColor = false;
			this.MdoPgDnBtn.Click += new System.EventHandler(this.MdoPgDnBtn_Click);
			// 
			// MdoDnBtn
			// 
			this.MdoDnBtn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.MdoDnBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.MdoDnBtn.Location = new System.Drawing.Point(547, 10);
			this.MdoDnBtn.Name = "MdoDnBtn";
			this.MdoDnBtn.Size = new System.Drawing.Size(56, 35);
			this.MdoDnBtn.TabIndex = 24;
			this.MdoDnBtn.Text = "아래";
			this.MdoDnBtn.UseVisualStyleBackColor = false;
			this.MdoDnBtn.Click += new System.EventHandler(this.MdoDnBtn_Click);
			// 
			// MdoF03Btn
			// 
			this.MdoF03Btn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.MdoF03Btn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.MdoF03Btn.Location = new System.Drawing.Point(422, 515);
			this.MdoF03Btn.Name = "MdoF03Btn";
			this.MdoF03Btn.Size = new System.Drawing.Size(126, 37);
			this.MdoF03Btn.TabIndex = 30;
			this.MdoF03Btn.Text = "F3 :";
			this.MdoF03Btn.UseVisualStyleBackColor = false;
			this.MdoF03Btn.Click += new System.EventHandler(this.MdoF03Btn_Click);
			// 
			// MdoF02Btn
			// 
			this.MdoF02Btn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.MdoF02Btn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.MdoF02Btn.Location = new System.Drawing.Point(293, 515);
			this.MdoF02Btn.Name = "MdoF02Btn";
			this.MdoF02Btn.Size = new System.Drawing.Size(126, 37);
			this.MdoF02Btn.TabIndex = 29;
			this.MdoF02Btn.Text = "F2 :";
			this.MdoF02Btn.UseVisualStyleBackColor = false;
			this.MdoF02Btn.Click += new System.EventHandler(this.MdoF02Btn_Click);
			// 
			// MdoF01Btn
			// 
			this.MdoF01Btn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.MdoF01Btn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.MdoF01Btn.Location = new System.Drawing.Point(164, 515);
			this.MdoF01Btn.Name = "MdoF01Btn";
			this.MdoF01Btn.Size = new System.Drawing.Size(126, 37);
			this.MdoF01Btn.TabIndex = 28;
			this.MdoF01Btn.Text = "F1 :";
			this.MdoF01Btn.UseVisualStyleBackColor = false;
			this.MdoF01Btn.Click += new System.EventHandler(this.MdoF01Btn_Click);
			// 
			// MdoEnterBtn
			// 
			this.MdoEnterBtn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.MdoEnterBtn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.MdoEnterBtn.Location = new System.Drawing.Point(10, 515);
			this.MdoEnterBtn.Name = "MdoEnterBtn";
			this.MdoEnterBtn.Size = new System.Drawing.Size(151, 37);
			this.MdoEnterBtn.TabIndex = 27;
			this.MdoEnterBtn.Text = "Ent : 확인";
			this.MdoEnterBtn.UseVisualStyleBackColor = false;
			this.MdoEnterBtn.Click += new System.EventHandler(this.MdoEnterBtn_Click);
			// 
			// MdoF04Btn
			// 
			this.MdoF04Btn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.MdoF04Btn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.MdoF04Btn.Location = new System.Drawing.Point(551, 515);
			this.MdoF04Btn.Name = "MdoF04Btn";
			this.MdoF04Btn.Size = new System.Drawing.Size(126, 37);
			this.MdoF04Btn.TabIndex = 31;
			this.MdoF04Btn.Text = "F4 : ";
			this.MdoF04Btn.UseVisualStyleBackColor = false;
			this.MdoF04Btn.Click += new System.EventHandler(this.MdoF04Btn_Click);
			// 
			// MdoExitBtn
			// 
			this.MdoExitBtn.BackColor = System.Drawing.Color.Silver;
			this.MdoExitBtn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.MdoExitBtn.Location = new System.Drawing.Point(718, 10);
			this.MdoExitBtn.Name = "MdoExitBtn";
			this.MdoExitBtn.Size = new System.Drawing.Size(58, 35);
			this.MdoExitBtn.TabIndex = 32;
			this.MdoExitBtn.Text = "닫기";
			this.MdoExitBtn.UseVisualStyleBackColor = false;
			this.MdoExitBtn.Click += new System.EventHandler(this.MdoExitBtn_Click);
			// 
			// MdoDelBtn
			// 
			this.MdoDelBtn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.MdoDelBtn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.MdoDelBtn.Location = new System.Drawing.Point(680, 515);
			this.MdoDelBtn.Name = "MdoDelBtn";
			this.MdoDelBtn.Size = new System.Drawing.Size(96, 37);
			this.MdoDelBtn.TabIndex = 33;
			this.MdoDelBtn.UseVisualStyleBackColor = false;
			this.MdoDelBtn.Click += new System.EventHandler(this.MdoDelBtn_Click);
			// 
			// DataLoadLbl
			// 
			this.DataLoadLbl.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.DataLoadLbl.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.DataLoadLbl.Location = new System.Drawing.Point(207, 205);
			this.DataLoadLbl.Name = "DataLoadLbl";
			this.DataLoadLbl.Size = new System.Drawing.Size(368, 154);
			this.DataLoadLbl.TabIndex = 122;
			this.DataLoadLbl.Text = "데이터 로딩 중 !";
			this.DataLoadLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.DataLoadLbl.Visible = false;
			// 
			// PrtDatePnl
			// 
			this.PrtDatePnl.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.PrtExitBtn,
																					 this.PrtEnterBtn,
																					 this.PrtDateTxt,
																					 this.MdoSeek0Btn});
			this.PrtDatePnl.Location = new System.Drawing.Point(432, 424);
			this.PrtDatePnl.Name = "PrtDatePnl";
			this.PrtDatePnl.Size = new System.Drawing.Size(307, 55);
			this.PrtDatePnl.TabIndex = 123;
			this.PrtDatePnl.Visible = false;
			// 
			// PrtExitBtn
			// 
			this.PrtExitBtn.BackColor = System.Drawing.Color.Silver;
			this.PrtExitBtn.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.PrtExitBtn.Location = new System.Drawing.Point(246, 10);
			this.PrtExitBtn.Name = "PrtExitBtn";
			this.PrtExitBtn.Size = new System.Drawing.Size(51, 35);
			this.PrtExitBtn.TabIndex = 124;
			this.PrtExitBtn.Text = "닫기";
			this.PrtExitBtn.UseVisualStyleBackColor = false;
			this.PrtExitBtn.Click += new System.EventHandler(this.PrtExitBtn_Click);
			this.PrtExitBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrtExitBtn_KeyDown);
			// 
			// PrtEnterBtn
			// 
			this.PrtEnterBtn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.PrtEnterBtn.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.PrtEnterBtn.Location = new System.Drawing.Point(194, 10);
			this.PrtEnterBtn.Name = "PrtEnterBtn";
			this.PrtEnterBtn.Size = new System.Drawing.Size(51, 35);
			this.PrtEnterBtn.TabIndex = 123;
			this.PrtEnterBtn.Text = "확인";
			this.PrtEnterBtn.UseVisualStyleBackColor = false;
			this.PrtEnterBtn.Click += new System.EventHandler(this.PrtEnterBtn_Click);
			this.PrtEnterBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrtEnterBtn_KeyDown);
			// 
			// PrtDateTxt
			// 
			this.PrtDateTxt.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.PrtDateTxt.Location = new System.Drawing.Point(109, 14);
			this.PrtDateTxt.Name = "PrtDateTxt";
			this.PrtDateTxt.Size = new System.Drawing.Size(82, 26);
			this.PrtDateTxt.TabIndex = 122;
			this.PrtDateTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrtDateTxt_KeyDown);
			this.PrtDateTxt.Leave += new System.EventHandler(this.PrtDateTxt_Leave);
			this.PrtDateTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PrtDateTxt_KeyPress);
			this.PrtDateTxt.Enter += new System.EventHandler(this.PrtDateTxt_Enter);
			// 
			// MdoSeek0Btn
			// 
			this.MdoSeek0Btn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.MdoSeek0Btn.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.MdoSeek0Btn.Location = new System.Drawing.Point(10, 10);
			this.MdoSeek0Btn.Name = "MdoSeek0Btn";
			this.MdoSeek0Btn.Size = new System.Drawing.Size(97, 35);
			this.MdoSeek0Btn.TabIndex = 125;
			this.MdoSeek0Btn.Text = "발행일자8";
			this.MdoSeek0Btn.UseVisualStyleBackColor = false;
			// 
			// LptChitPnl
			// 
			this.LptChitPnl.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.label1,
																					 this.LptChitTxt,
																					 this.button4,
																					 this.LptExitBtn,
																					 this.LptEnterBtn,
																					 this.LptDateTxt,
																					 this.button3});
			this.LptChitPnl.Location = new System.Drawing.Point(432, 319);
			this.LptChitPnl.Name = "LptChitPnl";
			this.LptChitPnl.Size = new System.Drawing.Size(307, 91);
			this.LptChitPnl.TabIndex = 124;
			this.LptChitPnl.Visible = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(200, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(91, 12);
			this.label1.TabIndex = 128;
			this.label1.Text = "전표출력(Main)";
			// 
			// LptChitTxt
			// 
			this.LptChitTxt.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.LptChitTxt.Location = new System.Drawing.Point(109, 50);
			this.LptChitTxt.Name = "LptChitTxt";
			this.LptChitTxt.Size = new System.Drawing.Size(82, 26);
			this.LptChitTxt.TabIndex = 126;
			this.LptChitTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LptChitTxt_KeyDown);
			this.LptChitTxt.Leave += new System.EventHandler(this.LptChitTxt_Leave);
			this.LptChitTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LptChitTxt_KeyPress);
			this.LptChitTxt.Enter += new System.EventHandler(this.LptChitTxt_Enter);
			// 
			// button4
			// 
			this.button4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.button4.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.button4.Location = new System.Drawing.Point(10, 46);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(97, 35);
			this.button4.TabIndex = 127;
			this.button4.Text = "전표번호";
			this.button4.UseVisualStyleBackColor = false;
			// 
			// LptExitBtn
			// 
			this.LptExitBtn.BackColor = System.Drawing.Color.Silver;
			this.LptExitBtn.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.LptExitBtn.Location = new System.Drawing.Point(246, 46);
			this.LptExitBtn.Name = "LptExitBtn";
			this.LptExitBtn.Size = new System.Drawing.Size(51, 35);
			this.LptExitBtn.TabIndex = 124;
			this.LptExitBtn.Text = "닫기";
			this.LptExitBtn.UseVisualStyleBackColor = false;
			this.LptExitBtn.Click += new System.EventHandler(this.LptExitBtn_Click);
			this.LptExitBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LptExitBtn_KeyDown);
			// 
			// LptEnterBtn
			// 
			this.LptEnterBtn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.LptEnterBtn.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.LptEnterBtn.Location = new System.Drawing.Point(194, 46);
			this.LptEnterBtn.Name = "LptEnterBtn";
			this.LptEnterBtn.Size = new System.Drawing.Size(51, 35);
			this.LptEnterBtn.TabIndex = 123;
			this.LptEnterBtn.Text = "확인";
			this.LptEnterBtn.UseVisualStyleBackColor = false;
			this.LptEnterBtn.Click += new System.EventHandler(this.LptEnterBtn_Click);
			this.LptEnterBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LptEnterBtn_KeyDown);
			// 
			// LptDateTxt
			// 
			this.LptDateTxt.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.LptDateTxt.Location = new System.Drawing.Point(109, 14);
			this.LptDateTxt.Name = "LptDateTxt";
			this.LptDateTxt.Size = new System.Drawing.Size(82, 26);
			this.LptDateTxt.TabIndex = 122;
			this.LptDateTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LptDateTxt_KeyDown);
			this.LptDateTxt.Leave += new System.EventHandler(this.LptDateTxt_Leave);
			this.LptDateTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LptDateTxt_KeyPress);
			this.LptDateTxt.Enter += new System.EventHandler(this.LptDateTxt_Enter);
			// 
			// button3
			// 
			this.button3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.button3.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.button3.Location = new System.Drawing.Point(10, 10);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(97, 35);
			this.button3.TabIndex = 125;
			this.button3.Text = "전표일자6";
			this.button3.UseVisualStyleBackColor = false;
			// 
			// PanHelpFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(784, 562);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.LptChitPnl,
																		  this.PrtDatePnl,
																		  this.DataLoadLbl,
																		  this.MdoDelBtn,
																		  this.MdoExitBtn,
																		  this.MdoF04Btn,
																		  this.MdoF03Btn,
																		  this.MdoF02Btn,
																		  this.MdoF01Btn,
																		  this.MdoEnterBtn,
																		  this.MdoEndBtn,
																		  this.MdoPgDnBtn,
																		  this.MdoDnBtn,
																		  this.MdoUpBtn,
																		  this.MdoPgUpBtn,
																		  this.MdoHomeBtn,
																		  this.MdoViewBtn,
																		  this.groupBox1,
																		  this.groupBox9,
																		  this.vaSpread1});
			this.MaximizeBox = false;
			this.Name = "PanHelpFrm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "판매 전표 조회";
			this.Load += new System.EventHandler(this.PanHelpFrm_Load);
			this.Activated += new System.EventHandler(this.PanHelpFrm_Activated);
			((System.ComponentModel.ISupportInitialize)(this.vaSpread1)).EndInit();
			this.groupBox9.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.PrtDatePnl.ResumeLayout(false);
			this.PrtDatePnl.PerformLayout();
			this.LptChitPnl.ResumeLayout(false);
			this.LptChitPnl.PerformLayout();
			this.ResumeLayout(false);

        }
        #endregion

        //----------------------------------------------------------------------------------

        public PanHelpFrm()
        {
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //
            InitializeComponent();
        }

        //----------------------------------------------------------------------------------

        private void PanHelpFrm_Load(object sender, System.EventArgs e)
        {
            // Resets every output the caller reads after the dialog closes. Unless a slip is
            // chosen, the caller sees an empty date, slip number 0 and no print request.
            Com.GsPanHelpDate = "";
            Com.GsPanHelpPrtDate = "";
            Com.GoPanHelpChtNo = 0;
            Com.GiPanHelpPrint = 0;
            Com.GiDlvSeltFlg = 0;

            // Row and Col set to -1 address the whole sheet, so Lock applies to every cell and the
            // grid is view-only.
            vaSpread1.Row = -1;
            vaSpread1.Col = -1;
            vaSpread1.Lock = true;

            vaSpread1.UserResize = FPSpread.UserResizeConstants.UserResizeColumns;
            vaSpread1.NoBeep = true;
            vaSpread1.RetainSelBlock = true;
            vaSpread1.SelBackColor = Clr.GcnSelBackColor;

            // GiPanHelpSelt values 1 to 5 each add one suffix to the title; any other value leaves
            // the title unchanged.
            if(Com.GiPanHelpSelt == 1)
            {
                this.Text = this.Text + " (+)";
            }
            if(Com.GiPanHelpSelt == 2)
            {
                this.Text = this.Text + " (+,외상,미정산)";
            }
            if(Com.GiPanHelpSelt == 3)
            {
                this.Text = this.Text + " (고객없음)";
            }
            if(Com.GiPanHelpSelt == 4)
            {
                this.Text = this.Text + " (+,현금영수X)";
            }
            if(Com.GiPanHelpSelt == 5)
            {
                this.Text = this.Text + " (+,현금영수O)";
            }

            // Computed once here, so a later change to whatever the fragment depends on is not
            // seen until the form is opened again.
            fsSelt = Pan.gsSeltPanChit_Cs();

			// Captions are cleared first. Only GiChitSearch values 0, 4, 5, 6, 7, 8 and 9 give the
			// Enter button a caption.
			MdoEnterBtn.Text = "";
            MdoDelBtn.Text = "";
			if(Com.GiChitSearch == 0)
			{
 				MdoEnterBtn.Text = "Ent : 영수증";
                // The F5 caption is set only in this case. ftMdoDelBtn_Click compares against this
                // exact text, so changing it here also disables the reprint panel.
                if (Com.GiOnLineChk == 1)
                {
                    MdoDelBtn.Text = "F5:출력M";
                }
			}

			if(Com.GiChitSearch == 4)
			{
 				MdoEnterBtn.Text = "Ent : 불러오기";
			}

			if(Com.GiChitSearch == 5)
			{
 				MdoEnterBtn.Text = "Ent : 반품작업";
			}

			if(Com.GiChitSearch == 6)
			{
				// With GiChitSearch 6, the caption depends on GiPanHelpSelt being 4 or 5; any
				// other value leaves it blank.
				if(Com.GiPanHelpSelt == 4)
                {
 					MdoEnterBtn.Text = "Ent : 현금영수";
				}
				if(Com.GiPanHelpSelt == 5)
                {
 					MdoEnterBtn.Text = "Ent : 영수취소";
				}
			}

			if(Com.GiChitSearch == 7)
			{
 				MdoEnterBtn.Text = "Ent : 입금작업";
			}

			if(Com.GiChitSearch == 8)
			{
 				MdoEnterBtn.Text = "Ent : 점수추가";
			}

			if(Com.GiChitSearch == 9)
			{
 				MdoEnterBtn.Text = "Ent : 배달출력";
			    // Only this mode changes fiEnter, which routes Enter and double-click to the
			    // DlvSeltFrm branch of ftMdoEnterExecute.
			    fiEnter = 1;
			}

            // These captions are fixed. F1 has no action, so its caption is blank.
            MdoF01Btn.Text = "";
            MdoF02Btn.Text = "F2 : 상품보기";
            MdoF03Btn.Text = "F3 : 출력dt";
			MdoF04Btn.Text = "F4 : 영수증";
        }

        //----------------------------------------------------------------------------------

        private void PanHelpFrm_Activated(object sender, System.EventArgs e)
        {
            // Loading here rather than in Load lets the form paint before the query runs, so the
            // loading label can be seen.
            if (fiFirstRun == 0)
            {
                fiFirstRun = 1;
                ftMdoViewBtn_Click();
            }
        }

        //----------------------------------------------------------------------------------

        private void MdoEnterBtn_Click(object sender, System.EventArgs e)
        {
            // The Enter button runs the same path as the Enter key and a double-click.
            ftMdoEnterExecute(fiEnter);
        }

        private void MdoExitBtn_Click(object sender, System.EventArgs e)
        {
            ftFormClose();
        }

        //----------------------------------------------------------------------------------

        private void ftMdoEnterExecute(int iSel)
        {
            // A call made while another is running does nothing, because the nested modal dialog
            // and focus changes can raise further events.
            if (fiChitExecuteBtn == 0)
            {
                fiChitExecuteBtn = 1;

                // Row 0 is the header, so Row >= 1 means a data row is active; an empty grid falls
                // through to the else branch.
                vaSpread1.Row = vaSpread1.ActiveRow;
                if (vaSpread1.Row >= 1)
                {
                    // Column 1 shows the slip date without its first two characters. Dashes are
                    // removed here, and the two characters are restored below from column 14.
                    vaSpread1.Col = 1;
                    Com.GsPanHelpDate = Str.gsReplace(Str.gsTrim(vaSpread1.Value), "-", "");
                    vaSpread1.Col = 2;
                    // Columns 5 and 8 carry the total and card amounts shown in the grid; they are
                    // parsed back from their display text.
                    Com.GoPanHelpChtNo = Str.goValue(vaSpread1.Value);
                    vaSpread1.Col = 5;
                    Com.GcGdsListChtHab = Str.goValue(vaSpread1.Value);
                    vaSpread1.Col = 8;
                    Com.GcGdsListChtCard = Str.goValue(vaSpread1.Value);
                    vaSpread1.Col = 14;
                    // Prefixes the first two characters of the write date in column 14, rebuilding
                    // the full date that column 1 had cut.
                    Com.GsPanHelpDate = Str.gsLeft(vaSpread1.Value, 2) + Com.GsPanHelpDate;
                    vaSpread1.Col = 19;
                    // Columns 19 and 20 hold the customer and Trs keys written by
                    // ftDisplaySpreadRtn through Vlu.gsNos10c.
                    Com.GcGdsListCstKey = Str.gcValue(vaSpread1.Value);
                    vaSpread1.Col = 20;
                    Com.GcGdsListTrsKey = Str.gcValue(vaSpread1.Value);

                    if (iSel == 0)
                    {
                        // The form closes only with a non-empty date and a non-zero slip number.
                        // Otherwise it stays open, with the Com values already overwritten.
                        if (Com.GsPanHelpDate != "" && Com.GoPanHelpChtNo != 0)
                        {
                            ftFormClose();
                        }
                    }
                    else
                    {
						// The slip is copied into the GdsList fields for DlvSeltFrm, and
						// GiDlvSeltFlg is cleared so a value left from an earlier use cannot close
						// this form.
						Com.GiGdsListSelt = 1;
						Com.GsGdsListDate = Com.GsPanHelpDate;
						Com.GoGdsListChtNo = Com.GoPanHelpChtNo;
						Com.GiDlvSeltFlg = 0;
                        if (fiDlvSeltForm == 0)
                        {
                            fiDlvSeltForm = 1;
                            DlvSeltFrm DlvSeltFrmDlg = new DlvSeltFrm();

                            DlvSeltFrmDlg.ShowDialog();
                            DlvSeltFrmDlg.Dispose();
                            fiDlvSeltForm = 0;
                        }

                        // The slip is cleared here, so in this branch the caller never gets a slip
                        // back through GsPanHelpDate or GoPanHelpChtNo.
                        Com.GsPanHelpDate = "";
                        Com.GoPanHelpChtNo = 0;
                        // Only when DlvSeltFrm leaves GiDlvSeltFlg at 1 does this form close too;
                        // otherwise the user stays in the list.
                        if (Com.GiDlvSeltFlg == 1)
                        {
                            ftFormClose();
                        }
                        else
                        {
                            // A pending print request from F4 or the print panel is dropped when
                            // the form stays open.
                            Com.GiPanHelpPrint = 0;
                            vaSpread1.Focus();
                        }
                    }
                }
                else
                {
                    // With no active row there is nothing to return, so any print request is
                    // cancelled and focus goes back to the grid.
                    Com.GiPanHelpPrint = 0;
                    vaSpread1.Focus();
                }
                
                // Reset also after ftFormClose, since Close only starts closing the form.
                fiChitExecuteBtn = 0;
            }
        }

        private void ftMdoF01Btn_Click()
        {
        }

        /// <summary>
        /// Reads the same columns as ftMdoEnterExecute, except the keys in 19 and 20, to find the
        /// slip whose items are shown.
        /// </summary>
        private void ftMdoF02Btn_Click()
        {
            vaSpread1.Row = vaSpread1.ActiveRow;
            if (vaSpread1.Row >= 1)
            {
                vaSpread1.Col = 1;
                Com.GsPanHelpDate = Str.gsReplace(Str.gsTrim(vaSpread1.Value), "-", "");
                vaSpread1.Col = 2;
                Com.GoPanHelpChtNo = Str.goValue(vaSpread1.Value);
                vaSpread1.Col = 5;
                Com.GcGdsListChtHab = Str.goValue(vaSpread1.Value);
                vaSpread1.Col = 8;
                Com.GcGdsListChtCard = Str.goValue(vaSpread1.Value);
                vaSpread1.Col = 14;
                Com.GsPanHelpDate = Str.gsLeft(vaSpread1.Value, 2) + Com.GsPanHelpDate;
                // GdsListFrm opens only for a row with both a date and a slip number.
                if (Com.GsPanHelpDate != "" && Com.GoPanHelpChtNo != 0)
                {
                    Com.GiGdsListSelt = 1;
                    Com.GsGdsListDate = Com.GsPanHelpDate;
                    Com.GoGdsListChtNo = Com.GoPanHelpChtNo;
                    if (fiGdsListForm == 0)
                    {
                        fiGdsListForm = 1;
                        GdsListFrm GdsListFrmDlg = new GdsListFrm();

                        GdsListFrmDlg.ShowDialog();
                        GdsListFrmDlg.Dispose();
                        fiGdsListForm = 0;
                    }
                }
            }
            // Cleared on every path, so looking at items never leaves a slip selected for the
            // caller.
            Com.GsPanHelpDate = "";
            Com.GoPanHelpChtNo = 0;
            vaSpread1.Focus();
        }

        private void ftMdoF03Btn_Click()
        {
            // The print-date panel opens only when a data row is active; it is prefilled with the
            // last print date that was accepted.
            vaSpread1.Row = vaSpread1.ActiveRow;
            if(vaSpread1.Row >= 1)
            {
                PrtDateTxt.Text = Com.GsPanHelpPrtDate;
                PrtDatePnl.Visible = true;
                PrtDateTxt.Focus();
            }
        }

        private void ftMdoF04Btn_Click()
        {
            // Sets the print request, then always takes the close path (iSel 0), whatever fiEnter
            // holds.
            Com.GiPanHelpPrint = 1;
            ftMdoEnterExecute(0);
        }

        private void ftMdoDelBtn_Click()
        {
            // Opens the reprint panel only when Load gave this button its F5 caption, that is
            // GiChitSearch 0 with GiOnLineChk 1.
            if (MdoDelBtn.Text == "F5:출력M")
            {
			    LptDateTxt.Text = "";
			    LptChitTxt.Text = "";
			    LptChitPnl.Visible = true;
			    LptDateTxt.Focus();
            }
        }

        private void ftFormClose()
        {
            Close();
        }

        //----------------------------------------------------------------------------------

        private void MdoViewBtn_Click(object sender, System.EventArgs e)
        {
            ftMdoViewBtn_Click();
        }

        private void MdoF01Btn_Click(object sender, System.EventArgs e)
        {
            ftMdoF01Btn_Click();
        }

        private void MdoF02Btn_Click(object sender, System.EventArgs e)
        {
            ftMdoF02Btn_Click();
        }

        private void MdoF03Btn_Click(object sender, System.EventArgs e)
        {
            ftMdoF03Btn_Click();
        }

        private void MdoF04Btn_Click(object sender, System.EventArgs e)
        {
            ftMdoF04Btn_Click();
        }

        private void MdoDelBtn_Click(object sender, System.EventArgs e)
        {
            ftMdoDelBtn_Click();
        }

        //----------------------------------------------------------------------------------

        private void MdoHomeBtn_Click(object sender, System.EventArgs e)
        {
            // Each navigation button sets Row and Col and then moves the active cell there through
            // ActionActiveCell; an empty grid only gets focus.
            int iLn = 1;
            int iCol = 1;

            if (vaSpread1.MaxRows >= 1)
            {
                vaSpread1.Row = iLn;
                vaSpread1.Col = iCol;

                vaSpread1.Col = 1;
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
            vaSpread1.Focus();
        }

        private void MdoPgUpBtn_Click(object sender, System.EventArgs e)
        {
            int iLn = 0;
            int iCol = 0;

            if (vaSpread1.MaxRows >= 1)
            {
                iLn = vaSpread1.ActiveRow;
                iCol = vaSpread1.ActiveCol;

                // Moves 20 rows up and stops at 1; for example, active row 15 gives -5, which
                // becomes row 1.
                iLn = iLn - 20;
                if (iLn < 1)
                {
                    iLn = 1;
                }
                iCol = 1;
                vaSpread1.Row = iLn;
                vaSpread1.Col = iCol;

                vaSpread1.Col = 1;
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
            vaSpread1.Focus();
        }

        private void MdoUpBtn_Click(object sender, System.EventArgs e)
        {
            int iLn = 0;
            int iCol = 0;
            if (vaSpread1.MaxRows >= 1)
            {
                iLn = vaSpread1.ActiveRow;
                iCol = vaSpread1.ActiveCol;

                // One row up; from row 1 it stays on row 1.
                iLn--;
                if (iLn < 1)
                {
                    iLn = 1;
                }
                iCol = 1;
                vaSpread1.Row = iLn;
                vaSpread1.Col = iCol;

                vaSpread1.Col = 1;
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
            vaSpread1.Focus();
        }

        private void MdoDnBtn_Click(object sender, System.EventArgs e)
        {
            int iLn = 0;
            int iCol = 0;

            if (vaSpread1.MaxRows >= 1)
            {
                iLn = vaSpread1.ActiveRow;
                iCol = vaSpread1.ActiveCol;

                // One row down, stopping at MaxRows; from the last row it stays there.
                iLn++;
                if (iLn > vaSpread1.MaxRows)
                {
                    iLn = vaSpread1.MaxRows;
                }
                iCol = 1;
                vaSpread1.Row = iLn;
                vaSpread1.Col = iCol;

                vaSpread1.Col = 1;
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
            vaSpread1.Focus();
        }

        private void MdoPgDnBtn_Click(object sender, System.EventArgs e)
        {
            int iLn = 0;
            int iCol = 0;

            if (vaSpread1.MaxRows >= 1)
            {
                iLn = vaSpread1.ActiveRow;
                iCol = vaSpread1.ActiveCol;

                // Moves 20 rows down, stopping at MaxRows; for example, row 95 of 100 gives 115,
                // which becomes 100.
                iLn = iLn + 20;
                if (iLn > vaSpread1.MaxRows)
                {
                    iLn = vaSpread1.MaxRows;
                }
                iCol = 1;
                vaSpread1.Row = iLn;
                vaSpread1.Col = iCol;

                vaSpread1.Col = 1;
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
            vaSpread1.Focus();
        }

        private void MdoEndBtn_Click(object sender, System.EventArgs e)
        {
            ftMdoEndBtn_Click();
        }

        private void ftMdoEndBtn_Click()
        {
            int iLn = 0;
            int iCol = 0;

            if (vaSpread1.MaxRows >= 1)
            {
                // Moves to the last row. After a reload this is the highest slip number of the
                // day, since the query sorts by slip number.
                iLn = vaSpread1.MaxRows;
                iCol = 1;
                vaSpread1.Row = iLn;
                vaSpread1.Col = iCol;

                vaSpread1.Col = 1;
                vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
            }
            vaSpread1.Focus();
        }

        //----------------------------------------------------------------------------------

        private void vaSpread1_Enter(object sender, System.EventArgs e)
        {
			// Any return of focus to the grid dismisses both input panels, which is how their
			// close buttons and Esc hide them.
			LptChitPnl.Visible = false;
			PrtDatePnl.Visible = false;
        }

        private void vaSpread1_KeyDownEvent(object sender, AxFPSpread._DSpreadEvents_KeyDownEvent e)
        {

            // While the loading label is shown every key is ignored, so no command can start in
            // the middle of a load.
            if (DataLoadLbl.Visible == false)
            {
                // Windows virtual-key codes: 27 Esc, 13 Enter, 119 F8, 122 F11, 123 F12, and 112
                // to 116 for F1 to F5. Each code is tested on its own.
                if (e.keyCode == 27)
                {
                    ftFormClose();
                }
                if (e.keyCode == 13)
                {
                    ftMdoEnterExecute(fiEnter);
                }
                if (e.keyCode == 119)
                {
                    ftMdoViewBtn_Click();
                }
                if (e.keyCode == 122)
                {
                    ftMdoF11Btn_Click();
                }
                if (e.keyCode == 123)
                {
                    ftMdoF12Btn_Click();
                }
                if (e.keyCode == 112)
                {
                    ftMdoF01Btn_Click();
                }
                if (e.keyCode == 113)
                {
                    ftMdoF02Btn_Click();
                }
                if (e.keyCode == 114)
                {
                    ftMdoF03Btn_Click();
                }
                if (e.keyCode == 115)
                {
                    ftMdoF04Btn_Click();
                }
                if (e.keyCode == 116)
                {
                    ftMdoDelBtn_Click();
                }
            }
        }

        private void vaSpread1_DblClick(object sender, AxFPSpread._DSpreadEvents_DblClickEvent e)
        {
            ftMdoEnterExecute(fiEnter);
        }

        private void ftMdoF11Btn_Click()
        {
            // F11 switches between today and the previous day and reloads the list at once.
            if(MdoDate0Opt.Checked == true)
            {
                MdoDate1Opt.Checked = true;
            }
            else
            {
                MdoDate0Opt.Checked = true;
            }
            ftMdoViewBtn_Click();
        }

        private void ftMdoF12Btn_Click()
        {
            // F12 switches between listing only slips with PctDelt 0 and listing all, then
            // reloads.
            if(MdoSelt0Opt.Checked == true)
            {
                MdoSelt1Opt.Checked = true;
            }
            else
            {
                MdoSelt0Opt.Checked = true;
            }
            ftMdoViewBtn_Click();
        }

        //----------------------------------------------------------------------------------

        private void PrtEnterBtn_Click(object sender, System.EventArgs e)
        {
            
            // Only 8 characters are accepted. Because KeyPress lets only digits through, this
            // normally means 8 digits; shorter input does nothing and the panel stays open.
            if (fiChitExecuteBtn == 0)
            {
                string sPrtDate = Str.gsTrim(PrtDateTxt.Text);
                if (Str.giLen(sPrtDate) == 8)
                {
                    // The print date goes to the caller together with the print flag, and the
                    // close path returns the selected row's slip.
                    Com.GsPanHelpPrtDate = sPrtDate;
                    Com.GiPanHelpPrint = 1;
                    ftMdoEnterExecute(0);
                }
                fiChitExecuteBtn = 0;
            }            
        }

        private void PrtExitBtn_Click(object sender, System.EventArgs e)
        {
            ftPrtDateClose();
        }

        private void PrtEnterBtn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                ftPrtDateClose();
            }
        }

        private void PrtExitBtn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                ftPrtDateClose();
            }
        }

        private void ftPrtDateClose()
        {
            // Focus on the grid also fires vaSpread1_Enter, which hides both panels.
            PrtDatePnl.Visible = false;
            vaSpread1.Focus();
        }

        private void PrtDateTxt_Enter(object sender, System.EventArgs e)
        {
            // The field is yellow while it has focus and turns white again on Leave.
            PrtDateTxt.BackColor = Color.Yellow;
        }

        private void PrtDateTxt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Lets through only the characters '0' to '9' (codes 48 to 57) and backspace (8); any
            // other typed character is dropped.
            if (e.KeyChar < 48 || e.KeyChar > 57)
            {
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        private void PrtDateTxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                ftPrtDateClose();
            }
            // Return and Down move to the confirm button, and Up keeps focus in the field, since
            // it is the first field.
            if (e.KeyCode == Keys.Return)
            {
                PrtEnterBtn.Focus();
            }
            if (e.KeyCode == Keys.Down)
            {
                PrtEnterBtn.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                PrtDateTxt.Focus();
            }
        }

        private void PrtDateTxt_Leave(object sender, System.EventArgs e)
        {
            PrtDateTxt.BackColor = Color.White;
        }

        //----------------------------------------------------------------------------------

        private void LptEnterBtn_Click(object sender, System.EventArgs e)
        {
            if (fiChitExecuteBtn != 0)
            {
                return;
            }

            // The guard is set here directly, because this path does not go through
            // ftMdoEnterExecute.
            fiChitExecuteBtn = 1;

			string sDate = Str.gsTrim(LptDateTxt.Text);
			string sChit = Str.gsTrim(LptChitTxt.Text);
			// The date must be empty or exactly 6 digits, and the slip number 1 to 6 digits; on
			// failure focus returns to the field at fault.
			if (Str.giLen(sDate) != 0 && Str.giLen(sDate) != 6)
            {
				LptDateTxt.Focus();
			}	
            else if (Str.giLen(sChit) < 1 || Str.giLen(sChit) > 6)
            {
				LptChitTxt.Focus();
			}	
            else
            {
				int iChit = Str.goValue(sChit);
				// A number that parses to 0 is refused the same way as a missing one.
				if (iChit == 0)
                {
					LptChitTxt.Focus();
				}	
                else
                {
					// Focus moves to the close button before the work starts, and DoEvents lets
					// the wait cursor appear before the read.
					LptExitBtn.Focus();

					this.Cursor = Cursors.WaitCursor;
					Application.DoEvents();
					// An empty date means today, Com.GsNowDate. A 6-digit date gets its leading
					// two characters from Pan.gsNowDateFirst2 to make 8.
					if (sDate == "")
                    {
						sDate = Com.GsNowDate;
					}	
                    else
                    {
						sDate = Pan.gsNowDateFirst2(sDate) + sDate;
					}
					// The slip is read first without the extra argument, then printed with mode 1
					// and logged under code 903.
					if (Pan.gbReadPanChit_Cs(sDate, iChit))
                    {
						Prt.gtPrintPanChit(sDate, iChit, 1);

						Pwt.gtWritePosLogs_Main(903, "영수증출력", "전표번호:" + sDate + "-" + iChit, "", 0, 0);
						LptChitPnl.Visible = false;
						vaSpread1.Focus();
					}
                    else if (Com.GiOnLineChk == 1)
                    {
                        if (Pan.gbReadPanChit_Cs(sDate, iChit, 1))
                        {
                            Prt.gtPrintPanChit(sDate, iChit, 2);

                            Pwt.gtWritePosLogs_Main(903, "영수증출력M", "전표번호:" + sDate + "-" + iChit, "", 0, 0);
                            LptChitPnl.Visible = false;
                            vaSpread1.Focus();
                        }
                    }

					// If both reads fail, no message is shown and the panel stays open with the
					// values entered; only the cursor is restored.
					this.Cursor = Cursors.Default;
					Application.DoEvents();
				}
			}

            // The guard is released on every path, including the validation failures above.
            fiChitExecuteBtn = 0;
        }

        private void LptExitBtn_Click(object sender, System.EventArgs e)
        {
            ftLptChitClose();
        }

        private void LptEnterBtn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                ftLptChitClose();
            }
        }

        private void LptExitBtn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                ftLptChitClose();
            }
        }

        /// <summary>
        /// Hides the reprint panel and returns focus to the grid.
        /// </summary>
        private void ftLptChitClose()
        {
            LptChitPnl.Visible = false;
            vaSpread1.Focus();
        }

        private void LptDateTxt_Enter(object sender, System.EventArgs e)
        {
            LptDateTxt.BackColor = Color.Yellow;
        }

        private void LptDateTxt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar < 48 || e.KeyChar > 57)
            {
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        private void LptDateTxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                ftLptChitClose();
            }
            // Return and Down move from the date to the slip number; Up keeps focus here.
            if (e.KeyCode == Keys.Return)
            {
                LptChitTxt.Focus();
            }
            if (e.KeyCode == Keys.Down)
            {
                LptChitTxt.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                LptDateTxt.Focus();
            }
        }

        private void LptDateTxt_Leave(object sender, System.EventArgs e)
        {
            LptDateTxt.BackColor = Color.White;
        }

        private void LptChitTxt_Enter(object sender, System.EventArgs e)
        {
            LptChitTxt.BackColor = Color.Yellow;
        }

        private void LptChitTxt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar < 48 || e.KeyChar > 57)
            {
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        private void LptChitTxt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                ftLptChitClose();
            }
            // Return and Down move to the confirm button; Up goes back to the date field.
            if (e.KeyCode == Keys.Return)
            {
                LptEnterBtn.Focus();
            }
            if (e.KeyCode == Keys.Down)
            {
                LptEnterBtn.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                LptDateTxt.Focus();
            }
        }

        private void LptChitTxt_Leave(object sender, System.EventArgs e)
        {
            LptChitTxt.BackColor = Color.White;
        }

        //----------------------------------------------------------------------------------

        private void ftMdoViewBtn_Click()
        {
            ftReadDataRtn();
        }

        private void ftReadDataRtn()
        {
            // Starts from the current date held in Com and steps back one day when the
            // previous-day option is checked.
            fiYear = Com.GiNowYear;
            fiMon = Com.GiNowMon;
            fiDay = Com.GiNowDay;

            if (MdoDate1Opt.Checked == true)
            {
                fiDay--;
                // Stepping back past day 1 moves to the previous month and takes its last day from
                // Com.giGetLastDay. At month 1 this also wraps to month 12 of the previous year.
                if (fiDay == 0)
                {
                    fiMon--;
                    if (fiMon == 0)
                    {
                        fiYear--;
                        fiMon = 12;
                    }
                    fiDay = Com.giGetLastDay(fiYear, fiMon);
                }
            }

			// The label also blocks grid keys, and DoEvents paints it and the wait cursor before
			// the query runs.
			DataLoadLbl.Visible = true;
			this.Cursor = Cursors.WaitCursor;
			Application.DoEvents();

            // Left outer joins keep slips whose person, customer or Trs key has no matching code
            // row; those name columns come back null.
            fStrSQL = " Select  A.*,          B.PcdNo As PsnNo, B.PcdName As PsnName,"
                  + "          C.CcdNo As CstNo, C.CcdName As CstName, C.CcdJuso1 As CstJuso1, C.CcdHp As CstHp, C.CcdTele As CstTele, C.CcdComp As CstComp,"
                  + "          D.TcdNo As TrsNo, D.TcdName As TrsName"
                  + "  from    PanChitCs A"
                  + "          Left Outer Join PsnCode B On A.PctPsnKey=B.PcdKey"
                  + "          Left Outer Join CstCode C On A.PctCstKey=C.CcdKey"
                  + "          Left Outer Join TrsCode D On A.PctTrsKey=D.TcdKey"
                  + "  Where   A.PctYear=" + fiYear
                  + "    And   A.PctMon=" + fiMon
                  + "    And   A.PctDay=" + fiDay
                  + " ";
            // The fragment is appended right after the day condition, so it must be empty or
            // continue the WHERE clause.
            fStrSQL = fStrSQL + fsSelt;

            if (MdoSelt0Opt.Checked == true)
            {
                // The "normal" option keeps only rows with PctDelt 0; the "all" option adds no
                // filter.
                fStrSQL = fStrSQL + " And A.PctDelt=0 ";
            }

            fStrSQL = fStrSQL + " Order By A.PctYear, A.PctMon, A.PctDay, A.PctChtNo "
                          ;
            // A keyset cursor is used so that ADO's RecordCount gives the real row count needed to
            // size the grid before filling.
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1), Ado.GAdoCon1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);
            int iMaxRows = Ado.GAdoRst1.RecordCount;
            // Setting MaxRows to 0 first clears the rows of the previous load before the new count
            // is applied.
            vaSpread1.MaxRows = 0;
            vaSpread1.MaxRows = iMaxRows;
            // Redrawing is turned off while rows are filled and turned back on afterwards.
            vaSpread1.ReDraw = false;
            int iLn = 0;
            if (iMaxRows >= 1)
            {
                while (Ado.GAdoRst1.EOF == false)
                {
                    // Grid row numbers follow recordset order, starting at 1.
                    iLn++;
                    ftDisplaySpreadRtn(iLn);
                    Ado.GAdoRst1.MoveNext();
                }
            }
            vaSpread1.ReDraw = true;
            // The shared recordset is closed before any other code can open it again.
            Ado.GAdoRst1.Close();

			this.Cursor = Cursors.Default;
			Application.DoEvents();

			ftMdoEndBtn_Click();

			DataLoadLbl.Visible = false;
        }

        private void ftDisplaySpreadRtn(int iLn)
        {
            decimal cCard;

            vaSpread1.Row = iLn;
            vaSpread1.Col = 1;
            // Column 1 shows the formatted slip date starting at position 3, the form that
            // ftMdoEnterExecute and ftMdoF02Btn_Click read back.
            vaSpread1.Value = Str.gsMid(Com.gsDate8To_Fm(Str.gsGetNullTrim(Ado.GAdoRst1.Fields["PctDate"].Value.ToString())), 3);
            vaSpread1.Col = 2;
            vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst1.Fields["PctChtNo"].Value.ToString()));
            vaSpread1.Col = 3;
            string sCstName = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["CstName"].Value.ToString());
            // A slip whose customer key is set but has no matching code row is shown with the
            // "*신규*" marker instead of a blank name.
            if (sCstName == "" && Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctCstKey"].Value.ToString()) != 0)
            {
                sCstName = "*신규*";
            }
            vaSpread1.Value = sCstName;
            vaSpread1.Col = 4;
            string sTrsName = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["TrsName"].Value.ToString());
            if(sTrsName == "" && Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctTrsKey"].Value.ToString()) != 0)
            {
                sTrsName = "*신규*";
            }
            vaSpread1.Value = sTrsName;

            vaSpread1.Col = 5;
            vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctHab"].Value.ToString()));
            vaSpread1.Col = 6;
            vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctMoney"].Value.ToString()));
            vaSpread1.Col = 7;
            // Columns 7, 10 and 13 show "○" when their source field is non-zero and stay blank
            // otherwise.
            vaSpread1.Value = Str.giGetNullValue(Ado.GAdoRst1.Fields["PctMoneyBillNo"].Value.ToString()) != 0 ? "○" : "";
            vaSpread1.Col = 8;
            cCard = Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctCard"].Value.ToString());
            vaSpread1.Value = Vlu.gsCurToStr140(cCard);
            vaSpread1.Col = 9;
            vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctOisang"].Value.ToString()));
            vaSpread1.Col = 10;
            vaSpread1.Value = Str.giGetNullValue(Ado.GAdoRst1.Fields["PctBdlPrintCnt"].Value.ToString()) != 0 ? "○" : "";
            vaSpread1.Col = 11;
            vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst1.Fields["PctBdlChtNo"].Value.ToString()), 1);
            vaSpread1.Col = 12;
            vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctCSobi"].Value.ToString()));
            vaSpread1.Col = 13;
            vaSpread1.Value = Str.giGetNullValue(Ado.GAdoRst1.Fields["PctSss6"].Value.ToString()) != 0 ? "○" : "";
            vaSpread1.Col = 14;
            vaSpread1.Value = Com.gsDate8To_Fm(Str.gsGetNullTrim(Ado.GAdoRst1.Fields["PctWrtDate"].Value.ToString()));
            vaSpread1.Col = 15;
            vaSpread1.Value = Com.gsTime6To_Fm(Str.gsGetNullTrim(Ado.GAdoRst1.Fields["PctWrtTime"].Value.ToString()));
            vaSpread1.Col = 16;
            vaSpread1.Value = Str.gsIStr(Str.giGetNullValue(Ado.GAdoRst1.Fields["PctPosNo"].Value.ToString()));
            vaSpread1.Col = 17;
            vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst1.Fields["PsnNo"].Value.ToString()));
            vaSpread1.Col = 18;
            vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["PsnName"].Value.ToString());
            vaSpread1.Col = 19;
            vaSpread1.Value = Vlu.gsNos10c(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctCstKey"].Value.ToString()), 1);
            vaSpread1.Col = 20;
            vaSpread1.Value = Vlu.gsNos10c(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctTrsKey"].Value.ToString()), 1);

            // Rows whose PctHab is zero or more and whose PctSss6 is non-zero get silver text in
            // every column.
            if (Str.gcGetNullValue(Ado.GAdoRst1.Fields["PctHab"].Value.ToString()) >= 0 && Str.giGetNullValue(Ado.GAdoRst1.Fields["PctSss6"].Value.ToString()) != 0)
            {
                for (int col = 1; col <= vaSpread1.MaxCols; col++)
                {
                    vaSpread1.Col = col;
                    vaSpread1.ForeColor = Color.Silver;
                    
                }
            }
        }
    }
}
