/*
 * Collects a value typed on on-screen buttons and returns it through Com.GsKeyPadString. That
 * field is set to the trimmed text only by 확인.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MS
{
    // 숫자 키패드 : 누른 값을 Com.GsKeyPadString 으로 넘긴다 (취소 : "")
    public class KeyPadFrm : Form
    {
        private TextBox KeyPadTxt;

        public KeyPadFrm()
        {
            KeyPadTxt = new TextBox();
            KeyPadTxt.Location = new Point(10, 10);
            KeyPadTxt.Size = new Size(230, 30);
            KeyPadTxt.Font = new Font(Font.FontFamily, 16F);
            KeyPadTxt.TextAlign = HorizontalAlignment.Right;
            Controls.Add(KeyPadTxt);
            string[] sKey = { "7", "8", "9", "4", "5", "6", "1", "2", "3", "0", "-", "←", "C", "취소", "확인" };
            for (int i = 0; i < sKey.Length; i++)
            {
                Button btn = new Button();
                // Fifteen keys in three columns: key i goes to column i % 3 and row i / 3, which
                // makes five rows under the text box.
                btn.Location = new Point(10 + (i % 3) * 78, 50 + (i / 3) * 52);
                btn.Size = new Size(74, 48);
                btn.Text = sKey[i];
                btn.Click += KeyBtn_Click;
                Controls.Add(btn);
            }
            ClientSize = new Size(250, 315);
            MaximizeBox = false;
            Name = "KeyPadFrm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "키패드";
            // Cleared here, so closing the window without 확인 still leaves an empty result.
            Com.GsKeyPadString = "";
        }

        private void KeyBtn_Click(object sender, EventArgs e)
        {
            string sKey = ((Button)sender).Text;
            // Keys not matched by the earlier branches (digits and "-") are appended. ← drops the
            // last character.
            if (sKey == "확인") { Com.GsKeyPadString = Str.gsTrim(KeyPadTxt.Text); Close(); }
            else if (sKey == "취소") { Com.GsKeyPadString = ""; Close(); }
            else if (sKey == "C") KeyPadTxt.Text = "";
            else if (sKey == "←") KeyPadTxt.Text = Str.gsLeft(KeyPadTxt.Text, Str.giLen(KeyPadTxt.Text) - 1);
            else KeyPadTxt.Text += sKey;
        }
    }
}
