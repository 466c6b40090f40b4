/* Stand-in engine: conic and semidefinite optimizing through SDPA. The task is written in SDPA's
   form D (maximize F0.Y subject to Fk.Y = ck, Y block diagonal and positive semidefinite) by
   writing every column as an affine function of Y. Kept apart since sdpa_call.h says
   "using namespace std". */
#include "engine.h"
#include <chrono>
#include <cmath>
#include <fcntl.h>
#include <iostream>
#include <unistd.h>
#include <sdpa_call.h>
#include <tuple>

namespace {

/* sum of coef * Y[block](i,j) over 1-based i <= j, plus a constant; block 0 is the LP block. */
typedef std::map<std::tuple<int, int, int>, double> Form;
struct Affine { double c = 0; Form f; };

void add(Affine &to, const Affine &a, double w)
{
  to.c += w * a.c;
  for (auto &e : a.f) to.f[e.first] += w * e.second;
}

struct Builder {
  std::vector<int> sdpsize;        /* size of SDP block b+1 */
  int nlp = 0;                     /* entries of the LP block */
  std::vector<Affine> eq;          /* eq[k].f . Y = -eq[k].c */

  int lp() { return ++nlp; }
  Affine entry(int p, double w) { Affine a; a.f[std::make_tuple(0, p, p)] = w; return a; }

  /* Poses lc/uc on an affine activity as equalities; returns the first one's index, or -1. */
  int bound(const Affine &act, int bk, double l, double u)
  {
    int k = (int)eq.size();
    Affine e = act;
    switch (bk) {
    case BK_LO: add(e, entry(lp(), 1), -1); e.c -= l; break;
    case BK_UP: add(e, entry(lp(), 1), 1); e.c -= u; break;
    case BK_FX: e.c -= l; break;
    case BK_RA: {
      int s = lp();
      add(e, entry(s, 1), -1); e.c -= l;
      Affine r = entry(s, 1); add(r, entry(lp(), 1), 1); r.c = -(u - l);
      eq.push_back(e);
      eq.push_back(r);
      return k;
    }
    default: return -1;
    }
    eq.push_back(e);
    return k;
  }
};

/* <A, Y_b> for dense symmetric A of size n. */
Affine inner(const std::vector<double> &a, int b, int n)
{
  Affine r;
  for (int k = 0; k < n; ++k)
    for (int l = k; l < n; ++l)
      if (a[(size_t)k * n + l] != 0) r.f[std::make_tuple(b, k + 1, l + 1)] += (k == l ? 1 : 2) * a[(size_t)k * n + l];
  return r;
}

/* SDPA names its phases from the side that holds Y, where the task's primal is: "p" is the task's primal. */
void status(Solution &s, SDPA::PhaseType ph)
{
  switch (ph) {
  case SDPA::pdOPT: s.prosta = PRO_PRIM_AND_DUAL_FEAS; s.solsta = SOL_OPTIMAL; break;
  case SDPA::pFEAS: s.prosta = PRO_PRIM_FEAS; s.solsta = SOL_PRIM_FEAS; break;
  case SDPA::dFEAS: s.prosta = PRO_DUAL_FEAS; s.solsta = SOL_DUAL_FEAS; break;
  case SDPA::pdFEAS: s.prosta = PRO_PRIM_AND_DUAL_FEAS; s.solsta = SOL_PRIM_AND_DUAL_FEAS; break;
  case SDPA::pFEAS_dINF: case SDPA::pUNBD: s.prosta = PRO_DUAL_INFEAS; s.solsta = SOL_DUAL_INFEAS_CER; break;
  case SDPA::pINF_dFEAS: case SDPA::dUNBD: s.prosta = PRO_PRIM_INFEAS; s.solsta = SOL_PRIM_INFEAS_CER; break;
  default: s.prosta = PRO_UNKNOWN; s.solsta = SOL_UNKNOWN;
  }
}

}

