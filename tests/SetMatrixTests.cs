/*
 * Checks the index sets and matrices used to shape and multiply expressions, plus the chained
 * Debug printer. Sets are built from sizes, product shapes or string names, and their flat indices
 * map row-major to names. Matrices come from triplets, dense rows, diagonals or blocks, and are
 * read back through Get, triplets, flat arrays and ToString. Bad slices, shapes and sparse data
 * each raise their own error type.
 */
using System;
using System.IO;
using Xunit;
using evnerel.fusion;

// The solvers behind the stand-in engine and Console.SetOut are process-wide: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SetTests
{
  [Fact]
  public void SetsMakeCompareSliceAndName()
  {
    Set a = Set.Make(3), b = Set.Make(2, 3), s = Set.Make(new[] { "a", "b", "c" });
    Assert.Equal(3L, a.GetSize());
    Assert.Equal(6L, b.GetSize());
    // A (1,3) shape compares equal to the plain size-3 set, while (2,3) and (3,2) differ.
    Assert.True(Set.Make(1, 3).Compare(a));
    Assert.False(b.Compare(Set.Make(3, 2)));
    Set p = Set.Make(a, b);
    Assert.Equal(18L, p.GetSize());
    // The product of sizes 3 and (2,3) has dims 3,2,3, so flat index 8 = 1·6 + 0·3 + 2 gives
    // 1,0,2. In (2,3), index 5 = 1·3 + 2 gives 1,2. String sets name elements by their strings.
    Assert.Equal("1,0,2", p.IndexToString(8));
    Assert.Equal("1,2", b.Getname(5));
    Assert.Equal("b", s.Getname(1));
    Assert.Equal("c", s.IndexToString(2));
    // Slice(1,3) keeps elements 1 and 2, so its local index 1 is c. The two-dimensional slice
    // keeps row 0 and columns 1–2, which is two elements.
    Assert.Equal("c", s.Slice(1, 3).Getname(1));
    Assert.Equal(2L, a.Slice(1, 3).GetSize());
    Assert.Equal(2L, b.Slice(new[] { 0, 1 }, new[] { 1, 3 }).GetSize());
  }

  [Fact]
  public void BadSlicesThrow()
  {
    // These are rejected: a start after the end, an end past the set size, a first-dimension end
    // past 2, and a negative dimension size.
    Assert.Throws<SliceError>(() => Set.Make(3).Slice(2, 1));
    Assert.Throws<SliceError>(() => Set.Make(new[] { "a" }).Slice(0, 2));
    Assert.Throws<SliceError>(() => Set.Make(2, 3).Slice(new[] { 0, 0 }, new[] { 3, 1 }));
    Assert.Throws<SetDefinitionError>(() => Set.Make(new[] { 2, -1 }));
  }
}

public class MatrixTests
{
  [Fact]
  public void SparseFromUnsortedTripletsSortsAndSums()
  {
    // The triplets are (2,1,1), (0,2,2), (2,1,3) and (0,0,4). The two at (2,1) sum to 4, leaving
    // three nonzeros sorted by row, then column.
    Matrix m = Matrix.Sparse(3, 3, new[] { 2, 0, 2, 0 }, new[] { 1, 2, 1, 0 }, new[] { 1.0, 2.0, 3.0, 4.0 });
    Assert.Equal(3L, m.NumNonzeros());
    Assert.Equal(4.0, m.Get(2, 1));
    Assert.Equal(0.0, m.Get(1, 1));
    int[] i = new int[3], j = new int[3]; double[] v = new double[3];
    m.GetDataAsTriplets(i, j, v);
    Assert.Equal(new[] { 0, 0, 2 }, i);
    Assert.Equal(new[] { 0, 2, 1 }, j);
    Assert.Equal(new[] { 4.0, 2.0, 4.0 }, v);
    Assert.Equal("SparseMatrix(3,3, (0,0,4),(0,2,2),(2,1,4) )", m.ToString());
    Assert.Equal(2.0, m.Transpose().Get(2, 0));
    // Transpose moves (0,2)=2 to (2,0). Without explicit sizes, each dimension is one more than
    // the largest index. So a single entry at (1,0) gives a 2x1 matrix whose transpose reads [0,
    // 2], and a row index of 1 gives two rows.
    Assert.Equal(new[] { 0, 2.0 }, Matrix.Sparse(new[] { 1 }, new[] { 0 }, 2.0).Transpose().GetDataAsArray());
    Assert.Equal(2, Matrix.Sparse(new[] { 1 }, new[] { 3 }, new[] { 5.0 }).NumRows());
    Assert.Equal(5.0, Matrix.Sparse(new double[][] { new[] { 1.0, 5.0 } }).Get(0, 1));
    // An empty sparse matrix of a given size reads as zeros everywhere and prints with no entries.
    Matrix z = Matrix.Sparse(2, 3);
    Assert.Equal(0.0, z.Get(1, 2));
    Assert.Equal(new double[6], z.GetDataAsArray());
    Assert.Equal("SparseMatrix(2,3,  )", z.ToString());
    Assert.Equal(0L, Matrix.Sparse(z).NumNonzeros());
  }

