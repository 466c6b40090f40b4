using evnerel;
using static evnerel.Env;
using StringBuilder = System.Text.StringBuilder;
using IntPtr = System.IntPtr;
namespace evnerel
{
  public partial class Task : System.IDisposable
  {
    /// <param name="probtype"> The problem type. </param>
    /// <param name="str"> String corresponding to the problem type. </param>
    public void probtypetostr(problemtype probtype, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] StringBuilder str)
    {
      // Each call runs under a lock on this instance, so calls on one Task from several threads
      // take turns. Any other code that locks on the same object also waits.
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      // Native is read inside the lock, so every native call in the method uses the handle current
      // when the lock was taken.
      IntPtr  task         = Native;
      byte[]  str_          = null;
      int     str_len_      = 0;
      int     str_offset_   = 0;
      /* Array constructor */ 
          str_len_ = (1024);
          str_offset_ = str_len_;
          str_ = new byte[str_offset_];
    
      res = MSK_XX_probtypetostr(task, (probtype),str_);
      handle_res(res);
      // str is cleared first, so it holds only the new text whatever it held before. The bytes are
      // decoded as UTF-8, and only after handle_res has seen the result code.
      str.Length = 0; str.Append(Utils.UTF8_to_String(str_));
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <param name="prosta"> Problem status. </param>
    /// <param name="str"> String corresponding to the problem status. </param>
    public void prostatostr(prosta prosta, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)] StringBuilder str)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      byte[]  str_          = null;
      int     str_len_      = 0;
      int     str_offset_   = 0;
      /* Array constructor */ 
          str_len_ = (1024);
          str_offset_ = str_len_;
          str_ = new byte[str_offset_];
    
      res = MSK_XX_prostatostr(task, (prosta),str_);
      handle_res(res);
      // str is emptied before the decoded text is appended, so earlier contents never remain.
      str.Length = 0; str.Append(Utils.UTF8_to_String(str_));
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>Commits all cached problem changes</summary>
    /// <remarks>
    /// <para>
    ///   Commits all cached problem changes to the task. Note that, in general, it is not
    ///   possible to read the updated problem with API functions before
    ///   <c>commitchanges</c> is called.
    /// </para>
    /// </remarks>
    public void commitchanges()
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      // This takes the same lock as the edit methods, so it cannot interleave with an edit made on
      // another thread through this instance.
      res = MSK_XX_commitchanges(task);
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>
    ///  Changes a single value in the coefficient matrix.
    /// </summary>
    /// <param name="i">Constraint (row) index.</param>
    /// <param name="j">Variable (column) index.</param>
    /// <param name="aij">New coefficient.</param>
    public void putaij(int i, int j, double aij)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      // i and j go to the native call as they are. The call's result code goes to handle_res
      // before the lock is released.
      res = MSK_XX_putaij(task, (i), (j), (aij));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>
    ///  Changes a list of values in the coefficient matrix.
    /// </summary>
    /// <param name="subi">Constraint (row) position.</param>
    /// <param name="subj">Variable (column) position of each new coefficient.</param>
    /// <param name="valij">New coefficients.</param>
    public void putaijlist(int[] subi, int[] subj, double[] valij)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      long    num = 0;
        { 
          bool dim_mismatch = false;
          if (subi != null) {
            if (!dim_mismatch) { num=subi.Length; dim_mismatch = true; }
            else if (num != subi.Length) throw new ArrayLengthException("putaijlist64", "subi");
          }
          if (subj != null) {
            if (!dim_mismatch) { num=subj.Length; dim_mismatch = true; }
            else if (num != subj.Length) throw new ArrayLengthException("putaijlist64", "subj");
          }
          if (valij != null) {
            if (!dim_mismatch) { num=valij.Length; dim_mismatch = true; }
            else if (num != valij.Length) throw new ArrayLengthException("putaijlist64", "valij");
          }
        }
      // All three arrays are required, and a null one throws before the native call.
      if (subi == null) throw new NullArrayException("Array argument \"subi\" may not be null");
      if (subj == null) throw new NullArrayException("Array argument \"subj\" may not be null");
      if (valij == null) throw new NullArrayException("Array argument \"valij\" may not be null");
      res = MSK_XX_putaijlist64(task, (num), (subi), (subj), (valij));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>
    ///  Changes a list of values in the coefficient matrix.
    /// </summary>
    /// <param name="num">Length of the list.</param>
    /// <param name="subi">Constraint (row) position.</param>
    /// <param name="subj">Variable (column) position of each new coefficient.</param>
    /// <param name="valij">New coefficients.</param>
    public void putaijlist(long num, int[] subi, int[] subj, double[] valij)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      // A null array or one shorter than num throws ArrayLengthException. Arrays longer than num
      // are accepted, and num is what the native call receives.
      if (subi == null || 
        subi.Length < (num))
        throw new ArrayLengthException("putaijlist64", "subi");
      if (subj == null || 
        subj.Length < (num))
        throw new ArrayLengthException("putaijlist64", "subj");
      if (valij == null || 
        valij.Length < (num))
        throw new ArrayLengthException("putaijlist64", "valij");
      if (subi == null) throw new NullArrayException("Array argument \"subi\" may not be null");
      if (subj == null) throw new NullArrayException("Array argument \"subj\" may not be null");
      if (valij == null) throw new NullArrayException("Array argument \"valij\" may not be null");
      // Both overloads call the same native entry. Their length errors are named putaijlist64
      // after it, not putaijlist.
      res = MSK_XX_putaijlist64(task, (num), (subi), (subj), (valij));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <param name="j"> Column index. </param>
    /// <param name="subj"> Row indexes of non-zero values in the column. </param>
    /// <param name="valj"> New non-zero elements of the column. </param>
    public void putacol(int j, int[] subj, 
      double[] valj)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      int     nzj_tmp_num  = 0;
        { 
          bool dim_mismatch = false;
          if (subj != null) {
            if (!dim_mismatch) { nzj_tmp_num=subj.Length; dim_mismatch = true; }
            else if (nzj_tmp_num != subj.Length) throw new ArrayLengthException("putacol", "subj");
          }
          if (valj != null) {
            if (!dim_mismatch) { nzj_tmp_num=valj.Length; dim_mismatch = true; }
            else if (nzj_tmp_num != valj.Length) throw new ArrayLengthException("putacol", "valj");
          }
        }
      // Both arrays are required; a null one throws before the native call. Entry k of subj is the
      // row of value valj[k].
      if (subj == null) throw new NullArrayException("Array argument \"subj\" may not be null");
      if (valj == null) throw new NullArrayException("Array argument \"valj\" may not be null");
      res = MSK_XX_putacol(task, (j), (nzj_tmp_num), (subj), (valj));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <param name="j"> Column index. </param>
    /// <param name="nzj"> Number of non-zeros in the column. </param>
    /// <param name="subj"> Row indexes of non-zero values in the column. </param>
    /// <param name="valj"> New non-zero elements of the column. </param>
    public void putacol(int j, int nzj, int[] subj, 
      double[] valj)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      // subj and valj need at least nzj entries each, and a null array fails this test. nzj is
      // passed as given, so trailing entries are not counted.
      if (subj == null || 
        subj.Length < (nzj))
        throw new ArrayLengthException("putacol", "subj");
      if (valj == null || 
        valj.Length < (nzj))
        throw new ArrayLengthException("putacol", "valj");
      if (subj == null) throw new NullArrayException("Array argument \"subj\" may not be null");
      if (valj == null) throw new NullArrayException("Array argument \"valj\" may not be null");
      res = MSK_XX_putacol(task, (j), (nzj), (subj), (valj));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <param name="i"> Row index. </param>
    /// <param name="subi"> Column indexes of non-zero values in the row. </param>
    /// <param name="vali"> New non-zero elements of the row. </param>
    public void putarow(int i, int[] subi, 
      double[] vali)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      int     nzi_tmp_num  = 0;
        { 
          bool dim_mismatch = false;
          if (subi != null) {
            if (!dim_mismatch) { nzi_tmp_num=subi.Length; dim_mismatch = true; }
            else if (nzi_tmp_num != subi.Length) throw new ArrayLengthException("putarow", "subi");
          }
          if (vali != null) {
            if (!dim_mismatch) { nzi_tmp_num=vali.Length; dim_mismatch = true; }
            else if (nzi_tmp_num != vali.Length) throw new ArrayLengthException("putarow", "vali");
          }
        }
      // Both arrays are required. Entry k of subi is the column of value vali[k].
      if (subi == null) throw new NullArrayException("Array argument \"subi\" may not be null");
      if (vali == null) throw new NullArrayException("Array argument \"vali\" may not be null");
      res = MSK_XX_putarow(task, (i), (nzi_tmp_num), (subi), (vali));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <param name="i"> Row index. </param>
    /// <param name="nzi"> Number of non-zeros in the row. </param>
    /// <param name="subi"> Column indexes of non-zero values in the row. </param>
    /// <param name="vali"> New non-zero elements of the row. </param>
    public void putarow(int i, int nzi, int[] subi, 
      double[] vali)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      // subi and vali need at least nzi entries each, and a null array fails this test. nzi is
      // passed as given.
      if (subi == null || 
        subi.Length < (nzi))
        throw new ArrayLengthException("putarow", "subi");
      if (vali == null || 
        vali.Length < (nzi))
        throw new ArrayLengthException("putarow", "vali");
      if (subi == null) throw new NullArrayException("Array argument \"subi\" may not be null");
      if (vali == null) throw new NullArrayException("Array argument \"vali\" may not be null");
      res = MSK_XX_putarow(task, (i), (nzi), (subi), (vali));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <param name="sub"> An array of row indexes. </param>
    /// <param name="ptrb"> Array of pointers to the first element in the rows. </param>
    /// <param name="ptre"> Array of pointers to the last element plus one in the rows. </param>
    /// <param name="asub"> Column indexes of the non-zeros in the rows listed by `sub`. </param>
    /// <param name="aval"> Coefficient values in the rows listed by `sub`. </param>
    public void putarowlist(int[] sub, long[] ptrb, long[] ptre, int[] asub, double[] aval)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      int     num_ = 0;
        { 
          bool dim_mismatch = false;
          if (sub != null) {
            if (!dim_mismatch) { num_=sub.Length; dim_mismatch = true; }
            else if (num_ != sub.Length) throw new ArrayLengthException("putarowlist64", "sub");
          }
          if (ptrb != null) {
            if (!dim_mismatch) { num_=ptrb.Length; dim_mismatch = true; }
            else if (num_ != ptrb.Length) throw new ArrayLengthException("putarowlist64", "ptrb");
          }
          if (ptre != null) {
            if (!dim_mismatch) { num_=ptre.Length; dim_mismatch = true; }
            else if (num_ != ptre.Length) throw new ArrayLengthException("putarowlist64", "ptre");
          }
        }
      if (sub == null) throw new NullArrayException("Array argument \"sub\" may not be null");
      if (ptrb == null) throw new NullArrayException("Array argument \"ptrb\" may not be null");
      if (ptre == null) throw new NullArrayException("Array argument \"ptre\" may not be null");
      // asub and aval hold the non-zeros of all listed rows back to back. Row sub[k] uses the
      // entries from ptrb[k] up to but not including ptre[k]. For example, sub = {4, 7}, ptrb =
      // {0, 2}, ptre = {2, 5} gives row 4 the entries asub[0..1] and row 7 the entries asub[2..4],
      // so asub and aval span 5 entries.
      if (asub == null) throw new NullArrayException("Array argument \"asub\" may not be null");
      if (aval == null) throw new NullArrayException("Array argument \"aval\" may not be null");
      res = MSK_XX_putarowlist64(task, (num_), (sub), (ptrb), (ptre), (asub), (aval));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <param name="num"> Number of rows in the list. </param>
    /// <param name="sub"> An array of row indexes. </param>
    /// <param name="ptrb"> Array of pointers to the first element in the rows. </param>
    /// <param name="ptre"> Array of pointers to the last element plus one in the rows. </param>
    /// <param name="asub"> Column indexes of the non-zeros in the rows listed by `sub`. </param>
    /// <param name="aval"> Coefficient values in the rows listed by `sub`. </param>
    public void putarowlist(int num, int[] sub, long[] ptrb, long[] ptre, int[] asub, double[] aval)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      // sub, ptrb and ptre each need at least num entries, and a null array fails this same test.
      // The native call receives num rather than the array lengths, so entries past num are not
      // counted.
      if (sub == null || 
        sub.Length < (num))
        throw new ArrayLengthException("putarowlist64", "sub");
      if (ptrb == null || 
        ptrb.Length < (num))
        throw new ArrayLengthException("putarowlist64", "ptrb");
      if (ptre == null || 
        ptre.Length < (num))
        throw new ArrayLengthException("putarowlist64", "ptre");
      if (sub == null) throw new NullArrayException("Array argument \"sub\" may not be null");
      if (ptrb == null) throw new NullArrayException("Array argument \"ptrb\" may not be null");
      if (ptre == null) throw new NullArrayException("Array argument \"ptre\" may not be null");
      if (asub == null) throw new NullArrayException("Array argument \"asub\" may not be null");
      if (aval == null) throw new NullArrayException("Array argument \"aval\" may not be null");
      res = MSK_XX_putarowlist64(task, (num), (sub), (ptrb), (ptre), (asub), (aval));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <param name="sub"> An array of column indexes. </param>
    /// <param name="ptrb"> Array of pointers to the first element in the columns. </param>
    /// <param name="ptre"> Array of pointers to the last element plus one in the columns. </param>
    /// <param name="asub"> Row indexes of the non-zeros in the columns listed by `sub`. </param>
    /// <param name="aval"> Coefficient values in the columns listed by `sub`. </param>
    public void putacollist(int[] sub, long[] ptrb, long[] ptre, int[] asub, double[] aval)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      int     num_ = 0;
        { 
          bool dim_mismatch = false;
          if (sub != null) {
            if (!dim_mismatch) { num_=sub.Length; dim_mismatch = true; }
            else if (num_ != sub.Length) throw new ArrayLengthException("putacollist64", "sub");
          }
          if (ptrb != null) {
            if (!dim_mismatch) { num_=ptrb.Length; dim_mismatch = true; }
            else if (num_ != ptrb.Length) throw new ArrayLengthException("putacollist64", "ptrb");
          }
          if (ptre != null) {
            if (!dim_mismatch) { num_=ptre.Length; dim_mismatch = true; }
            else if (num_ != ptre.Length) throw new ArrayLengthException("putacollist64", "ptre");
          }
        }
      if (sub == null) throw new NullArrayException("Array argument \"sub\" may not be null");
      if (ptrb == null) throw new NullArrayException("Array argument \"ptrb\" may not be null");
      if (ptre == null) throw new NullArrayException("Array argument \"ptre\" may not be null");
      // This is the column form of the same layout. Column sub[k] takes asub and aval entries from
      // ptrb[k] up to ptre[k] minus one. For example, ptrb = {0, 3}, ptre = {3, 4} gives the first
      // column three row indexes and the second column one.
      if (asub == null) throw new NullArrayException("Array argument \"asub\" may not be null");
      if (aval == null) throw new NullArrayException("Array argument \"aval\" may not be null");
      res = MSK_XX_putacollist64(task, (num_), (sub), (ptrb), (ptre), (asub), (aval));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <param name="num"> Number of columns in the list. </param>
    /// <param name="sub"> An array of column indexes. </param>
    /// <param name="ptrb"> Array of pointers to the first element in the columns. </param>
    /// <param name="ptre"> Array of pointers to the last element plus one in the columns. </param>
    /// <param name="asub"> Row indexes of the non-zeros in the columns listed by `sub`. </param>
    /// <param name="aval"> Coefficient values in the columns listed by `sub`. </param>
    public void putacollist(int num, int[] sub, long[] ptrb, long[] ptre, int[] asub, double[] aval)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      // sub, ptrb and ptre need at least num entries each. num is passed as given, so a longer
      // array is accepted and only num columns are described.
      if (sub == null || 
        sub.Length < (num))
        throw new ArrayLengthException("putacollist64", "sub");
      if (ptrb == null || 
        ptrb.Length < (num))
        throw new ArrayLengthException("putacollist64", "ptrb");
      if (ptre == null || 
        ptre.Length < (num))
        throw new ArrayLengthException("putacollist64", "ptre");
      if (sub == null) throw new NullArrayException("Array argument \"sub\" may not be null");
      if (ptrb == null) throw new NullArrayException("Array argument \"ptrb\" may not be null");
      if (ptre == null) throw new NullArrayException("Array argument \"ptre\" may not be null");
      if (asub == null) throw new NullArrayException("Array argument \"asub\" may not be null");
      if (aval == null) throw new NullArrayException("Array argument \"aval\" may not be null");
      res = MSK_XX_putacollist64(task, (num), (sub), (ptrb), (ptre), (asub), (aval));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>
    ///  Inputs a symmetric matrix \(\bar A_{ij}\) as a weighted sum of
    ///  elementary matrices
    /// </summary>
    /// <param name="i">Constraint index.</param>
    /// <param name="j">Symmetric matrix variable index.</param>
    /// <param name="sub">A list of indexes of the elementary matrices in the weighted sum.</param>
    /// <param name="weights">The weights of the terms in the weighted sum of elementary matrices.</param>
    public void putbaraij(int i, int j, long[] sub, double[] weights)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      long    num = 0;
        { 
          bool dim_mismatch = false;
          if (sub != null) {
            if (!dim_mismatch) { num=sub.Length; dim_mismatch = true; }
            else if (num != sub.Length) throw new ArrayLengthException("putbaraij", "sub");
          }
          if (weights != null) {
            if (!dim_mismatch) { num=weights.Length; dim_mismatch = true; }
            else if (num != weights.Length) throw new ArrayLengthException("putbaraij", "weights");
          }
        }
      // sub and weights pair up term by term: weights[k] scales the elementary matrix with index
      // sub[k]. Both arrays are required.
      if (sub == null) throw new NullArrayException("Array argument \"sub\" may not be null");
      if (weights == null) throw new NullArrayException("Array argument \"weights\" may not be null");
      res = MSK_XX_putbaraij(task, (i), (j), (num), (sub), (weights));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>
    ///  Obtains the number of non-zeros in \(\bar C\).
    /// </summary>
    /// <param name="nz">The number of non-zero elements in \(\bar C\).</param>
    public void getnumbarcnz(out long nz)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      // Use this count to size idxj for getbarcsparsity, which demands at least this many entries.
      res = MSK_XX_getnumbarcnz(task, out nz);
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>
    ///  Obtains the number of non-zeros in \(\bar A\).
    /// </summary>
    /// <param name="nz">The number of non-zero elements in the matrices appearing in the constraints.</param>
    public void getnumbaranz(out long nz)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      // getbarasparsity requires idxij to hold at least this many entries.
      res = MSK_XX_getnumbaranz(task, out nz);
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>
    ///  Obtains the sparsity pattern of \(\bar C\).
    /// </summary>
    /// <param name="numnz">The number of non-zeros.</param>
    /// <param name="idxj">Index (in the matrix variable) of each non-zero element.</param>
    public void getbarcsparsity(out long numnz, long[] idxj)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode    res          = rescode.ok;
      IntPtr     task         = Native;
      long       maxnumnz_tmp_num = 0;
      long       res_1        =0;
      long       idxj_tmp_num_1 = 0;
      rescode    res_0        = rescode.ok;
      // The count is queried before anything else because both the length check on idxj and the
      // capacity passed to the native call depend on it. Both native calls run under the same
      // lock, so no other locking method on this instance can change the count between them.
      res_0 = MSK_XX_getnumbarcnz(task, out res_1);
      handle_res(res_0);
      maxnumnz_tmp_num = res_1;
      if (idxj == null) throw new NullArrayException("Array argument \"idxj\" may not be null");
      // The required length comes from the engine's current count, not from the caller. If
      // getnumbarcnz reports 6, idxj must hold at least 6 entries; a longer array is accepted.
      // That same count is passed as the capacity, and numnz comes back from the native call.
      if (idxj != null) { idxj_tmp_num_1 = ((maxnumnz_tmp_num)); if ((idxj_tmp_num_1) > idxj.Length) throw new ArrayLengthException("getbarcsparsity", "idxj"); }
      res = MSK_XX_getbarcsparsity(task, (maxnumnz_tmp_num), out numnz, (idxj));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>
    ///  Obtains the sparsity pattern of \(\bar A\).
    /// </summary>
    /// <param name="numnz">The number of non-zeros.</param>
    /// <param name="idxij">Internal index in (in the matrix variable) of each non-zero element.</param>
    public void getbarasparsity(out long numnz, long[] idxij)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode    res         = rescode.ok;
      IntPtr     task        = Native;
      long       maxnumnz_tmp_num = 0;
      long       res_1       =0;
      long       idxij_tmp_num_1 = 0;
      rescode    res_0       = rescode.ok;
      // This is the same query-then-fill order as getbarcsparsity, but for \(\bar A\). idxij is
      // sized against getnumbaranz, so a count of 12 needs an array of 12 or more.
      res_0 = MSK_XX_getnumbaranz(task, out res_1);
      handle_res(res_0);
      maxnumnz_tmp_num = res_1;
      if (idxij == null) throw new NullArrayException("Array argument \"idxij\" may not be null");
      if (idxij != null) { idxij_tmp_num_1 = ((maxnumnz_tmp_num)); if ((idxij_tmp_num_1) > idxij.Length) throw new ArrayLengthException("getbarasparsity", "idxij"); }
      res = MSK_XX_getbarasparsity(task, (maxnumnz_tmp_num), out numnz, (idxij));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <param name="idx">  Encoded index of non-zero element in \(C\). </param>
    /// <returns>
    ///  Number of terms in the weighted sum that forms the element.
    /// </returns>
    public long getbarcidxinfo(long idx)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode    res   = rescode.ok;
      IntPtr     task  = Native;
      long       tmp;
      // This count sizes sub and weights for getbarcidx on the same idx.
      res = MSK_XX_getbarcidxinfo(task, (idx), out tmp);
      handle_res(res);
      return (long) tmp;
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <param name="idx">  Encoded index of non-zero element in \(C\). </param>
    /// <param name="num">  Number of terms in the weighted sum that forms the element. </param>
    public void getbarcidxinfo(long idx, out long num)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode    res   = rescode.ok;
      IntPtr     task  = Native;
      res = MSK_XX_getbarcidxinfo(task, (idx), out num);
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>
    ///  Obtains information about a column in \(\bar C\).
    /// </summary>
    /// <param name="idx">Position of the element in the vector \(\bar c\).</param>
    /// <param name="j">Column index of the element.</param>
    public void getbarcidxj(long idx, out int j)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode    res   = rescode.ok;
      IntPtr     task  = Native;
      res = MSK_XX_getbarcidxj(task, (idx), out j);
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>
    ///  Obtains information about a column in \(\bar C\).
    /// </summary>
    /// <param name="idx">Position of the element in the vector \(\bar c\).</param>
    /// <param name="j">Column index of the element.</param>
    /// <param name="num">Number of terms in the weighted sum that forms the matrix.</param>
    /// <param name="sub">A list of indexes of the matrices appearing in the weighted sum.</param>
    /// <param name="weights">The weights associated with each term in the weighted sum.</param>
    public void getbarcidx(long idx, out int j, out long num, long[] sub, double[] weights)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode    res          = rescode.ok;
      IntPtr     task         = Native;
      long       maxnum_tmp_num = 0;
      long       res_1        =0;
      long       sub_tmp_num_1 = 0;
      long       weights_tmp_num_1 = 0;
      rescode    res_0        = rescode.ok;
      long       idx_         = (idx);    
      // getbarcidxinfo gives the number of weighted terms for this idx. sub and weights must each
      // hold at least that many entries, and the count is also passed as maxnum. For example, an
      // element made of 3 terms needs both arrays of length 3 or more.
      res_0 = MSK_XX_getbarcidxinfo(task, (idx_), out res_1);
      handle_res(res_0);
      maxnum_tmp_num = res_1;
      if (sub == null) throw new NullArrayException("Array argument \"sub\" may not be null");
      if (sub != null) { sub_tmp_num_1 = (maxnum_tmp_num); if ((sub_tmp_num_1) > sub.Length) throw new ArrayLengthException("getbarcidx", "sub"); }
      if (weights == null) throw new NullArrayException("Array argument \"weights\" may not be null");
      if (weights != null) { weights_tmp_num_1 = (maxnum_tmp_num); if ((weights_tmp_num_1) > weights.Length) throw new ArrayLengthException("getbarcidx", "weights"); }
      // j and num come back from the native call, and sub and weights are filled in place. idx and
      // idx_ hold the same value, so the sizing query and the fetch refer to the same element.
      res = MSK_XX_getbarcidx(task, (idx), (maxnum_tmp_num), out j, out num, (sub), (weights));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <param name="idx">  Encoded index of non-zero element in \(A\). </param>
    /// <returns>
    ///  Number of terms in the weighted sum that forms the element.
    /// </returns>
    public long getbaraidxinfo(long idx)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode    res   = rescode.ok;
      IntPtr     task  = Native;
      long       tmp;
      // This count sizes sub and weights for getbaraidx on the same idx.
      res = MSK_XX_getbaraidxinfo(task, (idx), out tmp);
      handle_res(res);
      return (long) tmp;
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <param name="idx">  Encoded index of non-zero element in \(A\). </param>
    /// <param name="num">  Number of terms in the weighted sum that forms the element. </param>
    public void getbaraidxinfo(long idx, out long num)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode    res   = rescode.ok;
      IntPtr     task  = Native;
      res = MSK_XX_getbaraidxinfo(task, (idx), out num);
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>
    ///  Obtains information about an element in \(A\).
    /// </summary>
    /// <param name="idx">Index of the element.</param>
    /// <param name="i">Constraint to which the element belongs.</param>
    /// <param name="j">Symmetric matrix variable index to which the element belongs.</param>
    public void getbaraidxij(long idx, out int i, out int j)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode    res   = rescode.ok;
      IntPtr     task  = Native;
      res = MSK_XX_getbaraidxij(task, (idx), out i, out j);
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>
    ///  Obtains information about an element in \(A\).
    /// </summary>
    /// <param name="idx">Index of the element.</param>
    /// <param name="i">Constraint to which the element belongs.</param>
    /// <param name="j">Symmetric matrix variable index to which the element belongs.</param>
    /// <param name="sub">A list of indexes of the matrices appearing in the weighted sum.</param>
    /// <param name="weights">The weights associated with each term in the weighted sum.</param>
    /// <returns>
    ///  Number of terms in the weighted sum that forms the matrix.
    /// </returns>
    public long getbaraidx(long idx, out int i, out int j, long[] sub, double[] weights)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode    res   = rescode.ok;
      IntPtr     task  = Native;
      long       maxnum_tmp_num = 0;
      long       res_1        =0;
      long       sub_tmp_num_1 = 0;
      long       weights_tmp_num_1 = 0;
      rescode    res_0;
      long       tmp;
      long       idx_         = (idx);    
      // The term count for this idx sizes sub and weights. For example, with 4 terms both arrays
      // need at least 4 entries.
      res_0 = MSK_XX_getbaraidxinfo(task, (idx_), out res_1);
      handle_res(res_0);
      maxnum_tmp_num = res_1;
      if (sub == null) throw new NullArrayException("Array argument \"sub\" may not be null");
      if (sub != null) { sub_tmp_num_1 = (maxnum_tmp_num); if ((sub_tmp_num_1) > sub.Length) throw new ArrayLengthException("getbaraidx", "sub"); }
      if (weights == null) throw new NullArrayException("Array argument \"weights\" may not be null");
      if (weights != null) { weights_tmp_num_1 = (maxnum_tmp_num); if ((weights_tmp_num_1) > weights.Length) throw new ArrayLengthException("getbaraidx", "weights"); }
      // Here the term count comes back through tmp and becomes the return value. The other
      // overload delivers it through out num instead.
      res = MSK_XX_getbaraidx(task, (idx), (maxnum_tmp_num), out i, out j, out tmp, (sub), (weights));
      handle_res(res);
      return (long) tmp;
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>
    ///  Obtains information about an element in \(A\).
    /// </summary>
    /// <param name="idx">Index of the element.</param>
    /// <param name="i">Constraint to which the element belongs.</param>
    /// <param name="j">Symmetric matrix variable index to which the element belongs.</param>
    /// <param name="num">Number of terms in the weighted sum that forms the matrix.</param>
    /// <param name="sub">A list of indexes of the matrices appearing in the weighted sum.</param>
    /// <param name="weights">The weights associated with each term in the weighted sum.</param>
    public void getbaraidx(long idx, out int i, out int j, out long num, long[] sub, double[] weights)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode    res          = rescode.ok;
      IntPtr     task         = Native;
      long       maxnum_tmp_num = 0;
      long       res_1        =0;
      long       sub_tmp_num_1 = 0;
      long       weights_tmp_num_1 = 0;
      rescode    res_0        = rescode.ok;
      long       idx_         = (idx);    
      // This follows the same sizing rule as the overload that returns the count. The only
      // difference is that the count is written to num.
      res_0 = MSK_XX_getbaraidxinfo(task, (idx_), out res_1);
      handle_res(res_0);
      maxnum_tmp_num = res_1;
      if (sub == null) throw new NullArrayException("Array argument \"sub\" may not be null");
      if (sub != null) { sub_tmp_num_1 = (maxnum_tmp_num); if ((sub_tmp_num_1) > sub.Length) throw new ArrayLengthException("getbaraidx", "sub"); }
      if (weights == null) throw new NullArrayException("Array argument \"weights\" may not be null");
      if (weights != null) { weights_tmp_num_1 = (maxnum_tmp_num); if ((weights_tmp_num_1) > weights.Length) throw new ArrayLengthException("getbaraidx", "weights"); }
      res = MSK_XX_getbaraidx(task, (idx), (maxnum_tmp_num), out i, out j, out num, (sub), (weights));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <param name="num">Number of elements in the block that should be inputted.</param>
    /// <param name="subj">Symmetric matrix variable index.</param>
    /// <param name="subk">Block row index.</param>
    /// <param name="subl">Block column index.</param>
    /// <param name="valjkl">The numerical value associated with each block.</param>
    public void putbarcblocktriplet(long num, int[] subj, int[] subk, int[] subl, double[] valjkl)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      long    subj_tmp_num_1 = 0;
      long    subk_tmp_num_1 = 0;
      long    subl_tmp_num_1 = 0;
      long    valjkl_tmp_num_1 = 0;
      // Entry k of subj, subk, subl and valjkl together form one triplet, so all four arrays need
      // at least num entries. num is passed unchanged. For example, num = 2 with arrays of length
      // 3 passes the checks.
      if (subj == null) throw new NullArrayException("Array argument \"subj\" may not be null");
      if (subj != null) { subj_tmp_num_1 = ((num)); if ((subj_tmp_num_1) > subj.Length) throw new ArrayLengthException("putbarcblocktriplet", "subj"); }
      if (subk == null) throw new NullArrayException("Array argument \"subk\" may not be null");
      if (subk != null) { subk_tmp_num_1 = ((num)); if ((subk_tmp_num_1) > subk.Length) throw new ArrayLengthException("putbarcblocktriplet", "subk"); }
      if (subl == null) throw new NullArrayException("Array argument \"subl\" may not be null");
      if (subl != null) { subl_tmp_num_1 = ((num)); if ((subl_tmp_num_1) > subl.Length) throw new ArrayLengthException("putbarcblocktriplet", "subl"); }
      if (valjkl == null) throw new NullArrayException("Array argument \"valjkl\" may not be null");
      if (valjkl != null) { valjkl_tmp_num_1 = ((num)); if ((valjkl_tmp_num_1) > valjkl.Length) throw new ArrayLengthException("putbarcblocktriplet", "valjkl"); }
      res = MSK_XX_putbarcblocktriplet(task, (num), (subj), (subk), (subl), (valjkl));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <param name="num">Number of elements in the block that should be inputted.</param>
    /// <param name="subi">Constraint index.</param>
    /// <param name="subj">Symmetric matrix variable index.</param>
    /// <param name="subk">Block row index.</param>
    /// <param name="subl">Block column index.</param>
    /// <param name="valijkl">The numerical value associated with each block.</param>
    public void putbarablocktriplet(long num, int[] subi, int[] subj, int[] subk, int[] subl, double[] valijkl)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode res          = rescode.ok;
      IntPtr  task         = Native;
      long    subi_tmp_num_1 = 0;
      long    subj_tmp_num_1 = 0;
      long    subk_tmp_num_1 = 0;
      long    subl_tmp_num_1 = 0;
      long    valijkl_tmp_num_1 = 0;
      // Each triplet here carries a constraint index as well, so five arrays must each hold at
      // least num entries. A null array throws before its length is compared.
      if (subi == null) throw new NullArrayException("Array argument \"subi\" may not be null");
      if (subi != null) { subi_tmp_num_1 = ((num)); if ((subi_tmp_num_1) > subi.Length) throw new ArrayLengthException("putbarablocktriplet", "subi"); }
      if (subj == null) throw new NullArrayException("Array argument \"subj\" may not be null");
      if (subj != null) { subj_tmp_num_1 = ((num)); if ((subj_tmp_num_1) > subj.Length) throw new ArrayLengthException("putbarablocktriplet", "subj"); }
      if (subk == null) throw new NullArrayException("Array argument \"subk\" may not be null");
      if (subk != null) { subk_tmp_num_1 = ((num)); if ((subk_tmp_num_1) > subk.Length) throw new ArrayLengthException("putbarablocktriplet", "subk"); }
      if (subl == null) throw new NullArrayException("Array argument \"subl\" may not be null");
      if (subl != null) { subl_tmp_num_1 = ((num)); if ((subl_tmp_num_1) > subl.Length) throw new ArrayLengthException("putbarablocktriplet", "subl"); }
      if (valijkl == null) throw new NullArrayException("Array argument \"valijkl\" may not be null");
      if (valijkl != null) { valijkl_tmp_num_1 = ((num)); if ((valijkl_tmp_num_1) > valijkl.Length) throw new ArrayLengthException("putbarablocktriplet", "valijkl"); }
      res = MSK_XX_putbarablocktriplet(task, (num), (subi), (subj), (subk), (subl), (valijkl));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <returns>
    ///  The number of nonzero blocks in the \(\bar C\) matrix.
    /// </returns>
    public long getnumbarcblocktriplets()
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode    res   = rescode.ok;
      IntPtr     task  = Native;
      long       tmp;
      // getbarcblocktriplet requires each of its four arrays to hold at least this many entries.
      res = MSK_XX_getnumbarcblocktriplets(task, out tmp);
      handle_res(res);
      return (long) tmp;
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>
    ///  Obtains the number of nonzero blocks in the \(\bar C\) matrix.
    /// </summary>
    /// <param name="num">The number of scalar data that can be stored in the putbarcblocktriplet input data.</param>
    public void getnumbarcblocktriplets(out long num)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode    res   = rescode.ok;
      IntPtr     task  = Native;
      // This makes the same native call as the returning overload; only the way the count is
      // delivered differs.
      res = MSK_XX_getnumbarcblocktriplets(task, out num);
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>
    ///  Retrieves a block triplet from the \(\bar C\) matrix.
    /// </summary>
    /// <param name="subj">Symmetric matrix variable index.</param>
    /// <param name="subk">Block row index.</param>
    /// <param name="subl">Block column index.</param>
    /// <param name="valijkl">The numerical value associated with each block.</param>
    /// <returns>
    ///  The number of elements in the block triplet form.
    /// </returns>
    public long getbarcblocktriplet(int[] subj, int[] subk, int[] subl, double[] valijkl)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode    res          = rescode.ok;
      IntPtr     task         = Native;
      long       num_tmp_num  = 0;
      long       res_1        =0;
      long       subj_tmp_num_1 = 0;
      long       subk_tmp_num_1 = 0;
      long       subl_tmp_num_1 = 0;
      long       valijkl_tmp_num_1 = 0;
      rescode    res_0        = rescode.ok;
      long       tmp;
      // The four arrays are sized against the engine's current triplet count. If that count is 10,
      // each array needs at least 10 entries. The count is then passed as the capacity, and the
      // number written returns through tmp.
      res_0 = MSK_XX_getnumbarcblocktriplets(task, out res_1);
      handle_res(res_0);
      num_tmp_num = res_1;
      if (subj == null) throw new NullArrayException("Array argument \"subj\" may not be null");
      if (subj != null) { subj_tmp_num_1 = (num_tmp_num); if ((subj_tmp_num_1) > subj.Length) throw new ArrayLengthException("getbarcblocktriplet", "subj"); }
      if (subk == null) throw new NullArrayException("Array argument \"subk\" may not be null");
      if (subk != null) { subk_tmp_num_1 = (num_tmp_num); if ((subk_tmp_num_1) > subk.Length) throw new ArrayLengthException("getbarcblocktriplet", "subk"); }
      if (subl == null) throw new NullArrayException("Array argument \"subl\" may not be null");
      if (subl != null) { subl_tmp_num_1 = (num_tmp_num); if ((subl_tmp_num_1) > subl.Length) throw new ArrayLengthException("getbarcblocktriplet", "subl"); }
      if (valijkl == null) throw new NullArrayException("Array argument \"valijkl\" may not be null");
      if (valijkl != null) { valijkl_tmp_num_1 = (num_tmp_num); if ((valijkl_tmp_num_1) > valijkl.Length) throw new ArrayLengthException("getbarcblocktriplet", "valijkl"); }
      res = MSK_XX_getbarcblocktriplet(task, (num_tmp_num), out tmp, (subj), (subk), (subl), (valijkl));
      handle_res(res);
      return (long) tmp;
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>
    ///  Retrieves cblocktriplets of the \(\bar C\) matrix.
    /// </summary>
    /// <param name="num">The number of the valid elements in the triplet data.</param>
    /// <param name="subj">Symmetric matrix variable index.</param>
    /// <param name="subk">Block row index.</param>
    /// <param name="subl">Block column index.</param>
    /// <param name="valijkl">The numerical value associated with each block.</param>
    public void getbarcblocktriplet(out long num, int[] subj, int[] subk, int[] subl, double[] valijkl)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode    res          = rescode.ok;
      IntPtr     task         = Native;
      long       num_tmp_num  = 0;
      long       res_1        =0;
      long       subj_tmp_num_1 = 0;
      long       subk_tmp_num_1 = 0;
      long       subl_tmp_num_1 = 0;
      long       valijkl_tmp_num_1 = 0;
      rescode    res_0        = rescode.ok;
      // This uses the same sizing as the overload that returns the count. Here the reported count
      // is written to num.
      res_0 = MSK_XX_getnumbarcblocktriplets(task, out res_1);
      handle_res(res_0);
      num_tmp_num = res_1;
      if (subj == null) throw new NullArrayException("Array argument \"subj\" may not be null");
      if (subj != null) { subj_tmp_num_1 = (num_tmp_num); if ((subj_tmp_num_1) > subj.Length) throw new ArrayLengthException("getbarcblocktriplet", "subj"); }
      if (subk == null) throw new NullArrayException("Array argument \"subk\" may not be null");
      if (subk != null) { subk_tmp_num_1 = (num_tmp_num); if ((subk_tmp_num_1) > subk.Length) throw new ArrayLengthException("getbarcblocktriplet", "subk"); }
      if (subl == null) throw new NullArrayException("Array argument \"subl\" may not be null");
      if (subl != null) { subl_tmp_num_1 = (num_tmp_num); if ((subl_tmp_num_1) > subl.Length) throw new ArrayLengthException("getbarcblocktriplet", "subl"); }
      if (valijkl == null) throw new NullArrayException("Array argument \"valijkl\" may not be null");
      if (valijkl != null) { valijkl_tmp_num_1 = (num_tmp_num); if ((valijkl_tmp_num_1) > valijkl.Length) throw new ArrayLengthException("getbarcblocktriplet", "valijkl"); }
      res = MSK_XX_getbarcblocktriplet(task, (num_tmp_num), out num, (subj), (subk), (subl), (valijkl));
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>
    ///  Obtains the number of nonzero blocks in the \(A\) matrices.
    /// </summary>
    /// <returns>
    ///  The number of nonzero blocks in the \(\bar A\) matrices.
    /// </returns>
    public long getnumbarablocktriplets()
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode    res   = rescode.ok;
      IntPtr     task  = Native;
      long       tmp;
      // This makes the same native call as the out overload, with the count returned instead.
      res = MSK_XX_getnumbarablocktriplets(task, out tmp);
      handle_res(res);
      return (long) tmp;
      } finally { System.Threading.Monitor.Exit(this); }
    }
    /// <summary>
    ///  Obtains the number of nonzero blocks in the \(A\) matrices.
    /// </summary>
    /// <param name="num">The number of scalar data that can be stored in the putbarablocktriplet input data.</param>
    public void getnumbarablocktriplets(out long num)
    {
      System.Threading.Monitor.Enter(this);
      try {
      rescode    res   = rescode.ok;
      IntPtr     task  = Native;
      res = MSK_XX_getnumbarablocktriplets(task, out num);
      handle_res(res);
      } finally { System.Threading.Monitor.Exit(this); }
    }
  }
}
