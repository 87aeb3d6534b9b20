// Stand-in for the maker's PDF library: which grid value types are integers, decimals or dates.
using System;

namespace PdfUtility
{
    public static class DataTypeManager
    {
        private static Type tipo(Type t) => t == null ? null : Nullable.GetUnderlyingType(t) ?? t;

        public static bool IsIntegerType(Type t) => tipo(t) == typeof(int) || tipo(t) == typeof(long) || tipo(t) == typeof(short);

        public static bool IsDecimalType(Type t) => tipo(t) == typeof(decimal) || tipo(t) == typeof(double) || tipo(t) == typeof(float);

        public static bool IsDateTimeType(Type t) => tipo(t) == typeof(DateTime);
    }
}
