/*
 * Exercises the low-level task API directly: appending rows and columns, setting bounds and
 * coefficients, solving a linear problem, and storing and reading back semidefinite data.
 * Coefficients are set through single entries, lists, rows and columns. Errors surface as Error
 * carrying a rescode, or as NullArrayException and ArrayLengthException for bad arrays. Each test
 * owns an Env and a Task in using scopes. Every task is sized with appendcons and appendvars
 * before any data refers to its indexes.
 */
using System;
using System.Text;
using Xunit;
using evnerel;

public class TaskDataTests
{
  /// <summary>
  /// Creates an empty task and appends m constraints and n variables, so indexes 0..m-1 and 0..n-1
  /// are valid.
  /// </summary>
  static Task NewTask(Env env, int m, int n)
  {
    var t = new Task(env, 0, 0);
    t.appendcons(m);
    t.appendvars(n);
    return t;
  }

  [Fact]
  public void LinearDataIsAcceptedAndBadIndexesThrow()
  {
    using var env = new Env();
    using var t = NewTask(env, 2, 3);
    // Variable 2 gets a ranged bound from 1 to 2, and row 1 is fixed at 1.
    t.putvarboundslice(0, 3, new[] { boundkey.lo, boundkey.lo, boundkey.ra }, new[] { 0.0, 0, 1 }, new[] { 0.0, 0, 2 });
    t.putconboundslice(0, 2, new[] { boundkey.up, boundkey.fx }, new[] { 0.0, 1 }, new[] { 4.0, 1 });
    t.putaij(0, 0, 1.0);
    t.putaijlist(new[] { 0, 1 }, new[] { 1, 2 }, new[] { 2.0, 3.0 });
    t.putarow(1, new[] { 0, 2 }, new[] { 1.0, 1.0 });
    t.putacol(1, new[] { 0, 1 }, new[] { 5.0, 6.0 });
    // The list forms take ptrb/ptre ranges into shared index and value arrays. Here row 0 gets
    // (0,2)=7 and column 0 gets (1,0)=8.
    t.putarowlist(new[] { 0 }, new long[] { 0 }, new long[] { 1 }, new[] { 2 }, new[] { 7.0 });
    t.putacollist(new[] { 0 }, new long[] { 0 }, new long[] { 1 }, new[] { 1 }, new[] { 8.0 });
    Assert.Equal(2, t.getnumcon());
    Assert.Equal(3, t.getnumvar());

    // With two rows, row index 2 is one past the end, and the message names the offending
    // constraint index.
    var e = Assert.Throws<Error>(() => t.putaij(2, 0, 1.0));
    Assert.Equal(rescode.err_index_is_too_large, e.Code);
    Assert.Contains("constraint index 2", e.Message);
    Assert.Equal(rescode.err_index_is_too_small, Assert.Throws<Error>(() => t.putacol(-1, new[] { 0 }, new[] { 1.0 })).Code);
    Assert.Equal(rescode.err_index_is_too_large, Assert.Throws<Error>(() => t.putarow(0, new[] { 3 }, new[] { 1.0 })).Code);
    Assert.Equal(rescode.err_inv_bk, Assert.Throws<Error>(() => t.putvarbound(0, (boundkey)9, 0, 0)).Code);
    Assert.Equal(rescode.err_negative_append, Assert.Throws<Error>(() => t.appendvars(-1)).Code);
    // A null array throws NullArrayException. A count of 2 with arrays of length 1, or a slice of
    // 2 with one bound key, throws ArrayLengthException.
    Assert.Throws<NullArrayException>(() => t.putaijlist(null, new[] { 0 }, new[] { 1.0 }));
    Assert.Throws<ArrayLengthException>(() => t.putaijlist(2, new[] { 0 }, new[] { 0 }, new[] { 1.0 }));
    Assert.Throws<ArrayLengthException>(() => t.putconboundslice(0, 2, new[] { boundkey.up }, new[] { 0.0 }, new[] { 0.0 }));
    // Arrays of one list that differ in length.
    Assert.Throws<ArrayLengthException>(() => t.putaijlist(new[] { 0 }, new[] { 0, 1 }, new[] { 1.0, 2.0 }));
    Assert.Throws<ArrayLengthException>(() => t.putacol(0, new[] { 0 }, new[] { 1.0, 2.0 }));
    Assert.Throws<ArrayLengthException>(() => t.putarowlist(new[] { 0 }, new long[] { 0, 1 }, new long[] { 1, 2 }, new[] { 0, 1 }, new[] { 1.0, 1.0 }));
    Assert.Throws<ArrayLengthException>(() => t.putacollist(new[] { 0 }, new long[] { 0, 1 }, new long[] { 1, 2 }, new[] { 0, 1 }, new[] { 1.0, 1.0 }));
    // Every call that threw has released the task's lock: another thread gets through.
    var other = new System.Threading.Thread(() => t.getnumvar()) { IsBackground = true };
    other.Start();
    // Join waits up to ten seconds; a false return means the lock was still held.
    Assert.True(other.Join(10000));
  }

