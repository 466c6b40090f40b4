/*
 * Builds small models whose optimum is known by hand, solves them, and compares objective values,
 * primal levels, duals and solution statuses. Values that can carry rounding are compared to five
 * decimal places. Each model covers one feature: linear or integer rows; quadratic, rotated and
 * semidefinite cones on variables or through constraints; infeasible and unbounded problems with
 * certificates; and the log and information items. Statuses and levels are read only after Solve,
 * and changing the model afterwards resets the primal status.
 */
using System;
using System.IO;
using Xunit;
using evnerel.fusion;

public class SolveTests
{
  /// <summary>
  /// Precision passed to Assert.Equal for doubles: the values must agree after rounding to five
  /// decimal places.
  /// </summary>
  const int Digits = 5;

  /// <summary>
  /// Builds a dense matrix from rows, so Rows(r0, r1) times a vector gives one constraint or
  /// objective row per argument.
  /// </summary>
  static Matrix Rows(params double[][] r) { return new DenseMatrix(r); }

  [Fact]
  public void LinearModelSolvesWithDuals()
  {
    using var m = new Model("lp");
    Variable x = m.Variable("x", 2, Domain.GreaterThan(0.0));
    Constraint c = m.Constraint("c", Expr.Mul(Rows(new[] { 1.0, 1.0 }, new[] { 1.0, 3.0 }), x), Domain.LessThan(new[] { 4.0, 6.0 }));
    m.Objective(ObjectiveSense.Maximize, Expr.Mul(Rows(new[] { 3.0, 2.0 }), x));
    // The optimum is x=(4,0) with objective 3·4 = 12. There x0+x1 = 4 is tight and x0+3x1 = 4 is
    // loose, so c's duals are (3,0) and x1's reduced cost is 2 − 3·1 = −1.
    m.Solve();
    Assert.Equal(SolutionStatus.Optimal, m.GetPrimalSolutionStatus());
    Assert.Equal(SolutionStatus.Optimal, m.GetDualSolutionStatus());
    Assert.Equal(12.0, m.PrimalObjValue(), Digits);
    Assert.Equal(12.0, m.DualObjValue(), Digits);
    Assert.Equal(new[] { 4.0, 0.0 }, x.Level());
    Assert.Equal(new[] { 3.0, 0.0 }, c.Dual());
    Assert.Equal(new[] { 4.0, 4.0 }, c.Level());
    Assert.Equal(new[] { 0.0, -1.0 }, x.Dual());
  }

  [Fact]
  public void IntegerModelSolves()
  {
    using var m = new Model("mip");
    Variable z = m.Variable("z", 2, Domain.GreaterThan(0.0), Domain.IsInteger());
    // The third row, x0 ≤ 3.5, cuts off the LP optimum (4,0). Among integer points, (3,1) is best
    // at 3·3 + 2·1 = 11, with both other rows tight.
    m.Constraint(Expr.Mul(Rows(new[] { 1.0, 1.0 }, new[] { 1.0, 3.0 }, new[] { 1.0, 0.0 }), z), Domain.LessThan(new[] { 4.0, 6.0, 3.5 }));
    m.Objective(ObjectiveSense.Maximize, Expr.Mul(Rows(new[] { 3.0, 2.0 }), z));
    m.Solve();
    Assert.Equal(SolutionStatus.Optimal, m.GetPrimalSolutionStatus());
    Assert.Equal(11.0, m.PrimalObjValue(), Digits);
    Assert.Equal(new[] { 3.0, 1.0 }, z.Level());
  }

  [Fact]
  public void QuadraticConeVariable()
  {
    using var m = new Model("soc");
    Variable x = m.Variable("x", 3, Domain.InQCone());
    m.Constraint(Expr.Mul(Rows(new[] { 0.0, 1.0, 0.0 }, new[] { 0.0, 0.0, 1.0 }), x), Domain.EqualsTo(new[] { 1.0, 2.0 }));
    m.Objective(ObjectiveSense.Minimize, Expr.Mul(Rows(new[] { 1.0, 0.0, 0.0 }), x));
    m.Solve();
    Assert.Equal(SolutionStatus.Optimal, m.GetPrimalSolutionStatus());
    // At the optimum x0 = sqrt(1² + 2²) = √5. The dual on x1 is expected to be −1/√5, minus the
    // slope of sqrt(x1²+x2²) in x1 at (1,2).
    Assert.Equal(Math.Sqrt(5), x.Level()[0], Digits);
    Assert.Equal(Math.Sqrt(5), m.DualObjValue(), Digits);
    Assert.Equal(1 / Math.Sqrt(5), x.Dual()[1] * -1, Digits);
  }

