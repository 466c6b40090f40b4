/*
 * Defines an abstract matrix that holds row and column counts, and a dense, row-major DenseMatrix
 * subclass. Static factories on Matrix build sparse matrices from triplet arrays, dense arrays,
 * grids of blocks, diagonals, anti-diagonals and copies of existing matrices, and most of them
 * finish by calling a SparseMatrix constructor. The block and diagonal builders read each input
 * block through its type-specific fields or through GetDataAsTriplets. They then shift its row and
 * column indices by running offsets. DenseMatrix converts from either form, transposes by
 * scattering its data, and reports its data as triplets in row-major order.
 */
using System;
using evnerel.fusion.Utils;

namespace evnerel.fusion
{
  public abstract class Matrix {
    /// <summary>
    /// Dimi is the row count and Dimj the column count, as NumRows and NumColumns return them;
    /// SwitchDims exchanges the two.
    /// </summary>
    protected internal int Dimi,Dimj;
    public abstract long NumNonzeros();
    public abstract Matrix Transpose();
    public abstract void GetDataAsTriplets(int[] subi, int[] subj, double[] val);
    public abstract double[] GetDataAsArray();
    public abstract bool IsSparse ();
    public abstract double Get (int i, int j);

    protected internal Matrix (int di,int dj) { Dimi=di;Dimj=dj; }

    /// <summary>
    /// Returns the number of rows in the matrix
    /// </summary>
    public virtual int NumRows () { return Dimi; }
    /// <summary>
    /// Returns the number of columns in the matrix.
    /// </summary>
    public virtual int NumColumns () { return Dimj; }

    /// <summary>
    /// Creates a sparse matrix. Data is stored in arrays. 
    /// </summary>
    public static Matrix Sparse (int nrow, int ncol, Int32[] subi, Int32[] subj, Double[] val) {
      Int32[] rsubi,rsubj;
      Double[] rval;
      // A null index or value array is replaced by an empty one, so passing all three as null
      // gives a matrix with no stored entries.
      if (subi == null) rsubi = new Int32[] {};
      else rsubi = subi;

      if (subj == null)  rsubj = new Int32[]{};
      else rsubj = subj;

      if (val == null) rval = new double[]{};
      else rval = val;

      // The entry count is taken from subi, and the check below rejects any mismatch, e.g. 3 row
      // indices with 2 values.
      long nnz = rsubi.LongLength;

      if (rsubj.LongLength != nnz || rval.LongLength != nnz) 
        throw new SparseFormatError("Arrays defining sparse data have different lengths");
     
      return new SparseMatrix(nrow,ncol,rsubi,rsubj,rval,nnz);
    }

    /// <summary>
    /// Creates a sparse matrix with dimensions  deduced from data.
    /// </summary>
    public static Matrix Sparse (Int32[] subi, Int32[] subj, Double[] val) {
      // Each dimension is one more than the largest index seen, e.g. subi {0,4} and subj {2,1}
      // give 5×3, and empty arrays give 1×1. Only the first min-length entries are scanned, but
      // the full arrays are passed on, so unequal lengths still throw in the overload called.
      int imax=0,jmax=0;
      int ndata = subi.Length;
      if (ndata > subj.Length) ndata = subj.Length; 
      if (ndata > val.Length)  ndata = val.Length;

      for (int i = 0,len_i=ndata;i < len_i;++i) {
        if (imax < subi[i]) imax = subi[i];
        if (jmax < subj[i]) jmax = subj[i];
      }

      return Sparse(imax+1,jmax+1,subi,subj,val);
    }
    
    /// <summary>
    /// Works like the overload above, but one value is shared by every entry; the nrow/ncol
    /// overload below expands it into a vector.
    /// </summary>
    public static Matrix Sparse (Int32[] subi, Int32[] subj, Double val) {
      int imax=0,jmax=0;

      int ndata = subi.Length;
      if (ndata > subj.Length) ndata = subj.Length; 

      for (int i = 0,len_i=ndata;i < len_i;++i) {
        if (imax < subi[i]) imax = subi[i];
        if (jmax < subj[i]) jmax = subj[i];
      }

      return Sparse(imax+1,jmax+1,subi,subj,val);
    }
    
    public static Matrix Sparse (int nrow, int ncol, Int32[] subi, Int32[] subj, Double val) {
      
      // The value vector follows subi's length, or subj's length when subi is null; with both null
      // it is empty.
      int nelem = 0;
      if (subi != null) nelem = subi.Length;
      else if (subj != null) nelem = subj.Length; 
      
      return Sparse (nrow,ncol,subi,subj,Tools.Makevector(val,nelem));
      
    }

