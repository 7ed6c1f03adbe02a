/*
 * Shows a yes/no prompt and passes the answer back through shared static fields on Com rather than
 * through a return value. The caller sets Com.GsChoiceTitle before showing the form, which puts it
 * in the title label on load, and reads Com.GiChoiceYesNo after the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MS
{
    public class YesNoFrm : Form
    {
        public YesNoFrm()
        {
            InitializeComponent();
        }

        private void YesNoFrm_Load(object sender, EventArgs e)
        {
            // Reset on every load so a 1 left over from an earlier prompt is not read as a yes;
            // any close except the Enter button keeps it 0.
            Com.GiChoiceYesNo = 0;
            WelderixTitleLbl.Text = Com.GsChoiceTitle;
        }

        private void YesNoFrm_Activated(object sender, EventArgs e)
        {
            
        }

        private void WelderixEnterBtn_Click(object sender, EventArgs e)
        {
            // Set before closing, so the caller sees 1 as soon as the form is gone.
            Com.GiChoiceYesNo = 1;
            ftFormClose();
        }

        private void WelderixExitBtn_Click(object sender, EventArgs e)
        {
            ftFormClose();
        }

        private void ftFormClose()
        {
            Close();
        }

        private void WelderixEnterBtn_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes without touching the flag, so it counts as a no.
            if (e.KeyCode == Keys.Escape) { ftFormClose(); }
        }

        private void WelderixExitBtn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { ftFormClose(); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && ( components != null))
            {
            	components.Dispose(); 
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button WelderixEnterBtn;
        private System.Windows.Forms.Label WelderixTitleLbl;
        private System.Windows.Forms.Button WelderixExitBtn;

        private void InitializeComponent()
        {
            WelderixEnterBtn = new System.Windows.Forms.Button();
            WelderixTitleLbl = new System.Windows.Forms.Label();
            WelderixExitBtn = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // WelderixEnterBtn
            // 
            WelderixEnterBtn.BackColor = Color.FromArgb(255, 224, 192);
            WelderixEnterBtn.Font = new Font("굴림", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)(129));
            WelderixEnterBtn.Location = new System.Drawing.Point(106, 192);
            WelderixEnterBtn.Name = "WelderixEnterBtn";
            WelderixEnterBtn.Size = new System.Drawing.Size(61, 30);
            WelderixEnterBtn.TabIndex = 0;
            WelderixEnterBtn.Text = "확인";
            WelderixEnterBtn.UseVisualStyleBackColor = false;
            WelderixEnterBtn.Click += (sender, e) => WelderixEnterBtn_Click(sender, e);
            WelderixEnterBtn.KeyDown += (sender, e) => WelderixEnterBtn_KeyDown(sender, e);
            // 
            // WelderixTitleLbl
            // 
            WelderixTitleLbl.BackColor = Color.FromArgb(255, 192, 255);
            WelderixTitleLbl.Font = new Font("굴림", 15.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)(129));
            WelderixTitleLbl.Location = new System.Drawing.Point(12, 60);
            WelderixTitleLbl.Name = "WelderixTitleLbl";
            WelderixTitleLbl.Size = new System.Drawing.Size(311, 33);
            WelderixTitleLbl.TabIndex = 2;
            WelderixTitleLbl.Text = "확인 취소 선택";
            WelderixTitleLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WelderixExitBtn
            // 
            WelderixExitBtn.BackColor = Color.Silver;
            WelderixExitBtn.Font = new Font("굴림", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)(129));
            WelderixExitBtn.Location = new System.Drawing.Point(169, 192);
            WelderixExitBtn.Name = "WelderixExitBtn";
            WelderixExitBtn.Size = new System.Drawing.Size(61, 30);
            WelderixExitBtn.TabIndex = 1;
            WelderixExitBtn.Text = "취소";
            WelderixExitBtn.UseVisualStyleBackColor = false;
            WelderixExitBtn.Click += (sender, e) => WelderixExitBtn_Click(sender, e);
            WelderixExitBtn.KeyDown += (sender, e) => WelderixExitBtn_KeyDown(sender, e);
            // 
            // YesNoFrm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.LightSteelBlue;
            ClientSize = new System.Drawing.Size(334, 262);
            Controls.Add(WelderixExitBtn);
            Controls.Add(WelderixEnterBtn);
            Controls.Add(WelderixTitleLbl);
            MaximizeBox = false;
            Name = "YesNoFrm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "선택하기";
            Load += (sender, e) => YesNoFrm_Load(sender, e);
            Activated += (sender, e) => YesNoFrm_Activated(sender, e);
            ResumeLayout(false);
        }
    }
}
