/*
 * Shows a dialog that asks an ActiveX control for customer data and passes the result back through
 * static fields on Van. On load, Van.GiVanSignDanFlg is reset to 0 and Van.GsVanSignNo to an empty
 * string. The first Shown event starts the request if Sts.GiSetVan is not 3 and Com.GiSelectSign
 * is 0. When the control raises OnCustInfoEnd, the trimmed data is stored, the flag becomes 1 and
 * the form closes. Cancel or Escape closes the form without that, so the flag stays 0.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace MS
{
    public class VanSignFrm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        public VanSignFrm()
        {
            InitializeComponent();

        }       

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

        private AxKISVANMS3Lib.AxKisvanMS3 axKisvanMS31;
        private System.Windows.Forms.Label WelderixTitleLbl;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VanSignFrm));
            this.axKisvanMS31 = new AxKISVANMS3Lib.AxKisvanMS3();
            this.WelderixTitleLbl = new System.Windows.Forms.Label();
            this.WelderixExitBtn = new System.Windows.Forms.Button();

            ((System.ComponentModel.ISupportInitialize)(this.axKisvanMS31)).BeginInit();
            this.SuspendLayout();

            ((System.Windows.Forms.AxHost)(this.axKisvanMS31)).Enabled = true;
            this.axKisvanMS31.Location = new System.Drawing.Point(207, 194);
            this.axKisvanMS31.Name = "axKisvanMS31";
            ((System.Windows.Forms.AxHost)(this.axKisvanMS31)).OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axKisvanMS31.OcxState")));
            this.axKisvanMS31.Size = new System.Drawing.Size(55, 50);
            this.axKisvanMS31.TabIndex = 3;
            this.axKisvanMS31.OnCustInfoEnd += new System.EventHandler(axKisvanMS31_OnCustInfoEnd);

            this.WelderixTitleLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.WelderixTitleLbl.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixTitleLbl.Location = new System.Drawing.Point(2, 71);
            this.WelderixTitleLbl.Name = "WelderixTitleLbl";
            this.WelderixTitleLbl.Size = new System.Drawing.Size(280, 33);
            this.WelderixTitleLbl.TabIndex = 4;
            this.WelderixTitleLbl.Text = "고객 정보 입력 대기";
            this.WelderixTitleLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.WelderixExitBtn.BackColor = System.Drawing.Color.Silver;
            this.WelderixExitBtn.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.WelderixExitBtn.Location = new System.Drawing.Point(112, 171);
            this.WelderixExitBtn.Name = "WelderixExitBtn";
            this.WelderixExitBtn.Size = new System.Drawing.Size(61, 30);
            this.WelderixExitBtn.TabIndex = 0;
            this.WelderixExitBtn.Text = "취소";
            this.WelderixExitBtn.UseVisualStyleBackColor = false;
            this.WelderixExitBtn.Click += new System.EventHandler(this.WelderixExitBtn_Click);
            this.WelderixExitBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WelderixExitBtn_KeyDown);

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.WelderixExitBtn);
            this.Controls.Add(this.WelderixTitleLbl);
            this.Controls.Add(this.axKisvanMS31);
            this.MaximizeBox = false;
            this.Name = "VanSignFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "고객정보";
            this.Load += new System.EventHandler(this.VanSignFrm_Load);
            this.Shown += new System.EventHandler(this.VanSignFrm_Shown);
            this.Activated += new System.EventHandler(this.VanSignFrm_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VanSignFrm_FormClosed);

            ((System.ComponentModel.ISupportInitialize)(this.axKisvanMS31)).EndInit();
            this.ResumeLayout(false);

        }

        private void VanSignFrm_Load(object sender, System.EventArgs e)
        {
            Van.GiVanSignDanFlg = 0;
            Van.GsVanSignNo = "";
        }

        private void VanSignFrm_Activated(object sender, System.EventArgs e)
        {            
        }

        /// <summary>
        /// Makes sure the request starts only on the first Shown event, because the field is never
        /// set back to 0.
        /// </summary>
        int fiFirstRun = 0;
        private void VanSignFrm_Shown(object sender, System.EventArgs e)
        {
            if (this.fiFirstRun == 0)
            {
                this.fiFirstRun = 1;
                this.ftSignCmitExecute();
            }
        }

        private void VanSignFrm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
        }
               
        private void WelderixExitBtn_Click(object sender, System.EventArgs e)
        {
            this.ftFormClose();
        }

        private void WelderixExitBtn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.ftFormClose();
            }
        }

        private void ftFormClose()
        {
            this.Close();
        }

        private void ftSignCmitExecute()
        {
            // Otherwise nothing is requested, and the form stays open until Cancel or Escape
            // closes it.
            if (Sts.GiSetVan != 3 && Com.GiSelectSign == 0)
            {
                // Port and baud rate are set before KisGetCustInfo. The data comes through
                // OnCustInfoEnd, not from a return value.
                this.axKisvanMS31.SetPortNo((short)Sts.GiSetSignPortNo);
                this.axKisvanMS31.SetBaudRate(57600); 
                this.axKisvanMS31.KisGetCustInfo();
            }
        }

        private void axKisvanMS31_OnCustInfoEnd(object sender, System.EventArgs e)
        {
            // The number is stored before the flag becomes 1, so a caller that reads 1 finds the
            // data already in place.
            Van.GsVanSignNo = Str.gsTrim(this.axKisvanMS31.strCustInfoData);
            Van.GiVanSignDanFlg = 1;
            this.ftFormClose();
        }

        private System.Windows.Forms.Button WelderixExitBtn;
    }
}
