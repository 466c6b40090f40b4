/*
 * Wraps one solver Env and Task and keeps the model's variables and constraints in lists, with
 * name maps for the named ones. Builders add rows, columns, cones and semidefinite variables
 * through the Task_append_* calls, each of which returns the index of the first new item, and then
 * set bounds, coefficients and the objective through the Task_put* calls. Every call that changes
 * the task goes through Edit, which clears Synched. Task_solve optimizes, copies each defined
 * solution into Sol_itr, Sol_bas and Sol_itg, and then sets Synched. Task_cleanup trims the task
 * back to earlier counts, and Dispose releases the task before its environment.
 */
using System;
using System.Collections.Generic;
using evnerel.fusion.Utils;

namespace evnerel.fusion
{
  /// <summary>
  /// Owns the environment and task behind a Model, the registry of its variables and constraints,
  /// and the solutions read back after a solve. Every Task_ member is a thin use of the Task API.
  /// </summary>
  public abstract class BaseModel : IDisposable {
    /// <summary>
    /// Created first in the constructor and disposed last, because the task is built from it.
    /// </summary>
    private Env env;
    private Task task;
    /// <summary>
    /// Holds every added variable in order of addition, named or not, and NumVariables counts this
    /// list. Varmap holds only the named ones.
    /// </summary>
    private List<Variable> Vars = new List<Variable> ();
    private List<Constraint> Cons = new List<Constraint> ();
    /// <summary>
    /// Filled through the indexer, so adding a second variable under an existing name replaces the
    /// map entry while both variables stay in Vars. Conmap follows the same rule for constraints.
    /// </summary>
    private Dictionary<string, Variable> Varmap = new Dictionary<string, Variable> ();
    private Dictionary<string, Constraint> Conmap = new Dictionary<string, Constraint> ();

    /// <summary>
    /// Task_solve fills these. Each one is null when the task defines no solution of that kind.
    /// Later edits leave them in place, so only Synched shows whether they still match the task.
    /// </summary>
    protected internal SolutionStruct Sol_itr, Sol_bas, Sol_itg;
    /// <summary>True after a solve, false after any change to the task.</summary>
    protected internal bool Synched;

    /// <summary>
    /// A null licfile or name skips that call and leaves the env or task as created. The license
    /// path is set on env before the task is made from it.
    /// </summary>
    protected BaseModel (string name, string licfile) {
      env = new Env ();
      if (licfile != null)
        env.putlicensepath (licfile);
      task = new Task (env, 0, 0);
      if (name != null)
        task.puttaskname (name);
    }

    /// <summary>
    /// The task is released before the env it was created from.
    /// </summary>
    public virtual void Dispose () {
      task.Dispose ();
      env.Dispose ();
    }

    /// <summary>The task, for a change: the solutions no longer match it.</summary>
    private Task Edit () { Synched = false; return task; }

    /// <summary>
    /// Null names are never put in the maps, so a null name gives false here. Testing for null
    /// first also avoids the ArgumentNullException that Dictionary.ContainsKey throws for a null
    /// key.
    /// </summary>
    protected internal bool HasVariable (string name) { return name != null && Varmap.ContainsKey (name); }
    protected internal bool HasConstraint (string name) { return name != null && Conmap.ContainsKey (name); }
    protected internal void AddVariable (string name, Variable v) { Vars.Add (v); if (name != null) Varmap[name] = v; }
    protected internal void AddConstraint (string name, Constraint c) { Cons.Add (c); if (name != null) Conmap[name] = c; }
    /// <summary>
    /// Returns null for a null or unknown name instead of throwing, so callers must check the
    /// result.
    /// </summary>
    protected internal Variable Get_variable (string name) { Variable v; return name != null && Varmap.TryGetValue (name, out v) ? v : null; }
    protected internal Constraint Get_constraint (string name) { Constraint c; return name != null && Conmap.TryGetValue (name, out c) ? c : null; }
    protected internal int NumVariables () { return Vars.Count; }

    /// <summary>
    /// These counts come from the task itself, not from Vars or Cons. They are the figures that
    /// Task_cleanup trims back to.
    /// </summary>
    protected internal int Task_numvar () { return task.getnumvar (); }
    protected internal int Task_numcon () { return task.getnumcon (); }
    protected internal int Task_numcone () { return task.getnumcone (); }
    protected internal int Task_numbarvar () { return task.getnumbarvar (); }

