/*
 * Turns text names into integer codes, with one private static lookup for each family of names,
 * all inside Parameters under the enum-conversions region. Each method compares its string
 * argument with a fixed list of literal names through evnerel.fusion.Utils.Tools.Equals, in source
 * order. It returns the integer paired with the first name that matches, or -1 when none does. The
 * methods share no state and need no call order, and one method never consults another's list. The
 * same text can therefore give different codes depending on the method called: "free" yields 0
 * from String_to_solveform_value but 1 from String_to_simhotstart_value.
 */
namespace evnerel.fusion
{
  public partial class Parameters
  {
    #region Enums conversions
    /// <summary>
    /// Maps three names to the codes 0, 1 and 2, each used once; "dual", for example, fails the
    /// "primal" test and returns 2 at the second check. Any other text falls through to -1, which
    /// no real code can equal because every code returned here is zero or more.
    /// </summary>
    private static int String_to_solveform_value(System.String v)
    {
      // Matching is done by evnerel.fusion.Utils.Tools.Equals, so case sensitivity and null
      // handling follow that helper; a name such as "Primal" is accepted only if that helper
      // compares without regard to case.
      if (evnerel.fusion.Utils.Tools.Equals(v,"primal")) return (1);
      if (evnerel.fusion.Utils.Tools.Equals(v,"dual")) return (2);
      // No name in this method repeats, so reordering these tests changes only how many
      // comparisons run before a hit, not which code comes back.
      if (evnerel.fusion.Utils.Tools.Equals(v,"free")) return (0);
      // -1 is not among the codes returned for a listed name, so a caller can tell a failed lookup
      // from a match by checking for it before using the value.
      return -1;
    }
    /// <summary>
    /// Returns 0, 1 or 2 with no gap; the tests run in the order var, cone, con, so a lookup of
    /// "con" costs three comparisons.
    /// </summary>
    private static int String_to_problemitem_value(System.String v)
    {
      if (evnerel.fusion.Utils.Tools.Equals(v,"var")) return (0);
      if (evnerel.fusion.Utils.Tools.Equals(v,"cone")) return (2);
      if (evnerel.fusion.Utils.Tools.Equals(v,"con")) return (1);
      return -1;
    }
    /// <summary>
    /// Uses the same "var" to 0 and "con" to 1 pairs as String_to_problemitem_value but has no
    /// third name, so "cone" returns -1 here even though that method accepts it.
    /// </summary>
    private static int String_to_accmode_value(System.String v)
    {
      // Every lookup in this method ends after at most two comparisons, whether it matches or not.
      if (evnerel.fusion.Utils.Tools.Equals(v,"var")) return (0);
      if (evnerel.fusion.Utils.Tools.Equals(v,"con")) return (1);
      return -1;
    }
    /// <summary>
    /// Two names only; "optimalPartition" is written in mixed case, so whether another casing of it
    /// matches depends on Tools.Equals as noted in the first method.
    /// </summary>
    private static int String_to_sensitivitytype_value(System.String v)
    {
      if (evnerel.fusion.Utils.Tools.Equals(v,"optimalPartition")) return (1);
      if (evnerel.fusion.Utils.Tools.Equals(v,"basis")) return (0);
      return -1;
    }
    /// <summary>
    /// Maps "lo" to 0 and "up" to 1, the same codes String_to_boundkey_value gives those two names,
    /// although that method also accepts three more.
    /// </summary>
    private static int String_to_uplo_value(System.String v)
    {
      if (evnerel.fusion.Utils.Tools.Equals(v,"lo")) return (0);
      if (evnerel.fusion.Utils.Tools.Equals(v,"up")) return (1);
      return -1;
    }
    /// <summary>
    /// Covers codes 0 through 3 once each; "primal" and "dual" give 1 and 2 here just as in
    /// String_to_solveform_value, while "none" takes 0, the code "free" holds there.
    /// </summary>
    private static int String_to_intpnthotstart_value(System.String v)
    {
      if (evnerel.fusion.Utils.Tools.Equals(v,"primal")) return (1);
      if (evnerel.fusion.Utils.Tools.Equals(v,"none")) return (0);
      if (evnerel.fusion.Utils.Tools.Equals(v,"dual")) return (2);
      // "primalDual" is tested after "primal", so it reaches this line only once the "primal" test
      // has failed; it then returns 3.
      if (evnerel.fusion.Utils.Tools.Equals(v,"primalDual")) return (3);
      return -1;
    }
    /// <summary>
    /// Looks up 26 names whose codes cover every integer from 0 to 25 exactly once, listed in no
    /// numeric order; "statFileName", for example, is the eleventh test and returns 22. A name that
    /// is not in the list costs all 26 comparisons before -1 comes back.
    /// </summary>
    private static int String_to_sparam_value(System.String v)
    {
      // Each line is an independent test with an immediate return. A new name therefore needs only
      // one more line, and giving it a code no other line uses keeps the present one-to-one table.
      if (evnerel.fusion.Utils.Tools.Equals(v,"paramCommentSign")) return (9);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioDebugString")) return (8);
      if (evnerel.fusion.Utils.Tools.Equals(v,"feasrepairNamePrefix")) return (3);
      if (evnerel.fusion.Utils.Tools.Equals(v,"basSolFileName")) return (0);
      if (evnerel.fusion.Utils.Tools.Equals(v,"readMpsObjName")) return (13);
      if (evnerel.fusion.Utils.Tools.Equals(v,"feasrepairNameWsumviol")) return (5);
      if (evnerel.fusion.Utils.Tools.Equals(v,"feasrepairNameSeparator")) return (4);
      if (evnerel.fusion.Utils.Tools.Equals(v,"paramWriteFileName")) return (11);
      if (evnerel.fusion.Utils.Tools.Equals(v,"intSolFileName")) return (6);
      if (evnerel.fusion.Utils.Tools.Equals(v,"readMpsRhsName")) return (15);
      if (evnerel.fusion.Utils.Tools.Equals(v,"statFileName")) return (22);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeLpGenVarName")) return (25);
      if (evnerel.fusion.Utils.Tools.Equals(v,"dataFileName")) return (1);
      if (evnerel.fusion.Utils.Tools.Equals(v,"readMpsRanName")) return (14);
      if (evnerel.fusion.Utils.Tools.Equals(v,"solFilterXcLow")) return (18);
      if (evnerel.fusion.Utils.Tools.Equals(v,"solFilterXcUpr")) return (19);
      if (evnerel.fusion.Utils.Tools.Equals(v,"readMpsBouName")) return (12);
      if (evnerel.fusion.Utils.Tools.Equals(v,"solFilterXxUpr")) return (21);
      if (evnerel.fusion.Utils.Tools.Equals(v,"statName")) return (24);
      if (evnerel.fusion.Utils.Tools.Equals(v,"paramReadFileName")) return (10);
      if (evnerel.fusion.Utils.Tools.Equals(v,"itrSolFileName")) return (7);
      if (evnerel.fusion.Utils.Tools.Equals(v,"sensitivityFileName")) return (16);
      if (evnerel.fusion.Utils.Tools.Equals(v,"debugFileName")) return (2);
      if (evnerel.fusion.Utils.Tools.Equals(v,"statKey")) return (23);
      if (evnerel.fusion.Utils.Tools.Equals(v,"sensitivityResFileName")) return (17);
      if (evnerel.fusion.Utils.Tools.Equals(v,"solFilterXxLow")) return (20);
      // Reached only after all 26 tests have failed.
      return -1;
    }
    /// <summary>
    /// The largest table: names map to codes from 0 (allocAddQnz) up to 206 (writeXmlMode), in no
    /// numeric order. The search is a straight scan, so the cost of a call grows with how far down
    /// the list its name sits, and an unknown name is compared with every entry before -1 is
    /// returned.
    /// </summary>
    private static int String_to_iparam_value(System.String v)
    {
      // The first test is the cheapest: "simStabilityPriority" returns 169 after a single
      // comparison, while names near the end pay for every test above them.
      if (evnerel.fusion.Utils.Tools.Equals(v,"simStabilityPriority")) return (169);
      if (evnerel.fusion.Utils.Tools.Equals(v,"simPrimalPhaseoneMethod")) return (160);
      if (evnerel.fusion.Utils.Tools.Equals(v,"infeasReportAuto")) return (21);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioNodeOptimizer")) return (89);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeIgnoreIncompatiblePsdItems")) return (190);
      if (evnerel.fusion.Utils.Tools.Equals(v,"presolveLevel")) return (118);
      if (evnerel.fusion.Utils.Tools.Equals(v,"logNonconvex")) return (57);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioMtUserCb")) return (88);
      if (evnerel.fusion.Utils.Tools.Equals(v,"presolveUse")) return (123);
      if (evnerel.fusion.Utils.Tools.Equals(v,"logSensitivityOpt")) return (64);
      if (evnerel.fusion.Utils.Tools.Equals(v,"opfWriteSolItg")) return (109);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeBasHead")) return (179);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioBranchPrioritiesUse")) return (72);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioCutLevelTree")) return (78);
      if (evnerel.fusion.Utils.Tools.Equals(v,"feasrepairOptimize")) return (18);
      if (evnerel.fusion.Utils.Tools.Equals(v,"readMpsRelax")) return (138);
      if (evnerel.fusion.Utils.Tools.Equals(v,"opfWriteParameters")) return (106);
      if (evnerel.fusion.Utils.Tools.Equals(v,"readCon")) return (127);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeIntVariables")) return (193);
      if (evnerel.fusion.Utils.Tools.Equals(v,"logConcurrent")) return (46);
      if (evnerel.fusion.Utils.Tools.Equals(v,"intpntOrderMethod")) return (32);
      if (evnerel.fusion.Utils.Tools.Equals(v,"opfWriteSolItr")) return (110);
      if (evnerel.fusion.Utils.Tools.Equals(v,"logSensitivity")) return (63);
      if (evnerel.fusion.Utils.Tools.Equals(v,"readQnz")) return (140);
      if (evnerel.fusion.Utils.Tools.Equals(v,"logInfeasAna")) return (53);
      if (evnerel.fusion.Utils.Tools.Equals(v,"simPrimalSelection")) return (162);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioCutCmir")) return (76);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeIntConstraints")) return (191);
      if (evnerel.fusion.Utils.Tools.Equals(v,"sensitivityType")) return (145);
      if (evnerel.fusion.Utils.Tools.Equals(v,"simDualRestrictSelection")) return (150);
      if (evnerel.fusion.Utils.Tools.Equals(v,"logMioFreq")) return (56);
      if (evnerel.fusion.Utils.Tools.Equals(v,"opfWriteSolBas")) return (108);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioRootOptimizer")) return (97);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeFreeCon")) return (184);
      if (evnerel.fusion.Utils.Tools.Equals(v,"presolveElimFill")) return (115);
      if (evnerel.fusion.Utils.Tools.Equals(v,"nonconvexMaxIterations")) return (101);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioLocalBranchNumber")) return (83);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeGenericNames")) return (185);
      if (evnerel.fusion.Utils.Tools.Equals(v,"warningLevel")) return (177);
      if (evnerel.fusion.Utils.Tools.Equals(v,"logBiFreq")) return (44);
      if (evnerel.fusion.Utils.Tools.Equals(v,"concurrentPriorityDualSimplex")) return (14);
      if (evnerel.fusion.Utils.Tools.Equals(v,"logPresolve")) return (61);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeLpStrictFormat")) return (196);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeSolConstraints")) return (201);
      if (evnerel.fusion.Utils.Tools.Equals(v,"intpntOffColTrh")) return (31);
      if (evnerel.fusion.Utils.Tools.Equals(v,"readAnz")) return (126);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioMode")) return (87);
      if (evnerel.fusion.Utils.Tools.Equals(v,"primalRepairOptimizer")) return (124);
      if (evnerel.fusion.Utils.Tools.Equals(v,"readLpDropNewVarsInBou")) return (133);
      if (evnerel.fusion.Utils.Tools.Equals(v,"logSim")) return (65);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mtSpincount")) return (100);
      if (evnerel.fusion.Utils.Tools.Equals(v,"solutionCallback")) return (175);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioRinsMaxNodes")) return (96);
      if (evnerel.fusion.Utils.Tools.Equals(v,"simScalingMethod")) return (167);
      if (evnerel.fusion.Utils.Tools.Equals(v,"logSimFreq")) return (66);
      if (evnerel.fusion.Utils.Tools.Equals(v,"presolveMaxNumReductions")) return (122);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeLpQuotedNames")) return (195);
      if (evnerel.fusion.Utils.Tools.Equals(v,"logFactor")) return (49);
      if (evnerel.fusion.Utils.Tools.Equals(v,"autoUpdateSolInfo")) return (4);
      if (evnerel.fusion.Utils.Tools.Equals(v,"readMpsWidth")) return (139);
      if (evnerel.fusion.Utils.Tools.Equals(v,"timingLevel")) return (176);
      if (evnerel.fusion.Utils.Tools.Equals(v,"logOrder")) return (59);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioCutLevelRoot")) return (77);
      if (evnerel.fusion.Utils.Tools.Equals(v,"paramReadIgnError")) return (114);
      if (evnerel.fusion.Utils.Tools.Equals(v,"basisSolveUsePlusOne")) return (5);
      if (evnerel.fusion.Utils.Tools.Equals(v,"biIgnoreNumError")) return (8);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioNodeSelection")) return (90);
      if (evnerel.fusion.Utils.Tools.Equals(v,"anaSolPrintViolated")) return (2);
      if (evnerel.fusion.Utils.Tools.Equals(v,"solReadWidth")) return (174);
      if (evnerel.fusion.Utils.Tools.Equals(v,"intpntMaxNumRefinementSteps")) return (30);
      if (evnerel.fusion.Utils.Tools.Equals(v,"logSimMinor")) return (67);
      if (evnerel.fusion.Utils.Tools.Equals(v,"simMaxIterations")) return (156);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioProbingLevel")) return (95);
      if (evnerel.fusion.Utils.Tools.Equals(v,"intpntMaxIterations")) return (28);
      if (evnerel.fusion.Utils.Tools.Equals(v,"cacheLicense")) return (10);
      if (evnerel.fusion.Utils.Tools.Equals(v,"logBi")) return (43);
      if (evnerel.fusion.Utils.Tools.Equals(v,"intpntMaxNumCor")) return (29);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeLpLineWidth")) return (194);
      if (evnerel.fusion.Utils.Tools.Equals(v,"compressStatfile")) return (12);
      if (evnerel.fusion.Utils.Tools.Equals(v,"solReadNameWidth")) return (173);
      if (evnerel.fusion.Utils.Tools.Equals(v,"licenseDebug")) return (38);
      if (evnerel.fusion.Utils.Tools.Equals(v,"licTrhExpiryWrn")) return (37);
      if (evnerel.fusion.Utils.Tools.Equals(v,"anaSolBasis")) return (1);
      if (evnerel.fusion.Utils.Tools.Equals(v,"presolveEliminatorMaxNumTries")) return (116);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeGenericNamesIo")) return (186);
      if (evnerel.fusion.Utils.Tools.Equals(v,"concurrentNumOptimizers")) return (13);
      if (evnerel.fusion.Utils.Tools.Equals(v,"simRefactorFreq")) return (163);
      if (evnerel.fusion.Utils.Tools.Equals(v,"simDualSelection")) return (151);
      if (evnerel.fusion.Utils.Tools.Equals(v,"simSolveForm")) return (168);
      if (evnerel.fusion.Utils.Tools.Equals(v,"checkConvexity")) return (11);
      if (evnerel.fusion.Utils.Tools.Equals(v,"qoSeparableReformulation")) return (125);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeIgnoreIncompatibleItems")) return (188);
      if (evnerel.fusion.Utils.Tools.Equals(v,"readTaskIgnoreParam")) return (141);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioOptimizerMode")) return (91);
      if (evnerel.fusion.Utils.Tools.Equals(v,"logIntpnt")) return (54);
      if (evnerel.fusion.Utils.Tools.Equals(v,"logMio")) return (55);
      if (evnerel.fusion.Utils.Tools.Equals(v,"simHotstart")) return (153);
      if (evnerel.fusion.Utils.Tools.Equals(v,"logParam")) return (60);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeDataFormat")) return (182);
      if (evnerel.fusion.Utils.Tools.Equals(v,"simExploitDupvec")) return (152);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioBranchDir")) return (71);
      if (evnerel.fusion.Utils.Tools.Equals(v,"intpntFactorDebugLvl")) return (25);
      if (evnerel.fusion.Utils.Tools.Equals(v,"licensePauseTime")) return (39);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioPresolveAggregate")) return (92);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeTaskIncSol")) return (205);
      if (evnerel.fusion.Utils.Tools.Equals(v,"biMaxIterations")) return (9);
      if (evnerel.fusion.Utils.Tools.Equals(v,"simHotstartLu")) return (154);
      if (evnerel.fusion.Utils.Tools.Equals(v,"presolveLindepRelWorkTrh")) return (120);
      if (evnerel.fusion.Utils.Tools.Equals(v,"opfWriteSolutions")) return (111);
      if (evnerel.fusion.Utils.Tools.Equals(v,"logFeasRepair")) return (50);
      if (evnerel.fusion.Utils.Tools.Equals(v,"presolveLindepUse")) return (121);
      if (evnerel.fusion.Utils.Tools.Equals(v,"intpntHotstart")) return (27);
      if (evnerel.fusion.Utils.Tools.Equals(v,"opfWriteHeader")) return (104);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioContSol")) return (74);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeIntHead")) return (192);
      if (evnerel.fusion.Utils.Tools.Equals(v,"intpntStartingPoint")) return (36);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeSolBarvariables")) return (200);
      if (evnerel.fusion.Utils.Tools.Equals(v,"simMaxNumSetbacks")) return (157);
      if (evnerel.fusion.Utils.Tools.Equals(v,"concurrentPriorityPrimalSimplex")) return (17);
      if (evnerel.fusion.Utils.Tools.Equals(v,"readMpsObjSense")) return (137);
      if (evnerel.fusion.Utils.Tools.Equals(v,"logSimNetworkFreq")) return (68);
      if (evnerel.fusion.Utils.Tools.Equals(v,"intpntDiffStep")) return (24);
      if (evnerel.fusion.Utils.Tools.Equals(v,"simScaling")) return (166);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeLpTermsPerLine")) return (197);
      if (evnerel.fusion.Utils.Tools.Equals(v,"sensitivityAll")) return (143);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeIgnoreIncompatibleConicItems")) return (187);
      if (evnerel.fusion.Utils.Tools.Equals(v,"biIgnoreMaxIter")) return (7);
      if (evnerel.fusion.Utils.Tools.Equals(v,"presolveLindepAbsWorkTrh")) return (119);
      if (evnerel.fusion.Utils.Tools.Equals(v,"intpntSolveForm")) return (35);
      if (evnerel.fusion.Utils.Tools.Equals(v,"opfMaxTermsPerLine")) return (103);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writePrecision")) return (199);
      if (evnerel.fusion.Utils.Tools.Equals(v,"simBasisFactorUse")) return (146);
      // writeXmlMode carries the highest code in this table, 206, though it sits well before the
      // end of the list.
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeXmlMode")) return (206);
      if (evnerel.fusion.Utils.Tools.Equals(v,"intpntRegularizationUse")) return (33);
      if (evnerel.fusion.Utils.Tools.Equals(v,"biCleanOptimizer")) return (6);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioPresolveProbing")) return (93);
      if (evnerel.fusion.Utils.Tools.Equals(v,"infeasPreferPrimal")) return (20);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeIgnoreIncompatibleNlItems")) return (189);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeBasVariables")) return (180);
      if (evnerel.fusion.Utils.Tools.Equals(v,"logStorage")) return (69);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioPresolveUse")) return (94);
      if (evnerel.fusion.Utils.Tools.Equals(v,"readLpQuotedNames")) return (134);
      if (evnerel.fusion.Utils.Tools.Equals(v,"intpntBasis")) return (23);
      if (evnerel.fusion.Utils.Tools.Equals(v,"logCutSecondOpt")) return (47);
      if (evnerel.fusion.Utils.Tools.Equals(v,"readMpsKeepInt")) return (136);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioMaxNumSolutions")) return (86);
      if (evnerel.fusion.Utils.Tools.Equals(v,"readDebug")) return (131);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeSolVariables")) return (204);
      if (evnerel.fusion.Utils.Tools.Equals(v,"sensitivityOptimizer")) return (144);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeMpsInt")) return (198);
      if (evnerel.fusion.Utils.Tools.Equals(v,"licenseWait")) return (41);
      if (evnerel.fusion.Utils.Tools.Equals(v,"concurrentPriorityFreeSimplex")) return (15);
      if (evnerel.fusion.Utils.Tools.Equals(v,"readKeepFreeCon")) return (132);
      if (evnerel.fusion.Utils.Tools.Equals(v,"logFile")) return (51);
      if (evnerel.fusion.Utils.Tools.Equals(v,"concurrentPriorityIntpnt")) return (16);
      if (evnerel.fusion.Utils.Tools.Equals(v,"simNonSingular")) return (158);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeDataParam")) return (183);
      if (evnerel.fusion.Utils.Tools.Equals(v,"simDegen")) return (147);
      if (evnerel.fusion.Utils.Tools.Equals(v,"opfWriteHints")) return (105);
      if (evnerel.fusion.Utils.Tools.Equals(v,"presolveEliminatorUse")) return (117);
      // Code 0 sits deep in the list, which shows that a name's position in the scan says nothing
      // about the code it gets; only the literal on its own line decides that.
      if (evnerel.fusion.Utils.Tools.Equals(v,"allocAddQnz")) return (0);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioHotstart")) return (81);
      if (evnerel.fusion.Utils.Tools.Equals(v,"readMpsFormat")) return (135);
      if (evnerel.fusion.Utils.Tools.Equals(v,"paramReadCaseName")) return (113);
      if (evnerel.fusion.Utils.Tools.Equals(v,"logOptimizer")) return (58);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioMaxNumBranches")) return (84);
      if (evnerel.fusion.Utils.Tools.Equals(v,"simPrimalCrash")) return (159);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioConstructSol")) return (73);
      if (evnerel.fusion.Utils.Tools.Equals(v,"autoSortABeforeOpt")) return (3);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioStrongBranch")) return (98);
      if (evnerel.fusion.Utils.Tools.Equals(v,"simDualPhaseoneMethod")) return (149);
      if (evnerel.fusion.Utils.Tools.Equals(v,"simInteger")) return (155);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioUseMultithreadedOptimizer")) return (99);
      if (evnerel.fusion.Utils.Tools.Equals(v,"simPrimalRestrictSelection")) return (161);
      if (evnerel.fusion.Utils.Tools.Equals(v,"readCone")) return (128);
      if (evnerel.fusion.Utils.Tools.Equals(v,"optimizer")) return (112);
      if (evnerel.fusion.Utils.Tools.Equals(v,"maxNumWarnings")) return (70);
      if (evnerel.fusion.Utils.Tools.Equals(v,"licenseSuppressExpireWrns")) return (40);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioCutCg")) return (75);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeSolIgnoreInvalidNames")) return (203);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeSolHead")) return (202);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeBasConstraints")) return (178);
      if (evnerel.fusion.Utils.Tools.Equals(v,"logExpand")) return (48);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioFeaspumpLevel")) return (79);
      if (evnerel.fusion.Utils.Tools.Equals(v,"infeasGenericNames")) return (19);
      if (evnerel.fusion.Utils.Tools.Equals(v,"logResponse")) return (62);
      // "log" returns 42 here only if Tools.Equals finds it equal to this literal; the longer
      // names starting with the same letters are separate entries with codes of their own.
      if (evnerel.fusion.Utils.Tools.Equals(v,"log")) return (42);
      if (evnerel.fusion.Utils.Tools.Equals(v,"infeasReportLevel")) return (22);
      if (evnerel.fusion.Utils.Tools.Equals(v,"writeDataCompressed")) return (181);
      if (evnerel.fusion.Utils.Tools.Equals(v,"simSwitchOptimizer")) return (170);
      if (evnerel.fusion.Utils.Tools.Equals(v,"readDataCompressed")) return (129);
      if (evnerel.fusion.Utils.Tools.Equals(v,"solFilterKeepRanged")) return (172);
      if (evnerel.fusion.Utils.Tools.Equals(v,"opfWriteProblem")) return (107);
      // For "numThreads" the scan passes every earlier test and stops here, returning 102; a
      // different casing depends on how Tools.Equals treats case.
      if (evnerel.fusion.Utils.Tools.Equals(v,"numThreads")) return (102);
      if (evnerel.fusion.Utils.Tools.Equals(v,"logCheckConvexity")) return (45);
      if (evnerel.fusion.Utils.Tools.Equals(v,"readDataFormat")) return (130);
      if (evnerel.fusion.Utils.Tools.Equals(v,"simDualCrash")) return (148);
      if (evnerel.fusion.Utils.Tools.Equals(v,"readVar")) return (142);
      if (evnerel.fusion.Utils.Tools.Equals(v,"logHead")) return (52);
      if (evnerel.fusion.Utils.Tools.Equals(v,"simReformulation")) return (164);
      if (evnerel.fusion.Utils.Tools.Equals(v,"simSaveLu")) return (165);
      if (evnerel.fusion.Utils.Tools.Equals(v,"intpntFactorMethod")) return (26);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioMaxNumRelaxs")) return (85);
      if (evnerel.fusion.Utils.Tools.Equals(v,"solFilterKeepBasic")) return (171);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioHeuristicLevel")) return (80);
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioKeepBasis")) return (82);
      // The last name tried; if it also fails, control reaches the -1 below.
      if (evnerel.fusion.Utils.Tools.Equals(v,"intpntScaling")) return (34);
      // -1 also results for names that are valid in other lookups, such as "primal", because this
      // method consults only its own list.
      return -1;
    }
    /// <summary>
    /// Returns codes 0 through 15 except 7, which no name here produces. For example, "optimal"
    /// gives 1 and "nearOptimal" gives 8.
    /// </summary>
    private static int String_to_solsta_value(System.String v)
    {
      // The list starts with "dualInfeasCer" rather than code 0, so a lookup of "unknown" runs
      // three comparisons before returning 0.
      if (evnerel.fusion.Utils.Tools.Equals(v,"dualInfeasCer")) return (6);
      if (evnerel.fusion.Utils.Tools.Equals(v,"primInfeasCer")) return (5);
      if (evnerel.fusion.Utils.Tools.Equals(v,"unknown")) return (0);
      if (evnerel.fusion.Utils.Tools.Equals(v,"nearOptimal")) return (8);
      if (evnerel.fusion.Utils.Tools.Equals(v,"nearPrimInfeasCer")) return (12);
      if (evnerel.fusion.Utils.Tools.Equals(v,"primFeas")) return (2);
      if (evnerel.fusion.Utils.Tools.Equals(v,"nearIntegerOptimal")) return (15);
      if (evnerel.fusion.Utils.Tools.Equals(v,"nearDualFeas")) return (10);
      if (evnerel.fusion.Utils.Tools.Equals(v,"integerOptimal")) return (14);
      if (evnerel.fusion.Utils.Tools.Equals(v,"nearDualInfeasCer")) return (13);
      if (evnerel.fusion.Utils.Tools.Equals(v,"nearPrimAndDualFeas")) return (11);
      if (evnerel.fusion.Utils.Tools.Equals(v,"optimal")) return (1);
      if (evnerel.fusion.Utils.Tools.Equals(v,"primAndDualFeas")) return (4);
      if (evnerel.fusion.Utils.Tools.Equals(v,"nearPrimFeas")) return (9);
      if (evnerel.fusion.Utils.Tools.Equals(v,"dualFeas")) return (3);
      // Reached once all fifteen names have failed.
      return -1;
    }
    /// <summary>
    /// Two names mapping to 0 and 1; any other text yields -1 unless Tools.Equals counts it equal
    /// to one of them.
    /// </summary>
    private static int String_to_objsense_value(System.String v)
    {
      if (evnerel.fusion.Utils.Tools.Equals(v,"minimize")) return (0);
      if (evnerel.fusion.Utils.Tools.Equals(v,"maximize")) return (1);
      return -1;
    }
    /// <summary>
    /// Eight names cover codes 0 through 7 once each. They are tested in the order suc, xc, xx, y,
    /// slx, sux, snx, slc, so "slc" returning 3 is found last.
    /// </summary>
    private static int String_to_solitem_value(System.String v)
    {
      // "suc" and "sux" are separate entries, returning 4 and 6 respectively.
      if (evnerel.fusion.Utils.Tools.Equals(v,"suc")) return (4);
      if (evnerel.fusion.Utils.Tools.Equals(v,"xc")) return (0);
      if (evnerel.fusion.Utils.Tools.Equals(v,"xx")) return (1);
      if (evnerel.fusion.Utils.Tools.Equals(v,"y")) return (2);
      if (evnerel.fusion.Utils.Tools.Equals(v,"slx")) return (5);
      if (evnerel.fusion.Utils.Tools.Equals(v,"sux")) return (6);
      if (evnerel.fusion.Utils.Tools.Equals(v,"snx")) return (7);
      if (evnerel.fusion.Utils.Tools.Equals(v,"slc")) return (3);
      return -1;
    }
    /// <summary>
    /// Five names give codes 0 through 4. "fx" is tested first and returns 2, and "ra" is tested
    /// last and returns 4.
    /// </summary>
    private static int String_to_boundkey_value(System.String v)
    {
      if (evnerel.fusion.Utils.Tools.Equals(v,"fx")) return (2);
      if (evnerel.fusion.Utils.Tools.Equals(v,"lo")) return (0);
      if (evnerel.fusion.Utils.Tools.Equals(v,"fr")) return (3);
      if (evnerel.fusion.Utils.Tools.Equals(v,"up")) return (1);
      if (evnerel.fusion.Utils.Tools.Equals(v,"ra")) return (4);
      return -1;
    }
    /// <summary>
    /// Here "none" is 0 and "free" is 1. In String_to_branchdir_value and String_to_solveform_value
    /// "free" is 0, so the caller must pick the method that matches the setting the value is meant
    /// for.
    /// </summary>
    private static int String_to_simhotstart_value(System.String v)
    {
      if (evnerel.fusion.Utils.Tools.Equals(v,"none")) return (0);
      if (evnerel.fusion.Utils.Tools.Equals(v,"free")) return (1);
      if (evnerel.fusion.Utils.Tools.Equals(v,"statusKeys")) return (2);
      return -1;
    }
    /// <summary>
    /// Three names for codes 0 to 2; "up" gives 1, the same code String_to_uplo_value and
    /// String_to_boundkey_value assign to it.
    /// </summary>
    private static int String_to_branchdir_value(System.String v)
    {
      if (evnerel.fusion.Utils.Tools.Equals(v,"free")) return (0);
      if (evnerel.fusion.Utils.Tools.Equals(v,"up")) return (1);
      if (evnerel.fusion.Utils.Tools.Equals(v,"down")) return (2);
      return -1;
    }
    /// <summary>
    /// Four names for codes 0 to 3. "itg" is tested before "itgRel", so "itgRel" reaches its own
    /// line only after failing the "itg" test; it then returns 3.
    /// </summary>
    private static int String_to_miocontsoltype_value(System.String v)
    {
      // "none" maps to 0 here, as in String_to_simhotstart_value and
      // String_to_intpnthotstart_value.
      if (evnerel.fusion.Utils.Tools.Equals(v,"none")) return (0);
      if (evnerel.fusion.Utils.Tools.Equals(v,"root")) return (1);
      if (evnerel.fusion.Utils.Tools.Equals(v,"itg")) return (2);
      if (evnerel.fusion.Utils.Tools.Equals(v,"itgRel")) return (3);
      return -1;
    }
    /// <summary>
    /// Five names for codes 0 to 4, with "never" at 0 and "always" at 1.
    /// </summary>
    private static int String_to_basindtype_value(System.String v)
    {
      if (evnerel.fusion.Utils.Tools.Equals(v,"never")) return (0);
      if (evnerel.fusion.Utils.Tools.Equals(v,"always")) return (1);
      if (evnerel.fusion.Utils.Tools.Equals(v,"noError")) return (2);
      if (evnerel.fusion.Utils.Tools.Equals(v,"ifFeasible")) return (3);
      // Code 4 is returned only for the text "reservered", spelled as it appears in this line.
      if (evnerel.fusion.Utils.Tools.Equals(v,"reservered")) return (4);
      return -1;
    }
    #endregion

  }
}
