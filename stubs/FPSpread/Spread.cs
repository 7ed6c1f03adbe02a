// FarPoint Spread 대체 (stand-in): 상용 ActiveX 그리드 FarPoint Spread (FPSpread, AxFPSpread.AxvaSpread,
// AxFPSpreadADO) 를 WinForms DataGridView 위에서 대신한다. 셀 값은 DataGridView 가 실제로 담고 그린다.
// src/ 의 폼이 부르는 멤버만 담았다: Row/Col 로 셀을 고른 뒤 Value 를 읽고 쓰는 VB6 식 셀 커서.
// 행·열 번호는 1 부터, 0 은 머리글, -1 은 행 전체/열 전체 (Row = -1, Col = -1 이면 시트 전체).
// 열 수·머리글·열 너비는 원래 OcxState(.resx) 에 있었으나 그것이 없으므로, 열은 값을 쓸 때 생기고
// ReDraw = true 때 보이는 내용에 맞게 너비를 맞춘다.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FPSpread;

namespace FPSpread
{
    public enum ActionConstants { ActionActiveCell = 0 }                       // 활성 셀을 Row/Col 로 옮김
    public enum UserResizeConstants { UserResizeColumns = 1, UserResizeCol = 2 } // 둘 다: 열 너비만 사용자가 조절
    public enum TypeHAlignConstants { TypeHAlignLeft = 0, TypeHAlignRight = 1, TypeHAlignCenter = 2 }
}

namespace AxFPSpreadADO
{
    // src/ 는 이 이름공간을 using 으로만 부르고 그 안의 형식은 쓰지 않는다.
    internal static class Unused { }
}

namespace AxFPSpread
{
    public class _DSpreadEvents_KeyDownEvent
    {
        public int keyCode;
        public _DSpreadEvents_KeyDownEvent(int keyCode) { this.keyCode = keyCode; }
    }
    public class _DSpreadEvents_KeyPressEvent
    {
        public int keyAscii;
        public _DSpreadEvents_KeyPressEvent(int keyAscii) { this.keyAscii = keyAscii; }
    }
    public class _DSpreadEvents_DblClickEvent
    {
        public int col, row;
        public _DSpreadEvents_DblClickEvent(int col, int row) { this.col = col; this.row = row; }
    }
    public delegate void _DSpreadEvents_KeyDownEventHandler(object sender, _DSpreadEvents_KeyDownEvent e);
    public delegate void _DSpreadEvents_KeyPressEventHandler(object sender, _DSpreadEvents_KeyPressEvent e);
    public delegate void _DSpreadEvents_DblClickEventHandler(object sender, _DSpreadEvents_DblClickEvent e);

    public class AxvaSpread : DataGridView, ISupportInitialize
    {
        int fRow = 1, fCol = 1, fActRow = 1, fActCol = 1;
        bool fReDraw = true;

        public event _DSpreadEvents_KeyDownEventHandler KeyDownEvent;
        public event _DSpreadEvents_KeyPressEventHandler KeyPressEvent;
        public event _DSpreadEvents_DblClickEventHandler DblClick;

        public AxvaSpread()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
        }

        public void BeginInit() { }
        public void EndInit() { }
        // 디자이너가 .resx 에서 넘기는 ActiveX 상태: 받아 두기만 한다.
        public AxHost.State OcxState { get; set; }
        public bool NoBeep { get; set; }          // DataGridView 는 소리를 내지 않는다
        public bool RetainSelBlock { get; set; }  // DataGridView 는 포커스를 잃어도 선택 줄을 보인다

        public int Row { get { return fRow; } set { fRow = value; } }
        public int Col { get { return fCol; } set { fCol = value; } }
        public int MaxCols { get { return ColumnCount; } }

