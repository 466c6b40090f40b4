/*
 * Declares the keys the other files share: relation and semidefinite kinds for domains, solution
 * and objective choices, and levels of solution status.
 */
namespace evnerel.fusion
{
  public enum RelationKey { EqualsTo, LessThan, GreaterThan, IsFree, InQCone, InRotatedQCone }
  public enum PSDKey { IsPSD, IsTrilPSD, IsLinPSD }
  public enum SolutionType { Default, Basic, Interior, Integer }
  public enum ObjectiveSense { Undefined, Minimize, Maximize }
  public enum SolutionStatus { Undefined, Unknown, Optimal, NearOptimal, Feasible, NearFeasible, Certificate, NearCertificate }
  public enum AccSolutionStatus { Anything, Optimal, NearOptimal, Feasible, Certificate }
}
