/*
 * Builds an optimization model on top of BaseModel's task calls. Variables and constraints are
 * created from domains and evaluated expressions, turned into task columns, rows, cones and
 * semidefinite matrix terms, and then wrapped in variable or constraint objects registered by
 * name. Eval flattens an expression into per-element nonzero ranges (Ptrb, Subj, Cof, Bfix, Inst).
 * The expression's variable then splits each subject into a linear column (i >= 0) or a
 * semidefinite entry (i < 0, at matrix position j, p). The Natvarmap arrays map a native column
 * back to its owning variable and element. Most builders record the task counts first and pass
 * them to Task_cleanup in a finally block when no result object was made, and the solution getters
 * pick a cached solution and filter it by the accepted status.
 */
using System;
using evnerel.fusion.Utils;
using Tools = evnerel.fusion.Utils.Tools;

namespace evnerel.fusion
{
/// <summary>
/// Natvarmap_Var and Natvarmap_idx are indexed by native task column. Any code that appends columns
/// must therefore call Natvarmap_ensure for the count and then advance Natvarmap_num by the same
/// amount, or later map writes land outside the arrays or on the wrong column.
/// </summary>
public class Model : BaseModel {
/// <summary>
/// A named model with a licence file. It accepts solutions down to NearOptimal by default, while
/// the parameterless constructor asks for Optimal.
/// </summary>
public Model(string name, string licfile)
  : base (name, licfile)
{
  Acceptable_sol = AccSolutionStatus.NearOptimal;
  Solutionptr = SolutionType.Default;
  // Both map arrays start with 1024 slots and grow together through Natvarmap_ensure, so the same
  // column index stays valid in each.
  Natvarmap_Var = new ModelVariable[1024];
  Natvarmap_idx = new long[1024];
  Natvarmap_num = 0;
}

public Model(string name)
  : base (name,null)
{
  Acceptable_sol = AccSolutionStatus.NearOptimal;
  Solutionptr = SolutionType.Default;
  Natvarmap_Var = new ModelVariable[1024];
  Natvarmap_idx = new long[1024];
  Natvarmap_num = 0;
}

public Model() : base (null, null)
{
  // Unlike the two named constructors, the default threshold here is Optimal, so a NearOptimal
  // solution is rejected by Get_sol_cache until AcceptedSolutionStatus lowers it.
  Acceptable_sol = AccSolutionStatus.Optimal;
  Solutionptr = SolutionType.Default;
  Natvarmap_Var = new ModelVariable[1024];
  Natvarmap_idx = new long[1024];
  Natvarmap_num = 0;
}

/*---------------------------------
Start Model
---------------------------------*/
private long[] Natvarmap_idx;
/// <summary>
/// For native column c, Natvarmap_Var[c] is the model variable that owns it and Natvarmap_idx[c] is
/// that column's linear element index inside the variable. Natvarmap_num counts the slots in use,
/// and only those are copied on growth.
/// </summary>
private ModelVariable[] Natvarmap_Var;
private int Natvarmap_num;

/// <summary>
/// Makes room for num more entries past Natvarmap_num but leaves Natvarmap_num unchanged; callers
/// advance it themselves after writing their entries.
/// </summary>
private void Natvarmap_ensure(int num)
{
  if (Natvarmap_num + num > Natvarmap_idx.Length)
  {
    // Doubling is tried first, and the exact need is used when doubling is not enough. For
    // example, with length 1024, 1000 used and a request for 3000, doubling gives 2048 < 4000, so
    // the new size is 4000.
    int newsize =  2*Natvarmap_idx.Length;
    if (newsize < Natvarmap_num+num)
      newsize = Natvarmap_num+num; 
    long[] idxn = new long[newsize];
    Tools.Arraycopy(Natvarmap_idx,0,idxn,0,Natvarmap_num);
    ModelVariable[] varn = new ModelVariable[newsize];
    for (int k = 0, ksize = Natvarmap_num; k < ksize; ++k)
      varn[k] = Natvarmap_Var[k];
    Natvarmap_idx = idxn; Natvarmap_Var = varn;
  } 
}
/// <summary>
/// This is the threshold that Get_sol_cache hands to IsPrimalAcceptable or IsDualAcceptable before
/// it returns any solution data.
/// </summary>
private AccSolutionStatus Acceptable_sol;
/// <summary>
/// Selects which cached solution the status getters read. The constructors set it to Default, which
/// prefers integer, then basic, then interior.
/// </summary>
private SolutionType Solutionptr;
/*---------------------------------
End Model   
---------------------------------*/

/*---------------------------------
Start Model::GetVariable  
---------------------------------*/
public virtual Variable GetVariable(string name)
{
    // Both lookups by name are delegated to the base model's registry.
    return this.Get_variable(name);
}  
/*---------------------------------
End Model::GetVariable    
---------------------------------*/

/*---------------------------------
Start Model::GetConstraint
---------------------------------*/
public virtual Constraint GetConstraint(string name)
{
    return this.Get_constraint(name);
}  
/*---------------------------------
End Model::GetConstraint    
---------------------------------*/

/*---------------------------------
Start Model::Sdptrilcon   
---------------------------------*/
private Constraint Sdptrilcon(string name,
                                int n, int m,
                                long[] ptrb, long[] inst, long[] perm,
                                long[] vsubj, double[] vcof, double[] bfix,
                                Variable v)
{
    // Builds a semidefinite constraint as one fixed row per lower-triangular entry of m blocks of
    // size n×n. Each row equates the expression entry plus bfix with the matching entry of a new
    // PSD slack block. perm chooses and orders the elements, and inst[perm[k]] is each element's
    // position in the n*n*m layout; callers only pass positions with rem / n >= rem % n. The
    // packed indices built at 163 must rise with k, because the row loop at 186 walks them with a
    // single cursor. If an exception occurs before the constraint exists, the task is reset to the
    // counts taken at 167.
    Constraint constr = null;
    long nsubnnz = 0;
    // Only the nonzeros of selected elements are counted, so elements left out of perm contribute
    // no terms at all.
    for (int k = 0, ksize = perm.Length; k < ksize; ++k)
      nsubnnz += ptrb[perm[k]+1] - ptrb[perm[k]];

    int[] i = new int[nsubnnz],
          j = new int[nsubnnz],
          p = new int[nsubnnz];
    // permp[k] becomes the running offset of perm[k]'s terms in the compacted arrays, and
    // permp[perm.Length] becomes the total, nsubnnz.
    long[] permp = new long[perm.Length+1];

    long ofs = 0;
    // i, j, p and the coefficients are laid out in perm order: element perm[k] sits at
    // [permp[k], permp[k+1]).
    double[] vcofp = new double[nsubnnz];
    for (int k = 0, ksize = perm.Length; k < ksize; ++k)
    {
      // v.Inst fills i, j and p for each subject. A non-negative i is a linear column, and a
      // negative i names semidefinite variable -(i+1), with (j, p) being the matrix entry.
      v.Inst(vsubj, (int)ptrb[perm[k]],
                    (int)ptrb[perm[k]+1], 0, ofs, i, j, p);
      // The coefficients are copied in the same perm order so that vcofp[t] stays aligned with
      // i[t], j[t] and p[t].
      Tools.Arraycopy(vcof, ptrb[perm[k]], vcofp, ofs, ptrb[perm[k]+1]-ptrb[perm[k]]);
      ofs += ptrb[perm[k]+1]-ptrb[perm[k]];
      permp[k+1] = ofs;
    }
    // From here on, vcof holds the compacted coefficients; the caller's array is not touched.
    vcof = vcofp;

    int[] reordSubj;

    // One row per packed lower-triangular entry. For example, n = 3 and m = 2 give 2 * 6 = 12
    // rows.
    int xvardim = m*(n*(n+1) / 2);
    long xbarnz = 0,
         xlinnz = 0;

    // xbarnz counts semidefinite terms (negative i) and xlinnz counts linear ones; each decides
    // whether its section below runs.
    for (long k = 0, ksize = nsubnnz; k < ksize; ++k)
      if (i[k] < 0)
        xbarnz++;
    xlinnz = nsubnnz - xbarnz;

    long[] idxp = Tools.Range(nsubnnz);
    // Each element's segment of idxp is sorted by i. The loops below rely on this: they skip a
    // prefix of negative (semidefinite) keys and then read linear columns in ascending order.
    for (int k = 0, ksize = perm.Length; k < ksize; ++k)
      CommonTools.ArgQsort(idxp, i, null, permp[k], permp[k+1]);
    // ptrix totals the distinct linear columns per element, which is the size of the merged row
    // data. For example, keys -2, -1, 4, 4, 7 skip the two negatives and then count 4 and 7,
    // giving 2.
    int ptrix = 0;
    {
      for (int k = 0, ksize = perm.Length; k < ksize; ++k)
      {
        long idx = permp[k];
        while (idx < permp[k+1] && i[idxp[idx]] < 0)
          idx++;
        if (idx == permp[k+1])
          continue;
        ptrix++;
        idx++;
        while (idx < permp[k+1])
        {
          if (i[idxp[idx-1]] < i[idxp[idx]])
            ptrix++;
          idx++;
        }
      }
    }

    reordSubj = new int[perm.Length];
    for (int k = 0, ksize = perm.Length; k < ksize; ++k)
    {
      // The position is mapped to a packed lower-triangular index. For n = 3, inst 7 gives ck 0,
      // rem 7, col 2 and row 1, so the index is 0 + 3 + 1 = 4. The entries (0,0), (1,0), (1,1),
      // (2,0), (2,1), (2,2) map to 0 through 5, the same numbering the slack rows at 307 use.
      long ck = inst[perm[k]] / (n*n),
           rem = inst[perm[k]] % (n*n),
           col = rem / n,
           row = rem % n;

      reordSubj[k] = (int)((ck*(n*(n+1)/2))+(col*(col+1)/2)+row);
    }


    // These counts are captured before anything is appended; the finally block hands them to
    // Task_cleanup to undo partial appends.
    int eid = Task_numvar(),
        cid = Task_numcon(),
        cone = Task_numcone(),
        barv = Task_numbarvar();

    try
    {
        // Rows coni to conu-1 hold one row per packed entry. Row coni + r corresponds to reordSubj
        // value r.
        int coni = Task_append_con(xvardim);
        int conu = coni+xvardim;

        Task_append_var(xvardim);

        // ptrrow is a compressed row index over all xvardim rows. A row with no element keeps
        // ptrrow[k1+1] equal to ptrrow[k1], so it is empty.
        long[] ptrrow = new long[xvardim + 1];
        int[] zcolj = new int[ptrix];
        double[] zcof = new double[ptrix];

        // Without linear terms the row slice is skipped entirely, and the rows then carry only the
        // semidefinite and slack terms.
        if (xlinnz > 0)
        {
            long p2 = 0;
            for (long k1 = 0, ksize = xvardim; k1 < ksize; ++k1)
            {
                long ptr1 = ptrrow[k1];
                // p2 moves forward only when the current row k1 equals the next packed index,
                // which is why reordSubj must be ascending; an out-of-order value would never be
                // matched.
                if (p2 < reordSubj.Length && k1 == reordSubj[p2])
                {
                    long idxu = permp[p2+1];
                    long idx = permp[p2];
                    while (idx < idxu && i[idxp[idx]] < 0 )
                        idx++;
                    if ( idx < idxu )
                    {
                        zcolj[ptr1] = i[idxp[idx]];
                        zcof[ptr1]= vcof[idxp[idx]];
                        idx++;

                        while (idx < idxu)
                        {
                            // After the sort, equal columns are adjacent, so merging neighbours is
                            // enough. For example, columns 4, 4, 7 with coefficients 1, 2, 5
                            // become (4, 3) and (7, 5).
                            if (i[idxp[idx]] == zcolj[ptr1] )
                                zcof[ptr1] = zcof[ptr1]+ vcof[idxp[idx]];
                            else
                            {
                                ptr1++;
                                zcolj[ptr1] = i[idxp[idx]];
                                zcof[ptr1] = vcof[idxp[idx]];
                            }
                            idx++;
                        }
                        // This moves ptr1 one past the last merged entry so that it marks the end
                        // of the row.
                        ptr1++;
                    }
                    p2++;
                }
                ptrrow[k1+1] = ptr1;
            }

            Task_putarowslice(coni, conu,
                               ptrrow,
                               zcolj, zcof);    
        }

        double[] xbfixvec = new double[xvardim];              
        // Each row is fixed at -bfix of its element, so linear part + semidefinite part - slack =
        // -bfix, which means the expression value equals the slack entry. Rows with no element, or
        // a null bfix, get 0.
        if (bfix != null)
          for (int k = 0, ksize = perm.Length; k < ksize; ++k)
            xbfixvec[reordSubj[k]] = -bfix[perm[k]];
        Task_con_putboundslice_fx(coni, conu, xbfixvec);

        // The second pass reuses the i-sorted segments. Their negative prefix holds the
        // semidefinite terms, grouped by variable.
        if (xbarnz > 0)
        {
          for (int k = 0, ksize = perm.Length; k < ksize; ++k)
          {
            long part = permp[k];
            long pbe  = permp[k+1];
            long idxu = part;
            while (idxu < pbe && i[idxp[idxu]] < 0 )
              idxu++;

            if (part < idxu)
            {
              // Each run of equal i belongs to one semidefinite variable. part advances to the
              // run's end, and idx0 keeps its start.
              while (part < idxu) // split matrix
              {
                int mid = i[idxp[part]];
                long idx0 = part;
                while (part < idxu && i[idxp[part]] == mid)          
                  part++;

                // The negative key is decoded back to the variable index: i = -1 gives variable 0,
                // and i = -3 gives variable 2.
                int mid2 = -(mid+1);
                // The run is sorted by (j, p) so that repeated matrix entries are adjacent. nnz2
                // then counts the distinct entries.
                CommonTools.ArgQsort(idxp,j,p, idx0,part);
                int nnz2 = 1;
                for (long k1 = part, k2 = idx0+1; k2 < k1; ++k2)
                  if (j[idxp[k2]] != j[idxp[k2-1]] ||
                      p[idxp[k2]] != p[idxp[k2-1]])
                    nnz2++;
                int[] j2 = new int[nnz2];
                int[] p2 = new int[nnz2];
                double[] v2 = new double[nnz2];

                int ptr = -1;
                int col = -1, r1 = 0;
                // Duplicate (j, p) entries are summed into one. ptr starts at -1 so that the first
                // entry opens slot 0.
                for (long k1 = part, k2 = idx0; k2 < k1; ++k2)
                {
                  if (j[idxp[k2]] == col && p[idxp[k2]] == r1)
                    v2[ptr] = v2[ptr] + vcof[idxp[k2]];
                  else
                  {
                    ptr++;
                    j2[ptr] = j[idxp[k2]];
                    p2[ptr] = p[idxp[k2]];
                    v2[ptr] = vcof[idxp[k2]];
                    col = j[idxp[k2]];
                    r1  = p[idxp[k2]];
                  }
                }
                // As for the slack below, an off-diagonal entry counts twice in the inner product.
                for (int k3 = 0; k3 < nnz2; ++k3)
                  if (j2[k3] != p2[k3]) v2[k3] = 0.5*v2[k3];

                // The variable's own dimension from the task sets the size of the coefficient
                // matrix.
                int dim = Task_barvardim(mid2);
                int mat = Task_append_barmatrix(dim,j2,p2,v2);
                // The matrix is attached to the row of this element's packed entry, as the
                // coefficient of semidefinite variable mid2.
                Task_putbaraij(reordSubj[k]+coni,
                                mid2, mat);
              }
            }
          }
        }

        // append constraints for X>= 0
        int slackbarvar = Task_append_barvar(n,m);
        {
          // slackbarvar is the first of the m new slack blocks of size n. Each (k1, k2) gets one
          // single-entry matrix, which is shared by all m blocks.
          int[] gr = new int[1],
                gc = new int[1];
          double[] gv = new double[1];

          for (int k1 = 0, k1size = n; k1 < k1size; ++k1)
            for (int k2 = 0, k2size = k1+1; k2 < k2size; ++k2)
            {
              gr[0] = k1; gc[0] = k2;
              // An off-diagonal entry counts twice in the inner product, so it is stored halved.
              gv[0] = (k1 == k2) ? -1.0 : -0.5;

              int matid = Task_append_barmatrix(n,gr,gc,gv);
              for (int k = 0, ksize = m; k < ksize; ++k)
              {
                // Row index of entry (k1, k2) in block k. For example, n = 2, k = 1, k1 = 1 and k2
                // = 0 give 3 + 1 + 0 = 4, matching the packing at 163.
                int conix = k*n*(n+1)/2 + k1*(k1+1)/2 + k2;
                Task_putbaraij(coni+conix, slackbarvar+k, matid);
              }
            }
        }

        // Row names are written in the same block, k1, k2 order as the rows, with offs counting up
        // from coni. For example, a constraint named S gets rows S[0,0,0], S[0,1,0], and so on.
        if (name != null)
        {
          StringBuffer namebuf = new StringBuffer();
          int offs = 0;
          // X>= 0 constraints
          for (int i1 = 0, isize = m; i1 < isize; ++i1)
            for (int k1 = 0, k1size = n; k1 < k1size; ++k1)
              for (int k2 = 0, k2size = k1+1; k2 < k2size; ++k2)
              {
                namebuf.Clear().
                  A(name).A("[").A(i1).A(",").A(k1).A(",").A(k2).A("]");
                Task_con_name(offs+coni, namebuf.ToString());
                offs++;
              }

          for (int i1 = 0, i1size = m; i1 < i1size; ++i1)
            Task_barvar_name(slackbarvar+i1,
                              namebuf.Clear().A(name).A("[").A(i1).A("].coneslack").ToString());
        }

        // The constraint's shape is n×n for a single block and n×n×m otherwise.
        Set shp = null;
        if (m == 1)
          shp = new NDSet(n,n);
        else
          shp = new NDSet(n,n,m);

        // The constraint object keeps the row range, the slack block range, the merged linear rows
        // and xbfixvec. These are the same arrays that were sent to the task.
        constr = new PSDConstraint(this,name,
                                    shp,Tools.Range(coni,conu), 
                                    n,slackbarvar,m,
                                    ptrrow, zcolj, zcof, xbfixvec,
                                    null,null,null );

        this.AddConstraint(name, constr);
        return constr;
    }
    finally
    {
      // constr is still null here only if something threw before it was assigned. The task is then
      // reset to the recorded counts, dropping the appended rows, columns and slack blocks.
      if (constr == null)
        this.Task_cleanup(eid,cid,cone,barv);
    }
}

/*---------------------------------
End Model::Sdptrilcon  
---------------------------------*/

/*---------------------------------
Start Model::Nonsym_sdpconstraint  
---------------------------------*/
private Constraint Nonsym_sdpconstraint(string name, Expression expr, PSDDomain dom)
{
    // Constrains the symmetric part (A + A^T) / 2 of a square expression A to be PSD. It folds
    // each mirrored pair onto the lower triangle and passes the result to Sdptrilcon. Only shapes
    // (n, n) and (n, n, m) are accepted.
    FlatExpr e = expr.Eval();
    if (e.Shape.Nd != 2 && e.Shape.Nd != 3 ||
        e.Shape.Dim(0) != e.Shape.Dim(1) )
        throw new DomainError("Invalid expression shape for semidefinite constraint");

    int n = e.Shape.Dim(0),
        m = 1;

    if (e.Shape.Nd > 2)
        m = e.Shape.Dim(2);
    // Number of packed lower-triangular entries. For example, n = 3 and m = 1 give 6, and n = 2
    // and m = 4 give 12.
    int dumdim = m*n*(n+1)/2;

    // The domain's shape, when given, must agree with n through Dim(0) and with m through Dim(2).
    if (dom.Shape != null)
    {
        if (dom.Shape.Dim(0) != n || dom.Shape.Dim(2) != m)
          throw new DomainError("Expression shape does not match domain");
    }

    // Dense branch: element k sits at position k, so the position k1*n*n + j1*n + j2 is also an
    // index into e.Ptrb.
    if (e.Inst == null)
    {
        long[] inst_z = new long[dumdim],
               ptrb_z = new long[1+dumdim];
        double[] vcof_z= new double[e.Subj.Length];
        long[] vsubj_z = new long[e.Subj.Length];
        double[] z_bfix = null;
        long[] permp = Tools.Range(inst_z.LongLength);

        int kc = 0;
        for (int k1 = 0, k1size = m; k1 < k1size; ++k1)
          for (int j1 = 0, j1size = n; j1 < j1size; ++j1)
            for (int j2 = 0, j2size = j1+1; j2 < j2size; ++j2)
            {
              // kx is the lower entry (j1 >= j2) and kt is its mirror. For example, n = 3, j1 = 2
              // and j2 = 1 give kx = 7 and kt = 5.
              long kx = k1*n*n + j1*n + j2;
              long kt = k1*n*n + j2*n + j1;
              // A diagonal element contributes its own terms once. An off-diagonal lower entry
              // takes the terms of both mirrors.
              if (j1 == j2)
                ptrb_z[kc+1] = e.Ptrb[kx+1] - e.Ptrb[kx];
              else
                ptrb_z[kc+1] = (e.Ptrb[kx+1] - e.Ptrb[kx])
                                    +( e.Ptrb[kt+1] - e.Ptrb[kt]);
              inst_z[kc] = kx;
              kc++;
            }
        // A prefix sum turns the counts into start offsets. For example, counts 0, 2, 3, 1 become
        // 0, 2, 5, 6.
        for (int k = 0, ksize = dumdim; k < ksize; ++k)
          ptrb_z[k+1] = ptrb_z[k+1] + ptrb_z[k];

        // The fixed part is folded the same way: diagonal values are kept and mirrored pairs are
        // averaged, so 4 at (1,0) and 2 at (0,1) give 3.
        if (e.Bfix != null)
        {
          kc = 0;
          z_bfix = new double[inst_z.Length];
          for (int k1 = 0, k1size = m; k1 < k1size; ++k1)
            for (int j1 = 0, j1size = n; j1 < j1size; ++j1)
              for (int j2 = 0, j2size = j1+1; j2 < j2size; ++j2)
              {
                long kx = k1*n*n + j1*n + j2;
                long kt = k1*n*n + j2*n + j1;
                if (j1 == j2)
                  z_bfix[kc] = e.Bfix[kx];
                else
                  z_bfix[kc] = 0.5*(e.Bfix[kx] + e.Bfix[kt]);
                kc++;
              }
        }

        kc = 0;
        for (int k1 = 0, k1size = m; k1 < k1size; ++k1)
          for (int j1 = 0, j1size = n; j1 < j1size; ++j1)
            for (int j2 = 0, j2size = j1+1; j2 < j2size; ++j2)
            {
                long kx = k1*n*n + j1*n + j2;
                long kt = k1*n*n + j2*n + j1;
                if (j1 == j2)
                {
                  Tools.Arraycopy(e.Subj,      e.Ptrb[kx],
                                  vsubj_z,ptrb_z[kc],
                                  e.Ptrb[kx+1] - e.Ptrb[kx]);
                  Tools.Arraycopy(e.Cof,       e.Ptrb[kx],
                                  vcof_z, ptrb_z[kc],
                                  e.Ptrb[kx+1] - e.Ptrb[kx]);
                }
                else
                {
                  // The terms of kx and then kt are placed back to back, each halved. Any shared
                  // subjects are merged later by the duplicate-summing loops in Sdptrilcon.
                  long k_nzx = e.Ptrb[kx+1] - e.Ptrb[kx],
                       k_nzt = e.Ptrb[kt+1] - e.Ptrb[kt];
                  Tools.Arraycopy(e.Subj, e.Ptrb[kx], vsubj_z, ptrb_z[kc],         k_nzx);
                  Tools.Arraycopy(e.Subj, e.Ptrb[kt], vsubj_z, ptrb_z[kc]+k_nzx,   k_nzt);
                  for (long j = 0L, j_end = k_nzx; j < j_end; ++j)
                    vcof_z[ptrb_z[kc] + j] = 0.5*e.Cof[e.Ptrb[kx]+j];
                  for (long j = 0L, j_end = k_nzt; j < j_end; ++j)
                    vcof_z[ptrb_z[kc] + k_nzx+j] = 0.5*e.Cof[e.Ptrb[kt]+j];
                }
                kc++;
            }

        // Passing permp as perm selects every folded element in order, and inst_z lists lower
        // positions in packed order, so the packed indices ascend as Sdptrilcon needs.
        return Sdptrilcon(name, n, m, ptrb_z, inst_z, permp, vsubj_z, vcof_z, z_bfix, e.X);
    }
    else
    {
        // generate unique ordered list of instances
        long[] counter = new long[m+1];
        for (int k = 0, ksize = e.Inst.Length; k < ksize; ++k)
            counter[e.Inst[k] / (n*n) + 1]++;
        for (int k = 0, ksize = counter.Length-1; k < ksize; ++k)
            counter[k+1] = counter[k+1] + counter[k];

        long[] instree = Tools.Arraycopy(e.Inst);
        // Each element is mapped to its lower-triangular position. For example, with n = 3, inst 5
        // (row 1, column 2) becomes 0 + 2*3 + 1 = 7, and inst 7 stays 7.
        for (int k = 0, ksize = instree.Length; k < ksize; ++k)
        {
            long blk = e.Inst[k] / (n*n);
            long row = (e.Inst[k] / n) % n;
            long col = e.Inst[k] % n;

            if (col > row)
                instree[k] = blk*n*n + col*n + row;
            else
                instree[k] = e.Inst[k];
        }

        // perm is reordered so that instree[perm[k]] does not decrease. The counting at 490 and
        // the merge below rely on this.
        long[] perm = Tools.Range(instree.LongLength);
        long[] p = new long[m*n+1];

        // transpose sorting
        Sort.ArgTransposeSort(perm,p,m,n,n,instree);
        Sort.ArgTransposeSort(perm,p,m*n,n,1,instree);

        // generate ptrb
        int sqnz = perm.Length > 0 ? 1 : 0;

        // Counts the distinct instances: the first, and each point where the sorted value increases.
        for (int k = 1, ksize = perm.Length; k < ksize; ++k)
            if (instree[perm[k]] > instree[perm[k-1]])
                sqnz++;

        // When every mirrored position is distinct, no folding is needed. This branch also takes
        // an empty expression (sqnz = 0 = length), so perm[0] is never read at 520.
        if (instree.Length == sqnz)
        {
            // Each element stands alone, so an off-diagonal one is half of the symmetric part.
            for (int k = 0, ksize = instree.Length; k < ksize; ++k)
              if (e.Inst[k] % n != (e.Inst[k] / n) % n)
              {
                // Off-diagonal terms and fixed values are halved in place on the evaluated
                // FlatExpr e.
                for (long t = e.Ptrb[k]; t < e.Ptrb[k+1]; ++t)
                  e.Cof[t] = 0.5*e.Cof[t];
                if (e.Bfix != null)
                  e.Bfix[k] = 0.5*e.Bfix[k];
              }

            // instree serves as the inst argument, so Sdptrilcon packs each element by its lower
            // position.
            return Sdptrilcon(name, n, m,
                              e.Ptrb, instree, perm,
                              e.Subj, e.Cof, e.Bfix, e.X);
        }

        // Merge branch: every distinct lower position becomes one element, with the terms of all
        // elements that fold onto it.
        long[] ptrb2 = new long[sqnz+1],
               inst2 = new long[sqnz];
        long[] vsubj2 = new long[e.Subj.Length];
        double[] vcof2= new double[e.Subj.Length];
        double[] bfix2= new double[sqnz];


        // Pass one counts the terms per group into ptrb2[ptr+1], and inst2 takes each group's
        // position.
        ptrb2[1] = e.Ptrb[perm[0]+1] - e.Ptrb[perm[0]];
        inst2[0] = instree[perm[0]];

        int ptr = 0;
        for (int k = 1, ksize = instree.Length; k < ksize; ++k)
        {
            if (instree[perm[k]] != instree[perm[k-1]])
                ptr++;
            ptrb2[ptr+1] = ptrb2[ptr+1] 
                         + e.Ptrb[perm[k]+1] - e.Ptrb[perm[k]];
            inst2[ptr] = instree[perm[k]];
        }
        // Counts become start offsets.
        for (int k = 0; k < sqnz; ++k)
            ptrb2[k+1] = ptrb2[k+1] + ptrb2[k];

        ptr = 0;
        // Pass two copies subjects and coefficients group by group, using ptrb2[ptr] as that
        // group's write cursor.
        for (int k = 0, ksize = perm.Length; k < ksize; ++k)
        {
            if (k > 0 && instree[perm[k]] !=  instree[perm[k-1]])
                ptr++;
            long NZ = e.Ptrb[perm[k]+1] - e.Ptrb[perm[k]];
            Tools.Arraycopy(e.Subj, e.Ptrb[perm[k]],vsubj2,ptrb2[ptr],NZ);
            // Row and column come from the original Inst, so both the upper and lower copies of a
            // pair are halved, while a diagonal element keeps its full coefficient.
            long row = ( e.Inst[perm[k]] / n ) % n,
                 col = e.Inst[perm[k]] % n;
            if (row == col)
              Tools.Arraycopy(e.Cof, e.Ptrb[perm[k]],vcof2,ptrb2[ptr],NZ);                      
            else
              for (long k1 = 0; k1 < NZ; ++k1)
                vcof2[ptrb2[ptr]+k1] = 0.5*e.Cof[e.Ptrb[perm[k]]+k1];
            ptrb2[ptr] = ptrb2[ptr] + NZ;
        }
        // Each cursor stopped at the start of the next element: shift them back to the starts.
        for (int k = sqnz; k > 0; --k)
            ptrb2[k] = ptrb2[k-1];
        ptrb2[0] = 0;
        // bfix2 sums the folded values per group. For example, 4 at (1,0) and 2 at (0,1) give 2 +
        // 1 = 3. Without e.Bfix it stays the zero array from 517.
        if (e.Bfix != null)
        {
          bfix2 = new double[inst2.Length];
          ptr = 0;
          for (int k = 0, ksize = perm.Length; k < ksize; ++k)
          {
              if (k > 0 && instree[perm[k]] !=  instree[perm[k-1]])
                ptr++;
              long row = ( e.Inst[perm[k]] / n ) % n,
                  col = e.Inst[perm[k]] % n;
              if (row == col)
                bfix2[ptr] = bfix2[ptr] + e.Bfix[perm[k]];
              else
                bfix2[ptr] = bfix2[ptr] + 0.5*e.Bfix[perm[k]];
          }
        }
        // inst2 is already ascending, so the identity range serves as perm.
        return Sdptrilcon(name, n, m,
                          ptrb2, inst2, Tools.Range(inst2.LongLength),
                          vsubj2, vcof2, bfix2, e.X);
    }  
}
/*---------------------------------
End Model::Nonsym_sdpconstraint
---------------------------------*/

/*---------------------------------
Start Model::Constraint   
---------------------------------*/
// Semidefinite constraint function
private Constraint Constraint_(string name, Expression expr, PSDDomain dom)
{
    // PSDDomain keys: IsPSD constrains the symmetric part, IsTrilPSD uses the lower triangle as
    // given, and IsLinPSD returns null without touching the task or the registry. Any other key
    // throws.
    switch (dom.Key)
    {
    case PSDKey.IsPSD:
        return this.Nonsym_sdpconstraint(name, expr, dom);
    case PSDKey.IsTrilPSD:
    {
        FlatExpr e = expr.Eval();
        if (e.Shape.Nd != 2 && e.Shape.Nd != 3 ||
            e.Shape.Dim(0) != e.Shape.Dim(1) )
            throw new DomainError("Invalid expression shape for semidefinite constraint");
        int n = e.Shape.Dim(0),             
            m = 1;  
        if (e.Shape.Nd > 2)
            m = e.Shape.Dim(2);

        int dumdim = m*n*(n+1)/2;

        if (dom.Shape != null)
          if (dom.Shape.Dim(0) != n || dom.Shape.Dim(2) != m)
            throw new DomainError("Expression shape does not match domain");

        // Dense case: inst lists the lower positions in packed order. For example, n = 2 and m = 1
        // give 0, 2, 3, which are also element indices.
        long[] inst = new long[dumdim];
        int ic = 0;
        for (int i = 0, isize = m; i < isize; ++i)
          for (int j = 0, jsize = n; j < jsize; ++j)
            for (int k = 0, ksize = j+1; k < ksize; ++k)
            {
              inst[ic] = i*n*n+j*n+k;
              ic++;
            }
        // A sparse expression lists its elements by Inst: those at lower-triangular positions are used.
        if (e.Inst != null)
        {
          // ic restarts, so inst now holds element indices rather than positions, trimmed to the
          // count kept.
          ic = 0;
          for (int k = 0, ksize = e.Inst.Length; k < ksize; ++k)
            if ((e.Inst[k] / n) % n >= e.Inst[k] % n)
              inst[ic++] = k;
          Array.Resize(ref inst, ic);
        }

        // Sdptrilcon receives a zero array of one entry per element when the expression has no
        // fixed part.
        double[] bfix = e.Bfix;
        if (bfix == null)
            bfix = new double[e.Ptrb.Length-1];

        // Here inst acts as the perm argument and e.Inst, or the identity, acts as the inst
        // argument. Nothing is halved, so each lower entry is the full matrix entry and upper
        // elements are ignored.
        return Sdptrilcon(name, n,m, e.Ptrb, e.Inst ?? Tools.Range(e.Ptrb.LongLength-1), inst,
                          e.Subj, e.Cof, bfix, e.X);
    }
    case PSDKey.IsLinPSD:
      return null;
    default:
      throw new UnexpectedError("Invalid domain");
    }
}
private Constraint Constraint_(string name, Set shp, Expression expr, Domain dom)
{
    // Builds N rows for a linear domain (free, <=, >=, =) or a quadratic cone domain. The
    // duplicate check runs only for named constraints. The shape comes from shp first, then the
    // domain, then the expression.
    Constraint constr = null;
    if (name != null && this.HasConstraint(name))
        throw new NameError("Duplicate constraint name '"+name+"'");

    Set Shape;
    if (shp != null)
      Shape = shp;
    else if (dom.Shape != null) 
      Shape = dom.Shape;
    else
      Shape = expr.Shape; 

    // The row count comes from the chosen shape, and both the domain and the expression shape must
    // match it.
    int N = (int)(Shape.Size);
    if ((dom.Shape != null && (!dom.Match_shape(Shape))) ||
        (expr.Shape != null && (!Shape.Compare(expr.Shape))))
      throw new DimensionError("Mismatching shape and domain");

    FlatExpr e = expr.Eval();

    // sparseinst[k] is the row position of element k; a dense expression gets the identity.
    long[] sparseinst = e.Inst;
    if (sparseinst == null)
    {
        sparseinst = new long[N];
        for (int k = 0, ksize = sparseinst.Length; k < ksize; ++k)
          sparseinst[k] = k;
    }

    int[]   subj = null;
    long[] ptrb= null;
    double[] cof = null;

    int dnz = 0;
    int nznz = 0;
    // copy the non-fixed terms
    int[] i = null,
          j = null,
          p = null;
    int varnnz = e.Subj.Length;
    i = new int[varnnz];
    j = new int[varnnz];
    p = new int[varnnz];

    // One range call fills i, j and p for all varnnz nonzeros at once.
    if (varnnz > 0)
      e.X.Inst(e.Subj, 0, varnnz, 0, 0, i,j,p);
    
    nznz = 0;
    for (int k = 0, ksize = varnnz; k < ksize; ++k)
      if (i[k] >= 0)
         nznz++;

    dnz = varnnz - nznz;

    if (nznz > 0)
    {
      subj = new int[nznz];
    }

    // Fast path: there are no semidefinite terms and one element per row, so the flat arrays are
    // used directly as row data.
    if (dnz == 0 && N == e.Ptrb.Length-1)
    {
        subj = i;
        ptrb = e.Ptrb;
        cof  = e.Cof;
    }  
    else
    {
        int spos = 0;
        subj = new int[nznz];
        cof  = new double[nznz];
        ptrb = new long[N+1];
        {
            // nextsp walks the elements in row order, and rows with no element get empty ranges.
            // For example, N = 4 and sparseinst {1, 3} leave rows 0 and 2 empty. This requires
            // sparseinst to be ascending.
            int nextsp = 0;
            for (int k = 0, ksize = ptrb.Length-1; k < ksize; ++k)
            {
                if (nextsp >= sparseinst.Length ||
                    sparseinst[nextsp] > k )
                {
                    ptrb[k+1] = ptrb[k];
                }
                else
                {
                    for (long ptr = e.Ptrb[nextsp+1],
                            ptr0 = e.Ptrb[nextsp]; ptr0 < ptr; ++ptr0)
                    {
                        if (i[ptr0] >= 0)
                        {
                            subj[spos] = i[ptr0];
                            cof[spos] = e.Cof[ptr0];
                            spos++;
                        }
                    }
                    ptrb[k+1] = spos;
                    nextsp++;
                }
            }
        }
    }

    // A separate copy of the row index is kept for the constraint object.
    long[] ptrb_ = Tools.Arraycopy(ptrb);
    // generate constraint values and bounds
    int eid = Task_numvar(),
        eci = Task_numcon(),
        econe = Task_numcone(),
        ebarv = Task_numbarvar();

    try
    {
      // allocate linear constraint
      int coni = this.Task_append_con(N);
      int conu = coni+N;
      if (name != null)
      {
          StringBuffer namebuf = new StringBuffer();
          for (int i1 = 0, isize = N; i1 < isize; ++i1)
          {
              namebuf.Clear().A(name).A("[").A(i1).A("]");
              Task_con_name(i1+coni,namebuf.ToString());
          }
      }
      // The row slice is written only when at least one linear term exists.
      if (nznz > 0)
        Task_putarowslice(coni, conu, ptrb, subj, cof);

      int[] barsubi = null, barsubj = null;
      int[][] barmatidx = null;
      int np = 0;
      if (dnz > 0)
      {
        // For each element, these record the row, semidefinite variable and matrix index of every
        // coefficient matrix added, for the constraint object.
        int[][] barpos = new int[e.Ptrb.Length-1][],
                barvar = new int[e.Ptrb.Length-1][],
                barmat = new int[e.Ptrb.Length-1][];
        
        for (int k1 = 0, k1size = e.Ptrb.Length-1; k1 < k1size; ++k1)
        {
          int ntr = 0;
          for (long k = e.Ptrb[k1+1], k0 = e.Ptrb[k1]; k0 < k; ++k0)
            if (i[k0] < 0)
              ntr++;
          
          if (ntr == 0)
          {            
            barpos[k1] = new int[0];
            barvar[k1] = new int[0];
            barmat[k1] = new int[0];
          }
          else
          {
            long[] idx = new long [ntr];
            {
              int ni = 0;
              for (long k = e.Ptrb[k1+1], k0 = e.Ptrb[k1]; k0 < k; ++k0)
                if (i[k0] < 0)
                {
                  idx[ni] = k0;
                  ni++;
                }

              CommonTools.ArgQsort(idx, i, null, 0, ntr);
            }

            // After sorting by i, nbar counts the distinct semidefinite variables this element
            // touches, which is the number of matrices it adds.
            int nbar = 1;
            for (int kb = 1; kb < ntr; ++kb)
              if (i[idx[kb]] != i[idx[kb-1]])
                nbar++;
            barpos[k1] = new int[nbar];
            barvar[k1] = new int[nbar];
            barmat[k1] = new int[nbar];

            // generate array of non-sorted triplets
            int lwork = 0;
            int k2 = 0;
            while (k2 < ntr)
            {            
              int k0 = k2;
              k2++;
              while (k2 < ntr &&
                       i[idx[k2]] == i[idx[k2-1]])
                k2++;
                
              // Inside one variable's run, sorting by (j, p) puts repeated matrix entries side by
              // side, so ntr2 counts the distinct entries.
              CommonTools.ArgQsort(idx, j, p, k0, k2);
              int ntr2 = 1;
              for (int kp = k0+1; kp < k2; ++kp)
                if (j[idx[kp]] != j[idx[kp-1]] || p[idx[kp]] != p[idx[kp-1]])
                  ntr2++;

              int c1 = 0;
              int[] ril = new int[ntr2],
                    rjl  = new int[ntr2];
              double[] rvl  = new double[ntr2];

              ril[0] = j[idx[k0]];
              rjl[0]  = p[idx[k0]];
              // Merged entries are summed, and off-diagonal terms are halved. For example, two
              // terms at (1,0) with coefficients 3 and 1 give 1.5 + 0.5 = 2.
              if (ril[0] == rjl[0])
                rvl[0] = e.Cof[idx[k0]];
              else
                rvl[0] = 0.5*e.Cof[ idx[k0]];

              for (long kp = k0, kp0 = k0+1; kp0 < k2; ++kp, ++kp0)
              {
                if (j[idx[kp]] != j[idx[kp0]] ||
                    p[idx[kp]] != p[idx[kp0]])
                {
                  c1++;
                  ril[c1] = j[idx[kp0]];
                  rjl[c1] = p[idx[kp0]];
                }
                if (ril[c1] == rjl[c1])
                  rvl[c1] = rvl[c1] + e.Cof[idx[kp0]];
                else
                  rvl[c1] = rvl[c1] + 0.5*e.Cof[idx[kp0]];
              }
              // The negative key is decoded back to the semidefinite variable index.
              int var = -(i[idx[k0]]+1);

              int dim = Task_barvardim(var);
              int mat = Task_append_barmatrix(dim, ril, rjl, rvl);

              // The matrix goes on the row of this element's position, not on row k1.
              Task_putbaraij((int)sparseinst[k1]+coni,var,mat);
              barpos[k1][lwork] = (int)sparseinst[k1]+coni;
              barvar[k1][lwork] = var;
              barmat[k1][lwork] = mat;
              np++;
              lwork++;
            }
          }
        }

        // The per-element lists are flattened into parallel arrays, and each matrix index is
        // wrapped in its own one-element array.
        barsubi = new int[np];
        barsubj = new int[np];
        barmatidx = new int[np][];
        int bpos = 0;
        for (int k1 = 0, k1size = e.Ptrb.Length-1; k1 < k1size; ++k1)
        {
          if (barpos[k1] != null)
          {
            int nb = barpos[k1].Length;
            Tools.Arraycopy(barpos[k1], 0, barsubi, bpos, nb);
            Tools.Arraycopy(barvar[k1], 0, barsubj, bpos, nb);
            for (int k = 0, ksize = barmat[k1].Length; k < ksize; ++k)
              barmatidx[bpos+k] = new int[] { barmat[k1][k] };
            bpos += nb;
          }
        }
      }

      int[] rng = Tools.Range(coni,conu);
      double[] rhs = new double[rng.Length];
      // The domain's right-hand side is read per position, and the fixed part is moved across. For
      // example, rhs 5 with bfix 2 gives a bound of 3.
      for (int k = 0, ksize = rhs.Length; k < ksize; ++k)
        rhs[k] = dom.Get_rhs_item(k);
      if (e.Bfix != null)
      {
        for (int k = 0, ksize = e.Bfix.Length; k < ksize; ++k)
          rhs[sparseinst[k]] = rhs[sparseinst[k]] - e.Bfix[k];
      }

      // The linear keys set a bound slice according to the relation. The cone keys fix the rows to
      // link them to slack columns.
      switch (dom.Key)
      {
      case RelationKey.IsFree:
      case RelationKey.LessThan:
      case RelationKey.GreaterThan:
      case RelationKey.EqualsTo:
        if (dom.Key == RelationKey.IsFree)
          Task_con_putboundslice_fr(coni, conu);
        else if (dom.Key == RelationKey.LessThan)
          Task_con_putboundslice_up(coni, conu, rhs);
        else if (dom.Key == RelationKey.GreaterThan)
          Task_con_putboundslice_lo(coni, conu, rhs);
        else
          Task_con_putboundslice_fx(coni, conu, rhs);

        constr = new LinearConstraint(this, name, dom, Shape,
                                      rng, ptrb_,
                                      subj, cof,
                                      e.Bfix,
                                      barsubi, barsubj, barmatidx);
        break;
      case RelationKey.InQCone:
      case RelationKey.InRotatedQCone:
      {
        // A 2-D shape (a, b) gives conen = a and conem = b. Any other shape gives a single group
        // with conem equal to the size.
        int conen, conem;
        if (Shape.Nd == 2)
        {
          conen = Shape.Dim(0);
          conem = Shape.Dim(1);
        }
        else
        {
          conen = 1;
          conem = (int)Shape.Size;
        }

        int nslack = conem*conen;
        // Each row is fixed at -bfix and gets a -1 on its slack, so slack = linear part + bfix,
        // which is the full expression value. The domain's rhs is not used here.
        double[] slackfix = new double[nslack];
        if (e.Bfix != null)
        {
          for (int k = 0, ksize = e.Bfix.Length; k < ksize; ++k)
            slackfix[sparseinst[k]] = -e.Bfix[k];
        }
        Task_con_putboundslice_fx(coni, conu, slackfix);

        // The slack columns reserve room in the Natvarmap and advance its count by nslack.
        int slackv = Task_append_var(nslack);
        Natvarmap_ensure(nslack);
        Natvarmap_num = Natvarmap_num + nslack;
        if (name != null)
        {
          StringBuffer namebuf = new StringBuffer();
          for (int k = 0, ksize = nslack; k < ksize; ++k)
          {
            namebuf.Clear().A(name).A("[").A(Shape.IndexToString(k)).A("].coneslack");
            Task_var_name(k+slackv, namebuf.ToString());
          }
        }
        int slacku = slackv+nslack;
        // Row coni + k gets coefficient -1 on slack column slackv + k, so there is one slack per
        // row.
        Task_putaijlist(Tools.Range(coni,conu), Tools.Range(slackv,slacku),
                        Tools.Makevector(-1.0, nslack), nslack);
        // The slacks are free; the cone alone restricts them.
        Task_var_putboundslice_fr(slackv, slacku);

        int cone;
        if (dom.Key == RelationKey.InQCone)
          cone = Task_append_quadcone(conem, slackv, conen);
        else
          cone = Task_append_rquadcone(conem, slackv, conen);

        // Cone names are name[k] for the conen cones starting at index cone.
        if (name != null)
        {
          StringBuffer namebuf = new StringBuffer();
          for (int k = 0, ksize = conen; k < ksize; ++k)
          {
            namebuf.Clear().A(name).A("[").A(k).A("]");
            Task_cone_name(cone + k, namebuf.ToString());
          }
        }

        constr = new ConicConstraint(this, name, dom, Shape,
                                     Tools.Range(coni,conu),
                                     slackv, slacku,
                                     conem, cone, conen,
                                     ptrb_, subj, cof, e.Bfix,
                                     barsubi, barsubj, barmatidx);
        break;
      }
      default:
        throw new UnexpectedError("Invalid relation type detected");
      }
    }
    finally
    {
      // If no constraint object was made, the task is reset to the recorded counts.
      if (constr == null)
      {
          Task_cleanup(eid,eci,econe,ebarv);
      }
    }
    // Registration happens only after the try completes, so a failed build never reaches the
    // registry.
    this.AddConstraint(name, constr);
    return constr;
}

private Constraint Constraint_(string name, Set shp, Expression expr, RangeDomain dom)
{    
    // Builds ranged rows lb <= expression <= ub. The row count comes from expr.Size(). The shape
    // is shp when it matches the domain, otherwise the domain's shape or a single element.
    Constraint constr=null;
    int N = (int)(expr.Size());

    if (this.HasConstraint(name))
      throw new NameError("Duplicate constraint name '"+name+"'");

    // verify shape
    Set Shape;
    if (shp != null)
    {
        if (!(dom.Match_shape(shp)))
            throw new DimensionError("Mismatching shape and domain");
        Shape = shp;
    } 
    else
    {
        Shape = dom.Shape;
        if (Shape == null)
            Shape = new IntSet(1);
    }

    FlatExpr e = expr.Eval();

    long[] sparseinst;
    {
        sparseinst = null;
        if (e.Inst != null)
            sparseinst = e.Inst;
        else
            sparseinst = Tools.Range(0L, N);
    }

    int[]   subj = null;
    long[] ptrb= null;
    double[] cof = null;

    int dnz = 0;
    int nznz = 0;
    // copy the non-fixed terms
    int[] i= null,j,p;
    int varnnz = e.Subj.Length;
    i = new int[varnnz];
    j = new int[varnnz];
    p = new int[varnnz];
    // Each nonzero is split by its own call, giving the same i, j, p meaning as the range form.
    for (int k = 0, ksize = varnnz; k < ksize; ++k)
      e.X.Inst(e.Subj[k],k, i,j,p);
    
    nznz = 0;
    for (int k = 0, ksize = varnnz; k < ksize; ++k)
      if (i[k] >= 0)
         nznz++;

    dnz = varnnz - nznz;

    if (nznz > 0)
    {
      subj = new int[nznz];
    }

    // Fast path: a dense expression without semidefinite terms gives its arrays directly as row
    // data.
    if (dnz == 0 && e.Inst == null)
    {
        subj = i;
        ptrb = e.Ptrb;
        cof  = e.Cof;
    }
    else
    {
        int spos = 0;
        subj = new int[nznz];
        cof  = new double[nznz];
        ptrb = new long[N+1];
        {
            // The row start of each element is written at its position, and the last entry tracks
            // the running total of linear terms kept.
            for (int k = 0, ksize = e.Ptrb.Length-1; k < ksize; ++k)
            {
                long nextinst = sparseinst[k];
                ptrb[nextinst] = spos;
                for (long ptr = e.Ptrb[k+1],
                        ptr0 = e.Ptrb[k]; ptr0 < ptr; ++ptr0)
                {
                    if (i[ptr0] >= 0)
                    {
                        subj[spos] = i[ptr0];
                        cof[spos] = e.Cof[ptr0];
                        spos++;
                    }
                }
                ptrb[ptrb.Length-1] = spos;
            }
        }
    }

    // The constraint object gets its own copy of the row index.
    long[] ptrb_ = new long[ptrb.Length];
    for (int k = 0, ksize = ptrb_.Length; k < ksize; ++k)
      ptrb_[k] = ptrb[k];

    // generate constraint values and bounds
    int eid = Task_numvar(),
        eci = Task_numcon(),
        econe = Task_numcone(),
        ebarv = Task_numbarvar();

    try
    {                  
        // allocate linear constraint
        int coni = this.Task_append_con(N);
        int conu = coni+N;
        if (name != null)
        {
            StringBuffer namebuf = new StringBuffer();
            for (int i1 = 0, isize = N; i1 < isize; ++i1)
            {
                namebuf.Clear().A(name).A("[").A(i1).A("]");
                Task_con_name(i1+coni,namebuf.ToString());
            }
        }
        if (nznz > 0)
          Task_putarowslice(coni, conu,
                            ptrb, subj, cof);

        if (dnz > 0)
        {
            // Semidefinite terms are merged per variable and entry as at 811, but they are written
            // only to the task and not kept in the constraint object.
            for (int k1 = 0, k1size = e.Ptrb.Length-1; k1 < k1size; ++k1)
            {
                long nnr = 0;
                for (long k = e.Ptrb[k1+1], k0 = e.Ptrb[k1]; k0 < k; ++k0)
                    if (i[k0] < 0)
                        nnr++;

                if (nnr > 0)
                {
                    long[]   idx = new long[nnr];
                    {
                        int ni = 0;
                        for (long k = e.Ptrb[k1+1], k0 = e.Ptrb[k1]; k0 < k; ++k0)
                            if (i[k0] < 0)
                            {
                                idx[ni] = k0;
                                ni++;
                            }
                        // sort on index
                        CommonTools.ArgQsort(idx,i,null,0,nnr);
                    }

                    // generate array of non-sorted triplets
                    int k2 = 0;
                    while (k2 < nnr)
                    {
                        int k0 = k2;
                        k2++;
                        while (k2 < nnr &&
                                i[idx[k2]] == i[idx[k2-1]])
                            k2++;

                        CommonTools.ArgQsort(idx,j,p,k0,k2);
                        int ntr2 = 1;

                        for (long kp = k0, kp0 = k0+1; kp0 < k2; ++kp, ++kp0)
                        {
                            long idxpw= idx[kp];
                            long idxp = idx[kp0];
                            if (j[idxp] != j[idxpw] ||
                                    p[idxp] != p[idxpw])
                            {
                                ntr2++;
                            }
                        }

                        int c = 0;
                        int[]   ril = new int[ntr2],
                                rjl = new int[ntr2];
                        double[] rvl= new double[ntr2];

                        ril[0] = j[idx[k0]];
                        rjl[0] = p[idx[k0]];
                        if (ril[0] == rjl[0])
                            rvl[0] = e.Cof[idx[k0]];
                        else
                            rvl[0] = 0.5*e.Cof[idx[k0]];

                        for (long kp = k0, kp0 = k0+1; kp0 < k2; ++kp, ++kp0)
                        {
                            if (j[idx[kp]] != j[idx[kp0]] ||
                                    p[idx[kp]] != p[idx[kp0]])
                            {
                                c++;
                                ril[c] = j[idx[kp0]];
                                rjl[c] = p[idx[kp0]];
                            }
                            if (ril[c] == rjl[c])
                                rvl[c] = rvl[c] + e.Cof[idx[kp0]];
                            else
                                rvl[c] = rvl[c] + 0.5*e.Cof[idx[kp0]];
                        }
                        int var = -(i[idx[k0]]+1);

                        int dim = Task_barvardim(var);
                        int mat = Task_append_barmatrix(dim, ril, rjl, rvl);
                        Task_putbaraij((int)sparseinst[k1]+coni,var,mat);
                    }
                }
                            
            }
        }

        // Both bounds are shifted by the fixed part at the element's position. For example, [1, 4]
        // with bfix 1 becomes [0, 3].
        double[] lbfix = new double[ptrb.Length-1],
                 ubfix = new double[ptrb.Length-1];
        if (e.Bfix != null)
        {
            for (int k = 0, ksize = e.Ptrb.Length-1; k < ksize; ++k)
            {
                long kc = sparseinst[k];
                lbfix[kc] = dom.Get_lb_item(kc) - e.Bfix[k];
                ubfix[kc] = dom.Get_ub_item(kc) - e.Bfix[k];
            }
        }
        else
        {
            for (int k = 0, ksize = e.Ptrb.Length-1; k < ksize; ++k)
            {
                long kc = sparseinst[k];
                lbfix[kc] = dom.Get_lb_item(kc);
                ubfix[kc] = dom.Get_ub_item(kc);
            }
        }

        int[] rng = Tools.Range(coni,conu);
        // The ranged bounds are written for the whole new row range at once.
        Task_con_putboundslice_ra(coni, conu, lbfix, ubfix);

        // The constraint object receives the shape, domain, rows, row data and the original Bfix.
        constr = new RangedConstraint(this, name, Shape,
                dom, rng,
                ptrb_,
                subj, cof,
                e.Bfix);
    }
    finally
    {
      if (constr == null)
      {
        Task_cleanup(eid,eci,econe,ebarv);
      }
    }
    AddConstraint(name,constr);
    return constr;
}
/*---------------------------------
End Model::Constraint     
---------------------------------*/

/*---------------------------------
Start Model::Variable     
---------------------------------*/
private Variable Variable_(string name, Set shp, PSDDomain dom)
{
    // Creates m semidefinite blocks of size n from a shape (n, n) or (n, n, m), or else from the
    // domain's shape. No duplicate name check or rollback is done here.
    int sizen, sizem;
    if (shp != null)
    {
        if (shp.Nd != 2 && shp.Nd != 3)
          throw new DimensionError("Invalid shape for semidefinite variables");
          
        if (shp.Dim(0) != shp.Dim(1))
          throw new DimensionError("Invalid shape for semidefinite variables");

        sizen = shp.Dim(0);
        if (shp.Nd > 2)
            sizem = shp.Dim(2);
        else
            sizem = 1;
        // A 3-D domain shape must also agree on m; a 2-D one is checked only on n.
        if (dom.Shape != null)
          if (dom.Shape.Dim(0) != sizen ||
              (dom.Shape.Nd == 3 && dom.Shape.Dim(2) != sizem ))
            throw new DomainError("Domain and shape do not match");
    }
    else
    {
        if (dom.Shape == null)
          throw new DomainError("Either domain size of shape must be defined");
        sizen = dom.Shape.Dim(0);
        sizem = dom.Shape.Dim(2);
    }
    int var = Task_append_barvar(sizen,sizem);
    // NumVariables() is read before AddVariable, so it gives the next sequence number.
    Variable v = new PSDVariable(this, name, sizen, var, sizem, NumVariables());
    AddVariable(name, v);

    return v;
}
private Variable Variable(string name, Set shp,
                           Domain dom,
                           IntegerDomain idom,
                           bool sparse)
{
    // Builds a linear or quadratic-cone variable. The name must be new, and the shape comes from
    // shp when the domain matches it, else from the domain or a single element.
    Variable v = null;
    ModelVariable mv = null;
    if (this.HasVariable(name))
        throw new NameError("Duplicate variable name '"+name+"'");

    Set Shape;
    if (shp != null)
    {
        if (!(dom.Match_shape(shp)))
            throw new DimensionError("Mismatching shape and domain");
        Shape = shp;
    }
    else
    {
        Shape = dom.Shape;
        if (Shape == null)
            Shape = new IntSet(1);
    }

    int eid = Task_numvar(),
        eci = Task_numcon(),
        econe = Task_numcone(),
        ebarv = Task_numbarvar();




    try
    {
      int[] Subj = null;
      switch (dom.Key)
      {
      case RelationKey.IsFree:
      case RelationKey.LessThan:
      case RelationKey.GreaterThan:
      case RelationKey.EqualsTo:
      {
         int V_dimn = (int)Shape.Size;
         int Vpos = 0;
         // Task columns, bounds, names and map entries are made only when sparse is false;
         // otherwise Subj stays null.
         if (!sparse)
         {
             Vpos  = Task_append_var(V_dimn);
             Natvarmap_ensure(V_dimn);
             Natvarmap_num = Natvarmap_num + V_dimn;

             if (dom.Key == RelationKey.IsFree)
             {
                 Task_var_putboundslice_fr(Vpos, Vpos+V_dimn);
             }
             else
             {
                 // Bounds are read per element from the domain's right-hand side and applied as
                 // upper, lower or fixed according to the key.
                 double[] bconst = new double[V_dimn];
                 for (int k = 0, ksize = V_dimn; k < ksize; ++k)
                   bconst[k] = dom.Get_rhs_item(k);

                 if (dom.Key == RelationKey.LessThan)
                     Task_var_putboundslice_up(Vpos, Vpos+V_dimn, bconst);
                 else if (dom.Key == RelationKey.GreaterThan)
                     Task_var_putboundslice_lo(Vpos, Vpos+V_dimn, bconst);
                 else if (dom.Key == RelationKey.EqualsTo)
                     Task_var_putboundslice_fx(Vpos, Vpos+V_dimn, bconst);
             }
             Subj = new int[V_dimn];
             for (int k = 0, ksize = V_dimn; k < ksize; ++k)
                 Subj[k] = Vpos+k;

             // The map is indexed by native column Vpos + k. This matches the reserved slots only
             // while Natvarmap_num tracks the task's column count.
             for (int k = 0, ksize = V_dimn; k < ksize; ++k)
                 Natvarmap_idx[k+Vpos] = k;
             
             if (name != null)
             {
                 StringBuffer namebuf = new StringBuffer();
                 IndexCounter idx = new IndexCounter(Shape);
                 for (long k = Shape.Size, i1 = 0; i1 < k; ++i1)
                 {
                     namebuf.Clear().A(name);
                     namebuf.A("[").A(Shape.IndexToString(i1)).A("]");
                     Task_var_name((int)(i1+Vpos),namebuf.ToString());
                     idx.Inc();
                 }
             }
         }

         // An integer domain selects the integer variant, and both variants receive the same
         // shape, domain and columns.
         if (idom == null)
             mv = new LinearVariable(this, name, dom, Shape, Subj, NumVariables());
         else
         {
             mv = new IntegerLinearVariable(this, name, dom, Shape, Subj, NumVariables());
         }
         v = mv;

         // The owner entries are written after the object exists, for the same columns as at 1353.
         if (!sparse)
         {
             for (int k = 0, ksize = V_dimn; k < ksize; ++k)
                 Natvarmap_Var[k+Vpos] = mv;
         }
         break;
      }
      case RelationKey.InQCone:
      case RelationKey.InRotatedQCone:
      {                            
        int conen, conem;  

        // The cone sizes come from the shape. For example, shape (3, 4) gives conen = 3 and conem
        // = 4, and shape 5 gives conen = 1 and conem = 5.
        if (Shape.Nd == 2)
        {
          conen = Shape.Dim(0);
          conem = Shape.Dim(1);
        }
        else
        {
          conen = 1;
          conem = (int)Shape.Size;
        }                               

        // A quadratic cone needs conem of at least 2, and a rotated one needs at least 3.
        if (dom.Key == RelationKey.InQCone)
        if (conem < 2)
          throw new DimensionError("Invalid size for cone");
        if (dom.Key == RelationKey.InRotatedQCone)
        if (conem < 3)
          throw new DimensionError("Invalid size for cone");

        int sh = (int)Shape.Size;
        int bv = Task_append_var(sh);
        Natvarmap_ensure(sh);
        Natvarmap_num = Natvarmap_num+sh;
        int eu = bv+sh;

        Subj = Tools.Range(bv,eu);
        for (int k = 0, ksize = eu-bv; k < ksize; ++k)
          Natvarmap_idx[k+bv]  = k;

        Task_var_putboundslice_fr(bv,eu);
        // With an integer domain every new column is marked integer in the task; the columns are
        // free, and the cone bounds them.
        if (idom != null)
          Task_var_putintlist(Tools.Range(bv,eu));

        int cone = -1;
        if (dom.Key == RelationKey.InQCone)
            cone = Task_append_quadcone(conem, bv, conen);
        else
            cone = Task_append_rquadcone(conem, bv, conen);

        if (name != null)
        {
            StringBuffer namebuf = new StringBuffer();
            string[] namebase = new string[conen];
            for (int k = 0, ksize = conen; k < ksize; ++k)
              namebase[k] = namebuf.Clear().A(name).A("[").A(k).A("]").ToString();

            for (int k = 0, ksize = conen; k < ksize; ++k)
                Task_cone_name(cone + k, namebase[k]);
        }

        if (idom == null)
            mv = new ConicVariable(this, name, Shape, Subj, conem, cone, conen, NumVariables());
        else
        {
            mv = new IntegerConicVariable(this, name, Shape, Subj, conem, cone, conen, NumVariables());
        }
        v = mv;

        // Every cone column maps back to this variable, with its offset from bv as the element
        // index.
        for (int k = 0, ksize = sh; k < ksize; ++k)
          Natvarmap_Var[k+bv] = mv;

        break;
    }
    default:
        throw new UnexpectedError("Invalid relation type detected");
    }                    
    }
    finally
    {
        // v is still null only if something threw, so the task is reset to the recorded counts.
        if (v == null)
        {
            Task_cleanup(eid,eci,econe,ebarv);
        }
    }
    AddVariable(name, v);

    return v;
}

private Variable Ranged_variable(string name, Set shp,
                                  RangeDomain dom,
                                  IntegerDomain idom,
                                  bool sparse)
{
    // Builds a variable with lower and upper bounds per element, with the same shape and name
    // rules and rollback as Variable.
    Variable v = null;
    ModelVariable mv = null;
    if (this.HasVariable(name))
        throw new NameError("Duplicate variable name '"+name+"'");

    Set Shape;
    if (shp != null)
    {
        if (!(dom.Match_shape(shp)))
            throw new DimensionError("Mismatching shape and domain");
        Shape = shp;
    }
    else
    {
        Shape = dom.Shape;
        if (Shape == null)
            Shape = new IntSet(1);
    }

    int eid = Task_numvar(),
        eci = Task_numcon(),
        econe = Task_numcone(),
        ebarv = Task_numbarvar();

    try
    {
      int[] Subj = null;
      {
         int rng_dimn = (int)Shape.Size;
         int rng_pos = 0;
         // The task columns, bounds and names are created only when sparse is false.
         if (!sparse)
         {
           rng_pos  = Task_append_var(rng_dimn);
           Natvarmap_ensure(rng_dimn);
           Natvarmap_num = Natvarmap_num + rng_dimn;

           double[] lb = new double[rng_dimn],
                    ub = new double[rng_dimn];
           // Bounds are read per element from the range domain and written as one ranged slice.
           for (long i = rng_dimn, i1 = 0L; i1 < i; ++i1)
           {
               lb[i1] = dom.Get_lb_item(i1);
               ub[i1] = dom.Get_ub_item(i1);
           }
           Task_var_putboundslice_ra(rng_pos,rng_pos+rng_dimn,lb,ub);

           Subj = new int[rng_dimn];
           for (int i = rng_dimn, i1 = 0; i1 < i; ++i1)
              Subj[i1] = rng_pos+i1;

           for (int k = 0, ksize = rng_dimn; k < ksize; ++k)
              Natvarmap_idx[k+rng_pos] = k;
               
           if (name != null)
           {
                StringBuffer namebuf = new StringBuffer();
                IndexCounter idx = new IndexCounter(Shape);
                for (long k = Shape.Size, i1 = 0; i1 < k; ++i1)
                {
                    namebuf.Clear().A(name).A("[").A(Shape.IndexToString(i1)).A("]");
                    Task_var_name((int)(i1+rng_pos),namebuf.ToString());
                    idx.Inc();
                }
           }
         }
         // The object is created whether or not task columns were made.
         if (idom == null)
             mv = new RangedVariable(this,name,Shape,dom,Subj, NumVariables());
         else
         {
             mv = new IntegerRangedVariable(this,name,Shape,dom,Subj, NumVariables());
         }
         v = mv;
      }
    }
    finally
    {
      if (v == null)
      {
          Task_cleanup(eid,eci,econe,ebarv);
      }
    }
    AddVariable(name, v);

    return v;
}

private Variable Variable_(string name, Domain dom,
                            IntegerDomain idom, bool sparse)
{
    // The shape is taken from the domain, or a single element when the domain is null.
    if (dom == null)
        return this.Variable(name,new IntSet(1),dom,idom,sparse);
    else
        return this.Variable(name,dom.Shape,dom,idom,sparse);
}

private Variable Variable_(string name, RangeDomain dom,
                           IntegerDomain idom, bool sparse)
{
    if (dom == null)
        return this.Ranged_variable(name,new IntSet(1),dom,idom,sparse);
    else
        return this.Ranged_variable(name,dom.Shape,dom,idom,sparse);
}
/*---------------------------------
End Model::Variable     
---------------------------------*/

/*---------------------------------
Start Model::Variable (DenseForms) 
---------------------------------*/
public virtual Variable Variable(string name, int size, Domain dom)
{
    // Dense forms build an IntSet from a size, or take the given shape, and forward with sparse
    // set to false.
    return this.Variable(name, new IntSet(size),
                          dom, null, false);
}
public virtual Variable Variable(string name, int size, RangeDomain dom)
{
    return this.Ranged_variable(name, new IntSet(size),
                                 dom, null, false);
}

public virtual Variable Variable(string name, int size, 
                                  Domain dom, IntegerDomain idom)
{
    return this.Variable(name, new IntSet(size),
                          dom,idom,false);
}
public virtual Variable Variable(string name, int size, 
                                  RangeDomain dom, IntegerDomain idom)
{
    return this.Ranged_variable(name, new IntSet(size),
                                 dom,idom,false);
}

public virtual Variable Variable(string name, Set shp, Domain dom)
{
    return this.Variable(name, shp, dom, 
                          null, false);
}
public virtual Variable Variable(string name, Set shp, RangeDomain dom)
{
    return this.Ranged_variable(name, shp, dom, 
                                 null, false);
}

public virtual Variable Variable(string name, Set shp, 
                                  Domain dom, IntegerDomain idom)
{
    return this.Variable(name, shp, dom, 
                          idom, false);
}
public virtual Variable Variable(string name, Set shp,
                                  RangeDomain dom, IntegerDomain idom)
{
    return this.Ranged_variable(name, shp, dom,
                                 idom, false);
}

public virtual Variable Variable(int size, Domain dom)
{
    return this.Variable(null, new IntSet(size), 
                          dom, null, false);
}
public virtual Variable Variable(int size, RangeDomain dom)
{
    return this.Ranged_variable(null, new IntSet(size),
                                 dom, null, false);
}

public virtual Variable Variable(int size, Domain dom, IntegerDomain idom)
{
    return this.Variable(null, new IntSet(size),
                          dom, idom, false);
}
public virtual Variable Variable(int size, RangeDomain dom, IntegerDomain idom)
{
    return this.Ranged_variable(null, new IntSet(size),
                                 dom, idom, false);
}           

public virtual Variable Variable(Set shp, Domain dom)
{
    return this.Variable(null, shp,
                          dom, null, false);
}

public virtual Variable Variable(Set shp, RangeDomain dom)
{
    return this.Ranged_variable(null, shp,
                                 dom, null, false);
}

public virtual Variable Variable(Set shp, Domain dom, IntegerDomain idom)
{
    return this.Variable(null, shp,
                          dom, idom, false);
}
public virtual Variable Variable(Set shp, RangeDomain dom, IntegerDomain idom)
{
    return this.Ranged_variable(null, shp,
                                 dom, idom, false);
}

public virtual Variable Variable(string name, Domain dom)
{
    return this.Variable_(name, dom, null, false);
}  
public virtual Variable Variable(string name, RangeDomain dom)
{
    return this.Variable_(name, dom, null, false);
}  

public virtual Variable Variable(string name, Domain dom, IntegerDomain idom)
{
    return this.Variable_(name, dom, idom, false);
}  
public virtual Variable Variable(string name, RangeDomain dom, IntegerDomain idom)
{
    return this.Variable_(name, dom, idom, false);
}  

public virtual Variable Variable(Domain dom)
{
    return this.Variable_(null, dom, null, false);
}   
public virtual Variable Variable(RangeDomain dom)
{
    return this.Variable_(null, dom, null, false);
}   

public virtual Variable Variable(Domain dom, IntegerDomain idom)
{
    return this.Variable_(null, dom, idom, false);
}
public virtual Variable Variable(RangeDomain dom, IntegerDomain idom)
{
    return this.Variable_(null, dom, idom, false);
}   

/// <summary>
/// Semidefinite forms: n gives shape (n, n), and n with m gives (n, n, m); without a shape the
/// domain must supply one.
/// </summary>
public virtual Variable Variable(string name, Set shp,
                                  PSDDomain dom)
{
    return this.Variable_(name,shp,dom);
}
public virtual Variable Variable(string name, int n, 
                                  PSDDomain dom)
{
    return this.Variable_(name,new NDSet(n, n), dom);
}
public virtual Variable Variable(string name, int n, int m, 
                                  PSDDomain dom)
{
    return this.Variable_(name,new NDSet(n, n, m), dom);
}
public virtual Variable Variable(string name,
                                  PSDDomain dom)
{
    return this.Variable_(name,null,dom); 
}
public virtual Variable Variable(int n, 
                                  PSDDomain dom)
{
    return this.Variable_(null,new NDSet(n, n), dom);
}
public virtual Variable Variable(int n, int m, 
                                  PSDDomain dom)
{
    return this.Variable_(null,new NDSet(n, n, m), dom);
}
public virtual Variable Variable(PSDDomain dom)
{
    return this.Variable_(null,null,dom); 
}
/*---------------------------------
End Model::Variable (DenseForms)    
---------------------------------*/

/*---------------------------------
Start Model::Variable (SparseForms) 
---------------------------------*/
public virtual Variable SparseVariable(string name, int size, Domain dom)
{
    // These forms also forward sparse as false, so they append task columns exactly like the dense
    // forms.
    return this.Variable(name, new IntSet(size),
                          dom, null, false);
}
public virtual Variable SparseVariable(string name, int size, RangeDomain dom)
{
    return this.Ranged_variable(name, new IntSet(size),
                                 dom, null, false);
}

public virtual Variable SparseVariable(string name, int size, 
                                  Domain dom, IntegerDomain idom)
{
    return this.Variable(name, new IntSet(size),
                          dom,idom,false);
}
public virtual Variable SparseVariable(string name, int size, 
                                  RangeDomain dom, IntegerDomain idom)
{
    return this.Ranged_variable(name, new IntSet(size),
                                 dom,idom,false);
}

public virtual Variable SparseVariable(string name, Set shp, Domain dom)
{
    return this.Variable(name, shp, dom, 
                          null, false);
}
public virtual Variable SparseVariable(string name, Set shp, RangeDomain dom)
{
    return this.Ranged_variable(name, shp, dom, 
                                 null, false);
}

public virtual Variable SparseVariable(string name, Set shp, 
                                  Domain dom, IntegerDomain idom)
{
    return this.Variable(name, shp, dom, 
                          idom, false);
}
public virtual Variable SparseVariable(string name, Set shp,
                                  RangeDomain dom, IntegerDomain idom)
{
    return this.Ranged_variable(name, shp, dom,
                                 idom, false);
}

public virtual Variable SparseVariable(int size, Domain dom)
{
    return this.Variable(null, new IntSet(size), 
                          dom, null, false);
}
public virtual Variable SparseVariable(int size, RangeDomain dom)
{
    return this.Ranged_variable(null, new IntSet(size),
                                 dom, null, false);
}

public virtual Variable SparseVariable(int size, Domain dom, IntegerDomain idom)
{
    return this.Variable(null, new IntSet(size),
                          dom, idom, false);
}
public virtual Variable SparseVariable(int size, RangeDomain dom, IntegerDomain idom)
{
    return this.Ranged_variable(null, new IntSet(size),
                                 dom, idom, false);
}           

public virtual Variable SparseVariable(Set shp, Domain dom)
{
    return this.Variable(null, shp,
                          dom, null, false);
}

public virtual Variable SparseVariable(Set shp, RangeDomain dom)
{
    return this.Ranged_variable(null, shp,
                                 dom, null, false);
}

public virtual Variable SparseVariable(Set shp, Domain dom, IntegerDomain idom)
{
    return this.Variable(null, shp,
                          dom, idom, false);
}
public virtual Variable SparseVariable(Set shp, RangeDomain dom, IntegerDomain idom)
{
    return this.Ranged_variable(null, shp,
                                 dom, idom, false);
}

public virtual Variable SparseVariable(string name, Domain dom)
{
    return this.Variable_(name, dom, null, false);
}  
public virtual Variable SparseVariable(string name, RangeDomain dom)
{
    return this.Variable_(name, dom, null, false);
}  

public virtual Variable SparseVariable(string name, Domain dom, IntegerDomain idom)
{
    return this.Variable_(name, dom, idom, false);
}  
public virtual Variable SparseVariable(string name, RangeDomain dom, IntegerDomain idom)
{
    return this.Variable_(name, dom, idom, false);
}  

public virtual Variable SparseVariable(Domain dom)
{
    return this.Variable_(null, dom, null, false);
}   
public virtual Variable SparseVariable(RangeDomain dom)
{
    return this.Variable_(null, dom, null, false);
}   

public virtual Variable SparseVariable(Domain dom, IntegerDomain idom)
{
    return this.Variable_(null, dom, idom, false);
}
public virtual Variable SparseVariable(RangeDomain dom, IntegerDomain idom)
{
    return this.Variable_(null, dom, idom, false);
}   


/*---------------------------------
End Model::Variable (SparseForms)    
---------------------------------*/

/*---------------------------------
Start Model::Constraint   
---------------------------------*/
    public virtual Constraint Constraint(string name, Expression expr, PSDDomain dom)
    {
        // Each overload forwards to the builder chosen by domain type, with a null name or shape
        // where one is omitted.
        return this.Constraint_(name,expr,dom);
    }
    public virtual Constraint Constraint(Expression expr, PSDDomain dom)
    {
        return this.Constraint_(null,expr,dom);
    }

