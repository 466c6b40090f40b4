/*
 * Maps information-item names to the solver's information-item enum values, using three pairs of
 * parallel static tables: a sorted array of names and, at the same positions, the matching
 * evnerel.dinfitem, iinfitem or liinfitem values. Each lookup method binary-searches its name
 * table with an ordinal comparison and uses the index it finds to read the matching symbol table.
 * A lookup reports success through its bool result. On a miss it still assigns the out value,
 * setting it to the first symbol of its table, so callers must test the result before using the
 * item.
 */
using System;

internal class SolverInfo
{
    public SolverInfo() { }

    /// <summary>
    /// Names of the double-valued information items. The binary search in getdouinf works only
    /// while this array stays sorted in ordinal (code-unit) order, and position k here must name
    /// the same item as position k in dinfsyms. Adding a name therefore means inserting it at its
    /// sorted position and inserting its symbol at the same index in dinfsyms.
    /// </summary>
    private static string[] dinfnames =
{
  "biCleanDualTime", "biCleanPrimalDualTime", "biCleanPrimalTime", "biCleanTime", "biDualTime", "biPrimalTime", "biTime", "concurrentTime", "intpntDualFeas", "intpntDualObj", "intpntFactorNumFlops", "intpntOptStatus", "intpntOrderTime", "intpntPrimalFeas", "intpntPrimalObj", "intpntTime", "mioCgSeperationTime", "mioCmirSeperationTime", "mioConstructSolutionObj", "mioDualBoundAfterPresolve", "mioHeuristicTime", "mioObjAbsGap", "mioObjBound", "mioObjInt", "mioObjRelGap", "mioOptimizerTime", "mioProbingTime", "mioRootCutgenTime", "mioRootOptimizerTime", "mioRootPresolveTime", "mioTime", "mioUserObjCut", "optimizerTime", "presolveEliTime", "presolveLindepTime", "presolveTime", "primalRepairPenaltyObj", "qcqoReformulateTime", "rdTime", "simDualTime", "simFeas", "simNetworkDualTime", "simNetworkPrimalTime", "simNetworkTime", "simObj", "simPrimalDualTime", "simPrimalTime", "simTime", "solBasDualObj", "solBasDviolcon", "solBasDviolvar", "solBasPrimalObj", "solBasPviolcon", "solBasPviolvar", "solItgPrimalObj", "solItgPviolbarvar", "solItgPviolcon", "solItgPviolcones", "solItgPviolitg", "solItgPviolvar", "solItrDualObj", "solItrDviolbarvar", "solItrDviolcon", "solItrDviolcones", "solItrDviolvar", "solItrPrimalObj", "solItrPviolbarvar", "solItrPviolcon", "solItrPviolcones", "solItrPviolvar" };

    /// <summary>
    /// Resolves a double-valued information item by name, with exact, case-sensitive matching
    /// because of the ordinal comparer. "biTime" is found at index 6 and yields dinfsyms[6],
    /// bi_time, while "BiTime" or "bi_time" are not found and return false.
    /// </summary>
    protected internal static bool getdouinf(string infname, out evnerel.dinfitem itm)
    {
        // The tables are in ordinal order, so the search compares ordinally. A negative result
        // means the name was not found.
        int res = Array.BinarySearch(dinfnames, infname, StringComparer.Ordinal);

        if (res >= 0)
        {
            // The index comes from dinfnames, so it points at the right symbol only while both
            // tables keep the same length and order.
            itm = dinfsyms[res];
            return true;
        }
        // C# requires the out parameter to be assigned on every path, so a miss sets it to the
        // first symbol; that value carries no meaning when the result is false.
        itm = dinfsyms[0];
        return false;
    }

