/*
 * Lists one day's delivery chits in a read-only spreadsheet grid and lets the user pick, inspect,
 * print-select or delete one of them. ftReadDataRtn queries BdlChitCs for today or the previous
 * day, joined to the person, customer and transport code tables, and ftDisplaySpreadRtn writes
 * each record into one grid row. The Enter, F2, F4 and Del paths each read the active row back out
 * of fixed grid columns and pass the chit through the shared Com fields; the chosen date and chit
 * number are left there when the form closes. Keyboard codes and buttons route to the same ft*
 * methods, and int flags block re-entry into running actions and modal dialogs.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ADODB;


namespace MS
{
    /// <summary>
    /// Summary description for BdlHelpFrm.
    /// </summary>
    public class BdlHelpFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Grid holding one chit per row; columns 1, 2, 5, 8, 10, 13 and 14 are read back by the
        /// selection, goods-view and delete paths, so their meaning must stay in step with
        /// ftDisplaySpreadRtn.
        /// </summary>
        private AxFPSpread.AxvaSpread vaSpread1;
        private System.Windows.Forms.Button MdoDelBtn;
        private System.Windows.Forms.Button MdoExitBtn;
        private System.Windows.Forms.Button MdoF04Btn;
        private System.Windows.Forms.Button MdoF03Btn;
        private System.Windows.Forms.Button MdoF02Btn;
        private System.Windows.Forms.Button MdoF01Btn;
        private System.Windows.Forms.Button MdoEnterBtn;
        private System.Windows.Forms.Button MdoEndBtn;
        private System.Windows.Forms.Button MdoPgDnBtn;
        private System.Windows.Forms.Button MdoDnBtn;
        private System.Windows.Forms.Button MdoUpBtn;
        private System.Windows.Forms.Button MdoPgUpBtn;
        private System.Windows.Forms.Button MdoHomeBtn;
        private System.Windows.Forms.Button MdoViewBtn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton MdoSelt1Opt;
        private System.Windows.Forms.RadioButton MdoSelt0Opt;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.RadioButton MdoDate1Opt;
        private System.Windows.Forms.RadioButton MdoDate0Opt;
        private System.Windows.Forms.Label DataLoadLbl;

        /// <summary>
        /// Set on first activation so the initial query runs once, not each time the form is
        /// reactivated after a child dialog closes.
        /// </summary>
        private int fiFirstRun = 0;
        /// <summary>
        /// Nonzero while YesNoFrm is open; ftYesNoForm then returns 0 instead of opening a second
        /// one.
        /// </summary>
        private int fiYesNoForm = 0;
        /// <summary>
        /// Same kind of guard for the goods list dialog opened by F2.
        /// </summary>
        private int fiGdsListForm = 0;
        /// <summary>
        /// Nonzero while ftMdoEnterExecute runs, so a second Enter, F4 or double-click arriving
        /// during its message boxes returns at once.
        /// </summary>
        private int fiChitExecuteBtn = 0;
        /// <summary>
        /// Year, month and day last queried, set by ftReadDataRtn to today or the day before.
        /// </summary>
        private int fiYear = 0;
        private int fiMon = 0;
        private int fiDay = 0;
        /// <summary>
        /// Last SELECT text built by ftReadDataRtn.
        /// </summary>
        private string fStrSQL = "";
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public BdlHelpFrm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BdlHelpFrm));
            this.vaSpread1 = new AxFPSpread.AxvaSpread();
            this.MdoDelBtn = new System.Windows.Forms.Button();
            this.MdoExitBtn = new System.Windows.Forms.Button();
            this.MdoF04Btn = new System.Windows.Forms.Button();
            this.MdoF03Btn = new System.Windows.Forms.Button();
            this.MdoF02Btn = new System.Windows.Forms.Button();
            this.MdoF01Btn = new System.Windows.Forms.Button();
            this.MdoEnterBtn = new System.Windows.Forms.Button();
            this.MdoEndBtn = new System.Windows.Forms.Button();
            this.MdoPgDnBtn = new System.Windows.Forms.Button();
            this.MdoDnBtn = new System.Windows.Forms.Button();
            this.MdoUpBtn = new System.Windows.Forms.Button();
            this.MdoPgUpBtn = new System.Windows.Forms.Button();
            this.MdoHomeBtn = new System.Windows.Forms.Button();
            this.MdoViewBtn = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.MdoSelt1Opt = new System.Windows.Forms.RadioButton();
            this.MdoSelt0Opt = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.MdoDate1Opt = new System.Windows.Forms.RadioButton();
            this.MdoDate0Opt = new System.Windows.Forms.RadioButton();
            this.DataLoadLbl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.vaSpread1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.SuspendLayout();
            // 
            // vaSpread1
            // 
            this.vaSpread1.Location = new System.Drawing.Point(10, 50);
            this.vaSpread1.Name = "vaSpread1";
            this.vaSpread1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("vaSpread1.OcxState")));
            this.vaSpread1.Size = new System.Drawing.Size(765, 459);
            this.vaSpread1.TabIndex = 0;
            this.vaSpread1.KeyDownEvent += new AxFPSpread._DSpreadEvents_KeyDownEventHandler(this.vaSpread1_KeyDownEvent);
            this.vaSpread1.DblClick += new AxFPSpread._DSpreadEvents_DblClickEventHandler(this.vaSpread1_DblClick);
            // 
            // MdoDelBtn
            // 
            this.MdoDelBtn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.MdoDelBtn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
            this.MdoDelBtn.Location = new System.Drawing.Point(679, 515);
            this.MdoDelBtn.Name = "MdoDelBtn";
            this.MdoDelBtn.Size = new System.Drawing.Size(97, 37);
            this.MdoDelBtn.TabIndex = 49;
            this.MdoDelBtn.Text = "Del : 삭제";
            this.MdoDelBtn.UseVisualStyleBackColor = false;
            this.MdoDelBtn.Click += new System.EventHandler(this.MdoDelBtn_Click);
            // 
            // MdoExitBtn
            // 
            this.MdoExitBtn.BackColor = System.Drawing.Color.Silver;
            this.MdoExitBtn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
            this.MdoExitBtn.Location = new System.Drawing.Point(717, 10);
            this.MdoExitBtn.Name = "MdoExitBtn";
            this.MdoExitBtn.Size = new System.Drawing.Size(58, 35);
            this.MdoExitBtn.TabIndex = 48;
            this.MdoExitBtn.Text = "닫기";
            this.MdoExitBtn.UseVisualStyleBackColor = false;
            this.MdoExitBtn.Click += new System.EventHandler(this.MdoExitBtn_Click);
            // 
            // MdoF04Btn
            // 
            this.MdoF04Btn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.MdoF04Btn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
            this.MdoF04Btn.Location = new System.Drawing.Point(550, 515);
            this.MdoF04Btn.Name = "MdoF04Btn";
            this.MdoF04Btn.Size = new System.Drawing.Size(126, 37);
            this.MdoF04Btn.TabIndex = 47;
            this.MdoF04Btn.Text = "F4 :";
            this.MdoF04Btn.UseVisualStyleBackColor = false;
            this.MdoF04Btn.Click += new System.EventHandler(this.MdoF04Btn_Click);
            // 
            // MdoF03Btn
            // 
            this.MdoF03Btn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.MdoF03Btn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
            this.MdoF03Btn.Location = new System.Drawing.Point(421, 515);
            this.MdoF03Btn.Name = "MdoF03Btn";
            this.MdoF03Btn.Size = new System.Drawing.Size(126, 37);
            this.MdoF03Btn.TabIndex = 46;
            this.MdoF03Btn.Text = "F3 :";
            this.MdoF03Btn.UseVisualStyleBackColor = false;
            this.MdoF03Btn.Click += new System.EventHandler(this.MdoF03Btn_Click);
            // 
            // MdoF02Btn
            // 
            this.MdoF02Btn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.MdoF02Btn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
            this.MdoF02Btn.Location = new System.Drawing.Point(292, 515);
            this.MdoF02Btn.Name = "MdoF02Btn";
            this.MdoF02Btn.Size = new System.Drawing.Size(126, 37);
            this.MdoF02Btn.TabIndex = 45;
            this.MdoF02Btn.Text = "F2 :";
            this.MdoF02Btn.UseVisualStyleBackColor = false;
            this.MdoF02Btn.Click += new System.EventHandler(this.MdoF02Btn_Click);
            // 
            // MdoF01Btn
            // 
            this.MdoF01Btn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.MdoF01Btn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
            this.MdoF01Btn.Location = new System.Drawing.Point(163, 515);
            this.MdoF01Btn.Name = "MdoF01Btn";
            this.MdoF01Btn.Size = new System.Drawing.Size(126, 37);
            this.MdoF01Btn.TabIndex = 44;
            this.MdoF01Btn.Text = "F1 :";
            this.MdoF01Btn.UseVisualStyleBackColor = false;
            this.MdoF01Btn.Click += new System.EventHandler(this.MdoF01Btn_Click);
            // 
            // MdoEnterBtn
            // 
            this.MdoEnterBtn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
            this.MdoEnterBtn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
            this.MdoEnterBtn.Location = new System.Drawing.Point(9, 515);
            this.MdoEnterBtn.Name = "MdoEnterBtn";
            this.MdoEnterBtn.Size = new System.Drawing.Size(151, 37);
            this.MdoEnterBtn.TabIndex = 43;
            this.MdoEnterBtn.Text = "Ent : 확인";
            this.MdoEnterBtn.UseVisualStyleBackColor = false;
            this.MdoEnterBtn.Click += new System.EventHandler(this.MdoEnterBtn_Click);
            // 
            // MdoEndBtn
            // 
            this.MdoEndBtn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.MdoEndBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
            this.MdoEndBtn.Location = new System.Drawing.Point(658, 10);
            this.MdoEndBtn.Name = "MdoEndBtn";
            this.MdoEndBtn.Size = new System.Drawing.Size(56, 35);
            this.MdoEndBtn.TabIndex = 42;
            this.MdoEndBtn.Text = "끝";
            this.MdoEndBtn.UseVisualStyleBackColor = false;
            this.MdoEndBtn.Click += new System.EventHandler(this.MdoEndBtn_Click);
            // 
            // MdoPgDnBtn
            // 
            this.MdoPgDnBtn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.MdoPgDnBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
            this.MdoPgDnBtn.Location = new System.Drawing.Point(602, 10);
            this.MdoPgDnBtn.Name = "MdoPgDnBtn";
            this.MdoPgDnBtn.Size = new System.Drawing.Size(56, 35);
            this.MdoPgDnBtn.TabIndex = 41;
            this.MdoPgDnBtn.Text = "PgDn";
            this.MdoPgDnBtn.UseVisualStyleBackColor = false;
            this.MdoPgDnBtn.Click += new System.EventHandler(this.MdoPgDnBtn_Click);
            // 
            // MdoDnBtn
            // 
            this.MdoDnBtn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.MdoDnBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
            this.MdoDnBtn.Location = new System.Drawing.Point(546, 10);
            this.MdoDnBtn.Name = "MdoDnBtn";
            this.MdoDnBtn.Size = new System.Drawing.Size(56, 35);
            this.MdoDnBtn.TabIndex = 40;
            this.MdoDnBtn.Text = "아래";
            this.MdoDnBtn.UseVisualStyleBackColor = false;
            this.MdoDnBtn.Click += new System.EventHandler(this.MdoDnBtn_Click);
            // 
            // MdoUpBtn
            // 
            this.MdoUpBtn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.MdoUpBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
            this.MdoUpBtn.Location = new System.Drawing.Point(487, 10);
            this.MdoUpBtn.Name = "MdoUpBtn";
            this.MdoUpBtn.Size = new System.Drawing.Size(56, 35);
            this.MdoUpBtn.TabIndex = 39;
            this.MdoUpBtn.Text = "위로";
            this.MdoUpBtn.UseVisualStyleBackColor = false;
            this.MdoUpBtn.Click += new System.EventHandler(this.MdoUpBtn_Click);
            // 
            // MdoPgUpBtn
            // 
            this.MdoPgUpBtn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.MdoPgUpBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
            this.MdoPgUpBtn.Location = new System.Drawing.Point(431, 10);
            this.MdoPgUpBtn.Name = "MdoPgUpBtn";
            this.MdoPgUpBtn.Size = new System.Drawing.Size(56, 35);
            this.MdoPgUpBtn.TabIndex = 38;
            this.MdoPgUpBtn.Text = "PgUp";
            this.MdoPgUpBtn.UseVisualStyleBackColor = false;
            this.MdoPgUpBtn.Click += new System.EventHandler(this.MdoPgUpBtn_Click);
            // 
            // MdoHomeBtn
            // 
            this.MdoHomeBtn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.MdoHomeBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
            this.MdoHomeBtn.Location = new System.Drawing.Point(375, 10);
            this.MdoHomeBtn.Name = "MdoHomeBtn";
            this.MdoHomeBtn.Size = new System.Drawing.Size(56, 35);
            this.MdoHomeBtn.TabIndex = 37;
            this.MdoHomeBtn.Text = "처음";
            this.MdoHomeBtn.UseVisualStyleBackColor = false;
            this.MdoHomeBtn.Click += new System.EventHandler(this.MdoHomeBtn_Click);
            // 
            // MdoViewBtn
            // 
            this.MdoViewBtn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
            this.MdoViewBtn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
            this.MdoViewBtn.Location = new System.Drawing.Point(9, 10);
            this.MdoViewBtn.Name = "MdoViewBtn";
            this.MdoViewBtn.Size = new System.Drawing.Size(108, 35);
            this.MdoViewBtn.TabIndex = 36;
            this.MdoViewBtn.Text = "조회 (F8)";
            this.MdoViewBtn.UseVisualStyleBackColor = false;
            this.MdoViewBtn.Click += new System.EventHandler(this.MdoViewBtn_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.groupBox1.Controls.Add(this.MdoSelt1Opt);
            this.groupBox1.Controls.Add(this.MdoSelt0Opt);
            this.groupBox1.Location = new System.Drawing.Point(248, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(121, 33);
            this.groupBox1.TabIndex = 35;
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
            // groupBox9
            // 
            this.groupBox9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.groupBox9.Controls.Add(this.MdoDate1Opt);
            this.groupBox9.Controls.Add(this.MdoDate0Opt);
            this.groupBox9.Location = new System.Drawing.Point(122, 10);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(121, 33);
            this.groupBox9.TabIndex = 34;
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
            // BdlHelpFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.DataLoadLbl);
            this.Controls.Add(this.MdoDelBtn);
            this.Controls.Add(this.MdoExitBtn);
            this.Controls.Add(this.MdoF04Btn);
            this.Controls.Add(this.MdoF03Btn);
            this.Controls.Add(this.MdoF02Btn);
            this.Controls.Add(this.MdoF01Btn);
            this.Controls.Add(this.MdoEnterBtn);
            this.Controls.Add(this.MdoEndBtn);
            this.Controls.Add(this.MdoPgDnBtn);
            this.Controls.Add(this.MdoDnBtn);
            this.Controls.Add(this.MdoUpBtn);
            this.Controls.Add(this.MdoPgUpBtn);
            this.Controls.Add(this.MdoHomeBtn);
            this.Controls.Add(this.MdoViewBtn);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.vaSpread1);
            this.MaximizeBox = false;
            this.Name = "BdlHelpFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "배달 전표 조회";
            this.Load += new System.EventHandler(this.BdlHelpFrm_Load);
            this.Activated += new System.EventHandler(this.BdlHelpFrm_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.vaSpread1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Clears the shared selection fields so no chit is reported unless one is picked here,
        /// then configures the grid and button labels.
        /// </summary>
        private void BdlHelpFrm_Load(object sender, System.EventArgs e)
        {
            Com.GsBdlHelpDate = "";
            Com.GoBdlHelpChtNo = 0;
            Com.GiBdlHelpPrint = 0;

            // With Row and Col at -1 the following grid settings apply to every cell, making the
            // whole sheet read-only.
            vaSpread1.Row = -1; vaSpread1.Col = - 1;
            vaSpread1.Lock = true;                                                  // 화면 SPREAD를 READ-ONLY 상태로
            vaSpread1.UserResize = FPSpread.UserResizeConstants.UserResizeColumns;
            vaSpread1.NoBeep = true;                                                // 화면 SPREAD Beep 사용 안함.
            vaSpread1.RetainSelBlock = true;                                        // 화면 SPREAD Blockline 유지
            vaSpread1.SelBackColor = Clr.GcnSelBackColor;                           // 화면 SPREAD Blockline 칼라 
            //-----spread 속성 설정

            MdoEnterBtn.Text = "";
            // Enter only gets a visible label in search modes 4 and 9; in other modes the button
            // is blank but still runs ftMdoEnterExecute.
            if (Com.GiChitSearch == 4 || Com.GiChitSearch == 9)
            {
                MdoEnterBtn.Text = "Ent : 불러오기";
            }
            MdoF01Btn.Text = "";
            MdoF02Btn.Text = "F2 : 상품보기";
            MdoF03Btn.Text = "";
            MdoF04Btn.Text = "F4 : 배달출력";
            MdoDelBtn.Text = "Del : 삭제";

        }

        private void BdlHelpFrm_Activated(object sender, System.EventArgs e)
        {
	        // Activated fires each time the form regains focus, including after GdsListFrm or
	        // YesNoFrm close, so the flag limits the automatic load to the first time.
	        if (fiFirstRun == 0)
	        {
		        fiFirstRun = 1;
		        ftMdoViewBtn_Click();
	        }
        }

        private void MdoEnterBtn_Click(object sender, System.EventArgs e)
        {
            ftMdoEnterExecute();
        }
        private void MdoExitBtn_Click(object sender, System.EventArgs e)
        {
            ftFormClose();
        }
        /// <summary>
        /// Copies the active row's chit into the Com fields and closes the form if it names a chit.
        /// In search mode 9, unless F4 set GiBdlHelpPrint to 1, a row whose column 10 status is
        /// "판매", "대기" or "화면" is refused with a message and the fields are cleared, so the form
        /// stays open. A row with an empty status passes.
        /// </summary>
        private void ftMdoEnterExecute()
        {
	        // The flag is reset at the single exit below, so every path through the method
	        // releases it.
	        if (fiChitExecuteBtn != 0)
		        return;
	        fiChitExecuteBtn = 1;

            vaSpread1.Row = vaSpread1.ActiveRow;
            // Data rows start at 1; below that no chit is stored and the F4 print flag is cleared.
            if (vaSpread1.Row >= 1)
            {
                vaSpread1.Col = 1; Com.GsBdlHelpDate = Str.gsReplace(Str.gsTrim(vaSpread1.Value), "-", "");
                vaSpread1.Col = 2; Com.GoBdlHelpChtNo = Str.goValue(vaSpread1.Value);
                // The amounts in columns 5 and 8 are copied for the goods list before any status
                // check and are not cleared if the row is refused.
                vaSpread1.Col = 5; Com.GcGdsListChtHab = Str.goValue(vaSpread1.Value);
                vaSpread1.Col = 8; Com.GcGdsListChtCard = Str.goValue(vaSpread1.Value);
                vaSpread1.Col = 10; string rq_GsBottom1 = Str.gsTrim(vaSpread1.Value);     //판매 : 배달   대기 : 온라인대기   화면 : 현장대기
                // Column 1 shows the date from its third character on, so the first two characters
                // of the write date in column 14 are put in front to rebuild a full date string
                // after the dashes were removed.
                vaSpread1.Col = 14; Com.GsBdlHelpDate = Str.gsLeft(vaSpread1.Value, 2) + Com.GsBdlHelpDate;      //배달일 판매년도를 붙임.
                if ((Com.GiChitSearch == 9) && (Com.GiBdlHelpPrint == 0) && (rq_GsBottom1 == "판매"))
                {
                    MessageBox.Show("* 배달전표 불러오기 금지 [판매전표있음] !", "확인");
                    Com.GsBdlHelpDate = ""; Com.GoBdlHelpChtNo = 0; Com.GiBdlHelpPrint = 0;
                }
                if ((Com.GiChitSearch == 9) && (Com.GiBdlHelpPrint == 0) && (rq_GsBottom1 == "대기"))
                {
                    MessageBox.Show("* 배달전표 불러오기 금지 [대기전표있음] !", "확인");
                    Com.GsBdlHelpDate = ""; Com.GoBdlHelpChtNo = 0; Com.GiBdlHelpPrint = 0;
                }
                if ((Com.GiChitSearch == 9) && (Com.GiBdlHelpPrint == 0) && (rq_GsBottom1 == "화면"))
                {
                    MessageBox.Show("* 배달전표 불러오기 금지 [화면전표있음] !", "확인");
                    Com.GsBdlHelpDate = ""; Com.GoBdlHelpChtNo = 0; Com.GiBdlHelpPrint = 0;
                }
                // Closing is the success signal; a cleared or unreadable chit keeps the form open
                // with focus back on the grid.
                if ((Com.GsBdlHelpDate != "") && (Com.GoBdlHelpChtNo != 0))
                {
                    this.ftFormClose();
                }
                else
                {
                    vaSpread1.Focus();
                }
            }
            else
            {
                Com.GiBdlHelpPrint = 0;
                vaSpread1.Focus();
            }

	        fiChitExecuteBtn = 0;
        }
        private void ftMdoF01Btn_Click()
        {
        }
        /// <summary>
        /// Opens the goods list for the active row's chit in mode 3, passing date and chit number
        /// through Com.GsGdsListDate and Com.GoGdsListChtNo. Afterwards the help date and chit
        /// number are cleared on every path, so viewing goods leaves no selection behind; the
        /// amounts copied from columns 5 and 8 stay set.
        /// </summary>
        private void ftMdoF02Btn_Click() 
        {
            vaSpread1.Row = vaSpread1.ActiveRow;
            if (vaSpread1.Row >= 1)
            {
                vaSpread1.Col = 1; Com.GsBdlHelpDate = Str.gsReplace(Str.gsTrim(vaSpread1.Value), "-", "");
                vaSpread1.Col = 2; Com.GoBdlHelpChtNo = Str.goValue(vaSpread1.Value);
                vaSpread1.Col = 5; Com.GcGdsListChtHab = Str.goValue(vaSpread1.Value);
                vaSpread1.Col = 8; Com.GcGdsListChtCard = Str.goValue(vaSpread1.Value);
                vaSpread1.Col = 14; Com.GsBdlHelpDate = Str.gsLeft(vaSpread1.Value, 2) + Com.GsBdlHelpDate;
                if ((Com.GsBdlHelpDate != "") && (Com.GoBdlHelpChtNo != 0))
                {
                    Com.GiGdsListSelt = 3;
                    Com.GsGdsListDate = Com.GsBdlHelpDate;
                    Com.GoGdsListChtNo = Com.GoBdlHelpChtNo;
                    // Only one goods list opens at a time; ShowDialog blocks until it closes,
                    // after which the flag is cleared.
                    if (fiGdsListForm == 0)
                    {
                        fiGdsListForm = 1;
                        GdsListFrm rq_XGdsListFrm = new GdsListFrm();
                        rq_XGdsListFrm.ShowDialog();
                        rq_XGdsListFrm.Dispose();
                        fiGdsListForm = 0;
                    }
                }
            }
            Com.GsBdlHelpDate = ""; Com.GoBdlHelpChtNo = 0;
            vaSpread1.Focus();
        }
        private void ftMdoF03Btn_Click() { }
        /// <summary>
        /// Marks the selection as a print request before the shared Enter path; with the flag at 1
        /// the mode 9 status checks there are skipped, so any row with a date and chit number is
        /// accepted.
        /// </summary>
        private void ftMdoF04Btn_Click()
        {
            Com.GiBdlHelpPrint = 1;
	        ftMdoEnterExecute();
        }
        /// <summary>
        /// Deletes the active row's chit after confirmation, then requeries. A row whose column 13
        /// shows the BctSss9 mark is not offered for deletion, and any answer other than 1 from
        /// ftYesNoForm cancels.
        /// </summary>
        private void ftMdoDelBtn_Click()
        {
            vaSpread1.Row = vaSpread1.ActiveRow;
            if (vaSpread1.Row >= 1)
            {
                vaSpread1.Col = 1; Com.GsBdlHelpDate = Str.gsReplace(Str.gsTrim(vaSpread1.Value), "-", "");
                vaSpread1.Col = 2; Com.GoBdlHelpChtNo = Str.goValue(vaSpread1.Value);
                vaSpread1.Col = 14; Com.GsBdlHelpDate = Str.gsLeft(vaSpread1.Value, 2) + Com.GsBdlHelpDate;
                if ((Com.GsBdlHelpDate != "") && (Com.GoBdlHelpChtNo != 0))
                {
                    vaSpread1.Col = 13;
                    if ((Str.gsTrim(vaSpread1.Value) == "") && (ftYesNoForm("* 선택전표를 삭제할까요 ?") == 1))
                    {
                        // The wait cursor and DoEvents let the cursor change paint before the
                        // blocking database call.
                        this.Cursor = Cursors.WaitCursor;
                        System.Windows.Forms.Application.DoEvents();
                        // The rebuilt date is read as an eight-character year-month-day string:
                        // four digits of year from position 1, two of month from 5 and two of day
                        // from 7.
                        int rq_GiYear = Str.giValue(Str.gsMid(Com.GsBdlHelpDate, 1, 4));
                        int rq_GiMon = Str.giValue(Str.gsMid(Com.GsBdlHelpDate, 5, 2));
                        int rq_GiDay = Str.giValue(Str.gsMid(Com.GsBdlHelpDate, 7, 2));
                        Dpn.gtUpdateBdlChitCs_Del(rq_GiYear, rq_GiMon, rq_GiDay, Com.GoBdlHelpChtNo);
                        // Records the deletion in the POS log with the date and chit number, after
                        // the delete call.
                        Pwt.gtWritePosLogs_Main(10, "배달삭제", "배달삭제(Del)", Com.GsBdlHelpDate, Com.GoBdlHelpChtNo, 0);
                        this.Cursor = Cursors.Default;
                        System.Windows.Forms.Application.DoEvents();
                        // Requery redraws the grid from the table and moves to its last row.
                        ftMdoViewBtn_Click();
                    }
                }
            }
            // Cleared whether or not anything was deleted, so the delete path never leaves a chit
            // selected.
            Com.GsBdlHelpDate = ""; Com.GoBdlHelpChtNo = 0;
            vaSpread1.Focus();
        }
        private void ftFormClose()
        {
            this.Close();
        }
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
        /// <summary>
        /// Moves the active cell to row 1, column 1; on an empty grid only focus is restored.
        /// </summary>
        private void MdoHomeBtn_Click(object sender, System.EventArgs e)
        {
	        if (vaSpread1.MaxRows >= 1) 
            {
		        int row = 1, col = 1;
		        vaSpread1.Row = row;
		        vaSpread1.Col = col;
		        vaSpread1.Col = 1;
		        vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
	        }
	        vaSpread1.Focus();
        }
        /// <summary>
        /// Moves up 20 rows, clamped at row 1: from row 15, 15 - 20 = -5 becomes 1. The column is
        /// always reset to 1.
        /// </summary>
        private void MdoPgUpBtn_Click(object sender, System.EventArgs e)
        {
	        if (vaSpread1.MaxRows >= 1) 
            {
		        int row = vaSpread1.ActiveRow, col = vaSpread1.ActiveCol;
		        row = row - 20;
		        if (row < 1) row = 1;
		        col = 1;
		        vaSpread1.Row = row;
		        vaSpread1.Col = col;
		        vaSpread1.Col = 1;
		        vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
	        }
	        vaSpread1.Focus();
        }
        /// <summary>
        /// One row up, clamped at row 1, column reset to 1.
        /// </summary>
        private void MdoUpBtn_Click(object sender, System.EventArgs e)
        {
	        if (vaSpread1.MaxRows >= 1) 
            {
		        int row = vaSpread1.ActiveRow, col = vaSpread1.ActiveCol;
		        row = row - 1;
		        if (row < 1) row = 1;
		        col = 1;
		        vaSpread1.Row = row;
		        vaSpread1.Col = col;
		        vaSpread1.Col = 1;
		        vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
	        }
	        vaSpread1.Focus();
        }
        /// <summary>
        /// One row down, clamped at MaxRows, column reset to 1.
        /// </summary>
        private void MdoDnBtn_Click(object sender, System.EventArgs e)
        {
	        if (vaSpread1.MaxRows >= 1) 
            {
		        int row = vaSpread1.ActiveRow, col = vaSpread1.ActiveCol;
		        row = row + 1;
		        if (row > vaSpread1.MaxRows) row = vaSpread1.MaxRows;
		        col = 1;
		        vaSpread1.Row = row;
		        vaSpread1.Col = col;
		        vaSpread1.Col = 1;
		        vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
	        }
	        vaSpread1.Focus();
        }
        /// <summary>
        /// Down 20 rows, clamped at MaxRows: with 30 rows and row 25 active, 45 becomes 30.
        /// </summary>
        private void MdoPgDnBtn_Click(object sender, System.EventArgs e)
        {
	        if (vaSpread1.MaxRows >= 1) 
            {
		        int row = vaSpread1.ActiveRow, col = vaSpread1.ActiveCol;
		        row = row + 20;
		        if (row > vaSpread1.MaxRows) row = vaSpread1.MaxRows;
		        col = 1;
		        vaSpread1.Row = row;
		        vaSpread1.Col = col;
		        vaSpread1.Col = 1;
		        vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
	        }
	        vaSpread1.Focus();
        }
        private void MdoEndBtn_Click(object sender, System.EventArgs e)
        {
            this.ftMdoEndBtn_Click();
        }
        /// <summary>
        /// Jumps to the last row; ftReadDataRtn calls this after loading so the last chit in date
        /// and chit-number order is active.
        /// </summary>
        private void ftMdoEndBtn_Click()
        {
	        if (vaSpread1.MaxRows >= 1) 
            {
		        int row = vaSpread1.MaxRows, col = 1;
		        vaSpread1.Row = row;
		        vaSpread1.Col = col;
		        vaSpread1.Col = 1;
		        vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
	        }
	        vaSpread1.Focus();
        }
        /// <summary>
        /// Keys are Windows virtual key codes: 27 Esc, 13 Enter, 119 F8, 122 F11, 123 F12, 112 to
        /// 115 F1 to F4, 46 Delete. All are ignored while the loading label is shown, which happens
        /// during ftReadDataRtn.
        /// </summary>
        private void vaSpread1_KeyDownEvent(object sender, AxFPSpread._DSpreadEvents_KeyDownEvent e)
        {
            if (!DataLoadLbl.Visible)
            {
                if (e.keyCode == 27) ftFormClose();
                if (e.keyCode == 13) ftMdoEnterExecute();
                if (e.keyCode == 119) ftMdoViewBtn_Click();
                if (e.keyCode == 122) ftMdoF11Btn_Click();
                if (e.keyCode == 123) ftMdoF12Btn_Click();
                if (e.keyCode == 112) ftMdoF01Btn_Click();
                if (e.keyCode == 113) ftMdoF02Btn_Click();
                if (e.keyCode == 114) ftMdoF03Btn_Click();
                if (e.keyCode == 115) ftMdoF04Btn_Click();
                if (e.keyCode == 46) ftMdoDelBtn_Click(); 
            }
        }
        private void vaSpread1_DblClick(object sender, AxFPSpread._DSpreadEvents_DblClickEvent e)
        {
            ftMdoEnterExecute();
        }
        /// <summary>
        /// F11 flips between today and the previous day and requeries at once.
        /// </summary>
        private void ftMdoF11Btn_Click() 
        {
	        if (MdoDate0Opt.Checked) MdoDate1Opt.Checked = true; else MdoDate0Opt.Checked = true;
	        ftMdoViewBtn_Click();
        }

        /// <summary>
        /// F12 flips between the two status filters and requeries at once.
        /// </summary>
        private void ftMdoF12Btn_Click()
        {
	        if (MdoSelt0Opt.Checked) MdoSelt1Opt.Checked = true; else MdoSelt0Opt.Checked = true;
	        ftMdoViewBtn_Click();
        }
        private void ftMdoViewBtn_Click()
        {
            this.ftReadDataRtn();
        }
        /// <summary>
        /// Rebuilds the whole grid for one day. With the previous-day option the day is decremented
        /// and underflow is carried back: on the first of a month the day becomes 0, so the month
        /// drops by one; in January that makes the month 0, so the year drops by one and the month
        /// becomes 12. The day is then the last day of the resulting month from Com.giGetLastDay.
        /// </summary>
        private void ftReadDataRtn()
        {
            fiYear = Com.GiNowYear;
            fiMon = Com.GiNowMon;
            fiDay = Com.GiNowDay;
            if (MdoDate1Opt.Checked)
            {
                fiDay = fiDay - 1;
                if (fiDay == 0)
                {
                    fiMon = fiMon - 1;
                    if (fiMon == 0)
                    {
                        fiYear = fiYear - 1;
                        fiMon = 12;
                    }
                    fiDay = Com.giGetLastDay(fiYear, fiMon);
                }
            }

            // The label and DoEvents make the loading notice visible before the query blocks; the
            // visible label also switches off keyboard handling meanwhile.
            DataLoadLbl.Visible = true;
            this.Cursor = Cursors.WaitCursor;
            System.Windows.Forms.Application.DoEvents();

            // Left outer joins keep chits whose person, customer or transport key has no code row;
            // those names come back null, and ftDisplaySpreadRtn then shows "*신규*" for a nonzero
            // key.
            fStrSQL = 
" Select  A.*,          B.PcdNo As PsnNo, B.PcdName As PsnName,          C.CcdNo As CstNo, C.CcdName As CstName, C.CcdJuso1 As CstJuso, C.CcdTele As CstTel, C.CcdHp As CstHp, C.CcdEmail As CstEmail,          D.TcdNo As TrsNo, D.TcdName As TrsName  From    BdlChitCs A          Left Outer Join PsnCode B On A.BctPsnKey=B.PcdKey          Left Outer Join CstCode C On A.BctCstKey=C.CcdKey          Left Outer Join TrsCode D On A.BctTrsKey=D.TcdKey  Where   BctYear=" + Str.gsIStr(fiYear) + 
"    And   BctMon=" + Str.gsIStr(fiMon) + 
"    And   BctDay=" + Str.gsIStr(fiDay) + 
" ";
            // The Selt0 option keeps only rows with BctSss9 equal to 0; Selt1 adds no filter.
            if (MdoSelt0Opt.Checked) fStrSQL = fStrSQL + " And BctSss9=0 ";
            fStrSQL = fStrSQL + " Order By BctYear, BctMon, BctDay, BctChtNo ";

            // A keyset cursor reports RecordCount, which sizes the grid before the loop; a
            // forward-only ADO cursor would report -1. The shared recordset must be closed when
            // this runs, since it is opened here and closed below.
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1), Ado.GAdoCon1, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockReadOnly, 0); 
            int iMax = Ado.GAdoRst1.RecordCount;
            // Setting MaxRows to 0 first drops the previous rows before sizing for the new result.
            vaSpread1.MaxRows = 0;
            vaSpread1.MaxRows = iMax;
            int iLn = 0;
            if (iMax >= 1) 
            {
                // Fills rows 1 to n in query order; ftDisplaySpreadRtn reads the recordset's
                // current record, so it must run before MoveNext.
                while (!(Ado.GAdoRst1.EOF)) 
                {
                    iLn++; 
                    ftDisplaySpreadRtn(iLn);
                    Ado.GAdoRst1.MoveNext();
                }
            }
            Ado.GAdoRst1.Close();

            this.Cursor = Cursors.Default;
            System.Windows.Forms.Application.DoEvents();
            // Ends with the last row active and the loading label hidden, which re-enables key
            // handling.
            ftMdoEndBtn_Click();
            DataLoadLbl.Visible = false;
        }
        /// <summary>
        /// Writes the recordset's current record into grid row iLn across columns 1 to 20. Null
        /// fields become empty strings or zero through the Str GetNull helpers. Column 1 drops the
        /// first two characters of the formatted date; the readers prefix them back from column 14.
        /// </summary>
        private void ftDisplaySpreadRtn(int iLn)
        {
            vaSpread1.Row = iLn;
            vaSpread1.Col = 1; vaSpread1.Value = Str.gsMid(Com.gsDate8To_Fm(Str.gsGetNullTrim(Ado.GAdoRst1.Fields["BctDate"].Value.ToString())), 3);
            vaSpread1.Col = 2; vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst1.Fields["BctChtNo"].Value.ToString()));
            vaSpread1.Col = 3;
            string rq_GsData = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["CstName"].Value.ToString());
            // A nonzero customer key with no joined name is shown as "*신규*"; a zero key stays
            // blank. The transport column below follows the same rule.
            if ((rq_GsData == "") && (Str.gcGetNullValue(Ado.GAdoRst1.Fields["BctCstKey"].Value.ToString()) != 0))
            {
                rq_GsData = "*신규*";
            }
            vaSpread1.Value = rq_GsData;

            vaSpread1.Col = 4;
            rq_GsData = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["TrsName"].Value.ToString());
            if ((rq_GsData == "") && (Str.gcGetNullValue(Ado.GAdoRst1.Fields["BctTrsKey"].Value.ToString()) != 0))
            {
                rq_GsData = "*신규*";
            }
            vaSpread1.Value = rq_GsData;
            vaSpread1.Col = 5; vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["BctHab"].Value.ToString()));
            vaSpread1.Col = 6; vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["BctMoney"].Value.ToString()));
            vaSpread1.Col = 7; 
            // Columns 7 and 13 show "○" when their numeric field is nonzero and stay empty
            // otherwise.
            if (Str.giGetNullValue(Ado.GAdoRst1.Fields["BctMoneyBillNo"].Value.ToString()) != 0) vaSpread1.Value = "○"; else vaSpread1.Value = "";
            vaSpread1.Col = 8; vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["BctCard"].Value.ToString()));
            vaSpread1.Col = 9; vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["BctOisang"].Value.ToString()));
            // Status text read back by ftMdoEnterExecute: BctBdlSelt 1, 2 and 3 give "판매", "대기"
            // and "화면"; any other value leaves the cell empty.
            vaSpread1.Col = 10;
            vaSpread1.Value = "";
            if (Str.giGetNullValue(Ado.GAdoRst1.Fields["BctBdlSelt"].Value.ToString()) == 1) vaSpread1.Value = "판매";
            if (Str.giGetNullValue(Ado.GAdoRst1.Fields["BctBdlSelt"].Value.ToString()) == 2) vaSpread1.Value = "대기";
            if (Str.giGetNullValue(Ado.GAdoRst1.Fields["BctBdlSelt"].Value.ToString()) == 3) vaSpread1.Value = "화면";
            vaSpread1.Col = 11; vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst1.Fields["BctBdlChtNo"].Value.ToString()), 1);
            vaSpread1.Col = 12; vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["BctCSobi"].Value.ToString()));
            vaSpread1.Col = 13;
            if (Str.giGetNullValue(Ado.GAdoRst1.Fields["BctSss9"].Value.ToString()) != 0) vaSpread1.Value = "○"; else vaSpread1.Value = "";
            vaSpread1.Col = 14; vaSpread1.Value = Com.gsDate8To_Fm(Str.gsGetNullTrim(Ado.GAdoRst1.Fields["BctWrtDate"].Value.ToString()));
            vaSpread1.Col = 15; vaSpread1.Value = Com.gsTime6To_Fm(Str.gsGetNullTrim(Ado.GAdoRst1.Fields["BctWrtTime"].Value.ToString()));
            vaSpread1.Col = 16; vaSpread1.Value = Str.gsIStr(Str.giGetNullValue(Ado.GAdoRst1.Fields["BctPosNo"].Value.ToString()));
            vaSpread1.Col = 17; vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst1.Fields["PsnNo"].Value.ToString()));
            vaSpread1.Col = 18; vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["PsnName"].Value.ToString());
            vaSpread1.Col = 19; vaSpread1.Value = Vlu.gsNos10c(Str.gcGetNullValue(Ado.GAdoRst1.Fields["BctCstKey"].Value.ToString()), 1);
            vaSpread1.Col = 20; vaSpread1.Value = Vlu.gsNos10c(Str.gcGetNullValue(Ado.GAdoRst1.Fields["BctTrsKey"].Value.ToString()), 1);
            // Colors the whole row by status; the BctSss9 check runs last, so its silver overrides
            // any status color. Row stays iLn while Col steps through every column.
            if (Str.giGetNullValue(Ado.GAdoRst1.Fields["BctBdlSelt"].Value.ToString()) == 1)
            {
                for (int i = 1; i <= vaSpread1.MaxCols; i++) {
                    vaSpread1.Col = i;
                    vaSpread1.ForeColor = Color.Magenta;
                }
            }
            if (Str.giGetNullValue(Ado.GAdoRst1.Fields["BctBdlSelt"].Value.ToString()) == 2)
            {
                for (int i = 1; i <= vaSpread1.MaxCols; i++) {
                    vaSpread1.Col = i;
                    vaSpread1.ForeColor = Color.Chocolate;
                }
            }
            if (Str.giGetNullValue(Ado.GAdoRst1.Fields["BctBdlSelt"].Value.ToString()) == 3)
            {
                for (int i = 1; i <= vaSpread1.MaxCols; i++) {
                    vaSpread1.Col = i;
                    vaSpread1.ForeColor = Color.Blue;
                }
            }
            if (Str.giGetNullValue(Ado.GAdoRst1.Fields["BctSss9"].Value.ToString()) != 0)
            {
                for (int i = 1; i <= vaSpread1.MaxCols; i++) {
                    vaSpread1.Col = i;
                    vaSpread1.ForeColor = Color.Silver;
                }
            }
        }

        /// <summary>
        /// Shows YesNoFrm with sTit as its title via Com.GsChoiceTitle and returns
        /// Com.GiChoiceYesNo after it closes. If one is already open from this form it returns 0
        /// without asking, which the delete path treats as no.
        /// </summary>
        private int ftYesNoForm(string sTit)
        {
	        int iRtnValue = 0;
	        if (fiYesNoForm == 0)
	        {
		        fiYesNoForm = 1;
		        Com.GsChoiceTitle = sTit;
		        YesNoFrm rq_XYesNoFrm = new YesNoFrm();
		        rq_XYesNoFrm.ShowDialog();
		        rq_XYesNoFrm.Dispose();
		        fiYesNoForm = 0;
		        iRtnValue = Com.GiChoiceYesNo;
	        }
	        return iRtnValue;
        }

    }
}
