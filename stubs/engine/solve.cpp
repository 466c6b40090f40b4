/* Stand-in engine: linear and mixed-integer optimizing through GLPK, and the dual quantities that
   every solver's result is completed with. */
#include "engine.h"
#include <chrono>
#include <cmath>
#include <glpk.h>

/* Splits a dual value between the lower and upper side by the bounds present. */
static void split(int bk, double d, double &sl, double &su)
{
  sl = su = 0;
  if (bk == BK_LO) sl = d;
  else if (bk == BK_UP) su = -d;
  else if (bk != BK_FR) { if (d >= 0) sl = d; else su = -d; }
}

/* <A, X> for a dense symmetric A and X's lower triangle stored column by column. */
static double dot(const std::vector<double> &a, const std::vector<double> &x, int n)
{
  double r = 0;
  size_t k = 0;
  for (int c = 0; c < n; ++c)
    for (int l = c; l < n; ++l, ++k) r += (l == c ? 1 : 2) * a[(size_t)l * n + c] * x[k];
  return r;
}

void finish_solution(Task *t, Solution &s)
{
  size_t m = t->cbk.size(), n = t->vbk.size();
  std::vector<bool> member(n, false);
  for (auto &c : t->cones) for (int j : c.mem) member[j] = true;
  s.xc.assign(m, 0); s.slc.assign(m, 0); s.suc.assign(m, 0);
  s.slx.assign(n, 0); s.sux.assign(n, 0); s.snx.assign(n, 0); s.bars.clear();
  std::vector<double> d(t->c);
  s.pobj = t->cfix; s.dobj = t->cfix;
  for (size_t j = 0; j < n; ++j) s.pobj += t->c[j] * s.xx[j];
  for (size_t i = 0; i < m; ++i) {
    for (auto &e : t->rows[i]) { s.xc[i] += e.second * s.xx[e.first]; d[e.first] -= e.second * s.y[i]; }
    split(t->cbk[i], s.y[i], s.slc[i], s.suc[i]);
    s.dobj += s.slc[i] * t->cbl[i] - s.suc[i] * t->cbu[i];
  }
  /* Semidefinite terms: xc and pobj gain <bara_ij, barx_j> and <barc_j, barx_j>, and
     bars_j = barc_j - sum_i y_i bara_ij. */
  for (size_t j = 0; j < s.barx.size(); ++j) {
    int nb = t->bardim[j];
    std::vector<double> bars((size_t)nb * nb, 0.0);
    auto pc = t->barc.find((int)j);
    if (pc != t->barc.end()) {
      bars = expand(t, pc->second, nb);
      s.pobj += dot(bars, s.barx[j], nb);
    }
    for (auto &e : t->bara) {
      if (e.first.second != (int)j) continue;
      std::vector<double> a = expand(t, e.second, nb);
      s.xc[e.first.first] += dot(a, s.barx[j], nb);
      for (size_t k = 0; k < a.size(); ++k) bars[k] -= s.y[e.first.first] * a[k];
    }
    s.bars.push_back(std::vector<double>());
    for (int c = 0; c < nb; ++c)
      for (int r = c; r < nb; ++r) s.bars[j].push_back(bars[(size_t)r * nb + c]);
  }
  for (size_t j = 0; j < n; ++j) {
    if (member[j] && t->vbk[j] == BK_FR) { s.snx[j] = d[j]; continue; }
    split(t->vbk[j], d[j], s.slx[j], s.sux[j]);
    s.dobj += s.slx[j] * t->vbl[j] - s.sux[j] * t->vbu[j];
  }
}

static int glpbnd(int bk, double l, double u)
{
  switch (bk) {
  case BK_LO: return GLP_LO;
  case BK_UP: return GLP_UP;
  case BK_FX: return GLP_FX;
  case BK_RA: return l == u ? GLP_FX : GLP_DB;
  default: return GLP_FR;
  }
}

static int stakey(int glpstat)
{
  switch (glpstat) {
  case GLP_BS: return SK_BAS;
  case GLP_NL: return SK_LOW;
  case GLP_NU: return SK_UPR;
  case GLP_NS: return SK_FIX;
  default: return SK_SUPBAS;
  }
}

