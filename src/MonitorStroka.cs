/*
 * Holds the settings of one monitored request: address, function, starting register, element
 * count, value format, comment and a graph flag.
 */
namespace Konfigurator {
  public class MonitorStroka {
    public int Address;
    public mfun Function;
    public int Register;
    public int Quantity; // количество элементов, читаемых данным запросом
    /// <summary>
    /// Формат инфо об регистрах
    /// </summary>
    public tformat Format;
    public string Comment;
    public bool GraphicEnabled;

    /// <summary>
    /// Leaves every field at its default, so GraphicEnabled is false and Comment is null until set.
    /// </summary>
    public MonitorStroka() {
      }

    /// <summary>
    /// This overload never sets GraphicEnabled, so rows built with it start with the graph flag
    /// off.
    /// </summary>
    public MonitorStroka(int _Address, int _Register, int _Quantity, tformat _Format,  string _Comment, mfun _Function) {
      Address = _Address;
      Register = _Register;
      Quantity = _Quantity;
      Format = _Format;
      Comment = _Comment;
      Function = _Function;
      }

      /// <summary>
      /// Same assignments as the six-argument constructor, plus the graph flag.
      /// </summary>
      public MonitorStroka(int _Address, int _Register, int _Quantity, tformat _Format, string _Comment, mfun _Function, bool _GraphicEnabled) {
      Address = _Address;
      Register = _Register;
      Quantity = _Quantity;
      Format = _Format;
      Comment = _Comment;
      Function = _Function;
      GraphicEnabled = _GraphicEnabled;
    }
  }
}
