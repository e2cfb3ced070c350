// Stand-in for the maker's framework MicroIO (MioConv), which can't be had:
// only the conversions that IxleLor calls, in Portuguese formats.
using System;
using System.Globalization;

namespace MicroIO
{
    public static class MioConv
    {
        public enum DateFormats { Normal, Internacional }

        private static readonly NumberFormatInfo Numeros = new NumberFormatInfo { NumberDecimalSeparator = ",", NumberGroupSeparator = "." };

        private static readonly string[] Meses = { "Janeiro", "Fevereiro", "Março", "Abril", "Maio", "Junho", "Julho", "Agosto", "Setembro", "Outubro", "Novembro", "Dezembro" };

        public static string ToStr(int valor)
        {
            return valor.ToString(CultureInfo.InvariantCulture);
        }

        public static string ToStr(decimal valor)
        {
            return valor.ToString("N2", Numeros);
        }

        public static string DateToStr(DateTime data)
        {
            return DateToStr(data, DateFormats.Normal);
        }

        public static string DateToStr(DateTime data, DateFormats formato)
        {
            return data.ToString(formato == DateFormats.Internacional ? "yyyy-MM-dd" : "dd-MM-yyyy", CultureInfo.InvariantCulture);
        }

        public static string TimeToStr(DateTime data)
        {
            return data.ToString("HH:mm", CultureInfo.InvariantCulture);
        }

        public static string MonthToStr(int mes)
        {
            return Meses[mes - 1];
        }
    }
}
