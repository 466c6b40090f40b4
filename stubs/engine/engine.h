/* Stand-in for the native engine library that src/Task.cs and src/Env.cs import, which cannot be
   had here. It keeps every task's data for real and answers from it; optimize hands the problem
   to GLPK (linear and mixed-integer) or SDPA (conic and semidefinite). Shared declarations. */
#ifndef ENGINE_H
#define ENGINE_H
#include <map>
#include <string>
#include <utility>
#include <vector>

enum { BK_LO = 0, BK_UP = 1, BK_FX = 2, BK_FR = 3, BK_RA = 4 };
enum { SK_UNK = 0, SK_BAS = 1, SK_SUPBAS = 2, SK_LOW = 3, SK_UPR = 4, SK_FIX = 5 };
enum { SOL_ITR = 0, SOL_BAS = 1, SOL_ITG = 2 };
enum { PRO_UNKNOWN = 0, PRO_PRIM_AND_DUAL_FEAS = 1, PRO_PRIM_FEAS = 2, PRO_DUAL_FEAS = 3,
       PRO_PRIM_INFEAS = 4, PRO_DUAL_INFEAS = 5 };
enum { SOL_UNKNOWN = 0, SOL_OPTIMAL = 1, SOL_PRIM_FEAS = 2, SOL_DUAL_FEAS = 3,
       SOL_PRIM_AND_DUAL_FEAS = 4, SOL_PRIM_INFEAS_CER = 5, SOL_DUAL_INFEAS_CER = 6,
       SOL_INTEGER_OPTIMAL = 14 };
enum { CT_QUAD = 0, CT_RQUAD = 1 };

struct Symmat { int dim; std::vector<int> i, j; std::vector<double> v; };  /* lower triangle */
struct Wsum { std::vector<long long> sub; std::vector<double> w; };        /* sum w[k]*sym[sub[k]] */
struct Cone { int type; double par; std::vector<int> mem; std::string name; };

struct Solution {
  bool def = false;
  int prosta = 0, solsta = 0;
  double pobj = 0, dobj = 0;
  std::vector<int> skc, skx, skn;
  std::vector<double> xc, xx, y, slc, suc, slx, sux, snx;
  std::vector<std::vector<double>> barx, bars;  /* lower triangle, column by column */
};

typedef void (*streamfunc)(void *handle, const char *msg);

struct Env { std::string licensepath; };

struct Task {
  Env *env = nullptr;
  std::string name, objname, lasterr;
  int lastcode = 0;
  std::vector<int> vbk, vtype; std::vector<double> vbl, vbu, c; std::vector<std::string> vname;
  std::vector<int> cbk; std::vector<double> cbl, cbu; std::vector<std::string> cname;
  std::vector<std::map<int, double>> rows;  /* A, row by row */
  double cfix = 0; int sense = 0;
  std::vector<Cone> cones;
  std::vector<int> bardim; std::vector<std::string> barname;
  std::vector<Symmat> syms;
  std::map<int, Wsum> barc;
  std::map<std::pair<int, int>, Wsum> bara;
  std::map<std::string, int> ipar;
  std::map<std::string, double> dpar;
  Solution sol[3];
  void *strmhandle[4] = {0, 0, 0, 0};
  streamfunc strmfunc[4] = {0, 0, 0, 0};
  double opttime = 0; int iterations = 0; int lastsolver = -1;
};

void logline(Task *t, const char *fmt, ...);
/* Dense n x n (row-major) matrix of a weighted sum of stored symmetric matrices. */
std::vector<double> expand(const Task *t, const Wsum &w, int n);
/* From x, barx and the row duals y: xc, reduced costs, slc/suc/slx/sux/snx split by the bounds
   present, bars, and both objective values. */
void finish_solution(Task *t, Solution &s);
int solve_glpk(Task *t);
int solve_sdpa(Task *t);
#endif
