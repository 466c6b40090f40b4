/*
 * Builds models through the modelling layer and checks the text listing that WriteTask produces.
 * It also covers errors on bad input, objective replacement, parameters and information items.
 * Each test creates its own model in a using scope and adds variables before the constraints and
 * objectives that use them. Results are read back through Listing, which goes through a temporary
 * file. Column numbers in the expected strings follow the order in which variables and conic slack
 * columns were added.
 */
using System;
using System.IO;
using Xunit;
using evnerel.fusion;

public class ModelBuildTests
{
  static string Listing(Model m)
  {
    // GetTempFileName creates an empty file and WriteTask writes into it. The finally deletes it
    // even when writing or reading throws, so no temporary files are left behind.
    string path = Path.GetTempFileName();
    try { m.WriteTask(path); return File.ReadAllText(path); }
    finally { File.Delete(path); }
  }

  [Fact]
  public void VariablesOfEveryKind()
  {
    using var m = new Model("vars");
    Variable x = m.Variable("x", 3, Domain.GreaterThan(0.0));
    m.Variable("r", 2, Domain.Inrange(1.0, 3.0));
    m.Variable("i", 2, Domain.GreaterThan(0.0), Domain.IsInteger());
    m.Variable("q", 3, Domain.InQCone());
    m.Variable("rq", 3, Domain.InRotatedQCone());
    m.Variable("X", 2, Domain.InPSDCone());
    Assert.Same(x, m.GetVariable("x"));
    // GetVariable returns null for an unknown name instead of throwing.
    Assert.Null(m.GetVariable("none"));
    string l = Listing(m);
    Assert.Contains("x[1] continuous lo lower 0", l);
    Assert.Contains("r[1] continuous ra lower 1 upper 3", l);
    Assert.Contains("i[0] integer lo lower 0", l);
    // Linear columns are numbered in creation order: x 0–2, r 3–4, i 5–6, q 7–9 and rq 10–12, so
    // the cones list 7 8 9 and 10 11 12. The PSD variable X adds no linear column and appears only
    // as a semidefinite variable of dimension 2, which is why rdNumvar is 13.
    Assert.Contains("cones 2", l);
    Assert.Contains("0 q[0] quad 7 8 9", l);
    Assert.Contains("1 rq[0] rquad 10 11 12", l);
    Assert.Contains("0  dimension 2", l);
    Assert.Equal(13, m.GetSolverIntInfo("rdNumvar"));
  }

  [Fact]
  public void BadVariablesThrowAndLeaveNoColumns()
  {
    using var m = new Model();
    m.Variable("x", 2, Domain.Unbounded());
    // Each failing call throws before any column is created. The failures are a duplicate name, a
    // quadratic cone of size 1, a rotated cone of size 2, a bound vector of length 2 for 3
    // elements and a non-square PSD shape. The final rdNumvar of 2 counts only the first x.
    Assert.Throws<NameError>(() => m.Variable("x", 1, Domain.Unbounded()));
    Assert.Throws<DimensionError>(() => m.Variable("q", 1, Domain.InQCone()));
    Assert.Throws<DimensionError>(() => m.Variable("r", 2, Domain.InRotatedQCone()));
    Assert.Throws<DimensionError>(() => m.Variable("b", 3, Domain.LessThan(new[] { 1.0, 2.0 })));
    Assert.Throws<DimensionError>(() => m.Variable("S", Set.Make(2, 3), Domain.InPSDCone()));
    Assert.Equal(2, m.GetSolverIntInfo("rdNumvar"));
  }

