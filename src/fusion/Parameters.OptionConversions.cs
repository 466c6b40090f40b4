/*
 * Translates option names given as strings into integer codes, with one private static method per
 * option family inside the partial class Parameters. Each method passes its argument and one fixed
 * name at a time to evnerel.fusion.Utils.Tools.Equals, top to bottom, and returns the code paired
 * with the first name that matches. If no name matches, it returns -1. The methods share no state
 * and need no call order, so any of them may be called at any time from within Parameters. The
 * same string can give different codes depending on which method reads it: "free" gives 0 from
 * String_to_mionodeseltype_value but 2 from String_to_presolvemode_value. Every successful code is
 * zero or greater, so -1 can only mean the name was not recognized.
 */
namespace evnerel
{
  namespace fusion
  {
    public partial class Parameters
    {
      /// <summary>
      /// Six names map to codes 0 to 5, for example "best" to 2 and "first" to 1. The tests are not
      /// listed in code order, so a name's position tells nothing about its value. Because each
      /// test returns at once, reordering them changes only how many comparisons a name costs, as
      /// long as the names stay distinct.
      /// </summary>
      private static int String_to_mionodeseltype_value (string v)
      {
        if (evnerel.fusion.Utils.Tools.Equals(v, "pseudo")) { return 5; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "hybrid")) { return 4; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "free")) { return 0; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "worst")) { return 3; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "best")) { return 2; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "first")) { return 1; }
        // -1 lies outside the 0-to-5 range returned above, so a caller can test for it to reject
        // an unknown name. That includes a name that is valid for another option, such as "none".
        return -1;
      }
      
      /// <summary>
      /// Only "yes" (1) and "no" (0) are listed, so "on", "off" or any other spelling falls through
      /// to -1. String_to_onoffkey_value gives the same two codes for a two-valued choice but
      /// spells them "on" and "off".
      /// </summary>
      private static int String_to_transpose_value (string v)
      {
        if (evnerel.fusion.Utils.Tools.Equals(v, "yes")) { return 1; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "no")) { return 0; }
        return -1;
      }
      
      /// <summary>
      /// Uses the same codes 1 and 0 as the transpose method, with "on" and "off" as the names.
      /// Unlike String_to_simdupvec_value, String_to_simreform_value and
      /// String_to_presolvemode_value, it has no "free" test, so passing "free" here returns -1.
      /// </summary>
      private static int String_to_onoffkey_value (string v)
      {
        if (evnerel.fusion.Utils.Tools.Equals(v, "on")) { return 1; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "off")) { return 0; }
        return -1;
      }
      
      /// <summary>
      /// Here "none" gives 0 and "free" gives 1, while String_to_orderingtype_value maps "none" to
      /// 5 and "free" to 0. A name must therefore always be resolved with the method for its own
      /// option, never with a neighbouring one. Codes in this method span 0 to 4.
      /// </summary>
      private static int String_to_simdegen_value (string v)
      {
        if (evnerel.fusion.Utils.Tools.Equals(v, "none")) { return 0; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "moderate")) { return 3; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "minimum")) { return 4; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "aggressive")) { return 2; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "free")) { return 1; }
        return -1;
      }
      
      /// <summary>
      /// Eight names map to codes 0 through 7. As a trace, "freeMps" fails the first four tests,
      /// matches the fifth and returns 5. The names "lp" and "mps" also appear in
      /// String_to_nametype_value, where they give the same codes, 2 and 1. "extension", "task",
      /// "cb" and the others appear only here.
      /// </summary>
      private static int String_to_dataformat_value (string v)
      {
        if (evnerel.fusion.Utils.Tools.Equals(v, "xml")) { return 4; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "task")) { return 6; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "extension")) { return 0; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "cb")) { return 7; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "freeMps")) { return 5; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "lp")) { return 2; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "op")) { return 3; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mps")) { return 1; }
        return -1;
      }
      
      /// <summary>
      /// Six names map to codes 0 to 5, with "free" at 0 and "none" at 5. Mixed-case names such as
      /// "forceGraphpar" and "tryGraphpar" are passed to Tools.Equals exactly as written. Whether
      /// another casing also matches is decided by that comparison, not by this method.
      /// </summary>
      private static int String_to_orderingtype_value (string v)
      {
        if (evnerel.fusion.Utils.Tools.Equals(v, "none")) { return 5; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "forceGraphpar")) { return 4; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "appminloc")) { return 1; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "tryGraphpar")) { return 3; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "free")) { return 0; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "experimental")) { return 2; }
        return -1;
      }
      
      /// <summary>
      /// Codes span 0 ("lo") to 5 ("mixed"). "conic" returns 4 here but 2 from
      /// String_to_optimizertype_value. "mixed" is a separate entry from the "mixedInt" and
      /// "mixedIntConic" names in that method.
      /// </summary>
      private static int String_to_problemtype_value (string v)
      {
        if (evnerel.fusion.Utils.Tools.Equals(v, "qcqo")) { return 2; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "lo")) { return 0; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "conic")) { return 4; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "geco")) { return 3; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mixed")) { return 5; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "qo")) { return 1; }
        return -1;
      }
      
      /// <summary>
      /// Three names, codes 0 to 2: "douType" 0, "intType" 1, "lintType" 2.
      /// </summary>
      private static int String_to_inftype_value (string v)
      {
        if (evnerel.fusion.Utils.Tools.Equals(v, "douType")) { return 0; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "lintType")) { return 2; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "intType")) { return 1; }
        return -1;
      }
      
      /// <summary>
      /// Seventy tests with codes running from 0 ("anaSolInfeasTol") to 69
      /// ("upperObjCutFiniteTrh"), in no numeric order. As a trace, "mioMaxTime" fails the first
      /// test, matches the second and returns 42. An unknown name is compared against all seventy
      /// names before -1 comes back, so lookup cost grows with the list. Nothing in the method
      /// checks that each code is used only once; that rests on the table as written.
      /// </summary>
      private static int String_to_dparam_value (string v)
      {
        if (evnerel.fusion.Utils.Tools.Equals(v, "lowerObjCutFiniteTrh")) { return 39; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioMaxTime")) { return 42; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "basisTolS")) { return 2; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "presolveTolS")) { return 63; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "upperObjCut")) { return 68; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "intpntCoTolDfeas")) { return 15; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "dataTolAijLarge")) { return 7; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioTolAbsGap")) { return 48; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "upperObjCutFiniteTrh")) { return 69; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioTolAbsRelaxInt")) { return 49; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "anaSolInfeasTol")) { return 0; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "nonconvexTolOpt")) { return 58; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "nonconvexTolFeas")) { return 57; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioTolMaxCutFracRhs")) { return 51; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioTolRelDualBoundImprovement")) { return 53; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioHeuristicTime")) { return 41; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "checkConvexityRelTol")) { return 4; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "presolveTolX")) { return 64; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "intpntNlTolMuRed")) { return 23; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioNearTolRelGap")) { return 45; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioTolMinCutFracRhs")) { return 52; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "presolveTolRelLindep")) { return 62; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simplexAbsTolPiv")) { return 67; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "dataTolAij")) { return 5; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "feasrepairTol")) { return 14; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "intpntTolDsafe")) { return 29; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "intpntTolInfeas")) { return 30; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "intpntNlTolNearRel")) { return 24; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "optimizerMaxTime")) { return 59; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "dataTolX")) { return 13; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioTolFeas")) { return 50; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioRelAddCutLimited")) { return 46; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "intpntTolMuRed")) { return 31; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "intpntCoTolMuRed")) { return 17; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "intpntCoTolRelGap")) { return 20; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "lowerObjCut")) { return 38; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioDisableTermTime")) { return 40; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "intpntTolRelStep")) { return 36; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioTolX")) { return 56; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "dataTolCHuge")) { return 10; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simLuTolRelPiv")) { return 66; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "dataTolCjLarge")) { return 11; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "intpntNlTolRelStep")) { return 27; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "intpntTolStepSize")) { return 37; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "intpntTolPfeas")) { return 33; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "basisRelTolS")) { return 1; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "presolveTolAbsLindep")) { return 60; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "intpntCoTolInfeas")) { return 16; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioRelGapConst")) { return 47; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "presolveTolAij")) { return 61; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioMaxTimeAprxOpt")) { return 43; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "intpntTolPath")) { return 32; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "intpntNlMeritBal")) { return 21; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "basisTolX")) { return 3; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "intpntTolRelGap")) { return 35; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "dataTolAijHuge")) { return 6; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "dataTolBoundWrn")) { return 9; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "dataTolBoundInf")) { return 8; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "intpntTolPsafe")) { return 34; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "intpntCoTolNearRel")) { return 18; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "intpntNlTolPfeas")) { return 25; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "intpntNlTolDfeas")) { return 22; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioTolRelGap")) { return 54; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "intpntTolDfeas")) { return 28; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioNearTolAbsGap")) { return 44; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioTolRelRelaxInt")) { return 55; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "qcqoReformulateRelDropTol")) { return 65; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "dataTolQij")) { return 12; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "intpntNlTolRelGap")) { return 26; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "intpntCoTolPfeas")) { return 19; }
        // -1 is below the lowest code here (0, for "anaSolInfeasTol"), so a failed lookup cannot
        // be confused with a real entry.
        return -1;
      }
      
      /// <summary>
      /// Three names: "off" 0, "on" 1, "free" 2. This is the same table
      /// String_to_presolvemode_value holds, but the two are separate methods, so editing one does
      /// not change the other.
      /// </summary>
      private static int String_to_simdupvec_value (string v)
      {
        if (evnerel.fusion.Utils.Tools.Equals(v, "on")) { return 1; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "off")) { return 0; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "free")) { return 2; }
        return -1;
      }
      
      /// <summary>
      /// "none" gives 0, "free" 1 and "gzip" 2. The code for "free" here differs from the 2 it gets
      /// in String_to_mpsformat_value.
      /// </summary>
      private static int String_to_compresstype_value (string v)
      {
        if (evnerel.fusion.Utils.Tools.Equals(v, "gzip")) { return 2; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "none")) { return 0; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "free")) { return 1; }
        return -1;
      }
      
      /// <summary>
      /// "gen" 0, "mps" 1, "lp" 2. The "mps" and "lp" codes match those given by
      /// String_to_dataformat_value.
      /// </summary>
      private static int String_to_nametype_value (string v)
      {
        if (evnerel.fusion.Utils.Tools.Equals(v, "gen")) { return 0; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "lp")) { return 2; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mps")) { return 1; }
        return -1;
      }
      
      /// <summary>
      /// "strict" 0, "relaxed" 1, "free" 2. Any other string, including "none", returns -1.
      /// </summary>
      private static int String_to_mpsformat_value (string v)
      {
        if (evnerel.fusion.Utils.Tools.Equals(v, "strict")) { return 0; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "relaxed")) { return 1; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "free")) { return 2; }
        return -1;
      }
      
      /// <summary>
      /// Two names only: "typeCont" returns 0 and "typeInt" returns 1.
      /// </summary>
      private static int String_to_variabletype_value (string v)
      {
        if (evnerel.fusion.Utils.Tools.Equals(v, "typeInt")) { return 1; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "typeCont")) { return 0; }
        return -1;
      }
      
      /// <summary>
      /// "none" 0, "simple" 1, "full" 2.
      /// </summary>
      private static int String_to_checkconvexitytype_value (string v)
      {
        if (evnerel.fusion.Utils.Tools.Equals(v, "simple")) { return 1; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "none")) { return 0; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "full")) { return 2; }
        return -1;
      }
      
      /// <summary>
      /// "eng" returns 0 and "dan" returns 1. Any other language name falls through to -1.
      /// </summary>
      private static int String_to_language_value (string v)
      {
        if (evnerel.fusion.Utils.Tools.Equals(v, "dan")) { return 1; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "eng")) { return 0; }
        return -1;
      }
      
      /// <summary>
      /// Four names, codes 0 to 3: "free" 0, "guess" 1, "constant" 2, "satisfyBounds" 3.
      /// </summary>
      private static int String_to_startpointtype_value (string v)
      {
        if (evnerel.fusion.Utils.Tools.Equals(v, "guess")) { return 1; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "satisfyBounds")) { return 3; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "constant")) { return 2; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "free")) { return 0; }
        return -1;
      }
      
      /// <summary>
      /// "itr" 0, "bas" 1, "itg" 2. "bas" also gives 1 in String_to_stakey_value, so the two
      /// methods agree on that name.
      /// </summary>
      private static int String_to_soltype_value (string v)
      {
        if (evnerel.fusion.Utils.Tools.Equals(v, "itg")) { return 2; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "itr")) { return 0; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "bas")) { return 1; }
        return -1;
      }
      
      /// <summary>
      /// Only two names: "pow2" returns 0 and "free" returns 1.
      /// </summary>
      private static int String_to_scalingmethod_value (string v)
      {
        if (evnerel.fusion.Utils.Tools.Equals(v, "pow2")) { return 0; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "free")) { return 1; }
        return -1;
      }
      
      /// <summary>
      /// Unlike the other methods, this one returns 1024 for "maxStrLen" and 20 for
      /// "licenseBufferLength". Callers must not treat its result as a small code in a fixed range.
      /// -1 still marks no match, since both real results are positive.
      /// </summary>
      private static int String_to_value_value (string v)
      {
        if (evnerel.fusion.Utils.Tools.Equals(v, "maxStrLen")) { return 1024; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "licenseBufferLength")) { return 20; }
        return -1;
      }
      
      /// <summary>
      /// Seven names with codes 0 to 6: "unk" 0, "bas" 1, "supbas" 2, "low" 3, "upr" 4, "fix" 5,
      /// "inf" 6.
      /// </summary>
      private static int String_to_stakey_value (string v)
      {
        if (evnerel.fusion.Utils.Tools.Equals(v, "supbas")) { return 2; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "bas")) { return 1; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "fix")) { return 5; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "low")) { return 3; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "inf")) { return 6; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "unk")) { return 0; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "upr")) { return 4; }
        return -1;
      }
      
      /// <summary>
      /// "off" 0, "on" 1, "free" 2, "aggressive" 3. "aggressive" gives 2 in
      /// String_to_simdegen_value, so the same name again depends on the method used.
      /// </summary>
      private static int String_to_simreform_value (string v)
      {
        if (evnerel.fusion.Utils.Tools.Equals(v, "on")) { return 1; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "aggressive")) { return 3; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "off")) { return 0; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "free")) { return 2; }
        return -1;
      }
      
      /// <summary>
      /// The longest lookup: ninety-seven tests with codes from 0 ("anaProNumCon") to 96
      /// ("stoNumATransposes"), listed in no numeric order. As a trace, "intpntIter" is compared
      /// against each earlier name before it matches and returns 17. An unrecognized name costs all
      /// ninety-seven comparisons before -1.
      /// </summary>
      private static int String_to_iinfitem_value (string v)
      {
        if (evnerel.fusion.Utils.Tools.Equals(v, "rdNumintvar")) { return 54; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioNumGcdCuts")) { return 32; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "rdNumbarvar")) { return 51; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioNumDisaggCuts")) { return 30; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "solBasSolsta")) { return 87; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "stoNumATransposes")) { return 96; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simSolveDual")) { return 85; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioNumcon")) { return 42; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "optNumvar")) { return 49; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simNumvar")) { return 74; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "stoNumARealloc")) { return 95; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioNumLatticeCuts")) { return 37; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simNetworkPrimalDegIter")) { return 68; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "rdNumq")) { return 55; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioNumFlowCoverCuts")) { return 31; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioNumBasisCuts")) { return 24; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "anaProNumCon")) { return 0; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "anaProNumVarInt")) { return 11; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simNetworkDualInfIter")) { return 66; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "anaProNumVarCont")) { return 8; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simDualIter")) { return 62; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simDualDegIter")) { return 58; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "intpntIter")) { return 17; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simNumcon")) { return 73; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simPrimalDualIter")) { return 80; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "anaProNumConUp")) { return 5; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioNumKnapsurCoverCuts")) { return 36; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simPrimalDualHotstart")) { return 77; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "intpntSolveDual")) { return 19; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simNetworkDualHotstart")) { return 64; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "optimizeResponse")) { return 50; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioNumGomoryCuts")) { return 33; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "solItrProsta")) { return 92; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioNumCoefRedcCuts")) { return 28; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "rdProtype")) { return 57; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioNumCardgubCuts")) { return 26; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "solItrSolsta")) { return 93; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioNumLiftCuts")) { return 38; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "anaProNumConFr")) { return 2; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simPrimalDualHotstartLu")) { return 78; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioNumint")) { return 43; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "solItgSolsta")) { return 91; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simDualInfIter")) { return 61; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioNumvar")) { return 44; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioConstructSolution")) { return 21; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "anaProNumVar")) { return 6; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "stoNumACacheFlushes")) { return 94; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "solIntProsta")) { return 88; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simNetworkDualDegIter")) { return 63; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "solIntSolsta")) { return 89; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "rdNumvar")) { return 56; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simPrimalDualDegIter")) { return 76; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "anaProNumVarLo")) { return 12; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "solBasProsta")) { return 86; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simNetworkPrimalIter")) { return 72; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "anaProNumConLo")) { return 3; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioNumContraCuts")) { return 29; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simNetworkDualHotstartLu")) { return 65; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simNetworkPrimalInfIter")) { return 71; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simPrimalHotstart")) { return 81; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioNumBranch")) { return 25; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioNumGubCoverCuts")) { return 34; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioNumRelax")) { return 41; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioNumObjCuts")) { return 39; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioNumIntSolutions")) { return 35; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simPrimalHotstartLu")) { return 82; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioConstructNumRoundings")) { return 20; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "anaProNumConEq")) { return 1; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "anaProNumVarRa")) { return 13; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioObjBoundDefined")) { return 45; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simPrimalInfIter")) { return 83; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "rdNumcon")) { return 52; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "rdNumcone")) { return 53; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "anaProNumVarFr")) { return 10; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioNumActiveNodes")) { return 23; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "anaProNumVarBin")) { return 7; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simNetworkPrimalHotstartLu")) { return 70; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simPrimalIter")) { return 84; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simDualHotstart")) { return 59; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioInitialSolution")) { return 22; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "intpntNumThreads")) { return 18; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simDualHotstartLu")) { return 60; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "anaProNumVarUp")) { return 14; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simNetworkDualIter")) { return 67; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioNumCliqueCuts")) { return 27; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "anaProNumVarEq")) { return 9; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "intpntFactorDimDense")) { return 16; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "concurrentFastestOptimizer")) { return 15; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioUserObjCut")) { return 47; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simNetworkPrimalHotstart")) { return 69; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simPrimalDualInfIter")) { return 79; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "anaProNumConRa")) { return 4; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioNumPlanLocCuts")) { return 40; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mioTotalNumCuts")) { return 46; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "optNumcon")) { return 48; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "solItgProsta")) { return 90; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "simPrimalDegIter")) { return 75; }
        // -1 is below the lowest code, 0, so a failed lookup is always distinguishable from
        // "anaProNumCon".
        return -1;
      }
      
      /// <summary>
      /// "row" returns 0 and "col" returns 1. Any other string returns -1.
      /// </summary>
      private static int String_to_xmlwriteroutputtype_value (string v)
      {
        if (evnerel.fusion.Utils.Tools.Equals(v, "col")) { return 1; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "row")) { return 0; }
        return -1;
      }
      
      /// <summary>
      /// Eleven names with codes 0 to 10, from "free" at 0 to "concurrent" at 10. As a trace,
      /// "primalDualSimplex" is reached after six failed tests and returns 5. "mixedIntConic" (8)
      /// and "mixedInt" (9) are separate entries, each needing its own exact name.
      /// </summary>
      private static int String_to_optimizertype_value (string v)
      {
        if (evnerel.fusion.Utils.Tools.Equals(v, "intpnt")) { return 1; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "concurrent")) { return 10; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mixedIntConic")) { return 8; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "mixedInt")) { return 9; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "dualSimplex")) { return 4; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "free")) { return 0; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "primalDualSimplex")) { return 5; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "conic")) { return 2; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "primalSimplex")) { return 3; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "networkPrimalSimplex")) { return 7; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "freeSimplex")) { return 6; }
        return -1;
      }
      
      /// <summary>
      /// "off" 0, "on" 1, "free" 2, the same pairs String_to_simdupvec_value returns.
      /// String_to_onoffkey_value lacks the "free" entry and would return -1 for it.
      /// </summary>
      private static int String_to_presolvemode_value (string v)
      {
        if (evnerel.fusion.Utils.Tools.Equals(v, "on")) { return 1; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "off")) { return 0; }
        if (evnerel.fusion.Utils.Tools.Equals(v, "free")) { return 2; }
        return -1;
      }
    }
  }
}