    public virtual Constraint Constraint(string name, Set shape, Expression expr, Domain dom)
    {
        return this.Constraint_(name, shape, expr, dom);
    }

    public virtual Constraint Constraint(Set shape, Expression expr, Domain dom)
    {
        return this.Constraint_(null, shape, expr, dom);
    }

    public virtual Constraint Constraint(string name, Expression expr, Domain dom)
    {
        return this.Constraint_(name, /*Shape*/null, expr, dom);
    }

    public virtual Constraint Constraint(Expression expr, Domain dom)
    {
        return this.Constraint_(null, /*Shape*/null, expr, dom);
    }

    public virtual Constraint Constraint(string name, Set shape, Expression expr, RangeDomain dom)
    {
        return this.Constraint_(name, shape, expr, dom);
    }

    public virtual Constraint Constraint(Set shape, Expression expr, RangeDomain dom)
    {
        return this.Constraint_(null, shape, expr, dom);
    }

    public virtual Constraint Constraint(string name, Expression expr, RangeDomain dom)
    {
        return this.Constraint_(name, /*Shape*/null, expr, dom);
    }

    public virtual Constraint Constraint(Expression expr, RangeDomain dom)
    {
        return this.Constraint_(null, /*Shape*/null, expr, dom);
    }

    public virtual Constraint Constraint(string name, Variable v, PSDDomain dom)
    {
        // Variable forms turn the variable into an expression with AsExpr and reuse the expression
        // builders.
        return this.Constraint_(name,v.AsExpr(),dom);
    }
    public virtual Constraint Constraint(Variable v, PSDDomain dom)
    {
        return this.Constraint_(null,v.AsExpr(),dom);
    }