    /// <summary>
    /// The count is read before appending, so the result is the index of the first new row. For
    /// example, with 3 rows, num 2 adds rows 3 and 4 and returns 3. Only the append goes through
    /// Edit, since only the append changes the task.
    /// </summary>
    protected internal int Task_append_con (int num) { int first = task.getnumcon (); Edit ().appendcons (num); return first; }
    protected internal int Task_append_var (int num) { int first = task.getnumvar (); Edit ().appendvars (num); return first; }
    /// <summary>Appends m semidefinite variables of dimension n.</summary>
    protected internal int Task_append_barvar (int n, int m) {
      // Read before the append, so the value returned is the index of the first of the m new
      // semidefinite variables.
      int first = task.getnumbarvar ();
      Edit ().appendbarvars (Tools.Makevector (n, m));
      return first;
    }
    protected internal int Task_append_barmatrix (int dim, int[] subi, int[] subj, double[] val) {
      // The index returned here is the mat argument that Task_putbaraij and Task_putbarcj take.
      return (int)Edit ().appendsparsesymmat (dim, subi, subj, val);
    }
    protected internal int Task_append_quadcone (int conem, int first, int conen) { return Append_cones (conetype.quad, conem, first, conen); }
    protected internal int Task_append_rquadcone (int conem, int first, int conen) { return Append_cones (conetype.rquad, conem, first, conen); }
    /// <summary>Cone k is over the columns first+k*conem .. first+(k+1)*conem-1.</summary>
    private int Append_cones (conetype ct, int conem, int first, int conen) {
      // Worked case: conem 3, first 10 and conen 2 add two cones, over columns 10..12 and 13..15,
      // and the method returns the old cone count. conen 0 appends nothing and returns the current
      // count.
      int cone = task.getnumcone ();
      for (int k = 0; k < conen; ++k)
        Edit ().appendcone (ct, 0.0, Tools.Range (first+k*conem, first+(k+1)*conem));
      return cone;
    }
    protected internal int Task_barvardim (int j) { return task.getdimbarvarj (j); }

    /// <summary>
    /// Naming calls use task directly rather than Edit, so renaming leaves Synched unchanged.
    /// </summary>
    protected internal void Task_con_name (int i, string name) { task.putconname (i, name); }
    protected internal void Task_var_name (int j, string name) { task.putvarname (j, name); }
    protected internal void Task_cone_name (int k, string name) { task.putconename (k, name); }
    protected internal void Task_barvar_name (int j, string name) { task.putbarvarname (j, name); }
    protected internal void Task_putobjectivename (string name) { task.putobjname (name); }

    /// <summary>
    /// One copy of bk per row or column in the slice, because the slice calls take one key per
    /// index.
    /// </summary>
    private static boundkey[] Keys (boundkey bk, int n) {
      boundkey[] r = new boundkey[n];
      for (int k = 0; k < n; ++k) r[k] = bk;
      return r;
    }
    private void Con_bounds (int first, int last, boundkey bk, double[] lb, double[] ub) {
      // The slice covers first..last-1, so its length is last-first. A null side is replaced by a
      // zero array of that length, since the slice call needs both arrays. For example,
      // Task_con_putboundslice_lo(5, 8, rhs) sends three lo keys, rhs as the lower bounds and
      // three zeros as the upper bounds.
      Edit ().putconboundslice (first, last, Keys (bk, last-first), lb ?? new double[last-first], ub ?? new double[last-first]);
    }
    private void Var_bounds (int first, int last, boundkey bk, double[] lb, double[] ub) {
      Edit ().putvarboundslice (first, last, Keys (bk, last-first), lb ?? new double[last-first], ub ?? new double[last-first]);
    }
    protected internal void Task_con_putboundslice_fr (int first, int last) { Con_bounds (first, last, boundkey.fr, null, null); }
    protected internal void Task_con_putboundslice_lo (int first, int last, double[] rhs) { Con_bounds (first, last, boundkey.lo, rhs, null); }
    protected internal void Task_con_putboundslice_up (int first, int last, double[] rhs) { Con_bounds (first, last, boundkey.up, null, rhs); }
    /// <summary>
    /// rhs goes to both sides, so each row gets a fixed bound equal to its entry.
    /// </summary>
    protected internal void Task_con_putboundslice_fx (int first, int last, double[] rhs) { Con_bounds (first, last, boundkey.fx, rhs, rhs); }
    protected internal void Task_con_putboundslice_ra (int first, int last, double[] lb, double[] ub) { Con_bounds (first, last, boundkey.ra, lb, ub); }
    protected internal void Task_var_putboundslice_fr (int first, int last) { Var_bounds (first, last, boundkey.fr, null, null); }
    protected internal void Task_var_putboundslice_lo (int first, int last, double[] rhs) { Var_bounds (first, last, boundkey.lo, rhs, null); }
    protected internal void Task_var_putboundslice_up (int first, int last, double[] rhs) { Var_bounds (first, last, boundkey.up, null, rhs); }
    protected internal void Task_var_putboundslice_fx (int first, int last, double[] rhs) { Var_bounds (first, last, boundkey.fx, rhs, rhs); }
    protected internal void Task_var_putboundslice_ra (int first, int last, double[] lb, double[] ub) { Var_bounds (first, last, boundkey.ra, lb, ub); }

