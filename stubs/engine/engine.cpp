/* Stand-in for the native engine library that src/Task.cs and src/Env.cs import, which cannot be
   had here. It exports the MSK_XX_ functions that the C# code calls, keeps the task's data for
   real and answers from it. Optimizing is in solve.cpp (GLPK) and sdpa.cpp (SDPA). */
#include "engine.h"
#include <algorithm>
#include <cmath>
#include <cstdarg>
#include <cstdio>
#include <cstring>
#include <set>

#define T ((Task *)task)
#define CHK(x) do { int r_ = (x); if (r_) return r_; } while (0)

enum { ERR_FILE_WRITE = 1054, ERR_NULL_POINTER = 1065, ERR_ARGUMENT_DIMENSION = 1201,
       ERR_INDEX_IS_TOO_SMALL = 1203, ERR_INDEX_IS_TOO_LARGE = 1204, ERR_PARAM_NAME = 1205,
       ERR_INF_DOU_INDEX = 1219, ERR_INF_INT_INDEX = 1220, ERR_INF_LINT_INDEX = 1225,
       ERR_INV_BK = 1255, ERR_NEGATIVE_APPEND = 1264, ERR_INV_CONE_TYPE = 1272, ERR_CONE_SIZE = 1301,
       ERR_SYM_MAT_NOT_LOWER_TRINGULAR = 3942, ERR_INVALID_SYM_MAT_DIM = 3950 };

static int err(Task *t, int code, const char *fmt, ...)
{
  char buf[512];
  va_list ap; va_start(ap, fmt); vsnprintf(buf, sizeof buf, fmt, ap); va_end(ap);
  t->lasterr = buf; t->lastcode = code;
  return code;
}

static int chkidx(Task *t, long long i, long long n, const char *what)
{
  if (i < 0) return err(t, ERR_INDEX_IS_TOO_SMALL, "The %s index %lld is negative.", what, i);
  if (i >= n) return err(t, ERR_INDEX_IS_TOO_LARGE, "The %s index %lld is too large; there are %lld.", what, i, n);
  return 0;
}

static int chknum(Task *t, long long num, const void *arr)
{
  if (num < 0) return err(t, ERR_NEGATIVE_APPEND, "A count of %lld is negative.", num);
  if (num > 0 && !arr) return err(t, ERR_NULL_POINTER, "An array argument is null.");
  return 0;
}

static int chkbk(Task *t, int bk)
{
  if (bk < BK_LO || bk > BK_RA) return err(t, ERR_INV_BK, "The bound key %d is invalid.", bk);
  return 0;
}

/* Any change to the task makes its solutions stale. */
static void touch(Task *t) { for (auto &s : t->sol) s.def = false; }

void logline(Task *t, const char *fmt, ...)
{
  auto p = t->ipar.find("MSK_IPAR_LOG");
  if (!t->strmfunc[0] || (p != t->ipar.end() && p->second == 0)) return;
  char buf[1024];
  va_list ap; va_start(ap, fmt); vsnprintf(buf, sizeof buf - 1, fmt, ap); va_end(ap);
  strcat(buf, "\n");
  t->strmfunc[0](t->strmhandle[0], buf);
}

std::vector<double> expand(const Task *t, const Wsum &w, int n)
{
  std::vector<double> d((size_t)n * n, 0.0);
  for (size_t k = 0; k < w.sub.size(); ++k) {
    const Symmat &s = t->syms[w.sub[k]];
    for (size_t e = 0; e < s.v.size(); ++e) {
      d[(size_t)s.i[e] * n + s.j[e]] += w.w[k] * s.v[e];
      if (s.i[e] != s.j[e]) d[(size_t)s.j[e] * n + s.i[e]] += w.w[k] * s.v[e];
    }
  }
  return d;
}

/* Checks and builds a weighted sum of stored matrices, all of dimension dim. */
static int mkwsum(Task *t, long long num, const long long *sub, const double *w, int dim, Wsum &out)
{
  CHK(chknum(t, num, sub)); CHK(chknum(t, num, w));
  for (long long k = 0; k < num; ++k) {
    CHK(chkidx(t, sub[k], (long long)t->syms.size(), "symmetric matrix"));
    if (t->syms[sub[k]].dim != dim)
      return err(t, ERR_INVALID_SYM_MAT_DIM, "Symmetric matrix %lld has dimension %d, not %d.", sub[k], t->syms[sub[k]].dim, dim);
  }
  out.sub.assign(sub, sub + num); out.w.assign(w, w + num);
  return 0;
}

/* Builds one symmetric matrix from lower-triangular triplets, duplicates summed. */
static long long mksym(Task *t, int dim, std::map<std::pair<int, int>, double> &ent)
{
  Symmat s; s.dim = dim;
  for (auto &e : ent) { s.i.push_back(e.first.first); s.j.push_back(e.first.second); s.v.push_back(e.second); }
  t->syms.push_back(s);
  return (long long)t->syms.size() - 1;
}