    public virtual Constraint Constraint(string name, Set shape, Variable v, Domain dom)
    {
        return this.Constraint_(name, shape, v.AsExpr(), dom);
    }

    public virtual Constraint Constraint(Set shape, Variable v, Domain dom)
    {
        return this.Constraint_(null, shape, v.AsExpr(), dom);
    }

    public virtual Constraint Constraint(string name, Variable v, Domain dom)
    {
        return this.Constraint_(name, /*Shape*/null, v.AsExpr(), dom);
    }

    public virtual Constraint Constraint(Variable v, Domain dom)
    {
        return this.Constraint_(null, /*Shape*/null, v.AsExpr(), dom);
    }

    public virtual Constraint Constraint(string name, Set shape, Variable v, RangeDomain dom)
    {
        return this.Constraint_(name, shape, v.AsExpr(), dom);
    }

    public virtual Constraint Constraint(Set shape, Variable v, RangeDomain dom)
    {
        return this.Constraint_(null, shape, v.AsExpr(), dom);
    }

    public virtual Constraint Constraint(string name, Variable v, RangeDomain dom)
    {
        return this.Constraint_(name, /*Shape*/null, v.AsExpr(), dom);
    }

    public virtual Constraint Constraint(Variable v, RangeDomain dom)
    {
        return this.Constraint_(null, /*Shape*/null, v.AsExpr(), dom);
    }
/*---------------------------------
End Model::Constraint     
---------------------------------*/

/*---------------------------------
Start Model::Objective    
---------------------------------*/

