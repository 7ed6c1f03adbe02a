/*
 * Builds the whole POS setup window in code. It creates every control, gathers them into bordered
 * boxes for the main and POS databases, basic settings, card van, sign pad, other settings and
 * each hardware device, places them at fixed pixel coordinates, and hooks click, key and focus
 * handlers by name. The controls are fields of the SetupFrm partial class and are assigned here,
 * so any member that touches a control must run after this method. Layout is suspended on every
 * container first and resumed at the end, so the many property changes cost one layout pass.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;                      // C# 시리얼 통신

using ADODB;

namespace MS
{
    public partial class SetupFrm : Form
    {
        /// <summary>
        /// Runs in four phases: construct every control, suspend layout on each container, set
        /// properties and nest children one container at a time, then resume layout from the inner
        /// boxes outward and finally on the form. Each call creates a fresh set of instances and
        /// adds them again, so calling it twice on one form would stack a second copy of every
        /// control over the first. The Name assigned to each control always matches its field name,
        /// so a lookup by name in a Controls collection finds the same object the field holds.
        /// </summary>
        private void InitializeComponent ()  
        {
            // Construction comes first for a reason: every field holds an instance before any
            // property is set or any Controls.Add runs. If a property line were moved above the
            // matching new expression, the field would still be null at that point and the form
            // would throw NullReferenceException while loading.
            groupBox1 = new GroupBox();
            groupBox14 = new GroupBox();
            MainMyPgOpt = new RadioButton();
            MainMyMsOpt = new RadioButton();
            MainPortTxt = new TextBox();
            label1 = new Label();
            MdoSvrRoBtn = new Button();
            MdoMainBtn = new Button();
            MainPassTxt = new TextBox();
            label4 = new Label();
            MainIdTxt = new TextBox();
            label3 = new Label();
            MainDbTxt = new TextBox();
            label2 = new Label();
            MainServerTxt = new TextBox();
            MainServerLbl = new Label();
            groupBox3 = new GroupBox();
            HanScanerChk = new CheckBox();
            ScanPortTxt = new TextBox();
            label13 = new Label();
            ScanComTxt = new TextBox();
            label12 = new Label();
            MdoPassTxt = new TextBox();
            label11 = new Label();
            MdoIdTxt = new TextBox();
            label10 = new Label();
            MdoPosNoTxt = new TextBox();
            label9 = new Label();
            groupBox4 = new GroupBox();
            // Eleven van radio buttons are created, suffixed 0 through 10, plus the Vb6IcChk check
            // box. The creation order here and the numeric suffixes do not follow where the
            // options appear on screen, which is set by Location further down. Code that maps a
            // suffix to a van has to go by the names, not by position or tab order.
            Vb6IcChk = new CheckBox();
            SetVan10Opt = new RadioButton();
            SetVan9Opt = new RadioButton();
            SetVan8Opt = new RadioButton();
            SetVan7Opt = new RadioButton();
            SetVan6Opt = new RadioButton();
            SetVan5Opt = new RadioButton();
            SetVan4Opt = new RadioButton();
            SetVan2Opt = new RadioButton();
            SetVan1Opt = new RadioButton();
            SetVan0Opt = new RadioButton();
            SetVan3Opt = new RadioButton();
            groupBox5 = new GroupBox();
            SetPos5Opt = new RadioButton();
            SetPos4Opt = new RadioButton();
            SetPos3Opt = new RadioButton();
            SetPos2Opt = new RadioButton();
            SetPos1Opt = new RadioButton();
            SetPos0Opt = new RadioButton();
            groupBox11 = new GroupBox();
			MdoCompNoTxt = new TextBox();
            Label19 = new Label();
			NiceSiteDownCmd = new Button();
            NiceDispLbl = new Label();
            NiceDemonStatCmd = new Button();
            NiceKeyChgCmd = new Button();
            NiceInputSnoCmd = new Button();
            Label15 = new Label();
            SetSoundOffChk = new CheckBox();
            SetPrintMenuChk = new CheckBox();
            FdkPosCmd = new Button();
            FdkSetsCmd = new Button();
            FdkEndCmd = new Button();
            FdkStartCmd = new Button();
            DanNoTxt = new TextBox();
            label16 = new Label();
            SaupNoTxt = new TextBox();
            label17 = new Label();
            PanLimitChk = new CheckBox();
            GdsAddNotChk = new CheckBox();
            CardTableBtn = new Button();
            SetDrawAutoChk = new CheckBox();
            MdoEnterBtn = new Button();
            MdoExitBtn = new Button();
            MdoSaveBtn = new Button();
            MdoDeleteBtn = new Button();
            MdoLoadBtn = new Button();
            MdoHelpBtn = new Button();
            groupBox12 = new GroupBox();
            Sign0Chk = new CheckBox();
            SignPortNoTxt = new TextBox();
            label14 = new Label();	
            SetVanDan1Opt = new RadioButton();
            SetVanDan0Opt = new RadioButton();
            groupBox2 = new GroupBox();
            PosPortTxt = new TextBox();
            label8 = new Label();
            MdoPosBtn = new Button();
            PosPassTxt = new TextBox();
            label5 = new Label();
            PosIdTxt = new TextBox();
            label6 = new Label();
            PosDbTxt = new TextBox();
            label7 = new Label();
            PosServerTxt = new TextBox();
            PosServerLbl = new Label();
            groupBox6 = new GroupBox();
            SetKey4Opt = new RadioButton();
            SetKey3Opt = new RadioButton();
            SetKey1Opt = new RadioButton();
            SetKey2Opt = new RadioButton();
            SetKey0Opt = new RadioButton();
            groupBox7 = new GroupBox();
            SetPrintBarChk = new CheckBox();
            PrnPortTxt = new TextBox();
            PrnPortLbl = new Label();
            SetPrint3Opt = new RadioButton();
            SetPrint2Opt = new RadioButton();
            SetPrint1Opt = new RadioButton();
            SetPrint5Opt = new RadioButton();
            SetPrint4Opt = new RadioButton();
            SetPrint0Opt = new RadioButton();
            groupBox8 = new GroupBox();
            SetDisp5Opt = new RadioButton();
            SetDisp0Opt = new RadioButton();
            groupBox13 = new GroupBox();
            CoinPortNoTxt = new TextBox();
            label18 = new Label();
            SetCoin1Opt = new RadioButton();
            SetCoin2Opt = new RadioButton();
            SetCoin0Opt = new RadioButton();
            groupBox9 = new GroupBox();
            SetDraw1Opt = new RadioButton();
            SetDraw2Opt = new RadioButton();
            SetDraw0Opt = new RadioButton();
            groupBox10 = new GroupBox();
            MultiLogOnChk = new CheckBox();
            AdHocBtn = new Button();
            CcNotChk = new CheckBox();
            MdoRbarChk = new CheckBox();
            MdoWdelChk = new CheckBox();
            MdoSaveChk = new CheckBox();
            MdoHomeChk = new CheckBox();
            SetFocusBtn = new Button();
            // PrnPortPnl and the eight COM buttons, two LPT buttons and the close button created
            // after it make up a small port picker. The panel is set to start hidden further down,
            // and nothing in this method makes it visible.
            PrnPortPnl = new Panel();
            PrnPortCloseBtn = new Button();
            PrnCom8Btn = new Button();
            PrnCom7Btn = new Button();
            PrnCom6Btn = new Button();
            PrnCom5Btn = new Button();
            PrnCom4Btn = new Button();
            PrnCom3Btn = new Button();
            PrnCom2Btn = new Button();
            PrnCom1Btn = new Button();
            PrnLpt2Btn = new Button();
            PrnLpt1Btn = new Button();
            RegSvr32Btn = new Button();
            InstDateLbl = new Label();
            Label20 = new Label();
            // Layout is suspended on all fifteen containers, the form included, before any
            // Location, Size or Controls.Add call runs, so no layout logic fires on each change.
            // Every SuspendLayout here is matched by one ResumeLayout near the end. A container
            // whose suspension was left unmatched would keep its layout suspended and not
            // rearrange its children afterwards.
            groupBox1.SuspendLayout();
            groupBox14.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBox11.SuspendLayout();
            groupBox12.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox7.SuspendLayout();
            groupBox8.SuspendLayout();
            groupBox13.SuspendLayout();
            groupBox9.SuspendLayout();
            groupBox10.SuspendLayout();
            PrnPortPnl.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.BackColor = Color.FromArgb(224, 224, 224);
            // groupBox1 holds the main database connection: five caption and text box rows for
            // computer name, DB, ID, Pass and Port, the Ro and ? buttons, and the nested
            // groupBox14. Within one container the control added first is frontmost, so
            // groupBox14, MdoSvrRoBtn and MdoMainBtn, added before the text boxes, are drawn above
            // the text boxes they overlap.
            groupBox1.Controls.Add(groupBox14);
            groupBox1.Controls.Add(MainPortTxt);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(MdoSvrRoBtn);
            groupBox1.Controls.Add(MdoMainBtn);
            groupBox1.Controls.Add(MainPassTxt);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(MainIdTxt);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(MainDbTxt);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(MainServerTxt);
            groupBox1.Controls.Add(MainServerLbl);
            // The left column starts here: groupBox1 spans x 5 to 234 and y 5 to 138. groupBox2
            // uses the same 229 by 133 size at x 238, which leaves a 4 pixel gap between the two
            // database boxes, and groupBox3 starts at y 141, 3 pixels below.
            groupBox1.Location = new System.Drawing.Point(5, 5);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(229, 133);
            groupBox1.TabIndex = 0;
            // Group boxes never take focus themselves; with TabStop off, Tab moves straight into
            // their children, whose TabIndex values order them within the box. The same setting is
            // applied to every group box on the form.
            groupBox1.TabStop = false;
            groupBox1.Text = "메인 DB";
            // 
            // groupBox14
            // 
            groupBox14.BackColor = Color.FromArgb(224, 224, 224);
            // Putting Ms and Pg inside groupBox14 makes them a radio group of their own. Checking
            // one clears only the other, and no radio button in any other box is affected, because
            // WinForms makes radio buttons exclusive only among siblings in the same container.
            groupBox14.Controls.Add(MainMyPgOpt);
            groupBox14.Controls.Add(MainMyMsOpt);
            // At (128,108) with size 91 by 19 the box covers x 128 to 219 and y 108 to 127, which
            // lies over the right part of the Port row, where MainPortTxt spans x 69 to 223 and y
            // 107 to 128. The radio pair stays visible because groupBox14 was added to groupBox1
            // first and is therefore in front.
            groupBox14.Location = new System.Drawing.Point(128, 108);
            groupBox14.Name = "groupBox14";
            groupBox14.Size = new System.Drawing.Size(91, 19);
            groupBox14.TabIndex = 218;
            groupBox14.TabStop = false;
            // 
            // MainMyPgOpt
            // 
            MainMyPgOpt.AutoSize = true;
            MainMyPgOpt.Location = new System.Drawing.Point(48, 3);
            MainMyPgOpt.Name = "MainMyPgOpt";
            // AutoSize is on for both radios in this pair, so when layout runs the size is
            // recomputed from the caption and font; the 38 by 16 here is only the starting value.
            // Every other radio button on the form leaves AutoSize off and keeps the exact size
            // given.
            MainMyPgOpt.Size = new System.Drawing.Size(38, 16);
            MainMyPgOpt.TabIndex = 1;
            MainMyPgOpt.TabStop = true;
            MainMyPgOpt.Text = "Pg";
            MainMyPgOpt.UseVisualStyleBackColor = true;
            // 
            // MainMyMsOpt
            // 
            MainMyMsOpt.AutoSize = true;
            MainMyMsOpt.Location = new System.Drawing.Point(5, 3);
            MainMyMsOpt.Name = "MainMyMsOpt";
            MainMyMsOpt.Size = new System.Drawing.Size(41, 16);
            // Ms sits on the left at x 5 with TabIndex 0 and Pg at x 48 with TabIndex 1, so
            // keyboard order and screen order agree. Neither radio is set Checked, so both start
            // cleared.
            MainMyMsOpt.TabIndex = 0;
            MainMyMsOpt.TabStop = true;
            MainMyMsOpt.Text = "Ms";
            MainMyMsOpt.UseVisualStyleBackColor = true;
            // 
            // MainPortTxt
            // 
            MainPortTxt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            MainPortTxt.Location = new System.Drawing.Point(69, 107);
            MainPortTxt.Name = "MainPortTxt";
            // MainPortTxt masks its contents with an asterisk, just as MainPassTxt does, so the
            // port number typed here is not readable on screen. PosPortTxt in the POS database box
            // is set up the same way.
            MainPortTxt.PasswordChar = '*';
            MainPortTxt.Size = new System.Drawing.Size(154, 21);
            // Tab order inside groupBox1 follows these indexes: server 3, DB 5, ID 7, Pass 9,
            // MdoMainBtn 10, MdoSvrRoBtn 15, Port 17, then groupBox14 at 218. The indexes in
            // between, 2, 4, 6, 8 and 16, belong to the caption labels, which never receive focus,
            // so Tab skips them.
            MainPortTxt.TabIndex = 17;
            // Each of the form's 21 text boxes is wired to the same trio of KeyDown, Leave and
            // Enter handlers, each handler named after its box. No check box or radio button gets
            // a handler in this method, so checking or clearing one triggers nothing here beyond
            // its own checked state.
            MainPortTxt.KeyDown += MainPortTxt_KeyDown;
            // Enter fires when focus arrives in the box and Leave when focus moves to another
            // control, including by a mouse click; KeyDown fires for each key pressed while the
            // box has focus, before any character reaches the text. Leave does not fire when the
            // whole window is deactivated while the box keeps focus.
            MainPortTxt.Leave += MainPortTxt_Leave;
            MainPortTxt.Enter += MainPortTxt_Enter;
            // 
            // label1
            // 
            label1.BackColor = Color.FromArgb(255, 192, 128);
            // Caption labels use a sunken 3D border and a background colour that marks their
            // group: orange (255,192,128) for the database rows, light cyan (192,255,255) for the
            // scanner and port captions, light yellow for the ID and password pair, light green
            // for the register number, pink for the store number and silver for the business and
            // serial numbers.
            label1.BorderStyle = BorderStyle.Fixed3D;
            label1.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            label1.Location = new System.Drawing.Point(5, 107);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(61, 21);
            label1.TabIndex = 16;
            label1.Text = "Port";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // MdoSvrRoBtn
            // 
            MdoSvrRoBtn.Location = new System.Drawing.Point(190, 62);
            MdoSvrRoBtn.Name = "MdoSvrRoBtn";
            MdoSvrRoBtn.Size = new System.Drawing.Size(30, 19);
            MdoSvrRoBtn.TabIndex = 15;
            MdoSvrRoBtn.Text = "Ro";
            MdoSvrRoBtn.UseVisualStyleBackColor = true;
            MdoSvrRoBtn.Click += MdoSvrRoBtn_Click;
            // 
            // MdoMainBtn
            // 
            MdoMainBtn.Location = new System.Drawing.Point(199, 16);
            MdoMainBtn.Name = "MdoMainBtn";
            MdoMainBtn.Size = new System.Drawing.Size(22, 19);
            MdoMainBtn.TabIndex = 10;
            MdoMainBtn.Text = "?";
            MdoMainBtn.UseVisualStyleBackColor = true;
            MdoMainBtn.Click += MdoMainBtn_Click;
            // 
            // MainPassTxt
            // 
            MainPassTxt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            MainPassTxt.Location = new System.Drawing.Point(69, 84);
            MainPassTxt.Name = "MainPassTxt";
            MainPassTxt.PasswordChar = '*';
            MainPassTxt.Size = new System.Drawing.Size(154, 21);
            MainPassTxt.TabIndex = 9;
            MainPassTxt.KeyDown += MainPassTxt_KeyDown;
            MainPassTxt.Leave += MainPassTxt_Leave;
            MainPassTxt.Enter += MainPassTxt_Enter;
            // 
            // label4
            // 
            label4.BackColor = Color.FromArgb(255, 192, 128);
            label4.BorderStyle = BorderStyle.Fixed3D;
            label4.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            label4.Location = new System.Drawing.Point(5, 84);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(61, 21);
            label4.TabIndex = 8;
            label4.Text = "Pass";
            label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // MainIdTxt
            // 
            MainIdTxt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            MainIdTxt.Location = new System.Drawing.Point(69, 61);
            MainIdTxt.Name = "MainIdTxt";
            MainIdTxt.Size = new System.Drawing.Size(154, 21);
            MainIdTxt.TabIndex = 7;
            MainIdTxt.KeyDown += MainIdTxt_KeyDown;
            MainIdTxt.Leave += MainIdTxt_Leave;
            MainIdTxt.Enter += MainIdTxt_Enter;
            // 
            // label3
            // 
            label3.BackColor = Color.FromArgb(255, 192, 128);
            label3.BorderStyle = BorderStyle.Fixed3D;
            label3.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            label3.Location = new System.Drawing.Point(5, 61);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(61, 21);
            label3.TabIndex = 6;
            label3.Text = "ID";
            label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // MainDbTxt
            // 
            MainDbTxt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            // Rows in both database boxes step 23 pixels: y 15, 38, 61, 84 and 107, each 21 high
            // with a 2 pixel gap. Captions sit at x 5 with width 61 and boxes start at x 69 with
            // width 154. A sixth row would go at y 130 and end at 151, past the 133 pixel height
            // of the box, so the box and everything below it would have to move.
            MainDbTxt.Location = new System.Drawing.Point(69, 38);
            MainDbTxt.Name = "MainDbTxt";
            MainDbTxt.Size = new System.Drawing.Size(154, 21);
            MainDbTxt.TabIndex = 5;
            MainDbTxt.KeyDown += MainDbTxt_KeyDown;
            MainDbTxt.Leave += MainDbTxt_Leave;
            MainDbTxt.Enter += MainDbTxt_Enter;
            // 
            // label2
            // 
            label2.BackColor = Color.FromArgb(255, 192, 128);
            label2.BorderStyle = BorderStyle.Fixed3D;
            label2.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            label2.Location = new System.Drawing.Point(5, 38);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(61, 21);
            label2.TabIndex = 4;
            label2.Text = "DB";
            label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // MainServerTxt
            // 
            MainServerTxt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            MainServerTxt.Location = new System.Drawing.Point(69, 15);
            MainServerTxt.Name = "MainServerTxt";
            MainServerTxt.Size = new System.Drawing.Size(154, 21);
            MainServerTxt.TabIndex = 3;
            MainServerTxt.KeyDown += MainServerTxt_KeyDown;
            MainServerTxt.Leave += MainServerTxt_Leave;
            MainServerTxt.Enter += MainServerTxt_Enter;
            // 
            // MainServerLbl
            // 
            MainServerLbl.BackColor = Color.FromArgb(255, 192, 128);
            MainServerLbl.BorderStyle = BorderStyle.Fixed3D;
            MainServerLbl.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            MainServerLbl.Location = new System.Drawing.Point(5, 15);
            MainServerLbl.Name = "MainServerLbl";
            MainServerLbl.Size = new System.Drawing.Size(61, 21);
            MainServerLbl.TabIndex = 2;
            MainServerLbl.Text = "컴퓨터명";
            MainServerLbl.TextAlign = ContentAlignment.MiddleCenter;
            // Only three labels on the form get Click handlers: MainServerLbl, PosServerLbl and
            // PrnPortLbl. Every other caption is passive, so clicking it does nothing.
            MainServerLbl.Click += MainServerLbl_Click;
            // 
            // groupBox3
            // 
            groupBox3.BackColor = Color.FromArgb(224, 224, 224);
            // groupBox3 holds basic settings in two rows: register number, ID and password at y
            // 15, and the scanner COM and port fields with HanScanerChk at y 39. The box runs from
            // y 141 to 207 across the full left column width of 462 pixels.
            groupBox3.Controls.Add(HanScanerChk);
            groupBox3.Controls.Add(ScanPortTxt);
            groupBox3.Controls.Add(label13);
            groupBox3.Controls.Add(ScanComTxt);
            groupBox3.Controls.Add(label12);
            groupBox3.Controls.Add(MdoPassTxt);
            groupBox3.Controls.Add(label11);
            groupBox3.Controls.Add(MdoIdTxt);
            groupBox3.Controls.Add(label10);
            groupBox3.Controls.Add(MdoPosNoTxt);
            groupBox3.Controls.Add(label9);
            groupBox3.Location = new System.Drawing.Point(5, 141);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(462, 66);
            groupBox3.TabIndex = 2;
            groupBox3.TabStop = false;
            groupBox3.Text = "기본 설정";
            // 
            // HanScanerChk
            // 
            HanScanerChk.BackColor = Color.Silver;
            HanScanerChk.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            HanScanerChk.Location = new System.Drawing.Point(306, 44);
            HanScanerChk.Name = "HanScanerChk";
            // HanScanerChk at x 306 with width 150 ends at x 456, inside the 462 pixel box. Its
            // caption says the scanner is not used, so a checked box means the scanner is off.
            HanScanerChk.Size = new System.Drawing.Size(150, 16);
            HanScanerChk.TabIndex = 18;
            HanScanerChk.Text = "스캐너 사용 안함";
            HanScanerChk.UseVisualStyleBackColor = false;
            // 
            // ScanPortTxt
            // 
            ScanPortTxt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            ScanPortTxt.Location = new System.Drawing.Point(210, 39);
            ScanPortTxt.Name = "ScanPortTxt";
            // No MaxLength is set on any text box here, so even narrow fields such as this 29
            // pixel port box accept the default maximum and simply scroll what does not fit. Any
            // limit on length or digits has to be applied in the handlers or when the value is
            // read.
            ScanPortTxt.Size = new System.Drawing.Size(29, 21);
            ScanPortTxt.TabIndex = 13;
            ScanPortTxt.KeyDown += ScanPortTxt_KeyDown;
            ScanPortTxt.Leave += ScanPortTxt_Leave;
            ScanPortTxt.Enter += ScanPortTxt_Enter;
            // 
            // label13
            // 
            label13.BackColor = Color.FromArgb(192, 255, 255);
            label13.BorderStyle = BorderStyle.Fixed3D;
            label13.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            label13.Location = new System.Drawing.Point(170, 39);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(37, 21);
            label13.TabIndex = 12;
            label13.Text = "포트";
            label13.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ScanComTxt
            // 
            ScanComTxt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            ScanComTxt.Location = new System.Drawing.Point(86, 39);
            ScanComTxt.Name = "ScanComTxt";
            ScanComTxt.Size = new System.Drawing.Size(81, 21);
            ScanComTxt.TabIndex = 11;
            ScanComTxt.KeyDown += ScanComTxt_KeyDown;
            ScanComTxt.Leave += ScanComTxt_Leave;
            ScanComTxt.Enter += ScanComTxt_Enter;
            // 
            // label12
            // 
            label12.BackColor = Color.FromArgb(192, 255, 255);
            label12.BorderStyle = BorderStyle.Fixed3D;
            label12.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            label12.Location = new System.Drawing.Point(5, 39);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(78, 21);
            label12.TabIndex = 10;
            label12.Text = "스캐너설정";
            label12.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // MdoPassTxt
            // 
            MdoPassTxt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            MdoPassTxt.Location = new System.Drawing.Point(348, 15);
            MdoPassTxt.Name = "MdoPassTxt";
            // Unlike the two database password boxes, MdoPassTxt sets no PasswordChar, so whatever
            // is typed here stays readable on screen.
            MdoPassTxt.Size = new System.Drawing.Size(108, 21);
            MdoPassTxt.TabIndex = 9;
            MdoPassTxt.KeyDown += MdoPassTxt_KeyDown;
            MdoPassTxt.Leave += MdoPassTxt_Leave;
            MdoPassTxt.Enter += MdoPassTxt_Enter;
            // 
            // label11
            // 
            label11.BackColor = Color.FromArgb(255, 255, 192);
            label11.BorderStyle = BorderStyle.Fixed3D;
            label11.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            label11.Location = new System.Drawing.Point(281, 15);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(63, 21);
            label11.TabIndex = 8;
            label11.Text = "비밀번호";
            label11.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // MdoIdTxt
            // 
            MdoIdTxt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            MdoIdTxt.Location = new System.Drawing.Point(170, 15);
            MdoIdTxt.Name = "MdoIdTxt";
            MdoIdTxt.Size = new System.Drawing.Size(105, 21);
            MdoIdTxt.TabIndex = 7;
            MdoIdTxt.KeyDown += MdoIdTxt_KeyDown;
            MdoIdTxt.Leave += MdoIdTxt_Leave;
            MdoIdTxt.Enter += MdoIdTxt_Enter;
            // 
            // label10
            // 
            label10.BackColor = Color.FromArgb(255, 255, 192);
            label10.BorderStyle = BorderStyle.Fixed3D;
            label10.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            label10.Location = new System.Drawing.Point(117, 15);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(50, 21);
            label10.TabIndex = 6;
            label10.Text = "아이디";
            label10.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // MdoPosNoTxt
            // 
            MdoPosNoTxt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            MdoPosNoTxt.Location = new System.Drawing.Point(86, 15);
            MdoPosNoTxt.Name = "MdoPosNoTxt";
            MdoPosNoTxt.Size = new System.Drawing.Size(25, 21);
            // Tab order in groupBox3 runs register number 5, ID 7, password 9, scanner COM 11,
            // scanner port 13 and HanScanerChk 18, which matches reading the box left to right and
            // then top to bottom.
            MdoPosNoTxt.TabIndex = 5;
            MdoPosNoTxt.KeyDown += MdoPosNoTxt_KeyDown;
            MdoPosNoTxt.Leave += MdoPosNoTxt_Leave;
            MdoPosNoTxt.Enter += MdoPosNoTxt_Enter;
            // 
            // label9
            // 
            label9.BackColor = Color.FromArgb(192, 255, 192);
            label9.BorderStyle = BorderStyle.Fixed3D;
            label9.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            label9.Location = new System.Drawing.Point(5, 15);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(78, 21);
            label9.TabIndex = 4;
            label9.Text = "계산대번호";
            label9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBox4
            // 
            groupBox4.BackColor = Color.FromArgb(224, 224, 224);
            // All eleven SetVan radios are direct children of groupBox4, so checking one clears
            // the other ten and at most one van is selected at a time. Vb6IcChk shares the box
            // but, as a check box, is independent of that choice.
            groupBox4.Controls.Add(Vb6IcChk);
            groupBox4.Controls.Add(SetVan10Opt);
            groupBox4.Controls.Add(SetVan9Opt);
            groupBox4.Controls.Add(SetVan8Opt);
            groupBox4.Controls.Add(SetVan7Opt);
            groupBox4.Controls.Add(SetVan6Opt);
            groupBox4.Controls.Add(SetVan5Opt);
            groupBox4.Controls.Add(SetVan4Opt);
            groupBox4.Controls.Add(SetVan2Opt);
            groupBox4.Controls.Add(SetVan1Opt);
            groupBox4.Controls.Add(SetVan0Opt);
            groupBox4.Controls.Add(SetVan3Opt);
            // groupBox4 spans y 210 to 285. Its options form a grid with columns at x 5, 118, 231
            // and 344 and rows at y 15, 34 and 53. The first row reads SetVan3, SetVan0, SetVan2,
            // SetVan4; the second SetVan10, SetVan1, SetVan5, SetVan9; the third SetVan6, SetVan7,
            // SetVan8, then Vb6IcChk at x 394.
            groupBox4.Location = new System.Drawing.Point(5, 210);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(462, 75);
            groupBox4.TabIndex = 3;
            groupBox4.TabStop = false;
            groupBox4.Text = "카드밴사";
            // 
            // Vb6IcChk
            // 
            Vb6IcChk.BackColor = Color.Silver;
            Vb6IcChk.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            Vb6IcChk.Location = new System.Drawing.Point(394, 53);
            Vb6IcChk.Name = "Vb6IcChk";
            // Vb6IcChk at x 394 with width 60 ends at x 454, just inside the 462 pixel box, next
            // to SetVan8Opt, which ends at x 341.
            Vb6IcChk.Size = new System.Drawing.Size(60, 16);
            Vb6IcChk.TabIndex = 17;
            Vb6IcChk.Text = "VB6IC";
            Vb6IcChk.UseVisualStyleBackColor = false;
            // 
            // SetVan10Opt
            // 
            SetVan10Opt.BackColor = Color.Silver;
            SetVan10Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetVan10Opt.Location = new System.Drawing.Point(5, 34);
            SetVan10Opt.Name = "SetVan10Opt";
            SetVan10Opt.Size = new System.Drawing.Size(110, 16);
            SetVan10Opt.TabIndex = 10;
            SetVan10Opt.TabStop = true;
            SetVan10Opt.Text = "KiS";
            SetVan10Opt.UseVisualStyleBackColor = false;
            // 
            // SetVan9Opt
            // 
            SetVan9Opt.BackColor = Color.Silver;
            SetVan9Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetVan9Opt.Location = new System.Drawing.Point(344, 34);
            SetVan9Opt.Name = "SetVan9Opt";
            SetVan9Opt.Size = new System.Drawing.Size(110, 16);
            SetVan9Opt.TabIndex = 9;
            SetVan9Opt.TabStop = true;
            SetVan9Opt.Text = "NiCE";
            SetVan9Opt.UseVisualStyleBackColor = false;
            // 
            // SetVan8Opt
            // 
            SetVan8Opt.BackColor = Color.Silver;
            SetVan8Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            // Options captioned ? get gray text, as SetVan8Opt does here, and so do a few named
            // ones such as KiCC. The colour is only visual: Enabled is never changed, so gray
            // options remain selectable like any other.
            SetVan8Opt.ForeColor = Color.Gray;
            SetVan8Opt.Location = new System.Drawing.Point(231, 53);
            SetVan8Opt.Name = "SetVan8Opt";
            SetVan8Opt.Size = new System.Drawing.Size(110, 16);
            SetVan8Opt.TabIndex = 8;
            SetVan8Opt.TabStop = true;
            SetVan8Opt.Text = "?";
            SetVan8Opt.UseVisualStyleBackColor = false;
            // 
            // SetVan7Opt
            // 
            SetVan7Opt.BackColor = Color.Silver;
            SetVan7Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetVan7Opt.ForeColor = Color.Gray;
            SetVan7Opt.Location = new System.Drawing.Point(118, 53);
            SetVan7Opt.Name = "SetVan7Opt";
            SetVan7Opt.Size = new System.Drawing.Size(110, 16);
            SetVan7Opt.TabIndex = 7;
            SetVan7Opt.TabStop = true;
            SetVan7Opt.Text = "?";
            SetVan7Opt.UseVisualStyleBackColor = false;
            // 
            // SetVan6Opt
            // 
            SetVan6Opt.BackColor = Color.Silver;
            SetVan6Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetVan6Opt.ForeColor = Color.Gray;
            SetVan6Opt.Location = new System.Drawing.Point(5, 53);
            SetVan6Opt.Name = "SetVan6Opt";
            SetVan6Opt.Size = new System.Drawing.Size(110, 16);
            SetVan6Opt.TabIndex = 6;
            SetVan6Opt.TabStop = true;
            SetVan6Opt.Text = "?";
            SetVan6Opt.UseVisualStyleBackColor = false;
            // 
            // SetVan5Opt
            // 
            SetVan5Opt.BackColor = Color.Silver;
            SetVan5Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetVan5Opt.Location = new System.Drawing.Point(231, 34);
            SetVan5Opt.Name = "SetVan5Opt";
            SetVan5Opt.Size = new System.Drawing.Size(110, 16);
            SetVan5Opt.TabIndex = 5;
            SetVan5Opt.TabStop = true;
            SetVan5Opt.Text = "SMARTRO";
            SetVan5Opt.UseVisualStyleBackColor = false;
            // 
            // SetVan4Opt
            // 
            SetVan4Opt.BackColor = Color.Silver;
            SetVan4Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetVan4Opt.ForeColor = Color.Black;
            SetVan4Opt.Location = new System.Drawing.Point(344, 15);
            SetVan4Opt.Name = "SetVan4Opt";
            SetVan4Opt.Size = new System.Drawing.Size(110, 16);
            SetVan4Opt.TabIndex = 4;
            SetVan4Opt.TabStop = true;
            SetVan4Opt.Text = "FDK";
            SetVan4Opt.UseVisualStyleBackColor = false;
            // 
            // SetVan2Opt
            // 
            SetVan2Opt.BackColor = Color.Silver;
            SetVan2Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetVan2Opt.ForeColor = Color.Gray;
            SetVan2Opt.Location = new System.Drawing.Point(231, 15);
            SetVan2Opt.Name = "SetVan2Opt";
            SetVan2Opt.Size = new System.Drawing.Size(110, 16);
            SetVan2Opt.TabIndex = 3;
            SetVan2Opt.TabStop = true;
            SetVan2Opt.Text = "?";
            SetVan2Opt.UseVisualStyleBackColor = false;
            // 
            // SetVan1Opt
            // 
            SetVan1Opt.BackColor = Color.Silver;
            SetVan1Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetVan1Opt.ForeColor = Color.Gray;
            SetVan1Opt.Location = new System.Drawing.Point(118, 34);
            SetVan1Opt.Name = "SetVan1Opt";
            SetVan1Opt.Size = new System.Drawing.Size(110, 16);
            SetVan1Opt.TabIndex = 2;
            SetVan1Opt.TabStop = true;
            SetVan1Opt.Text = "KiCC";
            SetVan1Opt.UseVisualStyleBackColor = false;
            // 
            // SetVan0Opt
            // 
            SetVan0Opt.BackColor = Color.Silver;
            SetVan0Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetVan0Opt.ForeColor = Color.Gray;
            SetVan0Opt.Location = new System.Drawing.Point(118, 15);
            SetVan0Opt.Name = "SetVan0Opt";
            SetVan0Opt.Size = new System.Drawing.Size(110, 16);
            SetVan0Opt.TabIndex = 1;
            SetVan0Opt.TabStop = true;
            SetVan0Opt.Text = "?";
            SetVan0Opt.UseVisualStyleBackColor = false;
            // 
            // SetVan3Opt
            // 
            SetVan3Opt.BackColor = Color.Silver;
            SetVan3Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            // SetVan3Opt is the none option at the top left, with TabIndex 0 and blue text. The
            // first choice of each hardware group on this form gets blue text in the same way: no
            // van, plain PC, plain keyboard, no printer, no display, no coin dispenser, no drawer
            // and card setting.
            SetVan3Opt.ForeColor = Color.Blue;
            SetVan3Opt.Location = new System.Drawing.Point(5, 15);
            SetVan3Opt.Name = "SetVan3Opt";
            SetVan3Opt.Size = new System.Drawing.Size(110, 16);
            // No radio button in this method is set Checked, so every radio group starts with
            // nothing selected. A default choice, if one is wanted, has to be applied after this
            // method has run.
            SetVan3Opt.TabIndex = 0;
            SetVan3Opt.TabStop = true;
            SetVan3Opt.Text = "없음";
            SetVan3Opt.UseVisualStyleBackColor = false;
            // 
            // groupBox5
            // 
            groupBox5.BackColor = Color.FromArgb(224, 224, 224);
            // groupBox5 holds six POS type radios in a three by two grid, with columns at x 5, 106
            // and 207 that are 101 pixels apart for 98 pixel wide options. SetPos0Opt is the plain
            // PC choice and the other five are captioned ?.
            groupBox5.Controls.Add(SetPos5Opt);
            groupBox5.Controls.Add(SetPos4Opt);
            groupBox5.Controls.Add(SetPos3Opt);
            groupBox5.Controls.Add(SetPos2Opt);
            groupBox5.Controls.Add(SetPos1Opt);
            groupBox5.Controls.Add(SetPos0Opt);
            // The right column starts here at x 470. Each box in it is 310 wide, so it ends at x
            // 780, 4 pixels inside the 784 pixel client area. Going down, the boxes run y 5 to 60,
            // 63 to 118, 121 to 200, 203 to 258, 261 to 321, 324 to 379 and 382 to 489, each 3
            // pixels below the one above.
            groupBox5.Location = new System.Drawing.Point(470, 5);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(310, 55);
            groupBox5.TabIndex = 4;
            groupBox5.TabStop = false;
            groupBox5.Text = "포스";
            // 
            // SetPos5Opt
            // 
            SetPos5Opt.BackColor = Color.Silver;
            SetPos5Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetPos5Opt.ForeColor = Color.Gray;
            SetPos5Opt.Location = new System.Drawing.Point(207, 34);
            SetPos5Opt.Name = "SetPos5Opt";
            SetPos5Opt.Size = new System.Drawing.Size(98, 16);
            SetPos5Opt.TabIndex = 9;
            SetPos5Opt.TabStop = true;
            SetPos5Opt.Text = "?";
            SetPos5Opt.UseVisualStyleBackColor = false;
            // 
            // SetPos4Opt
            // 
            SetPos4Opt.BackColor = Color.Silver;
            SetPos4Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetPos4Opt.ForeColor = Color.Gray;
            SetPos4Opt.Location = new System.Drawing.Point(106, 34);
            SetPos4Opt.Name = "SetPos4Opt";
            SetPos4Opt.Size = new System.Drawing.Size(98, 16);
            SetPos4Opt.TabIndex = 8;
            SetPos4Opt.TabStop = true;
            SetPos4Opt.Text = "?";
            SetPos4Opt.UseVisualStyleBackColor = false;
            // 
            // SetPos3Opt
            // 
            SetPos3Opt.BackColor = Color.Silver;
            SetPos3Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetPos3Opt.ForeColor = Color.Gray;
            SetPos3Opt.Location = new System.Drawing.Point(5, 34);
            SetPos3Opt.Name = "SetPos3Opt";
            SetPos3Opt.Size = new System.Drawing.Size(98, 16);
            SetPos3Opt.TabIndex = 7;
            SetPos3Opt.TabStop = true;
            SetPos3Opt.Text = "?";
            SetPos3Opt.UseVisualStyleBackColor = false;
            // 
            // SetPos2Opt
            // 
            SetPos2Opt.BackColor = Color.Silver;
            SetPos2Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetPos2Opt.ForeColor = Color.Gray;
            SetPos2Opt.Location = new System.Drawing.Point(207, 15);
            SetPos2Opt.Name = "SetPos2Opt";
            SetPos2Opt.Size = new System.Drawing.Size(98, 16);
            SetPos2Opt.TabIndex = 6;
            SetPos2Opt.TabStop = true;
            SetPos2Opt.Text = "?";
            SetPos2Opt.UseVisualStyleBackColor = false;
            // 
            // SetPos1Opt
            // 
            SetPos1Opt.BackColor = Color.Silver;
            SetPos1Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetPos1Opt.ForeColor = Color.Gray;
            SetPos1Opt.Location = new System.Drawing.Point(106, 15);
            SetPos1Opt.Name = "SetPos1Opt";
            SetPos1Opt.Size = new System.Drawing.Size(98, 16);
            SetPos1Opt.TabIndex = 5;
            SetPos1Opt.TabStop = true;
            SetPos1Opt.Text = "?";
            SetPos1Opt.UseVisualStyleBackColor = false;
            // 
            // SetPos0Opt
            // 
            SetPos0Opt.BackColor = Color.Silver;
            SetPos0Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetPos0Opt.ForeColor = Color.Blue;
            SetPos0Opt.Location = new System.Drawing.Point(5, 15);
            SetPos0Opt.Name = "SetPos0Opt";
            SetPos0Opt.Size = new System.Drawing.Size(98, 16);
            SetPos0Opt.TabIndex = 4;
            SetPos0Opt.TabStop = true;
            SetPos0Opt.Text = "일반 PC";
            SetPos0Opt.UseVisualStyleBackColor = false;
            // 
            // groupBox11
            // 
            groupBox11.BackColor = Color.FromArgb(224, 224, 224);
            // groupBox11 collects 22 miscellaneous controls. A column of option check boxes sits
            // at x 5, the store, business and serial number rows below it, the four NICE buttons
            // at x 265, and the Win4POS and FDK buttons at x 361 and 387.
            groupBox11.Controls.Add(MdoCompNoTxt);
            groupBox11.Controls.Add(Label19);
			groupBox11.Controls.Add(NiceSiteDownCmd);
            groupBox11.Controls.Add(NiceDispLbl);
            groupBox11.Controls.Add(NiceDemonStatCmd);
            groupBox11.Controls.Add(NiceKeyChgCmd);
            groupBox11.Controls.Add(NiceInputSnoCmd);
            groupBox11.Controls.Add(Label15);
            groupBox11.Controls.Add(SetSoundOffChk);
            groupBox11.Controls.Add(SetPrintMenuChk);
            groupBox11.Controls.Add(FdkPosCmd);
            groupBox11.Controls.Add(FdkSetsCmd);
            groupBox11.Controls.Add(FdkEndCmd);
            groupBox11.Controls.Add(FdkStartCmd);
            groupBox11.Controls.Add(DanNoTxt);
            groupBox11.Controls.Add(label16);
            groupBox11.Controls.Add(SaupNoTxt);
            groupBox11.Controls.Add(label17);
            groupBox11.Controls.Add(PanLimitChk);
            groupBox11.Controls.Add(GdsAddNotChk);
            groupBox11.Controls.Add(CardTableBtn);
            groupBox11.Controls.Add(SetDrawAutoChk);
            // At y 332 with height 188, groupBox11 reaches y 520, which makes it the bottom of the
            // left column. The action button row starts at y 524, 4 pixels lower.
            groupBox11.Location = new System.Drawing.Point(5, 332);
            groupBox11.Name = "groupBox11";
            groupBox11.Size = new System.Drawing.Size(462, 188);
            groupBox11.TabIndex = 10;
            groupBox11.TabStop = false;
            groupBox11.Text = "기타 설정";
            // 
            // MdoCompNoTxt
            // 
            MdoCompNoTxt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            // The store number box is only 25 pixels wide, the same as the register number box in
            // groupBox3, and both get their key and focus handlers like every other text box.
            MdoCompNoTxt.Location = new System.Drawing.Point(84, 113);
            MdoCompNoTxt.Name = "MdoCompNoTxt";
            MdoCompNoTxt.Size = new System.Drawing.Size(25, 21);
            MdoCompNoTxt.TabIndex = 52;
            MdoCompNoTxt.KeyDown += MdoCompNoTxt_KeyDown;
            MdoCompNoTxt.Leave += MdoCompNoTxt_Leave;
            MdoCompNoTxt.Enter += MdoCompNoTxt_Enter;
            // 
            // Label19
            // 
            Label19.BackColor = Color.FromArgb(255, 192, 255);
            Label19.BorderStyle = BorderStyle.Fixed3D;
            Label19.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            Label19.Location = new System.Drawing.Point(5, 113);
            Label19.Name = "Label19";
            Label19.Size = new System.Drawing.Size(77, 21);
            Label19.TabIndex = 51;
            Label19.Text = "매장번호";
            Label19.TextAlign = ContentAlignment.MiddleCenter;
			// 
            // NiceSiteDownCmd
            // 
			NiceSiteDownCmd.Location = new System.Drawing.Point(265, 78);
            NiceSiteDownCmd.Name = "NiceSiteDownCmd";
            NiceSiteDownCmd.Size = new System.Drawing.Size(92, 19);
            NiceSiteDownCmd.TabIndex = 50;
            NiceSiteDownCmd.Text = "가맹점다운";
            NiceSiteDownCmd.UseVisualStyleBackColor = true;
            NiceSiteDownCmd.Click += NiceSiteDownCmd_Click;
            // 
            // NiceDispLbl
            // 
            NiceDispLbl.BackColor = Color.Silver;
            NiceDispLbl.BorderStyle = BorderStyle.Fixed3D;
            NiceDispLbl.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            NiceDispLbl.Location = new System.Drawing.Point(265, 136);
            NiceDispLbl.Name = "NiceDispLbl";
            NiceDispLbl.Size = new System.Drawing.Size(187, 16);
            NiceDispLbl.TabIndex = 44;
            // NiceDispLbl gets no Text here, so it starts empty. Any status text shown at
            // (265,136) has to be set after this method has run.
            NiceDispLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // NiceDemonStatCmd
            // 
            NiceDemonStatCmd.Location = new System.Drawing.Point(265, 57);
            NiceDemonStatCmd.Name = "NiceDemonStatCmd";
            NiceDemonStatCmd.Size = new System.Drawing.Size(92, 19);
            NiceDemonStatCmd.TabIndex = 43;
            NiceDemonStatCmd.Text = "데몬상태체크";
            NiceDemonStatCmd.UseVisualStyleBackColor = true;
            NiceDemonStatCmd.Click += NiceDemonStatCmd_Click;
            // 
            // NiceKeyChgCmd
            // 
            NiceKeyChgCmd.Location = new System.Drawing.Point(265, 36);
            NiceKeyChgCmd.Name = "NiceKeyChgCmd";
            NiceKeyChgCmd.Size = new System.Drawing.Size(92, 19);
            NiceKeyChgCmd.TabIndex = 42;
            NiceKeyChgCmd.Text = "키교환요청";
            NiceKeyChgCmd.UseVisualStyleBackColor = true;
            NiceKeyChgCmd.Click += NiceKeyChgCmd_Click;
            // 
            // NiceInputSnoCmd
            // 
            NiceInputSnoCmd.Location = new System.Drawing.Point(265, 15);
            NiceInputSnoCmd.Name = "NiceInputSnoCmd";
            NiceInputSnoCmd.Size = new System.Drawing.Size(92, 19);
            NiceInputSnoCmd.TabIndex = 41;
            NiceInputSnoCmd.Text = "식별번호요청";
            NiceInputSnoCmd.UseVisualStyleBackColor = true;
            NiceInputSnoCmd.Click += NiceInputSnoCmd_Click;
            // 
            // Label15
            // 
            Label15.BackColor = Color.FromArgb(224, 224, 224);
            Label15.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            // Label15 sits at (168,164), just right of DanNoTxt, which spans x 84 to 165 and y 159
            // to 180, so its arrow caption points at that text box and names what it holds.
            Label15.Location = new System.Drawing.Point(168, 164);
            Label15.Name = "Label15";
            Label15.Size = new System.Drawing.Size(70, 12);
            Label15.TabIndex = 40;
            Label15.Text = "<-단말기ID";
            Label15.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // SetSoundOffChk
            // 
            SetSoundOffChk.BackColor = Color.Silver;
            SetSoundOffChk.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetSoundOffChk.ForeColor = Color.Maroon;
            SetSoundOffChk.Location = new System.Drawing.Point(5, 53);
            SetSoundOffChk.Name = "SetSoundOffChk";
            // The option check boxes in this box all use width 160 at x 5 and step 19 pixels: y
            // 15, 34, 53, 72 and 91. The store number row follows at y 113.
            SetSoundOffChk.Size = new System.Drawing.Size(160, 16);
            SetSoundOffChk.TabIndex = 39;
            SetSoundOffChk.Text = "음성 출력 사용 하기";
            SetSoundOffChk.UseVisualStyleBackColor = false;
            // 
            // SetPrintMenuChk
            // 
            SetPrintMenuChk.BackColor = Color.Silver;
            SetPrintMenuChk.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetPrintMenuChk.ForeColor = Color.Maroon;
            SetPrintMenuChk.Location = new System.Drawing.Point(5, 34);
            SetPrintMenuChk.Name = "SetPrintMenuChk";
            SetPrintMenuChk.Size = new System.Drawing.Size(160, 16);
            SetPrintMenuChk.TabIndex = 31;
            SetPrintMenuChk.Text = "영수증 출력 선택 사용";
            SetPrintMenuChk.UseVisualStyleBackColor = false;
            // 
            // FdkPosCmd
            // 
            FdkPosCmd.Location = new System.Drawing.Point(387, 78);
            FdkPosCmd.Name = "FdkPosCmd";
            // The right edges of the Win4POS, FDK and card table buttons all line up at x 453: 361
            // plus 92, 388 plus 65, 387 plus 66 and 328 plus 125. Resizing one of them without
            // moving it breaks that alignment.
            FdkPosCmd.Size = new System.Drawing.Size(66, 19);
            FdkPosCmd.TabIndex = 30;
            FdkPosCmd.Text = "POS인증";
            FdkPosCmd.UseVisualStyleBackColor = true;
            FdkPosCmd.Click += FdkPosCmd_Click;
            // 
            // FdkSetsCmd
            // 
            FdkSetsCmd.Location = new System.Drawing.Point(388, 57);
            FdkSetsCmd.Name = "FdkSetsCmd";
            FdkSetsCmd.Size = new System.Drawing.Size(65, 19);
            FdkSetsCmd.TabIndex = 29;
            FdkSetsCmd.Text = "장치설정";
            FdkSetsCmd.UseVisualStyleBackColor = true;
            FdkSetsCmd.Click += FdkSetsCmd_Click;
            // 
            // FdkEndCmd
            // 
            FdkEndCmd.Location = new System.Drawing.Point(361, 36);
            FdkEndCmd.Name = "FdkEndCmd";
            FdkEndCmd.Size = new System.Drawing.Size(92, 19);
            FdkEndCmd.TabIndex = 28;
            FdkEndCmd.Text = "Win4POS종료";
            FdkEndCmd.UseVisualStyleBackColor = true;
            FdkEndCmd.Click += FdkEndCmd_Click;
            // 
            // FdkStartCmd
            // 
            FdkStartCmd.Location = new System.Drawing.Point(361, 15);
            FdkStartCmd.Name = "FdkStartCmd";
            FdkStartCmd.Size = new System.Drawing.Size(92, 19);
            FdkStartCmd.TabIndex = 27;
            FdkStartCmd.Text = "Win4POS구동";
            FdkStartCmd.UseVisualStyleBackColor = true;
            FdkStartCmd.Click += FdkStartCmd_Click;
            // 
            // DanNoTxt
            // 
            DanNoTxt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            // The three number rows step 23 pixels like the database boxes: store number at y 113,
            // business number at y 136 and serial number at y 159, each caption 77 wide at x 5
            // with its box at x 84.
            DanNoTxt.Location = new System.Drawing.Point(84, 159);
            DanNoTxt.Name = "DanNoTxt";
            DanNoTxt.Size = new System.Drawing.Size(81, 21);
            DanNoTxt.TabIndex = 26;
            DanNoTxt.KeyDown += DanNoTxt_KeyDown;
            DanNoTxt.Leave += DanNoTxt_Leave;
            DanNoTxt.Enter += DanNoTxt_Enter;
            // 
            // label16
            // 
            label16.BackColor = Color.Silver;
            label16.BorderStyle = BorderStyle.Fixed3D;
            label16.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            label16.Location = new System.Drawing.Point(5, 159);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(77, 21);
            label16.TabIndex = 25;
            label16.Text = "일련번호";
            label16.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // SaupNoTxt
            // 
            SaupNoTxt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SaupNoTxt.Location = new System.Drawing.Point(84, 136);
            SaupNoTxt.Name = "SaupNoTxt";
            SaupNoTxt.Size = new System.Drawing.Size(81, 21);
            SaupNoTxt.TabIndex = 24;
            SaupNoTxt.KeyDown += SaupNoTxt_KeyDown;
            SaupNoTxt.Leave += SaupNoTxt_Leave;
            SaupNoTxt.Enter += SaupNoTxt_Enter;
            // 
            // label17
            // 
            label17.BackColor = Color.Silver;
            label17.BorderStyle = BorderStyle.Fixed3D;
            label17.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            label17.Location = new System.Drawing.Point(5, 136);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(77, 21);
            label17.TabIndex = 23;
            label17.Text = "사업자번호";
            label17.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // PanLimitChk
            // 
            PanLimitChk.BackColor = Color.Silver;
            PanLimitChk.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            PanLimitChk.Location = new System.Drawing.Point(5, 91);
            PanLimitChk.Name = "PanLimitChk";
            PanLimitChk.Size = new System.Drawing.Size(160, 16);
            PanLimitChk.TabIndex = 22;
            PanLimitChk.Text = "계산 상한 금액 해제";
            PanLimitChk.UseVisualStyleBackColor = false;
            // 
            // GdsAddNotChk
            // 
            GdsAddNotChk.BackColor = Color.Silver;
            GdsAddNotChk.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            GdsAddNotChk.Location = new System.Drawing.Point(5, 72);
            GdsAddNotChk.Name = "GdsAddNotChk";
            GdsAddNotChk.Size = new System.Drawing.Size(160, 16);
            GdsAddNotChk.TabIndex = 21;
            GdsAddNotChk.Text = "상품 중복 합치기 안함";
            GdsAddNotChk.UseVisualStyleBackColor = false;
            // 
            // CardTableBtn
            // 
            CardTableBtn.Location = new System.Drawing.Point(328, 161);
            CardTableBtn.Name = "CardTableBtn";
            CardTableBtn.Size = new System.Drawing.Size(125, 19);
            CardTableBtn.TabIndex = 20;
            CardTableBtn.Text = "카드사 테이블 생성";
            CardTableBtn.UseVisualStyleBackColor = true;
            CardTableBtn.Click += CardTableBtn_Click;
            // 
            // SetDrawAutoChk
            // 
            SetDrawAutoChk.BackColor = Color.Silver;
            SetDrawAutoChk.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetDrawAutoChk.ForeColor = Color.Maroon;
            SetDrawAutoChk.Location = new System.Drawing.Point(5, 15);
            SetDrawAutoChk.Name = "SetDrawAutoChk";
            SetDrawAutoChk.Size = new System.Drawing.Size(160, 16);
            SetDrawAutoChk.TabIndex = 19;
            SetDrawAutoChk.Text = "돈통 자동 열기 (현금)";
            SetDrawAutoChk.UseVisualStyleBackColor = false;
            // 
            // MdoEnterBtn
            // 
            MdoEnterBtn.BackColor = Color.FromArgb(255, 192, 192);
            MdoEnterBtn.Font = new Font("굴림", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            // The bottom row holds six action buttons at y 524, 33 high, so they end at y 557,
            // inside the 561 pixel client height. From left: MdoSaveBtn x 5 to 122, MdoDeleteBtn
            // 123 to 223, MdoLoadBtn 224 to 367 and MdoHelpBtn 368 to 400 touch edge to edge;
            // MdoEnterBtn 628 to 732 and MdoExitBtn 733 to 780 sit on the right.
            MdoEnterBtn.Location = new System.Drawing.Point(628, 524);
            MdoEnterBtn.Name = "MdoEnterBtn";
            MdoEnterBtn.Size = new System.Drawing.Size(104, 33);
            MdoEnterBtn.TabIndex = 1;
            MdoEnterBtn.Text = "저장 후 종료";
            MdoEnterBtn.UseVisualStyleBackColor = false;
            MdoEnterBtn.Click += MdoEnterBtn_Click;
            // 
            // MdoExitBtn
            // 
            MdoExitBtn.BackColor = Color.Silver;
            MdoExitBtn.Font = new Font("굴림", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            MdoExitBtn.Location = new System.Drawing.Point(733, 524);
            MdoExitBtn.Name = "MdoExitBtn";
            MdoExitBtn.Size = new System.Drawing.Size(47, 33);
            // MdoExitBtn and groupBox1 both have TabIndex 0 at form level, so these numbers alone
            // do not decide which of them comes first. No AcceptButton or CancelButton is set on
            // the form, so Enter and Esc do not click the save-and-exit or cancel buttons by
            // themselves.
            MdoExitBtn.TabIndex = 0;
            MdoExitBtn.Text = "취소";
            MdoExitBtn.UseVisualStyleBackColor = false;
            MdoExitBtn.Click += MdoExitBtn_Click;
            // 
            // MdoSaveBtn
            // 
            MdoSaveBtn.Font = new Font("굴림", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            MdoSaveBtn.Location = new System.Drawing.Point(5, 524);
            MdoSaveBtn.Name = "MdoSaveBtn";
            MdoSaveBtn.Size = new System.Drawing.Size(117, 33);
            MdoSaveBtn.TabIndex = 2;
            // The three database buttons on the left get TabIndex 2, 3 and 4 and the help button
            // 5. Their actions come only from the Click handlers attached to each one.
            MdoSaveBtn.Text = "메인DB로저장";
            MdoSaveBtn.UseVisualStyleBackColor = true;
            MdoSaveBtn.Click += MdoSaveBtn_Click;
            // 
            // MdoDeleteBtn
            // 
            MdoDeleteBtn.Font = new Font("굴림", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            MdoDeleteBtn.Location = new System.Drawing.Point(123, 524);
            MdoDeleteBtn.Name = "MdoDeleteBtn";
            MdoDeleteBtn.Size = new System.Drawing.Size(100, 33);
            MdoDeleteBtn.TabIndex = 3;
            MdoDeleteBtn.Text = "메인DB삭제";
            MdoDeleteBtn.UseVisualStyleBackColor = true;
            MdoDeleteBtn.Click += MdoDeleteBtn_Click;
            // 
            // MdoLoadBtn
            // 
            MdoLoadBtn.Font = new Font("굴림", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            MdoLoadBtn.Location = new System.Drawing.Point(224, 524);
            MdoLoadBtn.Name = "MdoLoadBtn";
            MdoLoadBtn.Size = new System.Drawing.Size(143, 33);
            MdoLoadBtn.TabIndex = 4;
            MdoLoadBtn.Text = "메인DB에서가져옴";
            MdoLoadBtn.UseVisualStyleBackColor = true;
            MdoLoadBtn.Click += MdoLoadBtn_Click;
            // 
            // MdoHelpBtn
            // 
            MdoHelpBtn.Font = new Font("굴림", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            MdoHelpBtn.Location = new System.Drawing.Point(368, 524);
            MdoHelpBtn.Name = "MdoHelpBtn";
            MdoHelpBtn.Size = new System.Drawing.Size(32, 33);
            MdoHelpBtn.TabIndex = 5;
            MdoHelpBtn.Text = "?";
            MdoHelpBtn.UseVisualStyleBackColor = true;
            MdoHelpBtn.Click += MdoHelpBtn_Click;
            // 
            // groupBox12
            // 
            groupBox12.BackColor = Color.FromArgb(224, 224, 224);
            // groupBox12 covers the sign pad: two radios for card setting or the KiS-SP100 pad,
            // the Sign0Chk check box and a port field. Its two radios form their own group,
            // separate from the van radios in groupBox4.
            groupBox12.Controls.Add(Sign0Chk);
            groupBox12.Controls.Add(SignPortNoTxt);
            groupBox12.Controls.Add(label14);	
            groupBox12.Controls.Add(SetVanDan1Opt);
            groupBox12.Controls.Add(SetVanDan0Opt);
            // At y 288 with height 41 the sign pad box ends at y 329, 3 pixels above groupBox11.
            // It is the shortest box, holding a single 21 pixel row.
            groupBox12.Location = new System.Drawing.Point(5, 288);
            groupBox12.Name = "groupBox12";
            groupBox12.Size = new System.Drawing.Size(462, 41);
            groupBox12.TabIndex = 11;
            groupBox12.TabStop = false;
            groupBox12.Text = "사인패드";
            // 
            // Sign0Chk
            // 
            Sign0Chk.BackColor = Color.Silver;
            Sign0Chk.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            Sign0Chk.Location = new System.Drawing.Point(322, 15);
            Sign0Chk.Name = "Sign0Chk";
            Sign0Chk.Size = new System.Drawing.Size(60, 16);
            Sign0Chk.TabIndex = 16;
            Sign0Chk.Text = "Sign0";
            Sign0Chk.UseVisualStyleBackColor = false;
            // 
            // SignPortNoTxt
            // 
            SignPortNoTxt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SignPortNoTxt.Location = new System.Drawing.Point(427, 15);
            SignPortNoTxt.Name = "SignPortNoTxt";
            SignPortNoTxt.Size = new System.Drawing.Size(29, 21);
            SignPortNoTxt.TabIndex = 15;
            SignPortNoTxt.KeyDown += SignPortNoTxt_KeyDown;
            SignPortNoTxt.Leave += SignPortNoTxt_Leave;
            SignPortNoTxt.Enter += SignPortNoTxt_Enter;
            // 
            // label14
            // 
            label14.BackColor = Color.FromArgb(192, 255, 255);
            label14.BorderStyle = BorderStyle.Fixed3D;
            label14.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            label14.Location = new System.Drawing.Point(387, 15);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(37, 21);
            label14.TabIndex = 14;
            label14.Text = "포트";
            label14.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // SetVanDan1Opt
            // 
            SetVanDan1Opt.BackColor = Color.Silver;
            SetVanDan1Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetVanDan1Opt.ForeColor = Color.Gray;
            SetVanDan1Opt.Location = new System.Drawing.Point(118, 15);
            SetVanDan1Opt.Name = "SetVanDan1Opt";
            SetVanDan1Opt.Size = new System.Drawing.Size(110, 16);
            SetVanDan1Opt.TabIndex = 3;
            SetVanDan1Opt.TabStop = true;
            SetVanDan1Opt.Text = "KiS-SP100";
            SetVanDan1Opt.UseVisualStyleBackColor = false;
            // 
            // SetVanDan0Opt
            // 
            SetVanDan0Opt.BackColor = Color.Silver;
            SetVanDan0Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetVanDan0Opt.ForeColor = Color.Blue;
            SetVanDan0Opt.Location = new System.Drawing.Point(5, 15);
            SetVanDan0Opt.Name = "SetVanDan0Opt";
            SetVanDan0Opt.Size = new System.Drawing.Size(110, 16);
            SetVanDan0Opt.TabIndex = 2;
            SetVanDan0Opt.TabStop = true;
            SetVanDan0Opt.Text = "카드설정";
            SetVanDan0Opt.UseVisualStyleBackColor = false;
            // 
            // groupBox2
            // 
            groupBox2.BackColor = Color.FromArgb(224, 224, 224);
            // groupBox2 repeats the layout of groupBox1 for the POS database: the same five rows
            // at the same coordinates, with MdoPosBtn in place of MdoMainBtn. It has no Ro button
            // and no Ms/Pg pair.
            groupBox2.Controls.Add(PosPortTxt);
            groupBox2.Controls.Add(label8);
            groupBox2.Controls.Add(MdoPosBtn);
            groupBox2.Controls.Add(PosPassTxt);
            groupBox2.Controls.Add(label5);
            groupBox2.Controls.Add(PosIdTxt);
            groupBox2.Controls.Add(label6);
            groupBox2.Controls.Add(PosDbTxt);
            groupBox2.Controls.Add(label7);
            groupBox2.Controls.Add(PosServerTxt);
            groupBox2.Controls.Add(PosServerLbl);
            groupBox2.Location = new System.Drawing.Point(238, 5);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(229, 133);
            groupBox2.TabIndex = 12;
            groupBox2.TabStop = false;
            groupBox2.Text = "포스 DB";
            // 
            // PosPortTxt
            // 
            PosPortTxt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            PosPortTxt.Location = new System.Drawing.Point(69, 107);
            PosPortTxt.Name = "PosPortTxt";
            PosPortTxt.PasswordChar = '*';
            PosPortTxt.Size = new System.Drawing.Size(154, 21);
            // Tab order in groupBox2 runs server 3, DB 5, ID 7, Pass 9, MdoPosBtn 11, then Port
            // 13. The Port field here is 13 where the main box uses 17, which only matters if the
            // two boxes are ever merged or compared.
            PosPortTxt.TabIndex = 13;
            PosPortTxt.KeyDown += PosPortTxt_KeyDown;
            PosPortTxt.Leave += PosPortTxt_Leave;
            PosPortTxt.Enter += PosPortTxt_Enter;
            // 
            // label8
            // 
            label8.BackColor = Color.FromArgb(255, 192, 128);
            label8.BorderStyle = BorderStyle.Fixed3D;
            label8.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            label8.Location = new System.Drawing.Point(5, 107);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(61, 21);
            label8.TabIndex = 12;
            label8.Text = "Port";
            label8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // MdoPosBtn
            // 
            MdoPosBtn.Location = new System.Drawing.Point(199, 16);
            MdoPosBtn.Name = "MdoPosBtn";
            MdoPosBtn.Size = new System.Drawing.Size(22, 19);
            MdoPosBtn.TabIndex = 11;
            MdoPosBtn.Text = "?";
            MdoPosBtn.UseVisualStyleBackColor = true;
            // MdoPosBtn at (199,16) sits over the right end of PosServerTxt and stays in front of
            // it because it was added to groupBox2 earlier.
            MdoPosBtn.Click += MdoPosBtn_Click;
            // 
            // PosPassTxt
            // 
            PosPassTxt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            PosPassTxt.Location = new System.Drawing.Point(69, 84);
            PosPassTxt.Name = "PosPassTxt";
            PosPassTxt.PasswordChar = '*';
            PosPassTxt.Size = new System.Drawing.Size(154, 21);
            PosPassTxt.TabIndex = 9;
            PosPassTxt.KeyDown += PosPassTxt_KeyDown;
            PosPassTxt.Leave += PosPassTxt_Leave;
            PosPassTxt.Enter += PosPassTxt_Enter;
            // 
            // label5
            // 
            label5.BackColor = Color.FromArgb(255, 192, 128);
            label5.BorderStyle = BorderStyle.Fixed3D;
            label5.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            label5.Location = new System.Drawing.Point(5, 84);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(61, 21);
            label5.TabIndex = 8;
            label5.Text = "Pass";
            label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // PosIdTxt
            // 
            PosIdTxt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            PosIdTxt.Location = new System.Drawing.Point(69, 61);
            PosIdTxt.Name = "PosIdTxt";
            PosIdTxt.Size = new System.Drawing.Size(154, 21);
            PosIdTxt.TabIndex = 7;
            PosIdTxt.KeyDown += PosIdTxt_KeyDown;
            PosIdTxt.Leave += PosIdTxt_Leave;
            PosIdTxt.Enter += PosIdTxt_Enter;
            // 
            // label6
            // 
            label6.BackColor = Color.FromArgb(255, 192, 128);
            label6.BorderStyle = BorderStyle.Fixed3D;
            label6.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            label6.Location = new System.Drawing.Point(5, 61);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(61, 21);
            label6.TabIndex = 6;
            label6.Text = "ID";
            label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // PosDbTxt
            // 
            PosDbTxt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            PosDbTxt.Location = new System.Drawing.Point(69, 38);
            PosDbTxt.Name = "PosDbTxt";
            PosDbTxt.Size = new System.Drawing.Size(154, 21);
            PosDbTxt.TabIndex = 5;
            PosDbTxt.KeyDown += PosDbTxt_KeyDown;
            PosDbTxt.Leave += PosDbTxt_Leave;
            PosDbTxt.Enter += PosDbTxt_Enter;
            // 
            // label7
            // 
            label7.BackColor = Color.FromArgb(255, 192, 128);
            label7.BorderStyle = BorderStyle.Fixed3D;
            label7.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            label7.Location = new System.Drawing.Point(5, 38);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(61, 21);
            label7.TabIndex = 4;
            label7.Text = "DB";
            label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // PosServerTxt
            // 
            PosServerTxt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            PosServerTxt.Location = new System.Drawing.Point(69, 15);
            PosServerTxt.Name = "PosServerTxt";
            PosServerTxt.Size = new System.Drawing.Size(154, 21);
            PosServerTxt.TabIndex = 3;
            PosServerTxt.KeyDown += PosServerTxt_KeyDown;
            PosServerTxt.Leave += PosServerTxt_Leave;
            PosServerTxt.Enter += PosServerTxt_Enter;
            // 
            // PosServerLbl
            // 
            PosServerLbl.BackColor = Color.FromArgb(255, 192, 128);
            PosServerLbl.BorderStyle = BorderStyle.Fixed3D;
            PosServerLbl.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            PosServerLbl.Location = new System.Drawing.Point(5, 15);
            PosServerLbl.Name = "PosServerLbl";
            PosServerLbl.Size = new System.Drawing.Size(61, 21);
            PosServerLbl.TabIndex = 2;
            PosServerLbl.Text = "컴퓨터명";
            PosServerLbl.TextAlign = ContentAlignment.MiddleCenter;
            PosServerLbl.Click += PosServerLbl_Click;
            // 
            // groupBox6
            // 
            groupBox6.BackColor = Color.FromArgb(224, 224, 224);
            // groupBox6 holds five keyboard radios. Row one, at y 15, has SetKey0 at x 5, SetKey2
            // at 106 and SetKey1 at 207; row two, at y 34, has SetKey3 at 5 and SetKey4 at 106.
            // The only named options are the plain keyboard and the BTC 98 key model.
            groupBox6.Controls.Add(SetKey4Opt);
            groupBox6.Controls.Add(SetKey3Opt);
            groupBox6.Controls.Add(SetKey1Opt);
            groupBox6.Controls.Add(SetKey2Opt);
            groupBox6.Controls.Add(SetKey0Opt);
            groupBox6.Location = new System.Drawing.Point(470, 63);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new System.Drawing.Size(310, 55);
            groupBox6.TabIndex = 13;
            groupBox6.TabStop = false;
            groupBox6.Text = "키보드";
            // 
            // SetKey4Opt
            // 
            SetKey4Opt.BackColor = Color.Silver;
            SetKey4Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetKey4Opt.ForeColor = Color.Gray;
            SetKey4Opt.Location = new System.Drawing.Point(106, 34);
            SetKey4Opt.Name = "SetKey4Opt";
            SetKey4Opt.Size = new System.Drawing.Size(98, 16);
            SetKey4Opt.TabIndex = 8;
            SetKey4Opt.TabStop = true;
            SetKey4Opt.Text = "?";
            SetKey4Opt.UseVisualStyleBackColor = false;
            // 
            // SetKey3Opt
            // 
            SetKey3Opt.BackColor = Color.Silver;
            SetKey3Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetKey3Opt.ForeColor = Color.Gray;
            SetKey3Opt.Location = new System.Drawing.Point(5, 34);
            SetKey3Opt.Name = "SetKey3Opt";
            SetKey3Opt.Size = new System.Drawing.Size(98, 16);
            SetKey3Opt.TabIndex = 7;
            SetKey3Opt.TabStop = true;
            SetKey3Opt.Text = "?";
            SetKey3Opt.UseVisualStyleBackColor = false;
            // 
            // SetKey1Opt
            // 
            SetKey1Opt.BackColor = Color.Silver;
            SetKey1Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetKey1Opt.ForeColor = Color.Gray;
            SetKey1Opt.Location = new System.Drawing.Point(207, 15);
            SetKey1Opt.Name = "SetKey1Opt";
            SetKey1Opt.Size = new System.Drawing.Size(98, 16);
            SetKey1Opt.TabIndex = 6;
            SetKey1Opt.TabStop = true;
            SetKey1Opt.Text = "?";
            SetKey1Opt.UseVisualStyleBackColor = false;
            // 
            // SetKey2Opt
            // 
            SetKey2Opt.BackColor = Color.Silver;
            SetKey2Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetKey2Opt.ForeColor = Color.Black;
            SetKey2Opt.Location = new System.Drawing.Point(106, 15);
            SetKey2Opt.Name = "SetKey2Opt";
            SetKey2Opt.Size = new System.Drawing.Size(98, 16);
            SetKey2Opt.TabIndex = 5;
            SetKey2Opt.TabStop = true;
            SetKey2Opt.Text = "BTC 98키";
            SetKey2Opt.UseVisualStyleBackColor = false;
            // 
            // SetKey0Opt
            // 
            SetKey0Opt.BackColor = Color.Silver;
            SetKey0Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetKey0Opt.ForeColor = Color.Blue;
            SetKey0Opt.Location = new System.Drawing.Point(5, 15);
            SetKey0Opt.Name = "SetKey0Opt";
            SetKey0Opt.Size = new System.Drawing.Size(98, 16);
            SetKey0Opt.TabIndex = 4;
            SetKey0Opt.TabStop = true;
            SetKey0Opt.Text = "일반 키보드";
            SetKey0Opt.UseVisualStyleBackColor = false;
            // 
            // groupBox7
            // 
            groupBox7.BackColor = Color.FromArgb(224, 224, 224);
            // groupBox7 covers the printer: six model radios in a three by two grid, the
            // SetPrintBarChk check box at the lower left and a port row at the lower right. The
            // check box is independent of the model choice.
            groupBox7.Controls.Add(SetPrintBarChk);
            groupBox7.Controls.Add(PrnPortTxt);
            groupBox7.Controls.Add(PrnPortLbl);
            groupBox7.Controls.Add(SetPrint3Opt);
            groupBox7.Controls.Add(SetPrint2Opt);
            groupBox7.Controls.Add(SetPrint1Opt);
            groupBox7.Controls.Add(SetPrint5Opt);
            groupBox7.Controls.Add(SetPrint4Opt);
            groupBox7.Controls.Add(SetPrint0Opt);
            groupBox7.Location = new System.Drawing.Point(470, 121);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new System.Drawing.Size(310, 79);
            groupBox7.TabIndex = 14;
            groupBox7.TabStop = false;
            groupBox7.Text = "프린터";
            // 
            // SetPrintBarChk
            // 
            SetPrintBarChk.BackColor = Color.Silver;
            SetPrintBarChk.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            SetPrintBarChk.Location = new System.Drawing.Point(5, 58);
            SetPrintBarChk.Name = "SetPrintBarChk";
            SetPrintBarChk.Size = new System.Drawing.Size(98, 16);
            SetPrintBarChk.TabIndex = 20;
            SetPrintBarChk.Text = "93 -> 128";
            SetPrintBarChk.UseVisualStyleBackColor = false;
            // 
            // PrnPortTxt
            // 
            PrnPortTxt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            // PrnPortTxt at x 257 with width 48 ends at x 305, inside the 310 pixel box, with its
            // caption PrnPortLbl at x 217 to 254 just before it. It is the only port field in the
            // right column besides the coin dispenser port.
            PrnPortTxt.Location = new System.Drawing.Point(257, 53);
            PrnPortTxt.Name = "PrnPortTxt";
            PrnPortTxt.Size = new System.Drawing.Size(48, 21);
            PrnPortTxt.TabIndex = 17;
            PrnPortTxt.KeyDown += PrnPortTxt_KeyDown;
            PrnPortTxt.Leave += PrnPortTxt_Leave;
            PrnPortTxt.Enter += PrnPortTxt_Enter;
            // 
            // PrnPortLbl
            // 
            PrnPortLbl.BackColor = Color.FromArgb(192, 255, 255);
            PrnPortLbl.BorderStyle = BorderStyle.Fixed3D;
            PrnPortLbl.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            PrnPortLbl.Location = new System.Drawing.Point(217, 53);
            PrnPortLbl.Name = "PrnPortLbl";
            PrnPortLbl.Size = new System.Drawing.Size(37, 21);
            PrnPortLbl.TabIndex = 16;
            PrnPortLbl.Text = "포트";
            PrnPortLbl.TextAlign = ContentAlignment.MiddleCenter;
            // PrnPortLbl is the one port caption with a Click handler, and it sits in the same box
            // as the printer port text box.
            PrnPortLbl.Click += PrnPortLbl_Click;
            // 
            // SetPrint3Opt
            // 
            SetPrint3Opt.BackColor = Color.Silver;
            SetPrint3Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetPrint3Opt.ForeColor = Color.Gray;
            SetPrint3Opt.Location = new System.Drawing.Point(207, 34);
            SetPrint3Opt.Name = "SetPrint3Opt";
            SetPrint3Opt.Size = new System.Drawing.Size(98, 16);
            SetPrint3Opt.TabIndex = 9;
            SetPrint3Opt.TabStop = true;
            SetPrint3Opt.Text = "?";
            SetPrint3Opt.UseVisualStyleBackColor = false;
            // 
            // SetPrint2Opt
            // 
            SetPrint2Opt.BackColor = Color.Silver;
            SetPrint2Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetPrint2Opt.ForeColor = Color.Gray;
            SetPrint2Opt.Location = new System.Drawing.Point(106, 34);
            SetPrint2Opt.Name = "SetPrint2Opt";
            SetPrint2Opt.Size = new System.Drawing.Size(98, 16);
            SetPrint2Opt.TabIndex = 8;
            SetPrint2Opt.TabStop = true;
            SetPrint2Opt.Text = "?";
            SetPrint2Opt.UseVisualStyleBackColor = false;
            // 
            // SetPrint1Opt
            // 
            SetPrint1Opt.BackColor = Color.Silver;
            SetPrint1Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetPrint1Opt.ForeColor = Color.Gray;
            SetPrint1Opt.Location = new System.Drawing.Point(5, 34);
            SetPrint1Opt.Name = "SetPrint1Opt";
            SetPrint1Opt.Size = new System.Drawing.Size(98, 16);
            SetPrint1Opt.TabIndex = 7;
            SetPrint1Opt.TabStop = true;
            SetPrint1Opt.Text = "?";
            SetPrint1Opt.UseVisualStyleBackColor = false;
            // 
            // SetPrint5Opt
            // 
            SetPrint5Opt.BackColor = Color.Silver;
            SetPrint5Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetPrint5Opt.ForeColor = Color.Gray;
            SetPrint5Opt.Location = new System.Drawing.Point(207, 15);
            SetPrint5Opt.Name = "SetPrint5Opt";
            SetPrint5Opt.Size = new System.Drawing.Size(98, 16);
            SetPrint5Opt.TabIndex = 6;
            SetPrint5Opt.TabStop = true;
            SetPrint5Opt.Text = "Prinche-III";
            SetPrint5Opt.UseVisualStyleBackColor = false;
            // 
            // SetPrint4Opt
            // 
            SetPrint4Opt.BackColor = Color.Silver;
            SetPrint4Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetPrint4Opt.ForeColor = Color.Black;
            SetPrint4Opt.Location = new System.Drawing.Point(106, 15);
            SetPrint4Opt.Name = "SetPrint4Opt";
            SetPrint4Opt.Size = new System.Drawing.Size(98, 16);
            SetPrint4Opt.TabIndex = 5;
            SetPrint4Opt.TabStop = true;
            SetPrint4Opt.Text = "SRP-350";
            SetPrint4Opt.UseVisualStyleBackColor = false;
            // 
            // SetPrint0Opt
            // 
            SetPrint0Opt.BackColor = Color.Silver;
            SetPrint0Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetPrint0Opt.ForeColor = Color.Blue;
            SetPrint0Opt.Location = new System.Drawing.Point(5, 15);
            SetPrint0Opt.Name = "SetPrint0Opt";
            SetPrint0Opt.Size = new System.Drawing.Size(98, 16);
            SetPrint0Opt.TabIndex = 4;
            SetPrint0Opt.TabStop = true;
            SetPrint0Opt.Text = "없음";
            SetPrint0Opt.UseVisualStyleBackColor = false;
            // 
            // groupBox8
            // 
            groupBox8.BackColor = Color.FromArgb(224, 224, 224);
            // groupBox8 has just two display radios: none at x 5 and LCD monitor at x 106. The box
            // stays 55 pixels high like the other single-purpose boxes.
            groupBox8.Controls.Add(SetDisp5Opt);
            groupBox8.Controls.Add(SetDisp0Opt);
            groupBox8.Location = new System.Drawing.Point(470, 203);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new System.Drawing.Size(310, 55);
            groupBox8.TabIndex = 15;
            groupBox8.TabStop = false;
            groupBox8.Text = "고객용";
            // 
            // SetDisp5Opt
            // 
            SetDisp5Opt.BackColor = Color.Silver;
            SetDisp5Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetDisp5Opt.ForeColor = Color.Black;
            SetDisp5Opt.Location = new System.Drawing.Point(106, 15);
            SetDisp5Opt.Name = "SetDisp5Opt";
            SetDisp5Opt.Size = new System.Drawing.Size(98, 16);
            SetDisp5Opt.TabIndex = 5;
            SetDisp5Opt.TabStop = true;
            SetDisp5Opt.Text = "LCD 모니터";
            SetDisp5Opt.UseVisualStyleBackColor = false;
            // 
            // SetDisp0Opt
            // 
            SetDisp0Opt.BackColor = Color.Silver;
            SetDisp0Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetDisp0Opt.ForeColor = Color.Blue;
            SetDisp0Opt.Location = new System.Drawing.Point(5, 15);
            SetDisp0Opt.Name = "SetDisp0Opt";
            SetDisp0Opt.Size = new System.Drawing.Size(98, 16);
            SetDisp0Opt.TabIndex = 4;
            SetDisp0Opt.TabStop = true;
            SetDisp0Opt.Text = "없음";
            SetDisp0Opt.UseVisualStyleBackColor = false;
            // 
            // groupBox13
            // 
            groupBox13.BackColor = Color.FromArgb(224, 224, 224);
            // groupBox13 covers the coin dispenser: three radios and a port field at (276,34). On
            // screen, left to right, the radios are SetCoin0, SetCoin2 and SetCoin1, and their
            // TabIndex values 4, 5 and 9 follow that screen order rather than the suffixes.
            groupBox13.Controls.Add(CoinPortNoTxt);
            groupBox13.Controls.Add(label18);
            groupBox13.Controls.Add(SetCoin1Opt);
            groupBox13.Controls.Add(SetCoin2Opt);
            groupBox13.Controls.Add(SetCoin0Opt);
            groupBox13.Location = new System.Drawing.Point(470, 261);
            groupBox13.Name = "groupBox13";
            groupBox13.Size = new System.Drawing.Size(310, 60);
            groupBox13.TabIndex = 16;
            groupBox13.TabStop = false;
            groupBox13.Text = "동전지급기";
            // 
            // CoinPortNoTxt
            // 
            CoinPortNoTxt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            CoinPortNoTxt.Location = new System.Drawing.Point(276, 34);
            CoinPortNoTxt.Name = "CoinPortNoTxt";
            CoinPortNoTxt.Size = new System.Drawing.Size(29, 21);
            CoinPortNoTxt.TabIndex = 17;
            CoinPortNoTxt.KeyDown += CoinPortNoTxt_KeyDown;
            CoinPortNoTxt.Leave += CoinPortNoTxt_Leave;
            CoinPortNoTxt.Enter += CoinPortNoTxt_Enter;
            // 
            // label18
            // 
            label18.BackColor = Color.FromArgb(192, 255, 255);
            label18.BorderStyle = BorderStyle.Fixed3D;
            label18.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            label18.Location = new System.Drawing.Point(236, 34);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(37, 21);
            label18.TabIndex = 16;
            label18.Text = "포트";
            label18.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // SetCoin1Opt
            // 
            SetCoin1Opt.BackColor = Color.Silver;
            SetCoin1Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetCoin1Opt.ForeColor = Color.Gray;
            SetCoin1Opt.Location = new System.Drawing.Point(207, 15);
            SetCoin1Opt.Name = "SetCoin1Opt";
            SetCoin1Opt.Size = new System.Drawing.Size(98, 16);
            SetCoin1Opt.TabIndex = 9;
            SetCoin1Opt.TabStop = true;
            SetCoin1Opt.Text = "?";
            SetCoin1Opt.UseVisualStyleBackColor = false;
            // 
            // SetCoin2Opt
            // 
            SetCoin2Opt.BackColor = Color.Silver;
            SetCoin2Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetCoin2Opt.ForeColor = Color.Black;
            SetCoin2Opt.Location = new System.Drawing.Point(106, 15);
            SetCoin2Opt.Name = "SetCoin2Opt";
            SetCoin2Opt.Size = new System.Drawing.Size(98, 16);
            SetCoin2Opt.TabIndex = 5;
            SetCoin2Opt.TabStop = true;
            SetCoin2Opt.Text = "CM-1";
            SetCoin2Opt.UseVisualStyleBackColor = false;
            // 
            // SetCoin0Opt
            // 
            SetCoin0Opt.BackColor = Color.Silver;
            SetCoin0Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetCoin0Opt.ForeColor = Color.Blue;
            SetCoin0Opt.Location = new System.Drawing.Point(5, 15);
            SetCoin0Opt.Name = "SetCoin0Opt";
            SetCoin0Opt.Size = new System.Drawing.Size(98, 16);
            SetCoin0Opt.TabIndex = 4;
            SetCoin0Opt.TabStop = true;
            SetCoin0Opt.Text = "없음";
            SetCoin0Opt.UseVisualStyleBackColor = false;
            // 
            // groupBox9
            // 
            groupBox9.BackColor = Color.FromArgb(224, 224, 224);
            // groupBox9 covers the cash drawer: none at x 5, printer-connected at x 106
            // (SetDraw2Opt) and direct connection at x 207 (SetDraw1Opt). As in the coin box, the
            // suffixes do not match left-to-right order, while TabIndex 4, 5 and 6 does.
            groupBox9.Controls.Add(SetDraw1Opt);
            groupBox9.Controls.Add(SetDraw2Opt);
            groupBox9.Controls.Add(SetDraw0Opt);
            groupBox9.Location = new System.Drawing.Point(470, 324);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new System.Drawing.Size(310, 55);
            groupBox9.TabIndex = 17;
            groupBox9.TabStop = false;
            groupBox9.Text = "돈통";
            // 
            // SetDraw1Opt
            // 
            SetDraw1Opt.BackColor = Color.Silver;
            SetDraw1Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetDraw1Opt.ForeColor = Color.Gray;
            SetDraw1Opt.Location = new System.Drawing.Point(207, 15);
            SetDraw1Opt.Name = "SetDraw1Opt";
            SetDraw1Opt.Size = new System.Drawing.Size(98, 16);
            SetDraw1Opt.TabIndex = 6;
            SetDraw1Opt.TabStop = true;
            SetDraw1Opt.Text = "직접 연결";
            SetDraw1Opt.UseVisualStyleBackColor = false;
            // 
            // SetDraw2Opt
            // 
            SetDraw2Opt.BackColor = Color.Silver;
            SetDraw2Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetDraw2Opt.ForeColor = Color.Black;
            SetDraw2Opt.Location = new System.Drawing.Point(106, 15);
            SetDraw2Opt.Name = "SetDraw2Opt";
            SetDraw2Opt.Size = new System.Drawing.Size(98, 16);
            SetDraw2Opt.TabIndex = 5;
            SetDraw2Opt.TabStop = true;
            SetDraw2Opt.Text = "프린터 연결";
            SetDraw2Opt.UseVisualStyleBackColor = false;
            // 
            // SetDraw0Opt
            // 
            SetDraw0Opt.BackColor = Color.Silver;
            SetDraw0Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            SetDraw0Opt.ForeColor = Color.Blue;
            SetDraw0Opt.Location = new System.Drawing.Point(5, 15);
            SetDraw0Opt.Name = "SetDraw0Opt";
            SetDraw0Opt.Size = new System.Drawing.Size(98, 16);
            SetDraw0Opt.TabIndex = 4;
            SetDraw0Opt.TabStop = true;
            SetDraw0Opt.Text = "없음";
            SetDraw0Opt.UseVisualStyleBackColor = false;
            // 
            // groupBox10
            // 
            groupBox10.BackColor = Color.FromArgb(224, 224, 224);
            // groupBox10 holds five check boxes and AdHocBtn. The left column at x 5 has four
            // check boxes at y 15, 34, 53 and 72; the right side has CcNotChk at y 15, the button
            // at y 34 and MultiLogOnChk at y 72.
            groupBox10.Controls.Add(MultiLogOnChk);
            groupBox10.Controls.Add(AdHocBtn);
            groupBox10.Controls.Add(CcNotChk);
            groupBox10.Controls.Add(MdoRbarChk);
            groupBox10.Controls.Add(MdoWdelChk);
            groupBox10.Controls.Add(MdoSaveChk);
            groupBox10.Controls.Add(MdoHomeChk);
            groupBox10.Location = new System.Drawing.Point(470, 382);
            groupBox10.Name = "groupBox10";
            // With height 107, groupBox10 ends at y 489, which leaves room for the install number
            // row at y 499 to 520 above the action buttons.
            groupBox10.Size = new System.Drawing.Size(310, 107);
            groupBox10.TabIndex = 18;
            groupBox10.TabStop = false;
            groupBox10.Text = "기타";
            // 
            // MultiLogOnChk
            // 
            MultiLogOnChk.BackColor = Color.Silver;
            MultiLogOnChk.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            MultiLogOnChk.ForeColor = Color.FromArgb(64, 64, 64);
            MultiLogOnChk.Location = new System.Drawing.Point(170, 72);
            MultiLogOnChk.Name = "MultiLogOnChk";
            MultiLogOnChk.Size = new System.Drawing.Size(135, 16);
            MultiLogOnChk.TabIndex = 35;
            MultiLogOnChk.Text = "다중실행(Test)";
            MultiLogOnChk.UseVisualStyleBackColor = false;
            // 
            // AdHocBtn
            // 
            AdHocBtn.Location = new System.Drawing.Point(208, 34);
            AdHocBtn.Name = "AdHocBtn";
            AdHocBtn.Size = new System.Drawing.Size(98, 19);
            AdHocBtn.TabIndex = 34;
            AdHocBtn.Text = "Ad Hoc 활성화";
            AdHocBtn.UseVisualStyleBackColor = true;
            AdHocBtn.Click += AdHocBtn_Click;
            // 
            // CcNotChk
            // 
            CcNotChk.BackColor = Color.Silver;
            CcNotChk.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            CcNotChk.ForeColor = Color.FromArgb(64, 64, 64);
            CcNotChk.Location = new System.Drawing.Point(170, 15);
            CcNotChk.Name = "CcNotChk";
            CcNotChk.Size = new System.Drawing.Size(135, 16);
            CcNotChk.TabIndex = 27;
            CcNotChk.Text = "자동 CC 안함";
            CcNotChk.UseVisualStyleBackColor = false;
            // 
            // MdoRbarChk
            // 
            MdoRbarChk.BackColor = Color.Silver;
            MdoRbarChk.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            MdoRbarChk.ForeColor = Color.Teal;
            MdoRbarChk.Location = new System.Drawing.Point(5, 72);
            MdoRbarChk.Name = "MdoRbarChk";
            MdoRbarChk.Size = new System.Drawing.Size(160, 16);
            MdoRbarChk.TabIndex = 26;
            MdoRbarChk.Text = "상품코드 바코드 사용";
            MdoRbarChk.UseVisualStyleBackColor = false;
            // 
            // MdoWdelChk
            // 
            MdoWdelChk.BackColor = Color.Silver;
            MdoWdelChk.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            MdoWdelChk.ForeColor = Color.Teal;
            MdoWdelChk.Location = new System.Drawing.Point(5, 53);
            MdoWdelChk.Name = "MdoWdelChk";
            MdoWdelChk.Size = new System.Drawing.Size(160, 16);
            MdoWdelChk.TabIndex = 25;
            MdoWdelChk.Text = "대기전표 삭제 가능";
            MdoWdelChk.UseVisualStyleBackColor = false;
            // 
            // MdoSaveChk
            // 
            MdoSaveChk.BackColor = Color.Silver;
            MdoSaveChk.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            MdoSaveChk.ForeColor = Color.Teal;
            MdoSaveChk.Location = new System.Drawing.Point(5, 34);
            MdoSaveChk.Name = "MdoSaveChk";
            MdoSaveChk.Size = new System.Drawing.Size(160, 16);
            MdoSaveChk.TabIndex = 24;
            MdoSaveChk.Text = "On/Off 상태 저장";
            MdoSaveChk.UseVisualStyleBackColor = false;
            // 
            // MdoHomeChk
            // 
            MdoHomeChk.BackColor = Color.Silver;
            MdoHomeChk.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            MdoHomeChk.ForeColor = Color.Teal;
            MdoHomeChk.Location = new System.Drawing.Point(5, 15);
            MdoHomeChk.Name = "MdoHomeChk";
            MdoHomeChk.Size = new System.Drawing.Size(160, 16);
            MdoHomeChk.TabIndex = 23;
            MdoHomeChk.Text = "계산화면 샘플마트 용";
            MdoHomeChk.UseVisualStyleBackColor = false;
            // 
            // SetFocusBtn
            // 
            SetFocusBtn.Location = new System.Drawing.Point(0, 0);
            SetFocusBtn.Name = "SetFocusBtn";
            // SetFocusBtn is 1 by 1 pixel at (0,0), in the form's 5 pixel margin clear of every
            // group box, with no caption and no Click handler. It can hold keyboard focus while
            // staying almost invisible, and Tab still reaches it through its TabIndex of 19.
            SetFocusBtn.Size = new System.Drawing.Size(1, 1);
            SetFocusBtn.TabIndex = 19;
            SetFocusBtn.UseVisualStyleBackColor = true;
            // 
            // PrnPortPnl
            // 
            PrnPortPnl.BackColor = Color.FromArgb(255, 255, 192);
            PrnPortPnl.Controls.Add(PrnPortCloseBtn);
            PrnPortPnl.Controls.Add(PrnCom8Btn);
            PrnPortPnl.Controls.Add(PrnCom7Btn);
            PrnPortPnl.Controls.Add(PrnCom6Btn);
            PrnPortPnl.Controls.Add(PrnCom5Btn);
            PrnPortPnl.Controls.Add(PrnCom4Btn);
            PrnPortPnl.Controls.Add(PrnCom3Btn);
            PrnPortPnl.Controls.Add(PrnCom2Btn);
            PrnPortPnl.Controls.Add(PrnCom1Btn);
            PrnPortPnl.Controls.Add(PrnLpt2Btn);
            PrnPortPnl.Controls.Add(PrnLpt1Btn);
            // At (687,203) with size 62 by 239 the panel spans x 687 to 749 and y 203 to 442,
            // lying over the right part of the display, coin, drawer and other-settings boxes. It
            // was added to the form before those boxes, so once made visible it appears in front
            // of them.
            PrnPortPnl.Location = new System.Drawing.Point(687, 203);
            PrnPortPnl.Name = "PrnPortPnl";
            PrnPortPnl.Size = new System.Drawing.Size(62, 239);
            PrnPortPnl.TabIndex = 42;
            // The panel starts hidden, and no line in this method changes that.
            PrnPortPnl.Visible = false;
            // 
            // PrnPortCloseBtn
            // 
            PrnPortCloseBtn.BackColor = Color.Silver;
            // The close button is placed last at y 210 and ends at y 229, 10 pixels above the
            // bottom of the 239 pixel panel.
            PrnPortCloseBtn.Location = new System.Drawing.Point(5, 210);
            PrnPortCloseBtn.Name = "PrnPortCloseBtn";
            PrnPortCloseBtn.Size = new System.Drawing.Size(52, 19);
            PrnPortCloseBtn.TabIndex = 45;
            PrnPortCloseBtn.Text = "닫기";
            PrnPortCloseBtn.UseVisualStyleBackColor = false;
            PrnPortCloseBtn.Click += PrnPortCloseBtn_Click;
            // 
            // PrnCom8Btn
            // 
            PrnCom8Btn.Location = new System.Drawing.Point(5, 190);
            // The port buttons stack 20 pixels apart for 19 pixel high buttons: LPT1 at y 10, LPT2
            // at 30, then COM1 to COM8 at 50 through 190. A ninth COM button would go at y 210,
            // where the close button is, so both would have to move and the panel grow.
            PrnCom8Btn.Name = "PrnCom8Btn";
            PrnCom8Btn.Size = new System.Drawing.Size(52, 19);
            PrnCom8Btn.TabIndex = 44;
            PrnCom8Btn.Text = "COM8";
            PrnCom8Btn.UseVisualStyleBackColor = true;
            PrnCom8Btn.Click += PrnCom8Btn_Click;
            // 
            // PrnCom7Btn
            // 
            PrnCom7Btn.Location = new System.Drawing.Point(6, 170);
            PrnCom7Btn.Name = "PrnCom7Btn";
            PrnCom7Btn.Size = new System.Drawing.Size(52, 19);
            PrnCom7Btn.TabIndex = 43;
            PrnCom7Btn.Text = "COM7";
            PrnCom7Btn.UseVisualStyleBackColor = true;
            PrnCom7Btn.Click += PrnCom7Btn_Click;
            // 
            // PrnCom6Btn
            // 
            PrnCom6Btn.Location = new System.Drawing.Point(5, 150);
            PrnCom6Btn.Name = "PrnCom6Btn";
            PrnCom6Btn.Size = new System.Drawing.Size(52, 19);
            PrnCom6Btn.TabIndex = 42;
            PrnCom6Btn.Text = "COM6";
            PrnCom6Btn.UseVisualStyleBackColor = true;
            PrnCom6Btn.Click += PrnCom6Btn_Click;
            // 
            // PrnCom5Btn
            // 
            PrnCom5Btn.Location = new System.Drawing.Point(5, 130);
            PrnCom5Btn.Name = "PrnCom5Btn";
            PrnCom5Btn.Size = new System.Drawing.Size(52, 19);
            PrnCom5Btn.TabIndex = 41;
            PrnCom5Btn.Text = "COM5";
            PrnCom5Btn.UseVisualStyleBackColor = true;
            PrnCom5Btn.Click += PrnCom5Btn_Click;
            // 
            // PrnCom4Btn
            // 
            PrnCom4Btn.Location = new System.Drawing.Point(5, 110);
            PrnCom4Btn.Name = "PrnCom4Btn";
            PrnCom4Btn.Size = new System.Drawing.Size(52, 19);
            PrnCom4Btn.TabIndex = 40;
            PrnCom4Btn.Text = "COM4";
            PrnCom4Btn.UseVisualStyleBackColor = true;
            PrnCom4Btn.Click += PrnCom4Btn_Click;
            // 
            // PrnCom3Btn
            // 
            PrnCom3Btn.Location = new System.Drawing.Point(5, 90);
            PrnCom3Btn.Name = "PrnCom3Btn";
            PrnCom3Btn.Size = new System.Drawing.Size(52, 19);
            PrnCom3Btn.TabIndex = 39;
            PrnCom3Btn.Text = "COM3";
            PrnCom3Btn.UseVisualStyleBackColor = true;
            PrnCom3Btn.Click += PrnCom3Btn_Click;
            // 
            // PrnCom2Btn
            // 
            PrnCom2Btn.Location = new System.Drawing.Point(5, 70);
            PrnCom2Btn.Name = "PrnCom2Btn";
            PrnCom2Btn.Size = new System.Drawing.Size(52, 19);
            PrnCom2Btn.TabIndex = 38;
            PrnCom2Btn.Text = "COM2";
            PrnCom2Btn.UseVisualStyleBackColor = true;
            PrnCom2Btn.Click += PrnCom2Btn_Click;
            // 
            // PrnCom1Btn
            // 
            PrnCom1Btn.Location = new System.Drawing.Point(5, 50);
            PrnCom1Btn.Name = "PrnCom1Btn";
            PrnCom1Btn.Size = new System.Drawing.Size(52, 19);
            PrnCom1Btn.TabIndex = 37;
            PrnCom1Btn.Text = "COM1";
            PrnCom1Btn.UseVisualStyleBackColor = true;
            PrnCom1Btn.Click += PrnCom1Btn_Click;
            // 
            // PrnLpt2Btn
            // 
            PrnLpt2Btn.Location = new System.Drawing.Point(5, 30);
            PrnLpt2Btn.Name = "PrnLpt2Btn";
            PrnLpt2Btn.Size = new System.Drawing.Size(52, 19);
            PrnLpt2Btn.TabIndex = 36;
            PrnLpt2Btn.Text = "LPT2";
            PrnLpt2Btn.UseVisualStyleBackColor = true;
            PrnLpt2Btn.Click += PrnLpt2Btn_Click;
            //
            // PrnLpt1Btn
            // 
            PrnLpt1Btn.Location = new System.Drawing.Point(5, 10);
            PrnLpt1Btn.Name = "PrnLpt1Btn";
            PrnLpt1Btn.Size = new System.Drawing.Size(52, 19);
            PrnLpt1Btn.TabIndex = 35;
            PrnLpt1Btn.Text = "LPT1";
            PrnLpt1Btn.UseVisualStyleBackColor = true;
            PrnLpt1Btn.Click += PrnLpt1Btn_Click;
            // 
            // RegSvr32Btn
            // 
            RegSvr32Btn.BackColor = Color.FromArgb(192, 192, 255);
            // RegSvr32Btn at (554,531), 69 by 20, ends at x 623, 5 pixels left of MdoEnterBtn, and
            // it is placed 7 pixels lower than the 33 pixel action buttons, so it sits roughly
            // centred in their row.
            RegSvr32Btn.Location = new System.Drawing.Point(554, 531);
            RegSvr32Btn.Name = "RegSvr32Btn";
            RegSvr32Btn.Size = new System.Drawing.Size(69, 20);
            RegSvr32Btn.TabIndex = 43;
            RegSvr32Btn.Text = "RegSvr32";
            RegSvr32Btn.UseVisualStyleBackColor = false;
            // This handler is attached through an explicit new EventHandler, while the other
            // buttons use the shorter method group form; both forms subscribe the handler in the
            // same way.
            RegSvr32Btn.Click += new System.EventHandler(RegSvr32Btn_Click);
            // 
            // InstDateLbl
            // 
            InstDateLbl.BackColor = Color.FromArgb(224, 224, 224);
            // InstDateLbl starts with no text and disabled, so any text set later is drawn in the
            // system's disabled style. The label itself never receives focus.
            InstDateLbl.Enabled = false;
            InstDateLbl.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            InstDateLbl.Location = new System.Drawing.Point(534, 499);
            InstDateLbl.Name = "InstDateLbl";
            InstDateLbl.Size = new System.Drawing.Size(246, 21);
            InstDateLbl.TabIndex = 49;
            InstDateLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label20
            // 
            Label20.BackColor = Color.Silver;
            Label20.BorderStyle = BorderStyle.Fixed3D;
            Label20.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            // Label20 at x 470 to 531 is the caption for the install number, and InstDateLbl
            // starts at x 534, leaving a 3 pixel gap, and runs to x 780 like the right column
            // boxes.
            Label20.Location = new System.Drawing.Point(470, 499);
            Label20.Name = "Label20";
            Label20.Size = new System.Drawing.Size(61, 21);
            Label20.TabIndex = 48;
            Label20.Text = "설치번호";
            Label20.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // SetupFrm
            // 
            AutoScaleDimensions = new SizeF(7F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(192, 192, 255);
            // The 784 by 561 client area is sized to the contents: the right column ends at x 780
            // and the action buttons at y 557, each leaving a 4 pixel margin.
            ClientSize = new System.Drawing.Size(784, 561);
            // Form-level children are added front to back: the install number row, RegSvr32Btn,
            // the hidden port panel and SetFocusBtn come first, and groupBox1 comes last. So the
            // port panel sits in front of every group box it overlaps.
            Controls.Add(InstDateLbl);
            Controls.Add(Label20);
            Controls.Add(RegSvr32Btn);
            Controls.Add(PrnPortPnl);
            Controls.Add(SetFocusBtn);
            Controls.Add(groupBox10);
            Controls.Add(groupBox9);
            Controls.Add(groupBox13);
            Controls.Add(groupBox8);
            Controls.Add(groupBox7);
            Controls.Add(groupBox6);
            Controls.Add(groupBox2);
            Controls.Add(groupBox12);
            Controls.Add(MdoHelpBtn);
            Controls.Add(MdoLoadBtn);
            Controls.Add(MdoDeleteBtn);
            Controls.Add(MdoSaveBtn);
            Controls.Add(MdoExitBtn);
            Controls.Add(MdoEnterBtn);
            Controls.Add(groupBox11);
            Controls.Add(groupBox5);
            Controls.Add(groupBox4);
            Controls.Add(groupBox3);
            Controls.Add(groupBox1);
            // Only the maximize button is removed. FormBorderStyle keeps its default of sizable,
            // so the user can still drag the border, and the controls, which set no Anchor or
            // Dock, keep their fixed positions when the window grows.
            MaximizeBox = false;
            Name = "SetupFrm";
            // CenterParent centres the window over its owner when it is shown as a dialog with an
            // owner.
            StartPosition = FormStartPosition.CenterParent;
            Text = "포스 설정 작업";
            // FormLoad runs when the form first loads, after this method has created and placed
            // every control, so it can read or set any of them.
            Load += new EventHandler(FormLoad);
            // Each inner container is resumed with false, so no layout runs at that moment.
            // PerformLayout then follows only for the boxes that hold text boxes or auto-sized
            // radios: groupBox1, 14, 3, 11, 12, 2, 7 and 13. Boxes holding only fixed-size
            // options, buttons and check boxes are resumed without it.
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox14.ResumeLayout(false);
            groupBox14.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            groupBox11.ResumeLayout(false);
            groupBox11.PerformLayout();
            groupBox12.ResumeLayout(false);
            groupBox12.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox6.ResumeLayout(false);
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            groupBox8.ResumeLayout(false);
            groupBox13.ResumeLayout(false);
            groupBox13.PerformLayout();
            groupBox9.ResumeLayout(false);
            groupBox10.ResumeLayout(false);
            PrnPortPnl.ResumeLayout(false);
			// The form itself is resumed last, and with false. Its pending layout runs when the
			// form is first shown rather than inside this method.
			ResumeLayout(false);
        }
    }
}