static int chktri(Task *t, int dim, int k, int l)
{
  CHK(chkidx(t, k, dim, "matrix row")); CHK(chkidx(t, l, dim, "matrix column"));
  if (k < l) return err(t, ERR_SYM_MAT_NOT_LOWER_TRINGULAR, "The entry (%d,%d) is in the upper triangle.", k, l);
  return 0;
}

/* The semidefinite variable that a barc (j) or bara ((i,j)) key is on. */
static int barvar(int j) { return j; }
static int barvar(const std::pair<int, int> &ij) { return ij.second; }

/* Nonzero lower-triangle entries of the expanded matrices, sorted by key, then k, then l. */
template <class K>
static void blocktriplets(const Task *t, const std::map<K, Wsum> &m, std::vector<std::pair<K, std::vector<double>>> *out, long long &count)
{
  count = 0;
  for (auto &e : m) {
    int n = t->bardim[barvar(e.first)];
    std::vector<double> d = expand(t, e.second, n);
    for (int k = 0; k < n; ++k)
      for (int l = 0; l <= k; ++l)
        if (d[(size_t)k * n + l] != 0.0) {
          ++count;
          if (out) out->push_back({e.first, {(double)k, (double)l, d[(size_t)k * n + l]}});
        }
  }
}

/* Removes the indexes in subset from 0..n-1 and returns the map old -> new (-1: removed). */
static int remap(Task *t, int num, const int *subset, int n, std::vector<int> &map, const char *what)
{
  CHK(chknum(t, num, subset));
  map.assign(n, 0);
  for (int k = 0; k < num; ++k) { CHK(chkidx(t, subset[k], n, what)); map[subset[k]] = -1; }
  int p = 0;
  for (int k = 0; k < n; ++k) if (map[k] == 0) map[k] = p++;
  return 0;
}

template <class V>
static void compact(V &v, const std::vector<int> &map)
{
  V r;
  for (size_t k = 0; k < map.size(); ++k) if (map[k] >= 0) r.push_back(v[k]);
  v.swap(r);
}

static int setrow(Task *t, int i, int nz, const int *sub, const double *val)
{
  CHK(chkidx(t, i, (long long)t->rows.size(), "constraint"));
  CHK(chknum(t, nz, sub)); CHK(chknum(t, nz, val));
  for (int k = 0; k < nz; ++k) CHK(chkidx(t, sub[k], (long long)t->vbk.size(), "variable"));
  t->rows[i].clear();
  for (int k = 0; k < nz; ++k) t->rows[i][sub[k]] = val[k];
  return 0;
}

static int setcol(Task *t, int j, int nz, const int *sub, const double *val)
{
  CHK(chkidx(t, j, (long long)t->vbk.size(), "variable"));
  CHK(chknum(t, nz, sub)); CHK(chknum(t, nz, val));
  for (int k = 0; k < nz; ++k) CHK(chkidx(t, sub[k], (long long)t->rows.size(), "constraint"));
  for (auto &r : t->rows) r.erase(j);
  for (int k = 0; k < nz; ++k) t->rows[sub[k]][j] = val[k];
  return 0;
}

static int putbounds(Task *t, int first, int last, const int *bk, const double *bl, const double *bu,
                     std::vector<int> &k, std::vector<double> &l, std::vector<double> &u, const char *what)
{
  if (first > last) return err(t, ERR_ARGUMENT_DIMENSION, "The slice %d..%d is empty.", first, last);
  if (first < last) { CHK(chkidx(t, first, (long long)k.size(), what)); CHK(chkidx(t, last - 1, (long long)k.size(), what)); }
  for (int x = 0; x < last - first; ++x) CHK(chkbk(t, bk[x]));
  for (int x = first; x < last; ++x) { k[x] = bk[x - first]; l[x] = bl[x - first]; u[x] = bu[x - first]; }
  touch(t);
  return 0;
}

static const char *bkname(int bk) { static const char *n[] = {"lo", "up", "fx", "fr", "ra"}; return n[bk]; }

extern "C" int MSK_XX_makeenv(void **env) { *env = new Env(); return 0; }
extern "C" int MSK_XX_deleteenv(void **env) { delete (Env *)*env; *env = nullptr; return 0; }
extern "C" int MSK_XX_putlicensepath(void *env, const char *path) { ((Env *)env)->licensepath = path ? path : ""; return 0; }

extern "C" int MSK_XX_maketask(void *env, int, int, void **task) { Task *t = new Task(); t->env = (Env *)env; *task = t; return 0; }
extern "C" int MSK_XX_deletetask(void **task) { delete (Task *)*task; *task = nullptr; return 0; }

extern "C" int MSK_XX_getlasterror64(void *task, int *lastres, unsigned long long maxlen, unsigned long long *msglen, char *msg)
{
  *lastres = T->lastcode;
  *msglen = T->lasterr.size();
  if (maxlen > 0) { size_t n = std::min((size_t)maxlen - 1, T->lasterr.size()); memcpy(msg, T->lasterr.data(), n); msg[n] = 0; }
  return 0;
}