    /// <summary>
    /// Each column listed in subj is typed integer. An empty subj sends two empty lists.
    /// </summary>
    protected internal void Task_var_putintlist (int[] subj) {
      variabletype[] t = new variabletype[subj.Length];
      for (int k = 0; k < t.Length; ++k) t[k] = variabletype.type_int;
      Edit ().putvartypelist (subj, t);
    }

    /// <summary>Row first+k gets the entries ptrb[k] .. ptrb[k+1]-1 of subj and cof.</summary>
    protected internal void Task_putarowslice (int first, int last, long[] ptrb, int[] subj, double[] cof) {
      // ptrb holds n+1 offsets, which are split into begin offsets ptrb[0..n-1] and end offsets
      // ptrb[1..n]. For example, first 4, last 6 and ptrb {0,2,5} give row 4 entries 0..1 and row
      // 5 entries 2..4.
      int n = last-first;
      long[] ptrb_ = new long[n], ptre = new long[n];
      Tools.Arraycopy (ptrb, 0, ptrb_, 0, n);
      Tools.Arraycopy (ptrb, 1, ptre, 0, n);
      Edit ().putarowlist (Tools.Range (first, last), ptrb_, ptre, subj, cof);
    }
    /// <summary>
    /// The count num is moved to the first argument of putaijlist.
    /// </summary>
    protected internal void Task_putaijlist (int[] subi, int[] subj, double[] val, long num) { Edit ().putaijlist (num, subi, subj, val); }
    /// <summary>
    /// The single weight 1.0 makes barA(i,j) exactly matrix mat. Task_putbarcj does the same for
    /// the objective.
    /// </summary>
    protected internal void Task_putbaraij (int i, int j, int mat) { Edit ().putbaraij (i, j, new long[] { mat }, new double[] { 1.0 }); }
    protected internal void Task_putbarcj (int j, int mat) { Edit ().putbarcj (j, new long[] { mat }, new double[] { 1.0 }); }

    /// <summary>Sets the sense, c (duplicate columns summed, all others zero) and cfix.</summary>
    protected internal void Task_putobjective (bool maximize, int[] subj, double[] cof, double cfix) {
      // Builds a dense c over every current column, so any earlier objective coefficient not
      // listed is reset to zero. Duplicate indexes are summed: subj {2,0,2} with cof {1,4,3} and n
      // 4 give c {4,0,4,0}. An index outside 0..n-1 throws IndexOutOfRangeException.
      Task t = Edit ();
      int n = t.getnumvar ();
      double[] c = new double[n];
      for (int k = 0; k < subj.Length; ++k) c[subj[k]] += cof[k];
      t.putobjsense (maximize ? objsense.maximize : objsense.minimize);
      t.putcslice (0, n, c);
      t.putcfix (cfix);
    }

    /// <summary>Removes whatever was appended beyond the given counts.</summary>
    protected internal void Task_cleanup (int numvar, int numcon, int numcone, int numbarvar) {
      // Each step removes indexes from the saved count up to the current count. For example,
      // numvar 5 with 8 columns removes columns 5, 6 and 7. Cones are removed first, because each
      // one is defined over columns that the next step removes.
      Task t = Edit ();
      t.removecones (Tools.Range (numcone, t.getnumcone ()));
      t.removevars (Tools.Range (numvar, t.getnumvar ()));
      t.removecons (Tools.Range (numcon, t.getnumcon ()));
      t.removebarvars (Tools.Range (numbarvar, t.getnumbarvar ()));
    }

