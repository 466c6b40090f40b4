/*
 * Declares the enum types that the Task and Env methods take and return when they call the native
 * engine. Each member carries an explicit number. Because these enums keep the default int
 * underlying type, that number is exactly what is marshalled into a native call or read back from
 * one. Renaming or reordering members is harmless, but changing a number changes what the engine
 * receives. A value read back that matches no member still casts and keeps its number.
 */
namespace evnerel
{
  /// <summary>
  /// Selects which stored solution solutiondef, getsolution, getprimalobj, getdualobj, getbarxj and
  /// getbarsj act on.
  /// </summary>
  public enum soltype
  {
    itr = 0,
    bas = 1,
    itg = 2
  }
  /// <summary>
  /// Element type of the bk arrays in putconboundslice and putvarboundslice, and of putvarbound's
  /// bk; each key pairs with the bl and bu entries at the same position.
  /// </summary>
  public enum boundkey
  {
    lo = 0,
    up = 1,
    fx = 2,
    fr = 3,
    ra = 4
  }
  /// <summary>
  /// Element type of the skc, skx and skn arrays that getsolution fills, with one key per row,
  /// column and cone respectively.
  /// </summary>
  public enum stakey
  {
    unk = 0,
    bas = 1,
    supbas = 2,
    low = 3,
    upr = 4,
    fix = 5,
    inf = 6
  }
  public enum accmode
  {
    var = 0,
    con = 1
  }
  /// <summary>
  /// Comes back through getsolution's first out parameter, alongside a solsta.
  /// </summary>
  public enum prosta
  {
    unknown = 0,
    prim_and_dual_feas = 1,
    prim_feas = 2,
    dual_feas = 3,
    prim_infeas = 4,
    dual_infeas = 5,
    prim_and_dual_infeas = 6,
    ill_posed = 7,
    near_prim_and_dual_feas = 8,
    near_prim_feas = 9,
    near_dual_feas = 10,
    prim_infeas_or_unbounded = 11
  }
  /// <summary>
  /// Comes back through getsolution's second out parameter. No member is numbered 7, so a 7 from
  /// the engine stays an unnamed value whose ToString gives the digit.
  /// </summary>
  public enum solsta
  {
    unknown = 0,
    optimal = 1,
    prim_feas = 2,
    dual_feas = 3,
    prim_and_dual_feas = 4,
    prim_infeas_cer = 5,
    dual_infeas_cer = 6,
    near_optimal = 8,
    near_prim_feas = 9,
    near_dual_feas = 10,
    near_prim_and_dual_feas = 11,
    near_prim_infeas_cer = 12,
    near_dual_infeas_cer = 13,
    integer_optimal = 14,
    near_integer_optimal = 15
  }
  public enum problemtype
  {
    lo = 0,
    qo = 1,
    qcqo = 2,
    geco = 3,
    conic = 4,
    mixed = 5
  }
  /// <summary>
  /// Passed by putobjsense as its int value, 0 to minimize or 1 to maximize.
  /// </summary>
  public enum objsense
  {
    minimize = 0,
    maximize = 1
  }
  /// <summary>
  /// Element type of putvartypelist's vartype array, with one entry per index in subj.
  /// </summary>
  public enum variabletype
  {
    type_cont = 0,
    type_int = 1
  }
  /// <summary>
  /// Index type of getdouinf, which returns a double. The members run from 0 to 69 without gaps,
  /// ordered by name, so each number is the member's position in this list.
  /// </summary>
  public enum dinfitem
  {
    bi_clean_dual_time = 0,
    bi_clean_primal_dual_time = 1,
    bi_clean_primal_time = 2,
    bi_clean_time = 3,
    bi_dual_time = 4,
    bi_primal_time = 5,
    bi_time = 6,
    concurrent_time = 7,
    intpnt_dual_feas = 8,
    intpnt_dual_obj = 9,
    intpnt_factor_num_flops = 10,
    intpnt_opt_status = 11,
    intpnt_order_time = 12,
    intpnt_primal_feas = 13,
    intpnt_primal_obj = 14,
    intpnt_time = 15,
    mio_cg_seperation_time = 16,
    mio_cmir_seperation_time = 17,
    mio_construct_solution_obj = 18,
    mio_dual_bound_after_presolve = 19,
    mio_heuristic_time = 20,
    mio_obj_abs_gap = 21,
    mio_obj_bound = 22,
    mio_obj_int = 23,
    mio_obj_rel_gap = 24,
    mio_optimizer_time = 25,
    mio_probing_time = 26,
    mio_root_cutgen_time = 27,
    mio_root_optimizer_time = 28,
    mio_root_presolve_time = 29,
    mio_time = 30,
    mio_user_obj_cut = 31,
    optimizer_time = 32,
    presolve_eli_time = 33,
    presolve_lindep_time = 34,
    presolve_time = 35,
    primal_repair_penalty_obj = 36,
    qcqo_reformulate_time = 37,
    rd_time = 38,
    sim_dual_time = 39,
    sim_feas = 40,
    sim_network_dual_time = 41,
    sim_network_primal_time = 42,
    sim_network_time = 43,
    sim_obj = 44,
    sim_primal_dual_time = 45,
    sim_primal_time = 46,
    sim_time = 47,
    sol_bas_dual_obj = 48,
    sol_bas_dviolcon = 49,
    sol_bas_dviolvar = 50,
    sol_bas_primal_obj = 51,
    sol_bas_pviolcon = 52,
    sol_bas_pviolvar = 53,
    sol_itg_primal_obj = 54,
    sol_itg_pviolbarvar = 55,
    sol_itg_pviolcon = 56,
    sol_itg_pviolcones = 57,
    sol_itg_pviolitg = 58,
    sol_itg_pviolvar = 59,
    sol_itr_dual_obj = 60,
    sol_itr_dviolbarvar = 61,
    sol_itr_dviolcon = 62,
    sol_itr_dviolcones = 63,
    sol_itr_dviolvar = 64,
    sol_itr_primal_obj = 65,
    sol_itr_pviolbarvar = 66,
    sol_itr_pviolcon = 67,
    sol_itr_pviolcones = 68,
    sol_itr_pviolvar = 69
  }
  /// <summary>
  /// Index type of getintinf, which returns an int; the members run from 0 to 96 without gaps,
  /// ordered by name.
  /// </summary>
  public enum iinfitem
  {
    ana_pro_num_con = 0,
    ana_pro_num_con_eq = 1,
    ana_pro_num_con_fr = 2,
    ana_pro_num_con_lo = 3,
    ana_pro_num_con_ra = 4,
    ana_pro_num_con_up = 5,
    ana_pro_num_var = 6,
    ana_pro_num_var_bin = 7,
    ana_pro_num_var_cont = 8,
    ana_pro_num_var_eq = 9,
    ana_pro_num_var_fr = 10,
    ana_pro_num_var_int = 11,
    ana_pro_num_var_lo = 12,
    ana_pro_num_var_ra = 13,
    ana_pro_num_var_up = 14,
    concurrent_fastest_optimizer = 15,
    intpnt_factor_dim_dense = 16,
    intpnt_iter = 17,
    intpnt_num_threads = 18,
    intpnt_solve_dual = 19,
    mio_construct_num_roundings = 20,
    mio_construct_solution = 21,
    mio_initial_solution = 22,
    mio_num_active_nodes = 23,
    mio_num_basis_cuts = 24,
    mio_num_branch = 25,
    mio_num_cardgub_cuts = 26,
    mio_num_clique_cuts = 27,
    mio_num_coef_redc_cuts = 28,
    mio_num_contra_cuts = 29,
    mio_num_disagg_cuts = 30,
    mio_num_flow_cover_cuts = 31,
    mio_num_gcd_cuts = 32,
    mio_num_gomory_cuts = 33,
    mio_num_gub_cover_cuts = 34,
    mio_num_int_solutions = 35,
    mio_num_knapsur_cover_cuts = 36,
    mio_num_lattice_cuts = 37,
    mio_num_lift_cuts = 38,
    mio_num_obj_cuts = 39,
    mio_num_plan_loc_cuts = 40,
    mio_num_relax = 41,
    mio_numcon = 42,
    mio_numint = 43,
    mio_numvar = 44,
    mio_obj_bound_defined = 45,
    mio_total_num_cuts = 46,
    mio_user_obj_cut = 47,
    opt_numcon = 48,
    opt_numvar = 49,
    optimize_response = 50,
    rd_numbarvar = 51,
    rd_numcon = 52,
    rd_numcone = 53,
    rd_numintvar = 54,
    rd_numq = 55,
    rd_numvar = 56,
    rd_protype = 57,
    sim_dual_deg_iter = 58,
    sim_dual_hotstart = 59,
    sim_dual_hotstart_lu = 60,
    sim_dual_inf_iter = 61,
    sim_dual_iter = 62,
    sim_network_dual_deg_iter = 63,
    sim_network_dual_hotstart = 64,
    sim_network_dual_hotstart_lu = 65,
    sim_network_dual_inf_iter = 66,
    sim_network_dual_iter = 67,
    sim_network_primal_deg_iter = 68,
    sim_network_primal_hotstart = 69,
    sim_network_primal_hotstart_lu = 70,
    sim_network_primal_inf_iter = 71,
    sim_network_primal_iter = 72,
    sim_numcon = 73,
    sim_numvar = 74,
    sim_primal_deg_iter = 75,
    sim_primal_dual_deg_iter = 76,
    sim_primal_dual_hotstart = 77,
    sim_primal_dual_hotstart_lu = 78,
    sim_primal_dual_inf_iter = 79,
    sim_primal_dual_iter = 80,
    sim_primal_hotstart = 81,
    sim_primal_hotstart_lu = 82,
    sim_primal_inf_iter = 83,
    sim_primal_iter = 84,
    sim_solve_dual = 85,
    sol_bas_prosta = 86,
    sol_bas_solsta = 87,
    sol_int_prosta = 88,
    sol_int_solsta = 89,
    sol_itg_prosta = 90,
    sol_itg_solsta = 91,
    sol_itr_prosta = 92,
    sol_itr_solsta = 93,
    sto_num_a_cache_flushes = 94,
    sto_num_a_realloc = 95,
    sto_num_a_transposes = 96
  }
  /// <summary>
  /// Index type of getlintinf, which returns a long; the members run from 0 to 13 without gaps.
  /// </summary>
  public enum liinfitem
  {
    bi_clean_dual_deg_iter = 0,
    bi_clean_dual_iter = 1,
    bi_clean_primal_deg_iter = 2,
    bi_clean_primal_dual_deg_iter = 3,
    bi_clean_primal_dual_iter = 4,
    bi_clean_primal_dual_sub_iter = 5,
    bi_clean_primal_iter = 6,
    bi_dual_iter = 7,
    bi_primal_iter = 8,
    intpnt_factor_num_nz = 9,
    mio_intpnt_iter = 10,
    mio_simplex_iter = 11,
    rd_numanz = 12,
    rd_numqnz = 13
  }
  /// <summary>
  /// The ct argument of appendcone, which builds one cone over the columns listed in submem.
  /// </summary>
  public enum conetype
  {
    quad = 0,
    rquad = 1
  }
  /// <summary>
  /// set_Stream creates its stream arrays with four slots and indexes them by this value, so every
  /// member must stay within 0 to 3.
  /// </summary>
  public enum streamtype
  {
    log = 0,
    msg = 1,
    err = 2,
    wrn = 3
  }
  /// <summary>
  /// Result type of every native call. Task.handle_res lets codes below 1000 pass and throws Error
  /// for the rest, so ok continues and every other named member here throws; Env throws on anything
  /// but ok. When no engine message can be read, the thrown text is this value's ToString: the
  /// member name, or the bare number for an unlisted code.
  /// </summary>
  public enum rescode
  {
    ok = 0,
    err_file_write = 1054,
    err_null_pointer = 1065,
    err_argument_dimension = 1201,
    err_index_is_too_small = 1203,
    err_index_is_too_large = 1204,
    err_param_name = 1205,
    err_inf_dou_index = 1219,
    err_inf_int_index = 1220,
    err_inf_lint_index = 1225,
    err_inv_bk = 1255,
    err_negative_append = 1264,
    err_inv_cone_type = 1272,
    err_cone_size = 1301,
    err_sym_mat_not_lower_tringular = 3942,
    err_sym_mat_invalid_value = 3943,
    err_invalid_sym_mat_dim = 3950
  }
  /* Declared for the native signatures in Task.cs that nothing calls. */
  public enum sparam { }
  /// <summary>
  /// Although these have no members, each can still hold any int by cast, since the underlying type
  /// is int.
  /// </summary>
  public enum iparam { }
  public enum dparam { }
  public enum mark { }
  public enum symmattype { }
  public enum solitem { }
  public enum rescodetype { }
  public enum parametertype { }
  public enum nametype { }
  public enum inftype { }
}