extern "C" int MSK_XX_linkfunctotaskstream(void *task, int which, void *handle, streamfunc f)
{
  CHK(chkidx(T, which, 4, "stream"));
  T->strmhandle[which] = handle; T->strmfunc[which] = f;
  return 0;
}
extern "C" int MSK_XX_unlinkfuncfromtaskstream(void *task, int which)
{
  CHK(chkidx(T, which, 4, "stream"));
  T->strmhandle[which] = nullptr; T->strmfunc[which] = nullptr;
  return 0;
}

extern "C" int MSK_XX_getnumvar(void *task, int *n) { *n = (int)T->vbk.size(); return 0; }
extern "C" int MSK_XX_getnumcon(void *task, int *n) { *n = (int)T->cbk.size(); return 0; }
extern "C" int MSK_XX_getnumcone(void *task, int *n) { *n = (int)T->cones.size(); return 0; }
extern "C" int MSK_XX_getnumbarvar(void *task, int *n) { *n = (int)T->bardim.size(); return 0; }

extern "C" int MSK_XX_appendcons(void *task, int num)
{
  CHK(chknum(T, num, T));
  size_t n = T->cbk.size() + num;
  T->cbk.resize(n, BK_FR); T->cbl.resize(n, 0.0); T->cbu.resize(n, 0.0); T->cname.resize(n); T->rows.resize(n);
  touch(T);
  return 0;
}
extern "C" int MSK_XX_appendvars(void *task, int num)
{
  CHK(chknum(T, num, T));
  size_t n = T->vbk.size() + num;
  T->vbk.resize(n, BK_FR); T->vbl.resize(n, 0.0); T->vbu.resize(n, 0.0); T->vname.resize(n);
  T->vtype.resize(n, 0); T->c.resize(n, 0.0);
  touch(T);
  return 0;
}
extern "C" int MSK_XX_appendbarvars(void *task, int num, const int *dim)
{
  CHK(chknum(T, num, dim));
  for (int k = 0; k < num; ++k)
    if (dim[k] <= 0) return err(T, ERR_INVALID_SYM_MAT_DIM, "The dimension %d is not positive.", dim[k]);
  for (int k = 0; k < num; ++k) { T->bardim.push_back(dim[k]); T->barname.push_back(""); }
  touch(T);
  return 0;
}
extern "C" int MSK_XX_appendcone(void *task, int ct, double par, int nummem, const int *submem)
{
  CHK(chknum(T, nummem, submem));
  if (ct != CT_QUAD && ct != CT_RQUAD) return err(T, ERR_INV_CONE_TYPE, "The cone type %d is invalid.", ct);
  if (nummem < (ct == CT_QUAD ? 1 : 2)) return err(T, ERR_CONE_SIZE, "A cone of %d members is too small.", nummem);
  for (int k = 0; k < nummem; ++k) CHK(chkidx(T, submem[k], (long long)T->vbk.size(), "variable"));
  T->cones.push_back({ct, par, std::vector<int>(submem, submem + nummem), ""});
  touch(T);
  return 0;
}
extern "C" int MSK_XX_appendsparsesymmat(void *task, int dim, long long nz, const int *subi, const int *subj, const double *val, long long *idx)
{
  CHK(chknum(T, nz, subi)); CHK(chknum(T, nz, subj)); CHK(chknum(T, nz, val));
  if (dim <= 0) return err(T, ERR_INVALID_SYM_MAT_DIM, "The dimension %d is not positive.", dim);
  std::map<std::pair<int, int>, double> ent;
  for (long long k = 0; k < nz; ++k) { CHK(chktri(T, dim, subi[k], subj[k])); ent[{subi[k], subj[k]}] += val[k]; }
  *idx = mksym(T, dim, ent);
  return 0;
}
extern "C" int MSK_XX_getdimbarvarj(void *task, int j, int *dim)
{
  CHK(chkidx(T, j, (long long)T->bardim.size(), "semidefinite variable"));
  *dim = T->bardim[j];
  return 0;
}

