/*
 * Gives each kind of constraint its own way to read its level and dual from the arrays M returns
 * for the default solution. Linear constraints slice the row values, conic constraints slice the
 * values of their slack columns, and semidefinite constraints expand the packed matrices of their
 * slack variables. Pick copies the contiguous range each one needs.
 */
using System;

namespace evnerel.fusion
{
  public abstract class Constraint {
    protected internal Model M;
    protected internal string Name;
    public Set Shape;

    protected Constraint (Model m, string name, Set shape) { M = m; Name = name; Shape = shape; }

    public abstract double[] Level ();
    public abstract double[] Dual ();

    /// <summary>
    /// Copies n entries starting at first. For example, first 3 and n 2 return v[3] and v[4].
    /// Array.Copy throws ArgumentException if the range runs past the end of v.
    /// </summary>
    protected static double[] Pick (double[] v, int first, int n) {
      double[] r = new double[n];
      Array.Copy (v, first, r, 0, n);
      return r;
    }
  }

  /// <summary>
  /// Rows Rows[0] .. of the task, one per element.
  /// </summary>
  public class LinearConstraint : Constraint {
    /// <summary>
    /// Level and Dual use only Rows[0] and the length of Rows, so they require the rows to be
    /// consecutive. For example, Rows {7,8,9} reads entries 7..9.
    /// </summary>
    protected int[] Rows;

    public LinearConstraint (Model m, string name, Domain dom, Set shape, int[] rows, long[] ptrb, int[] subj, double[] cof,
                             double[] bfix, int[] barsubi, int[] barsubj, int[][] barmatidx)
      : base (m, name, shape) { Rows = rows; }

    public override double[] Level () { return Pick (M.GetSolution_xc (SolutionType.Default), Rows[0], Rows.Length); }
    public override double[] Dual () { return Pick (M.GetSolution_y (SolutionType.Default), Rows[0], Rows.Length); }
  }

  public class RangedConstraint : LinearConstraint {
    /// <summary>
    /// Passes null for the domain and for the three semidefinite arrays. Level and Dual come from
    /// the inherited row range alone.
    /// </summary>
    public RangedConstraint (Model m, string name, Set shape, RangeDomain dom, int[] rows, long[] ptrb, int[] subj, double[] cof,
                             double[] bfix)
      : base (m, name, null, shape, rows, ptrb, subj, cof, bfix, null, null, null) {}
  }

  /// <summary>
  /// Each element is a free slack column Slackv .. Slacku-1 in the cones.
  /// </summary>
  public class ConicConstraint : Constraint {
    /// <summary>
    /// Slackv is inclusive and Slacku exclusive. For example, 10 and 13 give a three-element result
    /// from columns 10, 11 and 12.
    /// </summary>
    private int Slackv, Slacku;

    public ConicConstraint (Model m, string name, Domain dom, Set shape, int[] rows, int slackv, int slacku,
                            int conem, int cone, int conen, long[] ptrb, int[] subj, double[] cof, double[] bfix,
                            int[] barsubi, int[] barsubj, int[][] barmatidx)
      : base (m, name, shape) { Slackv = slackv; Slacku = slacku; }

    public override double[] Level () { return Pick (M.GetSolution_xx (SolutionType.Default), Slackv, Slacku-Slackv); }
    public override double[] Dual () { return Pick (M.GetSolution_snx (SolutionType.Default), Slackv, Slacku-Slackv); }
  }

  /// <summary>
  /// The expression equals the semidefinite slack variables Barvar .. Barvar+m-1.
  /// </summary>
  public class PSDConstraint : Constraint {
    /// <summary>
    /// Level and Dual pass the same Barvar, N and Nblocks to PSDVariable.Expand, so both results
    /// have the same layout.
    /// </summary>
    private int N, Barvar, Nblocks;

    public PSDConstraint (Model m, string name, Set shape, int[] rows, int n, int barvar, int nblocks,
                          long[] ptrb, int[] subj, double[] cof, double[] bfix,
                          int[] barsubi, int[] barsubj, int[][] barmatidx)
      : base (m, name, shape) { N = n; Barvar = barvar; Nblocks = nblocks; }

    public override double[] Level () { return PSDVariable.Expand (M.GetSolution_barx (SolutionType.Default), Barvar, N, Nblocks); }
    public override double[] Dual () { return PSDVariable.Expand (M.GetSolution_bars (SolutionType.Default), Barvar, N, Nblocks); }
  }
}
