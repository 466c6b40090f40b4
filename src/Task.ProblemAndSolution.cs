/*
 * Wraps the native task calls that build a problem, optimize it and read the results. Every method
 * follows one pattern. It takes the Monitor lock on this Task, copies the handle from Native,
 * checks array arguments in managed code, calls the native function, and passes the result code to
 * handle_res, which throws for codes of 1000 and above. Out values are returned only after that
 * check. The count and dimension queries feed the size checks in getsolution, getbarxj and
 * getbarsj, and appendsparsesymmat returns the long indexes that putbarcj takes.
 */
using StringBuilder = System.Text.StringBuilder;
using IntPtr = System.IntPtr;
namespace evnerel
{
  public partial class Task : System.IDisposable
  {
    /// <summary>Returns the number of columns.</summary>
    public int getnumvar()
    {
      // Every method here locks on this Task. The lock is reentrant, which lets getsolution call
      // the count getters while it already holds it.
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      int     numvar;
      // numvar is returned only after handle_res, which throws for codes of 1000 and above, so a
      // failed call never yields a count.
      res = MSK_XX_getnumvar(task, out numvar);
      handle_res(res);
      return numvar;
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Returns the number of rows.</summary>
    public int getnumcon()
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      int     numcon;
      // getsolution checks the row arrays skc, xc, y, slc and suc against this count.
      res = MSK_XX_getnumcon(task, out numcon);
      handle_res(res);
      return numcon;
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Returns the number of cones.</summary>
    public int getnumcone()
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      int     numcone;
      // getsolution reads this count only when an skn array is given.
      res = MSK_XX_getnumcone(task, out numcone);
      handle_res(res);
      return numcone;
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Returns the number of semidefinite variables.</summary>
    public int getnumbarvar()
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      int     numbarvar;
      // Reads only the count of semidefinite variables; getnumvar counts the ordinary columns
      // separately.
      res = MSK_XX_getnumbarvar(task, out numbarvar);
      handle_res(res);
      return numbarvar;
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Appends num empty rows.</summary>
    public void appendcons(int num)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      // num is passed through unchecked, so a zero or negative count is judged only by the native
      // result code.
      res = MSK_XX_appendcons(task, (num));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Appends num free columns.</summary>
    public void appendvars(int num)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      // As in appendcons, num is not checked in managed code.
      res = MSK_XX_appendvars(task, (num));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Appends one semidefinite variable for each dimension in dim.</summary>
    public void appendbarvars(int[] dim)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      // The null check has to come before dim.Length is read; an empty dim passes a count of 0.
      if (dim == null) throw new NullArrayException("Array argument \"dim\" may not be null");
      res = MSK_XX_appendbarvars(task, dim.Length, (dim));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Appends a cone over the columns in submem.</summary>
    public void appendcone(conetype ct, double conepar, int[] submem)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      if (submem == null) throw new NullArrayException("Array argument \"submem\" may not be null");
      // The cone's size is submem.Length, and conepar is passed as given.
      res = MSK_XX_appendcone(task, (ct), (conepar), submem.Length, (submem));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Appends a symmetric matrix given by its lower-triangular triplets and returns its index.</summary>
    public long appendsparsesymmat(int dim, int[] subi, int[] subj, double[] valij)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      if (subi == null) throw new NullArrayException("Array argument \"subi\" may not be null");
      if (subj == null) throw new NullArrayException("Array argument \"subj\" may not be null");
      if (valij == null) throw new NullArrayException("Array argument \"valij\" may not be null");
      // The count comes from subi, and subj and valij must match it exactly, unlike the slice
      // setters, which accept longer arrays. For a 2×2 matrix given as subi {0, 1, 1} and subj {0,
      // 0, 1}, num is 3.
      int     num          = subi.Length;
      if (num != subj.Length) throw new ArrayLengthException("appendsparsesymmat", "subj");
      if (num != valij.Length) throw new ArrayLengthException("appendsparsesymmat", "valij");
      long    idx;
      // idx comes back as a long, which is the type putbarcj expects in its sub array.
      res = MSK_XX_appendsparsesymmat(task, (dim), (num), (subi), (subj), (valij), out idx);
      handle_res(res);
      return idx;
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Returns the dimension of semidefinite variable j.</summary>
    public int getdimbarvarj(int j)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      int     dimbarvarj;
      // getbarxj and getbarsj use this dimension to size-check their output arrays.
      res = MSK_XX_getdimbarvarj(task, (j), out dimbarvarj);
      handle_res(res);
      return dimbarvarj;
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Removes the columns in subset; later indexes move down.</summary>
    public void removevars(int[] subset)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      if (subset == null) throw new NullArrayException("Array argument \"subset\" may not be null");
      // The count is subset.Length, so an empty subset passes 0; the indexes are sent as given,
      // with no managed range check.
      res = MSK_XX_removevars(task, subset.Length, (subset));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Removes the rows in subset; later indexes move down.</summary>
    public void removecons(int[] subset)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      if (subset == null) throw new NullArrayException("Array argument \"subset\" may not be null");
      res = MSK_XX_removecons(task, subset.Length, (subset));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Removes the cones in subset; later indexes move down.</summary>
    public void removecones(int[] subset)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      if (subset == null) throw new NullArrayException("Array argument \"subset\" may not be null");
      // As with removevars, an empty subset passes a count of 0, and the indexes go through
      // unchecked.
      res = MSK_XX_removecones(task, subset.Length, (subset));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Removes the semidefinite variables in subset; later indexes move down.</summary>
    public void removebarvars(int[] subset)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      if (subset == null) throw new NullArrayException("Array argument \"subset\" may not be null");
      res = MSK_XX_removebarvars(task, subset.Length, (subset));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Names row i.</summary>
    public void putconname(int i, string name)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      // The name is converted with Utils.String_to_UTF8 before the call; the index i is not
      // checked in managed code.
      res = MSK_XX_putconname(task, (i), Utils.String_to_UTF8(name));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Names column j.</summary>
    public void putvarname(int j, string name)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      // Works like putconname, but j is a column index.
      res = MSK_XX_putvarname(task, (j), Utils.String_to_UTF8(name));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Names cone j.</summary>
    public void putconename(int j, string name)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      res = MSK_XX_putconename(task, (j), Utils.String_to_UTF8(name));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Names semidefinite variable j.</summary>
    public void putbarvarname(int j, string name)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      res = MSK_XX_putbarvarname(task, (j), Utils.String_to_UTF8(name));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Names the objective.</summary>
    public void putobjname(string objname)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      res = MSK_XX_putobjname(task, Utils.String_to_UTF8(objname));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Names the task.</summary>
    public void puttaskname(string taskname)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      res = MSK_XX_puttaskname(task, Utils.String_to_UTF8(taskname));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Sets the bounds of the rows first to last-1.</summary>
    public void putconboundslice(int first, int last, boundkey[] bk, double[] bl, double[] bu)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      // The length checks run before the null checks but skip null arrays, so a short array raises
      // ArrayLengthException and a null one raises NullArrayException. Each array needs at least
      // last-first entries; with first 2 and last 5 it needs 3, and longer arrays pass.
      if (bk != null && bk.Length < last-first) throw new ArrayLengthException("putconboundslice", "bk");
      if (bl != null && bl.Length < last-first) throw new ArrayLengthException("putconboundslice", "bl");
      if (bu != null && bu.Length < last-first) throw new ArrayLengthException("putconboundslice", "bu");
      if (bk == null) throw new NullArrayException("Array argument \"bk\" may not be null");
      if (bl == null) throw new NullArrayException("Array argument \"bl\" may not be null");
      if (bu == null) throw new NullArrayException("Array argument \"bu\" may not be null");
      // If last is below first, last-first is negative and no length check fails, so the range is
      // judged only by the native call.
      res = MSK_XX_putconboundslice(task, (first), (last), (bk), (bl), (bu));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Sets the bounds of the columns first to last-1.</summary>
    public void putvarboundslice(int first, int last, boundkey[] bk, double[] bl, double[] bu)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      // Applies the same checks as putconboundslice to the column range first to last-1.
      if (bk != null && bk.Length < last-first) throw new ArrayLengthException("putvarboundslice", "bk");
      if (bl != null && bl.Length < last-first) throw new ArrayLengthException("putvarboundslice", "bl");
      if (bu != null && bu.Length < last-first) throw new ArrayLengthException("putvarboundslice", "bu");
      if (bk == null) throw new NullArrayException("Array argument \"bk\" may not be null");
      if (bl == null) throw new NullArrayException("Array argument \"bl\" may not be null");
      if (bu == null) throw new NullArrayException("Array argument \"bu\" may not be null");
      res = MSK_XX_putvarboundslice(task, (first), (last), (bk), (bl), (bu));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Sets the bounds of column j.</summary>
    public void putvarbound(int j, boundkey bk, double bl, double bu)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      // Unlike the slice form, nothing is checked here; bl and bu go through as given for the
      // chosen bk.
      res = MSK_XX_putvarbound(task, (j), (bk), (bl), (bu));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Sets the type of each column in subj.</summary>
    public void putvartypelist(int[] subj, variabletype[] vartype)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      if (subj == null) throw new NullArrayException("Array argument \"subj\" may not be null");
      if (vartype == null) throw new NullArrayException("Array argument \"vartype\" may not be null");
      // subj and vartype must have equal lengths; entry k sets the type of column subj[k].
      int     num          = subj.Length;
      if (num != vartype.Length) throw new ArrayLengthException("putvartypelist", "vartype");
      res = MSK_XX_putvartypelist(task, (num), (subj), (vartype));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Sets barc_j to the weighted sum of the symmetric matrices in sub.</summary>
    public void putbarcj(int j, long[] sub, double[] weights)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      if (sub == null) throw new NullArrayException("Array argument \"sub\" may not be null");
      if (weights == null) throw new NullArrayException("Array argument \"weights\" may not be null");
      // sub holds matrix indexes as returned by appendsparsesymmat, with weights[k] scaling
      // sub[k]; the two lengths must match exactly.
      int     num          = sub.Length;
      if (num != weights.Length) throw new ArrayLengthException("putbarcj", "weights");
      res = MSK_XX_putbarcj(task, (j), (num), (sub), (weights));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Sets the objective coefficients of the columns in subj.</summary>
    public void putclist(int[] subj, double[] val)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      if (subj == null) throw new NullArrayException("Array argument \"subj\" may not be null");
      if (val == null) throw new NullArrayException("Array argument \"val\" may not be null");
      // val[k] becomes the objective coefficient of column subj[k]; the two lengths must match
      // exactly.
      int     num          = subj.Length;
      if (num != val.Length) throw new ArrayLengthException("putclist", "val");
      res = MSK_XX_putclist(task, (num), (subj), (val));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Sets the objective coefficients of the columns first to last-1.</summary>
    public void putcslice(int first, int last, double[] slice)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      // slice needs at least last-first entries; with first 0 and last 2 it needs 2.
      if (slice != null && slice.Length < last-first) throw new ArrayLengthException("putcslice", "slice");
      if (slice == null) throw new NullArrayException("Array argument \"slice\" may not be null");
      res = MSK_XX_putcslice(task, (first), (last), (slice));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Sets the constant term of the objective.</summary>
    public void putcfix(double cfix)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      res = MSK_XX_putcfix(task, (cfix));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Sets the objective sense.</summary>
    public void putobjsense(objsense sense)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      res = MSK_XX_putobjsense(task, (sense));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Optimizes the task and returns the termination code.</summary>
    public rescode optimize()
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      rescode trmcode;
      // Only the call's own result code goes to handle_res. trmcode is returned unchecked, so a
      // termination code of 1000 or more reaches the caller as a value rather than an exception.
      res = MSK_XX_optimizetrm(task, out trmcode);
      handle_res(res);
      return trmcode;
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Tells whether solution whichsol is defined.</summary>
    public bool solutiondef(soltype whichsol)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      int     isdef;
      res = MSK_XX_solutiondef(task, (whichsol), out isdef);
      handle_res(res);
      // Any nonzero flag from the engine counts as defined.
      return isdef != 0;
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Reads solution whichsol; a null array is not filled.</summary>
    public void getsolution(soltype whichsol, out prosta prosta, out solsta solsta, stakey[] skc, stakey[] skx, stakey[] skn, double[] xc, double[] xx, double[] y, double[] slc, double[] suc, double[] slx, double[] sux, double[] snx)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      // The counts are read under the lock this method already holds, so no other caller on this
      // Task can add or remove rows or columns between these checks and the native fill.
      int     numcon       = getnumcon(), numvar = getnumvar();
      if (skc != null && skc.Length < numcon) throw new ArrayLengthException("getsolution", "skc");
      if (xc != null && xc.Length < numcon) throw new ArrayLengthException("getsolution", "xc");
      if (y != null && y.Length < numcon) throw new ArrayLengthException("getsolution", "y");
      if (slc != null && slc.Length < numcon) throw new ArrayLengthException("getsolution", "slc");
      if (suc != null && suc.Length < numcon) throw new ArrayLengthException("getsolution", "suc");
      if (skx != null && skx.Length < numvar) throw new ArrayLengthException("getsolution", "skx");
      if (xx != null && xx.Length < numvar) throw new ArrayLengthException("getsolution", "xx");
      if (slx != null && slx.Length < numvar) throw new ArrayLengthException("getsolution", "slx");
      if (sux != null && sux.Length < numvar) throw new ArrayLengthException("getsolution", "sux");
      if (snx != null && snx.Length < numvar) throw new ArrayLengthException("getsolution", "snx");
      // getnumcone is called only when skn is given. Null arrays skip every check and pass through
      // to the native call as null.
      if (skn != null && skn.Length < getnumcone()) throw new ArrayLengthException("getsolution", "skn");
      res = MSK_XX_getsolution(task, (whichsol), out prosta, out solsta, (skc), (skx), (skn), (xc), (xx), (y), (slc), (suc), (slx), (sux), (snx));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Returns the primal objective value of solution whichsol.</summary>
    public double getprimalobj(soltype whichsol)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      double  primalobj;
      // The value is returned only if handle_res did not throw.
      res = MSK_XX_getprimalobj(task, (whichsol), out primalobj);
      handle_res(res);
      return primalobj;
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Returns the dual objective value of solution whichsol.</summary>
    public double getdualobj(soltype whichsol)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      double  dualobj;
      // This value and getprimalobj's are taken under two separate locks, not one, so reading both
      // is not a single atomic step.
      res = MSK_XX_getdualobj(task, (whichsol), out dualobj);
      handle_res(res);
      return dualobj;
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Reads the lower triangle, column by column, of barx_j in solution whichsol.</summary>
    public void getbarxj(soltype whichsol, int j, double[] barxj)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      if (barxj == null) throw new NullArrayException("Array argument \"barxj\" may not be null");
      int     dim          = getdimbarvarj(j);
      // The lower triangle of a dim×dim matrix has dim*(dim+1)/2 entries, so dim 3 needs a barxj
      // of length at least 6.
      if (barxj != null && barxj.Length < dim*(dim+1)/2) throw new ArrayLengthException("getbarxj", "barxj");
      res = MSK_XX_getbarxj(task, (whichsol), (j), (barxj));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Reads the lower triangle, column by column, of bars_j in solution whichsol.</summary>
    public void getbarsj(soltype whichsol, int j, double[] barsj)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      if (barsj == null) throw new NullArrayException("Array argument \"barsj\" may not be null");
      int     dim          = getdimbarvarj(j);
      // Uses the same size rule as getbarxj: dim 4 needs at least 10 entries.
      if (barsj != null && barsj.Length < dim*(dim+1)/2) throw new ArrayLengthException("getbarsj", "barsj");
      res = MSK_XX_getbarsj(task, (whichsol), (j), (barsj));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Returns an information item.</summary>
    public double getdouinf(dinfitem which)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      double value;
      res = MSK_XX_getdouinf(task, (which), out value);
      handle_res(res);
      return value;
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Returns an information item.</summary>
    public int getintinf(iinfitem which)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      int value;
      // which is passed by its enum number; for example, sol_itr_solsta is sent as 93.
      res = MSK_XX_getintinf(task, (which), out value);
      handle_res(res);
      return value;
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Returns an information item.</summary>
    public long getlintinf(liinfitem which)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      long value;
      // The result is a 64-bit long, unlike getintinf's int.
      res = MSK_XX_getlintinf(task, (which), out value);
      handle_res(res);
      return value;
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Writes a listing of the task to filename.</summary>
    public void writedata(string filename)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      // The file name is converted by Utils.String_to_UTF8; any result code of 1000 or more throws
      // with the engine's message.
      res = MSK_XX_writedata(task, Utils.String_to_UTF8(filename));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Sets an integer parameter by name.</summary>
    public void putnaintparam(string paramname, int parvalue)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      // The parameter is chosen by a name string rather than an enum; if the engine answers with a
      // code of 1000 or more, handle_res throws with its message.
      res = MSK_XX_putnaintparam(task, Utils.String_to_UTF8(paramname), (parvalue));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Sets a double parameter by name.</summary>
    public void putnadouparam(string paramname, double parvalue)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      // Works like putnaintparam, for double-valued parameters.
      res = MSK_XX_putnadouparam(task, Utils.String_to_UTF8(paramname), (parvalue));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
  }
}
