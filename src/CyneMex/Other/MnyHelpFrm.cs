/*
 * Shows one day's cash-receipt slips (PanMoneyCs rows joined to staff, customer and depositor
 * names) in a read-only spread grid, and can hand one slip back through shared Com fields. Load
 * clears those Com fields and sets up the grid. The first Activated runs the query through
 * ftReadDataRtn, which builds the SQL from the date and filter radio buttons and fills one grid
 * row per record through ftDisplaySpreadRtn. F11 and F12 flip the radio pairs and query again. F4
 * copies the active row's date and slip number into Com and closes, while Enter, Esc, double-click
 * and the close button close without storing a slip.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MS
{
  /// <summary>
  /// Every query and navigation step works on vaSpread1's current Row/Col, so each method sets Row
  /// and Col before it reads or writes Value.
  /// </summary>
  public class MnyHelpFrm : System.Windows.Forms.Form
  {
    #region 변수 ...

    /// <summary>
    /// Activated fires every time the form regains focus, so this flag keeps the grid from
    /// reloading on each return.
    /// </summary>
    private int fiFirstRun = 0; // The first run is only allowed once.
    /// <summary>
    /// Set to 1 while the F4 routine runs, so a second F4 during that run is ignored.
    /// </summary>
    private int fiChitExecuteBtn = 0;

    /// <summary>
    /// Year, month and day of the slips being shown: today from Com, or one day earlier when the
    /// previous-day option is checked.
    /// </summary>
    private int fiYear;
    private int fiMon;
    private int fiDay;
    /// <summary>
    /// Rebuilt from scratch on every query.
    /// </summary>
    private string fStrSQL;
    #endregion

    #region Controls...
    private System.ComponentModel.IContainer components = null;

    private AxFPSpread.AxvaSpread vaSpread1;
    private System.Windows.Forms.Button MdoDelBtn; //MdoDelBtn
    private System.Windows.Forms.Button MdoExitBtn; //MdoExitBtn
    private System.Windows.Forms.Button MdoF04Btn; //MdoF04Btn
    private System.Windows.Forms.Button MdoF03Btn; //MdoF03Btn
    private System.Windows.Forms.Button MdoF02Btn; //MdoF02Btn
    private System.Windows.Forms.Button MdoF01Btn; //MdoF01Btn
    private System.Windows.Forms.Button MdoEnterBtn; //MdoEnterBtn
    private System.Windows.Forms.Button MdoEndBtn; //MdoEndBtn
    private System.Windows.Forms.Button MdoPgDnBtn; //MdoPgDnBtn
    private System.Windows.Forms.Button MdoDnBtn; //MdoDnBtn
    private System.Windows.Forms.Button MdoUpBtn; //MdoUpBtn
    private System.Windows.Forms.Button MdoPgUpBtn; //MdoPgUpBtn
    private System.Windows.Forms.Button MdoHomeBtn; //MdoHomeBtn
    private System.Windows.Forms.Button MdoViewBtn; //MdoViewBtn
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.RadioButton MdoSelt1Opt;
    private System.Windows.Forms.RadioButton MdoSelt0Opt;
    private System.Windows.Forms.GroupBox groupBox9;
    private System.Windows.Forms.RadioButton MdoDate1Opt;
    private System.Windows.Forms.RadioButton MdoDate0Opt;
    private System.Windows.Forms.Label DataLoadLbl;

    #endregion

    #region MnyHelpFrm 생성자 & Dispose 코드, SYSTEM에서 생성한 코드
    public MnyHelpFrm()
    {
      InitializeComponent();
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MnyHelpFrm));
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
      this.vaSpread1.DblClick += new AxFPSpread._DSpreadEvents_DblClickEventHandler(this.vaSpread1_DblClick);
      this.vaSpread1.KeyDownEvent += new AxFPSpread._DSpreadEvents_KeyDownEventHandler(this.vaSpread1_KeyDownEvent);
      // 
      // MdoDelBtn
      // 
      this.MdoDelBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.MdoDelBtn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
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
      this.MdoExitBtn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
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
      this.MdoF04Btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.MdoF04Btn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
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
      this.MdoF03Btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.MdoF03Btn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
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
      this.MdoF02Btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.MdoF02Btn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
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
      this.MdoF01Btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.MdoF01Btn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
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
      this.MdoEnterBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
      this.MdoEnterBtn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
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
      this.MdoEndBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.MdoEndBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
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
      this.MdoPgDnBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.MdoPgDnBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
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
      this.MdoDnBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.MdoDnBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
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
      this.MdoUpBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.MdoUpBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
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
      this.MdoPgUpBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.MdoPgUpBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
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
      this.MdoHomeBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.MdoHomeBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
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
      this.MdoViewBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
      this.MdoViewBtn.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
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
      this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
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
      this.MdoSelt1Opt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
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
      this.MdoSelt0Opt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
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
      this.groupBox9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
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
      this.MdoDate1Opt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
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
      this.MdoDate0Opt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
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
      this.DataLoadLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
      this.DataLoadLbl.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.DataLoadLbl.Location = new System.Drawing.Point(207, 205);
      this.DataLoadLbl.Name = "DataLoadLbl";
      this.DataLoadLbl.Size = new System.Drawing.Size(368, 154);
      this.DataLoadLbl.TabIndex = 122;
      this.DataLoadLbl.Text = "데이터 로딩 중 !";
      this.DataLoadLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.DataLoadLbl.Visible = false;
      // 
      // MnyHelpFrm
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
      this.Name = "MnyHelpFrm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "현금영수 전표 조회";
      this.Load += new System.EventHandler(this.MnyHelpFrm_Load);
      this.Activated += new System.EventHandler(this.MnyHelpFrm_Activated);
      ((System.ComponentModel.ISupportInitialize)(this.vaSpread1)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox9.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    #region MnyHelpFrm Dispose
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion

    #region 폼 Loading 및 Activated 이벤트 ...
    /// <summary>
    /// Clears the shared result fields first, so closing by any path other than a successful F4
    /// leaves an empty date, slip number 0 and print flag 0.
    /// </summary>
    private void MnyHelpFrm_Load(object sender, System.EventArgs e)
    {
      Com.GsMnyHelpDate = "";
      Com.GoMnyHelpChtNo = 0;
      Com.GiMnyHelpPrint = 0;

      // Initial Spread...
      this.vaSpread1.Row = -1;
      // With Row and Col both -1 the following Lock setting covers the whole sheet, which keeps
      // every cell read-only.
      this.vaSpread1.Col = -1;
      this.vaSpread1.Lock = true;
      this.vaSpread1.UserResize = FPSpread.UserResizeConstants.UserResizeColumns;
      this.vaSpread1.NoBeep = true;
      this.vaSpread1.RetainSelBlock = true;
      this.vaSpread1.SelBackColor = Clr.GcnSelBackColor;

      // Only Enter and F4 keep captions; the other bottom buttons are blanked to match their empty
      // handlers.
      this.MdoEnterBtn.Text = "Ent : 닫기"; this.MdoF01Btn.Text = "";
      this.MdoF02Btn.Text = ""; this.MdoF03Btn.Text = "";
      this.MdoF04Btn.Text = "F4 : 출력"; this.MdoDelBtn.Text = "";
    }

    /// <summary>
    /// The first query runs here rather than in Load so the form is already on screen while the
    /// loading label and wait cursor show.
    /// </summary>
    private void MnyHelpFrm_Activated(object sender, System.EventArgs e)
    {
      if (this.fiFirstRun == 0)
      {
        this.fiFirstRun = 1; // The first run is only allowed once.
        this.ftMdoViewBtn_Click();
      }
    }
    #endregion

    #region ExitBtn & MdoF01Btn & MdoF02Btn & MdoF04Btn & DelBtn 클릭 이벤트 ...
    private void MdoEnterBtn_Click(object sender, System.EventArgs e)
    {
      ftMdoEnterExecute();
    }

    private void MdoExitBtn_Click(object sender, System.EventArgs e)
    {
      ftFormClose();
    }

    /// <summary>
    /// Closes without writing a selection, so Enter, double-click and Esc leave the Com fields as
    /// Load set them.
    /// </summary>
    private void ftMdoEnterExecute()
    {
      ftFormClose();
    }

    private void ftMdoF01Btn_Click()
    {
    }

    private void ftMdoF02Btn_Click()
    {
    }

    private void ftMdoF03Btn_Click()
    {
    }

    /// <summary>
    /// Uses the active row. Column 1 gives the slip date with dashes removed, and column 2 gives
    /// the slip number. The first two characters of column 13 (the entry date) are put in front of
    /// the date to supply the year digits.
    /// </summary>
    private void ftMdoF04Btn_Click()
    {
      // 현금영수 출력 루틴
      if (this.fiChitExecuteBtn == 0)
      {
        this.fiChitExecuteBtn = 1;

        // The print flag is raised before the row check and is lowered only when no data row is
        // active.
        Com.GiMnyHelpPrint = 1;
        vaSpread1.Row = vaSpread1.ActiveRow;
        // Row 0 is the header row, so only a data row is read.
        if (vaSpread1.Row >= 1)
        {
          vaSpread1.Col = 1;
          Com.GsMnyHelpDate = Str.gsReplace(Str.gsTrim(vaSpread1.Value), "-", "");
          //
          vaSpread1.Col = 2;
          Com.GoMnyHelpChtNo = Str.goValue(vaSpread1.Value);
          //
          vaSpread1.Col = 13;
          // 년도를 참조한다.
          Com.GsMnyHelpDate = Str.gsLeft(vaSpread1.Value, 2) + Com.GsMnyHelpDate;

          // The form closes only when both a date and a non-zero number were found; otherwise it
          // stays open.
          if (Com.GsMnyHelpDate != "" && Com.GoMnyHelpChtNo != 0)
          {
            ftFormClose();
          }
        }
        else
        {
          // With no data row active the print request is withdrawn and focus goes back to the grid
          // for another choice.
          Com.GiMnyHelpPrint = 0;
          vaSpread1.Focus();
        }

        // Reached even after Close, so the guard is always released.
        this.fiChitExecuteBtn = 0;
      }
    }

    private void ftMdoDelBtn_Click()
    {
    }
    #endregion

    #region 폼 닫기...
    /// <summary>
    /// Single close point shared by the close button, Enter, Esc, double-click and a successful F4.
    /// </summary>
    private void ftFormClose()
    {
      Close();
    }
    #endregion

    #region MdoViewBtn & MdoF01Btn & MdoF02Btn & MdoF03Btn & MdoF04Btn & MdoDelBtn  이벤트 ...

    #region 폼 하부 버튼, 단축키 이벤트...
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
    #endregion

    #region 하부 커서 이동, 처음, 이전, 다음, 끝 이벤트...
    /// <summary>
    /// Each navigation handler sets Row/Col, then sets Action to ActionActiveCell to move the
    /// active cell there, and always ends in column 1.
    /// </summary>
    private void MdoHomeBtn_Click(object sender, System.EventArgs e)
    {
      // Home - 첫번째
      if (this.vaSpread1.MaxRows >= 1)
      {
        int liRow = 1; //이동시킬 Row값
        int liCol = 1; //이동시킬 Col값
        this.vaSpread1.Row = liRow;
        this.vaSpread1.Col = liCol;
        vaSpread1.Col = 1; //첫번째 열이 Focus를 받는다.
        this.vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
      }
      // Focus returns to the grid even when it is empty, so the next key reaches
      // vaSpread1_KeyDownEvent.
      this.vaSpread1.Focus();
    }

    private void MdoPgUpBtn_Click(object sender, System.EventArgs e)
    {
      // 위로 20 row 이동
      if (this.vaSpread1.MaxRows >= 1)
      {
        int liRow = this.vaSpread1.ActiveRow; //이동시킬 Row값
        int liCol = this.vaSpread1.ActiveCol; //이동시킬 Col값
        // The target is clamped at row 1, e.g. active row 15 gives 15 - 20 = -5, which becomes 1.
        liRow -= 20;
        if (liRow < 1) { liRow = 1; }
        liCol = 1;
        this.vaSpread1.Row = liRow;
        this.vaSpread1.Col = liCol;
        vaSpread1.Col = 1; //첫번째 열이 Focus를 받는다.
        this.vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
      }
      this.vaSpread1.Focus();
    }

    private void MdoUpBtn_Click(object sender, System.EventArgs e)
    {
      // 위로
      if (this.vaSpread1.MaxRows >= 1)
      {
        int liRow = this.vaSpread1.ActiveRow; //이동시킬 Row값
        int liCol = this.vaSpread1.ActiveCol; //이동시킬 Col값
        liRow--;
        // At row 1 the cursor stays on row 1.
        if (liRow < 1) { liRow = 1; }
        liCol = 1;
        this.vaSpread1.Row = liRow;
        this.vaSpread1.Col = liCol;
        vaSpread1.Col = 1; //첫번째 열이 Focus를 받는다.
        this.vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
      }
      this.vaSpread1.Focus();
    }

    private void MdoDnBtn_Click(object sender, System.EventArgs e)
    {
      // 아래로
      if (this.vaSpread1.MaxRows >= 1)
      {
        int liRow = this.vaSpread1.ActiveRow; //이동시킬 Row값
        int liCol = this.vaSpread1.ActiveCol; //이동시킬 Col값
        liRow++;
        // At the last row the cursor stays put instead of going past MaxRows.
        if (liRow > this.vaSpread1.MaxRows)
        {
          liRow = this.vaSpread1.MaxRows; //Spread Data의 Row수
        }
        liCol = 1;
        this.vaSpread1.Row = liRow;
        this.vaSpread1.Col = liCol;
        vaSpread1.Col = 1; //첫번째 열이 Focus를 받는다.
        this.vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
      }
      this.vaSpread1.Focus();
    }

    private void MdoPgDnBtn_Click(object sender, System.EventArgs e)
    {
      // 아래로 20 row 이동
      if (this.vaSpread1.MaxRows >= 1)
      {
        int liRow = this.vaSpread1.ActiveRow; //이동시킬 Row값
        int liCol = this.vaSpread1.ActiveCol; //이동시킬 Col값
        liRow += 20;
        // The target is clamped to the last row, e.g. 30 rows with row 25 active gives 45, which
        // becomes 30.
        if (liRow > this.vaSpread1.MaxRows)
        {
          liRow = this.vaSpread1.MaxRows; //Spread Data의 Row수
        }
        liCol = 1;
        this.vaSpread1.Row = liRow;
        this.vaSpread1.Col = liCol;
        vaSpread1.Col = 1; //첫번째 열이 Focus를 받는다.
        this.vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
      }
      this.vaSpread1.Focus();
    }

    private void MdoEndBtn_Click(object sender, System.EventArgs e)
    {
      ftMdoEndBtn_Click();
    }

    /// <summary>
    /// Also called after each load, so the last slip in number order starts as the active row.
    /// </summary>
    private void ftMdoEndBtn_Click()
    {
      // 끝
      if (this.vaSpread1.MaxRows >= 1)
      {
        int liRow = this.vaSpread1.MaxRows; //이동시킬 Row값
        int liCol = 1; //이동시킬 Col값
        this.vaSpread1.Row = liRow;
        this.vaSpread1.Col = liCol;
        vaSpread1.Col = 1; //첫번째 열이 Focus를 받는다.
        this.vaSpread1.Action = FPSpread.ActionConstants.ActionActiveCell;
      }
      this.vaSpread1.Focus();
    }

    #endregion

    #region vaSpread1 Event...
    private void vaSpread1_KeyDownEvent(object sender, AxFPSpread._DSpreadEvents_KeyDownEvent e)
    {
      // Keys are ignored while the loading label is visible, so a key processed by the DoEvents
      // calls during a query cannot start a second query or close the form mid-load.
      if (this.DataLoadLbl.Visible == false)
      {
        //키다운 이벤트 처리부분
        //esc
        if (e.keyCode == 27) { ftFormClose(); }
        //엔터
        if (e.keyCode == 13) { ftMdoEnterExecute(); }
        // F8
        if (e.keyCode == 119) { ftMdoViewBtn_Click(); }
        // F11
        if (e.keyCode == 122) { ftMdoF11Btn_Click(); }
        // F12
        if (e.keyCode == 123) { ftMdoF12Btn_Click(); }
        //F1
        if (e.keyCode == 112) { ftMdoF01Btn_Click(); }
        //F2
        if (e.keyCode == 113) { ftMdoF02Btn_Click(); }
        //F3
        if (e.keyCode == 114) { ftMdoF03Btn_Click(); }
        //F4
        if (e.keyCode == 115) { ftMdoF04Btn_Click(); }
        //Del
        if (e.keyCode == 46) { ftMdoDelBtn_Click(); }
      }
    }

    /// <summary>
    /// Double-click behaves like Enter and stores no selection.
    /// </summary>
    private void vaSpread1_DblClick(object sender, AxFPSpread._DSpreadEvents_DblClickEvent e)
    {
      ftMdoEnterExecute();
    }
    #endregion

    #region Spread Focus ...
    /// <summary>
    /// Switches between today and the previous day, then reloads the grid with the new date.
    /// </summary>
    private void ftMdoF11Btn_Click()
    {
      if (this.MdoDate0Opt.Checked == true)
      {
        this.MdoDate1Opt.Checked = true;
      }
      else
      {
        this.MdoDate0Opt.Checked = true;
      }
      ftMdoViewBtn_Click();
    }

    /// <summary>
    /// Switches between live slips only and all slips including deleted ones, then reloads.
    /// </summary>
    private void ftMdoF12Btn_Click()
    {
      if (this.MdoSelt0Opt.Checked == true)
      {
        this.MdoSelt1Opt.Checked = true;
      }
      else
      {
        this.MdoSelt0Opt.Checked = true;
      }
      ftMdoViewBtn_Click();
    }
    #endregion

    #region 데이터 조회...
    private void ftMdoViewBtn_Click()
    {
      ftReadDataRtn();
    }

    /// <summary>
    /// Steps one day back when the previous-day option is set. On the 1st, the day becomes 0 and
    /// the month goes back one. In month 1 the month also reaches 0, so the year drops by one and
    /// the month becomes 12. The day then becomes that month's last day from Com.giGetLastDay, e.g.
    /// the 1st of month 3 becomes the last day of month 2.
    /// </summary>
    private void ftReadDataRtn()
    {
      this.fiYear = Com.GiNowYear;
      this.fiMon = Com.GiNowMon;
      this.fiDay = Com.GiNowDay;
      if (this.MdoDate1Opt.Checked == true)
      {
        this.fiDay--;
        if (this.fiDay == 0)
        {
          this.fiMon--;
          if (this.fiMon == 0)
          {
            this.fiYear--;
            this.fiMon = 12;
          }
          this.fiDay = Com.giGetLastDay(this.fiYear, this.fiMon);
        }
      }

      //데이터 로딩 메세지 보이게...
      this.DataLoadLbl.Visible = true;

      Cursor = System.Windows.Forms.Cursors.WaitCursor;
      // Lets the label and wait cursor paint before the blocking database call.
      System.Windows.Forms.Application.DoEvents();

      // Left outer joins keep slips whose staff, customer or depositor key has no code row; those
      // names come back null and ftDisplaySpreadRtn turns them into a new-entry marker.
      this.fStrSQL = ""
        + " Select  A.*,"
        + "          B.PcdNo As PsnNo, B.PcdName As PsnName,"
        + "          C.CcdNo As CstNo, C.CcdName As CstName, C.CcdJuso1 As CstJuso1, C.CcdHp As CstHp, C.CcdTele As CstTele, C.CcdComp As CstComp,"
        + "          D.TcdNo As TrsNo, D.TcdName As TrsName"
        + "  from    PanMoneyCs A"
        + "          Left Outer Join PsnCode B On A.PmoPsnKey=B.PcdKey"
        + "          Left Outer Join CstCode C On A.PmoCstKey=C.CcdKey"
        + "          Left Outer Join TrsCode D On A.PmoTrsKey=D.TcdKey"
        + "  Where   A.PmoYear=" + fiYear
        + "    And   A.PmoMon=" + fiMon
        + "    And   A.PmoDay=" + fiDay
        + " ";
      // The live-only option hides slips whose delete flag is set; with the all option they are
      // kept and greyed out.
      if (this.MdoSelt0Opt.Checked == true)
      {
        this.fStrSQL += " And A.PmoDelt=0 ";
      }
      this.fStrSQL += " Order By A.PmoYear, A.PmoMon, A.PmoDay, A.PmoNo ";

      // A keyset cursor is used because ADO reports a real RecordCount for it, which the grid
      // sizing below depends on.
      Ado.GAdoRst1.Open(Com.gsSQL(this.fStrSQL, 1), Ado.GAdoCon1, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockReadOnly, 0);

      int liRowTot = Ado.GAdoRst1.RecordCount;
      // Setting MaxRows to 0 first drops the previous query's rows before the new count is
      // applied.
      this.vaSpread1.MaxRows = 0;
      this.vaSpread1.MaxRows = liRowTot;
      // Painting is suspended while rows are filled and turned back on once the loop ends.
      this.vaSpread1.ReDraw = false;
      int i = 0;
      if (liRowTot >= 1)
      {
        while (Ado.GAdoRst1.EOF == false)
        {
          // Grid rows are 1-based, so the counter is raised before each record is written.
          i++;
          ftDisplaySpreadRtn(i);
          Ado.GAdoRst1.MoveNext();
        }
      }
      this.vaSpread1.ReDraw = true;

      // The shared recordset must be closed here or the next Open on it will fail.
      Ado.GAdoRst1.Close();

      Cursor = System.Windows.Forms.Cursors.Default;
      System.Windows.Forms.Application.DoEvents();

      ftMdoEndBtn_Click();

      // Hiding the label re-enables the grid's key handling.
      this.DataLoadLbl.Visible = false;
    }

    /// <summary>
    /// Writes the recordset's current record into grid row iLn, so it must be called before
    /// MoveNext. Visible columns are 1 to 15 and hidden ones are 16 to 19.
    /// </summary>
    private void ftDisplaySpreadRtn(int iLn)
    {
      this.vaSpread1.Row = iLn;

      //일자
      this.vaSpread1.Col = 1;
      // Column 1 holds a shortened form of the slip date; F4 later strips its dashes and rebuilds
      // the year from column 13.
      this.vaSpread1.Value = Str.gsMid(Com.gsDate8To_Fm(Str.gsGetNullTrim(Ado.GAdoRst1.Fields["PmoDate"].Value.ToString())), 3);

      //번호
      this.vaSpread1.Col = 2;
      this.vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst1.Fields["PmoNo"].Value.ToString()));

      //거래처명
      this.vaSpread1.Col = 3;
      string tStr = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["CstName"].Value.ToString());
      // A blank customer name with a non-zero key means the key matched no code row, so a
      // new-entry marker is shown instead of an empty cell.
      if (tStr == "" && Str.gcGetNullValue(Ado.GAdoRst1.Fields["PmoCstKey"].Value.ToString()) != 0)
      {
        tStr = "*신규*";
      }
      this.vaSpread1.Value = tStr;

      //입금자성명
      this.vaSpread1.Col = 4;
      tStr = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["TrsName"].Value.ToString());
      if (tStr == "" && Str.gcGetNullValue(Ado.GAdoRst1.Fields["PmoTrsKey"].Value.ToString()) != 0)
      {
        tStr = "*신규*";
      }
      this.vaSpread1.Value = tStr;

      //입금액
      this.vaSpread1.Col = 5;
      this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PmoHab"].Value.ToString()));

      //현금가액
      this.vaSpread1.Col = 6;
      this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PmoMoney"].Value.ToString()));

      //승인번호
      //---------- --- -------
      //123456789012 123 1234567
      //8888888888   888 0000000
      this.vaSpread1.Col = 7;
      this.vaSpread1.Value = Str.gsIStr(Str.giGetNullValue(Ado.GAdoRst1.Fields["PmoChtNo"].Value.ToString()), 1);

      //카드
      this.vaSpread1.Col = 8;
      this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PmoCard"].Value.ToString()));

      //외상
      this.vaSpread1.Col = 9;
      this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PmoOisang"].Value.ToString()));

      //부가세
      this.vaSpread1.Col = 10;
      // A non-zero flag shows as a circle mark and zero leaves the cell blank; the same rule is
      // used for the delete flag in column 12.
      this.vaSpread1.Value = (Str.giGetNullValue(Ado.GAdoRst1.Fields["PmoSaupChk"].Value.ToString()) != 0) ? "○" : "";

      //카드수수료
      this.vaSpread1.Col = 11;
      this.vaSpread1.Value = Vlu.gsCurToStr140(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PmoCSobi"].Value.ToString()));

      //삭제
      this.vaSpread1.Col = 12;
      this.vaSpread1.Value = (Str.giGetNullValue(Ado.GAdoRst1.Fields["PmoDelt"].Value.ToString()) != 0) ? "○" : "";

      //입력일자
      this.vaSpread1.Col = 13;
      // F4 reads the first two characters of this column as the year prefix for the returned date.
      this.vaSpread1.Value = Com.gsDate8To_Fm(Str.gsGetNullTrim(Ado.GAdoRst1.Fields["PmoWrtDate"].Value.ToString()));

      //입력시간
      this.vaSpread1.Col = 14;
      this.vaSpread1.Value = Com.gsTime6To_Fm(Str.gsGetNullTrim(Ado.GAdoRst1.Fields["PmoWrtTime"].Value.ToString()));

      //단말기
      this.vaSpread1.Col = 15;
      this.vaSpread1.Value = Str.gsIStr(Str.giGetNullValue(Ado.GAdoRst1.Fields["PmoPosNo"].Value.ToString()));



      // Hidden Col...
      // 사원번호
      this.vaSpread1.Col = 16;
      this.vaSpread1.Value = Str.gsOStr(Str.goGetNullValue(Ado.GAdoRst1.Fields["PsnNo"].Value.ToString()));

      // 사원성명
      this.vaSpread1.Col = 17;
      this.vaSpread1.Value = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["PsnName"].Value.ToString());

      // 거래처 Key
      this.vaSpread1.Col = 18;
      this.vaSpread1.Value = Vlu.gsNos10c(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PmoCstKey"].Value.ToString()), 1);

      // 입금자 Key
      this.vaSpread1.Col = 19;
      this.vaSpread1.Value = Vlu.gsNos10c(Str.gcGetNullValue(Ado.GAdoRst1.Fields["PmoTrsKey"].Value.ToString()), 1);


      // Delete Line...
      if (Str.giGetNullValue(Ado.GAdoRst1.Fields["PmoDelt"].Value.ToString()) != 0)
      {
        // Deleted slips are drawn in silver across every column, which only happens when the all
        // option is checked.
        for (int j = 1; j <= this.vaSpread1.MaxCols; j++)
        {
          this.vaSpread1.Col = j;
          this.vaSpread1.ForeColor = Color.Silver;
        }
      }
    }
    #endregion

    #endregion

  }
}
