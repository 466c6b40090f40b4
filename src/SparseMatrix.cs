/*
 * Stores a matrix as coordinate triplets: parallel row-subscript, column-subscript and value
 * arrays plus a count. The constructors validate the caller's triplets and pass them through
 * CommonTools.TripletSort. Get, FormPtrb and ToString read the arrays as ordered by row, then
 * column. An empty matrix keeps null arrays with Nnz at zero, and Get, ToString, FormPtrb and the
 * data-export methods check Nnz or null before indexing.
 */
namespace evnerel
{
	namespace fusion
	{

using System;


public class SparseMatrix : Matrix
{
    protected internal int[] Subi;
    protected internal int[] Subj;
    protected internal double[] Val;
    protected internal long Nnz;

    /// <summary>
    /// The triplet count is the shortest of the three arrays, so extra entries in the longer arrays
    /// are ignored; lengths 5, 4 and 6 give nelm 4.
    /// </summary>
    protected internal SparseMatrix(int dimi_, int dimj_, int[] subi_, int[] subj_, double[] val_) : base(dimi_, dimj_)
    {
        long nelm = subi_.LongLength;
        if (nelm > subj_.Length)
            nelm = subj_.LongLength;
        if (nelm > val_.Length)
            nelm = val_.LongLength;

        if (nelm > 0)
        {
            // Perform index checks.
            if (subi_.Length < nelm || subj_.Length < nelm || val_.Length < nelm)
                throw new SparseFormatError("Mismatching arrays in sparse data.");

            for (long k = 0, len = nelm; k < len; ++k)
                if (subi_[k] < 0 || subi_[k] >= Dimi || subj_[k] < 0 || subj_[k] >= Dimj)
                    throw new SparseFormatError("Subscript out of bounds.");

            int[][] subi__ = new int[1][], subj__ = new int[1][];
            double[][] val__ = new double[1][];
            // TripletSort writes its results into slot 0 of these one-element jagged arrays, which
            // the code reads back as outputs. Nnz is then taken from the returned value array, not
            // from nelm.
            CommonTools.TripletSort(subi_, subj_, val_, subi__, subj__, val__, nelm, Dimi, Dimj);

            this.Subi = subi__[0];
            this.Subj = subj__[0];
            this.Val = val__[0];

            Nnz = Val.LongLength;
        }
        else
        {
            this.Subi = null;
            this.Subj = null;
            this.Val = null;
            this.Nnz = 0;
        }
    }

    /// <summary>
    /// Public form with an explicit count. Only the first nelm triplets are used, and each array
    /// must be at least that long or SparseFormatError is thrown. A nelm of zero or less gives an
    /// empty matrix.
    /// </summary>
    public SparseMatrix(int dimi_, int dimj_, int[] subi_, int[] subj_, double[] val_, long nelm) : base(dimi_, dimj_)
    {
        if (nelm > 0)
        {
            // Perform index checks.
            if (subi_.Length < nelm || subj_.Length < nelm || val_.Length < nelm)
                throw new SparseFormatError("Mismatching arrays in sparse data.");

            for (long k = 0, len = nelm; k < len; ++k)
                if (subi_[k] < 0 || subi_[k] >= Dimi || subj_[k] < 0 || subj_[k] >= Dimj)
                    throw new SparseFormatError("Subscript out of bounds.");

            int[][] subi__ = new int[1][], subj__ = new int[1][];
            double[][] val__ = new double[1][];
            CommonTools.TripletSort(subi_, subj_, val_, subi__, subj__, val__, nelm, Dimi, Dimj);

            this.Subi = subi__[0];
            this.Subj = subj__[0];
            this.Val = val__[0];

            Nnz = Val.LongLength;
        }
        else
        {
            this.Subi = null;
            this.Subj = null;
            this.Val = null;
            this.Nnz = 0;
        }
    }

