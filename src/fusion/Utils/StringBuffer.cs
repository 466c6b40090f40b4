using System.Globalization;
using System.Text;

namespace evnerel.fusion.Utils
{
  /// <summary>
  /// Appends text the same way on every culture; each A returns the buffer for chaining.
  /// </summary>
  public class StringBuffer
  {
    private StringBuilder b = new StringBuilder();

    public StringBuffer A(string v) { b.Append(v); return this; }
    public StringBuffer A(int v) { b.Append(v.ToString(CultureInfo.InvariantCulture)); return this; }
    public StringBuffer A(long v) { b.Append(v.ToString(CultureInfo.InvariantCulture)); return this; }
    public StringBuffer A(double v) { b.Append(v.ToString(CultureInfo.InvariantCulture)); return this; }
    public StringBuffer A(bool v) { b.Append(v ? "true" : "false"); return this; }
    public StringBuffer A(char v) { b.Append(v); return this; }
    public StringBuffer Clear() { b.Clear(); return this; }
    public override string ToString() { return b.ToString(); }
  }
}
