/*
 * Edits the read-only main-server connection string in Sts.GsSetMain2DB through five text boxes.
 * The constructor builds the boxes and fills them from the current string. fsSetMain2DB rebuilds a
 * string from the boxes. The test button only tries to open that string, while the enter button
 * stores it and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MS
{
    // 메인 서버(조회용, 읽기전용) DB 설정 : Sts.GsSetMain2DB 를 입력한다. 저장은 SetupFrm 의 [확인] 에서 한다.
    public class WelderixSvrRoFrm : Form
    {
        private TextBox[] fTxt = new TextBox[5];
        private Button MdoEnterBtn;
        private Button MdoTestBtn;
        private Button MdoExitBtn;
        /// <summary>
        /// Index i of these prefixes fills fTxt[i] and matches fsName, and fsSetMain2DB relies on
        /// the same order: 0 server, 1 database, 2 uid, 3 pwd, 4 port.
        /// </summary>
        private static readonly string[] fsKey = { "server=", "database=", "uid=", "pwd=", "port=" };
        private static readonly string[] fsName = { "서버", "DB", "ID", "비밀번호", "포트" };

        public WelderixSvrRoFrm()
        {
            for (int i = 0; i < 5; i++)
            {
                Label lbl = new Label();
                lbl.Location = new Point(15, 18 + i * 28);
                lbl.Size = new Size(70, 20);
                lbl.Text = fsName[i];
                fTxt[i] = new TextBox();
                fTxt[i].Location = new Point(90, 15 + i * 28);
                fTxt[i].Size = new Size(200, 21);
                Controls.Add(lbl);
                Controls.Add(fTxt[i]);
            }
            fTxt[3].PasswordChar = '*';
            MdoTestBtn = ftButton("접속확인", 15, MdoTestBtn_Click);
            MdoEnterBtn = ftButton("확인", 110, MdoEnterBtn_Click);
            MdoExitBtn = ftButton("종료", 205, (s, e) => Close());
            ClientSize = new Size(305, 200);
            MaximizeBox = false;
            Name = "WelderixSvrRoFrm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "메인 서버 (조회용) 설정";

            //설정값 표시 : server=..;driver=..;uid=..;pwd=..;database=..;port=..
            foreach (string sItem in (Sts.GsSetMain2DB ?? "").Split(';'))
            {
                for (int i = 0; i < 5; i++)
                {
                    // For "server=Abc;driver={SQL Server};uid=sa", box 0 gets "Abc" and box 2 gets
                    // "sa". The driver item matches no prefix and is dropped. A repeated key
                    // leaves its last value.
                    if (sItem.StartsWith(fsKey[i], StringComparison.OrdinalIgnoreCase)) fTxt[i].Text = sItem.Substring(fsKey[i].Length);
                }
            }
        }

        private Button ftButton(string sText, int iLeft, EventHandler oClick)
        {
            Button btn = new Button();
            btn.Location = new Point(iLeft, 160);
            btn.Size = new Size(85, 30);
            btn.Text = sText;
            btn.Click += oClick;
            Controls.Add(btn);
            return btn;
        }

        private string fsSetMain2DB()
        {
            // Server, DB, ID and password are required. If any of them is blank after trimming,
            // the result is "", so Enter stores an empty string.
            for (int i = 0; i < 4; i++)
            {
                if (Str.gsTrim(fTxt[i].Text) == "") return "";
            }
            // The driver is always written as {SQL Server}, and the port is added only when it is
            // filled.
            string sDB = "server=" + Str.gsTrim(fTxt[0].Text) + ";driver={SQL Server};uid=" + Str.gsTrim(fTxt[2].Text) + ";pwd=" + Str.gsTrim(fTxt[3].Text) + ";database=" + Str.gsTrim(fTxt[1].Text);
            if (Str.gsTrim(fTxt[4].Text) != "") sDB = sDB + ";port=" + Str.gsTrim(fTxt[4].Text);
            return sDB;
        }

        private void MdoTestBtn_Click(object sender, EventArgs e)
        {
            string sDB = fsSetMain2DB();
            // The driver swap applies only to this test, so the stored string keeps {SQL Server}.
            if (Sts.GiSetMainMySQL != 0) sDB = Str.gsReplace(sDB, "{SQL Server}", "{PostgreSQL Ansi}");
            ADODB.Connection oCon = new ADODB.Connection();
            try
            {
                oCon.ConnectionTimeout = 10;
                oCon.Open(sDB, "", "", 0);
                oCon.Close();
                foreach (TextBox oTxt in fTxt) oTxt.ForeColor = Color.Blue;
            }
            catch (Exception e1)
            {
                // Red text on every box marks a failed open and blue marks success. The error text
                // goes to Com.GsErrMessage.
                foreach (TextBox oTxt in fTxt) oTxt.ForeColor = Color.Red;
                Com.GsErrMessage = e1.Message;
            }
        }

        private void MdoEnterBtn_Click(object sender, EventArgs e)
        {
            Sts.GsSetMain2DB = fsSetMain2DB();
            Close();
        }
    }
}
