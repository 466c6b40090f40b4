/*
 * Converts one solver solution-status code into separate primal and dual statuses and answers
 * whether either side meets a requested acceptance level. The constructor sets only the two
 * statuses. The objective values and the vector and matrix arrays are public fields filled
 * elsewhere. Both acceptance checks route through one shared rule.
 */
namespace evnerel.fusion
{
  /// <summary>
  /// One solution read back from the task, with its primal and dual status.
  /// </summary>
  public class SolutionStruct {
    public SolutionStatus Pstatus, Dstatus;
    public double Pobj, Dobj;
    public double[] Xx, Xc, Y, Slc, Suc, Slx, Sux, Snx;
    public double[][] Barx, Bars;

    /// <summary>
    /// Combined codes set both sides. A one-sided feasibility code leaves the other side Unknown.
    /// An infeasibility certificate on one side marks the other Undefined, and integer results mark
    /// the dual Undefined. For example, prim_infeas_cer gives Pstatus Undefined and Dstatus
    /// Certificate.
    /// </summary>
    public SolutionStruct (solsta s) {
      switch (s) {
      case solsta.optimal: Pstatus = Dstatus = SolutionStatus.Optimal; break;
      case solsta.near_optimal: Pstatus = Dstatus = SolutionStatus.NearOptimal; break;
      case solsta.prim_feas: Pstatus = SolutionStatus.Feasible; Dstatus = SolutionStatus.Unknown; break;
      case solsta.near_prim_feas: Pstatus = SolutionStatus.NearFeasible; Dstatus = SolutionStatus.Unknown; break;
      case solsta.dual_feas: Pstatus = SolutionStatus.Unknown; Dstatus = SolutionStatus.Feasible; break;
      case solsta.near_dual_feas: Pstatus = SolutionStatus.Unknown; Dstatus = SolutionStatus.NearFeasible; break;
      case solsta.prim_and_dual_feas: Pstatus = Dstatus = SolutionStatus.Feasible; break;
      case solsta.near_prim_and_dual_feas: Pstatus = Dstatus = SolutionStatus.NearFeasible; break;
      case solsta.prim_infeas_cer: Pstatus = SolutionStatus.Undefined; Dstatus = SolutionStatus.Certificate; break;
      case solsta.near_prim_infeas_cer: Pstatus = SolutionStatus.Undefined; Dstatus = SolutionStatus.NearCertificate; break;
      case solsta.dual_infeas_cer: Pstatus = SolutionStatus.Certificate; Dstatus = SolutionStatus.Undefined; break;
      case solsta.near_dual_infeas_cer: Pstatus = SolutionStatus.NearCertificate; Dstatus = SolutionStatus.Undefined; break;
      case solsta.integer_optimal: Pstatus = SolutionStatus.Optimal; Dstatus = SolutionStatus.Undefined; break;
      case solsta.near_integer_optimal: Pstatus = SolutionStatus.NearOptimal; Dstatus = SolutionStatus.Undefined; break;
      // Any code not listed leaves both sides Unknown, which only the Anything level accepts.
      default: Pstatus = Dstatus = SolutionStatus.Unknown; break;
      }
    }

    public bool IsPrimalAcceptable (AccSolutionStatus acc) { return Acceptable (Pstatus, acc); }
    public bool IsDualAcceptable (AccSolutionStatus acc) { return Acceptable (Dstatus, acc); }

    /// <summary>
    /// Levels nest. Optimal accepts only Optimal, NearOptimal also accepts NearOptimal, and
    /// Feasible accepts any optimal or feasible status, near or exact. Certificate is a separate
    /// branch that accepts neither optimal nor feasible statuses.
    /// </summary>
    private static bool Acceptable (SolutionStatus s, AccSolutionStatus acc) {
      switch (acc) {
      case AccSolutionStatus.Anything: return true;
      case AccSolutionStatus.Optimal: return s == SolutionStatus.Optimal;
      case AccSolutionStatus.NearOptimal: return s == SolutionStatus.Optimal || s == SolutionStatus.NearOptimal;
      case AccSolutionStatus.Feasible:
        return s == SolutionStatus.Optimal || s == SolutionStatus.NearOptimal || s == SolutionStatus.Feasible || s == SolutionStatus.NearFeasible;
      case AccSolutionStatus.Certificate: return s == SolutionStatus.Certificate || s == SolutionStatus.NearCertificate;
      // Any other acceptance level rejects every status.
      default: return false;
      }
    }
  }
}
