using System.Globalization;
using SharedKernel.BLL.Helper;

namespace SharedKernel.Global.Helper;

public static class DateUtilities
{
    /// <summary>
    /// The date in the Hijri (Umm al-Qura) calendar as dd/MM/yyyy, with Arabic-Indic or Latin digits.
    /// </summary>
    public static string ConvertDateToHijri(DateTime date, CalendarLanguage language = CalendarLanguage.Arabic)
    {
        var calendar = new UmAlQuraCalendar();
        var text = $"{calendar.GetDayOfMonth(date):00}/{calendar.GetMonth(date):00}/{calendar.GetYear(date)}";
        return language == CalendarLanguage.English ? text : string.Concat(text.Select(c => char.IsDigit(c) ? (char)('\u0660' + c - '0') : c));
    }
}