int solve_glpk(Task *t)
{
  auto start = std::chrono::steady_clock::now();
  int m = (int)t->cbk.size(), n = (int)t->vbk.size();
  bool integer = false;
  glp_prob *lp = glp_create_prob();
  glp_set_obj_dir(lp, t->sense ? GLP_MAX : GLP_MIN);
  if (m) glp_add_rows(lp, m);
  if (n) glp_add_cols(lp, n);
  std::vector<int> ia(1), ja(1); std::vector<double> ar(1);
  for (int i = 0; i < m; ++i) {
    glp_set_row_bnds(lp, i + 1, glpbnd(t->cbk[i], t->cbl[i], t->cbu[i]), t->cbl[i], t->cbu[i]);
    for (auto &e : t->rows[i]) { ia.push_back(i + 1); ja.push_back(e.first + 1); ar.push_back(e.second); }
  }
  for (int j = 0; j < n; ++j) {
    glp_set_col_bnds(lp, j + 1, glpbnd(t->vbk[j], t->vbl[j], t->vbu[j]), t->vbl[j], t->vbu[j]);
    glp_set_obj_coef(lp, j + 1, t->c[j]);
    if (t->vtype[j]) { glp_set_col_kind(lp, j + 1, GLP_IV); integer = true; }
  }
  glp_set_obj_coef(lp, 0, t->cfix);
  glp_load_matrix(lp, (int)ia.size() - 1, ia.data(), ja.data(), ar.data());

  Solution &s = t->sol[integer ? SOL_ITG : SOL_BAS];
  s.def = true;
  s.xx.assign(n, 0); s.y.assign(m, 0); s.skc.assign(m, SK_UNK); s.skx.assign(n, SK_UNK);
  if (integer) {
    logline(t, "Solver: GLPK branch and cut");
    glp_iocp parm; glp_init_iocp(&parm);
    parm.msg_lev = GLP_MSG_OFF; parm.presolve = GLP_ON;
    int ret = glp_intopt(lp, &parm);
    int st = ret == 0 ? glp_mip_status(lp) : GLP_UNDEF;
    logline(t, "GLPK returned %d, status %d", ret, st);
    if (st == GLP_OPT) { s.prosta = PRO_PRIM_FEAS; s.solsta = SOL_INTEGER_OPTIMAL; }
    else if (st == GLP_FEAS) { s.prosta = PRO_PRIM_FEAS; s.solsta = SOL_PRIM_FEAS; }
    else if (st == GLP_NOFEAS || ret == GLP_ENOPFS) { s.prosta = PRO_PRIM_INFEAS; s.solsta = SOL_UNKNOWN; }
    for (int j = 0; j < n; ++j) s.xx[j] = glp_mip_col_val(lp, j + 1);
    finish_solution(t, s);
    s.slc.assign(m, 0); s.suc.assign(m, 0); s.slx.assign(n, 0); s.sux.assign(n, 0); s.dobj = 0;
  } else {
    logline(t, "Solver: GLPK simplex");
    glp_smcp parm; glp_init_smcp(&parm);
    parm.msg_lev = GLP_MSG_OFF;
    int ret = glp_simplex(lp, &parm);
    int st = glp_get_status(lp);
    logline(t, "GLPK returned %d, status %d", ret, st);
    if (st == GLP_OPT) { s.prosta = PRO_PRIM_AND_DUAL_FEAS; s.solsta = SOL_OPTIMAL; }
    else if (st == GLP_NOFEAS) { s.prosta = PRO_PRIM_INFEAS; s.solsta = SOL_PRIM_INFEAS_CER; }
    else if (st == GLP_UNBND) { s.prosta = PRO_DUAL_INFEAS; s.solsta = SOL_DUAL_INFEAS_CER; }
    for (int j = 0; j < n; ++j) { s.xx[j] = glp_get_col_prim(lp, j + 1); s.skx[j] = stakey(glp_get_col_stat(lp, j + 1)); }
    for (int i = 0; i < m; ++i) { s.y[i] = glp_get_row_dual(lp, i + 1); s.skc[i] = stakey(glp_get_row_stat(lp, i + 1)); }
    t->iterations = glp_get_it_cnt(lp); t->lastsolver = SOL_BAS;
    finish_solution(t, s);
  }
  glp_delete_prob(lp);
  t->opttime = std::chrono::duration<double>(std::chrono::steady_clock::now() - start).count();
  logline(t, "Solution status: %d, primal objective: %.10g", s.solsta, s.pobj);
  return 0;
}
