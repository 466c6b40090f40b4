/*
 * Solves the program in the comment above Main through a Model, prints its status, objective value
 * and x, and disposes the Model when the using block ends.
 */
using System;
using evnerel.fusion;

// maximize 3x + 2y subject to x + y <= 4, x + 3y <= 6, x, y >= 0.
class Program
{
  static void Main()
  {
    using (Model M = new Model("example"))
    {
      Variable x = M.Variable("x", 2, Domain.GreaterThan(0.0));
      // Row i of A holds the coefficients of constraint i, so A·x ≤ (4, 6) states both
      // inequalities at once.
      Matrix A = new DenseMatrix(new double[][] { new[] { 1.0, 1.0 }, new[] { 1.0, 3.0 } });
      M.Constraint("c", Expr.Mul(A, x), Domain.LessThan(new[] { 4.0, 6.0 }));
      M.Objective("obj", ObjectiveSense.Maximize, Expr.Mul(new DenseMatrix(new double[][] { new[] { 3.0, 2.0 } }), x));
      M.Solve();
      Console.WriteLine("Solution status: {0}", M.GetPrimalSolutionStatus());
      Console.WriteLine("Objective value: {0}", M.PrimalObjValue());
      Console.WriteLine("x = [{0}]", string.Join(", ", x.Level()));
    }
  }
}
