// Microsoft.VisualBasic 런타임 대체 (stand-in): Debian 의 Mono 에는 이 어셈블리가 없으므로
// src/ 에서 부르는 멤버만 담는다 (Conversion, Constants.vbKey*, CompilerServices.Conversions/Operators).
using System;
using System.Globalization;

namespace Microsoft.VisualBasic
{
    public static class Conversion
    {
        // Int: 작거나 같은 가장 큰 정수, Fix: 0 쪽으로 자른 정수
        public static decimal Int(decimal Number) { return decimal.Floor(Number); }
        public static decimal Fix(decimal Number) { return decimal.Truncate(Number); }
        public static string Hex(int Number) { return Number.ToString("X"); }
    }

    public static class Constants
    {
        public const int vbKeyReturn = 13, vbKeyEscape = 27, vbKeyDelete = 46;
        public const int vbKeyF1 = 112, vbKeyF2 = 113, vbKeyF3 = 114, vbKeyF4 = 115, vbKeyF8 = 119, vbKeyF11 = 122, vbKeyF12 = 123;
    }
}

namespace Microsoft.VisualBasic.CompilerServices
{
    public static class Conversions
    {
        public static string ToString(object Value)
        {
            if (Value == null || Value is DBNull) return "";
            if (Value is bool) return (bool)Value ? "True" : "False";
            return Convert.ToString(Value, CultureInfo.CurrentCulture);
        }
    }

    public static class Operators
    {
        public static object ConcatenateObject(object Left, object Right)
        {
            return Conversions.ToString(Left) + Conversions.ToString(Right);
        }
    }
}