extern "C" int MSK_XX_removevars(void *task, int num, const int *subset)
{
  std::vector<int> m;
  CHK(remap(T, num, subset, (int)T->vbk.size(), m, "variable"));
  compact(T->vbk, m); compact(T->vbl, m); compact(T->vbu, m); compact(T->vname, m); compact(T->vtype, m); compact(T->c, m);
  for (auto &r : T->rows) {
    std::map<int, double> n;
    for (auto &e : r) if (m[e.first] >= 0) n[m[e.first]] = e.second;
    r.swap(n);
  }
  for (auto &cn : T->cones) {
    std::vector<int> n;
    for (int j : cn.mem) if (m[j] >= 0) n.push_back(m[j]);
    cn.mem.swap(n);
  }
  touch(T);
  return 0;
}
extern "C" int MSK_XX_removecons(void *task, int num, const int *subset)
{
  std::vector<int> m;
  CHK(remap(T, num, subset, (int)T->cbk.size(), m, "constraint"));
  compact(T->cbk, m); compact(T->cbl, m); compact(T->cbu, m); compact(T->cname, m); compact(T->rows, m);
  std::map<std::pair<int, int>, Wsum> a;
  for (auto &e : T->bara) if (m[e.first.first] >= 0) a[{m[e.first.first], e.first.second}] = e.second;
  T->bara.swap(a);
  touch(T);
  return 0;
}
extern "C" int MSK_XX_removecones(void *task, int num, const int *subset)
{
  std::vector<int> m;
  CHK(remap(T, num, subset, (int)T->cones.size(), m, "cone"));
  compact(T->cones, m);
  touch(T);
  return 0;
}
extern "C" int MSK_XX_removebarvars(void *task, int num, const int *subset)
{
  std::vector<int> m;
  CHK(remap(T, num, subset, (int)T->bardim.size(), m, "semidefinite variable"));
  compact(T->bardim, m); compact(T->barname, m);
  std::map<int, Wsum> c;
  for (auto &e : T->barc) if (m[e.first] >= 0) c[m[e.first]] = e.second;
  T->barc.swap(c);
  std::map<std::pair<int, int>, Wsum> a;
  for (auto &e : T->bara) if (m[e.first.second] >= 0) a[{e.first.first, m[e.first.second]}] = e.second;
  T->bara.swap(a);
  touch(T);
  return 0;
}

extern "C" int MSK_XX_putconname(void *task, int i, const char *name) { CHK(chkidx(T, i, (long long)T->cname.size(), "constraint")); T->cname[i] = name ? name : ""; return 0; }
extern "C" int MSK_XX_putvarname(void *task, int j, const char *name) { CHK(chkidx(T, j, (long long)T->vname.size(), "variable")); T->vname[j] = name ? name : ""; return 0; }
extern "C" int MSK_XX_putconename(void *task, int j, const char *name) { CHK(chkidx(T, j, (long long)T->cones.size(), "cone")); T->cones[j].name = name ? name : ""; return 0; }
extern "C" int MSK_XX_putbarvarname(void *task, int j, const char *name) { CHK(chkidx(T, j, (long long)T->barname.size(), "semidefinite variable")); T->barname[j] = name ? name : ""; return 0; }
extern "C" int MSK_XX_putobjname(void *task, const char *name) { T->objname = name ? name : ""; return 0; }
extern "C" int MSK_XX_puttaskname(void *task, const char *name) { T->name = name ? name : ""; return 0; }

extern "C" int MSK_XX_putconboundslice(void *task, int first, int last, const int *bk, const double *bl, const double *bu)
{
  return putbounds(T, first, last, bk, bl, bu, T->cbk, T->cbl, T->cbu, "constraint");
}
extern "C" int MSK_XX_putvarboundslice(void *task, int first, int last, const int *bk, const double *bl, const double *bu)
{
  return putbounds(T, first, last, bk, bl, bu, T->vbk, T->vbl, T->vbu, "variable");
}
extern "C" int MSK_XX_putvarbound(void *task, int j, int bk, double bl, double bu)
{
  return putbounds(T, j, j + 1, &bk, &bl, &bu, T->vbk, T->vbl, T->vbu, "variable");
}
extern "C" int MSK_XX_putvartypelist(void *task, int num, const int *subj, const int *type)
{
  CHK(chknum(T, num, subj)); CHK(chknum(T, num, type));
  for (int k = 0; k < num; ++k) CHK(chkidx(T, subj[k], (long long)T->vbk.size(), "variable"));
  for (int k = 0; k < num; ++k) T->vtype[subj[k]] = type[k];
  touch(T);
  return 0;
}
extern "C" int MSK_XX_putbarcj(void *task, int j, long long num, const long long *sub, const double *w)
{
  CHK(chkidx(T, j, (long long)T->bardim.size(), "semidefinite variable"));
  Wsum s;
  CHK(mkwsum(T, num, sub, w, T->bardim[j], s));
  if (num == 0) T->barc.erase(j); else T->barc[j] = s;
  touch(T);
  return 0;
}
extern "C" int MSK_XX_putbaraij(void *task, int i, int j, long long num, const long long *sub, const double *w)
{
  CHK(chkidx(T, i, (long long)T->cbk.size(), "constraint"));
  CHK(chkidx(T, j, (long long)T->bardim.size(), "semidefinite variable"));
  Wsum s;
  CHK(mkwsum(T, num, sub, w, T->bardim[j], s));
  if (num == 0) T->bara.erase({i, j}); else T->bara[{i, j}] = s;
  touch(T);
  return 0;
}
extern "C" int MSK_XX_putclist(void *task, int num, const int *subj, const double *val)
{
  CHK(chknum(T, num, subj)); CHK(chknum(T, num, val));
  for (int k = 0; k < num; ++k) CHK(chkidx(T, subj[k], (long long)T->c.size(), "variable"));
  for (int k = 0; k < num; ++k) T->c[subj[k]] = val[k];
  touch(T);
  return 0;
}
extern "C" int MSK_XX_putcslice(void *task, int first, int last, const double *slice)
{
  if (first < last) { CHK(chkidx(T, first, (long long)T->c.size(), "variable")); CHK(chkidx(T, last - 1, (long long)T->c.size(), "variable")); }
  for (int j = first; j < last; ++j) T->c[j] = slice[j - first];
  touch(T);
  return 0;
}
extern "C" int MSK_XX_putcfix(void *task, double cfix) { T->cfix = cfix; touch(T); return 0; }
extern "C" int MSK_XX_putobjsense(void *task, int sense) { T->sense = sense; touch(T); return 0; }

