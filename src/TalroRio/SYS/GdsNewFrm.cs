
/*
 * Shows a small barcode-error dialog. When the form loads, it fills its labels from the shared Com
 * error fields, and each time it is activated it plays a wave file from the startup folder. Both
 * the confirm button's click and Escape pressed while that button has focus close it through
 * ftFormClose. Com.GsErrTitle, GsErrBarcode and GiErrCount must be set before the form loads.
 */
using System;
using System.Windows.Forms;

//
using System.Runtime.InteropServices;

namespace MS
{
    public partial class GdsNewFrm : Form
    {
        [DllImport("winmm.dll")]
        public static extern bool PlaySound(string fname, int Mod, int flag);
        public int SND_ASYNC = 0x0001;
        public int SND_FILENAME = 0x00020000;
        public int SND_PURGE = 0x0040;

        public GdsNewFrm()
        {
            InitializeComponent();
        }

        private void GdsNewFrm_Load(object sender, EventArgs e)
        {
            GdsTitleLbl.Text = Com.GsErrTitle;
            GdsBarcodeLbl.Text = Com.GsErrBarcode;
            GdsCountLbl.Text = "";
            // A zero count leaves the label empty; any other count is shown wrapped in square
            // brackets.
            if (Com.GiErrCount != 0)
            {
                GdsCountLbl.Text = "[" + Str.gsIStr(Com.GiErrCount) + "]";
            }
        }

        private void MdoExitBtn_Click(object sender, EventArgs e)
        {
            ftFormClose();
        }

        private void MdoExitBtn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                ftFormClose();
            }
        }

        private void ftFormClose()
        {
            this.Close();
        }

        private void GdsNewFrm_Activated(object sender, EventArgs e)
        {
            // Activated fires each time the form regains focus, so the sound can replay whenever
            // the user returns to it.
            string strFile = System.Windows.Forms.Application.StartupPath.ToString() + @"\eMedal.wav";
            try
            {
                if (System.IO.File.Exists(strFile) == true)
                    this.ftPlay(strFile, this.SND_FILENAME | this.SND_ASYNC);
            }
            catch (System.Exception exErr)
            {
                // Failures are recorded in Com.GsErrMessage rather than rethrown, so the dialog
                // still shows.
                Com.GsErrMessage = exErr.Message;
            }
        }

        // PlaySound 수행 소리를 실행한다.
        private void ftPlay(string fName, int SoundFlags)
        {
            PlaySound(fName, 0, SoundFlags);
        }

        /// <summary>
        /// 실행중인 소리를 멈추게한다
        /// </summary>
        private void ftPlayStop()
        {
            // A null file name with SND_PURGE stops any sound that is playing.
            PlaySound(null, 0, SND_PURGE);
        }
    }
}