    /// <summary>
    /// Maps the relation to a bound key: LessThan gives up, GreaterThan gives lo, EqualsTo gives
    /// fx, and every other key, cones included, gives fr. bound is sent as both sides and the key
    /// decides which side counts. The later calls use task directly because Task_append_var has
    /// already cleared Synched.
    /// </summary>
    protected internal int Alloc_linearvar (string name, RelationKey relkey, double bound) {
      int j = Task_append_var (1);
      boundkey bk = relkey == RelationKey.LessThan ? boundkey.up : relkey == RelationKey.GreaterThan ? boundkey.lo
                  : relkey == RelationKey.EqualsTo ? boundkey.fx : boundkey.fr;
      task.putvarbound (j, bk, bound, bound);
      if (name != null) task.putvarname (j, name);
      return j;
    }
    protected internal int Alloc_rangedvar (string name, double lb, double ub) {
      int j = Task_append_var (1);
      task.putvarbound (j, boundkey.ra, lb, ub);
      if (name != null) task.putvarname (j, name);
      return j;
    }

    /// <summary>Optimizes, then reads back each solution that the task defines.</summary>
    protected internal void Task_solve () {
      // If optimize throws, the lines below never run, so the old Sol_* values and a false Synched
      // remain. Synched is set only after all three reads succeed.
      task.optimize ();
      Sol_itr = Read_solution (soltype.itr);
      Sol_bas = Read_solution (soltype.bas);
      Sol_itg = Read_solution (soltype.itg);
      Synched = true;
    }

    /// <summary>
    /// Returns null for a solution type the task does not define. The arrays are sized from the
    /// task's counts at read time, which may differ from their size at solve time if the task has
    /// changed since.
    /// </summary>
    private SolutionStruct Read_solution (soltype which) {
      if (!task.solutiondef (which)) return null;
      int m = task.getnumcon (), n = task.getnumvar (), nbar = task.getnumbarvar ();
      prosta ps; solsta ss;
      double[] xc = new double[m], xx = new double[n], y = new double[m], slc = new double[m], suc = new double[m],
               slx = new double[n], sux = new double[n], snx = new double[n];
      task.getsolution (which, out ps, out ss, null, null, null, xc, xx, y, slc, suc, slx, sux, snx);
      var s = new SolutionStruct (ss) { Xc = xc, Xx = xx, Y = y, Slc = slc, Suc = suc, Slx = slx, Sux = sux, Snx = snx,
                                        Pobj = task.getprimalobj (which), Dobj = task.getdualobj (which),
                                        Barx = new double[nbar][], Bars = new double[nbar][] };
      for (int j = 0; j < nbar; ++j) {
        int d = task.getdimbarvarj (j);
        // Each semidefinite value is stored as a packed triangle of d*(d+1)/2 entries. For
        // example, d 3 gives 6 entries.
        s.Barx[j] = new double[d*(d+1)/2];
        s.Bars[j] = new double[d*(d+1)/2];
        task.getbarxj (which, j, s.Barx[j]);
        task.getbarsj (which, j, s.Bars[j]);
      }
      return s;
    }

    /// <summary>
    /// Passes each log message to the writer exactly as received, with no line breaks added.
    /// </summary>
    private class LogStream : Stream {
      private System.IO.TextWriter W;
      public LogStream (System.IO.TextWriter w) { W = w; }
      public override void streamCB (string msg) { W.Write (msg); }
    }

    /// <summary>Sends the task's log to h; null detaches.</summary>
    protected internal void Task_setLogHandler (System.IO.TextWriter h) {
      // A new wrapper is made on every non-null call, and null removes the log stream.
      task.set_Stream (streamtype.log, h == null ? null : new LogStream (h));
    }

    protected internal double Task_get_dinf (string name) {
      dinfitem item;
      // The name is resolved through SolverInfo before the task is queried, so an unknown name
      // throws NameError and the task is never asked. The two methods below follow the same order
      // for int and long items.
      if (!SolverInfo.getdouinf (name, out item)) throw new NameError ("Unknown information item '"+name+"'");
      return task.getdouinf (item);
    }
    protected internal int Task_get_iinf (string name) {
      iinfitem item;
      if (!SolverInfo.getintinf (name, out item)) throw new NameError ("Unknown information item '"+name+"'");
      return task.getintinf (item);
    }
    protected internal long Task_get_liinf (string name) {
      liinfitem item;
      if (!SolverInfo.getlintinf (name, out item)) throw new NameError ("Unknown information item '"+name+"'");
      return task.getlintinf (item);
    }

    protected internal void Task_write (string filename) { task.writedata (filename); }
    /// <summary>
    /// The int overload goes to the integer setter and the double overload to the double one.
    /// Neither goes through Edit, so changing a parameter leaves Synched and the stored solutions
    /// as they are.
    /// </summary>
    protected internal void Task_put_param (string name, int value) { task.putnaintparam (name, value); }
    protected internal void Task_put_param (string name, double value) { task.putnadouparam (name, value); }
  }
}
