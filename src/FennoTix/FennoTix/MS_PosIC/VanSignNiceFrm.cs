/*
 * Dialog that, on its first showing, calls Nic.gsExecute_Nice_Sno and stores a sign number in the
 * shared Van fields, then closes itself. Load clears those fields, and Shown then runs the
 * request. The request is skipped when Sts.GiSetVan is 3 or Com.GiSelectSign is nonzero.
 */
namespace MS
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class VanSignNiceFrm : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Set to 1 on the first Shown event, so the request runs at most once per form instance.
        /// </summary>
        private int fiFirstRun;
        private Label MdoTitleLbl;
        private Button MdoExitBtn;

        public VanSignNiceFrm()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void ftFormClose()
        {
            base.Close();
        }

        private void ftSignCmitExecute()
        {
            if ((Sts.GiSetVan != 3) && (Com.GiSelectSign == 0))
            {
                string str = Nic.gsExecute_Nice_Sno();

                // Only a reply beginning with "#" is parsed. Any other reply leaves the Van fields
                // as Load cleared them.
                if (Str.gsLeftH(str, 1) == "#")
                {
                    // For example, if gsMidH(str, 6, 2) yields "05", length is 5, and the sign
                    // number is gsMidH(str, 8, 5).
                    int length = Str.giValue(Str.gsMidH(str, 6, 2));

                    Van.GsVanSignNo = Str.gsMidH(str, 8, length);
                    Van.GiVanSignDanFlg = 1;
                }
            }
            // The dialog closes whether or not a sign number was obtained.
            ftFormClose();
        }

        private void InitializeComponent()
        {
            this.MdoExitBtn = new System.Windows.Forms.Button();
            this.MdoTitleLbl = new System.Windows.Forms.Label();
            this.SuspendLayout();

            this.MdoExitBtn.BackColor = System.Drawing.Color.Silver;
            this.MdoExitBtn.Font = new System.Drawing.Font("굴림", 9.75f,
                System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(129)));
            this.MdoExitBtn.Location = new System.Drawing.Point(112, 171);
            this.MdoExitBtn.Name = "MdoExitBtn";
            this.MdoExitBtn.Size = new System.Drawing.Size(61, 30);
            this.MdoExitBtn.TabIndex = 0;
            this.MdoExitBtn.Text = "취소";
            this.MdoExitBtn.UseVisualStyleBackColor = false;

            this.MdoTitleLbl.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.MdoTitleLbl.Font = new System.Drawing.Font("굴림", 15.75f,
                System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(129)));
            this.MdoTitleLbl.Location = new System.Drawing.Point(2, 71);
            this.MdoTitleLbl.Name = "MdoTitleLbl";
            this.MdoTitleLbl.Size = new System.Drawing.Size(280, 33);
            this.MdoTitleLbl.TabIndex = 10;
            this.MdoTitleLbl.Text = "고객 정보 입력 대기";
            this.MdoTitleLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.MdoExitBtn);
            this.Controls.Add(this.MdoTitleLbl);
            this.MaximizeBox = false;
            this.Name = "VanSignNiceFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "고객정보 - NiCE";

            this.Load += new System.EventHandler(this.VanSignNiceFrm_Load);
            this.Shown += new System.EventHandler(this.VanSignNiceFrm_Shown);
            this.Activated += new System.EventHandler(this.VanSignNiceFrm_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VanSignNiceFrm_FormClosed);

            this.ResumeLayout(false);
        }

        private void MdoExitBtn_Click(object sender, EventArgs e)
        {
            this.ftFormClose();
        }

        private void MdoExitBtn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.ftFormClose();
            }
        }

        private void VanSignNiceFrm_Activated(object sender, EventArgs e)
        {
        }

        private void VanSignNiceFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void VanSignNiceFrm_Load(object sender, EventArgs e)
        {
            // Reset before Shown runs, so a result from an earlier showing never carries over.
            Van.GiVanSignDanFlg = 0;
            Van.GsVanSignNo = "";
        }

        private void VanSignNiceFrm_Shown(object sender, EventArgs e)
        {
            if (this.fiFirstRun == 0)
            {
                this.fiFirstRun = 1;
                this.ftSignCmitExecute();
            }
        }
    }
}
