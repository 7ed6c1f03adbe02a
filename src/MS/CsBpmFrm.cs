/*
 * Shows up to twelve buttons whose captions come from Cde.gsGetPanCsBpmName(1..12) and reports the
 * chosen position back through the shared fields Com.GiPanCsBpmFlg and Com.GiPanCsBpmSel. Load
 * clears the flag and reads the previous position, and Activated then puts focus on that button.
 * The keys shown in the side labels (1 to 9, 0, + and -) move focus between buttons, and each
 * button's Enter handler moves the highlight. A click on a button with non-empty text stores its
 * position, sets the flag to 1 and closes the form. Escape closes the form without touching the
 * flag, so it keeps the 0 set in Load.
 */
namespace MS
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class CsBpmFrm : Form
    {
        /// <summary>
        /// Re-entry guard for ftGdsSelectKey. It is 1 while a choice is being stored and the form
        /// is closing, and 0 otherwise, so a second click that arrives during Close is ignored and
        /// cannot overwrite Com.GiPanCsBpmSel.
        /// </summary>
        private int fiGsSeltExecuteBtn;
        /// <summary>
        /// Position (1 to 12) of the button to focus on activation. Load seeds it from
        /// Com.GiPanCsBpmSel, and Activated resets any value outside that range to 1.
        /// </summary>
        private int fiSelt;
        private IContainer components = null;
        /// <summary>
        /// Twelve choice buttons. The number in each name matches the position passed to
        /// Cde.gsGetPanCsBpmName in Load and to ftGdsSelectKey in its Click handler.
        /// </summary>
        private Button GdsName01Cmd;
        private Button GdsName02Cmd;
        private Button GdsName03Cmd;
        private Button GdsName04Cmd;
        private Button GdsName05Cmd;
        private Button GdsName06Cmd;
        private Button GdsName07Cmd;
        private Button GdsName08Cmd;
        private Button GdsName09Cmd;
        private Button GdsName10Cmd;
        private Button GdsName11Cmd;
        private Button GdsName12Cmd;
        /// <summary>
        /// Key hint labels, one to the left of each button, showing the key that ftGdsNameKeyPress
        /// maps to that button. The label names do not follow the buttons: label2 sits beside
        /// GdsName01Cmd and shows 1, while Label1 sits beside GdsName12Cmd and shows -.
        /// </summary>
        private Label Label1;
        private Label label10;
        private Label Label12;
        private Label label11;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        /// <summary>
        /// After any Enter event, every button is first reset to fColorDefault and then only the
        /// newly focused button gets fColorSelect, so exactly one button looks selected.
        /// </summary>
        private Color fColorDefault = Color.Lavender;
        private Color fColorSelect = Color.DarkOrange;

        public CsBpmFrm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs each time the form becomes active, not only the first time, so focus goes back to
        /// the remembered button whenever the form is reactivated. Example: a Com.GiPanCsBpmSel of
        /// 0 or 13 gives fiSelt 1 and focuses GdsName01Cmd, while 7 focuses GdsName07Cmd, whose
        /// Enter handler then moves the highlight there.
        /// </summary>
        private void CsBpmFrm_Activated(object sender, EventArgs e)
        {
            // Clamps to the first button so that an out-of-range position still leaves focus on a
            // real button.
            if ((this.fiSelt < 1) || (this.fiSelt > 12))
            {
                this.fiSelt = 1;
            }
            if (this.fiSelt == 1)
            {
                this.GdsName01Cmd.Focus();
            }
            if (this.fiSelt == 2)
            {
                this.GdsName02Cmd.Focus();
            }
            if (this.fiSelt == 3)
            {
                this.GdsName03Cmd.Focus();
            }
            if (this.fiSelt == 4)
            {
                this.GdsName04Cmd.Focus();
            }
            if (this.fiSelt == 5)
            {
                this.GdsName05Cmd.Focus();
            }
            if (this.fiSelt == 6)
            {
                this.GdsName06Cmd.Focus();
            }
            if (this.fiSelt == 7)
            {
                this.GdsName07Cmd.Focus();
            }
            if (this.fiSelt == 8)
            {
                this.GdsName08Cmd.Focus();
            }
            if (this.fiSelt == 9)
            {
                this.GdsName09Cmd.Focus();
            }
            if (this.fiSelt == 10)
            {
                this.GdsName10Cmd.Focus();
            }
            if (this.fiSelt == 11)
            {
                this.GdsName11Cmd.Focus();
            }
            if (this.fiSelt == 12)
            {
                this.GdsName12Cmd.Focus();
            }
        }

        /// <summary>
        /// Clearing Com.GiPanCsBpmFlg here means it still reads 0 after any close that does not go
        /// through ftGdsSelectKey, such as Escape. Captions are reloaded on every load, and a
        /// button whose caption comes back empty cannot be chosen because its Click handler checks
        /// for empty text.
        /// </summary>
        private void CsBpmFrm_Load(object sender, EventArgs e)
        {
            Com.GiPanCsBpmFlg = 0;
            // Stores the previous choice so Activated can focus it. Load runs before the first
            // Activated, so the value is already in place.
            this.fiSelt = Com.GiPanCsBpmSel;
            this.GdsName01Cmd.Text = Cde.gsGetPanCsBpmName(1);
            this.GdsName02Cmd.Text = Cde.gsGetPanCsBpmName(2);
            this.GdsName03Cmd.Text = Cde.gsGetPanCsBpmName(3);
            this.GdsName04Cmd.Text = Cde.gsGetPanCsBpmName(4);
            this.GdsName05Cmd.Text = Cde.gsGetPanCsBpmName(5);
            this.GdsName06Cmd.Text = Cde.gsGetPanCsBpmName(6);
            this.GdsName07Cmd.Text = Cde.gsGetPanCsBpmName(7);
            this.GdsName08Cmd.Text = Cde.gsGetPanCsBpmName(8);
            this.GdsName09Cmd.Text = Cde.gsGetPanCsBpmName(9);
            this.GdsName10Cmd.Text = Cde.gsGetPanCsBpmName(10);
            this.GdsName11Cmd.Text = Cde.gsGetPanCsBpmName(11);
            this.GdsName12Cmd.Text = Cde.gsGetPanCsBpmName(12);
        }

        /// <summary>
        /// Resets all twelve buttons to the default colour. Every Enter handler calls this before
        /// painting its own button, and that step is what removes the previous highlight.
        /// </summary>
        private void ftDisplayBackColor()
        {
            this.GdsName01Cmd.BackColor = this.fColorDefault;
            this.GdsName02Cmd.BackColor = this.fColorDefault;
            this.GdsName03Cmd.BackColor = this.fColorDefault;
            this.GdsName04Cmd.BackColor = this.fColorDefault;
            this.GdsName05Cmd.BackColor = this.fColorDefault;
            this.GdsName06Cmd.BackColor = this.fColorDefault;
            this.GdsName07Cmd.BackColor = this.fColorDefault;
            this.GdsName08Cmd.BackColor = this.fColorDefault;
            this.GdsName09Cmd.BackColor = this.fColorDefault;
            this.GdsName10Cmd.BackColor = this.fColorDefault;
            this.GdsName11Cmd.BackColor = this.fColorDefault;
            this.GdsName12Cmd.BackColor = this.fColorDefault;
        }

        /// <summary>
        /// The single close point, used both by Escape and by a committed choice.
        /// </summary>
        private void ftFormClose()
        {
            this.Close();
        }

        /// <summary>
        /// Shared KeyDown handler for all buttons. Only Escape acts: it closes the form with
        /// Com.GiPanCsBpmFlg left at the 0 from Load, so no choice is reported.
        /// </summary>
        private void ftGdsNameKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.ftFormClose();
            }
        }

        /// <summary>
        /// Shared KeyPress handler that maps the typed character to a button and only moves focus
        /// there: 1 to 9 go to buttons 1 to 9, 0 to button 10, + to button 11 and - to button 12.
        /// It does not select anything. Focusing raises that button's Enter event, which moves the
        /// highlight, and any other character is ignored.
        /// </summary>
        private void ftGdsNameKeyPress(object sender, KeyPressEventArgs e, int iSel)
        {
            if (e.KeyChar == '1')
            {
                this.GdsName01Cmd.Focus();
            }
            if (e.KeyChar == '2')
            {
                this.GdsName02Cmd.Focus();
            }
            if (e.KeyChar == '3')
            {
                this.GdsName03Cmd.Focus();
            }
            if (e.KeyChar == '4')
            {
                this.GdsName04Cmd.Focus();
            }
            if (e.KeyChar == '5')
            {
                this.GdsName05Cmd.Focus();
            }
            if (e.KeyChar == '6')
            {
                this.GdsName06Cmd.Focus();
            }
            if (e.KeyChar == '7')
            {
                this.GdsName07Cmd.Focus();
            }
            if (e.KeyChar == '8')
            {
                this.GdsName08Cmd.Focus();
            }
            if (e.KeyChar == '9')
            {
                this.GdsName09Cmd.Focus();
            }
            if (e.KeyChar == '0')
            {
                this.GdsName10Cmd.Focus();
            }
            if (e.KeyChar == '+')
            {
                this.GdsName11Cmd.Focus();
            }
            if (e.KeyChar == '-')
            {
                this.GdsName12Cmd.Focus();
            }
        }

        /// <summary>
        /// Commits a choice by setting Com.GiPanCsBpmFlg to 1 and Com.GiPanCsBpmSel to iSel (1 to
        /// 12). Both are set before Close is called, so they are already in place while the form
        /// closes.
        /// </summary>
        private void ftGdsSelectKey(int iSel)
        {
            // Skips the call when a selection is already in progress, for example when a second
            // Click is raised while Close is still running.
            if (this.fiGsSeltExecuteBtn == 0)
            {
                this.fiGsSeltExecuteBtn = 1;
                Com.GiPanCsBpmFlg = 1;
                Com.GiPanCsBpmSel = iSel;
                this.ftFormClose();
                // Clears the guard once Close returns, so it does not stay set.
                this.fiGsSeltExecuteBtn = 0;
            }
        }

        /// <summary>
        /// The empty-text check leaves a button inert when Cde.gsGetPanCsBpmName gave it no
        /// caption. With a caption, clicking GdsName01Cmd stores position 1.
        /// </summary>
        private void GdsName01Cmd_Click(object sender, EventArgs e)
        {
            if (this.GdsName01Cmd.Text != "")
            {
                this.ftGdsSelectKey(1);
            }
        }

        /// <summary>
        /// Enter fires when the button gains focus, whether from Tab, from a key handled in
        /// ftGdsNameKeyPress or from Activated. The reset-then-paint order leaves only this button
        /// in fColorSelect.
        /// </summary>
        private void GdsName01Cmd_Enter(object sender, EventArgs e)
        {
            this.ftDisplayBackColor();
            this.GdsName01Cmd.BackColor = this.fColorSelect;
        }

        /// <summary>
        /// Delegates so that Escape behaves the same whichever button has focus.
        /// </summary>
        private void GdsName01Cmd_KeyDown(object sender, KeyEventArgs e)
        {
            this.ftGdsNameKeyDown(sender, e);
        }

        /// <summary>
        /// Passes typed characters to the shared key mapping. Every button uses the same mapping,
        /// so a key jumps to its button no matter which button currently has focus.
        /// </summary>
        private void GdsName01Cmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ftGdsNameKeyPress(sender, e, 1);
        }

        /// <summary>
        /// Same pattern as GdsName01Cmd_Click, with position 2. Each Click handler passes its own
        /// number, and that number is what Com.GiPanCsBpmSel receives.
        /// </summary>
        private void GdsName02Cmd_Click(object sender, EventArgs e)
        {
            if (this.GdsName02Cmd.Text != "")
            {
                this.ftGdsSelectKey(2);
            }
        }

        private void GdsName02Cmd_Enter(object sender, EventArgs e)
        {
            this.ftDisplayBackColor();
            this.GdsName02Cmd.BackColor = this.fColorSelect;
        }

        private void GdsName02Cmd_KeyDown(object sender, KeyEventArgs e)
        {
            this.ftGdsNameKeyDown(sender, e);
        }

        private void GdsName02Cmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ftGdsNameKeyPress(sender, e, 1);
        }

        private void GdsName03Cmd_Click(object sender, EventArgs e)
        {
            if (this.GdsName03Cmd.Text != "")
            {
                this.ftGdsSelectKey(3);
            }
        }

        private void GdsName03Cmd_Enter(object sender, EventArgs e)
        {
            this.ftDisplayBackColor();
            this.GdsName03Cmd.BackColor = this.fColorSelect;
        }

        private void GdsName03Cmd_KeyDown(object sender, KeyEventArgs e)
        {
            this.ftGdsNameKeyDown(sender, e);
        }

        private void GdsName03Cmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ftGdsNameKeyPress(sender, e, 1);
        }

        private void GdsName04Cmd_Click(object sender, EventArgs e)
        {
            if (this.GdsName04Cmd.Text != "")
            {
                this.ftGdsSelectKey(4);
            }
        }

        private void GdsName04Cmd_Enter(object sender, EventArgs e)
        {
            this.ftDisplayBackColor();
            this.GdsName04Cmd.BackColor = this.fColorSelect;
        }

        private void GdsName04Cmd_KeyDown(object sender, KeyEventArgs e)
        {
            this.ftGdsNameKeyDown(sender, e);
        }

        private void GdsName04Cmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ftGdsNameKeyPress(sender, e, 1);
        }

        private void GdsName05Cmd_Click(object sender, EventArgs e)
        {
            if (this.GdsName05Cmd.Text != "")
            {
                this.ftGdsSelectKey(5);
            }
        }

        private void GdsName05Cmd_Enter(object sender, EventArgs e)
        {
            this.ftDisplayBackColor();
            this.GdsName05Cmd.BackColor = this.fColorSelect;
        }

        private void GdsName05Cmd_KeyDown(object sender, KeyEventArgs e)
        {
            this.ftGdsNameKeyDown(sender, e);
        }

        private void GdsName05Cmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ftGdsNameKeyPress(sender, e, 1);
        }

        private void GdsName06Cmd_Click(object sender, EventArgs e)
        {
            if (this.GdsName06Cmd.Text != "")
            {
                this.ftGdsSelectKey(6);
            }
        }

        private void GdsName06Cmd_Enter(object sender, EventArgs e)
        {
            this.ftDisplayBackColor();
            this.GdsName06Cmd.BackColor = this.fColorSelect;
        }

        private void GdsName06Cmd_KeyDown(object sender, KeyEventArgs e)
        {
            this.ftGdsNameKeyDown(sender, e);
        }

        private void GdsName06Cmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ftGdsNameKeyPress(sender, e, 1);
        }

        private void GdsName07Cmd_Click(object sender, EventArgs e)
        {
            if (this.GdsName07Cmd.Text != "")
            {
                this.ftGdsSelectKey(7);
            }
        }

        private void GdsName07Cmd_Enter(object sender, EventArgs e)
        {
            this.ftDisplayBackColor();
            this.GdsName07Cmd.BackColor = this.fColorSelect;
        }

        private void GdsName07Cmd_KeyDown(object sender, KeyEventArgs e)
        {
            this.ftGdsNameKeyDown(sender, e);
        }

        private void GdsName07Cmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ftGdsNameKeyPress(sender, e, 1);
        }

        private void GdsName08Cmd_Click(object sender, EventArgs e)
        {
            if (this.GdsName08Cmd.Text != "")
            {
                this.ftGdsSelectKey(8);
            }
        }

        private void GdsName08Cmd_Enter(object sender, EventArgs e)
        {
            this.ftDisplayBackColor();
            this.GdsName08Cmd.BackColor = this.fColorSelect;
        }

        private void GdsName08Cmd_KeyDown(object sender, KeyEventArgs e)
        {
            this.ftGdsNameKeyDown(sender, e);
        }

        private void GdsName08Cmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ftGdsNameKeyPress(sender, e, 1);
        }

        private void GdsName09Cmd_Click(object sender, EventArgs e)
        {
            if (this.GdsName09Cmd.Text != "")
            {
                this.ftGdsSelectKey(9);
            }
        }

        private void GdsName09Cmd_Enter(object sender, EventArgs e)
        {
            this.ftDisplayBackColor();
            this.GdsName09Cmd.BackColor = this.fColorSelect;
        }

        private void GdsName09Cmd_KeyDown(object sender, KeyEventArgs e)
        {
            this.ftGdsNameKeyDown(sender, e);
        }

        private void GdsName09Cmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ftGdsNameKeyPress(sender, e, 1);
        }

        private void GdsName10Cmd_Click(object sender, EventArgs e)
        {
            if (this.GdsName10Cmd.Text != "")
            {
                this.ftGdsSelectKey(10);
            }
        }

        private void GdsName10Cmd_Enter(object sender, EventArgs e)
        {
            this.ftDisplayBackColor();
            this.GdsName10Cmd.BackColor = this.fColorSelect;
        }

        private void GdsName10Cmd_KeyDown(object sender, KeyEventArgs e)
        {
            this.ftGdsNameKeyDown(sender, e);
        }

        private void GdsName10Cmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ftGdsNameKeyPress(sender, e, 1);
        }

        private void GdsName11Cmd_Click(object sender, EventArgs e)
        {
            if (this.GdsName11Cmd.Text != "")
            {
                this.ftGdsSelectKey(11);
            }
        }

        private void GdsName11Cmd_Enter(object sender, EventArgs e)
        {
            this.ftDisplayBackColor();
            this.GdsName11Cmd.BackColor = this.fColorSelect;
        }

        private void GdsName11Cmd_KeyDown(object sender, KeyEventArgs e)
        {
            this.ftGdsNameKeyDown(sender, e);
        }

        private void GdsName11Cmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ftGdsNameKeyPress(sender, e, 1);
        }

        /// <summary>
        /// The last position, reached by the - key and stored as 12.
        /// </summary>
        private void GdsName12Cmd_Click(object sender, EventArgs e)
        {
            if (this.GdsName12Cmd.Text != "")
            {
                this.ftGdsSelectKey(12);
            }
        }

        private void GdsName12Cmd_Enter(object sender, EventArgs e)
        {
            this.ftDisplayBackColor();
            this.GdsName12Cmd.BackColor = this.fColorSelect;
        }

        private void GdsName12Cmd_KeyDown(object sender, KeyEventArgs e)
        {
            this.ftGdsNameKeyDown(sender, e);
        }

        private void GdsName12Cmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.ftGdsNameKeyPress(sender, e, 1);
        }

        /// <summary>
        /// Standard designer disposal. The components container is disposed only on an explicit
        /// dispose and only if it exists, and then the base Form releases the buttons and labels it
        /// holds.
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
        /// Builds the layout. Each button is created, styled, placed in a single column with its
        /// key label to its left, and wired to its Click, Enter, KeyDown and KeyPress handlers,
        /// with layout suspended until all controls are added. GdsName01Cmd starts in DarkOrange
        /// with visual style colours turned off, so it looks selected before any Enter fires. The
        /// form's Load and Activated handlers are attached at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.GdsName12Cmd = new Button();
            this.Label1 = new Label();
            this.GdsName11Cmd = new Button();
            this.Label12 = new Label();
            this.GdsName10Cmd = new Button();
            this.label11 = new Label();
            this.GdsName09Cmd = new Button();
            this.label10 = new Label();
            this.GdsName08Cmd = new Button();
            this.label9 = new Label();
            this.GdsName07Cmd = new Button();
            this.label8 = new Label();
            this.GdsName06Cmd = new Button();
            this.label7 = new Label();
            this.GdsName05Cmd = new Button();
            this.label6 = new Label();
            this.GdsName04Cmd = new Button();
            this.label5 = new Label();
            this.GdsName03Cmd = new Button();
            this.label4 = new Label();
            this.GdsName02Cmd = new Button();
            this.label3 = new Label();
            this.GdsName01Cmd = new Button();
            this.label2 = new Label();
            base.SuspendLayout();
            this.GdsName12Cmd.Font = new Font("굴림", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.GdsName12Cmd.Location = new Point(0x1f, 0x119);
            this.GdsName12Cmd.Name = "GdsName12Cmd";
            this.GdsName12Cmd.Size = new Size(0xf7, 0x19);
            this.GdsName12Cmd.TabIndex = 0x112;
            this.GdsName12Cmd.TextAlign = ContentAlignment.MiddleLeft;
            this.GdsName12Cmd.UseVisualStyleBackColor = true;
            this.GdsName12Cmd.Click += new EventHandler(this.GdsName12Cmd_Click);
            this.GdsName12Cmd.Enter += new EventHandler(this.GdsName12Cmd_Enter);
            this.GdsName12Cmd.KeyDown += new KeyEventHandler(this.GdsName12Cmd_KeyDown);
            this.GdsName12Cmd.KeyPress += new KeyPressEventHandler(this.GdsName12Cmd_KeyPress);
            this.Label1.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.Label1.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.Label1.Location = new Point(8, 0x11b);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(20, 0x15);
            this.Label1.TabIndex = 0x111;
            this.Label1.Text = "-";
            this.Label1.TextAlign = ContentAlignment.MiddleCenter;
            this.GdsName11Cmd.Font = new Font("굴림", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.GdsName11Cmd.Location = new Point(0x1f, 0x100);
            this.GdsName11Cmd.Name = "GdsName11Cmd";
            this.GdsName11Cmd.Size = new Size(0xf7, 0x19);
            this.GdsName11Cmd.TabIndex = 0x110;
            this.GdsName11Cmd.TextAlign = ContentAlignment.MiddleLeft;
            this.GdsName11Cmd.UseVisualStyleBackColor = true;
            this.GdsName11Cmd.Click += new EventHandler(this.GdsName11Cmd_Click);
            this.GdsName11Cmd.Enter += new EventHandler(this.GdsName11Cmd_Enter);
            this.GdsName11Cmd.KeyDown += new KeyEventHandler(this.GdsName11Cmd_KeyDown);
            this.GdsName11Cmd.KeyPress += new KeyPressEventHandler(this.GdsName11Cmd_KeyPress);
            this.Label12.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.Label12.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.Label12.Location = new Point(8, 0x102);
            this.Label12.Name = "Label12";
            this.Label12.Size = new Size(20, 0x15);
            this.Label12.TabIndex = 0x10f;
            this.Label12.Text = "+";
            this.Label12.TextAlign = ContentAlignment.MiddleCenter;
            this.GdsName10Cmd.Font = new Font("굴림", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.GdsName10Cmd.Location = new Point(0x1f, 0xe7);
            this.GdsName10Cmd.Name = "GdsName10Cmd";
            this.GdsName10Cmd.Size = new Size(0xf7, 0x19);
            this.GdsName10Cmd.TabIndex = 270;
            this.GdsName10Cmd.TextAlign = ContentAlignment.MiddleLeft;
            this.GdsName10Cmd.UseVisualStyleBackColor = true;
            this.GdsName10Cmd.Click += new EventHandler(this.GdsName10Cmd_Click);
            this.GdsName10Cmd.Enter += new EventHandler(this.GdsName10Cmd_Enter);
            this.GdsName10Cmd.KeyDown += new KeyEventHandler(this.GdsName10Cmd_KeyDown);
            this.GdsName10Cmd.KeyPress += new KeyPressEventHandler(this.GdsName10Cmd_KeyPress);
            this.label11.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.label11.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.label11.Location = new Point(8, 0xe9);
            this.label11.Name = "label11";
            this.label11.Size = new Size(20, 0x15);
            this.label11.TabIndex = 0x10d;
            this.label11.Text = "0";
            this.label11.TextAlign = ContentAlignment.MiddleCenter;
            this.GdsName09Cmd.Font = new Font("굴림", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.GdsName09Cmd.Location = new Point(0x1f, 0xce);
            this.GdsName09Cmd.Name = "GdsName09Cmd";
            this.GdsName09Cmd.Size = new Size(0xf7, 0x19);
            this.GdsName09Cmd.TabIndex = 0x10c;
            this.GdsName09Cmd.TextAlign = ContentAlignment.MiddleLeft;
            this.GdsName09Cmd.UseVisualStyleBackColor = true;
            this.GdsName09Cmd.Click += new EventHandler(this.GdsName09Cmd_Click);
            this.GdsName09Cmd.Enter += new EventHandler(this.GdsName09Cmd_Enter);
            this.GdsName09Cmd.KeyDown += new KeyEventHandler(this.GdsName09Cmd_KeyDown);
            this.GdsName09Cmd.KeyPress += new KeyPressEventHandler(this.GdsName09Cmd_KeyPress);
            this.label10.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.label10.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.label10.Location = new Point(8, 0xd0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(20, 0x15);
            this.label10.TabIndex = 0x10b;
            this.label10.Text = "9";
            this.label10.TextAlign = ContentAlignment.MiddleCenter;
            this.GdsName08Cmd.Font = new Font("굴림", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.GdsName08Cmd.Location = new Point(0x1f, 0xb5);
            this.GdsName08Cmd.Name = "GdsName08Cmd";
            this.GdsName08Cmd.Size = new Size(0xf7, 0x19);
            this.GdsName08Cmd.TabIndex = 0x10a;
            this.GdsName08Cmd.TextAlign = ContentAlignment.MiddleLeft;
            this.GdsName08Cmd.UseVisualStyleBackColor = true;
            this.GdsName08Cmd.Click += new EventHandler(this.GdsName08Cmd_Click);
            this.GdsName08Cmd.Enter += new EventHandler(this.GdsName08Cmd_Enter);
            this.GdsName08Cmd.KeyDown += new KeyEventHandler(this.GdsName08Cmd_KeyDown);
            this.GdsName08Cmd.KeyPress += new KeyPressEventHandler(this.GdsName08Cmd_KeyPress);
            this.label9.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.label9.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.label9.Location = new Point(8, 0xb7);
            this.label9.Name = "label9";
            this.label9.Size = new Size(20, 0x15);
            this.label9.TabIndex = 0x109;
            this.label9.Text = "8";
            this.label9.TextAlign = ContentAlignment.MiddleCenter;
            this.GdsName07Cmd.Font = new Font("굴림", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.GdsName07Cmd.Location = new Point(0x1f, 0x9c);
            this.GdsName07Cmd.Name = "GdsName07Cmd";
            this.GdsName07Cmd.Size = new Size(0xf7, 0x19);
            this.GdsName07Cmd.TabIndex = 0x108;
            this.GdsName07Cmd.TextAlign = ContentAlignment.MiddleLeft;
            this.GdsName07Cmd.UseVisualStyleBackColor = true;
            this.GdsName07Cmd.Click += new EventHandler(this.GdsName07Cmd_Click);
            this.GdsName07Cmd.Enter += new EventHandler(this.GdsName07Cmd_Enter);
            this.GdsName07Cmd.KeyDown += new KeyEventHandler(this.GdsName07Cmd_KeyDown);
            this.GdsName07Cmd.KeyPress += new KeyPressEventHandler(this.GdsName07Cmd_KeyPress);
            this.label8.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.label8.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.label8.Location = new Point(8, 0x9e);
            this.label8.Name = "label8";
            this.label8.Size = new Size(20, 0x15);
            this.label8.TabIndex = 0x107;
            this.label8.Text = "7";
            this.label8.TextAlign = ContentAlignment.MiddleCenter;
            this.GdsName06Cmd.Font = new Font("굴림", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.GdsName06Cmd.Location = new Point(0x1f, 0x83);
            this.GdsName06Cmd.Name = "GdsName06Cmd";
            this.GdsName06Cmd.Size = new Size(0xf7, 0x19);
            this.GdsName06Cmd.TabIndex = 0x106;
            this.GdsName06Cmd.TextAlign = ContentAlignment.MiddleLeft;
            this.GdsName06Cmd.UseVisualStyleBackColor = true;
            this.GdsName06Cmd.Click += new EventHandler(this.GdsName06Cmd_Click);
            this.GdsName06Cmd.Enter += new EventHandler(this.GdsName06Cmd_Enter);
            this.GdsName06Cmd.KeyDown += new KeyEventHandler(this.GdsName06Cmd_KeyDown);
            this.GdsName06Cmd.KeyPress += new KeyPressEventHandler(this.GdsName06Cmd_KeyPress);
            this.label7.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.label7.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.label7.Location = new Point(8, 0x85);
            this.label7.Name = "label7";
            this.label7.Size = new Size(20, 0x15);
            this.label7.TabIndex = 0x105;
            this.label7.Text = "6";
            this.label7.TextAlign = ContentAlignment.MiddleCenter;
            this.GdsName05Cmd.Font = new Font("굴림", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.GdsName05Cmd.Location = new Point(0x1f, 0x6a);
            this.GdsName05Cmd.Name = "GdsName05Cmd";
            this.GdsName05Cmd.Size = new Size(0xf7, 0x19);
            this.GdsName05Cmd.TabIndex = 260;
            this.GdsName05Cmd.TextAlign = ContentAlignment.MiddleLeft;
            this.GdsName05Cmd.UseVisualStyleBackColor = true;
            this.GdsName05Cmd.Click += new EventHandler(this.GdsName05Cmd_Click);
            this.GdsName05Cmd.Enter += new EventHandler(this.GdsName05Cmd_Enter);
            this.GdsName05Cmd.KeyDown += new KeyEventHandler(this.GdsName05Cmd_KeyDown);
            this.GdsName05Cmd.KeyPress += new KeyPressEventHandler(this.GdsName05Cmd_KeyPress);
            this.label6.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.label6.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.label6.Location = new Point(8, 0x6c);
            this.label6.Name = "label6";
            this.label6.Size = new Size(20, 0x15);
            this.label6.TabIndex = 0x103;
            this.label6.Text = "5";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            this.GdsName04Cmd.Font = new Font("굴림", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.GdsName04Cmd.Location = new Point(0x1f, 0x51);
            this.GdsName04Cmd.Name = "GdsName04Cmd";
            this.GdsName04Cmd.Size = new Size(0xf7, 0x19);
            this.GdsName04Cmd.TabIndex = 0x102;
            this.GdsName04Cmd.TextAlign = ContentAlignment.MiddleLeft;
            this.GdsName04Cmd.UseVisualStyleBackColor = true;
            this.GdsName04Cmd.Click += new EventHandler(this.GdsName04Cmd_Click);
            this.GdsName04Cmd.Enter += new EventHandler(this.GdsName04Cmd_Enter);
            this.GdsName04Cmd.KeyDown += new KeyEventHandler(this.GdsName04Cmd_KeyDown);
            this.GdsName04Cmd.KeyPress += new KeyPressEventHandler(this.GdsName04Cmd_KeyPress);
            this.label5.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.label5.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.label5.Location = new Point(8, 0x53);
            this.label5.Name = "label5";
            this.label5.Size = new Size(20, 0x15);
            this.label5.TabIndex = 0x101;
            this.label5.Text = "4";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            this.GdsName03Cmd.Font = new Font("굴림", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.GdsName03Cmd.Location = new Point(0x1f, 0x38);
            this.GdsName03Cmd.Name = "GdsName03Cmd";
            this.GdsName03Cmd.Size = new Size(0xf7, 0x19);
            this.GdsName03Cmd.TabIndex = 0x100;
            this.GdsName03Cmd.TextAlign = ContentAlignment.MiddleLeft;
            this.GdsName03Cmd.UseVisualStyleBackColor = true;
            this.GdsName03Cmd.Click += new EventHandler(this.GdsName03Cmd_Click);
            this.GdsName03Cmd.Enter += new EventHandler(this.GdsName03Cmd_Enter);
            this.GdsName03Cmd.KeyDown += new KeyEventHandler(this.GdsName03Cmd_KeyDown);
            this.GdsName03Cmd.KeyPress += new KeyPressEventHandler(this.GdsName03Cmd_KeyPress);
            this.label4.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.label4.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.label4.Location = new Point(8, 0x3a);
            this.label4.Name = "label4";
            this.label4.Size = new Size(20, 0x15);
            this.label4.TabIndex = 0xff;
            this.label4.Text = "3";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            this.GdsName02Cmd.Font = new Font("굴림", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.GdsName02Cmd.Location = new Point(0x1f, 0x1f);
            this.GdsName02Cmd.Name = "GdsName02Cmd";
            this.GdsName02Cmd.Size = new Size(0xf7, 0x19);
            this.GdsName02Cmd.TabIndex = 0xfe;
            this.GdsName02Cmd.TextAlign = ContentAlignment.MiddleLeft;
            this.GdsName02Cmd.UseVisualStyleBackColor = true;
            this.GdsName02Cmd.Click += new EventHandler(this.GdsName02Cmd_Click);
            this.GdsName02Cmd.Enter += new EventHandler(this.GdsName02Cmd_Enter);
            this.GdsName02Cmd.KeyDown += new KeyEventHandler(this.GdsName02Cmd_KeyDown);
            this.GdsName02Cmd.KeyPress += new KeyPressEventHandler(this.GdsName02Cmd_KeyPress);
            this.label3.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.label3.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.label3.Location = new Point(8, 0x21);
            this.label3.Name = "label3";
            this.label3.Size = new Size(20, 0x15);
            this.label3.TabIndex = 0xfd;
            this.label3.Text = "2";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            this.GdsName01Cmd.BackColor = Color.DarkOrange;
            this.GdsName01Cmd.Font = new Font("굴림", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.GdsName01Cmd.Location = new Point(0x1f, 6);
            this.GdsName01Cmd.Name = "GdsName01Cmd";
            this.GdsName01Cmd.Size = new Size(0xf7, 0x19);
            this.GdsName01Cmd.TabIndex = 0xfb;
            this.GdsName01Cmd.TextAlign = ContentAlignment.MiddleLeft;
            this.GdsName01Cmd.UseVisualStyleBackColor = false;
            this.GdsName01Cmd.Click += new EventHandler(this.GdsName01Cmd_Click);
            this.GdsName01Cmd.Enter += new EventHandler(this.GdsName01Cmd_Enter);
            this.GdsName01Cmd.KeyDown += new KeyEventHandler(this.GdsName01Cmd_KeyDown);
            this.GdsName01Cmd.KeyPress += new KeyPressEventHandler(this.GdsName01Cmd_KeyPress);
            this.label2.BackColor = Color.FromArgb(0xc0, 0xff, 0xff);
            this.label2.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.label2.Location = new Point(8, 8);
            this.label2.Name = "label2";
            this.label2.Size = new Size(20, 0x15);
            this.label2.TabIndex = 0xfc;
            this.label2.Text = "1";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ActiveCaption;
            base.ClientSize = new Size(0x11c, 0x138);
            base.Controls.Add(this.GdsName12Cmd);
            base.Controls.Add(this.Label1);
            base.Controls.Add(this.GdsName11Cmd);
            base.Controls.Add(this.Label12);
            base.Controls.Add(this.GdsName10Cmd);
            base.Controls.Add(this.label11);
            base.Controls.Add(this.GdsName09Cmd);
            base.Controls.Add(this.label10);
            base.Controls.Add(this.GdsName08Cmd);
            base.Controls.Add(this.label9);
            base.Controls.Add(this.GdsName07Cmd);
            base.Controls.Add(this.label8);
            base.Controls.Add(this.GdsName06Cmd);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.GdsName05Cmd);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.GdsName04Cmd);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.GdsName03Cmd);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.GdsName02Cmd);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.GdsName01Cmd);
            base.Controls.Add(this.label2);
            base.MaximizeBox = false;
            base.Name = "CsBpmFrm";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "반품사유";
            base.Load += new EventHandler(this.CsBpmFrm_Load);
            base.Activated += new EventHandler(this.CsBpmFrm_Activated);
            base.ResumeLayout(false);
        }
    }
}