  [Fact]
  public void RotatedConeVariable()
  {
    // 2 u v >= w^2 with v = 1, w = 2 gives u >= 2.
    using var m = new Model("rsoc");
    Variable x = m.Variable("x", 3, Domain.InRotatedQCone());
    m.Constraint(Expr.Mul(Rows(new[] { 0.0, 1.0, 0.0 }, new[] { 0.0, 0.0, 1.0 }), x), Domain.EqualsTo(new[] { 1.0, 2.0 }));
    m.Objective(ObjectiveSense.Minimize, Expr.Mul(Rows(new[] { 1.0, 0.0, 0.0 }), x));
    m.Solve();
    Assert.Equal(2.0, m.PrimalObjValue(), Digits);
  }

  [Fact]
  public void ConicConstraintLevel()
  {
    // (t, y1 - 1, y2 - 2) in a cone through slack columns; minimize t gives sqrt 5 at y = 0.
    using var m = new Model("conic");
    Variable v = m.Variable("v", 3, Domain.Unbounded());
    m.Constraint(Expr.Mul(Rows(new[] { 0.0, 1.0, 0.0 }, new[] { 0.0, 0.0, 1.0 }), v), Domain.EqualsTo(new[] { 1.0, 2.0 }));
    Constraint k = m.Constraint("k", v, Domain.InQCone());
    m.Objective(ObjectiveSense.Minimize, Expr.Mul(Rows(new[] { 1.0, 0.0, 0.0 }), v));
    m.Solve();
    double[] l = k.Level();
    Assert.Equal(Math.Sqrt(5), l[0], Digits);
    // The constraint level is the expression v itself, so its last entry is the fixed v2 = 2.
    Assert.Equal(2.0, l[2], Digits);
  }

  /// <summary>
  /// As a row on a flattened 2x2 matrix it picks elements (0,0) and (1,1), so multiplying by it
  /// gives the trace.
  /// </summary>
  static Matrix Trace2 = Rows(new[] { 1.0, 0.0, 0.0, 1.0 });

  [Fact]
  public void SemidefiniteVariable()
  {
    using var m = new Model("sdp");
    Variable X = m.Variable("X", 2, Domain.InPSDCone());
    m.Constraint(Expr.Mul(Rows(new[] { 0.0, 1.0, 1.0, 0.0 }), X), Domain.EqualsTo(2.0));
    m.Objective(ObjectiveSense.Minimize, Expr.Mul(Trace2, X));
    // X01 + X10 = 2 with X symmetric forces X01 = 1. The least trace that keeps X PSD is X =
    // [[1,1],[1,1]], with trace 2. The two off-diagonal levels must match exactly.
    m.Solve();
    Assert.Equal(2.0, m.PrimalObjValue(), Digits);
    double[] l = X.Level();
    Assert.Equal(1.0, l[1], Digits);
    Assert.Equal(l[1], l[2]);
  }

  [Theory]
  [InlineData(true, false)]
  [InlineData(false, false)]
  [InlineData(true, true)]
  [InlineData(false, true)]
  public void SemidefiniteConstraint(bool tril, bool onSemidefiniteVariable)
  {
    using var m = new Model("psd");
    Variable y = onSemidefiniteVariable ? m.Variable("Y", 2, Domain.InPSDCone()) : m.Variable("Y", Set.Make(2, 2), Domain.Unbounded());
    // Y01 = Y10 = 1 in every case. So the trace optimum is 2 whether Y is PSD itself or
    // constrained through a full or lower-triangle PSD constraint.
    m.Constraint(Expr.Mul(Rows(new[] { 0.0, 1.0, 0.0, 0.0 }, new[] { 0.0, 0.0, 1.0, 0.0 }), y), Domain.EqualsTo(1.0));
    Constraint c = tril ? m.Constraint(y, Domain.IsTrilPSD()) : m.Constraint(y, Domain.InPSDCone());
    m.Objective(ObjectiveSense.Minimize, Expr.Mul(Trace2, y));
    m.Solve();
    Assert.Equal(2.0, m.PrimalObjValue(), Digits);
    Assert.Equal(1.0, c.Level()[1], Digits);
    // The constraint dual at (0,1) is checked only when Y is an unbounded variable, and only to
    // four places.
    if (!onSemidefiniteVariable) Assert.Equal(-1.0, c.Dual()[1], 4);
  }