  [Fact]
  public void LinearTaskOptimizes()
  {
    // maximize 3x + 2y + z/2 subject to x + y <= 4, x + 3y <= 6, z = 1 - x, 0 <= x, y; z free.
    using var env = new Env();
    using var t = NewTask(env, 3, 3);
    t.putvarboundslice(0, 3, new[] { boundkey.lo, boundkey.lo, boundkey.fr }, new[] { 0.0, 0, 0 }, new[] { 0.0, 0, 0 });
    t.putconboundslice(0, 3, new[] { boundkey.up, boundkey.up, boundkey.fx }, new[] { 0.0, 0, 1 }, new[] { 4.0, 6, 1 });
    // Row 1, x + 3y, is written partly by column and partly by a single entry. Row 2, x + z = 1,
    // comes from the list.
    t.putarow(0, new[] { 0, 1 }, new[] { 1.0, 1.0 });
    t.putacol(1, new[] { 0, 1 }, new[] { 1.0, 3.0 });
    t.putaij(1, 0, 1.0);
    t.putaijlist(new[] { 2, 2 }, new[] { 0, 2 }, new[] { 1.0, 1.0 });
    t.putclist(new[] { 0, 1, 2 }, new[] { 3.0, 2.0, 0.5 });
    t.putobjsense(objsense.maximize);
    // An infeasible row and a column, appended and removed again, leave no trace.
    t.appendcons(1);
    t.appendvars(1);
    t.putaij(3, 3, 1.0);
    t.putaij(0, 3, 1.0);
    t.putconboundslice(3, 4, new[] { boundkey.lo }, new[] { 100.0 }, new[] { 0.0 });
    t.removecons(new[] { 3 });
    t.removevars(new[] { 3 });
    Assert.Equal((3, 3), (t.getnumcon(), t.getnumvar()));
    // The solution x=4, y=0 gives z = 1 − 4 = −3, and the objective is 12 + 0 − 1.5 = 10.5. The
    // basic solution is defined; the interior one is not.
    t.optimize();
    Assert.True(t.solutiondef(soltype.bas));
    Assert.False(t.solutiondef(soltype.itr));
    double[] xx = new double[3], y = new double[3];
    t.getsolution(soltype.bas, out prosta ps, out solsta ss, null, null, null, null, xx, y, null, null, null, null, null);
    Assert.Equal((prosta.prim_and_dual_feas, solsta.optimal), (ps, ss));
    Assert.Equal(4.0, xx[0], 9);
    Assert.Equal(-3.0, xx[2], 9);
    Assert.Equal(10.5, t.getprimalobj(soltype.bas), 9);
    Assert.Equal(10.5, t.getdualobj(soltype.bas), 9);
    // An undefined solution type value is rejected as an index that is too large.
    Assert.Equal(rescode.err_index_is_too_large, Assert.Throws<Error>(() => t.getprimalobj((soltype)3)).Code);
  }