    public virtual void Objective(string name, ObjectiveSense sense, Expression expr)
    {
        this.Objective_(name,sense,expr);
    }

    public virtual void Objective(string name, ObjectiveSense sense, Variable v)
    {
        this.Objective_(name,sense,v.AsExpr());
    }

    public virtual void Objective(string name, ObjectiveSense sense, double c)
    {
        // A constant objective is built as a constant-term expression; the overloads without a
        // sense minimize.
        this.Objective_(name,sense,Expr.ConstTerm(c));
    }

    public virtual void Objective(string name, double c)
    {
        this.Objective_(name,ObjectiveSense.Minimize,
                         Expr.ConstTerm(c));
    }

    public virtual void Objective(ObjectiveSense sense, Expression expr)
    {
        this.Objective_(null,sense,expr);
    }

    public virtual void Objective(ObjectiveSense sense, Variable v)
    {
        this.Objective_(null, sense, v.AsExpr());
    }

    public virtual void Objective(ObjectiveSense sense, double c)
    {
        this.Objective_(null, sense, Expr.ConstTerm(c));
    }

    public virtual void Objective(double c)
    {
        this.Objective_(null, ObjectiveSense.Minimize,
                         Expr.ConstTerm(c));
    }

    private void Objective_(string name,
                             ObjectiveSense sense, Expression expr)
    {
        // The objective name is set before the checks, so it remains even when they throw. Linear
        // terms and the constant go to Task_putobjective, and semidefinite terms go to
        // Task_putbarcj.
        Task_putobjectivename(name);

        if (expr.Size() != 1)
          throw new LengthError("Objective expression must be of size 1.");
        // Only Minimize or Maximize get past this check; anything else raises a LengthError.
        if ( sense != ObjectiveSense.Minimize &&
             sense != ObjectiveSense.Maximize   )
          throw new LengthError("Objective sense required.");

        FlatExpr e = expr.Eval();

        int[] Subj = null;
        double[] Cof = null;
        int dnz = 0,
            notdnz = 0;
        int[] i = null, j = null, p = null;
        int varnnz = e.Subj.Length;
        i = new int[varnnz];
        j = new int[varnnz];
        p = new int[varnnz];

        for (int k = 0, ksize = varnnz; k < ksize; ++k)
          e.X.Inst(e.Subj[k],k, i,j,p);

        notdnz = 0;
        for (int k = 0, ksize = varnnz; k < ksize; ++k)
          if (i[k] >= 0)
            notdnz++;

        dnz  = (varnnz - notdnz);
        if (notdnz > 0)
          Subj = new int[notdnz];

        // Without semidefinite terms the mapped columns and the coefficients are used unchanged.
        if (dnz == 0)
        {
            Subj = i;
            Cof = e.Cof;
        }
        else
        {
            // Only the range of element 0 is filtered, since the expression has size 1.
            int st = 0;
            Cof  = new double[notdnz];
            Subj = new int[notdnz];
            for (long ptr = e.Ptrb[0], ptr0 = e.Ptrb[1]; ptr < ptr0; ++ptr)
            {
                if (i[ptr] >= 0)
                {
                    Subj[st] = i[ptr];
                    Cof[st]  = e.Cof[ptr];
                    st++;
                }
            }
        }

        // The fixed part of the single element becomes the objective constant, or 0 when there is
        // none.
        double cfix = 0.0;
        if (e.Bfix != null)
          cfix = e.Bfix[0];

        // The boolean argument is true only for maximization.
        Task_putobjective((sense == ObjectiveSense.Maximize),
                          Subj, Cof,
                          cfix);

        if (dnz > 0)
        {
            int ptr = 0;
            for (long i1 = e.Ptrb[0], i2 = e.Ptrb[1]; i1 < i2; ++i1)
                if (i[i1] < 0)
                    ptr++;

            if (ptr > 0)
            {
                long[] idx = new long [ptr];
                ptr = 0;
                for (long i1 = e.Ptrb[0], i2 = e.Ptrb[1]; i1 < i2; ++i1)
                    if (i[i1] < 0)
                    {
                        idx[ptr] = i1;
                        ptr++;
                    }
                // sort on index                    
                CommonTools.ArgQsort(idx, i, null, 0, idx.LongLength);

                // Terms are grouped by semidefinite variable after sorting by i, and each group
                // becomes one coefficient matrix.
                int k = 0;
                while (k < idx.Length)
                {
                    int k0 = k;
                    k++;
                    while (k < idx.Length &&
                            i[idx[k]] == i[idx[k-1]])
                        k++;
                                            
                    CommonTools.ArgQsort(idx, j, p, k0, k);
                    int ntr2 = 1;
                    for (int k1 = k0+1; k1 < k; ++k1)
                        if (j[idx[k1]] != j[idx[k1-1]] ||
                            p[idx[k1]] != p[idx[k1-1]]     )
                            ntr2++;

                    int c = 0;
                    int[]    rix = new int[ntr2],
                            rjx = new int[ntr2];
                    double[] rvx = new double[ntr2];
                    rix[0] = j[idx[k0]];
                    rjx[0] = p[idx[k0]];
                    // Off-diagonal entries are halved and repeated entries summed, so that entry
                    // (1,0) with coefficient 3 contributes 1.5.
                    if (rix[0] == rjx[0])
                        rvx[0] = e.Cof[idx[k0]];
                    else
                        rvx[0] = 0.5*e.Cof[idx[k0]];

                    for (int k1 = k0+1; k1 < k; ++k1)
                    {
                        if (j[idx[k1]] != j[idx[k1-1]] ||
                            p[idx[k1]] != p[idx[k1-1]])
                        {
                            c++;
                            rix[c] = j[idx[k1]];
                            rjx[c] = p[idx[k1]];
                        }
                        if (rix[c] == rjx[c])
                            rvx[c] = rvx[c] + e.Cof[idx[k1]];
                        else
                            rvx[c] = rvx[c] + 0.5*e.Cof[idx[k1]];
                    }

                    // The variable index is decoded from the negative key, and its dimension sizes
                    // the matrix.
                    int v_el = -(i[idx[k0]]+1);
                    int dim = Task_barvardim(v_el);
                    int mat = Task_append_barmatrix(dim, rix, rjx, rvx);
                    Task_putbarcj(v_el, mat);
                }
            }
        }
    }
/*---------------------------------
End Model::Objective  
---------------------------------*/

