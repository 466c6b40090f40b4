/*
 * Adds private static lookups to the partial Parameters class, each turning a string name into the
 * integer code of one enumeration family. Every method tests the input against its fixed names in
 * turn with Tools.Equals and returns the code of the first match. It returns -1 when no name
 * matches. The methods share no state, call none of each other and need no call order. A name may
 * appear in more than one table: "free" maps to 0 in both the simseltype and scalingtype lookups,
 * because each table is independent.
 */
using evnerel;

using evnerel.fusion.Utils;

namespace evnerel.fusion
{
  public partial class Parameters
  {
    /// <summary>
    /// Maps six names to the codes 0 through 5, but the tests do not run in code order. For
    /// example, "full" gives 1, "partial" gives 5 and "free" gives 0.
    /// </summary>
    private static int String_to_simseltype_value(string v)
    {
      // The names in each table are distinct, so the order of these tests affects only how many
      // comparisons a lookup costs, not its result.
      if (evnerel.fusion.Utils.Tools.Equals(v,"full"))
      return 1;
      if (evnerel.fusion.Utils.Tools.Equals(v,"partial"))
      return 5;
      if (evnerel.fusion.Utils.Tools.Equals(v,"free"))
      return 0;
      if (evnerel.fusion.Utils.Tools.Equals(v,"ase"))
      return 2;
      if (evnerel.fusion.Utils.Tools.Equals(v,"devex"))
      return 3;
      if (evnerel.fusion.Utils.Tools.Equals(v,"se"))
      return 4;
      // Every method falls through to -1 when nothing matches. -1 lies outside every code these
      // tables return, so a caller can tell an unknown name from a real code.
      return -1;
    }
    /// <summary>
    /// These codes are not contiguous. "readingFile" gives 1000, "writingFile" gives 1001 and
    /// "mpsSelected" jumps to 1100, so a caller cannot treat them as array indexes.
    /// </summary>
    private static int String_to_msgkey_value(string v)
    {
      if (evnerel.fusion.Utils.Tools.Equals(v,"readingFile"))
      return 1000;
      if (evnerel.fusion.Utils.Tools.Equals(v,"writingFile"))
      return 1001;
      if (evnerel.fusion.Utils.Tools.Equals(v,"mpsSelected"))
      return 1100;
      return -1;
    }
    /// <summary>
    /// The codes do not follow the listing order: "ignored" gives 0, "satisfied" gives 1 and "lazy"
    /// gives 2.
    /// </summary>
    private static int String_to_miomode_value(string v)
    {
      if (evnerel.fusion.Utils.Tools.Equals(v,"ignored"))
      return 0;
      if (evnerel.fusion.Utils.Tools.Equals(v,"lazy"))
      return 2;
      if (evnerel.fusion.Utils.Tools.Equals(v,"satisfied"))
      return 1;
      return -1;
    }
    /// <summary>
    /// Maps 70 names onto the codes 0 through 69, with each code returned by exactly one name. The
    /// codes rise with the names' alphabetical order. For example, "biCleanDualTime" gives 0,
    /// "biCleanPrimalDualTime" gives 1, and "solItrPviolvar", the last alphabetically, gives 69.
    /// The tests themselves are unordered, so a new entry needs an unused code and a name not
    /// already listed; otherwise the earlier test would win.
    /// </summary>
    private static int String_to_dinfitem_value(string v)
    {
      // The lookup is a linear scan. "mioRootOptimizerTime", tested last, takes 70 comparisons
      // before it returns 28. An unrecognised name also runs all 70 comparisons before it reaches
      // -1.
      if (evnerel.fusion.Utils.Tools.Equals(v,"solItgPviolcones"))
      return 57;
      if (evnerel.fusion.Utils.Tools.Equals(v,"intpntPrimalFeas"))
      return 13;
      if (evnerel.fusion.Utils.Tools.Equals(v,"solItrDviolbarvar"))
      return 61;
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioCmirSeperationTime"))
      return 17;
      if (evnerel.fusion.Utils.Tools.Equals(v,"solBasDviolvar"))
      return 50;
      if (evnerel.fusion.Utils.Tools.Equals(v,"presolveEliTime"))
      return 33;
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioOptimizerTime"))
      return 25;
      if (evnerel.fusion.Utils.Tools.Equals(v,"intpntFactorNumFlops"))
      return 10;
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioTime"))
      return 30;
      if (evnerel.fusion.Utils.Tools.Equals(v,"biDualTime"))
      return 4;
      if (evnerel.fusion.Utils.Tools.Equals(v,"solItrPviolcon"))
      return 67;
      if (evnerel.fusion.Utils.Tools.Equals(v,"simNetworkTime"))
      return 43;
      if (evnerel.fusion.Utils.Tools.Equals(v,"presolveTime"))
      return 35;
      if (evnerel.fusion.Utils.Tools.Equals(v,"presolveLindepTime"))
      return 34;
      if (evnerel.fusion.Utils.Tools.Equals(v,"simDualTime"))
      return 39;
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioProbingTime"))
      return 26;
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioRootCutgenTime"))
      return 27;
      if (evnerel.fusion.Utils.Tools.Equals(v,"simObj"))
      return 44;
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioObjRelGap"))
      return 24;
      if (evnerel.fusion.Utils.Tools.Equals(v,"solBasPrimalObj"))
      return 51;
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioHeuristicTime"))
      return 20;
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioCgSeperationTime"))
      return 16;
      if (evnerel.fusion.Utils.Tools.Equals(v,"solItgPviolbarvar"))
      return 55;
      if (evnerel.fusion.Utils.Tools.Equals(v,"optimizerTime"))
      return 32;
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioRootPresolveTime"))
      return 29;
      if (evnerel.fusion.Utils.Tools.Equals(v,"solItgPviolcon"))
      return 56;
      if (evnerel.fusion.Utils.Tools.Equals(v,"intpntDualObj"))
      return 9;
      if (evnerel.fusion.Utils.Tools.Equals(v,"intpntTime"))
      return 15;
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioConstructSolutionObj"))
      return 18;
      if (evnerel.fusion.Utils.Tools.Equals(v,"simFeas"))
      return 40;
      if (evnerel.fusion.Utils.Tools.Equals(v,"simPrimalTime"))
      return 46;
      if (evnerel.fusion.Utils.Tools.Equals(v,"simTime"))
      return 47;
      if (evnerel.fusion.Utils.Tools.Equals(v,"simNetworkPrimalTime"))
      return 42;
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioDualBoundAfterPresolve"))
      return 19;
      if (evnerel.fusion.Utils.Tools.Equals(v,"biCleanTime"))
      return 3;
      if (evnerel.fusion.Utils.Tools.Equals(v,"qcqoReformulateTime"))
      return 37;
      if (evnerel.fusion.Utils.Tools.Equals(v,"solItrDualObj"))
      return 60;
      if (evnerel.fusion.Utils.Tools.Equals(v,"solItrPviolcones"))
      return 68;
      if (evnerel.fusion.Utils.Tools.Equals(v,"intpntDualFeas"))
      return 8;
      if (evnerel.fusion.Utils.Tools.Equals(v,"concurrentTime"))
      return 7;
      if (evnerel.fusion.Utils.Tools.Equals(v,"solItrPviolbarvar"))
      return 66;
      if (evnerel.fusion.Utils.Tools.Equals(v,"rdTime"))
      return 38;
      if (evnerel.fusion.Utils.Tools.Equals(v,"solBasDviolcon"))
      return 49;
      if (evnerel.fusion.Utils.Tools.Equals(v,"solItrPrimalObj"))
      return 65;
      if (evnerel.fusion.Utils.Tools.Equals(v,"solItrPviolvar"))
      return 69;
      if (evnerel.fusion.Utils.Tools.Equals(v,"solItrDviolcon"))
      return 62;
      if (evnerel.fusion.Utils.Tools.Equals(v,"simNetworkDualTime"))
      return 41;
      if (evnerel.fusion.Utils.Tools.Equals(v,"solItgPrimalObj"))
      return 54;
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioObjInt"))
      return 23;
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioUserObjCut"))
      return 31;
      if (evnerel.fusion.Utils.Tools.Equals(v,"solItgPviolitg"))
      return 58;
      if (evnerel.fusion.Utils.Tools.Equals(v,"intpntOptStatus"))
      return 11;
      if (evnerel.fusion.Utils.Tools.Equals(v,"primalRepairPenaltyObj"))
      return 36;
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioObjBound"))
      return 22;
      // The code 0 here is a real item, not a failure value. Only -1 signals that no name matched.
      if (evnerel.fusion.Utils.Tools.Equals(v,"biCleanDualTime"))
      return 0;
      if (evnerel.fusion.Utils.Tools.Equals(v,"biTime"))
      return 6;
      if (evnerel.fusion.Utils.Tools.Equals(v,"solBasDualObj"))
      return 48;
      if (evnerel.fusion.Utils.Tools.Equals(v,"biCleanPrimalDualTime"))
      return 1;
      if (evnerel.fusion.Utils.Tools.Equals(v,"solItgPviolvar"))
      return 59;
      if (evnerel.fusion.Utils.Tools.Equals(v,"intpntPrimalObj"))
      return 14;
      if (evnerel.fusion.Utils.Tools.Equals(v,"intpntOrderTime"))
      return 12;
      if (evnerel.fusion.Utils.Tools.Equals(v,"biPrimalTime"))
      return 5;
      if (evnerel.fusion.Utils.Tools.Equals(v,"solBasPviolcon"))
      return 52;
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioObjAbsGap"))
      return 21;
      if (evnerel.fusion.Utils.Tools.Equals(v,"solItrDviolvar"))
      return 64;
      if (evnerel.fusion.Utils.Tools.Equals(v,"solItrDviolcones"))
      return 63;
      if (evnerel.fusion.Utils.Tools.Equals(v,"solBasPviolvar"))
      return 53;
      if (evnerel.fusion.Utils.Tools.Equals(v,"simPrimalDualTime"))
      return 45;
      if (evnerel.fusion.Utils.Tools.Equals(v,"biCleanPrimalTime"))
      return 2;
      if (evnerel.fusion.Utils.Tools.Equals(v,"mioRootOptimizerTime"))
      return 28;
      return -1;
    }
    /// <summary>
    /// "invalidType" is a recognised name that returns 0. This is distinct from the -1 returned for
    /// a string that names no type at all, so a caller must not treat 0 as the not-found result.
    /// </summary>
    private static int String_to_parametertype_value(string v)
    {
      if (evnerel.fusion.Utils.Tools.Equals(v,"invalidType"))
      return 0;
      if (evnerel.fusion.Utils.Tools.Equals(v,"strType"))
      return 3;
      if (evnerel.fusion.Utils.Tools.Equals(v,"douType"))
      return 1;
      if (evnerel.fusion.Utils.Tools.Equals(v,"intType"))
      return 2;
      return -1;
    }
    /// <summary>
    /// Covers five result categories with the codes 0 through 4: "ok" gives 0, "wrn" 1, "trm" 2,
    /// "err" 3 and "unk" 4. The tests are written in a different order from the codes.
    /// </summary>
    private static int String_to_rescodetype_value(string v)
    {
      if (evnerel.fusion.Utils.Tools.Equals(v,"wrn"))
      return 1;
      if (evnerel.fusion.Utils.Tools.Equals(v,"trm"))
      return 2;
      if (evnerel.fusion.Utils.Tools.Equals(v,"unk"))
      return 4;
      if (evnerel.fusion.Utils.Tools.Equals(v,"ok"))
      return 0;
      if (evnerel.fusion.Utils.Tools.Equals(v,"err"))
      return 3;
      return -1;
    }
    /// <summary>
    /// Maps twelve status names onto the codes 0 through 11, with no gaps. "unknown" is itself a
    /// valid name returning 0, which differs from an unrecognised string returning -1.
    /// </summary>
    private static int String_to_prosta_value(string v)
    {
      if (evnerel.fusion.Utils.Tools.Equals(v,"primAndDualInfeas"))
      return 6;
      if (evnerel.fusion.Utils.Tools.Equals(v,"primInfeas"))
      return 4;
      if (evnerel.fusion.Utils.Tools.Equals(v,"illPosed"))
      return 7;
      if (evnerel.fusion.Utils.Tools.Equals(v,"unknown"))
      return 0;
      if (evnerel.fusion.Utils.Tools.Equals(v,"primFeas"))
      return 2;
      if (evnerel.fusion.Utils.Tools.Equals(v,"nearPrimAndDualFeas"))
      return 8;
      if (evnerel.fusion.Utils.Tools.Equals(v,"nearDualFeas"))
      return 10;
      if (evnerel.fusion.Utils.Tools.Equals(v,"primInfeasOrUnbounded"))
      return 11;
      if (evnerel.fusion.Utils.Tools.Equals(v,"primAndDualFeas"))
      return 1;
      if (evnerel.fusion.Utils.Tools.Equals(v,"dualInfeas"))
      return 5;
      if (evnerel.fusion.Utils.Tools.Equals(v,"nearPrimFeas"))
      return 9;
      if (evnerel.fusion.Utils.Tools.Equals(v,"dualFeas"))
      return 3;
      return -1;
    }
    /// <summary>
    /// In this table "free" gives 0 and "none" gives 1, then "moderate" 2 and "aggressive" 3. The
    /// same "free" string therefore yields 0 here and in the simseltype lookup, since each table is
    /// separate.
    /// </summary>
    private static int String_to_scalingtype_value(string v)
    {
      if (evnerel.fusion.Utils.Tools.Equals(v,"none"))
      return 1;
      if (evnerel.fusion.Utils.Tools.Equals(v,"moderate"))
      return 2;
      if (evnerel.fusion.Utils.Tools.Equals(v,"aggressive"))
      return 3;
      if (evnerel.fusion.Utils.Tools.Equals(v,"free"))
      return 0;
      return -1;
    }
  }
}