    /// <summary>
    /// Names of the integer-valued information items, kept in ordinal order for getintinf. Ordinal
    /// order puts upper case before lower case, which is why "optNumcon" and "optNumvar" come
    /// before "optimizeResponse" ('N' sorts before 'i') and "mioNumRelax" before "mioNumcon". A
    /// culture-aware or case-insensitive sort would reorder these names and break the search. Entry
    /// k pairs with iinfsyms[k].
    /// </summary>
    private static string[] iinfnames =
{
  "anaProNumCon", "anaProNumConEq", "anaProNumConFr", "anaProNumConLo", "anaProNumConRa", "anaProNumConUp", "anaProNumVar", "anaProNumVarBin", "anaProNumVarCont", "anaProNumVarEq", "anaProNumVarFr", "anaProNumVarInt", "anaProNumVarLo", "anaProNumVarRa", "anaProNumVarUp", "concurrentFastestOptimizer", "intpntFactorDimDense", "intpntIter", "intpntNumThreads", "intpntSolveDual", "mioConstructNumRoundings", "mioConstructSolution", "mioInitialSolution", "mioNumActiveNodes", "mioNumBasisCuts", "mioNumBranch", "mioNumCardgubCuts", "mioNumCliqueCuts", "mioNumCoefRedcCuts", "mioNumContraCuts", "mioNumDisaggCuts", "mioNumFlowCoverCuts", "mioNumGcdCuts", "mioNumGomoryCuts", "mioNumGubCoverCuts", "mioNumIntSolutions", "mioNumKnapsurCoverCuts", "mioNumLatticeCuts", "mioNumLiftCuts", "mioNumObjCuts", "mioNumPlanLocCuts", "mioNumRelax", "mioNumcon", "mioNumint", "mioNumvar", "mioObjBoundDefined", "mioTotalNumCuts", "mioUserObjCut", "optNumcon", "optNumvar", "optimizeResponse", "rdNumbarvar", "rdNumcon", "rdNumcone", "rdNumintvar", "rdNumq", "rdNumvar", "rdProtype", "simDualDegIter", "simDualHotstart", "simDualHotstartLu", "simDualInfIter", "simDualIter", "simNetworkDualDegIter", "simNetworkDualHotstart", "simNetworkDualHotstartLu", "simNetworkDualInfIter", "simNetworkDualIter", "simNetworkPrimalDegIter", "simNetworkPrimalHotstart", "simNetworkPrimalHotstartLu", "simNetworkPrimalInfIter", "simNetworkPrimalIter", "simNumcon", "simNumvar", "simPrimalDegIter", "simPrimalDualDegIter", "simPrimalDualHotstart", "simPrimalDualHotstartLu", "simPrimalDualInfIter", "simPrimalDualIter", "simPrimalHotstart", "simPrimalHotstartLu", "simPrimalInfIter", "simPrimalIter", "simSolveDual", "solBasProsta", "solBasSolsta", "solIntProsta", "solIntSolsta", "solItgProsta", "solItgSolsta", "solItrProsta", "solItrSolsta", "stoNumACacheFlushes", "stoNumARealloc", "stoNumATransposes" };

    /// <summary>
    /// Integer counterpart of getdouinf, searching iinfnames and reading iinfsyms. The tables are
    /// separate, so a name held in more than one of them, such as "mioUserObjCut" in both dinfnames
    /// and iinfnames, resolves to a different enum type depending on which method is called.
    /// </summary>
    protected internal static bool getintinf(string infname, out evnerel.iinfitem itm)
    {
        int res = Array.BinarySearch(iinfnames, infname, StringComparer.Ordinal);

        if (res >= 0)
        {
            itm = iinfsyms[res];
            return true;
        }
        // Same miss handling as getdouinf: the method returns false with iinfsyms[0] in the out
        // value.
        itm = iinfsyms[0];
        return false;
    }

