using System;

namespace evnerel.fusion
{
  public static class CommonTools
  {
    /// <summary>
    /// Sorts idx[first..last) by (v1[idx], v2[idx]); a null v2 sorts by v1 alone.
    /// </summary>
    public static void ArgQsort(long[] idx, int[] v1, int[] v2, long first, long last)
    {
      if (last - first < 2) return;
      Array.Sort(idx, (int)first, (int)(last-first), System.Collections.Generic.Comparer<long>.Create((a, b) => {
        int c = v1[a].CompareTo(v1[b]);
        if (c == 0 && v2 != null) c = v2[a].CompareTo(v2[b]);
        return c;
      }));
    }

    /// <summary>
    /// Returns, in slot 0 of each out array, the first nelm triplets sorted by row and then column,
    /// with entries at the same (i,j) summed into one.
    /// </summary>
    public static void TripletSort(int[] subi, int[] subj, double[] val,
                                   int[][] subi_out, int[][] subj_out, double[][] val_out,
                                   long nelm, int dimi, int dimj)
    {
      long[] perm = new long[nelm];
      for (long k = 0; k < nelm; ++k) perm[k] = k;
      ArgQsort(perm, subi, subj, 0, nelm);

      long n = 0;
      for (long k = 0; k < nelm; ++k)
        if (k == 0 || subi[perm[k]] != subi[perm[k-1]] || subj[perm[k]] != subj[perm[k-1]])
          ++n;

      int[] ri = new int[n], rj = new int[n];
      double[] rv = new double[n];
      long p = -1;
      for (long k = 0; k < nelm; ++k)
      {
        if (k == 0 || subi[perm[k]] != subi[perm[k-1]] || subj[perm[k]] != subj[perm[k-1]])
        {
          ++p; ri[p] = subi[perm[k]]; rj[p] = subj[perm[k]];
        }
        rv[p] += val[perm[k]];
      }
      subi_out[0] = ri; subj_out[0] = rj; val_out[0] = rv;
    }
  }

  public static class Sort
  {
    /// <summary>
    /// Stable counting sort of perm by the key (val/(n*p))*p + val%p; ptr (at least m*p+1 long)
    /// is the bucket workspace.
    /// </summary>
    public static void ArgTransposeSort(long[] perm, long[] ptr, int m, int n, int p, long[] val)
    {
      long np = (long)n*p;
      for (long k = 0; k <= (long)m*p; ++k) ptr[k] = 0;
      for (long k = 0; k < perm.LongLength; ++k)
        ptr[(val[perm[k]] / np) * p + val[perm[k]] % p + 1]++;
      for (long k = 0; k < (long)m*p; ++k)
        ptr[k+1] += ptr[k];

      long[] src = (long[])perm.Clone();
      for (long k = 0; k < src.LongLength; ++k)
      {
        long key = (val[src[k]] / np) * p + val[src[k]] % p;
        perm[ptr[key]++] = src[k];
      }
    }
  }

  /// <summary>
  /// A row-major multi-index over a shape, advanced one element by Inc.
  /// </summary>
  public class IndexCounter
  {
    private Set Shape;
    private int[] Index;

    public IndexCounter(Set shape)
    {
      Shape = shape;
      Index = new int[shape.Nd];
    }

    public void Inc()
    {
      for (int i = Index.Length-1; i >= 0; --i)
      {
        if (++Index[i] < Shape.Dim(i) || i == 0) return;
        Index[i] = 0;
      }
    }
  }
}