extern "C" int MSK_XX_putaij(void *task, int i, int j, double aij)
{
  CHK(chkidx(T, i, (long long)T->rows.size(), "constraint"));
  CHK(chkidx(T, j, (long long)T->vbk.size(), "variable"));
  T->rows[i][j] = aij;
  touch(T);
  return 0;
}
extern "C" int MSK_XX_putaijlist64(void *task, long long num, const int *subi, const int *subj, const double *val)
{
  CHK(chknum(T, num, subi)); CHK(chknum(T, num, subj)); CHK(chknum(T, num, val));
  for (long long k = 0; k < num; ++k) {
    CHK(chkidx(T, subi[k], (long long)T->rows.size(), "constraint"));
    CHK(chkidx(T, subj[k], (long long)T->vbk.size(), "variable"));
  }
  for (long long k = 0; k < num; ++k) T->rows[subi[k]][subj[k]] = val[k];
  touch(T);
  return 0;
}
extern "C" int MSK_XX_putarow(void *task, int i, int nzi, const int *subi, const double *vali) { CHK(setrow(T, i, nzi, subi, vali)); touch(T); return 0; }
extern "C" int MSK_XX_putacol(void *task, int j, int nzj, const int *subj, const double *valj) { CHK(setcol(T, j, nzj, subj, valj)); touch(T); return 0; }
extern "C" int MSK_XX_putarowlist64(void *task, int num, const int *sub, const long long *ptrb, const long long *ptre, const int *asub, const double *aval)
{
  CHK(chknum(T, num, sub));
  for (int k = 0; k < num; ++k) CHK(setrow(T, sub[k], (int)(ptre[k] - ptrb[k]), asub + ptrb[k], aval + ptrb[k]));
  touch(T);
  return 0;
}
extern "C" int MSK_XX_putacollist64(void *task, int num, const int *sub, const long long *ptrb, const long long *ptre, const int *asub, const double *aval)
{
  CHK(chknum(T, num, sub));
  for (int k = 0; k < num; ++k) CHK(setcol(T, sub[k], (int)(ptre[k] - ptrb[k]), asub + ptrb[k], aval + ptrb[k]));
  touch(T);
  return 0;
}

/* barc's nonzeros are numbered by ascending j, bara's by ascending (i,j). */
template <class K>
static int nth(Task *t, const std::map<K, Wsum> &m, long long idx, typename std::map<K, Wsum>::const_iterator &it)
{
  CHK(chkidx(t, idx, (long long)m.size(), "nonzero"));
  it = m.begin(); std::advance(it, idx);
  return 0;
}
static int copywsum(Task *t, const Wsum &w, long long maxnum, long long *num, long long *sub, double *weights)
{
  *num = (long long)w.sub.size();
  if (maxnum < *num) return err(t, ERR_ARGUMENT_DIMENSION, "The output arrays hold %lld of %lld entries.", maxnum, *num);
  std::copy(w.sub.begin(), w.sub.end(), sub); std::copy(w.w.begin(), w.w.end(), weights);
  return 0;
}
extern "C" int MSK_XX_getnumbarcnz(void *task, long long *nz) { *nz = (long long)T->barc.size(); return 0; }
extern "C" int MSK_XX_getnumbaranz(void *task, long long *nz) { *nz = (long long)T->bara.size(); return 0; }
extern "C" int MSK_XX_getbarcsparsity(void *task, long long maxnumnz, long long *numnz, long long *idxj)
{
  *numnz = (long long)T->barc.size();
  if (maxnumnz < *numnz) return err(T, ERR_ARGUMENT_DIMENSION, "The output array is too short.");
  for (long long k = 0; k < *numnz; ++k) idxj[k] = k;
  return 0;
}
extern "C" int MSK_XX_getbarasparsity(void *task, long long maxnumnz, long long *numnz, long long *idxij)
{
  *numnz = (long long)T->bara.size();
  if (maxnumnz < *numnz) return err(T, ERR_ARGUMENT_DIMENSION, "The output array is too short.");
  for (long long k = 0; k < *numnz; ++k) idxij[k] = k;
  return 0;
}
extern "C" int MSK_XX_getbarcidxinfo(void *task, long long idx, long long *num)
{
  std::map<int, Wsum>::const_iterator it; CHK(nth(T, T->barc, idx, it));
  *num = (long long)it->second.sub.size();
  return 0;
}
extern "C" int MSK_XX_getbarcidxj(void *task, long long idx, int *j)
{
  std::map<int, Wsum>::const_iterator it; CHK(nth(T, T->barc, idx, it));
  *j = it->first;
  return 0;
}
extern "C" int MSK_XX_getbarcidx(void *task, long long idx, long long maxnum, int *j, long long *num, long long *sub, double *weights)
{
  std::map<int, Wsum>::const_iterator it; CHK(nth(T, T->barc, idx, it));
  *j = it->first;
  return copywsum(T, it->second, maxnum, num, sub, weights);
}
extern "C" int MSK_XX_getbaraidxinfo(void *task, long long idx, long long *num)
{
  std::map<std::pair<int, int>, Wsum>::const_iterator it; CHK(nth(T, T->bara, idx, it));
  *num = (long long)it->second.sub.size();
  return 0;
}
extern "C" int MSK_XX_getbaraidxij(void *task, long long idx, int *i, int *j)
{
  std::map<std::pair<int, int>, Wsum>::const_iterator it; CHK(nth(T, T->bara, idx, it));
  *i = it->first.first; *j = it->first.second;
  return 0;
}
extern "C" int MSK_XX_getbaraidx(void *task, long long idx, long long maxnum, int *i, int *j, long long *num, long long *sub, double *weights)
{
  std::map<std::pair<int, int>, Wsum>::const_iterator it; CHK(nth(T, T->bara, idx, it));
  *i = it->first.first; *j = it->first.second;
  return copywsum(T, it->second, maxnum, num, sub, weights);
}