  [Fact]
  public void SemidefiniteDataReadsBack()
  {
    using var env = new Env();
    using var t = NewTask(env, 2, 0);
    // Appends two semidefinite variables, of dimension 2 and 3. a is the lower triangle (0,0)=1,
    // (1,0)=0.5, and b has (1,1)=2; both have dimension 2, and appendsparsesymmat returns their
    // indexes.
    t.appendbarvars(new[] { 2, 3 });
    long a = t.appendsparsesymmat(2, new[] { 0, 1 }, new[] { 0, 0 }, new[] { 1.0, 0.5 });
    long b = t.appendsparsesymmat(2, new[] { 1 }, new[] { 1 }, new[] { 2.0 });
    // barc_0 = 1·a + 3·b and bara(1,0) = b. The block triplets add 1.5 twice at (2,0) of variable
    // 1, summing to 3, and put 4 at (1,1) of bara(0,1).
    t.putbarcj(0, new[] { a, b }, new[] { 1.0, 3.0 });
    t.putbaraij(1, 0, new[] { b }, new[] { 1.0 });
    t.putbarcblocktriplet(2, new[] { 1, 1 }, new[] { 2, 2 }, new[] { 0, 0 }, new[] { 1.5, 1.5 });
    t.putbarablocktriplet(1, new[] { 0 }, new[] { 1 }, new[] { 1 }, new[] { 1 }, new[] { 4.0 });

    t.getnumbarcnz(out long cnz);
    Assert.Equal(2L, cnz);
    var idx = new long[2];
    // Only variables 0 and 1 carry objective data, so there are two barc entries. idx[1] belongs
    // to variable 1, and idx[0] holds the two terms a and b.
    t.getbarcsparsity(out long n, idx);
    Assert.Equal(2L, n);
    t.getbarcidxj(idx[1], out int j);
    Assert.Equal(1, j);
    Assert.Equal(2L, t.getbarcidxinfo(idx[0]));
    var sub = new long[2]; var w = new double[2];
    t.getbarcidx(idx[0], out j, out long num, sub, w);
    Assert.Equal(new[] { a, b }, sub);
    Assert.Equal(new[] { 1.0, 3.0 }, w);

    t.getnumbaranz(out long anz);
    Assert.Equal(2L, anz);
    var aidx = new long[2];
    // bara has entries at (0,1), from the block triplet, and at (1,0), from putbaraij. The latter
    // is the single term b with weight 1.
    t.getbarasparsity(out n, aidx);
    t.getbaraidxij(aidx[0], out int ai, out int aj);
    Assert.Equal((0, 1), (ai, aj));
    t.getbaraidxinfo(aidx[1], out num);
    Assert.Equal(1L, num);
    t.getbaraidx(aidx[1], out ai, out aj, out num, sub, w);
    Assert.Equal((1, 0, b, 1.0), (ai, aj, sub[0], w[0]));

    // barc_0 = [[1, .5], [.5, 6]] and barc_1 has 3 at (2,0): four lower-triangle nonzeros.
    Assert.Equal(4L, t.getnumbarcblocktriplets());
    int[] tj = new int[4], tk = new int[4], tl = new int[4]; double[] tv = new double[4];
    t.getbarcblocktriplet(tj, tk, tl, tv);
    Assert.Equal(new[] { 0, 0, 0, 1 }, tj);
    Assert.Equal(new[] { 0, 1, 1, 2 }, tk);
    Assert.Equal(new[] { 0, 0, 1, 0 }, tl);
    Assert.Equal(new[] { 1.0, 0.5, 6.0, 3.0 }, tv);
    // bara gives two block triplets: the 4 in (0,1) and b's 2 in (1,0).
    Assert.Equal(2L, t.getnumbarablocktriplets());

    // These are rejected: an upper-triangle entry (0,1) in a symmetric matrix, an upper block
    // triplet in variable 0, and a dimension-2 matrix on the dimension-3 variable 1.
    Assert.Equal(rescode.err_sym_mat_not_lower_tringular,
                 Assert.Throws<Error>(() => t.appendsparsesymmat(2, new[] { 0 }, new[] { 1 }, new[] { 1.0 })).Code);
    Assert.Throws<Error>(() => t.putbarcblocktriplet(1, new[] { 0 }, new[] { 0 }, new[] { 1 }, new[] { 1.0 }));
    Assert.Equal(rescode.err_invalid_sym_mat_dim, Assert.Throws<Error>(() => t.putbarcj(1, new[] { a }, new[] { 1.0 })).Code);
  }

  [Fact]
  public void StatusNamesAreTheEnumNames()
  {
    using var env = new Env();
    using var t = new Task(env, 0, 0);
    var sb = new StringBuilder("old");
    // The buffer's earlier contents are replaced rather than appended to, and the text is the enum
    // member name.
    t.probtypetostr(problemtype.conic, sb);
    Assert.Equal("conic", sb.ToString());
    t.prostatostr(prosta.prim_and_dual_feas, sb);
    Assert.Equal("prim_and_dual_feas", sb.ToString());
  }
}
