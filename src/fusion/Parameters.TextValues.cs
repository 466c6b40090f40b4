using System;

namespace evnerel
{
namespace fusion
{
  /// <summary>
  /// Helper functions to set EVNEREL parameters as if they are standard classes.
  /// </summary>
  public partial class Parameters
  {
    /// <summary>
    /// Dispatches on name with an if-else chain tested in source order, so the first key that
    /// Utils.Tools.Equals accepts decides the branch and later keys are never compared. Nothing is
    /// stored on the class between calls. The only effect of a successful call is the single
    /// Task_put_param call on M. The method returns void, so success shows only as the absence of
    /// an exception. Callers should expect ParameterError for an unrecognised name, for text the
    /// branch cannot convert, or for a value outside the branch's limit.
    /// </summary>
    public static void SetParameter(Model/*!*/ M, 
                                    string/*!*/   name, 
                                    string/*!*/   value)
    {
      
      
      // Integer branch with an upper limit only. The text goes through Utils.Tools.ToInt and the
      // result is compared against 100 before anything is written, so the accepted set is every
      // int not above 100.
      if (Utils.Tools.Equals(name,"simStabilityPriority"))
      {
        // The try covers both the conversion and the write, so a ValueConversionError raised
        // anywhere inside it is reported under this parameter's name instead of escaping as a bare
        // conversion error.
        try
        {
          // If ToInt raises ValueConversionError for text it cannot read, control jumps straight
          // to the catch below and vi is never used.
          int vi = Utils.Tools.ToInt(value);
          // Worked case: "100" gives vi = 100, the test 100 <= 100 holds and the key is written.
          // "101" gives 101, the test fails and ParameterError is thrown before M is touched.
          if (vi <= 100)
            M.Task_put_param("MSK_IPAR_SIM_STABILITY_PRIORITY", vi);
          else
            throw new ParameterError("Invalid value for parameter (simStabilityPriority)");
        }
        catch (ValueConversionError)
        {
          // The parse failure and the range failure end in the same message text, so a caller
          // cannot tell from the message alone which of the two occurred.
          throw new ParameterError("Invalid value for parameter (simStabilityPriority)");
        }
      }
      else if (Utils.Tools.Equals(name,"simPrimalPhaseoneMethod"))
      {
        try
        {
          int vi = Utils.Tools.ToInt(value);
          // Same shape as the branch above with a ceiling of 10: "10" is written and "11" is
          // rejected. simDualPhaseoneMethod and simInteger below use the same ceiling.
          if (vi <= 10)
            M.Task_put_param("MSK_IPAR_SIM_PRIMAL_PHASEONE_METHOD", vi);
          else
            throw new ParameterError("Invalid value for parameter (simPrimalPhaseoneMethod)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (simPrimalPhaseoneMethod)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioNodeOptimizer"))
      {
        // Enumeration branch: String_to_optimizertype_value maps the text to an integer code, and
        // this method treats any negative result as an unrecognised name. There is no try here, so
        // anything the converter throws passes out of SetParameter unchanged rather than being
        // rewrapped.
        int vi = String_to_optimizertype_value(value);
        // The test is vi < 0, so a code of 0 is a valid choice and is written like any positive
        // code.
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (mioNodeOptimizer)");
        // The same optimizer-type converter also serves mioRootOptimizer, biCleanOptimizer and
        // optimizer. Changing what String_to_optimizertype_value accepts changes all four keys at
        // once.
        M.Task_put_param("MSK_IPAR_MIO_NODE_OPTIMIZER", vi);
      }
      else if (Utils.Tools.Equals(name,"presolveLevel"))
      {
        // Unbounded integer branch: there is no range test, so any text ToInt accepts, negative
        // numbers included, is written as converted. The only rejection here comes from the
        // conversion itself.
        try
        {
          int vi = Utils.Tools.ToInt(value);
          M.Task_put_param("MSK_IPAR_PRESOLVE_LEVEL", vi);
        }
        catch (ValueConversionError)
        {
          // Reached only through a ValueConversionError, since this branch has no range check of
          // its own that could throw.
          throw new ParameterError("Invalid value for parameter (presolveLevel)");
        }
      }
      else if (Utils.Tools.Equals(name,"logNonconvex"))
      {
        // Non-negative integer branch, the most common integer pattern in this method. The lower
        // limit is inclusive and there is no upper limit below int.MaxValue.
        try
        {
          int vi = Utils.Tools.ToInt(value);
          // Worked case: "0" passes because 0 <= 0 holds. "-1" converts to -1, fails the test and
          // raises ParameterError.
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_LOG_NONCONVEX", vi);
          else
            throw new ParameterError("Invalid value for parameter (logNonconvex)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (logNonconvex)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioMtUserCb"))
      {
        // String_to_onoffkey_value is the converter shared by many keys in this method, among them
        // mioBranchPrioritiesUse, mioCutCmir, autoUpdateSolInfo, licenseWait and simSaveLu. The
        // same negative-means-invalid rule applies to every one of them.
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (mioMtUserCb)");
        // Written only once the converter has returned a code of zero or more.
        M.Task_put_param("MSK_IPAR_MIO_MT_USER_CB", vi);
      }
      else if (Utils.Tools.Equals(name,"presolveUse"))
      {
        // presolveUse has its own converter, String_to_presolvemode_value, which no other key in
        // this method uses.
        int vi = String_to_presolvemode_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (presolveUse)");
        M.Task_put_param("MSK_IPAR_PRESOLVE_USE", vi);
      }
      else if (Utils.Tools.Equals(name,"mioBranchPrioritiesUse"))
      {
        // Same on/off conversion as mioMtUserCb above. Only the key name and the message differ.
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (mioBranchPrioritiesUse)");
        M.Task_put_param("MSK_IPAR_MIO_BRANCH_PRIORITIES_USE", vi);
      }
      else if (Utils.Tools.Equals(name,"mioCutLevelTree"))
      {
        // Unbounded integer branch. Unlike the log-level keys, negative values are not rejected
        // here, so "-1" is written as -1.
        try
        {
          int vi = Utils.Tools.ToInt(value);
          M.Task_put_param("MSK_IPAR_MIO_CUT_LEVEL_TREE", vi);
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioCutLevelTree)");
        }
      }
      else if (Utils.Tools.Equals(name,"logConcurrent"))
      {
        try
        {
          // Non-negative integer branch: logConcurrent accepts 0 and every positive int ToInt can
          // return.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_LOG_CONCURRENT", vi);
          else
            throw new ParameterError("Invalid value for parameter (logConcurrent)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (logConcurrent)");
        }
      }
      else if (Utils.Tools.Equals(name,"intpntOrderMethod"))
      {
        // intpntOrderMethod is the only key converted by String_to_orderingtype_value. Its valid
        // names are whatever that lookup maps to a non-negative code.
        int vi = String_to_orderingtype_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (intpntOrderMethod)");
        M.Task_put_param("MSK_IPAR_INTPNT_ORDER_METHOD", vi);
      }
      else if (Utils.Tools.Equals(name,"logInfeasAna"))
      {
        try
        {
          // Non-negative check, identical in form to the other log-level branches, such as
          // logConcurrent above and logPresolve and logSim below.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_LOG_INFEAS_ANA", vi);
          else
            throw new ParameterError("Invalid value for parameter (logInfeasAna)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (logInfeasAna)");
        }
      }
      else if (Utils.Tools.Equals(name,"simPrimalSelection"))
      {
        // String_to_simseltype_value is shared with simDualSelection further down, so both
        // selection keys accept the same set of names.
        int vi = String_to_simseltype_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (simPrimalSelection)");
        M.Task_put_param("MSK_IPAR_SIM_PRIMAL_SELECTION", vi);
      }
      else if (Utils.Tools.Equals(name,"mioCutCmir"))
      {
        // On/off key: a negative code from the shared converter is the only reason this branch
        // rejects a value.
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (mioCutCmir)");
        M.Task_put_param("MSK_IPAR_MIO_CUT_CMIR", vi);
      }
      else if (Utils.Tools.Equals(name,"simDualRestrictSelection"))
      {
        try
        {
          // Upper limit 100, the same ceiling used by simStabilityPriority and
          // simPrimalRestrictSelection.
          int vi = Utils.Tools.ToInt(value);
          // Worked case: "50" is written, "100" is written because the test is inclusive, and
          // "150" is rejected.
          if (vi <= 100)
            M.Task_put_param("MSK_IPAR_SIM_DUAL_RESTRICT_SELECTION", vi);
          else
            throw new ParameterError("Invalid value for parameter (simDualRestrictSelection)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (simDualRestrictSelection)");
        }
      }
      else if (Utils.Tools.Equals(name,"logMioFreq"))
      {
        try
        {
          // Unbounded: logMioFreq has no range test, unlike the neighbouring logSimFreq and
          // logBiFreq branches, which require 0 or more.
          int vi = Utils.Tools.ToInt(value);
          M.Task_put_param("MSK_IPAR_LOG_MIO_FREQ", vi);
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (logMioFreq)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioRootOptimizer"))
      {
        // Second user of the optimizer-type converter. Its accepted names match those of
        // mioNodeOptimizer.
        int vi = String_to_optimizertype_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (mioRootOptimizer)");
        M.Task_put_param("MSK_IPAR_MIO_ROOT_OPTIMIZER", vi);
      }
      else if (Utils.Tools.Equals(name,"presolveElimFill"))
      {
        try
        {
          // Non-negative integer check. A value of 0 is accepted.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_PRESOLVE_ELIM_FILL", vi);
          else
            throw new ParameterError("Invalid value for parameter (presolveElimFill)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (presolveElimFill)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioLocalBranchNumber"))
      {
        try
        {
          // Unbounded integer branch: mioLocalBranchNumber forwards any converted int without
          // comparison.
          int vi = Utils.Tools.ToInt(value);
          M.Task_put_param("MSK_IPAR_MIO_LOCAL_BRANCH_NUMBER", vi);
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioLocalBranchNumber)");
        }
      }
      else if (Utils.Tools.Equals(name,"warningLevel"))
      {
        try
        {
          // warningLevel requires 0 or more. A value such as "-3" converts cleanly but is turned
          // away by the test on the next line.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_WARNING_LEVEL", vi);
          else
            throw new ParameterError("Invalid value for parameter (warningLevel)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (warningLevel)");
        }
      }
      else if (Utils.Tools.Equals(name,"logBiFreq"))
      {
        try
        {
          // Non-negative check. Values up to int.MaxValue pass, since no ceiling is applied.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_LOG_BI_FREQ", vi);
          else
            throw new ParameterError("Invalid value for parameter (logBiFreq)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (logBiFreq)");
        }
      }
      else if (Utils.Tools.Equals(name,"concurrentPriorityDualSimplex"))
      {
        try
        {
          // The four concurrent priority keys (DualSimplex, PrimalSimplex, FreeSimplex, Intpnt)
          // all share this 0-or-more rule. No check here compares one priority with another, so
          // equal priorities are accepted.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_CONCURRENT_PRIORITY_DUAL_SIMPLEX", vi);
          else
            throw new ParameterError("Invalid value for parameter (concurrentPriorityDualSimplex)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (concurrentPriorityDualSimplex)");
        }
      }
      else if (Utils.Tools.Equals(name,"logPresolve"))
      {
        try
        {
          // Non-negative log-level check, same rule as logConcurrent.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_LOG_PRESOLVE", vi);
          else
            throw new ParameterError("Invalid value for parameter (logPresolve)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (logPresolve)");
        }
      }
      else if (Utils.Tools.Equals(name,"intpntOffColTrh"))
      {
        try
        {
          // intpntOffColTrh requires 0 or more. "0" is accepted because the comparison is
          // inclusive.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_INTPNT_OFF_COL_TRH", vi);
          else
            throw new ParameterError("Invalid value for parameter (intpntOffColTrh)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (intpntOffColTrh)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioMode"))
      {
        // mioMode is the only key converted by String_to_miomode_value.
        int vi = String_to_miomode_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (mioMode)");
        M.Task_put_param("MSK_IPAR_MIO_MODE", vi);
      }
      else if (Utils.Tools.Equals(name,"logSim"))
      {
        try
        {
          // Non-negative check for logSim. The same rule covers logSimFreq, logSimMinor and
          // logSimNetworkFreq.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_LOG_SIM", vi);
          else
            throw new ParameterError("Invalid value for parameter (logSim)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (logSim)");
        }
      }
      else if (Utils.Tools.Equals(name,"mtSpincount"))
      {
        try
        {
          // ToInt yields an int, so the converted value can be as large as 2147483647, well above
          // the ceiling tested next.
          int vi = Utils.Tools.ToInt(value);
          // Ceiling of 1000000000: "1000000000" is written, while "1500000000", still a valid int,
          // fails this test and raises ParameterError.
          if (vi <= 1000000000)
            M.Task_put_param("MSK_IPAR_MT_SPINCOUNT", vi);
          else
            throw new ParameterError("Invalid value for parameter (mtSpincount)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mtSpincount)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioRinsMaxNodes"))
      {
        try
        {
          // Conversion for a branch whose lower limit is -1 rather than 0.
          int vi = Utils.Tools.ToInt(value);
          // Worked case: "-1" satisfies -1 <= -1 and is written. "-2" fails and raises
          // ParameterError.
          if (-1 <= vi)
            M.Task_put_param("MSK_IPAR_MIO_RINS_MAX_NODES", vi);
          else
            throw new ParameterError("Invalid value for parameter (mioRinsMaxNodes)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioRinsMaxNodes)");
        }
      }
      else if (Utils.Tools.Equals(name,"simScalingMethod"))
      {
        // simScalingMethod uses String_to_scalingmethod_value, a different converter from the
        // String_to_scalingtype_value used by simScaling and intpntScaling. Its accepted text is
        // therefore governed separately.
        int vi = String_to_scalingmethod_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (simScalingMethod)");
        M.Task_put_param("MSK_IPAR_SIM_SCALING_METHOD", vi);
      }
      else if (Utils.Tools.Equals(name,"logSimFreq"))
      {
        try
        {
          // Non-negative frequency check. "0" passes.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_LOG_SIM_FREQ", vi);
          else
            throw new ParameterError("Invalid value for parameter (logSimFreq)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (logSimFreq)");
        }
      }
      else if (Utils.Tools.Equals(name,"presolveMaxNumReductions"))
      {
        try
        {
          // Unbounded integer branch: presolveMaxNumReductions forwards negative values too.
          int vi = Utils.Tools.ToInt(value);
          M.Task_put_param("MSK_IPAR_PRESOLVE_MAX_NUM_REDUCTIONS", vi);
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (presolveMaxNumReductions)");
        }
      }
      else if (Utils.Tools.Equals(name,"logFactor"))
      {
        try
        {
          // Non-negative check for logFactor.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_LOG_FACTOR", vi);
          else
            throw new ParameterError("Invalid value for parameter (logFactor)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (logFactor)");
        }
      }
      else if (Utils.Tools.Equals(name,"autoUpdateSolInfo"))
      {
        // On/off key converted through the shared String_to_onoffkey_value.
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (autoUpdateSolInfo)");
        M.Task_put_param("MSK_IPAR_AUTO_UPDATE_SOL_INFO", vi);
      }
      else if (Utils.Tools.Equals(name,"timingLevel"))
      {
        try
        {
          // timingLevel accepts 0 or more. There is no upper bound in this code.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_TIMING_LEVEL", vi);
          else
            throw new ParameterError("Invalid value for parameter (timingLevel)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (timingLevel)");
        }
      }
      else if (Utils.Tools.Equals(name,"logOrder"))
      {
        try
        {
          // Non-negative check for logOrder, same rule as the other log keys.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_LOG_ORDER", vi);
          else
            throw new ParameterError("Invalid value for parameter (logOrder)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (logOrder)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioCutLevelRoot"))
      {
        try
        {
          // Unbounded integer branch, the root counterpart of mioCutLevelTree above with the same
          // absence of a range test.
          int vi = Utils.Tools.ToInt(value);
          M.Task_put_param("MSK_IPAR_MIO_CUT_LEVEL_ROOT", vi);
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioCutLevelRoot)");
        }
      }
      else if (Utils.Tools.Equals(name,"biIgnoreNumError"))
      {
        // On/off key. A rejected value here leaves the key unwritten, as in every branch.
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (biIgnoreNumError)");
        M.Task_put_param("MSK_IPAR_BI_IGNORE_NUM_ERROR", vi);
      }
      else if (Utils.Tools.Equals(name,"mioNodeSelection"))
      {
        // mioNodeSelection has its own converter, String_to_mionodeseltype_value.
        int vi = String_to_mionodeseltype_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (mioNodeSelection)");
        M.Task_put_param("MSK_IPAR_MIO_NODE_SELECTION", vi);
      }
      else if (Utils.Tools.Equals(name,"intpntMaxNumRefinementSteps"))
      {
        try
        {
          // Unbounded integer branch: any int from ToInt is written, including negative ones.
          int vi = Utils.Tools.ToInt(value);
          M.Task_put_param("MSK_IPAR_INTPNT_MAX_NUM_REFINEMENT_STEPS", vi);
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (intpntMaxNumRefinementSteps)");
        }
      }
      else if (Utils.Tools.Equals(name,"logSimMinor"))
      {
        try
        {
          // Non-negative check for logSimMinor.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_LOG_SIM_MINOR", vi);
          else
            throw new ParameterError("Invalid value for parameter (logSimMinor)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (logSimMinor)");
        }
      }
      else if (Utils.Tools.Equals(name,"simMaxIterations"))
      {
        try
        {
          // Iteration limit that must be 0 or more. "0" is accepted by the inclusive test.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_SIM_MAX_ITERATIONS", vi);
          else
            throw new ParameterError("Invalid value for parameter (simMaxIterations)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (simMaxIterations)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioProbingLevel"))
      {
        try
        {
          // Unbounded integer branch for mioProbingLevel. There is no range test.
          int vi = Utils.Tools.ToInt(value);
          M.Task_put_param("MSK_IPAR_MIO_PROBING_LEVEL", vi);
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioProbingLevel)");
        }
      }
      else if (Utils.Tools.Equals(name,"intpntMaxIterations"))
      {
        try
        {
          // Same 0-or-more iteration limit as simMaxIterations and biMaxIterations.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_INTPNT_MAX_ITERATIONS", vi);
          else
            throw new ParameterError("Invalid value for parameter (intpntMaxIterations)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (intpntMaxIterations)");
        }
      }
      else if (Utils.Tools.Equals(name,"cacheLicense"))
      {
        // On/off key converted through the shared lookup.
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (cacheLicense)");
        M.Task_put_param("MSK_IPAR_CACHE_LICENSE", vi);
      }
      else if (Utils.Tools.Equals(name,"logBi"))
      {
        try
        {
          // Non-negative check for logBi.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_LOG_BI", vi);
          else
            throw new ParameterError("Invalid value for parameter (logBi)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (logBi)");
        }
      }
      else if (Utils.Tools.Equals(name,"intpntMaxNumCor"))
      {
        try
        {
          // Second branch with a lower limit of -1: "-1" is written and anything smaller is
          // rejected.
          int vi = Utils.Tools.ToInt(value);
          if (-1 <= vi)
            M.Task_put_param("MSK_IPAR_INTPNT_MAX_NUM_COR", vi);
          else
            throw new ParameterError("Invalid value for parameter (intpntMaxNumCor)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (intpntMaxNumCor)");
        }
      }
      else if (Utils.Tools.Equals(name,"licenseDebug"))
      {
        // On/off key converted through the shared lookup.
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (licenseDebug)");
        M.Task_put_param("MSK_IPAR_LICENSE_DEBUG", vi);
      }
      else if (Utils.Tools.Equals(name,"licTrhExpiryWrn"))
      {
        try
        {
          // Non-negative check: "0" passes and "-5" raises ParameterError.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_LIC_TRH_EXPIRY_WRN", vi);
          else
            throw new ParameterError("Invalid value for parameter (licTrhExpiryWrn)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (licTrhExpiryWrn)");
        }
      }
      else if (Utils.Tools.Equals(name,"presolveEliminatorMaxNumTries"))
      {
        try
        {
          // Unbounded integer branch: presolveEliminatorMaxNumTries writes any converted int.
          int vi = Utils.Tools.ToInt(value);
          M.Task_put_param("MSK_IPAR_PRESOLVE_ELIMINATOR_MAX_NUM_TRIES", vi);
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (presolveEliminatorMaxNumTries)");
        }
      }
      else if (Utils.Tools.Equals(name,"concurrentNumOptimizers"))
      {
        try
        {
          // concurrentNumOptimizers accepts 0 or more. Nothing here relates it to the concurrent
          // priority keys.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_CONCURRENT_NUM_OPTIMIZERS", vi);
          else
            throw new ParameterError("Invalid value for parameter (concurrentNumOptimizers)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (concurrentNumOptimizers)");
        }
      }
      else if (Utils.Tools.Equals(name,"simRefactorFreq"))
      {
        try
        {
          // Non-negative check for simRefactorFreq.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_SIM_REFACTOR_FREQ", vi);
          else
            throw new ParameterError("Invalid value for parameter (simRefactorFreq)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (simRefactorFreq)");
        }
      }
      else if (Utils.Tools.Equals(name,"simDualSelection"))
      {
        // Second user of String_to_simseltype_value, sharing its accepted names with
        // simPrimalSelection.
        int vi = String_to_simseltype_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (simDualSelection)");
        M.Task_put_param("MSK_IPAR_SIM_DUAL_SELECTION", vi);
      }
      else if (Utils.Tools.Equals(name,"simSolveForm"))
      {
        // String_to_solveform_value is shared with intpntSolveForm, so both keys accept the same
        // names.
        int vi = String_to_solveform_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (simSolveForm)");
        M.Task_put_param("MSK_IPAR_SIM_SOLVE_FORM", vi);
      }
      else if (Utils.Tools.Equals(name,"mioOptimizerMode"))
      {
        try
        {
          // mioOptimizerMode is checked against a ceiling of 1.
          int vi = Utils.Tools.ToInt(value);
          // Worked case: "1" and "0" pass the test vi <= 1, while "2" is rejected.
          if (vi <= 1)
            M.Task_put_param("MSK_IPAR_MIO_OPTIMIZER_MODE", vi);
          else
            throw new ParameterError("Invalid value for parameter (mioOptimizerMode)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioOptimizerMode)");
        }
      }
      else if (Utils.Tools.Equals(name,"logIntpnt"))
      {
        try
        {
          // Non-negative check for logIntpnt.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_LOG_INTPNT", vi);
          else
            throw new ParameterError("Invalid value for parameter (logIntpnt)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (logIntpnt)");
        }
      }
      else if (Utils.Tools.Equals(name,"logMio"))
      {
        try
        {
          // Non-negative check for logMio. Its frequency counterpart logMioFreq has no check at
          // all.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_LOG_MIO", vi);
          else
            throw new ParameterError("Invalid value for parameter (logMio)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (logMio)");
        }
      }
      else if (Utils.Tools.Equals(name,"simHotstart"))
      {
        // simHotstart uses String_to_simhotstart_value, intpntHotstart uses
        // String_to_intpnthotstart_value, and mioHotstart uses the on/off converter. The three
        // hot-start keys take different kinds of text.
        int vi = String_to_simhotstart_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (simHotstart)");
        M.Task_put_param("MSK_IPAR_SIM_HOTSTART", vi);
      }
      else if (Utils.Tools.Equals(name,"logParam"))
      {
        try
        {
          // Non-negative check for logParam.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_LOG_PARAM", vi);
          else
            throw new ParameterError("Invalid value for parameter (logParam)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (logParam)");
        }
      }
      else if (Utils.Tools.Equals(name,"simExploitDupvec"))
      {
        // simExploitDupvec is the only key converted by String_to_simdupvec_value.
        int vi = String_to_simdupvec_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (simExploitDupvec)");
        M.Task_put_param("MSK_IPAR_SIM_EXPLOIT_DUPVEC", vi);
      }
      else if (Utils.Tools.Equals(name,"mioBranchDir"))
      {
        // mioBranchDir is the only key converted by String_to_branchdir_value.
        int vi = String_to_branchdir_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (mioBranchDir)");
        M.Task_put_param("MSK_IPAR_MIO_BRANCH_DIR", vi);
      }
      else if (Utils.Tools.Equals(name,"intpntFactorDebugLvl"))
      {
        try
        {
          // Non-negative check for intpntFactorDebugLvl.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_INTPNT_FACTOR_DEBUG_LVL", vi);
          else
            throw new ParameterError("Invalid value for parameter (intpntFactorDebugLvl)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (intpntFactorDebugLvl)");
        }
      }
      else if (Utils.Tools.Equals(name,"licensePauseTime"))
      {
        try
        {
          // Conversion for the branch with a ceiling of 1000000.
          int vi = Utils.Tools.ToInt(value);
          // Worked case: "1000000" is written and "1000001" raises ParameterError. No lower limit
          // is tested in this branch.
          if (vi <= 1000000)
            M.Task_put_param("MSK_IPAR_LICENSE_PAUSE_TIME", vi);
          else
            throw new ParameterError("Invalid value for parameter (licensePauseTime)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (licensePauseTime)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioPresolveAggregate"))
      {
        // On/off key converted through the shared lookup.
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (mioPresolveAggregate)");
        M.Task_put_param("MSK_IPAR_MIO_PRESOLVE_AGGREGATE", vi);
      }
      else if (Utils.Tools.Equals(name,"biMaxIterations"))
      {
        try
        {
          // Non-negative iteration limit for biMaxIterations.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_BI_MAX_ITERATIONS", vi);
          else
            throw new ParameterError("Invalid value for parameter (biMaxIterations)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (biMaxIterations)");
        }
      }
      else if (Utils.Tools.Equals(name,"simHotstartLu"))
      {
        // On/off key converted through the shared lookup.
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (simHotstartLu)");
        M.Task_put_param("MSK_IPAR_SIM_HOTSTART_LU", vi);
      }
      else if (Utils.Tools.Equals(name,"presolveLindepRelWorkTrh"))
      {
        try
        {
          // Non-negative check for presolveLindepRelWorkTrh. Its absolute counterpart
          // presolveLindepAbsWorkTrh uses the same rule.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_PRESOLVE_LINDEP_REL_WORK_TRH", vi);
          else
            throw new ParameterError("Invalid value for parameter (presolveLindepRelWorkTrh)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (presolveLindepRelWorkTrh)");
        }
      }
      else if (Utils.Tools.Equals(name,"logFeasRepair"))
      {
        try
        {
          // Non-negative check for logFeasRepair.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_LOG_FEAS_REPAIR", vi);
          else
            throw new ParameterError("Invalid value for parameter (logFeasRepair)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (logFeasRepair)");
        }
      }
      else if (Utils.Tools.Equals(name,"presolveLindepUse"))
      {
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (presolveLindepUse)");
        M.Task_put_param("MSK_IPAR_PRESOLVE_LINDEP_USE", vi);
      }
      else if (Utils.Tools.Equals(name,"intpntHotstart"))
      {
        // intpntHotstart takes its codes from String_to_intpnthotstart_value, not the simplex
        // hot-start converter.
        int vi = String_to_intpnthotstart_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (intpntHotstart)");
        M.Task_put_param("MSK_IPAR_INTPNT_HOTSTART", vi);
      }
      else if (Utils.Tools.Equals(name,"mioContSol"))
      {
        // mioContSol is the only key converted by String_to_miocontsoltype_value.
        int vi = String_to_miocontsoltype_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (mioContSol)");
        M.Task_put_param("MSK_IPAR_MIO_CONT_SOL", vi);
      }
      else if (Utils.Tools.Equals(name,"intpntStartingPoint"))
      {
        // intpntStartingPoint is the only key converted by String_to_startpointtype_value.
        int vi = String_to_startpointtype_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (intpntStartingPoint)");
        M.Task_put_param("MSK_IPAR_INTPNT_STARTING_POINT", vi);
      }
      else if (Utils.Tools.Equals(name,"simMaxNumSetbacks"))
      {
        try
        {
          // Non-negative check for simMaxNumSetbacks.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_SIM_MAX_NUM_SETBACKS", vi);
          else
            throw new ParameterError("Invalid value for parameter (simMaxNumSetbacks)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (simMaxNumSetbacks)");
        }
      }
      else if (Utils.Tools.Equals(name,"concurrentPriorityPrimalSimplex"))
      {
        try
        {
          // Concurrent priority key with the same 0-or-more rule as concurrentPriorityDualSimplex.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_CONCURRENT_PRIORITY_PRIMAL_SIMPLEX", vi);
          else
            throw new ParameterError("Invalid value for parameter (concurrentPriorityPrimalSimplex)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (concurrentPriorityPrimalSimplex)");
        }
      }
      else if (Utils.Tools.Equals(name,"logSimNetworkFreq"))
      {
        try
        {
          // Non-negative frequency check for logSimNetworkFreq.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_LOG_SIM_NETWORK_FREQ", vi);
          else
            throw new ParameterError("Invalid value for parameter (logSimNetworkFreq)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (logSimNetworkFreq)");
        }
      }
      else if (Utils.Tools.Equals(name,"intpntDiffStep"))
      {
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (intpntDiffStep)");
        M.Task_put_param("MSK_IPAR_INTPNT_DIFF_STEP", vi);
      }
      else if (Utils.Tools.Equals(name,"simScaling"))
      {
        // String_to_scalingtype_value is shared by simScaling and intpntScaling.
        int vi = String_to_scalingtype_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (simScaling)");
        M.Task_put_param("MSK_IPAR_SIM_SCALING", vi);
      }
      else if (Utils.Tools.Equals(name,"biIgnoreMaxIter"))
      {
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (biIgnoreMaxIter)");
        M.Task_put_param("MSK_IPAR_BI_IGNORE_MAX_ITER", vi);
      }
      else if (Utils.Tools.Equals(name,"presolveLindepAbsWorkTrh"))
      {
        try
        {
          // Non-negative check, mirroring presolveLindepRelWorkTrh.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_PRESOLVE_LINDEP_ABS_WORK_TRH", vi);
          else
            throw new ParameterError("Invalid value for parameter (presolveLindepAbsWorkTrh)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (presolveLindepAbsWorkTrh)");
        }
      }
      else if (Utils.Tools.Equals(name,"intpntSolveForm"))
      {
        // Second user of String_to_solveform_value, alongside simSolveForm.
        int vi = String_to_solveform_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (intpntSolveForm)");
        M.Task_put_param("MSK_IPAR_INTPNT_SOLVE_FORM", vi);
      }
      else if (Utils.Tools.Equals(name,"simBasisFactorUse"))
      {
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (simBasisFactorUse)");
        M.Task_put_param("MSK_IPAR_SIM_BASIS_FACTOR_USE", vi);
      }
      else if (Utils.Tools.Equals(name,"intpntRegularizationUse"))
      {
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (intpntRegularizationUse)");
        M.Task_put_param("MSK_IPAR_INTPNT_REGULARIZATION_USE", vi);
      }
      else if (Utils.Tools.Equals(name,"biCleanOptimizer"))
      {
        // Fourth user of the optimizer-type converter.
        int vi = String_to_optimizertype_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (biCleanOptimizer)");
        M.Task_put_param("MSK_IPAR_BI_CLEAN_OPTIMIZER", vi);
      }
      else if (Utils.Tools.Equals(name,"mioPresolveProbing"))
      {
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (mioPresolveProbing)");
        M.Task_put_param("MSK_IPAR_MIO_PRESOLVE_PROBING", vi);
      }
      else if (Utils.Tools.Equals(name,"infeasPreferPrimal"))
      {
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (infeasPreferPrimal)");
        M.Task_put_param("MSK_IPAR_INFEAS_PREFER_PRIMAL", vi);
      }
      else if (Utils.Tools.Equals(name,"logStorage"))
      {
        try
        {
          // Non-negative check for logStorage.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_LOG_STORAGE", vi);
          else
            throw new ParameterError("Invalid value for parameter (logStorage)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (logStorage)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioPresolveUse"))
      {
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (mioPresolveUse)");
        M.Task_put_param("MSK_IPAR_MIO_PRESOLVE_USE", vi);
      }
      else if (Utils.Tools.Equals(name,"intpntBasis"))
      {
        // intpntBasis is the only key converted by String_to_basindtype_value.
        int vi = String_to_basindtype_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (intpntBasis)");
        M.Task_put_param("MSK_IPAR_INTPNT_BASIS", vi);
      }
      else if (Utils.Tools.Equals(name,"logCutSecondOpt"))
      {
        try
        {
          // Non-negative check for logCutSecondOpt.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_LOG_CUT_SECOND_OPT", vi);
          else
            throw new ParameterError("Invalid value for parameter (logCutSecondOpt)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (logCutSecondOpt)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioMaxNumSolutions"))
      {
        try
        {
          // Unbounded integer branch: mioMaxNumSolutions writes negative values as well.
          int vi = Utils.Tools.ToInt(value);
          M.Task_put_param("MSK_IPAR_MIO_MAX_NUM_SOLUTIONS", vi);
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioMaxNumSolutions)");
        }
      }
      else if (Utils.Tools.Equals(name,"licenseWait"))
      {
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (licenseWait)");
        M.Task_put_param("MSK_IPAR_LICENSE_WAIT", vi);
      }
      else if (Utils.Tools.Equals(name,"concurrentPriorityFreeSimplex"))
      {
        try
        {
          // Concurrent priority key with the shared 0-or-more rule.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_CONCURRENT_PRIORITY_FREE_SIMPLEX", vi);
          else
            throw new ParameterError("Invalid value for parameter (concurrentPriorityFreeSimplex)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (concurrentPriorityFreeSimplex)");
        }
      }
      else if (Utils.Tools.Equals(name,"logFile"))
      {
        try
        {
          // Non-negative check for logFile.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_LOG_FILE", vi);
          else
            throw new ParameterError("Invalid value for parameter (logFile)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (logFile)");
        }
      }
      else if (Utils.Tools.Equals(name,"concurrentPriorityIntpnt"))
      {
        try
        {
          // Last of the four concurrent priority keys, again requiring 0 or more.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_CONCURRENT_PRIORITY_INTPNT", vi);
          else
            throw new ParameterError("Invalid value for parameter (concurrentPriorityIntpnt)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (concurrentPriorityIntpnt)");
        }
      }
      else if (Utils.Tools.Equals(name,"simNonSingular"))
      {
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (simNonSingular)");
        M.Task_put_param("MSK_IPAR_SIM_NON_SINGULAR", vi);
      }
      else if (Utils.Tools.Equals(name,"simDegen"))
      {
        // simDegen is the only key converted by String_to_simdegen_value.
        int vi = String_to_simdegen_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (simDegen)");
        M.Task_put_param("MSK_IPAR_SIM_DEGEN", vi);
      }
      else if (Utils.Tools.Equals(name,"presolveEliminatorUse"))
      {
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (presolveEliminatorUse)");
        M.Task_put_param("MSK_IPAR_PRESOLVE_ELIMINATOR_USE", vi);
      }
      else if (Utils.Tools.Equals(name,"allocAddQnz"))
      {
        try
        {
          // Non-negative check for allocAddQnz.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_ALLOC_ADD_QNZ", vi);
          else
            throw new ParameterError("Invalid value for parameter (allocAddQnz)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (allocAddQnz)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioHotstart"))
      {
        // mioHotstart is a plain on/off key, unlike the simplex and interior-point hot-start keys
        // above.
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (mioHotstart)");
        M.Task_put_param("MSK_IPAR_MIO_HOTSTART", vi);
      }
      else if (Utils.Tools.Equals(name,"logOptimizer"))
      {
        try
        {
          // Non-negative check for logOptimizer.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_LOG_OPTIMIZER", vi);
          else
            throw new ParameterError("Invalid value for parameter (logOptimizer)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (logOptimizer)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioMaxNumBranches"))
      {
        try
        {
          // Unbounded integer branch for mioMaxNumBranches.
          int vi = Utils.Tools.ToInt(value);
          M.Task_put_param("MSK_IPAR_MIO_MAX_NUM_BRANCHES", vi);
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioMaxNumBranches)");
        }
      }
      else if (Utils.Tools.Equals(name,"simPrimalCrash"))
      {
        try
        {
          // Non-negative check for simPrimalCrash. The dual counterpart simDualCrash uses the same
          // rule.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_SIM_PRIMAL_CRASH", vi);
          else
            throw new ParameterError("Invalid value for parameter (simPrimalCrash)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (simPrimalCrash)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioConstructSol"))
      {
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (mioConstructSol)");
        M.Task_put_param("MSK_IPAR_MIO_CONSTRUCT_SOL", vi);
      }
      else if (Utils.Tools.Equals(name,"autoSortABeforeOpt"))
      {
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (autoSortABeforeOpt)");
        M.Task_put_param("MSK_IPAR_AUTO_SORT_A_BEFORE_OPT", vi);
      }
      else if (Utils.Tools.Equals(name,"mioStrongBranch"))
      {
        try
        {
          // Unbounded integer branch: mioStrongBranch forwards any converted int.
          int vi = Utils.Tools.ToInt(value);
          M.Task_put_param("MSK_IPAR_MIO_STRONG_BRANCH", vi);
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioStrongBranch)");
        }
      }
      else if (Utils.Tools.Equals(name,"simDualPhaseoneMethod"))
      {
        try
        {
          int vi = Utils.Tools.ToInt(value);
          // Ceiling of 10, the same as simPrimalPhaseoneMethod: "10" is written and "11" is
          // rejected.
          if (vi <= 10)
            M.Task_put_param("MSK_IPAR_SIM_DUAL_PHASEONE_METHOD", vi);
          else
            throw new ParameterError("Invalid value for parameter (simDualPhaseoneMethod)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (simDualPhaseoneMethod)");
        }
      }
      else if (Utils.Tools.Equals(name,"simInteger"))
      {
        try
        {
          int vi = Utils.Tools.ToInt(value);
          // Ceiling of 10 for simInteger. There is no lower limit in this test.
          if (vi <= 10)
            M.Task_put_param("MSK_IPAR_SIM_INTEGER", vi);
          else
            throw new ParameterError("Invalid value for parameter (simInteger)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (simInteger)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioUseMultithreadedOptimizer"))
      {
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (mioUseMultithreadedOptimizer)");
        M.Task_put_param("MSK_IPAR_MIO_USE_MULTITHREADED_OPTIMIZER", vi);
      }
      else if (Utils.Tools.Equals(name,"simPrimalRestrictSelection"))
      {
        try
        {
          int vi = Utils.Tools.ToInt(value);
          // Ceiling of 100, matching simDualRestrictSelection.
          if (vi <= 100)
            M.Task_put_param("MSK_IPAR_SIM_PRIMAL_RESTRICT_SELECTION", vi);
          else
            throw new ParameterError("Invalid value for parameter (simPrimalRestrictSelection)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (simPrimalRestrictSelection)");
        }
      }
      else if (Utils.Tools.Equals(name,"optimizer"))
      {
        // optimizer uses the same optimizer-type converter as the three other optimizer keys.
        int vi = String_to_optimizertype_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (optimizer)");
        M.Task_put_param("MSK_IPAR_OPTIMIZER", vi);
      }
      else if (Utils.Tools.Equals(name,"maxNumWarnings"))
      {
        try
        {
          // Unbounded integer branch for maxNumWarnings.
          int vi = Utils.Tools.ToInt(value);
          M.Task_put_param("MSK_IPAR_MAX_NUM_WARNINGS", vi);
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (maxNumWarnings)");
        }
      }
      else if (Utils.Tools.Equals(name,"licenseSuppressExpireWrns"))
      {
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (licenseSuppressExpireWrns)");
        M.Task_put_param("MSK_IPAR_LICENSE_SUPPRESS_EXPIRE_WRNS", vi);
      }
      else if (Utils.Tools.Equals(name,"mioCutCg"))
      {
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (mioCutCg)");
        M.Task_put_param("MSK_IPAR_MIO_CUT_CG", vi);
      }
      else if (Utils.Tools.Equals(name,"logExpand"))
      {
        try
        {
          // Non-negative check for logExpand.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_LOG_EXPAND", vi);
          else
            throw new ParameterError("Invalid value for parameter (logExpand)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (logExpand)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioFeaspumpLevel"))
      {
        try
        {
          // Conversion for the branch with the smallest ceiling apart from mioOptimizerMode.
          int vi = Utils.Tools.ToInt(value);
          // Worked case: "3" is written, while "4" fails vi <= 3 and raises ParameterError.
          if (vi <= 3)
            M.Task_put_param("MSK_IPAR_MIO_FEASPUMP_LEVEL", vi);
          else
            throw new ParameterError("Invalid value for parameter (mioFeaspumpLevel)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioFeaspumpLevel)");
        }
      }
      else if (Utils.Tools.Equals(name,"logResponse"))
      {
        try
        {
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_LOG_RESPONSE", vi);
          else
            throw new ParameterError("Invalid value for parameter (logResponse)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (logResponse)");
        }
      }
      else if (Utils.Tools.Equals(name,"log"))
      {
        try
        {
          // Non-negative check for the plain log key.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_LOG", vi);
          else
            throw new ParameterError("Invalid value for parameter (log)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (log)");
        }
      }
      else if (Utils.Tools.Equals(name,"simSwitchOptimizer"))
      {
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (simSwitchOptimizer)");
        M.Task_put_param("MSK_IPAR_SIM_SWITCH_OPTIMIZER", vi);
      }
      else if (Utils.Tools.Equals(name,"numThreads"))
      {
        try
        {
          // numThreads requires 0 or more. "0" passes the inclusive test.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_NUM_THREADS", vi);
          else
            throw new ParameterError("Invalid value for parameter (numThreads)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (numThreads)");
        }
      }
      else if (Utils.Tools.Equals(name,"logCheckConvexity"))
      {
        try
        {
          // Non-negative check for logCheckConvexity.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_LOG_CHECK_CONVEXITY", vi);
          else
            throw new ParameterError("Invalid value for parameter (logCheckConvexity)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (logCheckConvexity)");
        }
      }
      else if (Utils.Tools.Equals(name,"simDualCrash"))
      {
        try
        {
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_SIM_DUAL_CRASH", vi);
          else
            throw new ParameterError("Invalid value for parameter (simDualCrash)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (simDualCrash)");
        }
      }
      else if (Utils.Tools.Equals(name,"logHead"))
      {
        try
        {
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_LOG_HEAD", vi);
          else
            throw new ParameterError("Invalid value for parameter (logHead)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (logHead)");
        }
      }
      else if (Utils.Tools.Equals(name,"simReformulation"))
      {
        // simReformulation is the only key converted by String_to_simreform_value.
        int vi = String_to_simreform_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (simReformulation)");
        M.Task_put_param("MSK_IPAR_SIM_REFORMULATION", vi);
      }
      else if (Utils.Tools.Equals(name,"simSaveLu"))
      {
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (simSaveLu)");
        M.Task_put_param("MSK_IPAR_SIM_SAVE_LU", vi);
      }
      else if (Utils.Tools.Equals(name,"intpntFactorMethod"))
      {
        try
        {
          // intpntFactorMethod is an integer checked for 0 or more, not an enumeration converted
          // by name.
          int vi = Utils.Tools.ToInt(value);
          if (0 <= vi)
            M.Task_put_param("MSK_IPAR_INTPNT_FACTOR_METHOD", vi);
          else
            throw new ParameterError("Invalid value for parameter (intpntFactorMethod)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (intpntFactorMethod)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioMaxNumRelaxs"))
      {
        try
        {
          // Unbounded integer branch for mioMaxNumRelaxs.
          int vi = Utils.Tools.ToInt(value);
          M.Task_put_param("MSK_IPAR_MIO_MAX_NUM_RELAXS", vi);
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioMaxNumRelaxs)");
        }
      }
      else if (Utils.Tools.Equals(name,"solFilterKeepBasic"))
      {
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (solFilterKeepBasic)");
        M.Task_put_param("MSK_IPAR_SOL_FILTER_KEEP_BASIC", vi);
      }
      else if (Utils.Tools.Equals(name,"mioHeuristicLevel"))
      {
        try
        {
          // Unbounded integer branch for mioHeuristicLevel.
          int vi = Utils.Tools.ToInt(value);
          M.Task_put_param("MSK_IPAR_MIO_HEURISTIC_LEVEL", vi);
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioHeuristicLevel)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioKeepBasis"))
      {
        int vi = String_to_onoffkey_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (mioKeepBasis)");
        M.Task_put_param("MSK_IPAR_MIO_KEEP_BASIS", vi);
      }
      else if (Utils.Tools.Equals(name,"intpntScaling"))
      {
        // Second user of String_to_scalingtype_value, after simScaling.
        int vi = String_to_scalingtype_value(value);
        if (vi < 0)
          throw new ParameterError("Invalid value for parameter (intpntScaling)");
        M.Task_put_param("MSK_IPAR_INTPNT_SCALING", vi);
      }
      else if (Utils.Tools.Equals(name,"lowerObjCutFiniteTrh"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          M.Task_put_param("MSK_DPAR_LOWER_OBJ_CUT_FINITE_TRH", val);
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (lowerObjCutFiniteTrh)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioMaxTime"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // No range test, so mioMaxTime forwards negative values as well.
          M.Task_put_param("MSK_DPAR_MIO_MAX_TIME", val);
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioMaxTime)");
        }
      }
      else if (Utils.Tools.Equals(name,"basisTolS"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          if (1e-9 <= val)
            M.Task_put_param("MSK_DPAR_BASIS_TOL_S", val);
          else
            throw new ParameterError("Invalid value for parameter (basisTolS)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (basisTolS)");
        }
      }
      else if (Utils.Tools.Equals(name,"presolveTolS"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Zero is allowed. Because -0.0 compares equal to 0.0, "-0" also passes this test and is
          // written.
          if (0.0 <= val)
            M.Task_put_param("MSK_DPAR_PRESOLVE_TOL_S", val);
          else
            throw new ParameterError("Invalid value for parameter (presolveTolS)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (presolveTolS)");
        }
      }
      else if (Utils.Tools.Equals(name,"upperObjCut"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Unbounded double branch for upperObjCut.
          M.Task_put_param("MSK_DPAR_UPPER_OBJ_CUT", val);
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (upperObjCut)");
        }
      }
      else if (Utils.Tools.Equals(name,"intpntCoTolDfeas"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Only the ceiling 1.0 is enforced: "1.0" is written and "1.5" is rejected, while any
          // value at or below 1.0, including zero and negatives, passes.
          if (val <= 1.0)
            M.Task_put_param("MSK_DPAR_INTPNT_CO_TOL_DFEAS", val);
          else
            throw new ParameterError("Invalid value for parameter (intpntCoTolDfeas)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (intpntCoTolDfeas)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioTolAbsGap"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Non-negative double check for mioTolAbsGap.
          if (0.0 <= val)
            M.Task_put_param("MSK_DPAR_MIO_TOL_ABS_GAP", val);
          else
            throw new ParameterError("Invalid value for parameter (mioTolAbsGap)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioTolAbsGap)");
        }
      }
      else if (Utils.Tools.Equals(name,"upperObjCutFiniteTrh"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Unbounded double branch for upperObjCutFiniteTrh, matching lowerObjCutFiniteTrh.
          M.Task_put_param("MSK_DPAR_UPPER_OBJ_CUT_FINITE_TRH", val);
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (upperObjCutFiniteTrh)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioTolAbsRelaxInt"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Inclusive lower limit 1e-9, the same as basisTolS and basisTolX.
          if (1e-9 <= val)
            M.Task_put_param("MSK_DPAR_MIO_TOL_ABS_RELAX_INT", val);
          else
            throw new ParameterError("Invalid value for parameter (mioTolAbsRelaxInt)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioTolAbsRelaxInt)");
        }
      }
      else if (Utils.Tools.Equals(name,"anaSolInfeasTol"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Non-negative double check for anaSolInfeasTol.
          if (0.0 <= val)
            M.Task_put_param("MSK_DPAR_ANA_SOL_INFEAS_TOL", val);
          else
            throw new ParameterError("Invalid value for parameter (anaSolInfeasTol)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (anaSolInfeasTol)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioTolMaxCutFracRhs"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Ceiling 1.0. No check here relates it to mioTolMinCutFracRhs, so the two keys can be
          // set in either order to any values at or below 1.0.
          if (val <= 1.0)
            M.Task_put_param("MSK_DPAR_MIO_TOL_MAX_CUT_FRAC_RHS", val);
          else
            throw new ParameterError("Invalid value for parameter (mioTolMaxCutFracRhs)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioTolMaxCutFracRhs)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioTolRelDualBoundImprovement"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Ceiling 1.0 for mioTolRelDualBoundImprovement.
          if (val <= 1.0)
            M.Task_put_param("MSK_DPAR_MIO_TOL_REL_DUAL_BOUND_IMPROVEMENT", val);
          else
            throw new ParameterError("Invalid value for parameter (mioTolRelDualBoundImprovement)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioTolRelDualBoundImprovement)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioHeuristicTime"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Unbounded double branch for mioHeuristicTime.
          M.Task_put_param("MSK_DPAR_MIO_HEURISTIC_TIME", val);
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioHeuristicTime)");
        }
      }
      else if (Utils.Tools.Equals(name,"presolveTolX"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Non-negative double check for presolveTolX.
          if (0.0 <= val)
            M.Task_put_param("MSK_DPAR_PRESOLVE_TOL_X", val);
          else
            throw new ParameterError("Invalid value for parameter (presolveTolX)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (presolveTolX)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioNearTolRelGap"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Non-negative double check for mioNearTolRelGap.
          if (0.0 <= val)
            M.Task_put_param("MSK_DPAR_MIO_NEAR_TOL_REL_GAP", val);
          else
            throw new ParameterError("Invalid value for parameter (mioNearTolRelGap)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioNearTolRelGap)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioTolMinCutFracRhs"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Ceiling 1.0 for mioTolMinCutFracRhs.
          if (val <= 1.0)
            M.Task_put_param("MSK_DPAR_MIO_TOL_MIN_CUT_FRAC_RHS", val);
          else
            throw new ParameterError("Invalid value for parameter (mioTolMinCutFracRhs)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioTolMinCutFracRhs)");
        }
      }
      else if (Utils.Tools.Equals(name,"presolveTolRelLindep"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Non-negative double check for presolveTolRelLindep.
          if (0.0 <= val)
            M.Task_put_param("MSK_DPAR_PRESOLVE_TOL_REL_LINDEP", val);
          else
            throw new ParameterError("Invalid value for parameter (presolveTolRelLindep)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (presolveTolRelLindep)");
        }
      }
      else if (Utils.Tools.Equals(name,"simplexAbsTolPiv"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Smallest lower limit in this method after 1.0e-15 and 1e-14: "1e-12" is accepted and
          // "1e-13" is rejected.
          if (1e-12 <= val)
            M.Task_put_param("MSK_DPAR_SIMPLEX_ABS_TOL_PIV", val);
          else
            throw new ParameterError("Invalid value for parameter (simplexAbsTolPiv)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (simplexAbsTolPiv)");
        }
      }
      else if (Utils.Tools.Equals(name,"intpntTolDsafe"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Inclusive lower limit 0.0001, shared with intpntTolPsafe: "0.0001" passes and
          // "0.00009" is rejected.
          if (0.0001 <= val)
            M.Task_put_param("MSK_DPAR_INTPNT_TOL_DSAFE", val);
          else
            throw new ParameterError("Invalid value for parameter (intpntTolDsafe)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (intpntTolDsafe)");
        }
      }
      else if (Utils.Tools.Equals(name,"intpntTolInfeas"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Ceiling 1.0 for intpntTolInfeas.
          if (val <= 1.0)
            M.Task_put_param("MSK_DPAR_INTPNT_TOL_INFEAS", val);
          else
            throw new ParameterError("Invalid value for parameter (intpntTolInfeas)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (intpntTolInfeas)");
        }
      }
      else if (Utils.Tools.Equals(name,"optimizerMaxTime"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Unbounded double branch for optimizerMaxTime.
          M.Task_put_param("MSK_DPAR_OPTIMIZER_MAX_TIME", val);
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (optimizerMaxTime)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioTolFeas"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Non-negative double check for mioTolFeas.
          if (0.0 <= val)
            M.Task_put_param("MSK_DPAR_MIO_TOL_FEAS", val);
          else
            throw new ParameterError("Invalid value for parameter (mioTolFeas)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioTolFeas)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioRelAddCutLimited"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // The only double ceiling of 2.0: "2.0" is written and "2.5" is rejected.
          if (val <= 2.0)
            M.Task_put_param("MSK_DPAR_MIO_REL_ADD_CUT_LIMITED", val);
          else
            throw new ParameterError("Invalid value for parameter (mioRelAddCutLimited)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioRelAddCutLimited)");
        }
      }
      else if (Utils.Tools.Equals(name,"intpntTolMuRed"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Ceiling 1.0 for intpntTolMuRed.
          if (val <= 1.0)
            M.Task_put_param("MSK_DPAR_INTPNT_TOL_MU_RED", val);
          else
            throw new ParameterError("Invalid value for parameter (intpntTolMuRed)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (intpntTolMuRed)");
        }
      }
      else if (Utils.Tools.Equals(name,"intpntCoTolMuRed"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Ceiling 1.0 for intpntCoTolMuRed.
          if (val <= 1.0)
            M.Task_put_param("MSK_DPAR_INTPNT_CO_TOL_MU_RED", val);
          else
            throw new ParameterError("Invalid value for parameter (intpntCoTolMuRed)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (intpntCoTolMuRed)");
        }
      }
      else if (Utils.Tools.Equals(name,"intpntCoTolRelGap"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Ceiling 1.0 for intpntCoTolRelGap.
          if (val <= 1.0)
            M.Task_put_param("MSK_DPAR_INTPNT_CO_TOL_REL_GAP", val);
          else
            throw new ParameterError("Invalid value for parameter (intpntCoTolRelGap)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (intpntCoTolRelGap)");
        }
      }
      else if (Utils.Tools.Equals(name,"lowerObjCut"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Unbounded double branch for lowerObjCut. No check here compares it with upperObjCut.
          M.Task_put_param("MSK_DPAR_LOWER_OBJ_CUT", val);
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (lowerObjCut)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioDisableTermTime"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Unbounded double branch for mioDisableTermTime.
          M.Task_put_param("MSK_DPAR_MIO_DISABLE_TERM_TIME", val);
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioDisableTermTime)");
        }
      }
      else if (Utils.Tools.Equals(name,"intpntTolRelStep"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Ceiling 0.999999, so "1.0" is rejected while "0.999999" is written.
          if (val <= 0.999999)
            M.Task_put_param("MSK_DPAR_INTPNT_TOL_REL_STEP", val);
          else
            throw new ParameterError("Invalid value for parameter (intpntTolRelStep)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (intpntTolRelStep)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioTolX"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Non-negative double check for mioTolX.
          if (0.0 <= val)
            M.Task_put_param("MSK_DPAR_MIO_TOL_X", val);
          else
            throw new ParameterError("Invalid value for parameter (mioTolX)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioTolX)");
        }
      }
      else if (Utils.Tools.Equals(name,"simLuTolRelPiv"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Same 0.999999 ceiling as intpntTolRelStep: "0.5" passes and "1" fails.
          if (val <= 0.999999)
            M.Task_put_param("MSK_DPAR_SIM_LU_TOL_REL_PIV", val);
          else
            throw new ParameterError("Invalid value for parameter (simLuTolRelPiv)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (simLuTolRelPiv)");
        }
      }
      else if (Utils.Tools.Equals(name,"intpntTolStepSize"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Ceiling 1.0 for intpntTolStepSize.
          if (val <= 1.0)
            M.Task_put_param("MSK_DPAR_INTPNT_TOL_STEP_SIZE", val);
          else
            throw new ParameterError("Invalid value for parameter (intpntTolStepSize)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (intpntTolStepSize)");
        }
      }
      else if (Utils.Tools.Equals(name,"intpntTolPfeas"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Ceiling 1.0 for intpntTolPfeas.
          if (val <= 1.0)
            M.Task_put_param("MSK_DPAR_INTPNT_TOL_PFEAS", val);
          else
            throw new ParameterError("Invalid value for parameter (intpntTolPfeas)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (intpntTolPfeas)");
        }
      }
      else if (Utils.Tools.Equals(name,"basisRelTolS"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Non-negative double check for basisRelTolS.
          if (0.0 <= val)
            M.Task_put_param("MSK_DPAR_BASIS_REL_TOL_S", val);
          else
            throw new ParameterError("Invalid value for parameter (basisRelTolS)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (basisRelTolS)");
        }
      }
      else if (Utils.Tools.Equals(name,"presolveTolAbsLindep"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Non-negative double check for presolveTolAbsLindep.
          if (0.0 <= val)
            M.Task_put_param("MSK_DPAR_PRESOLVE_TOL_ABS_LINDEP", val);
          else
            throw new ParameterError("Invalid value for parameter (presolveTolAbsLindep)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (presolveTolAbsLindep)");
        }
      }
      else if (Utils.Tools.Equals(name,"intpntCoTolInfeas"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Ceiling 1.0 for intpntCoTolInfeas.
          if (val <= 1.0)
            M.Task_put_param("MSK_DPAR_INTPNT_CO_TOL_INFEAS", val);
          else
            throw new ParameterError("Invalid value for parameter (intpntCoTolInfeas)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (intpntCoTolInfeas)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioRelGapConst"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Inclusive lower limit 1.0e-15, the smallest in this method: "1e-15" passes and "1e-16"
          // is rejected.
          if (1.0e-15 <= val)
            M.Task_put_param("MSK_DPAR_MIO_REL_GAP_CONST", val);
          else
            throw new ParameterError("Invalid value for parameter (mioRelGapConst)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioRelGapConst)");
        }
      }
      else if (Utils.Tools.Equals(name,"presolveTolAij"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Same 1.0e-15 floor as mioRelGapConst.
          if (1.0e-15 <= val)
            M.Task_put_param("MSK_DPAR_PRESOLVE_TOL_AIJ", val);
          else
            throw new ParameterError("Invalid value for parameter (presolveTolAij)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (presolveTolAij)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioMaxTimeAprxOpt"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Non-negative double check for mioMaxTimeAprxOpt.
          if (0.0 <= val)
            M.Task_put_param("MSK_DPAR_MIO_MAX_TIME_APRX_OPT", val);
          else
            throw new ParameterError("Invalid value for parameter (mioMaxTimeAprxOpt)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioMaxTimeAprxOpt)");
        }
      }
      else if (Utils.Tools.Equals(name,"intpntTolPath"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Ceiling 0.9999: "0.9999" is written and "0.99995" is rejected.
          if (val <= 0.9999)
            M.Task_put_param("MSK_DPAR_INTPNT_TOL_PATH", val);
          else
            throw new ParameterError("Invalid value for parameter (intpntTolPath)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (intpntTolPath)");
        }
      }
      else if (Utils.Tools.Equals(name,"basisTolX"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Inclusive floor 1e-9, matching basisTolS.
          if (1e-9 <= val)
            M.Task_put_param("MSK_DPAR_BASIS_TOL_X", val);
          else
            throw new ParameterError("Invalid value for parameter (basisTolX)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (basisTolX)");
        }
      }
      else if (Utils.Tools.Equals(name,"intpntTolRelGap"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Inclusive floor 1e-14: "1e-14" passes and "1e-15" is rejected.
          if (1e-14 <= val)
            M.Task_put_param("MSK_DPAR_INTPNT_TOL_REL_GAP", val);
          else
            throw new ParameterError("Invalid value for parameter (intpntTolRelGap)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (intpntTolRelGap)");
        }
      }
      else if (Utils.Tools.Equals(name,"intpntTolPsafe"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Inclusive floor 0.0001, matching intpntTolDsafe.
          if (0.0001 <= val)
            M.Task_put_param("MSK_DPAR_INTPNT_TOL_PSAFE", val);
          else
            throw new ParameterError("Invalid value for parameter (intpntTolPsafe)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (intpntTolPsafe)");
        }
      }
      else if (Utils.Tools.Equals(name,"intpntCoTolNearRel"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // The only double branch whose lower limit is 1.0: "1.0" and "5" are written, while
          // "0.5" is rejected.
          if (1.0 <= val)
            M.Task_put_param("MSK_DPAR_INTPNT_CO_TOL_NEAR_REL", val);
          else
            throw new ParameterError("Invalid value for parameter (intpntCoTolNearRel)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (intpntCoTolNearRel)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioTolRelGap"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Non-negative double check for mioTolRelGap.
          if (0.0 <= val)
            M.Task_put_param("MSK_DPAR_MIO_TOL_REL_GAP", val);
          else
            throw new ParameterError("Invalid value for parameter (mioTolRelGap)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioTolRelGap)");
        }
      }
      else if (Utils.Tools.Equals(name,"intpntTolDfeas"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Ceiling 1.0 for intpntTolDfeas.
          if (val <= 1.0)
            M.Task_put_param("MSK_DPAR_INTPNT_TOL_DFEAS", val);
          else
            throw new ParameterError("Invalid value for parameter (intpntTolDfeas)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (intpntTolDfeas)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioNearTolAbsGap"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Non-negative double check for mioNearTolAbsGap.
          if (0.0 <= val)
            M.Task_put_param("MSK_DPAR_MIO_NEAR_TOL_ABS_GAP", val);
          else
            throw new ParameterError("Invalid value for parameter (mioNearTolAbsGap)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioNearTolAbsGap)");
        }
      }
      else if (Utils.Tools.Equals(name,"mioTolRelRelaxInt"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Non-negative double check for mioTolRelRelaxInt.
          if (0.0 <= val)
            M.Task_put_param("MSK_DPAR_MIO_TOL_REL_RELAX_INT", val);
          else
            throw new ParameterError("Invalid value for parameter (mioTolRelRelaxInt)");
        }
        catch (ValueConversionError)
        {
          throw new ParameterError("Invalid value for parameter (mioTolRelRelaxInt)");
        }
      }
      else if (Utils.Tools.Equals(name,"intpntCoTolPfeas"))
      {
        try
        {
          double val = Utils.Tools.ToDouble(value);
          // Ceiling 1.0 for intpntCoTolPfeas.
          if (val <= 1.0)
            M.Task_put_param("MSK_DPAR_INTPNT_CO_TOL_PFEAS", val);
          else
            throw new ParameterError("Invalid value for parameter (intpntCoTolPfeas)");
        }
        catch (ValueConversionError)
        {
          // Last recognised key. A name that gets past this branch reaches the final else, whose
          // ParameterError message does not include the name that was passed in.
          throw new ParameterError("Invalid value for parameter (intpntCoTolPfeas)");
        }
      }
      else
        throw new ParameterError("Unknown parameter");
    }
  }
}
}