    /// <summary>
    /// Names of the long-integer information items, ordinal-sorted for getlintinf and aligned entry
    /// by entry with liinfsyms. For example, "biCleanPrimalDualSubIter" sits before
    /// "biCleanPrimalIter" because 'D' sorts before 'I'.
    /// </summary>
    private static string[] liinfnames =
{
  "biCleanDualDegIter", "biCleanDualIter", "biCleanPrimalDegIter", "biCleanPrimalDualDegIter", "biCleanPrimalDualIter", "biCleanPrimalDualSubIter", "biCleanPrimalIter", "biDualIter", "biPrimalIter", "intpntFactorNumNz", "mioIntpntIter", "mioSimplexIter", "rdNumanz", "rdNumqnz" };

    /// <summary>
    /// Long-integer variant of the lookup: a hit at index k returns liinfsyms[k], so "rdNumqnz",
    /// the last name, gives rd_numqnz.
    /// </summary>
    protected internal static bool getlintinf(string infname, out evnerel.liinfitem itm)
    {
        int res = Array.BinarySearch(liinfnames, infname, StringComparer.Ordinal);

        if (res >= 0)
        {
            itm = liinfsyms[res];
            return true;
        }
        itm = liinfsyms[0];
        return false;
    }

    /// <summary>
    /// Symbols for getdouinf, read at the position of the matching name in dinfnames. This array is
    /// only indexed, never searched, so its order matters only through that alignment.
    /// </summary>
    private static evnerel.dinfitem[] dinfsyms =
{
  evnerel.dinfitem.bi_clean_dual_time, evnerel.dinfitem.bi_clean_primal_dual_time, evnerel.dinfitem.bi_clean_primal_time, evnerel.dinfitem.bi_clean_time, evnerel.dinfitem.bi_dual_time, evnerel.dinfitem.bi_primal_time, evnerel.dinfitem.bi_time, evnerel.dinfitem.concurrent_time, evnerel.dinfitem.intpnt_dual_feas, evnerel.dinfitem.intpnt_dual_obj, evnerel.dinfitem.intpnt_factor_num_flops, evnerel.dinfitem.intpnt_opt_status, evnerel.dinfitem.intpnt_order_time, evnerel.dinfitem.intpnt_primal_feas, evnerel.dinfitem.intpnt_primal_obj, evnerel.dinfitem.intpnt_time, evnerel.dinfitem.mio_cg_seperation_time, evnerel.dinfitem.mio_cmir_seperation_time, evnerel.dinfitem.mio_construct_solution_obj, evnerel.dinfitem.mio_dual_bound_after_presolve, evnerel.dinfitem.mio_heuristic_time, evnerel.dinfitem.mio_obj_abs_gap, evnerel.dinfitem.mio_obj_bound, evnerel.dinfitem.mio_obj_int, evnerel.dinfitem.mio_obj_rel_gap, evnerel.dinfitem.mio_optimizer_time, evnerel.dinfitem.mio_probing_time, evnerel.dinfitem.mio_root_cutgen_time, evnerel.dinfitem.mio_root_optimizer_time, evnerel.dinfitem.mio_root_presolve_time, evnerel.dinfitem.mio_time, evnerel.dinfitem.mio_user_obj_cut, evnerel.dinfitem.optimizer_time, evnerel.dinfitem.presolve_eli_time, evnerel.dinfitem.presolve_lindep_time, evnerel.dinfitem.presolve_time, evnerel.dinfitem.primal_repair_penalty_obj, evnerel.dinfitem.qcqo_reformulate_time, evnerel.dinfitem.rd_time, evnerel.dinfitem.sim_dual_time, evnerel.dinfitem.sim_feas, evnerel.dinfitem.sim_network_dual_time, evnerel.dinfitem.sim_network_primal_time, evnerel.dinfitem.sim_network_time, evnerel.dinfitem.sim_obj, evnerel.dinfitem.sim_primal_dual_time, evnerel.dinfitem.sim_primal_time, evnerel.dinfitem.sim_time, evnerel.dinfitem.sol_bas_dual_obj, evnerel.dinfitem.sol_bas_dviolcon, evnerel.dinfitem.sol_bas_dviolvar, evnerel.dinfitem.sol_bas_primal_obj, evnerel.dinfitem.sol_bas_pviolcon, evnerel.dinfitem.sol_bas_pviolvar, evnerel.dinfitem.sol_itg_primal_obj, evnerel.dinfitem.sol_itg_pviolbarvar, evnerel.dinfitem.sol_itg_pviolcon, evnerel.dinfitem.sol_itg_pviolcones, evnerel.dinfitem.sol_itg_pviolitg, evnerel.dinfitem.sol_itg_pviolvar, evnerel.dinfitem.sol_itr_dual_obj, evnerel.dinfitem.sol_itr_dviolbarvar, evnerel.dinfitem.sol_itr_dviolcon, evnerel.dinfitem.sol_itr_dviolcones, evnerel.dinfitem.sol_itr_dviolvar, evnerel.dinfitem.sol_itr_primal_obj, evnerel.dinfitem.sol_itr_pviolbarvar, evnerel.dinfitem.sol_itr_pviolcon, evnerel.dinfitem.sol_itr_pviolcones, evnerel.dinfitem.sol_itr_pviolvar
};