  [Fact]
  public void DenseDiagAndBlocks()
  {
    var d = new DenseMatrix(new double[][] { new[] { 1.0, 2.0, 3.0 }, new[] { 4.0, 5.0, 6.0 } });
    Assert.Equal("DenseMatrix(2,3: [ 1,2,3 ],[ 4,5,6 ])", d.ToString());
    Assert.Equal(6.0, d.Transpose().Get(2, 1));
    Assert.Equal(7.0, new DenseMatrix(2, 2, 7.0).Get(1, 0));
    // Diag of 1,2 is 2x2 and reads back row-major as 1,0,0,2.
    Assert.Equal(new[] { 1.0, 0, 0, 2 }, new DenseMatrix(Matrix.Diag(new[] { 1.0, 2.0 })).GetDataAsArray());
    Assert.Equal(3.0, new DenseMatrix(2, 2, new[] { 0, 0, 3.0, 0 }).Get(1, 0));
    // With an offset k, the three values go on the k-th super or sub diagonal of a 4x4 matrix, so
    // the last one sits at (2,3) or (3,2). An offset of 5 on a size-2 diagonal leaves nothing.
    Matrix up = Matrix.Diag(new[] { 1.0, 2.0, 3.0 }, 1), lo = Matrix.Diag(new[] { 1.0, 2.0, 3.0 }, -1);
    Assert.Equal(4, up.NumRows());
    Assert.Equal(3.0, up.Get(2, 3));
    Assert.Equal(3.0, lo.Get(3, 2));
    Assert.Equal(1.0, Matrix.Antidiag(new[] { 1.0, 2.0, 3.0 }, 1).Get(1, 3));
    Assert.Equal(1.0, Matrix.Antidiag(new[] { 1.0, 2.0, 3.0 }, -1).Get(0, 2));
    Assert.Equal(0L, Matrix.Diag(2, 1.0, 5).NumNonzeros());
    // Null blocks count as zero. The 2x3 dense block and the 2x2 diagonal give a 4x5 matrix, with
    // the diagonal block starting at row 2, column 3.
    Matrix b = Matrix.Sparse(new Matrix[][] { new Matrix[] { d, null }, new Matrix[] { null, Matrix.Diag(2, 9.0) } });
    Assert.Equal(4, b.NumRows());
    Assert.Equal(5, b.NumColumns());
    Assert.Equal(5.0, b.Get(1, 1));
    Assert.Equal(9.0, b.Get(3, 4));
    Assert.Equal(0.0, b.Get(3, 0));
  }

  [Fact]
  public void BadSparseDataThrows()
  {
    // These are rejected: index arrays of unequal length, row index 2 in a 2-row matrix, a block
    // column whose members have widths 2 and 3, and reading outside the matrix.
    Assert.Throws<SparseFormatError>(() => Matrix.Sparse(2, 2, new[] { 0, 1 }, new[] { 0 }, new[] { 1.0, 2.0 }));
    Assert.Throws<SparseFormatError>(() => Matrix.Sparse(2, 2, new[] { 0, 2 }, new[] { 0, 0 }, new[] { 1.0, 2.0 }));
    Assert.Throws<SparseFormatError>(() => Matrix.Sparse(new Matrix[][] { new[] { Matrix.Diag(2, 1.0) }, new[] { Matrix.Sparse(1, 3) } }));
    Assert.Throws<IndexError>(() => Matrix.Diag(2, 1.0).Get(2, 0));
  }
}

public class DebugTests
{
  [Fact]
  public void PrintsChainedValues()
  {
    var old = Console.Out;
    var w = new StringWriter();
    Console.SetOut(w);
    // Console output is captured, and the original writer is restored in finally because
    // Console.Out is process-wide.
    try { Debug.O().P("x=").P(3).P(new double[] { 1, 2 }).Lf(); }
    finally { Console.SetOut(old); }
    Assert.Equal("x=3[ 1,2 ]" + Environment.NewLine, w.ToString());
  }
}
