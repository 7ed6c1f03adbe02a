/*
 * Registers a new product through a dialog: when each input box loses focus, its text is
 * normalized, stored into the shared static record Cde.GdsWrite, and written back to the box.
 * Return, the arrow keys and Escape move focus through the boxes in a fixed chain that ends at the
 * confirm button. The confirm button checks that a barcode and a name were stored, turns the two
 * radio groups into numeric codes, and runs the insert step. The dialog closes only when
 * Cin.gtGdsCodeInsert returns true. Values reach Cde.GdsWrite only through Leave handlers, so a
 * box's text counts only after focus has left it.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace MS
{
    public class GdsInstFrm : Form
    {
        private IContainer components;
        private TextBox GdsKygTxt;
        private Label label21;
        private TextBox GdsNameTxt;
        private Label label22;
        private TextBox GdsMechTxt;
        private Label label19;
        private TextBox GdsDangaTxt;
        private Label label20;
        private TextBox GdsBoxTxt;
        private Label label18;
        private Label GdsNoLbl;
        private Label label16;
        private Button WelderixExitBtn;
        private Button WelderixEnterBtn;
        private GroupBox groupBox1;
        private RadioButton GdsTax2Opt;
        private RadioButton GdsTax1Opt;
        private RadioButton GdsTax0Opt;
        private TextBox GdsBarcodeTxt;
        private Label label4;
        private Label label2;
        private TextBox GdsMech2Txt;
        private Label label23;
        private TextBox GdsSaleTxt;
        private Label label24;
        private GroupBox groupBox2;
        private RadioButton GdsSle2Opt;
        private RadioButton GdsSle1Opt;
        private RadioButton GdsSle0Opt;
        private Label label3;
        private TextBox GdsStDateTxt;
        private Label label5;
        private TextBox GdsEdDateTxt;
        private Label label6;
        private Label BarLenLbl;

        /// <summary>
        /// Set to 1 on the first Activated event, so the barcode box gets focus only once and not
        /// every time the dialog is activated again.
        /// </summary>
        private int fiFirstRun = 0;
        /// <summary>
        /// Held at 1 while the insert step runs. Application.DoEvents inside that step can process
        /// more clicks, and this flag makes those calls return without a second insert.
        /// </summary>
        private int fiCdeExecuteBtn = 0;

        /// <summary>
        /// Releases the designer container's components before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control and attaches the handlers below; only the barcode box
        /// also listens to TextChanged. The first radio button in each group box starts checked, so
        /// both groups have a selection before the user touches them.
        /// </summary>
        private void InitializeComponent()
        {
            this.GdsKygTxt = new TextBox();
            this.label21 = new Label();
            this.GdsNameTxt = new TextBox();
            this.label22 = new Label();
            this.GdsMechTxt = new TextBox();
            this.label19 = new Label();
            this.GdsDangaTxt = new TextBox();
            this.label20 = new Label();
            this.GdsBoxTxt = new TextBox();
            this.label18 = new Label();
            this.GdsNoLbl = new Label();
            this.label16 = new Label();
            this.WelderixExitBtn = new Button();
            this.WelderixEnterBtn = new Button();
            this.groupBox1 = new GroupBox();
            this.GdsTax2Opt = new RadioButton();
            this.GdsTax1Opt = new RadioButton();
            this.GdsTax0Opt = new RadioButton();
            this.GdsBarcodeTxt = new TextBox();
            this.label4 = new Label();
            this.label2 = new Label();
            this.GdsMech2Txt = new TextBox();
            this.label23 = new Label();
            this.GdsSaleTxt = new TextBox();
            this.label24 = new Label();
            this.groupBox2 = new GroupBox();
            this.GdsSle2Opt = new RadioButton();
            this.GdsSle1Opt = new RadioButton();
            this.GdsSle0Opt = new RadioButton();
            this.label3 = new Label();
            this.GdsStDateTxt = new TextBox();
            this.label5 = new Label();
            this.GdsEdDateTxt = new TextBox();
            this.label6 = new Label();
            this.BarLenLbl = new Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // GdsKygTxt
            // 
            this.GdsKygTxt.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.GdsKygTxt.Location = new Point(91, 91);
            this.GdsKygTxt.Name = "GdsKygTxt";
            this.GdsKygTxt.Size = new Size(91, 25);
            this.GdsKygTxt.TabIndex = 311;
            this.GdsKygTxt.KeyDown += new KeyEventHandler(this.GdsKygTxt_KeyDown);
            this.GdsKygTxt.Leave += new EventHandler(this.GdsKygTxt_Leave);
            this.GdsKygTxt.Enter += new EventHandler(this.GdsKygTxt_Enter);
            // 
            // label21
            // 
            this.label21.BackColor = Color.FromArgb(192, 192, 255);
            this.label21.BorderStyle = BorderStyle.Fixed3D;
            this.label21.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label21.Location = new Point(10, 91);
            this.label21.Name = "label21";
            this.label21.Size = new Size(77, 25);
            this.label21.TabIndex = 312;
            this.label21.Text = "규격";
            this.label21.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // GdsNameTxt
            // 
            this.GdsNameTxt.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.GdsNameTxt.Location = new Point(91, 64);
            this.GdsNameTxt.Name = "GdsNameTxt";
            this.GdsNameTxt.Size = new Size(301, 25);
            this.GdsNameTxt.TabIndex = 309;
            this.GdsNameTxt.KeyDown += new KeyEventHandler(this.GdsNameTxt_KeyDown);
            this.GdsNameTxt.Leave += new EventHandler(this.GdsNameTxt_Leave);
            this.GdsNameTxt.Enter += new EventHandler(this.GdsNameTxt_Enter);
            // 
            // label22
            // 
            this.label22.BackColor = Color.FromArgb(192, 192, 255);
            this.label22.BorderStyle = BorderStyle.Fixed3D;
            this.label22.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label22.Location = new Point(10, 64);
            this.label22.Name = "label22";
            this.label22.Size = new Size(77, 25);
            this.label22.TabIndex = 310;
            this.label22.Text = "상품명";
            this.label22.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // GdsMechTxt
            // 
            this.GdsMechTxt.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.GdsMechTxt.Location = new Point(91, 172);
            this.GdsMechTxt.Name = "GdsMechTxt";
            this.GdsMechTxt.Size = new Size(135, 25);
            this.GdsMechTxt.TabIndex = 307;
            this.GdsMechTxt.TextAlign = HorizontalAlignment.Right;
            this.GdsMechTxt.KeyDown += new KeyEventHandler(this.GdsMechTxt_KeyDown);
            this.GdsMechTxt.Leave += new EventHandler(this.GdsMechTxt_Leave);
            this.GdsMechTxt.Enter += new EventHandler(this.GdsMechTxt_Enter);
            // 
            // label19
            // 
            this.label19.BackColor = Color.FromArgb(192, 192, 255);
            this.label19.BorderStyle = BorderStyle.Fixed3D;
            this.label19.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label19.Location = new Point(10, 172);
            this.label19.Name = "label19";
            this.label19.Size = new Size(77, 25);
            this.label19.TabIndex = 308;
            this.label19.Text = "판매가";
            this.label19.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // GdsDangaTxt
            // 
            this.GdsDangaTxt.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.GdsDangaTxt.Location = new Point(91, 145);
            this.GdsDangaTxt.Name = "GdsDangaTxt";
            this.GdsDangaTxt.Size = new Size(135, 25);
            this.GdsDangaTxt.TabIndex = 305;
            this.GdsDangaTxt.TextAlign = HorizontalAlignment.Right;
            this.GdsDangaTxt.KeyDown += new KeyEventHandler(this.GdsDangaTxt_KeyDown);
            this.GdsDangaTxt.Leave += new EventHandler(this.GdsDangaTxt_Leave);
            this.GdsDangaTxt.Enter += new EventHandler(this.GdsDangaTxt_Enter);
            // 
            // label20
            // 
            this.label20.BackColor = Color.FromArgb(192, 255, 255);
            this.label20.BorderStyle = BorderStyle.Fixed3D;
            this.label20.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label20.Location = new Point(10, 145);
            this.label20.Name = "label20";
            this.label20.Size = new Size(77, 25);
            this.label20.TabIndex = 306;
            this.label20.Text = "매입가";
            this.label20.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // GdsBoxTxt
            // 
            this.GdsBoxTxt.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.GdsBoxTxt.Location = new Point(91, 118);
            this.GdsBoxTxt.Name = "GdsBoxTxt";
            this.GdsBoxTxt.Size = new Size(135, 25);
            this.GdsBoxTxt.TabIndex = 303;
            this.GdsBoxTxt.TextAlign = HorizontalAlignment.Right;
            this.GdsBoxTxt.KeyDown += new KeyEventHandler(this.GdsBoxTxt_KeyDown);
            this.GdsBoxTxt.Leave += new EventHandler(this.GdsBoxTxt_Leave);
            this.GdsBoxTxt.Enter += new EventHandler(this.GdsBoxTxt_Enter);
            // 
            // label18
            // 
            this.label18.BackColor = Color.FromArgb(192, 255, 255);
            this.label18.BorderStyle = BorderStyle.Fixed3D;
            this.label18.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label18.Location = new Point(10, 118);
            this.label18.Name = "label18";
            this.label18.Size = new Size(77, 25);
            this.label18.TabIndex = 304;
            this.label18.Text = "입수";
            this.label18.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // GdsNoLbl
            // 
            this.GdsNoLbl.BackColor = Color.FromArgb(224, 224, 224);
            this.GdsNoLbl.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.GdsNoLbl.Location = new Point(91, 11);
            this.GdsNoLbl.Name = "GdsNoLbl";
            this.GdsNoLbl.Size = new Size(135, 23);
            this.GdsNoLbl.TabIndex = 302;
            this.GdsNoLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.BackColor = Color.FromArgb(255, 255, 192);
            this.label16.BorderStyle = BorderStyle.Fixed3D;
            this.label16.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label16.Location = new Point(10, 10);
            this.label16.Name = "label16";
            this.label16.Size = new Size(77, 25);
            this.label16.TabIndex = 301;
            this.label16.Text = "상품번호";
            this.label16.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // WelderixExitBtn
            // 
            this.WelderixExitBtn.BackColor = Color.Silver;
            this.WelderixExitBtn.Font = new Font("굴림", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.WelderixExitBtn.Location = new Point(247, 298);
            this.WelderixExitBtn.Name = "WelderixExitBtn";
            this.WelderixExitBtn.Size = new Size(61, 30);
            this.WelderixExitBtn.TabIndex = 278;
            this.WelderixExitBtn.Text = "취소";
            this.WelderixExitBtn.UseVisualStyleBackColor = false;
            this.WelderixExitBtn.Click += new EventHandler(this.WelderixExitBtn_Click);
            this.WelderixExitBtn.KeyDown += new KeyEventHandler(this.WelderixExitBtn_KeyDown);
            // 
            // WelderixEnterBtn
            // 
            this.WelderixEnterBtn.BackColor = Color.FromArgb(255, 224, 192);
            this.WelderixEnterBtn.Font = new Font("굴림", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.WelderixEnterBtn.Location = new Point(184, 298);
            this.WelderixEnterBtn.Name = "WelderixEnterBtn";
            this.WelderixEnterBtn.Size = new Size(61, 30);
            this.WelderixEnterBtn.TabIndex = 277;
            this.WelderixEnterBtn.Text = "확인";
            this.WelderixEnterBtn.UseVisualStyleBackColor = false;
            this.WelderixEnterBtn.Click += new EventHandler(this.WelderixEnterBtn_Click);
            this.WelderixEnterBtn.KeyDown += new KeyEventHandler(this.WelderixEnterBtn_KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.FromArgb(224, 224, 224);
            this.groupBox1.Controls.Add(this.GdsTax2Opt);
            this.groupBox1.Controls.Add(this.GdsTax1Opt);
            this.groupBox1.Controls.Add(this.GdsTax0Opt);
            this.groupBox1.Location = new Point(311, 119);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(170, 36);
            this.groupBox1.TabIndex = 297;
            this.groupBox1.TabStop = false;
            // 
            // GdsTax2Opt
            // 
            this.GdsTax2Opt.BackColor = Color.Silver;
            this.GdsTax2Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.GdsTax2Opt.ForeColor = Color.Black;
            this.GdsTax2Opt.Location = new Point(113, 15);
            this.GdsTax2Opt.Name = "GdsTax2Opt";
            this.GdsTax2Opt.Size = new Size(51, 16);
            this.GdsTax2Opt.TabIndex = 12;
            this.GdsTax2Opt.Text = "영세";
            this.GdsTax2Opt.UseVisualStyleBackColor = false;
            // 
            // GdsTax1Opt
            // 
            this.GdsTax1Opt.BackColor = Color.Silver;
            this.GdsTax1Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.GdsTax1Opt.ForeColor = Color.Black;
            this.GdsTax1Opt.Location = new Point(59, 15);
            this.GdsTax1Opt.Name = "GdsTax1Opt";
            this.GdsTax1Opt.Size = new Size(51, 16);
            this.GdsTax1Opt.TabIndex = 11;
            this.GdsTax1Opt.Text = "면세";
            this.GdsTax1Opt.UseVisualStyleBackColor = false;
            // 
            // GdsTax0Opt
            // 
            this.GdsTax0Opt.BackColor = Color.Silver;
            this.GdsTax0Opt.Checked = true;
            this.GdsTax0Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.GdsTax0Opt.ForeColor = Color.Black;
            this.GdsTax0Opt.Location = new Point(5, 15);
            this.GdsTax0Opt.Name = "GdsTax0Opt";
            this.GdsTax0Opt.Size = new Size(51, 16);
            this.GdsTax0Opt.TabIndex = 10;
            this.GdsTax0Opt.TabStop = true;
            this.GdsTax0Opt.Text = "과세";
            this.GdsTax0Opt.UseVisualStyleBackColor = false;
            // 
            // GdsBarcodeTxt
            // 
            this.GdsBarcodeTxt.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.GdsBarcodeTxt.Location = new Point(91, 37);
            this.GdsBarcodeTxt.Name = "GdsBarcodeTxt";
            this.GdsBarcodeTxt.Size = new Size(135, 25);
            this.GdsBarcodeTxt.TabIndex = 271;
            this.GdsBarcodeTxt.TextChanged += new EventHandler(this.GdsBarcodeTxt_TextChanged);
            this.GdsBarcodeTxt.KeyDown += new KeyEventHandler(this.GdsBarcodeTxt_KeyDown);
            this.GdsBarcodeTxt.Leave += new EventHandler(this.GdsBarcodeTxt_Leave);
            this.GdsBarcodeTxt.Enter += new EventHandler(this.GdsBarcodeTxt_Enter);
            // 
            // label4
            // 
            this.label4.BackColor = Color.FromArgb(255, 224, 192);
            this.label4.BorderStyle = BorderStyle.Fixed3D;
            this.label4.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new Point(10, 37);
            this.label4.Name = "label4";
            this.label4.Size = new Size(77, 25);
            this.label4.TabIndex = 281;
            this.label4.Text = "바코드";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = Color.FromArgb(192, 255, 192);
            this.label2.BorderStyle = BorderStyle.Fixed3D;
            this.label2.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new Point(230, 118);
            this.label2.Name = "label2";
            this.label2.Size = new Size(77, 38);
            this.label2.TabIndex = 280;
            this.label2.Text = "과세구분";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // GdsMech2Txt
            // 
            this.GdsMech2Txt.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.GdsMech2Txt.Location = new Point(91, 199);
            this.GdsMech2Txt.Name = "GdsMech2Txt";
            this.GdsMech2Txt.Size = new Size(135, 25);
            this.GdsMech2Txt.TabIndex = 313;
            this.GdsMech2Txt.TextAlign = HorizontalAlignment.Right;
            this.GdsMech2Txt.KeyDown += new KeyEventHandler(this.GdsMech2Txt_KeyDown);
            this.GdsMech2Txt.Leave += new EventHandler(this.GdsMech2Txt_Leave);
            this.GdsMech2Txt.Enter += new EventHandler(this.GdsMech2Txt_Enter);
            // 
            // label23
            // 
            this.label23.BackColor = Color.FromArgb(192, 255, 255);
            this.label23.BorderStyle = BorderStyle.Fixed3D;
            this.label23.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label23.Location = new Point(10, 199);
            this.label23.Name = "label23";
            this.label23.Size = new Size(77, 25);
            this.label23.TabIndex = 314;
            this.label23.Text = "할인가";
            this.label23.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // GdsSaleTxt
            // 
            this.GdsSaleTxt.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.GdsSaleTxt.Location = new Point(91, 254);
            this.GdsSaleTxt.Name = "GdsSaleTxt";
            this.GdsSaleTxt.Size = new Size(135, 25);
            this.GdsSaleTxt.TabIndex = 315;
            this.GdsSaleTxt.TextAlign = HorizontalAlignment.Right;
            this.GdsSaleTxt.KeyDown += new KeyEventHandler(this.GdsSaleTxt_KeyDown);
            this.GdsSaleTxt.Leave += new EventHandler(this.GdsSaleTxt_Leave);
            this.GdsSaleTxt.Enter += new EventHandler(this.GdsSaleTxt_Enter);
            // 
            // label24
            // 
            this.label24.BackColor = Color.FromArgb(192, 255, 255);
            this.label24.BorderStyle = BorderStyle.Fixed3D;
            this.label24.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label24.Location = new Point(10, 254);
            this.label24.Name = "label24";
            this.label24.Size = new Size(77, 25);
            this.label24.TabIndex = 316;
            this.label24.Text = "행사가";
            this.label24.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = Color.FromArgb(224, 224, 224);
            this.groupBox2.Controls.Add(this.GdsSle2Opt);
            this.groupBox2.Controls.Add(this.GdsSle1Opt);
            this.groupBox2.Controls.Add(this.GdsSle0Opt);
            this.groupBox2.Location = new Point(311, 255);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(170, 36);
            this.groupBox2.TabIndex = 318;
            this.groupBox2.TabStop = false;
            // 
            // GdsSle2Opt
            // 
            this.GdsSle2Opt.BackColor = Color.Silver;
            this.GdsSle2Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.GdsSle2Opt.ForeColor = Color.Black;
            this.GdsSle2Opt.Location = new Point(113, 15);
            this.GdsSle2Opt.Name = "GdsSle2Opt";
            this.GdsSle2Opt.Size = new Size(51, 16);
            this.GdsSle2Opt.TabIndex = 12;
            this.GdsSle2Opt.Text = "해제";
            this.GdsSle2Opt.UseVisualStyleBackColor = false;
            // 
            // GdsSle1Opt
            // 
            this.GdsSle1Opt.BackColor = Color.Silver;
            this.GdsSle1Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.GdsSle1Opt.ForeColor = Color.Blue;
            this.GdsSle1Opt.Location = new Point(59, 15);
            this.GdsSle1Opt.Name = "GdsSle1Opt";
            this.GdsSle1Opt.Size = new Size(51, 16);
            this.GdsSle1Opt.TabIndex = 11;
            this.GdsSle1Opt.Text = "설정";
            this.GdsSle1Opt.UseVisualStyleBackColor = false;
            // 
            // GdsSle0Opt
            // 
            this.GdsSle0Opt.BackColor = Color.Silver;
            this.GdsSle0Opt.Checked = true;
            this.GdsSle0Opt.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.GdsSle0Opt.ForeColor = Color.FromArgb(128, 128, 255);
            this.GdsSle0Opt.Location = new Point(5, 15);
            this.GdsSle0Opt.Name = "GdsSle0Opt";
            this.GdsSle0Opt.Size = new Size(51, 16);
            this.GdsSle0Opt.TabIndex = 10;
            this.GdsSle0Opt.TabStop = true;
            this.GdsSle0Opt.Text = "기본";
            this.GdsSle0Opt.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.BackColor = Color.FromArgb(192, 255, 192);
            this.label3.BorderStyle = BorderStyle.Fixed3D;
            this.label3.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new Point(230, 254);
            this.label3.Name = "label3";
            this.label3.Size = new Size(77, 38);
            this.label3.TabIndex = 317;
            this.label3.Text = "행사설정";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // GdsStDateTxt
            // 
            this.GdsStDateTxt.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.GdsStDateTxt.Location = new Point(91, 226);
            this.GdsStDateTxt.Name = "GdsStDateTxt";
            this.GdsStDateTxt.Size = new Size(81, 25);
            this.GdsStDateTxt.TabIndex = 319;
            this.GdsStDateTxt.KeyDown += new KeyEventHandler(this.GdsStDateTxt_KeyDown);
            this.GdsStDateTxt.Leave += new EventHandler(this.GdsStDateTxt_Leave);
            this.GdsStDateTxt.Enter += new EventHandler(this.GdsStDateTxt_Enter);
            // 
            // label5
            // 
            this.label5.BackColor = Color.FromArgb(192, 255, 255);
            this.label5.BorderStyle = BorderStyle.Fixed3D;
            this.label5.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label5.Location = new Point(10, 226);
            this.label5.Name = "label5";
            this.label5.Size = new Size(77, 25);
            this.label5.TabIndex = 320;
            this.label5.Text = "행사기간";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // GdsEdDateTxt
            // 
            this.GdsEdDateTxt.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.GdsEdDateTxt.Location = new Point(194, 226);
            this.GdsEdDateTxt.Name = "GdsEdDateTxt";
            this.GdsEdDateTxt.Size = new Size(81, 25);
            this.GdsEdDateTxt.TabIndex = 321;
            this.GdsEdDateTxt.KeyDown += new KeyEventHandler(this.GdsEdDateTxt_KeyDown);
            this.GdsEdDateTxt.Leave += new EventHandler(this.GdsEdDateTxt_Leave);
            this.GdsEdDateTxt.Enter += new EventHandler(this.GdsEdDateTxt_Enter);
            // 
            // label6
            // 
            this.label6.BackColor = Color.FromArgb(224, 224, 224);
            this.label6.Font = new Font("굴림", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label6.Location = new Point(174, 230);
            this.label6.Name = "label6";
            this.label6.Size = new Size(18, 15);
            this.label6.TabIndex = 322;
            this.label6.Text = "~";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // BarLenLbl
            // 
            this.BarLenLbl.BackColor = Color.FromArgb(224, 224, 224);
            this.BarLenLbl.Font = new Font("굴림", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.BarLenLbl.ForeColor = Color.Blue;
            this.BarLenLbl.Location = new Point(231, 40);
            this.BarLenLbl.Name = "BarLenLbl";
            this.BarLenLbl.Size = new Size(26, 19);
            this.BarLenLbl.TabIndex = 323;
            this.BarLenLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // GdsInstFrm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(490, 335);
            this.Controls.Add(this.BarLenLbl);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.GdsEdDateTxt);
            this.Controls.Add(this.GdsStDateTxt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.GdsSaleTxt);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.GdsMech2Txt);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.GdsKygTxt);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.GdsNameTxt);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.GdsMechTxt);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.GdsDangaTxt);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.GdsBoxTxt);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.GdsNoLbl);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.WelderixExitBtn);
            this.Controls.Add(this.WelderixEnterBtn);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.GdsBarcodeTxt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.MaximizeBox = false;
            this.Name = "GdsInstFrm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "상품신규등록";
            this.Load += new EventHandler(this.GdsInstFrm_Load);
            this.Activated += new EventHandler(this.GdsInstFrm_Activated);
            this.FormClosed += new FormClosedEventHandler(this.GdsInstFrm_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public GdsInstFrm()
        {
            this.InitializeComponent();
        }

        private void GdsInstFrm_Load(object sender, EventArgs e)
        {
            // Runs once at load, before any field handler writes into Cde.GdsWrite.
            Cde.gtGdsCodeClear_Wrt();
        }
        private void GdsInstFrm_Activated(object sender, EventArgs e)
        {
            if (this.fiFirstRun == 0)
            {
                this.fiFirstRun = 1;
                this.GdsBarcodeTxt.Focus();
            }
        }
        private void GdsInstFrm_FormClosed(object sender, FormClosedEventArgs e){}

        #region WelderixEnterBtn_Click
        /// <summary>
        /// A mouse click focuses the button before Click fires, so the Leave handler of the box
        /// being edited has already stored its value when these checks read Cde.GdsWrite.
        /// </summary>
        private void WelderixEnterBtn_Click(object sender, EventArgs e)
        {
            // Barcode and name are required. If either is empty, focus goes back to its box and
            // nothing is saved. The barcode is also empty here when its Leave handler rejected the
            // length or the seek count.
            if (Cde.GdsWrite.GsGcdBarcode == "")
            {
                this.GdsBarcodeTxt.Focus();
                return;
            }
            else if (Cde.GdsWrite.GsGcdName == "")
            {
                this.GdsNameTxt.Focus();
                return;
            }

            // Final tax codes: the first button gives 0, the second 1 and the third 2. In the
            // third case the later assignment of 2 is the one that stays.
            Cde.GdsWrite.GiGcdTax = 0;
            if (this.GdsTax0Opt.Checked) { Cde.GdsWrite.GiGcdTax = 0; Cde.GdsWrite.GiGcdTax = 0; }
            if (this.GdsTax1Opt.Checked) { Cde.GdsWrite.GiGcdTax = 1; Cde.GdsWrite.GiGcdTax = 1; }
            if (this.GdsTax2Opt.Checked) { Cde.GdsWrite.GiGcdTax = 1; Cde.GdsWrite.GiGcdTax = 2; }

            // The promotion choice maps to 0, 1 or 9; the third button gives 9, not 2.
            Cde.GdsWrite.GiGcdSaleSel = 0;
            if (this.GdsSle0Opt.Checked) { Cde.GdsWrite.GiGcdSaleSel = 0; }
            if (this.GdsSle1Opt.Checked) { Cde.GdsWrite.GiGcdSaleSel = 1; }
            if (this.GdsSle2Opt.Checked) { Cde.GdsWrite.GiGcdSaleSel = 9; }

            // Disabled for the length of the insert call, so the button cannot be pressed again
            // until that call returns.
            this.WelderixEnterBtn.Enabled = false;

            this.ftWelderixEnterExecute();

            this.WelderixEnterBtn.Enabled = true;
        }
        #endregion
        #region WelderixEnterBtn_KeyDown
        /// <summary>
        /// Escape from any box jumps to this button, so a second Escape here closes the dialog
        /// without saving.
        /// </summary>
        private void WelderixEnterBtn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.ftFormClose();
            }
        }
        #endregion

        #region WelderixExitBtn
        private void WelderixExitBtn_Click(object sender, EventArgs e) { this.ftFormClose(); }

        private void WelderixExitBtn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.ftFormClose();
            }
        }
        #endregion


        private void ftFormClose() { this.Close(); }

        #region ftWelderixEnterExecute
        /// <summary>
        /// Saves only when Com.GiOnLineChk is 1. Otherwise flag stays false and the dialog stays
        /// open with its entries.
        /// </summary>
        private void ftWelderixEnterExecute()
        {
            bool flag = false;
            if (this.fiCdeExecuteBtn == 0)
            {
                this.fiCdeExecuteBtn = 1;
                if (Com.GiOnLineChk == 1)
                {
                    // DoEvents lets the wait cursor paint before the blocking insert, and lets the
                    // default cursor paint again after it.
                    this.Cursor = Cursors.WaitCursor;
                    Application.DoEvents();
                    // A fixed product number is placed in the record before the insert call.
                    Cde.GdsWrite.GcGcdNo = 10010001;
                    flag = Cin.gtGdsCodeInsert();
                    this.Cursor = Cursors.Default;
                    Application.DoEvents();
                }
                // Cleared before the close check, so after a false result the dialog is ready for
                // another attempt.
                this.fiCdeExecuteBtn = 0;
                // Only a true result from the insert closes the dialog.
                if(flag) { this.ftFormClose(); }
            }
        }
        #endregion


        #region GdsBarcodeTxt_Enter
        private void GdsBarcodeTxt_Enter(object sender, EventArgs e)
        {
            this.GdsBarcodeTxt.BackColor = Color.Yellow;
        }
        /// <summary>
        /// Return and Down go to the name box. Up keeps focus here because the barcode box is first
        /// in the chain. Escape jumps to the confirm button.
        /// </summary>
        private void GdsBarcodeTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { this.GdsNameTxt.Focus(); }
            if (e.KeyCode == Keys.Escape) { this.WelderixEnterBtn.Focus(); }
            if (e.KeyCode == Keys.Up) { this.GdsBarcodeTxt.Focus(); }
            if (e.KeyCode == Keys.Down) { this.GdsNameTxt.Focus(); }
        }
        private void GdsBarcodeTxt_TextChanged(object sender, EventArgs e)
        {
            // Shows the live length as measured by Str.giLenH, the same measure the Leave check
            // uses, so the user can compare it with the accepted lengths before leaving the box.
            this.BarLenLbl.Text = Str.gsIStr(Str.giLenH(this.GdsBarcodeTxt.Text), 1);
        }
        private void GdsBarcodeTxt_Leave(object sender, EventArgs e)
        {
            this.GdsBarcodeTxt.BackColor = Color.White;
            // The text is cut by Str.gsGetTrimH with a limit of 13, and its Str.giLenH length must
            // then be 7, 8, 12 or 13. For example, a 10-character entry falls to default and is
            // cleared.
            Cde.GdsWrite.GsGcdBarcode = Str.gsGetTrimH(this.GdsBarcodeTxt.Text, 13);
            int length = Str.giLenH(Cde.GdsWrite.GsGcdBarcode);
            switch (length)
            {
                case 8:
                case 13:
                case 7:
                case 12:
                    break;

                default:
                    Cde.GdsWrite.GsGcdBarcode = "";
                    break;
            }
            if (Cde.GdsWrite.GsGcdBarcode != "")
            {
                // A barcode that passed the length check is looked up. A Cde.GiBarSeekCnt of 1 or
                // more clears it, which makes the confirm button refuse to save.
                Cde.gtGdsBarcodeSeek(Cde.GdsWrite.GsGcdBarcode);
                if (Cde.GiBarSeekCnt >= 1) { Cde.GdsWrite.GsGcdBarcode = ""; }
            }
            // Writing back shows the user a blank box when the barcode was rejected.
            this.GdsBarcodeTxt.Text = Cde.GdsWrite.GsGcdBarcode;
        }
        #endregion

        #region GdsNameTxt_Enter
        private void GdsNameTxt_Enter(object sender, EventArgs e)
        {
            this.GdsNameTxt.BackColor = Color.Yellow;
        }
        /// <summary>
        /// Return and Down continue to the size box; Up returns to the barcode box.
        /// </summary>
        private void GdsNameTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { this.GdsKygTxt.Focus(); }
            if (e.KeyCode == Keys.Escape) { this.WelderixEnterBtn.Focus(); }
            if (e.KeyCode == Keys.Up) { this.GdsBarcodeTxt.Focus(); }
            if (e.KeyCode == Keys.Down) { this.GdsKygTxt.Focus(); }
        }
        private void GdsNameTxt_Leave(object sender, EventArgs e)
        {
            this.GdsNameTxt.BackColor = Color.White;
            // The name is cut to a limit of 36, and the box then shows exactly what was stored.
            Cde.GdsWrite.GsGcdName = Str.gsGetTrimH(this.GdsNameTxt.Text, 36);
            this.GdsNameTxt.Text = Cde.GdsWrite.GsGcdName;
        }
        #endregion

        #region GdsKygTxt_Enter
        private void GdsKygTxt_Enter(object sender, EventArgs e)
        {
            this.GdsKygTxt.BackColor = Color.Yellow;
        }
        private void GdsKygTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { this.GdsBoxTxt.Focus(); }
            if (e.KeyCode == Keys.Escape) { this.WelderixEnterBtn.Focus(); }
            if (e.KeyCode == Keys.Up) { this.GdsNameTxt.Focus(); }
            if (e.KeyCode == Keys.Down) { this.GdsBoxTxt.Focus(); }
        }
        private void GdsKygTxt_Leave(object sender, EventArgs e)
        {
            this.GdsKygTxt.BackColor = Color.White;
            // Same pattern as the name, with a limit of 10.
            Cde.GdsWrite.GsGcdKyg = Str.gsGetTrimH(this.GdsKygTxt.Text, 10);
            this.GdsKygTxt.Text = Cde.GdsWrite.GsGcdKyg;
        }
        #endregion

        #region GdsBoxTxt_Enter
        /// <summary>
        /// SelectAll lets a typed number replace the previous value instead of being added to it.
        /// </summary>
        private void GdsBoxTxt_Enter(object sender, EventArgs e)
        {
            this.GdsBoxTxt.BackColor = Color.Yellow;
            this.GdsBoxTxt.SelectAll();
        }
        private void GdsBoxTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { this.GdsDangaTxt.Focus(); }
            if (e.KeyCode == Keys.Escape) { this.WelderixEnterBtn.Focus(); }
            if (e.KeyCode == Keys.Up) { this.GdsKygTxt.Focus(); }
            if (e.KeyCode == Keys.Down) { this.GdsDangaTxt.Focus(); }
        }
        private void GdsBoxTxt_Leave(object sender, EventArgs e)
        {
            this.GdsBoxTxt.BackColor = Color.White;
            // Parsed with the 122 conversion, passed through Vlu.gcAbs, and shown again with the
            // matching 122 formatter. The purchase price box uses the same pair, while the later
            // price boxes use the 140 pair.
            Cde.GdsWrite.GcGcdBoxSu = Vlu.gcAbs(Vlu.gcStrToCur122(this.GdsBoxTxt.Text));
            this.GdsBoxTxt.Text = Vlu.gsCurToStr122(Cde.GdsWrite.GcGcdBoxSu);
        }
        #endregion

        #region GdsDangaTxt_Enter
        private void GdsDangaTxt_Enter(object sender, EventArgs e)
        {
            this.GdsDangaTxt.BackColor = Color.Yellow;
            this.GdsDangaTxt.SelectAll();
        }
        private void GdsDangaTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { this.GdsMechTxt.Focus(); }
            if (e.KeyCode == Keys.Escape) { this.WelderixEnterBtn.Focus(); }
            if (e.KeyCode == Keys.Up) { this.GdsBoxTxt.Focus(); }
            if (e.KeyCode == Keys.Down) { this.GdsMechTxt.Focus(); }
        }
        private void GdsDangaTxt_Leave(object sender, EventArgs e)
        {
            this.GdsDangaTxt.BackColor = Color.White;
            Cde.GdsWrite.GcGcdDanga = Vlu.gcAbs(Vlu.gcStrToCur122(this.GdsDangaTxt.Text));
            this.GdsDangaTxt.Text = Vlu.gsCurToStr122(Cde.GdsWrite.GcGcdDanga);
        }
        #endregion

        #region GdsMechTxt_Enter
        private void GdsMechTxt_Enter(object sender, EventArgs e)
        {
            this.GdsMechTxt.BackColor = Color.Yellow;
            this.GdsMechTxt.SelectAll();
        }
        private void GdsMechTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { this.GdsMech2Txt.Focus(); }
            if (e.KeyCode == Keys.Escape) { this.WelderixEnterBtn.Focus(); }
            if (e.KeyCode == Keys.Up) { this.GdsDangaTxt.Focus(); }
            if (e.KeyCode == Keys.Down) { this.GdsMech2Txt.Focus(); }
        }
        private void GdsMechTxt_Leave(object sender, EventArgs e)
        {
            this.GdsMechTxt.BackColor = Color.White;
            // Uses the 140 parser and formatter as a matching pair, so the text shown again is the
            // formatted form of the stored value.
            Cde.GdsWrite.GcGcdMech = Vlu.gcAbs(Vlu.gcStrToCur140(this.GdsMechTxt.Text));
            this.GdsMechTxt.Text = Vlu.gsCurToStr140(Cde.GdsWrite.GcGcdMech);
        }
        #endregion

        #region GdsMech2Txt_Enter
        private void GdsMech2Txt_Enter(object sender, EventArgs e)
        {
            this.GdsMech2Txt.BackColor = Color.Yellow;
            this.GdsMech2Txt.SelectAll();
        }
        private void GdsMech2Txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Return and Down lead from the prices into the promotion start date.
            if (e.KeyCode == Keys.Return) { this.GdsStDateTxt.Focus(); }
            if (e.KeyCode == Keys.Escape) { this.WelderixEnterBtn.Focus(); }
            if (e.KeyCode == Keys.Up) { this.GdsMechTxt.Focus(); }
            if (e.KeyCode == Keys.Down) { this.GdsStDateTxt.Focus(); }
        }
        private void GdsMech2Txt_Leave(object sender, EventArgs e)
        {
            this.GdsMech2Txt.BackColor = Color.White;
            Cde.GdsWrite.GcGcdMech2 = Vlu.gcAbs(Vlu.gcStrToCur140(this.GdsMech2Txt.Text));
            this.GdsMech2Txt.Text = Vlu.gsCurToStr140(Cde.GdsWrite.GcGcdMech2);
        }
        #endregion

        #region GdsStDateTxt_Enter
        private void GdsStDateTxt_Enter(object sender, EventArgs e)
        {
            this.GdsStDateTxt.BackColor = Color.Yellow;
        }
        private void GdsStDateTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { this.GdsEdDateTxt.Focus(); }
            if (e.KeyCode == Keys.Escape) { this.WelderixEnterBtn.Focus(); }
            if (e.KeyCode == Keys.Up) { this.GdsMech2Txt.Focus(); }
            // Down skips the end date and goes to the promotion price box, while Return goes to
            // the end date.
            if (e.KeyCode == Keys.Down) { this.GdsSaleTxt.Focus(); }
        }
        private void GdsStDateTxt_Leave(object sender, EventArgs e)
        {
            this.GdsStDateTxt.BackColor = Color.White;
            // Up to 8 digits are taken from the text, turned into a number by Str.gcValue, and
            // reformatted by Vlu.gsNos08c before being shown. The end date goes through the same
            // steps.
            Cde.GdsWrite.GsGcdStDtSale = Str.gsGetNumber(this.GdsStDateTxt.Text, 8);
            Cde.GdsWrite.GsGcdStDtSale = Vlu.gsNos08c(Str.gcValue(Cde.GdsWrite.GsGcdStDtSale), 1);
            this.GdsStDateTxt.Text = Cde.GdsWrite.GsGcdStDtSale;
        }
        #endregion

        #region GdsEdDateTxt_Enter
        private void GdsEdDateTxt_Enter(object sender, EventArgs e)
        {
            this.GdsEdDateTxt.BackColor = Color.Yellow;
        }
        private void GdsEdDateTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { this.GdsSaleTxt.Focus(); }
            if (e.KeyCode == Keys.Escape) { this.WelderixEnterBtn.Focus(); }
            if (e.KeyCode == Keys.Up) { this.GdsStDateTxt.Focus(); }
            if (e.KeyCode == Keys.Down) { this.GdsSaleTxt.Focus(); }
        }
        private void GdsEdDateTxt_Leave(object sender, EventArgs e)
        {
            this.GdsEdDateTxt.BackColor = Color.White;
            Cde.GdsWrite.GsGcdEdDtSale = Str.gsGetNumber(this.GdsEdDateTxt.Text, 8);
            Cde.GdsWrite.GsGcdEdDtSale = Vlu.gsNos08c(Str.gcValue(Cde.GdsWrite.GsGcdEdDtSale), 1);
            this.GdsEdDateTxt.Text = Cde.GdsWrite.GsGcdEdDtSale;
        }
        #endregion

        #region GdsSaleTxt_Enter
        private void GdsSaleTxt_Enter(object sender, EventArgs e)
        {
            this.GdsSaleTxt.BackColor = Color.Yellow;
            this.GdsSaleTxt.SelectAll();
        }
        private void GdsSaleTxt_KeyDown(object sender, KeyEventArgs e)
        {
            // Last box in the chain: Return, Down and Escape all lead to the confirm button.
            if (e.KeyCode == Keys.Return) { this.WelderixEnterBtn.Focus(); }
            if (e.KeyCode == Keys.Escape) { this.WelderixEnterBtn.Focus(); }
            if (e.KeyCode == Keys.Up) { this.GdsStDateTxt.Focus(); }
            if (e.KeyCode == Keys.Down) { this.WelderixEnterBtn.Focus(); }
        }
        private void GdsSaleTxt_Leave(object sender, EventArgs e)
        {
            this.GdsSaleTxt.BackColor = Color.White;
            // Stored with the 140 pair, like the sale and discount prices.
            Cde.GdsWrite.GcGcdSalega = Vlu.gcAbs(Vlu.gcStrToCur140(this.GdsSaleTxt.Text));
            this.GdsSaleTxt.Text = Vlu.gsCurToStr140(Cde.GdsWrite.GcGcdSalega);
        }
        #endregion
    }
}
