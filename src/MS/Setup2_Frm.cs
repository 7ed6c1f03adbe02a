/*
 * Shows a settings dialog. On load it fills the four labels with the SQL Server version text, the
 * product level, and two fields cut from the Sts.GsSetPosDB string, and sets the two checkboxes
 * from stored settings. The save button writes both checkbox flags back to Com and to the settings
 * store, then closes; the cancel button or Escape closes without writing. The card tax radio
 * buttons only show Van.GiPosCardTaxSelt and are never saved.
 */
using System;
using System.Windows.Forms;

using ADODB;   //<--- "ADO 2.8" COM Object 를 Reference 해야 함.

namespace MS
{
    public partial class Setup2Frm : Form
    {
        #region "Form Fields"
        /// <summary>
        /// Set to 1 by the first Shown event so the initial focus is given only once; Load resets
        /// it to 0.
        /// </summary>
        int fiFirstRun = 0;
        string fStrSQL = "";
        string fsMsSQL_Version = "";
        string fsMsSQL_ProductLevel = "";
        #endregion

        public Setup2Frm()
        {
            InitializeComponent();
        }

        private void Setup2Frm_Load(object sender, EventArgs e)
        {
            fiFirstRun = 0;

            // Must run before the label assignments below, because it fills the two version fields
            // they read.
            ftGet_MsSQL_Version();

            MnuDisp1Lbl.Text = fsMsSQL_Version;
            MnuDisp2Lbl.Text = fsMsSQL_ProductLevel;
            
            // Fields are read from Str.GsSplitStr1 only when splitting on ";" reports at least
            // five parts. Each field is cut with Str.gsMid from a fixed start position.
            if( Str.giSplitString(Sts.GsSetPosDB,";",1) >= 5)
            {
                string sSvrName = "", sDbName = "", sWsNo = "", sPosNo = "";

                sSvrName = Str.gsMid(Str.GsSplitStr1[1], 8);
                sDbName = Str.gsMid(Str.GsSplitStr1[5], 10);
                sWsNo = Str.gsMid(Str.GsSplitStr1[3], 5);
                sPosNo = Str.gsMid(Str.GsSplitStr1[4], 5);

                MnuDisp3Lbl.Text = sSvrName;
                MnuDisp4Lbl.Text = sDbName;
            }

            Com.GiSelectPrintOnOff = Str.giValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "GiSelectPrintOnOff"));
            // Only a stored value of 1 checks the box, so an empty or unparsable setting shows it
            // unchecked.
            PrintOnOffChk.Checked = Com.GiSelectPrintOnOff == 1 ? true : false;

            Com.GiSelectSoundOff = Str.giValue(Sts.gsGetSetting("WelderixPanme", "WelderixPosSet", "GiSelectSoundOff"));
            SoundOffChk.Checked = Com.GiSelectSoundOff == 1 ? true : false;

            // These are three separate tests, so a value outside 0 to 2 leaves every option
            // unchecked.
            if( Van.GiPosCardTaxSelt == 0 )
            {
                CardTax0Opt.Checked = true;
            }
            if (Van.GiPosCardTaxSelt == 1)
            {
                CardTax1Opt.Checked = true;
            }
            if (Van.GiPosCardTaxSelt == 2)
            {
                CardTax2Opt.Checked = true;
            }

            // Kept disabled so the group stays display only, which matches the save handler never
            // reading it.
            CardTaxFme.Enabled = false;  
        }

        private void Setup2Frm_Activated(object sender, EventArgs e)
        {

        }

        private void Setup2Frm_Shown(object sender, EventArgs e)
        {
            if( fiFirstRun == 0 )
            {
                fiFirstRun = 1;
                WelderixExitBtn.Focus();
            }
        }

        private void WelderixEnterBtn_Click(object sender, EventArgs e)
        {
            // Flags are kept as 1 or 0 so that Load's "== 1" test reads them back correctly.
            Com.GiSelectPrintOnOff = PrintOnOffChk.Checked == true ? 1 : 0;
            Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "GiSelectPrintOnOff", Str.gsIStr(Com.GiSelectPrintOnOff));
             
            Com.GiSelectSoundOff = SoundOffChk.Checked == true ? 1 : 0;
            Sts.gtSaveSetting("WelderixPanme", "WelderixPosSet", "GiSelectSoundOff", Str.gsIStr(Com.GiSelectSoundOff));
            
            ftFormClose();
        }

        private void WelderixExitBtn_Click(object sender, EventArgs e)
        {
            ftFormClose();
        }

        private void ftFormClose()
        {
            this.Close();
        }

        /// <summary>
        /// Escape on either button closes the form without saving.
        /// </summary>
        private void WelderixEnterBtn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                ftFormClose();
            }
        }

        private void WelderixExitBtn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                ftFormClose();
            }
        }

        /// <summary>
        /// Runs two queries in turn on the shared Ado.GAdoRst1. Each Close is needed before the
        /// recordset is opened again. An empty result leaves the matching field as an empty string.
        /// </summary>
        private void ftGet_MsSQL_Version()
        {
            int i = 0;

            fStrSQL = " Select (@@Version) As Vr ";
                       
            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1), Ado.GAdoCon1, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
            i = Ado.GAdoRst1.RecordCount;
            if (i >= 1)
            {
                // Tab characters in the version text are replaced with spaces before it is shown
                // in a label.
                fsMsSQL_Version = Str.gsReplace(Str.gsGetNullTrim(Ado.GAdoRst1.Fields["Vr"].Value.ToString()), Str.gsChr(9),  " ");
            }
            else
            {
                fsMsSQL_Version = "";
            }
            Ado.GAdoRst1.Close();


            fStrSQL = " Select Cast(SERVERPROPERTY('ProductLevel') As VarChar) As Lv ";

            Ado.GAdoRst1.Open(Com.gsSQL(fStrSQL, 1), Ado.GAdoCon1, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 0);
            i = Ado.GAdoRst1.RecordCount;
            if (i >= 1)
            {
                fsMsSQL_ProductLevel = Str.gsGetNullTrim(Ado.GAdoRst1.Fields["Lv"].Value.ToString());                
            }
            else
            {
                fsMsSQL_ProductLevel = "";                
            }
            Ado.GAdoRst1.Close();
        }

        
    }
}
