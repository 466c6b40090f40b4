namespace evnerel.fusion {
using System;


#pragma warning disable 1591


public partial class Parameters
{

    /// <summary>
    /// Sets one decimal-valued solver option on M by name. Names are tested in sequence with
    /// Tools.Equals and the first match decides, so a name placed in two branches would only ever
    /// reach the first. Every call ends in exactly one of three ways: a single Task_put_param call,
    /// a ParameterError, or, for names with no range rule, the value forwarded as given. Where a
    /// range rule exists, it runs before Task_put_param, so a rejected value never reaches the
    /// model. A name that matches no branch throws "Unknown parameter", and that message does not
    /// include the name.
    /// </summary>
    public static void SetParameter(Model M, string name, double value)
    {
        // Every name from here to the first blank line is known but takes no decimal value through
        // this overload. It is rejected whatever value is passed, even one that would look in
        // range. Neither the value nor M is read on these branches, so a null M still produces a
        // ParameterError rather than a failure inside the model. The message calls this an invalid
        // value, not an unknown name, which tells the caller the name itself was recognised.
        if (evnerel.fusion.Utils.Tools.Equals(name,"simStabilityPriority")) throw new ParameterError("Invalid value for parameter (simStabilityPriority)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"simPrimalPhaseoneMethod")) throw new ParameterError("Invalid value for parameter (simPrimalPhaseoneMethod)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioNodeOptimizer")) throw new ParameterError("Invalid value for parameter (mioNodeOptimizer)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"presolveLevel")) throw new ParameterError("Invalid value for parameter (presolveLevel)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"logNonconvex")) throw new ParameterError("Invalid value for parameter (logNonconvex)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioMtUserCb")) throw new ParameterError("Invalid value for parameter (mioMtUserCb)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"presolveUse")) throw new ParameterError("Invalid value for parameter (presolveUse)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioBranchPrioritiesUse")) throw new ParameterError("Invalid value for parameter (mioBranchPrioritiesUse)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioCutLevelTree")) throw new ParameterError("Invalid value for parameter (mioCutLevelTree)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"logConcurrent")) throw new ParameterError("Invalid value for parameter (logConcurrent)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntOrderMethod")) throw new ParameterError("Invalid value for parameter (intpntOrderMethod)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"logInfeasAna")) throw new ParameterError("Invalid value for parameter (logInfeasAna)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"simPrimalSelection")) throw new ParameterError("Invalid value for parameter (simPrimalSelection)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioCutCmir")) throw new ParameterError("Invalid value for parameter (mioCutCmir)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"simDualRestrictSelection")) throw new ParameterError("Invalid value for parameter (simDualRestrictSelection)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"logMioFreq")) throw new ParameterError("Invalid value for parameter (logMioFreq)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioRootOptimizer")) throw new ParameterError("Invalid value for parameter (mioRootOptimizer)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"presolveElimFill")) throw new ParameterError("Invalid value for parameter (presolveElimFill)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioLocalBranchNumber")) throw new ParameterError("Invalid value for parameter (mioLocalBranchNumber)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"warningLevel")) throw new ParameterError("Invalid value for parameter (warningLevel)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"logBiFreq")) throw new ParameterError("Invalid value for parameter (logBiFreq)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"concurrentPriorityDualSimplex")) throw new ParameterError("Invalid value for parameter (concurrentPriorityDualSimplex)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"logPresolve")) throw new ParameterError("Invalid value for parameter (logPresolve)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntOffColTrh")) throw new ParameterError("Invalid value for parameter (intpntOffColTrh)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioMode")) throw new ParameterError("Invalid value for parameter (mioMode)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"logSim")) throw new ParameterError("Invalid value for parameter (logSim)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mtSpincount")) throw new ParameterError("Invalid value for parameter (mtSpincount)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioRinsMaxNodes")) throw new ParameterError("Invalid value for parameter (mioRinsMaxNodes)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"simScalingMethod")) throw new ParameterError("Invalid value for parameter (simScalingMethod)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"logSimFreq")) throw new ParameterError("Invalid value for parameter (logSimFreq)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"presolveMaxNumReductions")) throw new ParameterError("Invalid value for parameter (presolveMaxNumReductions)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"logFactor")) throw new ParameterError("Invalid value for parameter (logFactor)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"autoUpdateSolInfo")) throw new ParameterError("Invalid value for parameter (autoUpdateSolInfo)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"timingLevel")) throw new ParameterError("Invalid value for parameter (timingLevel)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"logOrder")) throw new ParameterError("Invalid value for parameter (logOrder)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioCutLevelRoot")) throw new ParameterError("Invalid value for parameter (mioCutLevelRoot)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"biIgnoreNumError")) throw new ParameterError("Invalid value for parameter (biIgnoreNumError)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioNodeSelection")) throw new ParameterError("Invalid value for parameter (mioNodeSelection)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntMaxNumRefinementSteps")) throw new ParameterError("Invalid value for parameter (intpntMaxNumRefinementSteps)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"logSimMinor")) throw new ParameterError("Invalid value for parameter (logSimMinor)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"simMaxIterations")) throw new ParameterError("Invalid value for parameter (simMaxIterations)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioProbingLevel")) throw new ParameterError("Invalid value for parameter (mioProbingLevel)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntMaxIterations")) throw new ParameterError("Invalid value for parameter (intpntMaxIterations)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"cacheLicense")) throw new ParameterError("Invalid value for parameter (cacheLicense)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"logBi")) throw new ParameterError("Invalid value for parameter (logBi)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntMaxNumCor")) throw new ParameterError("Invalid value for parameter (intpntMaxNumCor)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"licenseDebug")) throw new ParameterError("Invalid value for parameter (licenseDebug)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"licTrhExpiryWrn")) throw new ParameterError("Invalid value for parameter (licTrhExpiryWrn)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"presolveEliminatorMaxNumTries")) throw new ParameterError("Invalid value for parameter (presolveEliminatorMaxNumTries)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"concurrentNumOptimizers")) throw new ParameterError("Invalid value for parameter (concurrentNumOptimizers)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"simRefactorFreq")) throw new ParameterError("Invalid value for parameter (simRefactorFreq)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"simDualSelection")) throw new ParameterError("Invalid value for parameter (simDualSelection)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"simSolveForm")) throw new ParameterError("Invalid value for parameter (simSolveForm)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioOptimizerMode")) throw new ParameterError("Invalid value for parameter (mioOptimizerMode)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"logIntpnt")) throw new ParameterError("Invalid value for parameter (logIntpnt)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"logMio")) throw new ParameterError("Invalid value for parameter (logMio)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"simHotstart")) throw new ParameterError("Invalid value for parameter (simHotstart)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"logParam")) throw new ParameterError("Invalid value for parameter (logParam)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"simExploitDupvec")) throw new ParameterError("Invalid value for parameter (simExploitDupvec)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioBranchDir")) throw new ParameterError("Invalid value for parameter (mioBranchDir)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntFactorDebugLvl")) throw new ParameterError("Invalid value for parameter (intpntFactorDebugLvl)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"licensePauseTime")) throw new ParameterError("Invalid value for parameter (licensePauseTime)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioPresolveAggregate")) throw new ParameterError("Invalid value for parameter (mioPresolveAggregate)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"biMaxIterations")) throw new ParameterError("Invalid value for parameter (biMaxIterations)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"simHotstartLu")) throw new ParameterError("Invalid value for parameter (simHotstartLu)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"presolveLindepRelWorkTrh")) throw new ParameterError("Invalid value for parameter (presolveLindepRelWorkTrh)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"logFeasRepair")) throw new ParameterError("Invalid value for parameter (logFeasRepair)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"presolveLindepUse")) throw new ParameterError("Invalid value for parameter (presolveLindepUse)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntHotstart")) throw new ParameterError("Invalid value for parameter (intpntHotstart)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioContSol")) throw new ParameterError("Invalid value for parameter (mioContSol)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntStartingPoint")) throw new ParameterError("Invalid value for parameter (intpntStartingPoint)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"simMaxNumSetbacks")) throw new ParameterError("Invalid value for parameter (simMaxNumSetbacks)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"concurrentPriorityPrimalSimplex")) throw new ParameterError("Invalid value for parameter (concurrentPriorityPrimalSimplex)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"logSimNetworkFreq")) throw new ParameterError("Invalid value for parameter (logSimNetworkFreq)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntDiffStep")) throw new ParameterError("Invalid value for parameter (intpntDiffStep)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"simScaling")) throw new ParameterError("Invalid value for parameter (simScaling)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"biIgnoreMaxIter")) throw new ParameterError("Invalid value for parameter (biIgnoreMaxIter)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"presolveLindepAbsWorkTrh")) throw new ParameterError("Invalid value for parameter (presolveLindepAbsWorkTrh)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntSolveForm")) throw new ParameterError("Invalid value for parameter (intpntSolveForm)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"simBasisFactorUse")) throw new ParameterError("Invalid value for parameter (simBasisFactorUse)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntRegularizationUse")) throw new ParameterError("Invalid value for parameter (intpntRegularizationUse)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"biCleanOptimizer")) throw new ParameterError("Invalid value for parameter (biCleanOptimizer)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioPresolveProbing")) throw new ParameterError("Invalid value for parameter (mioPresolveProbing)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"infeasPreferPrimal")) throw new ParameterError("Invalid value for parameter (infeasPreferPrimal)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"logStorage")) throw new ParameterError("Invalid value for parameter (logStorage)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioPresolveUse")) throw new ParameterError("Invalid value for parameter (mioPresolveUse)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntBasis")) throw new ParameterError("Invalid value for parameter (intpntBasis)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"logCutSecondOpt")) throw new ParameterError("Invalid value for parameter (logCutSecondOpt)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioMaxNumSolutions")) throw new ParameterError("Invalid value for parameter (mioMaxNumSolutions)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"licenseWait")) throw new ParameterError("Invalid value for parameter (licenseWait)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"concurrentPriorityFreeSimplex")) throw new ParameterError("Invalid value for parameter (concurrentPriorityFreeSimplex)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"logFile")) throw new ParameterError("Invalid value for parameter (logFile)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"concurrentPriorityIntpnt")) throw new ParameterError("Invalid value for parameter (concurrentPriorityIntpnt)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"simNonSingular")) throw new ParameterError("Invalid value for parameter (simNonSingular)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"simDegen")) throw new ParameterError("Invalid value for parameter (simDegen)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"presolveEliminatorUse")) throw new ParameterError("Invalid value for parameter (presolveEliminatorUse)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"allocAddQnz")) throw new ParameterError("Invalid value for parameter (allocAddQnz)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioHotstart")) throw new ParameterError("Invalid value for parameter (mioHotstart)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"logOptimizer")) throw new ParameterError("Invalid value for parameter (logOptimizer)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioMaxNumBranches")) throw new ParameterError("Invalid value for parameter (mioMaxNumBranches)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"simPrimalCrash")) throw new ParameterError("Invalid value for parameter (simPrimalCrash)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioConstructSol")) throw new ParameterError("Invalid value for parameter (mioConstructSol)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"autoSortABeforeOpt")) throw new ParameterError("Invalid value for parameter (autoSortABeforeOpt)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioStrongBranch")) throw new ParameterError("Invalid value for parameter (mioStrongBranch)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"simDualPhaseoneMethod")) throw new ParameterError("Invalid value for parameter (simDualPhaseoneMethod)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"simInteger")) throw new ParameterError("Invalid value for parameter (simInteger)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioUseMultithreadedOptimizer")) throw new ParameterError("Invalid value for parameter (mioUseMultithreadedOptimizer)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"simPrimalRestrictSelection")) throw new ParameterError("Invalid value for parameter (simPrimalRestrictSelection)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"optimizer")) throw new ParameterError("Invalid value for parameter (optimizer)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"maxNumWarnings")) throw new ParameterError("Invalid value for parameter (maxNumWarnings)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"licenseSuppressExpireWrns")) throw new ParameterError("Invalid value for parameter (licenseSuppressExpireWrns)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioCutCg")) throw new ParameterError("Invalid value for parameter (mioCutCg)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"logExpand")) throw new ParameterError("Invalid value for parameter (logExpand)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioFeaspumpLevel")) throw new ParameterError("Invalid value for parameter (mioFeaspumpLevel)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"logResponse")) throw new ParameterError("Invalid value for parameter (logResponse)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"log")) throw new ParameterError("Invalid value for parameter (log)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"simSwitchOptimizer")) throw new ParameterError("Invalid value for parameter (simSwitchOptimizer)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"numThreads")) throw new ParameterError("Invalid value for parameter (numThreads)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"logCheckConvexity")) throw new ParameterError("Invalid value for parameter (logCheckConvexity)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"simDualCrash")) throw new ParameterError("Invalid value for parameter (simDualCrash)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"logHead")) throw new ParameterError("Invalid value for parameter (logHead)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"simReformulation")) throw new ParameterError("Invalid value for parameter (simReformulation)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"simSaveLu")) throw new ParameterError("Invalid value for parameter (simSaveLu)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntFactorMethod")) throw new ParameterError("Invalid value for parameter (intpntFactorMethod)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioMaxNumRelaxs")) throw new ParameterError("Invalid value for parameter (mioMaxNumRelaxs)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"solFilterKeepBasic")) throw new ParameterError("Invalid value for parameter (solFilterKeepBasic)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioHeuristicLevel")) throw new ParameterError("Invalid value for parameter (mioHeuristicLevel)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioKeepBasis")) throw new ParameterError("Invalid value for parameter (mioKeepBasis)");
        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntScaling")) throw new ParameterError("Invalid value for parameter (intpntScaling)");

        else if (evnerel.fusion.Utils.Tools.Equals(name,"lowerObjCutFiniteTrh"))
        {
            M.Task_put_param("MSK_DPAR_LOWER_OBJ_CUT_FINITE_TRH",value);
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioMaxTime"))
        {
            M.Task_put_param("MSK_DPAR_MIO_MAX_TIME",value);
        }

        else if (evnerel.fusion.Utils.Tools.Equals(name,"basisTolS"))
        {
            // The lower bound is inclusive. 1.0e-9 is accepted, while 1.0e-10 and 0.0 throw. There
            // is no upper bound, so large values and positive infinity are forwarded. NaN makes
            // the comparison false and is rejected, and the same holds for every checked branch
            // below.
            if (1.0e-9 <= value) {M.Task_put_param("MSK_DPAR_BASIS_TOL_S",value);} else throw new ParameterError("Invalid value for parameter (basisTolS)");
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"presolveTolS"))
        {
            // Zero is allowed and any negative value throws. Negative zero compares equal to 0.0
            // and is accepted. There is no upper bound.
            if (0.0 <= value) {M.Task_put_param("MSK_DPAR_PRESOLVE_TOL_S",value);} else throw new ParameterError("Invalid value for parameter (presolveTolS)");
        }

        else if (evnerel.fusion.Utils.Tools.Equals(name,"upperObjCut"))
        {
            M.Task_put_param("MSK_DPAR_UPPER_OBJ_CUT",value);
        }

        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntCoTolDfeas"))
        {
            // The upper bound of 1.0 is inclusive and there is no lower bound. 1.0 passes and 1.5
            // throws, while 0.0, negative values and negative infinity are forwarded unchanged.
            if (value <= 1.0) {M.Task_put_param("MSK_DPAR_INTPNT_CO_TOL_DFEAS",value);} else throw new ParameterError("Invalid value for parameter (intpntCoTolDfeas)");
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioTolAbsGap"))
        {
            // The same nonnegative rule applies: 0.0 passes and -1.0e-12 throws. Any positive
            // size, however large, is accepted.
            if (0.0 <= value) {M.Task_put_param("MSK_DPAR_MIO_TOL_ABS_GAP",value);} else throw new ParameterError("Invalid value for parameter (mioTolAbsGap)");
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"upperObjCutFiniteTrh"))
        {
            M.Task_put_param("MSK_DPAR_UPPER_OBJ_CUT_FINITE_TRH",value);
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioTolAbsRelaxInt"))
        {
            // The same 1.0e-9 inclusive floor as basisTolS applies. 5.0e-10 throws.
            if (1.0e-9 <= value) {M.Task_put_param("MSK_DPAR_MIO_TOL_ABS_RELAX_INT",value);} else throw new ParameterError("Invalid value for parameter (mioTolAbsRelaxInt)");
        }

        else if (evnerel.fusion.Utils.Tools.Equals(name,"anaSolInfeasTol"))
        {
            // Zero and positive values pass. Any value below zero throws.
            if (0.0 <= value) {M.Task_put_param("MSK_DPAR_ANA_SOL_INFEAS_TOL",value);} else throw new ParameterError("Invalid value for parameter (anaSolInfeasTol)");
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioTolMaxCutFracRhs"))
        {
            // At most 1.0, inclusive. Values below zero are not checked.
            if (value <= 1.0) {M.Task_put_param("MSK_DPAR_MIO_TOL_MAX_CUT_FRAC_RHS",value);} else throw new ParameterError("Invalid value for parameter (mioTolMaxCutFracRhs)");
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioTolRelDualBoundImprovement"))
        {
            // At most 1.0, inclusive. 1.0000001 throws and negative values pass.
            if (value <= 1.0) {M.Task_put_param("MSK_DPAR_MIO_TOL_REL_DUAL_BOUND_IMPROVEMENT",value);} else throw new ParameterError("Invalid value for parameter (mioTolRelDualBoundImprovement)");
        }

        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioHeuristicTime"))
        {
            M.Task_put_param("MSK_DPAR_MIO_HEURISTIC_TIME",value);
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"presolveTolX"))
        {
            // Nonnegative only, so 0.0 passes and -0.5 throws.
            if (0.0 <= value) {M.Task_put_param("MSK_DPAR_PRESOLVE_TOL_X",value);} else throw new ParameterError("Invalid value for parameter (presolveTolX)");
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioNearTolRelGap"))
        {
            // Nonnegative only, with no ceiling.
            if (0.0 <= value) {M.Task_put_param("MSK_DPAR_MIO_NEAR_TOL_REL_GAP",value);} else throw new ParameterError("Invalid value for parameter (mioNearTolRelGap)");
        }

        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioTolMinCutFracRhs"))
        {
            // At most 1.0, inclusive, and negative values pass. No check here relates this value
            // to mioTolMaxCutFracRhs.
            if (value <= 1.0) {M.Task_put_param("MSK_DPAR_MIO_TOL_MIN_CUT_FRAC_RHS",value);} else throw new ParameterError("Invalid value for parameter (mioTolMinCutFracRhs)");
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"presolveTolRelLindep"))
        {
            // Nonnegative only, so 0.0 is accepted.
            if (0.0 <= value) {M.Task_put_param("MSK_DPAR_PRESOLVE_TOL_REL_LINDEP",value);} else throw new ParameterError("Invalid value for parameter (presolveTolRelLindep)");
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"simplexAbsTolPiv"))
        {
            // The inclusive floor is 1.0e-12, three orders below the 1.0e-9 used for the basis
            // tolerances. 1.0e-12 passes, while 1.0e-13 and 0.0 throw.
            if (1.0e-12 <= value) {M.Task_put_param("MSK_DPAR_SIMPLEX_ABS_TOL_PIV",value);} else throw new ParameterError("Invalid value for parameter (simplexAbsTolPiv)");
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntTolDsafe"))
        {
            // The inclusive floor is 1.0e-4. 1.0e-4 passes and 5.0e-5 throws. There is no upper
            // bound.
            if (1.0e-4 <= value) {M.Task_put_param("MSK_DPAR_INTPNT_TOL_DSAFE",value);} else throw new ParameterError("Invalid value for parameter (intpntTolDsafe)");
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntTolInfeas"))
        {
            // At most 1.0, inclusive. Zero and negative values pass.
            if (value <= 1.0) {M.Task_put_param("MSK_DPAR_INTPNT_TOL_INFEAS",value);} else throw new ParameterError("Invalid value for parameter (intpntTolInfeas)");
        }

        else if (evnerel.fusion.Utils.Tools.Equals(name,"optimizerMaxTime"))
        {
            M.Task_put_param("MSK_DPAR_OPTIMIZER_MAX_TIME",value);
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioTolFeas"))
        {
            // Nonnegative only, so -1.0e-9 throws.
            if (0.0 <= value) {M.Task_put_param("MSK_DPAR_MIO_TOL_FEAS",value);} else throw new ParameterError("Invalid value for parameter (mioTolFeas)");
        }

        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioRelAddCutLimited"))
        {
            // This is the only upper limit of 2.0 rather than 1.0. 2.0 is accepted and 2.0000001
            // throws. Every negative value, including negative infinity, passes.
            if (value <= 2.0) {M.Task_put_param("MSK_DPAR_MIO_REL_ADD_CUT_LIMITED",value);} else throw new ParameterError("Invalid value for parameter (mioRelAddCutLimited)");
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntTolMuRed"))
        {
            // At most 1.0, inclusive.
            if (value <= 1.0) {M.Task_put_param("MSK_DPAR_INTPNT_TOL_MU_RED",value);} else throw new ParameterError("Invalid value for parameter (intpntTolMuRed)");
        }

        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntCoTolMuRed"))
        {
            // At most 1.0, inclusive. Negative values pass.
            if (value <= 1.0) {M.Task_put_param("MSK_DPAR_INTPNT_CO_TOL_MU_RED",value);} else throw new ParameterError("Invalid value for parameter (intpntCoTolMuRed)");
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntCoTolRelGap"))
        {
            // At most 1.0, inclusive. 1.0 passes and 1.01 throws.
            if (value <= 1.0) {M.Task_put_param("MSK_DPAR_INTPNT_CO_TOL_REL_GAP",value);} else throw new ParameterError("Invalid value for parameter (intpntCoTolRelGap)");
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"lowerObjCut"))
        {
            M.Task_put_param("MSK_DPAR_LOWER_OBJ_CUT",value);
        }

        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioDisableTermTime"))
        {
            M.Task_put_param("MSK_DPAR_MIO_DISABLE_TERM_TIME",value);
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntTolRelStep"))
        {
            // The upper bound is inclusive and sits just under 1.0. 0.999999 is accepted, while
            // 0.9999995 and 1.0 are rejected. Zero and negative values are not checked and pass
            // through.
            if (value <= 0.999999) {M.Task_put_param("MSK_DPAR_INTPNT_TOL_REL_STEP",value);} else throw new ParameterError("Invalid value for parameter (intpntTolRelStep)");
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioTolX"))
        {
            // Nonnegative only, so 0.0 passes.
            if (0.0 <= value) {M.Task_put_param("MSK_DPAR_MIO_TOL_X",value);} else throw new ParameterError("Invalid value for parameter (mioTolX)");
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"simLuTolRelPiv"))
        {
            // The same 0.999999 inclusive ceiling as intpntTolRelStep applies. 0.9999995 throws.
            if (value <= 0.999999) {M.Task_put_param("MSK_DPAR_SIM_LU_TOL_REL_PIV",value);} else throw new ParameterError("Invalid value for parameter (simLuTolRelPiv)");
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntTolStepSize"))
        {
            // At most 1.0, inclusive. Values below zero are not checked.
            if (value <= 1.0) {M.Task_put_param("MSK_DPAR_INTPNT_TOL_STEP_SIZE",value);} else throw new ParameterError("Invalid value for parameter (intpntTolStepSize)");
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntTolPfeas"))
        {
            // At most 1.0, inclusive.
            if (value <= 1.0) {M.Task_put_param("MSK_DPAR_INTPNT_TOL_PFEAS",value);} else throw new ParameterError("Invalid value for parameter (intpntTolPfeas)");
        }

        else if (evnerel.fusion.Utils.Tools.Equals(name,"basisRelTolS"))
        {
            // Nonnegative only, with no ceiling.
            if (0.0 <= value) {M.Task_put_param("MSK_DPAR_BASIS_REL_TOL_S",value);} else throw new ParameterError("Invalid value for parameter (basisRelTolS)");
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"presolveTolAbsLindep"))
        {
            // Nonnegative only, so 0.0 passes and any negative value throws.
            if (0.0 <= value) {M.Task_put_param("MSK_DPAR_PRESOLVE_TOL_ABS_LINDEP",value);} else throw new ParameterError("Invalid value for parameter (presolveTolAbsLindep)");
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntCoTolInfeas"))
        {
            // At most 1.0, inclusive. Negative values pass.
            if (value <= 1.0) {M.Task_put_param("MSK_DPAR_INTPNT_CO_TOL_INFEAS",value);} else throw new ParameterError("Invalid value for parameter (intpntCoTolInfeas)");
        }

        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioRelGapConst"))
        {
            // The inclusive floor is 1.0e-15. 1.0e-15 passes, while 1.0e-16 and 0.0 throw. Large
            // values and positive infinity are forwarded.
            if (1.0e-15 <= value) {M.Task_put_param("MSK_DPAR_MIO_REL_GAP_CONST",value);} else throw new ParameterError("Invalid value for parameter (mioRelGapConst)");
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"presolveTolAij"))
        {
            // The same 1.0e-15 inclusive floor as mioRelGapConst applies. 1.0e-16 throws.
            if (1.0e-15 <= value) {M.Task_put_param("MSK_DPAR_PRESOLVE_TOL_AIJ",value);} else throw new ParameterError("Invalid value for parameter (presolveTolAij)");
        }

        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioMaxTimeAprxOpt"))
        {
            // Nonnegative only, so 0.0 passes. There is no ceiling, so positive infinity is
            // forwarded.
            if (0.0 <= value) {M.Task_put_param("MSK_DPAR_MIO_MAX_TIME_APRX_OPT",value);} else throw new ParameterError("Invalid value for parameter (mioMaxTimeAprxOpt)");
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntTolPath"))
        {
            // The inclusive ceiling here is 0.9999, looser than the 0.999999 used for
            // intpntTolRelStep. 0.9999 passes and 0.99995 throws. Negative values are not checked.
            if (value <= 0.9999) {M.Task_put_param("MSK_DPAR_INTPNT_TOL_PATH",value);} else throw new ParameterError("Invalid value for parameter (intpntTolPath)");
        }

        else if (evnerel.fusion.Utils.Tools.Equals(name,"basisTolX"))
        {
            // The same 1.0e-9 inclusive floor as basisTolS applies. 1.0e-10 throws.
            if (1.0e-9 <= value) {M.Task_put_param("MSK_DPAR_BASIS_TOL_X",value);} else throw new ParameterError("Invalid value for parameter (basisTolX)");
        }

        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntTolRelGap"))
        {
            // The inclusive floor is 1.0e-14. 1.0e-14 passes and 1.0e-15 throws. This floor
            // differs from the 1.0e-15 used for presolveTolAij and mioRelGapConst, so the two
            // kinds of bound cannot be merged. There is no upper bound.
            if (1.0e-14 <= value) {M.Task_put_param("MSK_DPAR_INTPNT_TOL_REL_GAP",value);} else throw new ParameterError("Invalid value for parameter (intpntTolRelGap)");
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntTolPsafe"))
        {
            // The same 1.0e-4 inclusive floor as intpntTolDsafe applies. 9.0e-5 throws.
            if (1.0e-4 <= value) {M.Task_put_param("MSK_DPAR_INTPNT_TOL_PSAFE",value);} else throw new ParameterError("Invalid value for parameter (intpntTolPsafe)");
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntCoTolNearRel"))
        {
            // This is the only check whose lower bound is 1.0. 1.0 and anything larger pass, 0.5
            // and 0.0 throw. Positive infinity satisfies 1.0 <= value and is forwarded. NaN makes
            // the comparison false and is rejected.
            if (1.0 <= value) {M.Task_put_param("MSK_DPAR_INTPNT_CO_TOL_NEAR_REL",value);} else throw new ParameterError("Invalid value for parameter (intpntCoTolNearRel)");
        }

        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioTolRelGap"))
        {
            // Nonnegative only, so 0.0 passes and -1.0e-6 throws.
            if (0.0 <= value) {M.Task_put_param("MSK_DPAR_MIO_TOL_REL_GAP",value);} else throw new ParameterError("Invalid value for parameter (mioTolRelGap)");
        }

        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntTolDfeas"))
        {
            // At most 1.0, inclusive. Negative values pass.
            if (value <= 1.0) {M.Task_put_param("MSK_DPAR_INTPNT_TOL_DFEAS",value);} else throw new ParameterError("Invalid value for parameter (intpntTolDfeas)");
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioNearTolAbsGap"))
        {
            // Nonnegative only, with no ceiling.
            if (0.0 <= value) {M.Task_put_param("MSK_DPAR_MIO_NEAR_TOL_ABS_GAP",value);} else throw new ParameterError("Invalid value for parameter (mioNearTolAbsGap)");
        }

        else if (evnerel.fusion.Utils.Tools.Equals(name,"mioTolRelRelaxInt"))
        {
            // Nonnegative only, so 0.0 is accepted.
            if (0.0 <= value) {M.Task_put_param("MSK_DPAR_MIO_TOL_REL_RELAX_INT",value);} else throw new ParameterError("Invalid value for parameter (mioTolRelRelaxInt)");
        }
        else if (evnerel.fusion.Utils.Tools.Equals(name,"intpntCoTolPfeas"))
        {
            // At most 1.0, inclusive. This is the last named branch, so any name not matched by
            // this point falls through to the unknown-parameter error.
            if (value <= 1.0) {M.Task_put_param("MSK_DPAR_INTPNT_CO_TOL_PFEAS",value);} else throw new ParameterError("Invalid value for parameter (intpntCoTolPfeas)");
        }

        else throw new ParameterError("Unknown parameter");
    }

}


}