    public override double Get(int i, int j)
    {
        if (i < 0 || i >= Dimi || j < 0 || j >= Dimj)
            throw new IndexError("Index out if bounds");
        if (Nnz == 0)
            return 0.0;

        int left = 0;
        int right = this.Subi.Length;

        // Binary search over (row, column) pairs compared lexicographically, narrowing until one
        // candidate remains at left. Example: with Subi {0,1} and Subj {2,0}, Get(0,2) sees (1,0)
        // at mid 1, which is greater, so right becomes 1. The loop then ends, index 0 matches, and
        // Val[0] is returned.
        while (right - left > 1)
        {
            int mid = (left + right) / 2;

            if ((this.Subi[mid] < i) ||
                (this.Subi[mid] == i && this.Subj[mid] < j))
            {
                left = mid;
            }
            else if ((this.Subi[mid] > i) ||
                    (this.Subi[mid] == i && this.Subj[mid] > j))
            {
                right = mid;
            }
            else
            {
                return this.Val[mid];
            }
        }

        if (this.Subi[left] == i && this.Subj[left] == j)
            return this.Val[left];
        else
            return 0.0;

    }

    public override void GetDataAsTriplets(int[] subi_, int[] subj_, double[] cof_)
    {
        if (subi_.LongLength < Nnz || subj_.LongLength < Nnz || cof_.LongLength < Nnz)
            throw new LengthError("Output arrays are not long enough.");

        if (Subi != null && Subi.Length > 0)
        {
            evnerel.fusion.Utils.Tools.Arraycopy(Subi, 0L, subi_, 0L, Nnz);
            evnerel.fusion.Utils.Tools.Arraycopy(Subj, 0L, subj_, 0L, Nnz);
            evnerel.fusion.Utils.Tools.Arraycopy(Val, 0L, cof_, 0L, Nnz);
        }
    }

    public override double[] GetDataAsArray()
    {
        // Dense row-major layout: entry (i,j) goes to index i*Dimj+j, so with Dimj 3 entry (1,2)
        // lands at 5. Entries not listed keep the array default of 0.0.
        double[] dat = new double[Dimi * Dimj];
        for (int i = 0, len = (int)Nnz; i < len; ++i)
            dat[Subi[i] * Dimj + Subj[i]] = Val[i];

        return dat;
    }

    public override bool IsSparse()
    {
        return true;
    }
    public override Matrix Transpose()
    {
        return Matrix.Sparse(Dimj, Dimi, Subj, Subi, Val);
    }

    public override long NumNonzeros()
    {
        return Nnz;
    }

    public override string ToString()
    {
        evnerel.fusion.Utils.StringBuffer _out = new evnerel.fusion.Utils.StringBuffer();

        _out.A("SparseMatrix(").A(Dimi).A(",").A(Dimj).A(", ");

        if (Nnz > 0)
        {
            _out.A("(").A(Subi[0]).A(",").A(Subj[0]).A(",").A(Val[0]).A(")");

            for (int i = 1, len = Subi.Length; i < len; ++i)
                _out.A(",(").A(Subi[i]).A(",").A(Subj[i]).A(",").A(Val[i]).A(")");
        }
        _out.A(" )");
        return _out.ToString();
    }

    /// <summary>
    /// Builds row start offsets: ptrb[i] is the first triplet of row i, and ptrb[i+1] minus ptrb[i]
    /// is that row's count. With Dimi 3 and Subi {0,0,2} the result is {0,2,2,3}, and the empty row
    /// 1 gets equal bounds.
    /// </summary>
    protected internal virtual long[] FormPtrb()
    {
        long[] ptrb = new long[Dimi + 1];
        long ptr = 0;
        for (int i = 0; i < Dimi; ++i)
        {
            ptrb[i] = ptr;
            while (ptr < Nnz && Subi[ptr] == i)
                ++ptr;
        }
        ptrb[Dimi] = ptr;
        return ptrb;
    }

}

	}
}
