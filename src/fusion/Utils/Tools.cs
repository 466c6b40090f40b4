/*
 * Static helpers for ordinal string comparison, invariant-culture parsing and formatting, array
 * copying and filling, and integer ranges. Parsing throws ValueConversionError instead of
 * returning a success flag.
 */
using System;
using System.Globalization;

namespace evnerel.fusion.Utils
{
  /// <summary>
  /// Array, range and text helpers used across the modelling layer.
  /// </summary>
  public static class Tools
  {
    /// <summary>
    /// Ordinal comparison matches character codes with no culture or case rules; two nulls compare
    /// equal.
    /// </summary>
    public static bool Equals(string a, string b) { return string.Equals(a, b, StringComparison.Ordinal); }

    public static int ToInt(string v)
    {
      int r;
      // Surrounding whitespace and a leading sign are allowed, but "1,000" or "3.5" fail, and the
      // message quotes the bad text.
      if (v == null || !int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out r))
        throw new ValueConversionError("Invalid integer value '"+v+"'");
      return r;
    }

    public static double ToDouble(string v)
    {
      double r;
      // A decimal point and exponent are accepted, so "1e-3" gives 0.001, but thousands separators
      // are rejected.
      if (v == null || !double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out r))
        throw new ValueConversionError("Invalid double value '"+v+"'");
      return r;
    }

    /// <summary>
    /// Clone makes a shallow copy, so reference-type elements stay shared with the source.
    /// </summary>
    public static T[] Arraycopy<T>(T[] a) { return (T[])a.Clone(); }

    public static void Arraycopy<T>(T[] src, long srcpos, T[] dst, long dstpos, long n)
    {
      Array.Copy(src, srcpos, dst, dstpos, n);
    }

    /// <summary>
    /// Range(3) gives {0,1,2}.
    /// </summary>
    public static long[] Range(long n) { return Range(0L, n); }

    /// <summary>
    /// Last is exclusive, so Range(2,5) gives {2,3,4}. A last below first makes a negative array
    /// length, which throws.
    /// </summary>
    public static int[] Range(int first, int last)
    {
      int[] r = new int[last-first];
      for (int i = 0; i < r.Length; ++i) r[i] = first+i;
      return r;
    }

    public static long[] Range(long first, long last)
    {
      long[] r = new long[last-first];
      for (long i = 0; i < r.LongLength; ++i) r[i] = first+i;
      return r;
    }

    public static double[] Makevector(double v, int n)
    {
      double[] r = new double[n];
      for (int i = 0; i < n; ++i) r[i] = v;
      return r;
    }

    public static int[] Makevector(int v, int n)
    {
      int[] r = new int[n];
      for (int i = 0; i < n; ++i) r[i] = v;
      return r;
    }

    /// <summary>
    /// Relies on new arrays being zero-filled.
    /// </summary>
    public static double[] Zeros(int n) { return new double[n]; }

    /// <summary>
    /// Invariant culture keeps the output free of culture-specific digits or signs.
    /// </summary>
    public static string Stringvalue(long v) { return v.ToString(CultureInfo.InvariantCulture); }
    public static string Stringvalue(int v) { return v.ToString(CultureInfo.InvariantCulture); }
  }
}