    /// <summary>
    /// Creates an empty sparse matrix.
    /// </summary>
    public static Matrix Sparse (int nrow,int ncol) {
      // Keeps the given dimensions with null data arrays and zero stored entries.
      return new SparseMatrix(nrow,ncol,null,null,null,0);
    }


    /// <summary>
    /// Creates a sparse matrix from a dense two-dimensional array.
    /// </summary>
    public static Matrix Sparse (double [][] data) {
      // Every element, zeros included, becomes a stored entry, and each row copies ncol values
      // taken from the first row's length. Example: {{1,2},{3,4}} yields subi {0,0,1,1}, subj
      // {0,1,0,1} and val {1,2,3,4}.
      int nrow  = data.Length;
      int ncol  = data[0].Length;
      long nelm = nrow*ncol;
      
      int[] subi = new int[nelm];
      int[] subj = new int[nelm];
      double[] val = new double[nelm];

      int p=0;
      for (int i=0; i<nrow; ++i) {
        Tools.Arraycopy(data[i], 0, val, p, ncol);
        for (int j=0; j<ncol; ++j) {
          subi[p+j]  = i;
          subj[p+j] = j;
        }
        p += ncol;
      }

      return new SparseMatrix(nrow,ncol,subi,subj,val);
    }
    
    /// <summary>
    /// Create sparse matrix from a 2-d array of matrix blocks
    /// </summary>
    public static Matrix Sparse(Matrix[][] blocks) {
      int nblocksi = blocks.Length;
      int nblocksj = blocks[0].Length;

      long nnz = 0;
      int   nz = 0;

      int[] dimis = new int[nblocksi];
      int[] dimjs = new int[nblocksj];
      
      for (int bi = 0; bi < nblocksi; bi++)
        for (int bj = 0; bj < nblocksj; bj++) {
          var mij = blocks[bi][bj];
          if (mij != null) {
            // The first non-null block met in a block row or column fixes that row's height or
            // that column's width; a later block of another size throws. A block row or column
            // with only null blocks keeps size 0.
            if (dimjs[bj] == 0)
              dimjs[bj] = mij.Dimj;
            else if (dimjs[bj] != mij.Dimj) 
              throw new SparseFormatError("Sparse matrix construction blocks are not aligned");

            if (dimis[bi] == 0)
              dimis[bi] = mij.Dimi;
            else if (dimis[bi] != mij.Dimi)
              throw new SparseFormatError("Sparse matrix construction blocks are not aligned");

            // nnz sizes the output arrays exactly, so the copy pass below must write NumNonzeros
            // entries per block.
            nnz += mij.NumNonzeros();
          }
          ++nz;
        }
      
      double[] val  = new double[nnz];
      int[]    subi = new int[nnz];
      int[]    subj = new int[nnz];

      // ri is the row offset of the current block row and rj the column offset of the current
      // block. cj keeps one cursor per block column into that block's data; the cursors persist
      // across the rows of a block row and reset for the next one.
      int nzanz = 0, ri = 0;
      for (int bi = 0; bi < nblocksi; bi++) { 
        int[] cj = new int[nblocksj];
        // Output is produced one global row at a time across all blocks, so the triplets come out
        // ordered by row and then by block column.
        for (int ii = 0; ii < dimis[bi]; ii++) {
          int rj = 0;
          for (int bj = 0; bj < nblocksj; bj++) {
            var mij = blocks[bi][bj];
            if (mij != null) {
              if (mij is DenseMatrix) {
                var M = (DenseMatrix)mij;
                int cc = cj[bj];
                // A dense block gives one full row per pass, and its cursor advances by Dimj. For
                // example, row 1 of a 2×3 block reads Data[3..5].
                for (int jj = 0; jj < M.Dimj; jj++) {
                  val [nzanz]  = M.Data[cc];
                  subi[nzanz]  = ri + ii;
                  subj[nzanz] = rj + jj;
                  ++cc;++nzanz;
                }
                cj[bj] = cc;
              }
              else if (mij is SparseMatrix) {
                var M = (SparseMatrix)mij; 
                int cur = cj[bj];
                // Entries are taken from the cursor while their row equals ii. This relies on the
                // block's triplets being grouped in ascending row order.
                while (cur < M.Nnz && M.Subi[cur] == ii) {
                  val  [nzanz] = M.Val[cur] ;
                  subj [nzanz] = M.Subj[cur]+rj;
                  subi[nzanz]  = ri + ii;
                  ++cur;++nzanz;
                }
                cj[bj] = cur;
              }
              else throw new MatrixError("Unknown matrix type.");
            }
            // The column offset advances past null blocks too, so a null block acts as a zero
            // region of its column's width.
            rj += dimjs[bj];
          }
        }
        ri += dimis[bi];
      }

      int nrow = 0, ncol=0;

      for (int ii = 0; ii<nblocksi;++ii) nrow += dimis[ii];
      for (int jj=0;jj < nblocksj;++jj) ncol += dimjs[jj];
      return new SparseMatrix(nrow,ncol,subi,subj,val);
    }
    