        public int MaxRows
        {
            get { return RowCount; }
            set
            {
                if (value <= 0) { Rows.Clear(); return; }
                while (RowCount > value) Rows.RemoveAt(RowCount - 1);
                if (RowCount == value) return;
                fAddCols(1);
                int n = RowCount;
                Rows.Add(value - n);
                for (int i = n; i < value; i++) Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
        }

        public int ActiveRow { get { return CurrentCell != null ? CurrentCell.RowIndex + 1 : fActRow; } }
        public int ActiveCol { get { return CurrentCell != null ? CurrentCell.ColumnIndex + 1 : fActCol; } }

        public ActionConstants Action
        {
            get { return ActionConstants.ActionActiveCell; }
            set
            {
                fActRow = fRow; fActCol = fCol;         // ActionActiveCell: 활성 셀을 Row/Col 로 (보이게 스크롤)
                DataGridViewCell c = fCell(fRow, fCol);
                if (c != null && c.Visible) CurrentCell = c;
            }
        }

        // 현재 셀 값 (문자열). Row = 0 은 열 머리글. 범위 밖 쓰기는 버리고, 열은 쓸 때 늘린다.
        public string Value
        {
            get
            {
                if (fRow == 0 && fCol >= 1 && fCol <= ColumnCount) return Columns[fCol - 1].HeaderText;
                DataGridViewCell c = fCell(fRow, fCol);
                return c == null ? "" : Convert.ToString(c.Value);
            }
            set
            {
                // Writes to Row 0 are dropped too, so column headers cannot be set through Value
                // as they can in FarPoint. Only reading them works.
                if (fRow < 1 || fRow > RowCount || fCol < 1) return;
                fAddCols(fCol);
                Rows[fRow - 1].Cells[fCol - 1].Value = value;
            }
        }

        // ((Control)spread).Text 로 읽는 곳이 있다: 현재 셀의 글자.
        public override string Text { get { return Value; } set { Value = value; } }

        public bool Lock
        {
            get { return ReadOnly; }
            set
            {
                object t = fTarget();
                if (t == this) ReadOnly = value;
                else if (t is DataGridViewBand) ((DataGridViewBand)t).ReadOnly = value;
                else if (t is DataGridViewCell) ((DataGridViewCell)t).ReadOnly = value;
            }
        }

        public new Color ForeColor
        {
            get { return (fStyle() ?? DefaultCellStyle).ForeColor; }
            set { DataGridViewCellStyle s = fStyle(); if (s != null) { s.ForeColor = value; s.SelectionForeColor = value; } }
        }

        public new Color BackColor
        {
            get { return (fStyle() ?? DefaultCellStyle).BackColor; }
            set { DataGridViewCellStyle s = fStyle(); if (s != null) s.BackColor = value; }
        }

        public Color SelBackColor
        {
            get { return DefaultCellStyle.SelectionBackColor; }
            set { DefaultCellStyle.SelectionBackColor = value; DefaultCellStyle.SelectionForeColor = DefaultCellStyle.ForeColor; }
        }

        UserResizeConstants fResize;
        public UserResizeConstants UserResize
        {
            get { return fResize; }
            set { fResize = value; AllowUserToResizeColumns = true; AllowUserToResizeRows = false; }
        }

        // false 동안 그리지 않고, true 가 되면 열 너비를 보이는 내용에 맞춘 뒤 다시 그린다.
        public bool ReDraw
        {
            get { return fReDraw; }
            set
            {
                fReDraw = value;
                if (!value) return;
                if (ColumnCount > 0) AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
                Invalidate();
            }
        }

        /// <summary>
        /// Read-only here, whereas FarPoint also lets ColHidden be set to hide or show a column.
        /// </summary>
        public bool ColHidden { get { return fCol >= 1 && fCol <= ColumnCount && !Columns[fCol - 1].Visible; } }

        /// <summary>
        /// Read-only here, whereas FarPoint also lets TypeHAlign be set to align cell text.
        /// </summary>
        public TypeHAlignConstants TypeHAlign
        {
            get
            {
                DataGridViewCell c = fCell(fRow, fCol);
                string a = (c != null ? c.InheritedStyle : DefaultCellStyle).Alignment.ToString();
                return a.EndsWith("Right") ? TypeHAlignConstants.TypeHAlignRight
                     : a.EndsWith("Center") ? TypeHAlignConstants.TypeHAlignCenter : TypeHAlignConstants.TypeHAlignLeft;
            }
        }

        DataGridViewCell fCell(int r, int c)
        {
            return r >= 1 && r <= RowCount && c >= 1 && c <= ColumnCount ? Rows[r - 1].Cells[c - 1] : null;
        }

        // Row/Col 이 가리키는 것: 시트(this), 열/행(DataGridViewBand), 셀, 또는 범위 밖이면 null.
        object fTarget()
        {
            if (fRow == -1 && fCol == -1) return this;
            if (fRow == -1) return fCol >= 1 && fCol <= ColumnCount ? Columns[fCol - 1] : null;
            if (fCol == -1) return fRow >= 1 && fRow <= RowCount ? Rows[fRow - 1] : null;
            return fCell(fRow, fCol);
        }

        DataGridViewCellStyle fStyle()
        {
            object t = fTarget();
            if (t == this) return DefaultCellStyle;
            if (t is DataGridViewBand) return ((DataGridViewBand)t).DefaultCellStyle;
            return t is DataGridViewCell ? ((DataGridViewCell)t).Style : null;
        }

        void fAddCols(int n)
        {
            while (ColumnCount < n)
                Columns.Add(new DataGridViewTextBoxColumn { SortMode = DataGridViewColumnSortMode.NotSortable, MinimumWidth = 30 });
        }

        protected override void OnPaint(PaintEventArgs e) { if (fReDraw) base.OnPaint(e); }

        // Enter, Esc 도 그리드로 오게 한다 (폼의 기본 버튼이 먼저 가로채지 않게).
        protected override bool IsInputKey(Keys keyData)
        {
            Keys k = keyData & Keys.KeyCode;
            return k == Keys.Enter || k == Keys.Escape || base.IsInputKey(keyData);
        }

        // KeyDownEvent 가 먼저, 그 다음 화살표·PgUp 등 이동. Enter 는 (FarPoint 처럼) 줄을 옮기지 않는다.
        protected override void OnKeyDown(KeyEventArgs e)
        {
            KeyDownEvent?.Invoke(this, new _DSpreadEvents_KeyDownEvent(e.KeyValue));
            if (IsDisposed || e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) { e.Handled = true; return; }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            KeyPressEvent?.Invoke(this, new _DSpreadEvents_KeyPressEvent(e.KeyChar));
            if (!IsDisposed) base.OnKeyPress(e);
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                DblClick?.Invoke(this, new _DSpreadEvents_DblClickEvent(e.ColumnIndex + 1, e.RowIndex + 1));
        }
    }
}
