using System;

namespace TelraRel
{
  /// <summary>
  /// Class, that connected to markings (markings table)
  /// </summary>
  public class CMarkierungstypen
  {
    /// <summary>
    /// The numbers skip 4 to 6 and 8. Keep every value fixed, because each one identifies a marking
    /// type.
    /// </summary>
    public const Int32 Undefined = 0;
    /// <summary>
    /// Точка на плане
    /// </summary>
    public const Int32 Punkt = 1;
    /// <summary>
    /// Линия
    /// </summary>
    public const Int32 Linie = 2;
    /// <summary>
    /// Площадь
    /// </summary>
    public const Int32 Flaeche = 3;
    /// <summary>
    /// Сетка
    /// </summary>
    public const Int32 Grid = 7;
    public const Int32 Gehweg = 9;
    /// <summary>
    /// Стоянка
    /// </summary>
    public const Int32 Parkplatz = 10;
  }
}