extern "C" int MSK_XX_putbarcblocktriplet(void *task, long long num, const int *subj, const int *subk, const int *subl, const double *val)
{
  CHK(chknum(T, num, subj)); CHK(chknum(T, num, subk)); CHK(chknum(T, num, subl)); CHK(chknum(T, num, val));
  std::map<int, std::map<std::pair<int, int>, double>> by;
  for (long long k = 0; k < num; ++k) {
    CHK(chkidx(T, subj[k], (long long)T->bardim.size(), "semidefinite variable"));
    CHK(chktri(T, T->bardim[subj[k]], subk[k], subl[k]));
    by[subj[k]][{subk[k], subl[k]}] += val[k];
  }
  for (auto &e : by) T->barc[e.first] = Wsum{{mksym(T, T->bardim[e.first], e.second)}, {1.0}};
  touch(T);
  return 0;
}
extern "C" int MSK_XX_putbarablocktriplet(void *task, long long num, const int *subi, const int *subj, const int *subk, const int *subl, const double *val)
{
  CHK(chknum(T, num, subi)); CHK(chknum(T, num, subj)); CHK(chknum(T, num, subk)); CHK(chknum(T, num, subl)); CHK(chknum(T, num, val));
  std::map<std::pair<int, int>, std::map<std::pair<int, int>, double>> by;
  for (long long k = 0; k < num; ++k) {
    CHK(chkidx(T, subi[k], (long long)T->cbk.size(), "constraint"));
    CHK(chkidx(T, subj[k], (long long)T->bardim.size(), "semidefinite variable"));
    CHK(chktri(T, T->bardim[subj[k]], subk[k], subl[k]));
    by[{subi[k], subj[k]}][{subk[k], subl[k]}] += val[k];
  }
  for (auto &e : by) T->bara[e.first] = Wsum{{mksym(T, T->bardim[e.first.second], e.second)}, {1.0}};
  touch(T);
  return 0;
}
extern "C" int MSK_XX_getnumbarcblocktriplets(void *task, long long *num) { blocktriplets<int>(T, T->barc, nullptr, *num); return 0; }
extern "C" int MSK_XX_getnumbarablocktriplets(void *task, long long *num) { blocktriplets<std::pair<int, int>>(T, T->bara, nullptr, *num); return 0; }
extern "C" int MSK_XX_getbarcblocktriplet(void *task, long long maxnum, long long *num, int *subj, int *subk, int *subl, double *val)
{
  std::vector<std::pair<int, std::vector<double>>> out;
  blocktriplets<int>(T, T->barc, &out, *num);
  if (maxnum < *num) return err(T, ERR_ARGUMENT_DIMENSION, "The output arrays hold %lld of %lld entries.", maxnum, *num);
  for (size_t k = 0; k < out.size(); ++k) {
    subj[k] = out[k].first; subk[k] = (int)out[k].second[0]; subl[k] = (int)out[k].second[1]; val[k] = out[k].second[2];
  }
  return 0;
}

