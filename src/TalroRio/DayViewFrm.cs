/*
 * Holds four 43-element static int arrays that every DayViewFrm instance shares.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MS
{
    public partial class DayViewFrm : Form
    {
        /// <summary>
        /// Being static, contents outlive each form instance; all elements start at zero.
        /// </summary>
        public static int[] fiDspYear = new int[43];
        public static int[] fiDspMon = new int[43];
        public static int[] fiDspDay = new int[43];
        public static int[] fiDspCol = new int[43];
    }
}