    /// <summary>
    /// Create Sparse matrix from currently defined Matrix.
    /// </summary>
    public static Matrix Sparse(Matrix v_) {
      if (v_ is DenseMatrix) {
        var v = (DenseMatrix)v_;
        int nzi = 0;
        // Indices are generated in row-major order to match Data, one triplet per element, and the
        // data itself is copied.
        int nz = v.Dimi * v.Dimj;

        int[] subi = new int[nz];
        int[] subj = new int[nz];

        for (int j = 0; j < v.Dimi ; j++)  
          for (int i = 0; i < v.Dimj; i++) {
            subi[nzi] = j;
            subj[nzi] = i;
            nzi ++;
          }

        double[] data = Tools.Arraycopy(v.Data);
        return new SparseMatrix(v.Dimi,v.Dimj,subi,subj,data);
      }
      else if (v_ is SparseMatrix) {
        var v = (SparseMatrix)v_;

        if (v.Nnz > 0) {
          // Cloning keeps the result from sharing arrays with v. A matrix with no entries instead
          // gets the null-data constructor.
          int[] subi = (int[])v.Subi.Clone();
          int[] subj = (int[])v.Subj.Clone();
          double[] val = (double[])v.Val.Clone();
          return new SparseMatrix(v.Dimi,v.Dimj,subi,subj,val);
        }
        else  
          return new SparseMatrix(v.Dimi,v.Dimj,null,null,null,0);
      }
      else
        throw new MatrixError("Unknown matrix type.");
    }

    /// <summary>
    /// Construct a sparse diagonal matrix with specific diagonal.
    /// </summary>
    public static Matrix Diag (double[] d) { return Diag(d,0); }
    
    public static Matrix Diag (double[] d, int k) {
      // The result is square with side d.Length + |k|, so d fills diagonal k exactly. For k ≥ 0
      // the column indices are offset by k; otherwise the row indices are offset by |k|. Example:
      // d of length 2 with k=1 gives a 3×3 matrix.
      int kk = k; if (kk < 0) kk = -k;

      var n = d.Length + kk;
      int nzmax = d.Length;

      if (k >= 0) {
        int[] subi = Tools.Range(0,nzmax);
        int[] subj = Tools.Range(k,nzmax+k);
        return new SparseMatrix(n,n,subi,subj,d);
      }
      else {
        int[] subi = Tools.Range(kk,nzmax+kk);
        int[] subj = Tools.Range(0,nzmax);
        return new SparseMatrix(n,n,subi,subj,d);
      } 
    }
    
    /// <summary>
    /// Construct a sparse anti-diagonal matrix with specific diagonal.
    /// </summary>
    public static Matrix Antidiag (double[] d) { return Antidiag(d,0); }
    
    public static Matrix Antidiag (double[] d, int k) {
      int kk = k; if (kk < 0) kk = -k;

      // Sizing follows Diag: the rows start at k (or at 0 for negative k) and the columns run
      // backwards. Example: length 3 with k=0 gives subj {2,1,0}, and length 2 with k=1 gives n=3
      // and subj {2,1}.
      var n = d.Length + kk;
      int nzmax = d.Length;
      
      if (k >= 0) {
        int[] subi = Tools.Range(k,nzmax+k);
        var subj = new int[nzmax];
        for (int i = nzmax, ii=0; i!=0; --i,++ii) subj[ii] = nzmax + k - ii - 1;
        return new SparseMatrix(n,n,subi,subj,d);
      }
      else {
        int[] subi = Tools.Range(0,nzmax);
        var subj = new int[nzmax];
        // For negative k the columns run from nzmax-1 down to 0, e.g. length 2 with k=-1 gives n=3
        // and subj {1,0}.
        for (int i = nzmax, ii=0; i!=0; --i,++ii) subj[ii] = nzmax - ii - 1;
        return new SparseMatrix(n,n,subi,subj,d);
      }
    }