extern "C" int MSK_XX_probtypetostr(void *task, int pt, char *str)
{
  static const char *n[] = {"lo", "qo", "qcqo", "geco", "conic", "mixed"};
  CHK(chkidx(T, pt, 6, "problem type"));
  strcpy(str, n[pt]);
  return 0;
}
extern "C" int MSK_XX_prostatostr(void *task, int ps, char *str)
{
  static const char *n[] = {"unknown", "prim_and_dual_feas", "prim_feas", "dual_feas", "prim_infeas", "dual_infeas",
                            "prim_and_dual_infeas", "ill_posed", "near_prim_and_dual_feas", "near_prim_feas",
                            "near_dual_feas", "prim_infeas_or_unbounded"};
  CHK(chkidx(T, ps, 12, "problem status"));
  strcpy(str, n[ps]);
  return 0;
}
extern "C" int MSK_XX_commitchanges(void *) { return 0; }

extern "C" int MSK_XX_putnaintparam(void *task, const char *name, int v)
{
  if (strncmp(name, "MSK_IPAR_", 9) != 0) return err(T, ERR_PARAM_NAME, "%s is not an integer parameter.", name);
  T->ipar[name] = v;
  return 0;
}
extern "C" int MSK_XX_putnadouparam(void *task, const char *name, double v)
{
  if (strncmp(name, "MSK_DPAR_", 9) != 0) return err(T, ERR_PARAM_NAME, "%s is not a double parameter.", name);
  T->dpar[name] = v;
  return 0;
}

extern "C" int MSK_XX_optimizetrm(void *task, int *trm)
{
  Task *t = T;
  bool integer = std::count(t->vtype.begin(), t->vtype.end(), 1) > 0;
  bool conic = !t->cones.empty() || !t->bardim.empty();
  for (auto &s : t->sol) s = Solution();
  logline(t, "Problem: %zu constraints, %zu variables, %zu cones, %zu semidefinite variables",
          t->cbk.size(), t->vbk.size(), t->cones.size(), t->bardim.size());
  *trm = 0;
  t->iterations = 0; t->lastsolver = -1;
  if (integer && conic) {
    logline(t, "No solver here handles integer variables together with cones; solution status unknown");
    return 0;
  }
  return conic ? solve_sdpa(t) : solve_glpk(t);
}

extern "C" int MSK_XX_solutiondef(void *task, int which, int *isdef) { CHK(chkidx(T, which, 3, "solution")); *isdef = T->sol[which].def; return 0; }

static int getsol(Task *t, int which, Solution *&s)
{
  CHK(chkidx(t, which, 3, "solution"));
  s = &t->sol[which];
  if (!s->def) return err(t, 1265, "The solution is not defined.");
  return 0;
}
template <class V, class P>
static void out(const V &v, P *p) { if (p) std::copy(v.begin(), v.end(), p); }

extern "C" int MSK_XX_getsolution(void *task, int which, int *prosta, int *solsta, int *skc, int *skx, int *skn, double *xc, double *xx,
                       double *y, double *slc, double *suc, double *slx, double *sux, double *snx)
{
  Solution *s; CHK(getsol(T, which, s));
  *prosta = s->prosta; *solsta = s->solsta;
  out(s->skc, skc); out(s->skx, skx); out(s->skn, skn); out(s->xc, xc); out(s->xx, xx); out(s->y, y);
  out(s->slc, slc); out(s->suc, suc); out(s->slx, slx); out(s->sux, sux); out(s->snx, snx);
  return 0;
}
extern "C" int MSK_XX_getprimalobj(void *task, int which, double *v) { Solution *s; CHK(getsol(T, which, s)); *v = s->pobj; return 0; }
extern "C" int MSK_XX_getdualobj(void *task, int which, double *v) { Solution *s; CHK(getsol(T, which, s)); *v = s->dobj; return 0; }
extern "C" int MSK_XX_getbarxj(void *task, int which, int j, double *barxj)
{
  Solution *s; CHK(getsol(T, which, s)); CHK(chkidx(T, j, (long long)s->barx.size(), "semidefinite variable"));
  out(s->barx[j], barxj);
  return 0;
}
extern "C" int MSK_XX_getbarsj(void *task, int which, int j, double *barsj)
{
  Solution *s; CHK(getsol(T, which, s)); CHK(chkidx(T, j, (long long)s->bars.size(), "semidefinite variable"));
  out(s->bars[j], barsj);
  return 0;
}

