using System;
using evnerel.fusion.Utils;

namespace evnerel.fusion
{
  public abstract class Variable {
    protected internal Model M;
    protected internal string Name;
    public Set Shape;

    protected Variable (Model m, string name, Set shape) { M = m; Name = name; Shape = shape; }

    /// <summary>
    /// The variable as an expression: element k is 1.0 times element k of the variable.
    /// </summary>
    public virtual Expression AsExpr () {
      long n = Shape.GetSize ();
      return new FlatExpression (Shape, () => new FlatExpr {
        Shape = Shape, Ptrb = Tools.Range (n+1), Subj = Tools.Range (n), Cof = Tools.Makevector (1.0, (int)n), X = this });
    }

    public abstract double[] Level ();
    public abstract double[] Dual ();

    /// <summary>
    /// Writes the native position of element idx at position pos of i, j and p: a task column c
    /// gives (c,0,0); entry (r,s) of semidefinite variable v gives (-(v+1), max(r,s), min(r,s)).
    /// </summary>
    protected internal abstract void Inst (long idx, int pos, int[] i, int[] j, int[] p);

    protected internal virtual void Inst (long[] subj, int first, int last, int subjofs, long dstofs, int[] i, int[] j, int[] p) {
      for (int t = first; t < last; ++t)
        Inst (subj[t]+subjofs, (int)(dstofs+t-first), i, j, p);
    }
  }

  /// <summary>
  /// A variable made by a Model; all kinds but the semidefinite one are task columns Subj.
  /// </summary>
  public abstract class ModelVariable : Variable {
    protected internal int[] Subj;

    protected ModelVariable (Model m, string name, Set shape, int[] subj) : base (m, name, shape) { Subj = subj; }

    protected internal virtual void ElementName (long idx, StringBuffer sb) {
      sb.A (Name).A ("[").A (Shape.IndexToString (idx)).A ("]");
    }

    protected internal override void Inst (long idx, int pos, int[] i, int[] j, int[] p) {
      i[pos] = Subj[idx]; j[pos] = 0; p[pos] = 0;
    }

    protected double[] Pick (double[] v) {
      double[] r = new double[Subj.Length];
      for (int k = 0; k < r.Length; ++k) r[k] = v[Subj[k]];
      return r;
    }

    public override double[] Level () { return Pick (M.GetSolution_xx (SolutionType.Default)); }

    /// <summary>slx - sux at the columns.</summary>
    public override double[] Dual () {
      double[] l = Pick (M.GetSolution_slx (SolutionType.Default)), u = Pick (M.GetSolution_sux (SolutionType.Default));
      for (int k = 0; k < l.Length; ++k) l[k] -= u[k];
      return l;
    }
  }

  public class LinearVariable : ModelVariable {
    public LinearVariable (Model m, string name, Domain dom, Set shape, int[] subj, int index) : base (m, name, shape, subj) {}
  }

  public class IntegerLinearVariable : LinearVariable {
    public IntegerLinearVariable (Model m, string name, Domain dom, Set shape, int[] subj, int index)
      : base (m, name, dom, shape, subj, index) {
      m.Task_var_putintlist (subj);
    }
  }

  public class RangedVariable : ModelVariable {
    public RangedVariable (Model m, string name, Set shape, RangeDomain dom, int[] subj, int index) : base (m, name, shape, subj) {}
  }

  public class IntegerRangedVariable : RangedVariable {
    public IntegerRangedVariable (Model m, string name, Set shape, RangeDomain dom, int[] subj, int index)
      : base (m, name, shape, dom, subj, index) {
      m.Task_var_putintlist (subj);
    }
  }

  public class ConicVariable : ModelVariable {
    public ConicVariable (Model m, string name, Set shape, int[] subj, int conem, int cone, int conen, int index)
      : base (m, name, shape, subj) {}

    public override double[] Dual () { return Pick (M.GetSolution_snx (SolutionType.Default)); }
  }

  public class IntegerConicVariable : ConicVariable {
    public IntegerConicVariable (Model m, string name, Set shape, int[] subj, int conem, int cone, int conen, int index)
      : base (m, name, shape, subj, conem, cone, conen, index) {}
  }

  /// <summary>
  /// m semidefinite n x n blocks, the task's bar variables Barvar .. Barvar+m-1. Element
  /// b*n*n + r*n + s is entry (r,s) of block b.
  /// </summary>
  public class PSDVariable : ModelVariable {
    private int N, Barvar, Nblocks;

    public PSDVariable (Model m, string name, int n, int barvar, int nblocks, int index)
      : base (m, name, nblocks == 1 ? new NDSet (n, n) : new NDSet (n, n, nblocks), null) {
      N = n; Barvar = barvar; Nblocks = nblocks;
    }

    protected internal override void Inst (long idx, int pos, int[] i, int[] j, int[] p) {
      long b = idx / (N*N), r = (idx % (N*N)) / N, s = idx % N;
      i[pos] = -(int)(Barvar+b+1);
      j[pos] = (int)Math.Max (r, s);
      p[pos] = (int)Math.Min (r, s);
    }

    /// <summary>
    /// Expands blocks first .. first+m-1 of bar (lower triangles stored column by column) into
    /// full symmetric n x n matrices, block after block.
    /// </summary>
    internal static double[] Expand (double[][] bar, int first, int n, int m) {
      double[] r = new double[(long)m*n*n];
      for (int b = 0; b < m; ++b)
        for (int c = 0, k = 0; c < n; ++c)
          for (int l = c; l < n; ++l, ++k)
            r[(long)b*n*n + l*n + c] = r[(long)b*n*n + c*n + l] = bar[first+b][k];
      return r;
    }

    public override double[] Level () { return Expand (M.GetSolution_barx (SolutionType.Default), Barvar, N, Nblocks); }
    public override double[] Dual () { return Expand (M.GetSolution_bars (SolutionType.Default), Barvar, N, Nblocks); }
  }
}
