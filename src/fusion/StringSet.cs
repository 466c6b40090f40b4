/*
 * Holds a one-dimensional set whose element names live in a private copy of the given array, so
 * later edits to the caller's array do not reach it. Lookups index that copy directly, and slicing
 * copies a subrange into a new set.
 */
using System;
using evnerel.fusion.Utils;

namespace evnerel.fusion
{
  /// <summary>
  /// One-dimensional set of named elements.
  /// </summary>
  public class StringSet : Set {
    string[] Names;

    public StringSet (string[] names) : base (1, names.Length) {
      Names = Tools.Arraycopy (names);
    }

    /// <summary>
    /// Dimension 0 reports the set size; every other index reports 1.
    /// </summary>
    public override int Dim (int i) { return i==0 ? (int)Size : 1; }
    public override long Stride (int i) { return 1; }
    public override string Getname (long key) { return Names[key]; }
    public override string Getname (int[] key) {
      if (key.Length != 1)
        throw new IndexError ("Invalid key specification");
      return Names[key[0]];
    }

    /// <summary>
    /// First is inclusive and last exclusive, so first equal to last yields an empty set.
    /// Slice(1,3) on {a,b,c,d} gives {b,c}.
    /// </summary>
    public override Set Slice (Int32 first, Int32 last) {
      if (first < 0 || first > last || last > Names.Length)
        throw new SliceError ("Invalid slice specification");
      string[] r = new string[last-first];
      Tools.Arraycopy (Names, first, r, 0, last-first);
      return new StringSet (r);
    }

    /// <summary>
    /// Only one-element bound arrays are accepted, matching the single dimension.
    /// </summary>
    public override Set Slice (Int32[] first, Int32[] last) {
      if (first.Length != 1 || last.Length != 1)
        throw new SliceError ("Invalid slice specification");
      return Slice (first[0], last[0]);
    }

    public override string IndexToString (long index) { return Names[index]; }
  }
}