    protected internal virtual SolutionStatus GetSolutionStatus(SolutionType which, bool primal)
    {
        // A missing solution and one below the accepted status both throw SolutionError in
        // Get_sol_cache, so either case returns Undefined.
        try
        {
          SolutionStruct s = Get_sol_cache(which,primal);
          if (primal)
              return s.Pstatus;
          else
              return s.Dstatus;
        }
        catch (SolutionError)
        {
            return SolutionStatus.Undefined;
        }
    }

    /// <summary>
    /// The new threshold applies to every later solution read.
    /// </summary>
    public virtual void AcceptedSolutionStatus(AccSolutionStatus what)
    {
        this.Acceptable_sol = what;
    }

    public virtual AccSolutionStatus AcceptedSolutionStatus()
    {
        return this.Acceptable_sol;
    }


/*---------------------------------
Start Model::GetSolution (internal)
---------------------------------*/
    protected internal virtual double[] GetSolution_xx(SolutionType which)
    {
        // Primal values (xx, xc, barx) pass true and dual values pass false, so acceptability is
        // tested on the matching side.
        return Get_sol_cache(which,true).Xx;
    }
    protected internal virtual double[] GetSolution_slx(SolutionType which)
    {
        return Get_sol_cache(which,false).Slx;
    }
    protected internal virtual double[] GetSolution_sux(SolutionType which)
    {
        return Get_sol_cache(which,false).Sux;
    }
    protected internal virtual double[] GetSolution_slc(SolutionType which)
    {
        return Get_sol_cache(which,false).Slc;
    }
    protected internal virtual double[] GetSolution_suc(SolutionType which)
    {
        return Get_sol_cache(which,false).Suc;
    }
    protected internal virtual double[] GetSolution_snx(SolutionType which)
    {
        return Get_sol_cache(which,false).Snx;
    }
    protected internal virtual double[] GetSolution_xc(SolutionType which)
    {
        return Get_sol_cache(which,true).Xc;
    }
    protected internal virtual double[] GetSolution_y(SolutionType which)
    {
        return Get_sol_cache(which,false).Y;
    }
    protected internal virtual double[][] GetSolution_barx(SolutionType which)
    {
        return Get_sol_cache(which,true).Barx;
    }
    protected internal virtual double[][] GetSolution_bars(SolutionType which)
    {
        return Get_sol_cache(which,false).Bars;
    }
    protected internal virtual SolutionStruct Get_sol_cache(SolutionType which,bool primal)
    {
        SolutionStruct sol = null;
        // Default prefers the integer solution, then basic, then interior. For example, with only
        // an interior solution cached, interior is used.
        if (which == SolutionType.Default)
        {
            if (Sol_itg != null)
                sol = Sol_itg;
            else if (Sol_bas != null)
                sol = Sol_bas;
            else
                sol = Sol_itr;
        }
        else if (which == SolutionType.Interior)
            sol = Sol_itr;
        else if (which == SolutionType.Basic)
            sol = Sol_bas;
        else if (which == SolutionType.Integer)
            sol = Sol_itg;

        // The requested kind is not cached, whatever the accepted status.
        if (sol == null)
            throw new SolutionError("Solution not available");

        // Primal requests test primal acceptability and dual requests test dual acceptability,
        // against the same threshold.
        if (primal && sol.IsPrimalAcceptable(Acceptable_sol) ||
            !primal && sol.IsDualAcceptable(Acceptable_sol)       )
            return sol;

        // throw exception
        StringBuffer errmsg = new StringBuffer();
        SolutionStatus s = sol.Pstatus;
        if (!primal) 
            s = sol.Dstatus;

        // The message names the side's status and the threshold. For example, a rejected Feasible
        // primal under Optimal reads "Solution status is Feasible but at least Optimal is
        // expected".
        errmsg.A("Solution status is ");
        if (s == SolutionStatus.Undefined)
            errmsg.A("Undefined");
        else if (s == SolutionStatus.Unknown)
            errmsg.A("Unknown");
        else if (s == SolutionStatus.Optimal)
            errmsg.A("Optimal");
        else if (s == SolutionStatus.NearOptimal)
            errmsg.A("NearOptimal");
        else if (s == SolutionStatus.Feasible)
            errmsg.A("Feasible");
        else if (s == SolutionStatus.NearFeasible)
            errmsg.A("NearFeasible");
        else if (s == SolutionStatus.Certificate)
            errmsg.A("Certificate");
        else if (s == SolutionStatus.NearCertificate)
            errmsg.A("NearCertificate");

        errmsg.A(" but at least ");
        if (Acceptable_sol == AccSolutionStatus.Anything)
            errmsg.A("Anything");
        else if (Acceptable_sol == AccSolutionStatus.Optimal)
            errmsg.A("Optimal");
        else if (Acceptable_sol == AccSolutionStatus.NearOptimal)
            errmsg.A("NearOptimal");
        else if (Acceptable_sol == AccSolutionStatus.Feasible)
            errmsg.A("Feasible");
        else if (Acceptable_sol == AccSolutionStatus.Certificate)
            errmsg.A("Certificate");
        errmsg.A(" is expected");

        throw new SolutionError(errmsg.ToString());
    }
/*---------------------------------
End Model::GetSolution (internal)
---------------------------------*/


/*---------------------------------
Start Model::GetSolution
---------------------------------*/

