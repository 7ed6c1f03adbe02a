/*
 * Collects one scanned barcode string and leaves it in the shared field Van.GsKakaoZeroBar for the
 * code that opened this dialog. Load picks the title from Van.GiKaKaoZero (1 or 2, otherwise
 * blank) and clears the Van fields, so a cancel returns an empty barcode. Enter in the text box or
 * the confirm button runs ftFormEnter, which accepts trimmed non-empty text. When the text is
 * empty and Sts.GiSetVan is 9, it stores "#" instead, and otherwise it returns focus for another
 * scan. Escape in the text box or on either button closes without a value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ADODB;
using FPSpread;

namespace MS
{
    public class KzScanFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Guards the one-time focus call in Shown.
        /// </summary>
        int fiFirstRun;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button MdoExitBtn;
        private System.Windows.Forms.Button MdoEnterBtn;
        private System.Windows.Forms.Label MdoTitleLbl;
        private System.Windows.Forms.Label BarDispLbl;
        private System.Windows.Forms.TextBox BarScanTxt;
        public KzScanFrm()
        {
            InitializeComponent();
        }

        private void KzScanFrm_Load(object sender, System.EventArgs e)
        {
            fiFirstRun = 0;

            MdoTitleLbl.Text = "";
            if (Van.GiKaKaoZero == 1) { MdoTitleLbl.Text = "카카오페이 바코드 스캔"; }
            if (Van.GiKaKaoZero == 2) { MdoTitleLbl.Text = "제로페이 바코드 스캔"; }

            BarScanTxt.Text = "";
            BarDispLbl.Text = "";

            // All three shared results are reset so nothing from an earlier scan survives a
            // cancel.
            Van.GsKakaoZeroBar = "";
            Van.GsKakaoZeroSelt = "";
            Van.GcKakaoZeroDc = new decimal(0);

            MdoEnterBtn.Enabled = true; //Button 활성화
            MdoExitBtn.Enabled = true;  //Button 활성화
        }

        private void KzScanFrm_Activated(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Focus is set here because a control cannot take focus before the form is visible, which
        /// is the case during Load.
        /// </summary>
        private void KzScanFrm_Shown(System.Object sender, System.EventArgs e)
        {
            if (fiFirstRun == 0)
            {
                fiFirstRun = 1;
                BarScanTxt.Focus();
            }
        }
        // **************************************************************************************************
        // ?Click, ?BtnDown(GotFocus), ?KeyDown 이벤트에서 함수 호출, KeyCode==13 KeyAscii==0 경우

        private void MdoEnterBtn_Click(System.Object sender, System.EventArgs e)
        {
            ftFormEnter();
        }

        private void MdoExitBtn_Click(System.Object sender, System.EventArgs e)
        {
            ftFormClose();
        }

        private void ftFormEnter()
        {
            // The trimmed text is written to the shared field before the check, so an empty scan
            // leaves "" there.
            Van.GsKakaoZeroBar = Str.gsGetTrim(BarScanTxt.Text);
            if (Van.GsKakaoZeroBar != "")
            {
                BarDispLbl.Text = Van.GsKakaoZeroBar;
                ftFormClose();
            }
            else if (Sts.GiSetVan == 9)
            {
                // In this setting an empty scan still closes the dialog and hands back "#", so the
                // caller receives a non-empty marker.
                Van.GsKakaoZeroBar = "#";
                BarDispLbl.Text = Van.GsKakaoZeroBar;
                ftFormClose();
            }
            else
            {
                // Keeps the dialog open and puts the cursor back for a rescan.
                BarScanTxt.Focus();
            }
        }

        private void ftFormClose()
        {
            Close();
        }

        private void MdoEnterBtn_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                ftFormClose();
            }
        }

        private void MdoExitBtn_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                ftFormClose();
            }
        }
        // **************************************************************************************************
        private void BarScanTxt_Enter(System.Object sender, System.EventArgs e)
        {
            BarScanTxt.BackColor = Color.Yellow;
        }

        private void BarScanTxt_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //Enter나 Esc시 KeyAscii = 0 처리
            if (e.KeyChar == '\r' || e.KeyChar == '\x1B')
            {
                // Stops the Enter and Escape characters from reaching the text box; their actions
                // were already taken in KeyDown, which fires before KeyPress.
                e.Handled = true;
            }
        }

        private void BarScanTxt_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                ftFormClose();
            }
            // A scanner that ends its input with Enter submits the scan through this branch.
            if (e.KeyCode == Keys.Return)
            {
                ftFormEnter();
            }
        }

        private void BarScanTxt_Leave(System.Object sender, System.EventArgs e)
        {
            BarScanTxt.BackColor = Color.White;
            // Trimming here means the text already looks the way ftFormEnter will store it.
            BarScanTxt.Text = Str.gsGetTrim(BarScanTxt.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.MdoExitBtn = new System.Windows.Forms.Button();
            this.MdoEnterBtn = new System.Windows.Forms.Button();
            this.MdoTitleLbl = new System.Windows.Forms.Label();
            this.BarDispLbl = new System.Windows.Forms.Label();
            this.BarScanTxt = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // MdoExitBtn
            // 
            this.MdoExitBtn.BackColor = System.Drawing.Color.Silver;
            this.MdoExitBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoExitBtn.Location = new System.Drawing.Point(169, 192);
            this.MdoExitBtn.Name = "MdoExitBtn";
            this.MdoExitBtn.Size = new System.Drawing.Size(61, 30);
            this.MdoExitBtn.TabIndex = 3;
            this.MdoExitBtn.Text = "취소";
            this.MdoExitBtn.UseVisualStyleBackColor = false;
            this.MdoExitBtn.Click += new System.EventHandler(this.MdoExitBtn_Click);
            this.MdoExitBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoExitBtn_KeyDown);
            // 
            // MdoEnterBtn
            // 
            this.MdoEnterBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.MdoEnterBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoEnterBtn.Location = new System.Drawing.Point(106, 192);
            this.MdoEnterBtn.Name = "MdoEnterBtn";
            this.MdoEnterBtn.Size = new System.Drawing.Size(61, 30);
            this.MdoEnterBtn.TabIndex = 2;
            this.MdoEnterBtn.Text = "확인";
            this.MdoEnterBtn.UseVisualStyleBackColor = false;
            this.MdoEnterBtn.Click += new System.EventHandler(this.MdoEnterBtn_Click);
            this.MdoEnterBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MdoEnterBtn_KeyDown);
            // 
            // MdoTitleLbl
            // 
            this.MdoTitleLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.MdoTitleLbl.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.MdoTitleLbl.Location = new System.Drawing.Point(12, 32);
            this.MdoTitleLbl.Name = "MdoTitleLbl";
            this.MdoTitleLbl.Size = new System.Drawing.Size(311, 33);
            this.MdoTitleLbl.TabIndex = 4;
            this.MdoTitleLbl.Text = "카카오페이 바코드 스캔";
            this.MdoTitleLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BarDispLbl
            // 
            this.BarDispLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BarDispLbl.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BarDispLbl.Location = new System.Drawing.Point(12, 136);
            this.BarDispLbl.Name = "BarDispLbl";
            this.BarDispLbl.Size = new System.Drawing.Size(311, 23);
            this.BarDispLbl.TabIndex = 1;
            this.BarDispLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BarScanTxt
            // 
            this.BarScanTxt.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BarScanTxt.Location = new System.Drawing.Point(12, 91);
            this.BarScanTxt.Name = "BarScanTxt";
            this.BarScanTxt.Size = new System.Drawing.Size(311, 26);
            this.BarScanTxt.TabIndex = 0;
            this.BarScanTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BarScanTxt_KeyDown);
            this.BarScanTxt.Leave += new System.EventHandler(this.BarScanTxt_Leave);
            this.BarScanTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BarScanTxt_KeyPress);
            this.BarScanTxt.Enter += new System.EventHandler(this.BarScanTxt_Enter);
            // 
            // KzScanFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 262);
            this.Controls.Add(this.BarDispLbl);
            this.Controls.Add(this.BarScanTxt);
            this.Controls.Add(this.MdoExitBtn);
            this.Controls.Add(this.MdoEnterBtn);
            this.Controls.Add(this.MdoTitleLbl);
            this.MaximizeBox = false;
            this.Name = "KzScanFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "QR바코드스캔";
            this.Load += new System.EventHandler(this.KzScanFrm_Load);
            this.Shown += new System.EventHandler(this.KzScanFrm_Shown);
            this.Activated += new System.EventHandler(this.KzScanFrm_Activated);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
