/*
 * Turns a setting name plus an int into at most one write on a model's task, with SetParameter as
 * the only entry point. Control runs down a flat chain of if blocks. The first block whose name
 * test passes applies its own bound to value, then either calls M.Task_put_param with a fixed key
 * string or throws. The blocks before lowerObjCutFiniteTrh pass the int itself, and the blocks
 * from there on copy it into a double local so the double overload is chosen. No state is kept
 * between calls, so calls can come in any order and their only effect is on M's task.
 */
using System;

namespace evnerel.fusion
{
    public partial class Parameters
    {
        /// <summary>
        /// Writes one setting to M's task, chosen by name. Each name maps to one fixed key. IPAR
        /// keys receive the int unchanged, and DPAR keys receive it converted to double. Names are
        /// tested in order and the first match decides the outcome. ParameterError is thrown in
        /// three cases: a value outside a branch's bound, a name that rejects every integer, or a
        /// name that matches nothing. In all three cases Task_put_param is not called. M is only
        /// used on a write, so a null M still yields ParameterError for rejected values and unknown
        /// names.
        /// </summary>
        public static void SetParameter(Model M, string name, int value)
        {
            // Each test compares name with one literal through Tools.Equals. Testing stops at the
            // first match, so a name near the end of the chain, such as intpntCoTolPfeas, is
            // compared with every earlier literal first. Moving a block changes only how many
            // comparisons come before it, not what it does.
            if (evnerel.fusion.Utils.Tools.Equals(name, "simStabilityPriority"))
            {
                // Only an upper limit is applied. Any value up to 100 is written, negative ones
                // included, and 101 throws.
                if (value <= 100)
                {
                    // The write happens only after the bound check. A rejected value throws
                    // ParameterError before Task_put_param, so the task is left as it was for this
                    // call.
                    M.Task_put_param("MSK_IPAR_SIM_STABILITY_PRIORITY", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (simStabilityPriority)"); }
                // Every branch either returns or throws, so one call handles at most one name. The
                // first branch whose name matches decides the outcome.
                return;
            }
            // simPrimalPhaseoneMethod and simDualPhaseoneMethod, further down, share the rule
            // value <= 10. A caller setting both can pass the same int to each: 10 is written for
            // both and 11 is refused for both.
            if (evnerel.fusion.Utils.Tools.Equals(name, "simPrimalPhaseoneMethod"))
            {
                // Upper limit only: 10 is written, 11 throws, and negatives pass.
                if (value <= 10)
                {
                    // An accepted value reaches Task_put_param as an int, so the int overload is
                    // used. If M is null, this call is where the method fails, with the
                    // NullReferenceException that the language raises, not ParameterError.
                    M.Task_put_param("MSK_IPAR_SIM_PRIMAL_PHASEONE_METHOD", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (simPrimalPhaseoneMethod)"); }
                // Without this return, control would carry on through the later tests after the
                // write. If none of them matched, it would end at the final unknown-parameter
                // throw, so a call that had already changed the task would still fail.
                return;
            }
            // A name refused for every int is still a known name. Its branch throws the
            // invalid-value error that carries the name in parentheses, so a caller gets a
            // different message than for a misspelled name, which ends at the plain
            // unknown-parameter error.
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioNodeOptimizer"))
            {
                // Every integer is rejected for this name, and value is never read. M is not used
                // either, so the task is untouched.
                throw new ParameterError("Invalid value for parameter (mioNodeOptimizer)");
            }
            // This branch has no else, so it can never throw ParameterError. The only failures
            // left are from the call itself or a null M.
            if (evnerel.fusion.Utils.Tools.Equals(name, "presolveLevel"))
            {
                // No range check here. Any int, negative or int.MaxValue, goes straight to the
                // task.
                M.Task_put_param("MSK_IPAR_PRESOLVE_LEVEL", value);
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "logNonconvex"))
            {
                // Lower limit only: 0 is written and -1 throws, with no upper limit up to
                // int.MaxValue. Branches below that test 0 <= value behave the same way.
                if (0 <= value)
                {
                    // The key string is fixed in this branch alone. Changing it changes what the
                    // public name controls, while the name literal above decides only which
                    // callers reach this write.
                    M.Task_put_param("MSK_IPAR_LOG_NONCONVEX", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (logNonconvex)"); }
                return;
            }
            // This refusal throws before any write. A caller setting several names in a loop
            // therefore stops here, and names later in that loop are not applied.
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioMtUserCb"))
            {
                // Rejected for every integer, as with mioNodeOptimizer.
                throw new ParameterError("Invalid value for parameter (mioMtUserCb)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "presolveUse"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (presolveUse)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioBranchPrioritiesUse"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (mioBranchPrioritiesUse)");
            }
            // This name and mioCutLevelRoot further down both write any int with no test, so
            // neither can be refused by this method, whatever values are passed.
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioCutLevelTree"))
            {
                // No range check; any int is written.
                M.Task_put_param("MSK_IPAR_MIO_CUT_LEVEL_TREE", value);
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "logConcurrent"))
            {
                // logConcurrent: 2 is written as 2, and -3 throws with the name logConcurrent in
                // the message, so a caller can tell from the text which setting was refused.
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_LOG_CONCURRENT", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (logConcurrent)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntOrderMethod"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (intpntOrderMethod)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "logInfeasAna"))
            {
                // The bound is checked on the int itself and nothing is converted, so an accepted
                // 5 arrives at the task as the int 5 under MSK_IPAR_LOG_INFEAS_ANA.
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_LOG_INFEAS_ANA", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (logInfeasAna)"); }
                return;
            }
            // simPrimalSelection and simDualSelection, further down, are both refused for every
            // int, so neither can be set through this overload. Passing either name costs one
            // throw and leaves the task unchanged.
            if (evnerel.fusion.Utils.Tools.Equals(name, "simPrimalSelection"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (simPrimalSelection)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioCutCmir"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (mioCutCmir)");
            }
            // Shares the value <= 100 rule with simPrimalRestrictSelection further down and with
            // simStabilityPriority at the top. For all three, -50 and 100 are written and 101 is
            // refused.
            if (evnerel.fusion.Utils.Tools.Equals(name, "simDualRestrictSelection"))
            {
                // Upper limit only, at 100; negatives pass.
                if (value <= 100)
                {
                    M.Task_put_param("MSK_IPAR_SIM_DUAL_RESTRICT_SELECTION", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (simDualRestrictSelection)"); }
                return;
            }
            // logMioFreq has no test, while logSimFreq and logBiFreq require 0 <= value. So -1 is
            // written under this name but refused for those two.
            if (evnerel.fusion.Utils.Tools.Equals(name, "logMioFreq"))
            {
                // No range check; any int is written.
                M.Task_put_param("MSK_IPAR_LOG_MIO_FREQ", value);
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioRootOptimizer"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (mioRootOptimizer)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "presolveElimFill"))
            {
                // 0 passes and is written like any other accepted value. This method gives no int
                // a special meaning; every accepted value goes to the task unchanged.
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_PRESOLVE_ELIM_FILL", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (presolveElimFill)"); }
                return;
            }
            // Another branch with no bound. A call with this name can fail only inside
            // Task_put_param or on a null M.
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioLocalBranchNumber"))
            {
                // No range check.
                M.Task_put_param("MSK_IPAR_MIO_LOCAL_BRANCH_NUMBER", value);
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "warningLevel"))
            {
                // warningLevel and maxNumWarnings behave differently: -1 throws here, while
                // maxNumWarnings further down has no test and writes -1.
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_WARNING_LEVEL", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (warningLevel)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "logBiFreq"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_LOG_BI_FREQ", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (logBiFreq)"); }
                return;
            }
            // One of four concurrentPriority names, together with PrimalSimplex, FreeSimplex and
            // Intpnt further down, all with the 0 <= value rule. Each writes its own key, so
            // setting one leaves the other three on the task as they were.
            if (evnerel.fusion.Utils.Tools.Equals(name, "concurrentPriorityDualSimplex"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_CONCURRENT_PRIORITY_DUAL_SIMPLEX", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (concurrentPriorityDualSimplex)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "logPresolve"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_LOG_PRESOLVE", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (logPresolve)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntOffColTrh"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_INTPNT_OFF_COL_TRH", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (intpntOffColTrh)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioMode"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (mioMode)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "logSim"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_LOG_SIM", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (logSim)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mtSpincount"))
            {
                // Upper limit only. Anything from 1000000001 up to int.MaxValue (2147483647)
                // throws, and negatives pass.
                if (value <= 1000000000)
                {
                    // The int is written exactly as received. Even at the largest accepted value,
                    // 1000000000, nothing is converted or scaled on the way to the task.
                    M.Task_put_param("MSK_IPAR_MT_SPINCOUNT", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (mtSpincount)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioRinsMaxNodes"))
            {
                // -1 is the smallest value accepted; -2 throws. There is no upper limit.
                if (-1 <= value)
                {
                    // -1 is passed on unchanged like any other accepted value. Nothing here maps
                    // it to a different number before the write.
                    M.Task_put_param("MSK_IPAR_MIO_RINS_MAX_NODES", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (mioRinsMaxNodes)"); }
                return;
            }
            // simScalingMethod, simScaling and intpntScaling are all refused for every int, so
            // none of the three names with "Scaling" in them can be set through this method.
            if (evnerel.fusion.Utils.Tools.Equals(name, "simScalingMethod"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (simScalingMethod)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "logSimFreq"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_LOG_SIM_FREQ", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (logSimFreq)"); }
                return;
            }
            // Like presolveLevel and presolveEliminatorMaxNumTries, this presolve name has no
            // bound, while presolveElimFill and the two presolveLindep work names require 0 <=
            // value. So -1 is written here and refused there.
            if (evnerel.fusion.Utils.Tools.Equals(name, "presolveMaxNumReductions"))
            {
                // No range check.
                M.Task_put_param("MSK_IPAR_PRESOLVE_MAX_NUM_REDUCTIONS", value);
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "logFactor"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_LOG_FACTOR", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (logFactor)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "autoUpdateSolInfo"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (autoUpdateSolInfo)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "timingLevel"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_TIMING_LEVEL", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (timingLevel)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "logOrder"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_LOG_ORDER", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (logOrder)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioCutLevelRoot"))
            {
                // No range check.
                M.Task_put_param("MSK_IPAR_MIO_CUT_LEVEL_ROOT", value);
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "biIgnoreNumError"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (biIgnoreNumError)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioNodeSelection"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (mioNodeSelection)");
            }
            // This name writes any int, -5 included, while intpntMaxNumCor further down refuses
            // anything below -1. The same -5 therefore passes here and throws there.
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntMaxNumRefinementSteps"))
            {
                // No range check.
                M.Task_put_param("MSK_IPAR_INTPNT_MAX_NUM_REFINEMENT_STEPS", value);
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "logSimMinor"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_LOG_SIM_MINOR", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (logSimMinor)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "simMaxIterations"))
            {
                // simMaxIterations, intpntMaxIterations and biMaxIterations all use 0 <= value. 0
                // is accepted by each and written as 0 under its own key, and -1 is refused by
                // each.
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_SIM_MAX_ITERATIONS", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (simMaxIterations)"); }
                return;
            }
            // mioProbingLevel and mioHeuristicLevel, further down, write any int, while
            // mioFeaspumpLevel refuses anything above 3. A value of 4 is written for the first two
            // and throws for the last.
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioProbingLevel"))
            {
                // No range check.
                M.Task_put_param("MSK_IPAR_MIO_PROBING_LEVEL", value);
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntMaxIterations"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_INTPNT_MAX_ITERATIONS", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (intpntMaxIterations)"); }
                return;
            }
            // cacheLicense, licenseDebug, licenseWait and licenseSuppressExpireWrns are refused
            // for every int. Of the names starting with "lic", only licTrhExpiryWrn and
            // licensePauseTime can be written, and each has its own rule.
            if (evnerel.fusion.Utils.Tools.Equals(name, "cacheLicense"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (cacheLicense)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "logBi"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_LOG_BI", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (logBi)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntMaxNumCor"))
            {
                // Same lower limit as mioRinsMaxNodes: -1 passes and -2 throws.
                if (-1 <= value)
                {
                    M.Task_put_param("MSK_IPAR_INTPNT_MAX_NUM_COR", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (intpntMaxNumCor)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "licenseDebug"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (licenseDebug)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "licTrhExpiryWrn"))
            {
                // licTrhExpiryWrn is bounded from below and licensePauseTime from above. So -1
                // throws here but is written there, while 1000001 is written here but throws
                // there.
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_LIC_TRH_EXPIRY_WRN", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (licTrhExpiryWrn)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "presolveEliminatorMaxNumTries"))
            {
                // No range check.
                M.Task_put_param("MSK_IPAR_PRESOLVE_ELIMINATOR_MAX_NUM_TRIES", value);
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "concurrentNumOptimizers"))
            {
                // 0 passes and is written. Anyone who needs a positive count has to check for it
                // before calling, because this branch accepts zero.
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_CONCURRENT_NUM_OPTIMIZERS", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (concurrentNumOptimizers)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "simRefactorFreq"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_SIM_REFACTOR_FREQ", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (simRefactorFreq)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "simDualSelection"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (simDualSelection)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "simSolveForm"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (simSolveForm)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioOptimizerMode"))
            {
                // Upper limit only: 1 is written, 2 throws, and 0 and negatives pass.
                if (value <= 1)
                {
                    M.Task_put_param("MSK_IPAR_MIO_OPTIMIZER_MODE", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (mioOptimizerMode)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "logIntpnt"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_LOG_INTPNT", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (logIntpnt)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "logMio"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_LOG_MIO", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (logMio)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "simHotstart"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (simHotstart)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "logParam"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_LOG_PARAM", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (logParam)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "simExploitDupvec"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (simExploitDupvec)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioBranchDir"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (mioBranchDir)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntFactorDebugLvl"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_INTPNT_FACTOR_DEBUG_LVL", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (intpntFactorDebugLvl)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "licensePauseTime"))
            {
                // Upper limit only: 1000000 is written, 1000001 throws, and negatives pass.
                if (value <= 1000000)
                {
                    M.Task_put_param("MSK_IPAR_LICENSE_PAUSE_TIME", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (licensePauseTime)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioPresolveAggregate"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (mioPresolveAggregate)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "biMaxIterations"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_BI_MAX_ITERATIONS", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (biMaxIterations)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "simHotstartLu"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (simHotstartLu)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "presolveLindepRelWorkTrh"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_PRESOLVE_LINDEP_REL_WORK_TRH", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (presolveLindepRelWorkTrh)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "logFeasRepair"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_LOG_FEAS_REPAIR", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (logFeasRepair)"); }
                return;
            }
            // presolveLindepUse is refused for every int, while presolveLindepRelWorkTrh above and
            // presolveLindepAbsWorkTrh below accept any value from 0. No branch reads another
            // setting, so the three are handled independently.
            if (evnerel.fusion.Utils.Tools.Equals(name, "presolveLindepUse"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (presolveLindepUse)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntHotstart"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (intpntHotstart)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioContSol"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (mioContSol)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntStartingPoint"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (intpntStartingPoint)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "simMaxNumSetbacks"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_SIM_MAX_NUM_SETBACKS", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (simMaxNumSetbacks)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "concurrentPriorityPrimalSimplex"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_CONCURRENT_PRIORITY_PRIMAL_SIMPLEX", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (concurrentPriorityPrimalSimplex)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "logSimNetworkFreq"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_LOG_SIM_NETWORK_FREQ", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (logSimNetworkFreq)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntDiffStep"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (intpntDiffStep)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "simScaling"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (simScaling)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "biIgnoreMaxIter"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (biIgnoreMaxIter)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "presolveLindepAbsWorkTrh"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_PRESOLVE_LINDEP_ABS_WORK_TRH", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (presolveLindepAbsWorkTrh)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntSolveForm"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (intpntSolveForm)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "simBasisFactorUse"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (simBasisFactorUse)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntRegularizationUse"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (intpntRegularizationUse)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "biCleanOptimizer"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (biCleanOptimizer)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioPresolveProbing"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (mioPresolveProbing)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "infeasPreferPrimal"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (infeasPreferPrimal)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "logStorage"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_LOG_STORAGE", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (logStorage)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioPresolveUse"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (mioPresolveUse)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntBasis"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (intpntBasis)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "logCutSecondOpt"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_LOG_CUT_SECOND_OPT", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (logCutSecondOpt)"); }
                return;
            }
            // mioMaxNumSolutions, mioMaxNumBranches and mioMaxNumRelaxs all write any int,
            // including 0 and negatives, and none of the three has a bound test.
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioMaxNumSolutions"))
            {
                // No range check.
                M.Task_put_param("MSK_IPAR_MIO_MAX_NUM_SOLUTIONS", value);
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "licenseWait"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (licenseWait)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "concurrentPriorityFreeSimplex"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_CONCURRENT_PRIORITY_FREE_SIMPLEX", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (concurrentPriorityFreeSimplex)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "logFile"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_LOG_FILE", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (logFile)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "concurrentPriorityIntpnt"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_CONCURRENT_PRIORITY_INTPNT", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (concurrentPriorityIntpnt)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "simNonSingular"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (simNonSingular)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "simDegen"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (simDegen)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "presolveEliminatorUse"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (presolveEliminatorUse)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "allocAddQnz"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_ALLOC_ADD_QNZ", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (allocAddQnz)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioHotstart"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (mioHotstart)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "logOptimizer"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_LOG_OPTIMIZER", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (logOptimizer)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioMaxNumBranches"))
            {
                // No range check.
                M.Task_put_param("MSK_IPAR_MIO_MAX_NUM_BRANCHES", value);
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "simPrimalCrash"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_SIM_PRIMAL_CRASH", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (simPrimalCrash)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioConstructSol"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (mioConstructSol)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "autoSortABeforeOpt"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (autoSortABeforeOpt)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioStrongBranch"))
            {
                // No range check.
                M.Task_put_param("MSK_IPAR_MIO_STRONG_BRANCH", value);
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "simDualPhaseoneMethod"))
            {
                // Upper limit only, at 10; 11 throws.
                if (value <= 10)
                {
                    M.Task_put_param("MSK_IPAR_SIM_DUAL_PHASEONE_METHOD", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (simDualPhaseoneMethod)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "simInteger"))
            {
                // Upper limit only, at 10.
                if (value <= 10)
                {
                    M.Task_put_param("MSK_IPAR_SIM_INTEGER", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (simInteger)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioUseMultithreadedOptimizer"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (mioUseMultithreadedOptimizer)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "simPrimalRestrictSelection"))
            {
                // Upper limit only, at 100; 101 throws.
                if (value <= 100)
                {
                    M.Task_put_param("MSK_IPAR_SIM_PRIMAL_RESTRICT_SELECTION", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (simPrimalRestrictSelection)"); }
                return;
            }
            // optimizer is refused for every int, so no optimizer choice can be made through this
            // overload. The ParameterError carries the name optimizer in parentheses.
            if (evnerel.fusion.Utils.Tools.Equals(name, "optimizer"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (optimizer)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "maxNumWarnings"))
            {
                // No range check.
                M.Task_put_param("MSK_IPAR_MAX_NUM_WARNINGS", value);
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "licenseSuppressExpireWrns"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (licenseSuppressExpireWrns)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioCutCg"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (mioCutCg)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "logExpand"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_LOG_EXPAND", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (logExpand)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioFeaspumpLevel"))
            {
                // Upper limit only: 3 is written and 4 throws.
                if (value <= 3)
                {
                    M.Task_put_param("MSK_IPAR_MIO_FEASPUMP_LEVEL", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (mioFeaspumpLevel)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "logResponse"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_LOG_RESPONSE", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (logResponse)"); }
                return;
            }
            // log writes MSK_IPAR_LOG, a key separate from the many log-prefixed keys above.
            // Setting it through this method does not touch any of them.
            if (evnerel.fusion.Utils.Tools.Equals(name, "log"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_LOG", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (log)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "simSwitchOptimizer"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (simSwitchOptimizer)");
            }
            // numThreads: 0 passes and is written as 0. There is no upper limit, so 2147483647 is
            // written too.
            if (evnerel.fusion.Utils.Tools.Equals(name, "numThreads"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_NUM_THREADS", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (numThreads)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "logCheckConvexity"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_LOG_CHECK_CONVEXITY", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (logCheckConvexity)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "simDualCrash"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_SIM_DUAL_CRASH", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (simDualCrash)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "logHead"))
            {
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_LOG_HEAD", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (logHead)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "simReformulation"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (simReformulation)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "simSaveLu"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (simSaveLu)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntFactorMethod"))
            {
                // intpntOrderMethod, earlier, is refused for every int, but intpntFactorMethod
                // accepts any int from 0. So 2 is written here and throws for the other name.
                if (0 <= value)
                {
                    M.Task_put_param("MSK_IPAR_INTPNT_FACTOR_METHOD", value);
                }
                else
                { throw new ParameterError("Invalid value for parameter (intpntFactorMethod)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioMaxNumRelaxs"))
            {
                // No range check.
                M.Task_put_param("MSK_IPAR_MIO_MAX_NUM_RELAXS", value);
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "solFilterKeepBasic"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (solFilterKeepBasic)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioHeuristicLevel"))
            {
                // No range check.
                M.Task_put_param("MSK_IPAR_MIO_HEURISTIC_LEVEL", value);
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioKeepBasis"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (mioKeepBasis)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntScaling"))
            {
                // Rejected for every integer.
                throw new ParameterError("Invalid value for parameter (intpntScaling)");
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "lowerObjCutFiniteTrh"))
            {
                // From here on every key is a DPAR one and dvalue is value as a double. Every Int32
                // converts to double exactly, e.g. 7 becomes 7.0. The bounds below are decimals,
                // but they are only ever compared with whole numbers, so each one works out to a
                // whole-number limit.
                double dvalue = value;
                // No range check here. Any integer, negative or int.MaxValue, is written as a
                // double.
                M.Task_put_param("MSK_DPAR_LOWER_OBJ_CUT_FINITE_TRH", dvalue);
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioMaxTime"))
            {
                // value is copied into a double first, so the double overload of Task_put_param is
                // chosen. Passing value directly would pick the int overload and send this key to
                // the integer setter.
                double dvalue = value;
                // No range check; the converted value is written as is.
                M.Task_put_param("MSK_DPAR_MIO_MAX_TIME", dvalue);
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "basisTolS"))
            {
                double dvalue = value;
                // For a whole-number input, 1.0E-9 <= value holds only from 1 upward: 0 becomes
                // 0.0 and throws, while 1 becomes 1.0 and is written.
                if (1.0E-9 <= dvalue)
                {
                    M.Task_put_param("MSK_DPAR_BASIS_TOL_S", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (basisTolS)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "presolveTolS"))
            {
                double dvalue = value;
                // 0.0 <= value: 0 is written and -1 throws. No upper limit applies.
                if (0.0 <= dvalue)
                {
                    M.Task_put_param("MSK_DPAR_PRESOLVE_TOL_S", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (presolveTolS)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "upperObjCut"))
            {
                // upperObjCut and lowerObjCut further down are checked on their own, and neither
                // branch reads the other value. A call with upperObjCut 5 after lowerObjCut 10 is
                // written without error.
                double dvalue = value;
                // No range check; any integer is written as a double.
                M.Task_put_param("MSK_DPAR_UPPER_OBJ_CUT", dvalue);
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntCoTolDfeas"))
            {
                // intpntCoTolDfeas and intpntTolDfeas further down have the same rule, dvalue <=
                // 1.0, so 1 is written for both and 2 throws for both.
                double dvalue = value;
                // value <= 1.0 accepts 1 and every integer below it, negatives included, with no
                // lower limit; 2 throws.
                if (dvalue <= 1.0)
                {
                    M.Task_put_param("MSK_DPAR_INTPNT_CO_TOL_DFEAS", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (intpntCoTolDfeas)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioTolAbsGap"))
            {
                // mioTolAbsGap and mioNearTolAbsGap further down share the 0.0 lower bound. 0 is
                // written as 0.0 for each, and -1 throws for each.
                double dvalue = value;
                // Lower bound 0 only; -1 throws.
                if (0.0 <= dvalue)
                {
                    M.Task_put_param("MSK_DPAR_MIO_TOL_ABS_GAP", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (mioTolAbsGap)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "upperObjCutFiniteTrh"))
            {
                // upperObjCutFiniteTrh and lowerObjCutFiniteTrh both write any int converted to
                // double, so neither can throw ParameterError for any value.
                double dvalue = value;
                // No range check.
                M.Task_put_param("MSK_DPAR_UPPER_OBJ_CUT_FINITE_TRH", dvalue);
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioTolAbsRelaxInt"))
            {
                double dvalue = value;
                // Same threshold as basisTolS: 0 becomes 0.0 and throws, 1 becomes 1.0 and is
                // written, and so is int.MaxValue, converted to 2147483647.0.
                if (1.0E-9 <= dvalue)
                {
                    M.Task_put_param("MSK_DPAR_MIO_TOL_ABS_RELAX_INT", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (mioTolAbsRelaxInt)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "anaSolInfeasTol"))
            {
                double dvalue = value;
                // Lower bound 0 only.
                if (0.0 <= dvalue)
                {
                    M.Task_put_param("MSK_DPAR_ANA_SOL_INFEAS_TOL", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (anaSolInfeasTol)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioTolMaxCutFracRhs"))
            {
                // mioTolMaxCutFracRhs and mioTolMinCutFracRhs both use dvalue <= 1.0 and are
                // checked alone. No branch compares one with the other, so a min of 1 and a max of
                // -3 are each written.
                double dvalue = value;
                // Upper bound only: 1, 0 and negatives are written, and 2 throws.
                if (dvalue <= 1.0)
                {
                    M.Task_put_param("MSK_DPAR_MIO_TOL_MAX_CUT_FRAC_RHS", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (mioTolMaxCutFracRhs)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioTolRelDualBoundImprovement"))
            {
                double dvalue = value;
                // Upper bound only: 1 is the largest integer written, and there is no lower limit.
                if (dvalue <= 1.0)
                {
                    M.Task_put_param("MSK_DPAR_MIO_TOL_REL_DUAL_BOUND_IMPROVEMENT", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (mioTolRelDualBoundImprovement)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioHeuristicTime"))
            {
                // mioHeuristicTime, mioMaxTime, optimizerMaxTime and mioDisableTermTime write any
                // value, -1.0 included, while mioMaxTimeAprxOpt further down refuses -1. The same
                // negative input is written for four of these time names and refused for one.
                double dvalue = value;
                // No range check.
                M.Task_put_param("MSK_DPAR_MIO_HEURISTIC_TIME", dvalue);
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "presolveTolX"))
            {
                double dvalue = value;
                // Lower bound 0 only.
                if (0.0 <= dvalue)
                {
                    M.Task_put_param("MSK_DPAR_PRESOLVE_TOL_X", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (presolveTolX)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioNearTolRelGap"))
            {
                double dvalue = value;
                // Lower bound 0 only.
                if (0.0 <= dvalue)
                {
                    M.Task_put_param("MSK_DPAR_MIO_NEAR_TOL_REL_GAP", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (mioNearTolRelGap)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioTolMinCutFracRhs"))
            {
                double dvalue = value;
                // Upper bound only: 2 throws, while 1 and below are written.
                if (dvalue <= 1.0)
                {
                    M.Task_put_param("MSK_DPAR_MIO_TOL_MIN_CUT_FRAC_RHS", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (mioTolMinCutFracRhs)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "presolveTolRelLindep"))
            {
                double dvalue = value;
                // Lower bound 0 only.
                if (0.0 <= dvalue)
                {
                    M.Task_put_param("MSK_DPAR_PRESOLVE_TOL_REL_LINDEP", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (presolveTolRelLindep)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "simplexAbsTolPiv"))
            {
                // For simplexAbsTolPiv, int.MaxValue becomes 2147483647.0 and is written, while -1
                // becomes -1.0 and throws.
                double dvalue = value;
                // With whole numbers, 1.0E-12 <= value means at least 1; 0 throws.
                if (1.0E-12 <= dvalue)
                {
                    M.Task_put_param("MSK_DPAR_SIMPLEX_ABS_TOL_PIV", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (simplexAbsTolPiv)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntTolDsafe"))
            {
                double dvalue = value;
                // 0.0001 <= value rules out 0 and all negatives, so the smallest integer accepted
                // is 1.
                if (0.0001 <= dvalue)
                {
                    M.Task_put_param("MSK_DPAR_INTPNT_TOL_DSAFE", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (intpntTolDsafe)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntTolInfeas"))
            {
                // intpntTolInfeas and intpntCoTolInfeas further down have the same rule, so any
                // int up to 1 is written for both and 2 throws for both.
                double dvalue = value;
                // Upper bound only, at 1.
                if (dvalue <= 1.0)
                {
                    M.Task_put_param("MSK_DPAR_INTPNT_TOL_INFEAS", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (intpntTolInfeas)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "optimizerMaxTime"))
            {
                double dvalue = value;
                // No range check; negatives are written too.
                M.Task_put_param("MSK_DPAR_OPTIMIZER_MAX_TIME", dvalue);
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioTolFeas"))
            {
                double dvalue = value;
                // Lower bound 0 only.
                if (0.0 <= dvalue)
                {
                    M.Task_put_param("MSK_DPAR_MIO_TOL_FEAS", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (mioTolFeas)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioRelAddCutLimited"))
            {
                // This is the only upper bound of 2.0 among the double branches, so with integers
                // it accepts one more value, 2, than the branches that test dvalue <= 1.0.
                double dvalue = value;
                // value <= 2.0 accepts 2 and every integer below it, negatives included; 3 throws.
                if (dvalue <= 2.0)
                {
                    M.Task_put_param("MSK_DPAR_MIO_REL_ADD_CUT_LIMITED", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (mioRelAddCutLimited)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntTolMuRed"))
            {
                // intpntTolMuRed and intpntCoTolMuRed below share the rule dvalue <= 1.0.
                // int.MinValue, converted exactly, is written for both.
                double dvalue = value;
                // Upper bound only, at 1; negatives pass.
                if (dvalue <= 1.0)
                {
                    M.Task_put_param("MSK_DPAR_INTPNT_TOL_MU_RED", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (intpntTolMuRed)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntCoTolMuRed"))
            {
                double dvalue = value;
                // Upper bound only, at 1.
                if (dvalue <= 1.0)
                {
                    M.Task_put_param("MSK_DPAR_INTPNT_CO_TOL_MU_RED", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (intpntCoTolMuRed)"); }
                return;
            }
            // intpntCoTolRelGap has an upper bound of 1.0, while intpntTolRelGap further down has
            // a lower bound of 1.0E-14. So 5 throws here and is written there, and 0 is written
            // here and throws there.
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntCoTolRelGap"))
            {
                double dvalue = value;
                // Upper bound only, at 1.
                if (dvalue <= 1.0)
                {
                    M.Task_put_param("MSK_DPAR_INTPNT_CO_TOL_REL_GAP", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (intpntCoTolRelGap)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "lowerObjCut"))
            {
                double dvalue = value;
                // No range check.
                M.Task_put_param("MSK_DPAR_LOWER_OBJ_CUT", dvalue);
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioDisableTermTime"))
            {
                double dvalue = value;
                // No range check.
                M.Task_put_param("MSK_DPAR_MIO_DISABLE_TERM_TIME", dvalue);
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntTolRelStep"))
            {
                double dvalue = value;
                // For a whole-number input, the largest value that passes value <= 0.999999 is 0.
                // An input of 1 becomes 1.0 and throws, and every negative integer is accepted.
                if (dvalue <= 0.999999)
                {
                    M.Task_put_param("MSK_DPAR_INTPNT_TOL_REL_STEP", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (intpntTolRelStep)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioTolX"))
            {
                double dvalue = value;
                // Lower bound 0 only.
                if (0.0 <= dvalue)
                {
                    M.Task_put_param("MSK_DPAR_MIO_TOL_X", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (mioTolX)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "simLuTolRelPiv"))
            {
                double dvalue = value;
                // As with intpntTolRelStep, whole numbers pass only up to 0; 1 throws and
                // negatives are written.
                if (dvalue <= 0.999999)
                {
                    M.Task_put_param("MSK_DPAR_SIM_LU_TOL_REL_PIV", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (simLuTolRelPiv)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntTolStepSize"))
            {
                double dvalue = value;
                // Upper bound only, at 1; 2 throws.
                if (dvalue <= 1.0)
                {
                    M.Task_put_param("MSK_DPAR_INTPNT_TOL_STEP_SIZE", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (intpntTolStepSize)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntTolPfeas"))
            {
                double dvalue = value;
                // Upper bound only, at 1.
                if (dvalue <= 1.0)
                {
                    M.Task_put_param("MSK_DPAR_INTPNT_TOL_PFEAS", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (intpntTolPfeas)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "basisRelTolS"))
            {
                // basisRelTolS accepts 0 and writes it as 0.0, while basisTolS and basisTolX
                // require at least 1.0E-9. An input of 0 passes here and throws for those two.
                double dvalue = value;
                // Lower bound 0 only.
                if (0.0 <= dvalue)
                {
                    M.Task_put_param("MSK_DPAR_BASIS_REL_TOL_S", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (basisRelTolS)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "presolveTolAbsLindep"))
            {
                // presolveTolAbsLindep and presolveTolRelLindep accept 0, while presolveTolAij
                // further down refuses it. So 0 is written for the first two and throws for the
                // last.
                double dvalue = value;
                // Lower bound 0 only.
                if (0.0 <= dvalue)
                {
                    M.Task_put_param("MSK_DPAR_PRESOLVE_TOL_ABS_LINDEP", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (presolveTolAbsLindep)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntCoTolInfeas"))
            {
                double dvalue = value;
                // Upper bound only, at 1.
                if (dvalue <= 1.0)
                {
                    M.Task_put_param("MSK_DPAR_INTPNT_CO_TOL_INFEAS", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (intpntCoTolInfeas)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioRelGapConst"))
            {
                double dvalue = value;
                // 1.0E-15 <= value leaves 1 as the smallest accepted integer; 0 and negatives
                // throw.
                if (1.0E-15 <= dvalue)
                {
                    M.Task_put_param("MSK_DPAR_MIO_REL_GAP_CONST", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (mioRelGapConst)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "presolveTolAij"))
            {
                double dvalue = value;
                // Same as mioRelGapConst: 1 is the smallest integer written.
                if (1.0E-15 <= dvalue)
                {
                    M.Task_put_param("MSK_DPAR_PRESOLVE_TOL_AIJ", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (presolveTolAij)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioMaxTimeAprxOpt"))
            {
                double dvalue = value;
                // Lower bound 0 only; -1 throws.
                if (0.0 <= dvalue)
                {
                    M.Task_put_param("MSK_DPAR_MIO_MAX_TIME_APRX_OPT", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (mioMaxTimeAprxOpt)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntTolPath"))
            {
                double dvalue = value;
                // 0.9999 is below 1, so the largest whole number accepted is 0; 1 throws and
                // negatives pass.
                if (dvalue <= 0.9999)
                {
                    M.Task_put_param("MSK_DPAR_INTPNT_TOL_PATH", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (intpntTolPath)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "basisTolX"))
            {
                double dvalue = value;
                // As with basisTolS, 0 throws and 1 passes.
                if (1.0E-9 <= dvalue)
                {
                    M.Task_put_param("MSK_DPAR_BASIS_TOL_X", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (basisTolX)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntTolRelGap"))
            {
                // The bound here is a lower one, the opposite of intpntCoTolRelGap. 1 and
                // int.MaxValue are written, and 0 and every negative throw.
                double dvalue = value;
                // 1.0E-14 <= value means 1 or more for an integer input.
                if (1.0E-14 <= dvalue)
                {
                    M.Task_put_param("MSK_DPAR_INTPNT_TOL_REL_GAP", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (intpntTolRelGap)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntTolPsafe"))
            {
                double dvalue = value;
                // Same effect as intpntTolDsafe: 0 throws and 1 is the smallest value written.
                if (0.0001 <= dvalue)
                {
                    M.Task_put_param("MSK_DPAR_INTPNT_TOL_PSAFE", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (intpntTolPsafe)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntCoTolNearRel"))
            {
                double dvalue = value;
                // This bound is a lower one. 1 is the smallest integer written, 0 throws, and
                // there is no upper limit up to int.MaxValue.
                if (1.0 <= dvalue)
                {
                    M.Task_put_param("MSK_DPAR_INTPNT_CO_TOL_NEAR_REL", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (intpntCoTolNearRel)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioTolRelGap"))
            {
                double dvalue = value;
                // Lower bound 0 only.
                if (0.0 <= dvalue)
                {
                    M.Task_put_param("MSK_DPAR_MIO_TOL_REL_GAP", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (mioTolRelGap)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntTolDfeas"))
            {
                double dvalue = value;
                // Upper bound only, at 1.
                if (dvalue <= 1.0)
                {
                    M.Task_put_param("MSK_DPAR_INTPNT_TOL_DFEAS", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (intpntTolDfeas)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioNearTolAbsGap"))
            {
                double dvalue = value;
                // Lower bound 0 only.
                if (0.0 <= dvalue)
                {
                    M.Task_put_param("MSK_DPAR_MIO_NEAR_TOL_ABS_GAP", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (mioNearTolAbsGap)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "mioTolRelRelaxInt"))
            {
                // mioTolRelRelaxInt has a 0.0 lower bound, while mioTolAbsRelaxInt earlier
                // requires 1.0E-9. An input of 0 is written here but throws for the other name.
                double dvalue = value;
                // Lower bound 0 only.
                if (0.0 <= dvalue)
                {
                    M.Task_put_param("MSK_DPAR_MIO_TOL_REL_RELAX_INT", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (mioTolRelRelaxInt)"); }
                return;
            }
            if (evnerel.fusion.Utils.Tools.Equals(name, "intpntCoTolPfeas"))
            {
                // intpntCoTolPfeas and intpntTolPfeas earlier both use dvalue <= 1.0, so 1 is
                // written for both and 2 throws for both.
                double dvalue = value;
                // Upper bound only, at 1; 2 throws.
                if (dvalue <= 1.0)
                {
                    M.Task_put_param("MSK_DPAR_INTPNT_CO_TOL_PFEAS", dvalue);
                }
                else
                { throw new ParameterError("Invalid value for parameter (intpntCoTolPfeas)"); }
                // This is the last name test. The unknown-name error that follows, unlike every
                // invalid-value error, does not include the name in its message, so a caller that
                // needs the name must keep it itself.
                return;
            }

            // Reached only when no name above matched. A matched name never gets here, because
            // each branch returns or throws.
            throw new ParameterError("Unknown parameter");
        }
    }
}