  [Fact]
  public void ConstraintsOfEveryKind()
  {
    using var m = new Model("cons");
    Variable x = m.Variable("x", 2, Domain.Unbounded());
    Matrix a = new DenseMatrix(new double[][] { new[] { 1.0, 2.0 }, new[] { 0.0, 3.0 } });
    // Expr.Mul(a, x) gives the rows x0+2x1 and 3x1, so row 1 of every constraint built from it
    // lists only column 1 with coefficient 3.
    Constraint c = m.Constraint("c", Expr.Mul(a, x), Domain.LessThan(new[] { 4.0, 5.0 }));
    m.Constraint("g", Expr.Mul(a, x), Domain.GreaterThan(1.0));
    m.Constraint("e", Expr.Mul(a, x), Domain.EqualsTo(2.0));
    m.Constraint("r", Expr.Mul(a, x), Domain.Inrange(-1.0, 1.0));
    // The conic constraint on x gets slack columns 2 and 3, tied by rows k[i]: x_i − s_i = 0, and
    // the quadratic cone is placed on the slacks.
    m.Constraint("k", x, Domain.InQCone());
    Variable y = m.Variable("Y", Set.Make(2, 2), Domain.Unbounded());
    m.Constraint("P", y, Domain.InPSDCone());
    m.Constraint("T", y, Domain.IsTrilPSD());
    Assert.Same(c, m.GetConstraint("c"));
    string l = Listing(m);
    Assert.Contains("c[0] up upper 4 [0] 1 [1] 2", l);
    Assert.Contains("c[1] up upper 5 [1] 3", l);
    Assert.Contains("g[1] lo lower 1 [1] 3", l);
    Assert.Contains("e[0] fx lower 2 [0] 1 [1] 2", l);
    Assert.Contains("r[0] ra lower -1 upper 1", l);
    Assert.Contains("k[0] fx lower 0 [0] 1 [2] -1", l);
    Assert.Contains("k[0] quad 2 3", l);
    // Y takes columns 4–7 in row-major order, so Y(0,1) is column 5 and Y(1,0) is column 6. The
    // PSD row for the lower element (1,0) averages the two with weight 0.5.
    Assert.Contains("P[0,1,0] fx lower 0 [5] 0.5 [6] 0.5", l);
    // P and T each add one semidefinite variable, which gives the count of 2.
    Assert.Contains("semidefinite variables 2", l);

    // After the successful constraints, each of these is rejected with its own error type: a
    // reused name, a bound of length 3 for a 2-row expression, multiplying the 2x2 matrix by the
    // two-dimensional Y, and a PSD domain on a one-dimensional expression.
    Assert.Throws<NameError>(() => m.Constraint("c", Expr.Mul(a, x), Domain.LessThan(0.0)));
    Assert.Throws<DimensionError>(() => m.Constraint("d", Expr.Mul(a, x), Domain.LessThan(new[] { 1.0, 2.0, 3.0 })));
    Assert.Throws<DimensionError>(() => Expr.Mul(a, y));
    Assert.Throws<DomainError>(() => m.Constraint(x, Domain.InPSDCone()));
  }

  /// <summary>
  /// Passes a prebuilt FlatExpr to Model.Constraint as an Expression, so the test controls exactly
  /// which elements of the shape are nonzero instead of going through Expr. Size is the full shape
  /// size, not the number of stored elements.
  /// </summary>
  class Sparse : Expression
  {
    FlatExpr F;
    public Sparse(FlatExpr f) { F = f; }
    public FlatExpr Eval() { return F; }
    public Set Shape { get { return F.Shape; } }
    public long Size() { return F.Shape.GetSize(); }
  }

  [Fact]
  public void SemidefiniteConstraintOnSparseExpression()
  {
    // Elements at some positions of a 3 x 3 shape. The rows hold the lower triangle of 0.5 (E + E'),
    // or for IsTrilPSD the lower elements as they are.
    foreach (string kind in new[] { "single", "mirrored", "tril" })
    {
      using var m = new Model("sparse");
      Variable y = m.Variable("Y", Set.Make(3, 3), Domain.Unbounded());
      bool mirrored = kind == "mirrored";
      // Y's column for element (i,j) is 3i+j. Subj equals Inst, so the stored element at position
      // p has one term on column p of Y. Ptrb 0,1,2,… gives each element exactly one term.
      long[] inst = mirrored ? new long[] { 1, 3, 4, 5 } : new long[] { 2, 3, 4 };
      m.Constraint("P", new Sparse(new FlatExpr {
        Shape = Set.Make(3, 3), Inst = inst, Ptrb = evnerel.fusion.Utils.Tools.Range(inst.LongLength + 1), Subj = inst,
        Cof = mirrored ? new[] { 2.0, 4.0, 3.0, 6.0 } : new[] { 4.0, 2.0, 3.0 },
        Bfix = mirrored ? null : new[] { 1.0, 2.0, 3.0 }, X = y }), kind == "tril" ? Domain.IsTrilPSD() : Domain.InPSDCone());
      string l = Listing(m);
      if (mirrored)
      {
        // Mirrored: (0,1)=2·y1 and (1,0)=4·y3 give 0.5(2y1+4y3) = y1+2y3 for row (1,0), and
        // (1,2)=6·y5 gives 3·y5 for row (2,1). With no Bfix the constant is zero; since the bound
        // is the negated constant, it prints as -0.
        Assert.Contains("P[0,1,0] fx lower -0 [1] 1 [3] 2\n", l);
        Assert.Contains("P[0,1,1] fx lower -0 [4] 3\n", l);
        Assert.Contains("P[0,2,1] fx lower -0 [5] 3\n", l);
      }
      else if (kind == "single")
      {
        // Single: (1,0)=2·y3+2 has no mirror, so its row is 0.5(2y3+2) = y3+1 with bound -1. The
        // upper element (0,2)=4·y2+1 lands in row (2,0) as 2·y2 with bound -0.5. The diagonal
        // (1,1)=3·y4+3 is kept whole.
        Assert.Contains("P[0,1,0] fx lower -1 [3] 1\n", l);
        Assert.Contains("P[0,1,1] fx lower -3 [4] 3\n", l);
        Assert.Contains("P[0,2,0] fx lower -0.5 [2] 2\n", l);
      }
      else
      {
        // Tril reads the lower elements unchanged, so (1,0) keeps 2·y3+2. The upper element (0,2)
        // is dropped, which leaves row (2,0) empty with bound 0.
        Assert.Contains("P[0,1,0] fx lower -2 [3] 2\n", l);
        Assert.Contains("P[0,1,1] fx lower -3 [4] 3\n", l);
        Assert.Contains("P[0,2,0] fx lower 0\n", l);
      }
      // No element sits at (2,2), so its row is empty in all three kinds.
      Assert.Contains("P[0,2,2] fx lower 0\n", l);
    }
  }