/* Item numbers are those of the C# dinfitem, iinfitem and liinfitem enums. */
extern "C" int MSK_XX_getdouinf(void *task, int item, double *v)
{
  CHK(item < 0 || item > 69 ? err(T, ERR_INF_DOU_INDEX, "%d is not a double information item.", item) : 0);
  Solution *s = T->sol;
  switch (item) {
  case 32: *v = T->opttime; break;
  case 48: *v = s[SOL_BAS].dobj; break;
  case 51: *v = s[SOL_BAS].pobj; break;
  case 54: *v = s[SOL_ITG].pobj; break;
  case 60: *v = s[SOL_ITR].dobj; break;
  case 65: *v = s[SOL_ITR].pobj; break;
  default: *v = 0;
  }
  return 0;
}
extern "C" int MSK_XX_getintinf(void *task, int item, int *v)
{
  CHK(item < 0 || item > 96 ? err(T, ERR_INF_INT_INDEX, "%d is not an integer information item.", item) : 0);
  Solution *s = T->sol;
  switch (item) {
  case 17: *v = T->lastsolver == SOL_ITR ? T->iterations : 0; break;
  case 84: *v = T->lastsolver == SOL_BAS ? T->iterations : 0; break;
  case 51: *v = (int)T->bardim.size(); break;
  case 52: *v = (int)T->cbk.size(); break;
  case 53: *v = (int)T->cones.size(); break;
  case 54: *v = (int)std::count(T->vtype.begin(), T->vtype.end(), 1); break;
  case 56: *v = (int)T->vbk.size(); break;
  case 86: *v = s[SOL_BAS].prosta; break;
  case 87: *v = s[SOL_BAS].solsta; break;
  case 90: *v = s[SOL_ITG].prosta; break;
  case 91: *v = s[SOL_ITG].solsta; break;
  case 92: *v = s[SOL_ITR].prosta; break;
  case 93: *v = s[SOL_ITR].solsta; break;
  default: *v = 0;
  }
  return 0;
}
extern "C" int MSK_XX_getlintinf(void *task, int item, long long *v)
{
  CHK(item < 0 || item > 13 ? err(T, ERR_INF_LINT_INDEX, "%d is not a long information item.", item) : 0);
  *v = 0;
  if (item == 12) for (auto &r : T->rows) *v += (long long)r.size();
  return 0;
}

static void bounds(FILE *f, int bk, double bl, double bu)
{
  fprintf(f, " %s", bkname(bk));
  if (bk == BK_LO || bk == BK_FX || bk == BK_RA) fprintf(f, " lower %.17g", bl);
  if (bk == BK_UP || bk == BK_RA) fprintf(f, " upper %.17g", bu);
}
static void matrix(FILE *f, const Task *t, const Wsum &w, int n)
{
  std::vector<double> d = expand(t, w, n);
  for (int k = 0; k < n; ++k)
    for (int l = 0; l <= k; ++l)
      if (d[(size_t)k * n + l] != 0) fprintf(f, " (%d,%d) %.17g", k, l, d[(size_t)k * n + l]);
}

extern "C" int MSK_XX_writedata(void *task, const char *filename)
{
  Task *t = T;
  FILE *f = fopen(filename, "w");
  if (!f) return err(t, ERR_FILE_WRITE, "Could not open %s for writing.", filename);
  fprintf(f, "task %s\nobjective %s %s\n", t->name.c_str(), t->objname.c_str(), t->sense ? "maximize" : "minimize");
  for (size_t j = 0; j < t->c.size(); ++j) if (t->c[j] != 0) fprintf(f, "  c %zu %.17g\n", j, t->c[j]);
  fprintf(f, "  cfix %.17g\n", t->cfix);
  for (auto &e : t->barc) { fprintf(f, "  barc %d", e.first); matrix(f, t, e.second, t->bardim[e.first]); fprintf(f, "\n"); }
  fprintf(f, "constraints %zu\n", t->cbk.size());
  for (size_t i = 0; i < t->cbk.size(); ++i) {
    fprintf(f, "  %zu %s", i, t->cname[i].c_str());
    bounds(f, t->cbk[i], t->cbl[i], t->cbu[i]);
    for (auto &e : t->rows[i]) fprintf(f, " [%d] %.17g", e.first, e.second);
    fprintf(f, "\n");
  }
  for (auto &e : t->bara) {
    fprintf(f, "  bara %d %d", e.first.first, e.first.second);
    matrix(f, t, e.second, t->bardim[e.first.second]);
    fprintf(f, "\n");
  }
  fprintf(f, "variables %zu\n", t->vbk.size());
  for (size_t j = 0; j < t->vbk.size(); ++j) {
    fprintf(f, "  %zu %s %s", j, t->vname[j].c_str(), t->vtype[j] ? "integer" : "continuous");
    bounds(f, t->vbk[j], t->vbl[j], t->vbu[j]);
    fprintf(f, "\n");
  }
  fprintf(f, "cones %zu\n", t->cones.size());
  for (size_t k = 0; k < t->cones.size(); ++k) {
    fprintf(f, "  %zu %s %s", k, t->cones[k].name.c_str(), t->cones[k].type == CT_QUAD ? "quad" : "rquad");
    for (int j : t->cones[k].mem) fprintf(f, " %d", j);
    fprintf(f, "\n");
  }
  fprintf(f, "semidefinite variables %zu\n", t->bardim.size());
  for (size_t j = 0; j < t->bardim.size(); ++j) fprintf(f, "  %zu %s dimension %d\n", j, t->barname[j].c_str(), t->bardim[j]);
  fprintf(f, "parameters\n");
  for (auto &e : t->ipar) fprintf(f, "  %s %d\n", e.first.c_str(), e.second);
  for (auto &e : t->dpar) fprintf(f, "  %s %.17g\n", e.first.c_str(), e.second);
  if (fclose(f) != 0) return err(t, ERR_FILE_WRITE, "Could not write %s.", filename);
  return 0;
}
