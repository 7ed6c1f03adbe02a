/*
 * Builds 60 product buttons, 10 across and 6 down, each with a price label, binding fields and
 * handlers by name through reflection.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace MS
{
    // 단축 상품 선택 화면의 컨트롤 배치 : 상품 버튼 60 개 (GdsName01Cmd ~ GdsName60Cmd) 와 가격 (GdsPrice01Lbl ~), 10 x 6
    public partial class GdsSelectFrm
    {
        private void InitializeComponent()
        {
            const BindingFlags fFlags = BindingFlags.NonPublic | BindingFlags.Instance;
            SuspendLayout();
            for (int i = 1; i <= 60; i++)
            {
                string sNo = i.ToString("00");
                Button btn = new Button { Name = "GdsName" + sNo + "Cmd", Location = new Point(5 + (i - 1) % 10 * 100, 5 + (i - 1) / 10 * 90), Size = new Size(96, 64), BackColor = fColorDefault };
                Label lbl = new Label { Name = "GdsPrice" + sNo + "Lbl", Location = new Point(btn.Left, btn.Bottom), Size = new Size(96, 20), TextAlign = ContentAlignment.MiddleRight };
                GetType().GetField(btn.Name, fFlags).SetValue(this, btn);
                GetType().GetField(lbl.Name, fFlags).SetValue(this, lbl);
                btn.Click += (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), this, btn.Name + "_Click");
                btn.Enter += (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), this, btn.Name + "_Enter");
                btn.KeyDown += (KeyEventHandler)Delegate.CreateDelegate(typeof(KeyEventHandler), this, btn.Name + "_KeyDown");
                btn.KeyPress += (KeyPressEventHandler)Delegate.CreateDelegate(typeof(KeyPressEventHandler), this, btn.Name + "_KeyPress");
                Controls.Add(btn);
                Controls.Add(lbl);
            }
            ClientSize = new Size(1005, 545);
            KeyPreview = true;
            Name = "GdsSelectFrm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "상품 선택";
            Load += GdsSelectFrm_Load;
            Activated += GdsSelectFrm_Activated;
            ResumeLayout(false);
        }
    }
}