int solve_sdpa(Task *t)
{
  auto start = std::chrono::steady_clock::now();
  size_t m = t->cbk.size(), n = t->vbk.size();
  Builder B;
  std::vector<Affine> x(n);
  std::vector<bool> member(n, false);
  const double r2 = std::sqrt(2.0);

  /* A quadratic cone (x1..xq) is an SDP block Z with x1 = trace(Z), x_t = 2 Z[1,t]; a rotated
     one takes (u, v) from the same block's (x1 + x2, x1 - x2) / sqrt2. */
  for (auto &cn : t->cones) {
    int q = (int)cn.mem.size(), b = (int)B.sdpsize.size() + 1;
    B.sdpsize.push_back(q);
    Affine tr, z12;
    for (int k = 1; k <= q; ++k) tr.f[std::make_tuple(b, k, k)] = 1;
    for (int k = 1; k < q; ++k) {
      Affine &a = x[cn.mem[k]];
      a = Affine(); a.f[std::make_tuple(b, 1, k + 1)] = 2;
      if (k == 1) z12 = a;
    }
    x[cn.mem[0]] = tr;
    if (cn.type == CT_RQUAD) {
      Affine u, v;
      add(u, tr, 1 / r2); add(u, z12, 1 / r2);
      add(v, tr, 1 / r2); add(v, z12, -1 / r2);
      x[cn.mem[0]] = u; x[cn.mem[1]] = v;
    }
    for (int j : cn.mem) member[j] = true;
  }
  std::vector<int> barblock;
  for (int d : t->bardim) { B.sdpsize.push_back(d); barblock.push_back((int)B.sdpsize.size()); }

  for (size_t j = 0; j < n; ++j) {
    if (member[j]) { B.bound(x[j], t->vbk[j], t->vbl[j], t->vbu[j]); continue; }
    switch (t->vbk[j]) {
    case BK_FR: x[j] = B.entry(B.lp(), 1); add(x[j], B.entry(B.lp(), 1), -1); break;
    case BK_LO: x[j] = B.entry(B.lp(), 1); x[j].c = t->vbl[j]; break;
    case BK_UP: x[j] = B.entry(B.lp(), -1); x[j].c = t->vbu[j]; break;
    case BK_FX: x[j].c = t->vbl[j]; break;
    default: {
      int a = B.lp();
      x[j] = B.entry(a, 1); x[j].c = t->vbl[j];
      Affine r = B.entry(a, 1); add(r, B.entry(B.lp(), 1), 1); r.c = -(t->vbu[j] - t->vbl[j]);
      B.eq.push_back(r);
    }
    }
  }

  std::vector<int> roweq(m, -1);
  for (size_t i = 0; i < m; ++i) {
    Affine act;
    for (auto &e : t->rows[i]) add(act, x[e.first], e.second);
    for (auto &e : t->bara)
      if (e.first.first == (int)i) {
        int j = e.first.second;
        add(act, inner(expand(t, e.second, t->bardim[j]), barblock[j], t->bardim[j]), 1);
      }
    roweq[i] = B.bound(act, t->cbk[i], t->cbl[i], t->cbu[i]);
  }

  Affine obj;
  obj.c = t->cfix;
  for (size_t j = 0; j < n; ++j) if (t->c[j] != 0) add(obj, x[j], t->c[j]);
  for (auto &e : t->barc) add(obj, inner(expand(t, e.second, t->bardim[e.first]), barblock[e.first], t->bardim[e.first]), 1);
  if (B.eq.empty()) { Affine one = B.entry(B.lp(), 1); one.c = -1; B.eq.push_back(one); }

  int nsdp = (int)B.sdpsize.size(), lpblock = B.nlp ? nsdp + 1 : 0, neq = (int)B.eq.size();
  logline(t, "Solver: SDPA, %d equalities, %d semidefinite blocks, %d linear entries", neq, nsdp, B.nlp);
  double sign = t->sense ? 1 : -1;

  /* SDPA calls exit() on bad input, so every index is checked here first. */
  auto valid = [&](const Form &f) {
    for (auto &e : f) {
      int b = std::get<0>(e.first), i = std::get<1>(e.first), k = std::get<2>(e.first);
      int size = b == 0 ? B.nlp : (b <= nsdp ? B.sdpsize[b - 1] : 0);
      if (i < 1 || k < i || k > size || (b == 0 && i != k)) return false;
    }
    return true;
  };
  bool ok = valid(obj.f);
  for (auto &e : B.eq) ok = ok && valid(e.f);
  Solution &s = t->sol[SOL_ITR];
  s.def = true;
  s.xx.assign(n, 0); s.y.assign(m, 0); s.skc.assign(m, SK_UNK); s.skx.assign(n, SK_UNK); s.skn.assign(t->cones.size(), SK_UNK);
  for (size_t j = 0; j < t->bardim.size(); ++j) s.barx.push_back(std::vector<double>((size_t)t->bardim[j] * (t->bardim[j] + 1) / 2, 0.0));
  if (!ok) {
    logline(t, "Internal error: the SDPA data is inconsistent; solution status unknown");
    finish_solution(t, s);
    return 0;
  }

  SDPA p;
  p.setDisplay(NULL);
  p.setResultFile(NULL);
  p.setParameterType(SDPA::PARAMETER_DEFAULT);
  /* With the default gap tolerance of 1e-7 SDPA often stops at pdFEAS on small problems. */
  p.setParameterEpsilonStar(1.0e-6);
  p.inputConstraintNumber(neq);
  p.inputBlockNumber(nsdp + (lpblock ? 1 : 0));
  for (int b = 1; b <= nsdp; ++b) { p.inputBlockSize(b, B.sdpsize[b - 1]); p.inputBlockType(b, SDPA::SDP); }
  if (lpblock) { p.inputBlockSize(lpblock, -B.nlp); p.inputBlockType(lpblock, SDPA::LP); }
  p.initializeUpperTriangleSpace();
  auto put = [&](int k, const Form &f, double w) {
    for (auto &e : f) {
      int b = std::get<0>(e.first), i = std::get<1>(e.first), l = std::get<2>(e.first);
      if (e.second == 0) continue;
      /* an off-diagonal value v counts at (i,l) and (l,i): Y(i,l) gets 2v. */
      p.inputElement(k, b ? b : lpblock, i, l, w * (i == l ? e.second : e.second / 2));
    }
  };
  put(0, obj.f, sign);
  for (int k = 0; k < neq; ++k) { p.inputCVec(k + 1, -B.eq[k].c); put(k + 1, B.eq[k].f, 1); }
  p.initializeUpperTriangle();
  /* SDPA writes some messages to standard output whatever its display; it is shut while SDPA solves. */
  std::cout.flush(); fflush(stdout);
  int out = dup(1), nul = open("/dev/null", O_WRONLY);
  dup2(nul, 1); close(nul);
  p.initializeSolve();
  p.solve();
  std::cout.flush(); fflush(stdout);
  dup2(out, 1); close(out);

  std::vector<std::vector<double>> Y(nsdp + 1);
  for (int b = 1; b <= nsdp; ++b) Y[b].assign(p.getResultYMat(b), p.getResultYMat(b) + (size_t)B.sdpsize[b - 1] * B.sdpsize[b - 1]);
  if (lpblock) Y[0].assign(p.getResultYMat(lpblock), p.getResultYMat(lpblock) + B.nlp);
  std::vector<double> xvec(p.getResultXVec(), p.getResultXVec() + neq);
  status(s, p.getPhaseValue());
  t->iterations = p.getIteration(); t->lastsolver = SOL_ITR;
  logline(t, "SDPA finished after %d iterations, phase %d, objectives %.12g %.12g, errors %g %g", t->iterations, (int)p.getPhaseValue(), p.getPrimalObj(), p.getDualObj(), p.getPrimalError(), p.getDualError());
  p.terminate();

  auto value = [&](const Affine &a) {
    double v = a.c;
    for (auto &e : a.f) {
      int b = std::get<0>(e.first), i = std::get<1>(e.first), l = std::get<2>(e.first);
      v += e.second * (b == 0 ? Y[0][i - 1] : Y[b][(size_t)(i - 1) * B.sdpsize[b - 1] + (l - 1)]);
    }
    return v;
  };
  for (size_t j = 0; j < n; ++j) s.xx[j] = value(x[j]);
  for (size_t j = 0; j < t->bardim.size(); ++j) {
    int d = t->bardim[j];
    for (int c = 0, k = 0; c < d; ++c)
      for (int r = c; r < d; ++r, ++k) s.barx[j][k] = Y[barblock[j]][(size_t)r * d + c];
  }
  for (size_t i = 0; i < m; ++i) if (roweq[i] >= 0) s.y[i] = sign * xvec[roweq[i]];
  finish_solution(t, s);
  t->opttime = std::chrono::duration<double>(std::chrono::steady_clock::now() - start).count();
  logline(t, "Solution status: %d, primal objective: %.10g", s.solsta, s.pobj);
  return 0;
}
