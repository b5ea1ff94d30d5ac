// Stand-in for the Microsoft.VisualBasic runtime, which Debian's Mono does not ship
// (and NuGet's package has no DateAndTime nor anything for net48).
// Only the members that AstroGA's files call.
using System;
using System.Globalization;

namespace Microsoft.VisualBasic
{
    public enum DateInterval { Weekday }

    public enum FirstDayOfWeek { Sunday = 1 }

    public enum FirstWeekOfYear { Jan1 = 1 }

    public static class DateAndTime
    {
        // Jour de la semaine, 1 = premier jour de la semaine donné.
        public static int DatePart(DateInterval Interval, DateTime DateValue, FirstDayOfWeek DayOfWeek, FirstWeekOfYear WeekOfYear)
        {
            return ((int)DateValue.DayOfWeek - ((int)DayOfWeek - 1) + 7) % 7 + 1;
        }

        // Seul l'intervalle "d" (jours) est utilisé.
        public static DateTime DateAdd(string Interval, double Number, DateTime DateValue)
        {
            return DateValue.AddDays(Math.Floor(Number));
        }
    }
}

namespace Microsoft.VisualBasic.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DesignerGeneratedAttribute : Attribute
    {
    }

    public static class Conversions
    {
        // Lève une exception si la chaîne n'est pas un nombre (culture courante).
        public static double ToDouble(string Value)
        {
            return double.Parse(Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
        }

        public static int ToInteger(string Value)
        {
            return int.Parse(Value, NumberStyles.Integer, CultureInfo.CurrentCulture);
        }
    }
}