    /// <summary>
    /// Construct a sparse diagonal matrix repeating single value on the diagonal.
    /// </summary>
    public static Matrix Diag (int n, double val) { return Diag(Tools.Makevector(val,n),0); }
    
    /// <summary>
    /// Construct a sparse matrix repeating single value on the k-th diagonal.
    /// </summary>
    public static Matrix Diag (int n, double val, int k) {
      // A k outside (-n, n) has no diagonal in an n×n matrix, so an empty matrix is returned.
      // Otherwise n-|k| values keep the side at n, e.g. n=5 and k=2 place 3 values.
      if (k < n && k >= 0) return Diag(Tools.Makevector(val,n-k),k);
      else if (k > -n && k < 0) return Diag(Tools.Makevector(val,n+k),k);
      else return Matrix.Sparse(n,n);
    }

    /// <summary>
    /// Construct a sparse antidiagonal matrix repeating single value on the anti-diagonal.
    /// </summary>
    public static Matrix Antidiag (int n, double val) { return Antidiag(Tools.Makevector(val,n),0); }

    /// <summary>
    /// Construct a sparse matrix repeating single value on the k'th antidiagonal.
    /// </summary>
    public static Matrix  Antidiag (int n, double val, int k) {
      // Uses the same range check and vector length as the diagonal version.
      if (k < n && k >= 0) return Antidiag(Tools.Makevector(val,n-k),k);
      else if (k > -n && k < 0) return Antidiag(Tools.Makevector(val,n+k),k);
      else return Matrix.Sparse(n,n);
    }

    /// <summary>
    /// Construct a matrix from the sequence of matrices on the diagonal.
    /// </summary>
    /// <param name="Matrix">[] md - A list of matrices on the diagonal</param>
    public static Matrix Diag(Matrix[] md) {
      
      // The first pass sums heights, widths and entry counts; the second copies each block's
      // triplets shifted by the running offsets. Example: a 2×2 block then a 3×1 block give 5×3,
      // and the second block's entries move down 2 rows and right 2 columns.
      long numnz = 0;
      int  n = 0, m= 0;
      foreach (var mk in md) {
        n    += mk.Dimi;
        m    += mk.Dimj;
        numnz += mk.NumNonzeros();
      }
      int[] subi = new int[numnz];
      int[] subj = new int[numnz];
      double[] val = new double[numnz];
      
      int offseti = 0, offsetj = 0;
      long pos = 0;

      foreach (var mk in md) {
        long mknnz = mk.NumNonzeros();
        int[]    submi = new int[mknnz], submj = new int[mknnz];
        double[] vmk = new double[mknnz];
        // The temporary arrays are sized by NumNonzeros, which for a dense block is every element.
        mk.GetDataAsTriplets(submi,submj,vmk);
        Tools.Arraycopy(vmk,0L,val,pos,mknnz);
        for (long i = mknnz; i != 0 ;--i) {
          subi[pos + i - 1] = (int)(submi[i-1] + offseti);
          subj[pos + i - 1] = (int)(submj[i-1] + offsetj);
        }
        pos += mknnz;
        offseti += mk.Dimi;
        offsetj += mk.Dimj;
      }
      
      return new SparseMatrix(n,m,subi,subj,val);
    }
    
    /// <summary>
    /// Construct a matrix from the sequence of identical matrices on the diagonal.
    /// </summary>
    /// <param name="Matrix">[] md - A list of matrices on the diagonal</param>
    public static Matrix Diag (int num, Matrix mv) {
      var mlist = new Matrix [num];
      // Every slot refers to the same mv instance; num 0 yields a 0×0 matrix.
      for (int i=0;i<num;++i) mlist[i] = mv;
      return Diag(mlist);
    }

    /// <summary>
    /// Only the dimensions are exchanged; any stored data stays as it is.
    /// </summary>
    protected internal virtual void SwitchDims () {
      int tmp = Dimi;
      Dimi = Dimj;
      Dimj = tmp;
    }
  }