  [Fact]
  public void InfeasibleModelAndStatuses()
  {
    using var m = new Model("inf");
    Variable x = m.Variable("x", 1, Domain.GreaterThan(1.0));
    m.Constraint(Expr.Mul(Rows(new[] { 1.0 }), x), Domain.LessThan(0.0));
    m.Objective(ObjectiveSense.Minimize, x);
    // Before Solve the status is Undefined.
    Assert.Equal(SolutionStatus.Undefined, m.GetPrimalSolutionStatus());
    m.Solve();
    Assert.NotEqual(SolutionStatus.Optimal, m.GetPrimalSolutionStatus());
    Assert.Equal(SolutionStatus.Certificate, m.GetDualSolutionStatus());
    // x ≥ 1 and x ≤ 0 conflict, so only a dual certificate exists. Levels throw SolutionError
    // until the accepted status is widened to Anything; after that the single level can be read.
    Assert.Throws<SolutionError>(() => x.Level());
    m.AcceptedSolutionStatus(AccSolutionStatus.Anything);
    Assert.Single(x.Level());
  }

  [Fact]
  public void ConicCertificates()
  {
    // (t, a) in a cone with a = 1: minimizing -t is unbounded, and t <= -1 is infeasible.
    foreach (bool unbounded in new[] { true, false })
    {
      using var m = new Model("cer");
      Variable x = m.Variable("x", 2, Domain.InQCone());
      m.Constraint(Expr.Mul(Rows(new[] { 0.0, 1.0 }), x), Domain.EqualsTo(1.0));
      if (!unbounded) m.Constraint(Expr.Mul(Rows(new[] { 1.0, 0.0 }), x), Domain.LessThan(-1.0));
      m.Objective(ObjectiveSense.Minimize, Expr.Mul(Rows(new[] { unbounded ? -1.0 : 0.0, 0.0 }), x));
      // With a = 1 fixed, t ≥ 1 can grow without limit, so minimizing −t yields a primal
      // certificate. Adding t ≤ −1 leaves no feasible point and yields a dual certificate instead.
      m.Solve();
      Assert.Equal(unbounded ? SolutionStatus.Certificate : SolutionStatus.Undefined, m.GetPrimalSolutionStatus());
      Assert.Equal(unbounded ? SolutionStatus.Undefined : SolutionStatus.Certificate, m.GetDualSolutionStatus());
    }
    using var s = new Model("sdpcer");
    Variable X = s.Variable("X", 2, Domain.InPSDCone());
    Variable u = s.Variable("u", 1, Domain.GreaterThan(0.0));
    s.Constraint(Expr.Mul(Rows(new[] { 0.0, 1.0, 0.0, 0.0 }), X), Domain.EqualsTo(0.0));
    s.Objective(ObjectiveSense.Minimize, Expr.Mul(Rows(new[] { -1.0, 0.0, 0.0, 0.0 }), X));
    s.AcceptedSolutionStatus(AccSolutionStatus.Certificate);
    // X01 = 0 still lets X00 grow without bound, so minimizing −X00 is unbounded. Accepting
    // Certificate lets both the unused u and all four entries of X be read.
    s.Solve();
    Assert.Single(u.Level());
    Assert.Equal(4, X.Level().Length);
  }

  [Fact]
  public void InformationAndLog()
  {
    using var m = new Model("log");
    var log = new StringWriter();
    m.SetLogHandler(log);
    Variable x = m.Variable("x", 1, Domain.GreaterThan(1.0));
    m.Objective(ObjectiveSense.Minimize, x);
    // The log handler collects solver output, including the primal objective 1. After the log
    // parameter is set to 0, a second solve writes nothing more.
    m.Solve();
    Assert.True(m.GetSolverDoubleInfo("optimizerTime") > 0);
    Assert.Contains("GLPK", log.ToString());
    Assert.Contains("primal objective: 1", log.ToString());
    m.SetSolverParam("log", 0);
    int before = log.ToString().Length;
    m.Solve();
    Assert.Equal(before, log.ToString().Length);
    Assert.Equal(SolutionStatus.Optimal, m.GetPrimalSolutionStatus());
    // Adding a variable after solving makes the primal status Unknown.
    m.Variable("y", 1, Domain.Unbounded());
    Assert.Equal(SolutionStatus.Unknown, m.GetPrimalSolutionStatus());
  }
}
