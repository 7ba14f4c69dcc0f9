using System;

namespace Pritelor.Api.Utilities
{
    /// <summary>
    /// Clase con utilidades básicas de fecha y tiempo.
    /// </summary>
  public class Basic
	{
    /// <summary>
    /// Constructor de la case Basic
    /// </summary>
		public Basic()
		{
		}

    /// <summary>
    /// Obtiene la fecha actual en formatode cadena string.
    /// </summary>
    /// <returns>La fecha en formato cadena válido para regionalizar.</returns>
    public static String GetDate()
    {
      DateTime dt = DateTime.Now;
      // Uses the long date pattern of CurrentCulture. The Region setter changes only the UI
      // culture, so this output does not follow it.
      return dt.Date.ToLongDateString();
    }

    /// <summary>
    /// Obtiene el momento actual con formato de cadena string, 
    /// de acuerdo a las horas, minutos y segundos del momento.
    /// </summary>
    /// <returns>Un cadena string del tiempo actual.</returns>
    public static String GetTime()
    {
      string s = "";
      int hours=DateTime.Now.Hour;
      int minutes=DateTime.Now.Minute;
      int seconds=DateTime.Now.Second;

      // 24-hour clock with two-digit fields: 9:05:03 gives "09:05:03".
      s=(hours<10 ? "0"+hours.ToString():hours.ToString());
      s=s + ":" + (minutes<10 ? "0"+minutes.ToString():minutes.ToString());
      s=s + ":" + (seconds<10 ? "0"+seconds.ToString():seconds.ToString());
      return s;
    }

    /// <summary>
    /// Calcula el número de días en un mes, de acuerdo a una fecha.
    /// </summary>
    /// <param name="date">Objeto de fecha para extraer los días de su mes.</param>
    /// <returns>Devuelve un entero con el número de días del mes.</returns>
    public static int GetDaysOfMonth(DateTime date)
    {
      switch(date.Month)
      {
        case 1:
          return 31;
        case 2:
          // Gregorian leap rule: 2000 gives 29, 1900 gives 28.
          if(DateTime.IsLeapYear(date.Year))
          {
            return 29;
          }
          else
          {
            return 28;
          }        
        case 3:
          return 31;
        case 4:
          return 30;
        case 5:
          return 31;
        case 6:
          return 30;
        case 7:
          return 31;
        case 8:
          return 31;
        case 9:
          return 30;
        case 10:
          return 31;
        case 11:
          return 30;
        case 12:
          return 31;
        // Month is always 1 to 12, so this branch is never reached.
        default:
          return 31;
      }
    }

    /// <summary>
    /// Calcula los segundos que han pasado desde el 1 de enero de un año,
    /// a la fecha y hora actual.
    /// </summary>
    /// <param name="year">Año.</param>
    public static int SecondsFrom(int year)
    {
      // The year must be 1 to 9999, or the constructor throws ArgumentOutOfRangeException.
      DateTime startDate = new DateTime(year, 1, 1, 0, 0, 0, 0);
      long startTicks = startDate.Ticks;

      // A tick is 100 ns, so 10,000,000 ticks make a second; one day after January 1 gives 86,400.
      // The int holds up to 2,147,483,647 seconds, about 68 years.
      int seg = (int)((DateTime.UtcNow.Ticks - startTicks) / 10000000L);
      return seg;
    }
  }
}