    /// <summary>
    /// Symbols for getintinf, read at the index that the binary search finds in iinfnames. The two
    /// arrays must grow and shrink together.
    /// </summary>
    private static evnerel.iinfitem[] iinfsyms =
{
  evnerel.iinfitem.ana_pro_num_con, evnerel.iinfitem.ana_pro_num_con_eq, evnerel.iinfitem.ana_pro_num_con_fr, evnerel.iinfitem.ana_pro_num_con_lo, evnerel.iinfitem.ana_pro_num_con_ra, evnerel.iinfitem.ana_pro_num_con_up, evnerel.iinfitem.ana_pro_num_var, evnerel.iinfitem.ana_pro_num_var_bin, evnerel.iinfitem.ana_pro_num_var_cont, evnerel.iinfitem.ana_pro_num_var_eq, evnerel.iinfitem.ana_pro_num_var_fr, evnerel.iinfitem.ana_pro_num_var_int, evnerel.iinfitem.ana_pro_num_var_lo, evnerel.iinfitem.ana_pro_num_var_ra, evnerel.iinfitem.ana_pro_num_var_up, evnerel.iinfitem.concurrent_fastest_optimizer, evnerel.iinfitem.intpnt_factor_dim_dense, evnerel.iinfitem.intpnt_iter, evnerel.iinfitem.intpnt_num_threads, evnerel.iinfitem.intpnt_solve_dual, evnerel.iinfitem.mio_construct_num_roundings, evnerel.iinfitem.mio_construct_solution, evnerel.iinfitem.mio_initial_solution, evnerel.iinfitem.mio_num_active_nodes, evnerel.iinfitem.mio_num_basis_cuts, evnerel.iinfitem.mio_num_branch, evnerel.iinfitem.mio_num_cardgub_cuts, evnerel.iinfitem.mio_num_clique_cuts, evnerel.iinfitem.mio_num_coef_redc_cuts, evnerel.iinfitem.mio_num_contra_cuts, evnerel.iinfitem.mio_num_disagg_cuts, evnerel.iinfitem.mio_num_flow_cover_cuts, evnerel.iinfitem.mio_num_gcd_cuts, evnerel.iinfitem.mio_num_gomory_cuts, evnerel.iinfitem.mio_num_gub_cover_cuts, evnerel.iinfitem.mio_num_int_solutions, evnerel.iinfitem.mio_num_knapsur_cover_cuts, evnerel.iinfitem.mio_num_lattice_cuts, evnerel.iinfitem.mio_num_lift_cuts, evnerel.iinfitem.mio_num_obj_cuts, evnerel.iinfitem.mio_num_plan_loc_cuts, evnerel.iinfitem.mio_num_relax, evnerel.iinfitem.mio_numcon, evnerel.iinfitem.mio_numint, evnerel.iinfitem.mio_numvar, evnerel.iinfitem.mio_obj_bound_defined, evnerel.iinfitem.mio_total_num_cuts, evnerel.iinfitem.mio_user_obj_cut, evnerel.iinfitem.opt_numcon, evnerel.iinfitem.opt_numvar, evnerel.iinfitem.optimize_response, evnerel.iinfitem.rd_numbarvar, evnerel.iinfitem.rd_numcon, evnerel.iinfitem.rd_numcone, evnerel.iinfitem.rd_numintvar, evnerel.iinfitem.rd_numq, evnerel.iinfitem.rd_numvar, evnerel.iinfitem.rd_protype, evnerel.iinfitem.sim_dual_deg_iter, evnerel.iinfitem.sim_dual_hotstart, evnerel.iinfitem.sim_dual_hotstart_lu, evnerel.iinfitem.sim_dual_inf_iter, evnerel.iinfitem.sim_dual_iter, evnerel.iinfitem.sim_network_dual_deg_iter, evnerel.iinfitem.sim_network_dual_hotstart, evnerel.iinfitem.sim_network_dual_hotstart_lu, evnerel.iinfitem.sim_network_dual_inf_iter, evnerel.iinfitem.sim_network_dual_iter, evnerel.iinfitem.sim_network_primal_deg_iter, evnerel.iinfitem.sim_network_primal_hotstart, evnerel.iinfitem.sim_network_primal_hotstart_lu, evnerel.iinfitem.sim_network_primal_inf_iter, evnerel.iinfitem.sim_network_primal_iter, evnerel.iinfitem.sim_numcon, evnerel.iinfitem.sim_numvar, evnerel.iinfitem.sim_primal_deg_iter, evnerel.iinfitem.sim_primal_dual_deg_iter, evnerel.iinfitem.sim_primal_dual_hotstart, evnerel.iinfitem.sim_primal_dual_hotstart_lu, evnerel.iinfitem.sim_primal_dual_inf_iter, evnerel.iinfitem.sim_primal_dual_iter, evnerel.iinfitem.sim_primal_hotstart, evnerel.iinfitem.sim_primal_hotstart_lu, evnerel.iinfitem.sim_primal_inf_iter, evnerel.iinfitem.sim_primal_iter, evnerel.iinfitem.sim_solve_dual, evnerel.iinfitem.sol_bas_prosta, evnerel.iinfitem.sol_bas_solsta, evnerel.iinfitem.sol_int_prosta, evnerel.iinfitem.sol_int_solsta, evnerel.iinfitem.sol_itg_prosta, evnerel.iinfitem.sol_itg_solsta, evnerel.iinfitem.sol_itr_prosta, evnerel.iinfitem.sol_itr_solsta, evnerel.iinfitem.sto_num_a_cache_flushes, evnerel.iinfitem.sto_num_a_realloc, evnerel.iinfitem.sto_num_a_transposes
};

    /// <summary>
    /// Symbols for getlintinf, aligned with liinfnames. Declaring these after the methods is
    /// harmless, because static field initializers run before any static field of the class is
    /// first read, and so before any lookup reads a table.
    /// </summary>
    private static evnerel.liinfitem[] liinfsyms =
{
  evnerel.liinfitem.bi_clean_dual_deg_iter, evnerel.liinfitem.bi_clean_dual_iter, evnerel.liinfitem.bi_clean_primal_deg_iter, evnerel.liinfitem.bi_clean_primal_dual_deg_iter, evnerel.liinfitem.bi_clean_primal_dual_iter, evnerel.liinfitem.bi_clean_primal_dual_sub_iter, evnerel.liinfitem.bi_clean_primal_iter, evnerel.liinfitem.bi_dual_iter, evnerel.liinfitem.bi_primal_iter, evnerel.liinfitem.intpnt_factor_num_nz, evnerel.liinfitem.mio_intpnt_iter, evnerel.liinfitem.mio_simplex_iter, evnerel.liinfitem.rd_numanz, evnerel.liinfitem.rd_numqnz
};
}
