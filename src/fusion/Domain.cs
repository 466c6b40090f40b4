/*
 * Describes the set that an expression or variable is constrained to lie in. Domain carries a
 * relation key with either one scalar bound for all elements or a copied array of bounds, one per
 * element. RangeDomain holds lower and upper bounds in the same two forms, and IntegerDomain only
 * marks integrality. The static factories build each form: array forms get a one-dimensional
 * IntSet shape of the array's length, while scalar and cone forms leave Shape null, so Match_shape
 * accepts any shape.
 */
using System;

namespace evnerel.fusion
{
  /// <summary>
  /// A relation (free, bound or cone) that an expression or a variable is put in. A scalar bound
  /// applies to every element; an array bound gives the domain its shape.
  /// </summary>
  public class Domain {
    protected internal RelationKey Key;
    protected internal Set Shape;
    private double Bound;
    private double[] Bounds;

    protected internal Domain (RelationKey key, Set shape, double bound, double[] bounds) {
      Key = key; Shape = shape; Bound = bound; Bounds = bounds;
    }

    /// <summary>
    /// A scalar bound applies to every index. LessThan(2.0) gives 2.0 for any k, while
    /// LessThan({1,5}) gives 5 at k 1.
    /// </summary>
    protected internal virtual double Get_rhs_item (long k) { return Bounds == null ? Bound : Bounds[k]; }

    /// <summary>
    /// Only sizes are compared, so a two-dimensional shape of 6 elements matches an array bound of
    /// length 6.
    /// </summary>
    protected internal virtual bool Match_shape (Set s) { return Shape == null || Shape.GetSize () == s.GetSize (); }

    private static Domain Make (RelationKey key, double[] b) {
      // The array is cloned, so a later change to the caller's array does not alter the domain.
      return new Domain (key, new IntSet (b.Length), 0.0, (double[])b.Clone ());
    }

    public static Domain Unbounded () { return new Domain (RelationKey.IsFree, null, 0.0, null); }
    public static Domain LessThan (double b) { return new Domain (RelationKey.LessThan, null, b, null); }
    public static Domain LessThan (double[] b) { return Make (RelationKey.LessThan, b); }
    public static Domain GreaterThan (double b) { return new Domain (RelationKey.GreaterThan, null, b, null); }
    public static Domain GreaterThan (double[] b) { return Make (RelationKey.GreaterThan, b); }
    public static Domain EqualsTo (double b) { return new Domain (RelationKey.EqualsTo, null, b, null); }
    public static Domain EqualsTo (double[] b) { return Make (RelationKey.EqualsTo, b); }
    public static Domain InQCone () { return new Domain (RelationKey.InQCone, null, 0.0, null); }
    public static Domain InRotatedQCone () { return new Domain (RelationKey.InRotatedQCone, null, 0.0, null); }

    public static RangeDomain Inrange (double lb, double ub) { return new RangeDomain (null, lb, ub, null, null); }
    public static RangeDomain Inrange (double[] lb, double[] ub) {
      // The lengths are checked before anything is built, so a mismatch throws LengthError and no
      // domain is made. Both arrays are cloned, like the single-sided forms.
      if (lb.Length != ub.Length)
        throw new LengthError ("Bound arrays have different lengths");
      return new RangeDomain (new IntSet (lb.Length), 0.0, 0.0, (double[])lb.Clone (), (double[])ub.Clone ());
    }

    public static IntegerDomain IsInteger () { return new IntegerDomain (); }

    public static PSDDomain InPSDCone () { return new PSDDomain (PSDKey.IsPSD, null); }
    /// <summary>
    /// The shape is n by n by the block count, so the one-argument form is a single n by n block.
    /// </summary>
    public static PSDDomain InPSDCone (int n) { return new PSDDomain (PSDKey.IsPSD, new NDSet (n, n, 1)); }
    public static PSDDomain InPSDCone (int n, int m) { return new PSDDomain (PSDKey.IsPSD, new NDSet (n, n, m)); }
    public static PSDDomain IsTrilPSD () { return new PSDDomain (PSDKey.IsTrilPSD, null); }
    public static PSDDomain IsTrilPSD (int n) { return new PSDDomain (PSDKey.IsTrilPSD, new NDSet (n, n, 1)); }
    public static PSDDomain IsTrilPSD (int n, int m) { return new PSDDomain (PSDKey.IsTrilPSD, new NDSet (n, n, m)); }
  }

  /// <summary>
  /// lb &lt;= x &lt;= ub, elementwise.
  /// </summary>
  public class RangeDomain {
    protected internal Set Shape;
    private double Lb, Ub;
    private double[] Lbs, Ubs;

    protected internal RangeDomain (Set shape, double lb, double ub, double[] lbs, double[] ubs) {
      Shape = shape; Lb = lb; Ub = ub; Lbs = lbs; Ubs = ubs;
    }

    protected internal virtual bool Match_shape (Set s) { return Shape == null || Shape.GetSize () == s.GetSize (); }
    /// <summary>
    /// Same broadcast as Domain.Get_rhs_item: with the scalar form, every index returns Lb.
    /// Get_ub_item does the same with Ub.
    /// </summary>
    protected internal virtual double Get_lb_item (long k) { return Lbs == null ? Lb : Lbs[k]; }
    protected internal virtual double Get_ub_item (long k) { return Ubs == null ? Ub : Ubs[k]; }
  }

  /// <summary>
  /// Marks the variables it is given with as integer.
  /// </summary>
  public class IntegerDomain {
    protected internal IntegerDomain () {}
  }
}