    public virtual double PrimalObjValue()
    {
        // Reads through the default solution, so an unacceptable status throws SolutionError
        // instead of returning a value.
        SolutionStruct sol = Get_sol_cache(SolutionType.Default,true);
        return sol.Pobj;
    }

    public virtual double DualObjValue()
    {
        SolutionStruct sol = Get_sol_cache(SolutionType.Default,false);
        return sol.Dobj;
    }

    public virtual SolutionStatus GetPrimalSolutionStatus()
    {
        SolutionStruct sol = null;
        // Solutionptr chooses the solution. In this getter an Interior setting falls to the final
        // else, which also gives interior.
        if (Solutionptr == SolutionType.Default)
        {
            if (Sol_itg != null)
              sol = Sol_itg;
            else if (Sol_bas != null)
              sol = Sol_bas;
            else
              sol = Sol_itr;
        }
        else if (Solutionptr == SolutionType.Basic)
          sol = Sol_bas;
        else if (Solutionptr == SolutionType.Integer)
          sol = Sol_itg;
        else
          sol = Sol_itr;

        // No solution of the chosen kind gives Undefined before Synched is checked.
        if (sol == null)
            return SolutionStatus.Undefined;
        // A model not in sync with its stored solution reports Unknown even when a solution is
        // cached.
        if (!Synched)
          return SolutionStatus.Unknown;
        return sol.Pstatus;
    }

