// KIS 서명패드 ActiveX 대체 (stand-in): AxKISVANMS3Lib.AxKisvanMS3 (KIS 서명패드 MS3).
// src/ 의 VanCardFrom (전자서명), VanSignFrm (고객정보 입력) 이 부르는 멤버만 담는다. 패드 장치가 없으므로:
// 서명은 받은 것으로 하여 OnSignEnd, KisGetSignBMP 는 서명 그림(BMP)을 파일로 쓴다.
// 고객 입력 번호는 환경변수 VANSTUB_PAD (없으면 고객이 아직 누르지 않은 것 : 이벤트 없음). 포트 번호가 0 이하면 OnPadError.
// 이벤트는 실제 컨트롤처럼 호출이 돌아온 뒤 (메시지 루프에서) 일어난다. 호출부가 AxHost 로 변환하므로 AxHost 를 잇는다.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace AxKISVANMS3Lib
{
    public class AxKisvanMS3 : AxHost
    {
        public AxKisvanMS3() : base("00000000-0000-0000-0000-000000000000") { }
        // Mono 의 AxHost 는 ActiveX 를 띄우지 못한다 : 창 없는 컨트롤로 둔다
        protected override void CreateHandle() { }
        protected override void SetVisibleCore(bool value) { }
        public override bool Enabled { get; set; }

        short fiPort;
        public string strCustInfoData = "";
        public event EventHandler OnSignEnd, OnPadError, OnCustInfoEnd;

        public void SetPortNo(short nPort) { fiPort = nPort; }
        public void SetBaudRate(int nBaud) { }

        public void KisElecSign(string strCardNo, string strTrInfo) { ftLater(fiPort > 0 ? OnSignEnd : OnPadError); }

        /// <summary>
        /// The card and transaction arguments are ignored, and the same fixed 128×64 stroke is
        /// always written.
        /// </summary>
        public void KisGetSignBMP(string strCardNo, string strTrInfo, string strFileName)
        {
            using (var b = new Bitmap(128, 64))
            using (var g = Graphics.FromImage(b))
            {
                g.Clear(Color.White);
                g.DrawLines(Pens.Black, new[] { new Point(12, 44), new Point(38, 14), new Point(60, 46), new Point(88, 18), new Point(116, 40) });
                b.Save(strFileName, ImageFormat.Bmp);
            }
        }

        public void KisGetCustInfo()
        {
            string lsPad = Environment.GetEnvironmentVariable("VANSTUB_PAD");
            if (fiPort <= 0) ftLater(OnPadError);
            else if (!string.IsNullOrEmpty(lsPad)) { strCustInfoData = lsPad; ftLater(OnCustInfoEnd); }
        }

        void ftLater(EventHandler h)
        {
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) => { t.Dispose(); h?.Invoke(this, EventArgs.Empty); };
            t.Start();
        }
    }
}
