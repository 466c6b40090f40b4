using System;
using System.Text;

namespace evnerel
{
  internal static class Utils
  {
    /// <summary>Decodes UTF-8 bytes up to the first zero byte.</summary>
    public static string UTF8_to_String(byte[] b)
    {
      int n = Array.IndexOf(b, (byte)0);
      return Encoding.UTF8.GetString(b, 0, n < 0 ? b.Length : n);
    }

    /// <summary>Encodes a name as the zero-terminated UTF-8 bytes native code reads.</summary>
    public static byte[] String_to_UTF8(string s)
    {
      return s == null ? null : Encoding.UTF8.GetBytes(s + "\0");
    }
  }
}