    public virtual SolutionStatus GetDualSolutionStatus()
    {
        // Unlike the primal getter, an unmatched Solutionptr leaves sol null here, which then
        // gives Undefined.
        SolutionStruct sol = null;
        if (Solutionptr == SolutionType.Default)
        {
            if (Sol_itg != null)
              sol = Sol_itg;
            else if (Sol_bas != null)
              sol = Sol_bas;
            else
              sol = Sol_itr;
        }
        else if (Solutionptr == SolutionType.Interior)
          sol = Sol_itr;
        else if (Solutionptr == SolutionType.Basic)
          sol = Sol_bas;
        else if (Solutionptr == SolutionType.Integer)
          sol = Sol_itg;

        if (sol == null)
            return SolutionStatus.Undefined;
        if (!Synched)
            return SolutionStatus.Unknown;
        return sol.Dstatus;
    }
/*---------------------------------
End Model::GetSolution
---------------------------------*/



/*---------------------------------
Start Model::Solve 
---------------------------------*/
    public virtual void Solve()
    {
        // The task is solved through the base class.
        this.Task_solve();
    }

    public virtual void SetSolverParam(string name, string strval)
    {
        // Parameters are set by name through Parameters, with overloads for string, int and double
        // values.
        Parameters.SetParameter(this,name,strval);
    }
    public virtual void SetSolverParam(string name, int intval)
    {
        Parameters.SetParameter(this,name,intval);
    }
    public virtual void SetSolverParam(string name, double floatval)
    {
        Parameters.SetParameter(this,name,floatval);
    }
    /// <summary>
    /// The log handler, info queries and task writing are passed straight to the task.
    /// </summary>
    public virtual void SetLogHandler(System.IO.TextWriter h)
    {
        this.Task_setLogHandler(h);
    }
    public virtual double GetSolverDoubleInfo(string name)
    {
      return Task_get_dinf(name);
    }
    public virtual int GetSolverIntInfo(string name)
    {
      return Task_get_iinf(name);
    }
    public virtual long GetSolverLIntInfo(string name)
    {
      return Task_get_liinf(name);
    }
    public virtual void WriteTask(string filename)
    {
      Task_write(filename);
    }
/*---------------------------------
End Model::Solve   
---------------------------------*/

/*---------------------------------
Start Model::Intvar (internal)
---------------------------------*/
    protected internal virtual int Append_rangedvar(ModelVariable v,
                                                     long linearidx,
                                                     string name,
                                                     double lb,
                                                     double ub)
    {
        // Allocates one ranged column and then writes its owner and element index at that column's
        // slot, after making room for one entry.
        int pos = this.Alloc_rangedvar(name, lb, ub);
        Natvarmap_ensure(1);
        Natvarmap_idx[pos] = linearidx;
        Natvarmap_Var[pos] = v;
        Natvarmap_num++;
        return pos;
    }
    protected internal virtual int Append_linearvar(ModelVariable v,
                                                     long linearidx,
                                                     string name,
                                                     RelationKey relkey,
                                                     double bound)
    {
        // Same as Append_rangedvar, but the column has a single bound whose kind is given by
        // relkey.
        int pos = this.Alloc_linearvar(name, relkey, bound);
        Natvarmap_ensure(1);
        Natvarmap_idx[pos] = linearidx;
        Natvarmap_Var[pos] = v;
        Natvarmap_num ++;
        return pos;
    }
    protected internal virtual void NativeVarToStr(int nidx, StringBuffer sb)
    {
        // The owning variable writes the name of its element for this native column. nidx must be
        // a column whose map entry was filled.
        Natvarmap_Var[nidx].ElementName(Natvarmap_idx[nidx], sb);
    }

/*---------------------------------
End Model::Intvar (internal)
---------------------------------*/
}
}