  /// <summary>
  /// Dense, row-major format matrix
  /// </summary>
  public class DenseMatrix : Matrix {
    /// <summary>
    /// Holds Dimi*Dimj values in row-major order, with element (i,j) at i*Dimj+j.
    /// </summary>
    protected internal double[] Data;
    /// <summary>
    /// Counts every stored element, zeros included.
    /// </summary>
    protected internal long Nnz;

    public DenseMatrix (int dimi_, int dimj_, double value_) : base (dimi_, dimj_) {
      Data = new double[dimi_*dimj_];
      
      for (int i = 0,len_i=Data.Length;i<len_i;++i) Data[i] = value_;
      Nnz = dimi_*dimj_;
    }

    public DenseMatrix (double[][] d) : base (d.Length,d[0].Length) {
      // d[i][j] is j'th element in the i'th row
      Data = new double[Dimi*Dimj];
      int p=0;
      for (int i=0;i<d.Length;++i) {
        Tools.Arraycopy(d[i],0,Data,p,Dimj); p+= Dimj;
      }        
      Nnz = Dimi*Dimj;
    }

    public DenseMatrix (Matrix m_) : base (m_.Dimi,m_.Dimj) {
      if (m_ is DenseMatrix) {
        var m = (DenseMatrix)m_;
        Data  = Tools.Arraycopy(m.Data);
      }
      else if (m_ is SparseMatrix) {
        var m = (SparseMatrix)m_;
        // Starts from zeros and writes each triplet at Subi*Dimj+Subj; when a position repeats,
        // the last value written stays.
        Data = Tools.Zeros(m.Dimi*m.Dimj);
        for (long i=0L, len_i = m.Nnz; i<len_i; ++i)
          Data[m.Subi[i]*Dimj+m.Subj[i]] = m.Val[i];  
      }
      else
        throw new MatrixError("Unknown matrix type.");
      
      Nnz = Dimi*Dimj;
    }

    public DenseMatrix (int dimi_, int dimj_, double[] cof) : base (dimi_, dimj_) {
      Nnz = dimi_*dimj_;
      Data = new double[dimi_*dimj_];

      // Copies the first dimi_*dimj_ values of cof and reads them as row-major.
      Tools.Arraycopy(cof,0,Data,0,(dimi_*dimj_));
    }

    public override long NumNonzeros() { return Dimi*Dimj; }

    public override double Get (int i, int j) { 
      return Data[i*Dimj+j];
    }

    public override void GetDataAsTriplets (int[] subi, int[] subj, double[] cof) {
      // The output arrays may be longer than Nnz; only the first Dimi*Dimj slots are written.
      if (subi.Length < Nnz || subj.Length < Nnz || cof.Length < Nnz)
        throw new LengthError("Output arrays are not long enough.");

      Tools.Arraycopy(Data,0,cof,0,Data.Length);
      int pos = 0;
      for (int i=0;i<Dimi;++i)
        for (int j=0;j<Dimj;++j) {
          subi[pos] = i;
          subj[pos] = j;
          ++pos;
        }
    }

    public override double[] GetDataAsArray() { return Tools.Arraycopy(Data); }

    public override bool IsSparse()  {return false;}

    public override Matrix Transpose() {
      // The source is read in row order while the target index steps by the new row length Dimi,
      // so each source row becomes a column. Example: a 2×3 matrix {a,b,c,d,e,f} becomes a 3×2
      // matrix {a,d,b,e,c,f}.
      var Dt = new double[Dimi*Dimj];
      int srcpos = 0;
      int stride = Dimi;
      for (int i=0;i<Dimi;++i)
      {
        int tgtpos = i;
        for (int j=0;j<Dimj;++j)
        {
          Dt[tgtpos] = Data[srcpos];
          tgtpos += stride; ++srcpos;
        }
      }

      return new DenseMatrix(Dimj,Dimi,Dt);
    }

    public override System.String ToString() {
      // Prints the dimensions, then each row inside brackets, with commas between rows.
      var sb = new StringBuffer();
      sb.A("DenseMatrix(");            
      sb.A(Dimi);
      sb.A(",");
      sb.A(Dimj);
      sb.A(": ");
      int p = 0;
      for (int i=0;i<Dimi;++i) {
        if (i>0) sb.A(",");
        sb.A("[ ");
        sb.A(Data[p]);p++;
        for (int j=1;j<Dimj;++j) { sb.A(",");sb.A(Data[p]);p++;} 
        sb.A(" ]");
      }
      sb.A(")");
      return sb.ToString();
    }
  }
}
