using System;
using evnerel.fusion.Utils;

namespace evnerel.fusion
{
  public interface Expression {
    FlatExpr Eval ();
    Set Shape { get; }
    long Size ();
  }

  /// <summary>
  /// Element k (0 &lt;= k &lt; Ptrb.Length-1) is the sum of Cof[t]*X[Subj[t]] over t in
  /// [Ptrb[k], Ptrb[k+1]), plus Bfix[k] when Bfix is given. Subj holds linear element indexes of
  /// X. With Inst null element k is shape position k; otherwise it sits at position Inst[k].
  /// </summary>
  public class FlatExpr {
    public Set Shape;
    public long[] Inst;
    public long[] Ptrb;
    public long[] Subj;
    public double[] Cof;
    public double[] Bfix;
    public Variable X;
  }

  /// <summary>
  /// An expression that builds a new FlatExpr on each Eval, since callers may change the arrays.
  /// </summary>
  internal class FlatExpression : Expression {
    private Func<FlatExpr> Make;
    public FlatExpression (Set shape, Func<FlatExpr> make) { Shape = shape; Make = make; }
    public Set Shape { get; private set; }
    public long Size () { return Shape.GetSize (); }
    public FlatExpr Eval () { return Make (); }
  }

  public static class Expr {
    public static Expression ConstTerm (double c) {
      Set shape = new IntSet (1);
      return new FlatExpression (shape, () => new FlatExpr {
        Shape = shape, Ptrb = new long[] { 0, 0 }, Subj = new long[0], Cof = new double[0], Bfix = new double[] { c } });
    }

    /// <summary>
    /// a times the elements of x in linear order: element i is the sum over j of a_ij x_j.
    /// </summary>
    public static Expression Mul (Matrix a, Variable x) {
      int m = a.NumRows (), n = a.NumColumns ();
      if (x.Shape.GetSize () != n)
        throw new DimensionError ("Mismatching matrix and variable dimensions");
      Set shape = new IntSet (m);
      return new FlatExpression (shape, () => {
        long nnz = a.NumNonzeros ();
        int[] subi = new int[nnz], subj = new int[nnz];
        double[] val = new double[nnz];
        a.GetDataAsTriplets (subi, subj, val);
        var e = new FlatExpr { Shape = shape, Ptrb = new long[m+1], X = x };
        long[] js = new long[nnz];
        double[] cs = new double[nnz];
        long p = 0;
        // Triplets come sorted by row; zeros of a dense matrix are left out.
        for (long k = 0; k < nnz; ++k) {
          if (val[k] == 0.0) continue;
          js[p] = subj[k]; cs[p] = val[k]; ++p;
          e.Ptrb[subi[k]+1] = p;
        }
        for (int i = 0; i < m; ++i)
          if (e.Ptrb[i+1] < e.Ptrb[i]) e.Ptrb[i+1] = e.Ptrb[i];
        e.Subj = new long[p]; e.Cof = new double[p];
        Tools.Arraycopy (js, 0, e.Subj, 0, p);
        Tools.Arraycopy (cs, 0, e.Cof, 0, p);
        return e;
      });
    }
  }
}