  [Fact]
  public void ObjectiveFromExpressionVariableOrConstant()
  {
    using var m = new Model("obj");
    Variable x = m.Variable("x", 2, Domain.GreaterThan(0.0));
    // The 1x2 row gives objective coefficients 3 and 2 on x's columns 0 and 1.
    m.Objective("o", ObjectiveSense.Maximize, Expr.Mul(new DenseMatrix(new double[][] { new[] { 3.0, 2.0 } }), x));
    string l = Listing(m);
    Assert.Contains("objective o maximize", l);
    Assert.Contains("c 0 3", l);
    Assert.Contains("c 1 2", l);
    Variable s = m.Variable("s", 1, Domain.GreaterThan(0.0));
    // A new objective replaces the old one: x's coefficients vanish and s, which is column 2, gets
    // coefficient 1. Objective with a plain number sets only the constant term.
    m.Objective(ObjectiveSense.Minimize, s);
    l = Listing(m);
    Assert.Contains("minimize", l);
    Assert.DoesNotContain("c 0 3", l);
    Assert.Contains("c 2 1", l);
    m.Objective(4.5);
    Assert.Contains("cfix 4.5", Listing(m));
    // An objective must be a single element, so the two-element x throws LengthError. The
    // Undefined sense with the scalar s throws LengthError as well.
    Assert.Throws<LengthError>(() => m.Objective(ObjectiveSense.Minimize, x));
    Assert.Throws<LengthError>(() => m.Objective(ObjectiveSense.Undefined, s));
  }

  [Fact]
  public void ParametersReachTheEngine()
  {
    using var m = new Model();
    // Parameter names are mapped to the engine's keys in the listing. The symbolic value off is
    // written as 0, and the double keeps full round-trip precision.
    m.SetSolverParam("presolveUse", "off");
    m.SetSolverParam("log", 0);
    m.SetSolverParam("intpntTolPfeas", 1e-9);
    string l = Listing(m);
    Assert.Contains("MSK_IPAR_PRESOLVE_USE 0", l);
    Assert.Contains("MSK_IPAR_LOG 0", l);
    Assert.Contains("MSK_DPAR_INTPNT_TOL_PFEAS 1.0000000000000001e-09", l);
    // These are rejected: a negative log level, a non-numeric string for an integer parameter and
    // an unknown name.
    Assert.Throws<ParameterError>(() => m.SetSolverParam("log", -1));
    Assert.Throws<ParameterError>(() => m.SetSolverParam("log", "abc"));
    Assert.Throws<ParameterError>(() => m.SetSolverParam("noSuchParameter", 1));
  }

  [Fact]
  public void InformationItemsAndLogHandler()
  {
    using var m = new Model();
    Variable x = m.Variable("x", 2, Domain.Unbounded());
    m.Constraint(x, Domain.LessThan(1.0));
    // A constraint on x alone adds one row per element with one nonzero each, so there are two
    // rows and two nonzeros. Before any solve, the time and the response are zero.
    Assert.Equal(2, m.GetSolverIntInfo("rdNumcon"));
    Assert.Equal(2L, m.GetSolverLIntInfo("rdNumanz"));
    Assert.Equal(0.0, m.GetSolverDoubleInfo("optimizerTime"));
    Assert.Equal(0, m.GetSolverIntInfo("optimizeResponse"));
    // Asking for an item under the wrong type, here an integer item through the double getter,
    // throws NameError just as an unknown name does.
    Assert.Throws<NameError>(() => m.GetSolverIntInfo("noSuchItem"));
    Assert.Throws<NameError>(() => m.GetSolverDoubleInfo("rdNumcon"));
    m.SetLogHandler(new StringWriter());
    // Passing null detaches the handler.
    m.SetLogHandler(null);
  }
}
