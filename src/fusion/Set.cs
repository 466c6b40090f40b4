using System;
using evnerel.fusion.Utils;
using evnerel;
namespace evnerel.fusion
{
  /* set definitions are immutable */

  public abstract class Set {
    public int Nd; // # dimensions in set index
    protected internal int Nd_p;
    internal protected long Size;

    public Set(int nd_,long size_) { 
      Nd = nd_; Nd_p = nd_; Size = size_;
    }

    /// <summary>
    /// Shapes are compared while ignoring dimensions of length 1. Size and the count of longer
    /// dimensions are checked first, so the walk below only has to match the remaining extents in
    /// order.
    /// </summary>
    public virtual bool Compare(Set other) {
      if (Size != other.Size || Realnd() != other.Realnd())
        return false;

      int p = 0,q = 0;
      // Unit dimensions on either side are skipped, so a 1x3 set and a 3-element set compare
      // equal.
      while (p < Nd && q < other.Nd) {
        if (Dim(p) == 1)
          p++;
        else if (other.Dim(q) == 1)
          q++;
        else {
          if (Dim(p) != other.Dim(q))
            return false;
          p++;q++;
        }
      }
      return true;
    }

    public virtual long GetSize ()        { return Size; }
    /// <summary>
    /// Dimensions of length 0 or 1 are not counted, and the result is at least 1, so a 1x1 set
    /// reports one dimension.
    /// </summary>
    public virtual int Realnd () {
      if (Nd == 1)
        return 1;

      int rnd = 0;
      for (int i = 0; i < Nd; ++i)
        if (Dim(i) > 1)
          ++rnd;
      
      return (rnd == 0) ? 1 : rnd;
    }

    /// <summary>
    /// Creates a set of named elements
    /// </summary>
    /// <param name="names">names of the elements</param>
    public static Set Make (string[] names) {
      return new StringSet (names);
    }

    /// <summary>
    /// Creates a one-dimensional set of size sz
    /// </summary>
    /// <param name="sz">define set size</param>
    public static Set Make (int sz) {
      return new IntSet (sz);
    }

    /// <summary>
    /// Creates a two-dimensional set of size s1 x s2
    /// </summary>
    public static Set Make (int s1, int s2) {
      int[] sz = new int[2] { s1, s2 };
      return new NDSet (sz);
    }
    /// <summary>
    /// Creates a three-dimensional set of size s1 x s2 x s3
    /// </summary>
    public static Set Make (int s1, int s2, int s3) {
      int[] sz = new int[3] { s1, s2, s3 };
      return new NDSet (sz);
    }

    public static Set Make (int[] sizes) {
      return new NDSet (sizes);
    }

    /// <summary>
    /// Creates a product set of index for products like A[Pos(1,2),Pos(2,3)] for A[1][2],
    /// A[1][3],A[2][2],A[2][3] matrices
    /// </summary>
    public static Set Make (Set s1, Set s2) {
      Set[] ns = new Set[2] { s1, s2 };
      return new ProductSet (ns);
    }

    /// <summary>
    /// Creates a product set of index for products like A[Pos(1,2),Pos(2,3)] for A[1][2],
    /// A[1][3],A[2][2],A[2][3] matrices
    /// </summary>
    public static Set Make (Set[] ss) {
      return new ProductSet (ss);
    }

    /// <summary>
    /// Splits a row-major linear index into zero-based offsets, not shifted by any start. Example:
    /// with strides {12,4,1}, index 17 gives {1,1,1}.
    /// </summary>
    public virtual Int32[] Idxtokey (long idx) {
      Int32[] key = new Int32[Nd_p];
      
      for (int i = 0; i < Nd_p; ++i) {
        key[i] = (int)(idx / Stride(i));
        idx %= Stride(i);
      }
      return key;
    }

    /// <summary>
    /// This is the inverse of Idxtokey and needs at least one key entry. Example: with dims
    /// {2,3,4}, key {1,1,1} gives (1*3+1)*4+1 = 17.
    /// </summary>
    protected internal virtual long Linearidx (int[] key) {
      long ind = key[0];
      for (int i = 1; i < key.Length; ++i) {
        ind = ind * Dim(i) + key[i];
      }
      return ind;
    }
    
    protected internal virtual long Linearidx (int key0, int key1) {
      return key0 * Dim (1) + key1;
    }
    protected internal virtual long Linearidx (int key0, int key1, int key2) {
      return (key0 * Dim (1) + key1) * Dim (2) + key2;
    }

    public override string ToString () {
      StringBuffer r = new StringBuffer();
      r.A("Set(dimensions={").A(Dim (0));
      for (int i = 1; i < Nd; ++i)
        r.A(",").A (Dim (i));
      r.A("})");
      return r.ToString ();
    }

    /// <summary>
    /// Size along dimension i.
    /// </summary>
    public abstract int Dim (int i);
    /// <summary>
    /// Index of storage offset for i'th dimension
    /// For an n-dimensional shape stride(n-1)=1, stride(n-2)=stride(n-1)*dim(n-1)
    /// </summary>
    public abstract long Stride (int i);
    /// <summary>
    /// Name of the element on the given linear index
    /// </summary>
    public abstract string Getname (long key);
    /// <summary>
    /// Name of the element on the given multi-index
    /// </summary>
    public abstract string Getname (int[] key);

    /// <summary>
    /// Return subset according to slicing specification e.g. A[2:3] for a vector A, or A[1,3:4] for matrix A
    /// </summary>
    public abstract Set Slice (Int32 first, Int32 last);
    /// <summary>
    /// Return subset according to slicing specification e.g. A[2:3] for a vector A, or A[1,3:4] for matrix A
    /// </summary>
    public abstract Set Slice (Int32[] first, Int32[] last);
    /// <summary>
    /// Generates a printable indexing of the index-th element.
    /// </summary>
    public abstract String IndexToString (long index);
  }

  /// <summary>
  /// Always one-dimensional. Any dimension past the first reports length 1.
  /// </summary>
  public abstract class BaseSet : Set {
    public BaseSet (long size_)
      : base (1, size_) { 
      // Nothing else needs to be done
    }

    public override int Dim (int i) { return i==0 ? (int)Size : 1; }
  }
  
  /// <summary>
  /// Continuous range of integers first:last-1
  /// </summary>
  public class IntSet : BaseSet {
    /// <summary>
    /// First is inclusive and Last is exclusive.
    /// </summary>
    Int32 First;
    Int32 Last;
    
    /// <summary>
    /// from first_ to last_ non-inclusive
    /// </summary>
    public IntSet (Int32 first_, Int32 last_) : base (last_-first_) {
      First = first_;Last = last_;
    }

    /// <summary>
    /// length elements, starting with 0
    /// </summary>
    public IntSet (Int32 length) : base (length) {
      First = 0; Last = length;
    }

    public override long Stride (int i) {
      return 1;
    }
    /// <summary>
    /// Maps a key in [First, Last) to its zero-based position.
    /// </summary>
    public virtual int Getidx (Int32 key) {
      if (key < First || key >= Last) throw new IndexError ("Index out of bounds");
      return key-First;
    }

    /// <summary>
    /// Bounds are positions relative to First, and lastidx is exclusive. Equal bounds give an empty
    /// set. Example: IntSet(10,20).Slice(2,5) gives IntSet(12,15).
    /// </summary>
    override public Set Slice (Int32 firstidx, Int32 lastidx) {
      if (firstidx<0 || firstidx>lastidx || lastidx>Last-First) 
        throw new SliceError ("Invalid slice specification");
      return new IntSet(First+firstidx,First+lastidx);
    }
    

    public override Set Slice(Int32[] firstidx,Int32[] lastidx) {
      if (firstidx.Length!=1 || lastidx.Length != 1) 
        throw new SliceError("Invalid slice specification");
      return Slice(firstidx[0],lastidx[0]);
    }

    public override string Getname (long key) { return Tools.Stringvalue (key + First); }
    public override string Getname (int[] key){ 
      if (key.Length != 1)
        throw new IndexError ("Invalid key specification");

      return Tools.Stringvalue (key[0] + First);
    }
    public override string IndexToString (long index){
      return new StringBuffer ().A ((double)index).ToString ();
    }
  }

  /// <summary>
  /// 1 through N dimensional range, introducing linear ordering of the elements
  /// </summary>
  public class NDSet : Set {
    /// <summary>
    /// Start is inclusive and Stop is exclusive in each dimension. Element offsets are relative to
    /// Start.
    /// </summary>
    Int32[] Start;              // Multi-dimensional Start
    Int32[] Stop;               // Multi-dimensional Stop
    Int64[] Strides;            

    /// <summary>
    /// Multi-dimensional starts-stops range
    /// </summary>
    public NDSet (Int32[] startx,Int32[] stopx) : base(startx.Length,proddims (startx,stopx)) {
      if (startx.Length != stopx.Length)
        throw new LengthError ("Array lengths do not match.");

      for (int i=0;i<Nd;++i)
        if (stopx[i]<startx[i])
          throw new SliceError ("Indexes define a range with negative length.");

      Start = Tools.Arraycopy (startx);
      Stop = Tools.Arraycopy (stopx);
      
      // The last stride is 1, and each earlier one is the product of the later extents. Example:
      // extents {2,3,4} give strides {12,4,1}.
      Strides = new Int64[Nd];
      Strides[Nd-1] = 1;
      for (int i = Nd - 1;i > 0;--i)
        Strides [i-1] = Strides[i]*(Stop[i]-Start[i]);
    }


    /// <summary>
    /// Multi-dimensional range with first element having 0 indices.
    /// </summary>
    public NDSet (Int32[] sizes) : base(sizes.Length,proddims (sizes)) {
      Start = Tools.Makevector (0, sizes.Length);
      Stop = new Int32[Nd];
      Strides = new Int64[Nd];
      // Stop is filled element by element, so later changes to sizes do not reach the set.
      for (int i=0,len_i=sizes.Length;i<len_i;++i) Stop[i] = sizes[i];
      
      Strides[Nd-1] = 1;
      for (int i = Nd - 1;i > 0;--i)
        Strides [i-1] = Strides[i]*sizes[i];
    } 
    
    /// <summary>
    /// Two dimensional set with 0 .. size0-1, 0 .. size1-1,
    /// </summary>
    public NDSet (Int32 size0,Int32 size1) : base (2,(long)size0*size1) {
      Start = new Int32[] { 0 , 0};
      Stop = new Int32[] {size0,size1};
      Strides = new Int64[] {size1,1};
    }
    /// <summary>
    /// Three dimensional set with 0 .. size0-1, 0 .. size1-1, 0..size2-1 bounds.
    /// </summary>
    public NDSet (Int32 size0,Int32 size1,Int32 size2) : base (3,(long)size0*size1*size2) {
      Start = new Int32[] {0,0,0};
      Stop = new Int32[] {size0,size1,size2};
      Strides = new Int64[] {size1*size2,size2, 1};
    }

    public override long Stride (int i) { return Strides[i]; }

    /// <summary>
    /// Returns the product of the extents and rejects mismatched or reversed bounds. Example:
    /// starts {0,1} and stops {2,4} give 2*3 = 6. A zero extent gives 0.
    /// </summary>
    static long proddims (Int32[] startx,Int32[] stopx) {
      if (startx.Length != stopx.Length)
        throw new SetDefinitionError ("invalid range arrays");

      long nelm = 1L;
      for (int i=0,len_i=startx.Length;i<len_i;++i) {
        if (stopx[i] < startx[i])
          throw new SetDefinitionError ("invalid range arrays");
        nelm *= stopx[i]-startx[i];
      }
      return nelm;
    }

    static long proddims (Int32[] stopx) {
      long nelm = 1L;
      for (int i=0,len_i=stopx.Length;i<len_i;++i) {
        if (stopx[i] < 0)
          throw new SetDefinitionError ("invalid size definition");
        nelm *= stopx[i];
      }
      return nelm;
    }

    int Lookup (int dim,Int32 idx) {
      if (dim < 0 || dim >= Nd || idx<Start[dim] || idx > Stop[dim])
        throw new IndexError ("index out of bounds");
      return idx - Start[dim];
    }

    /// <summary>
    /// Converts an absolute key in [Start[dim], Stop[dim]) to a zero-based offset.
    /// </summary>
    protected internal virtual int Linear_index_in_dim (int dim,Int32 key) {
      if (dim < 0 || dim >= Start.Length) throw new IndexError ("dimension index out of bounds");
      if (key < Start[dim] || key >= Stop[dim]) throw new IndexError ("key out of bounds");
      return key - Start[dim];
    }
    /// <summary>
    /// Always throws, because this set takes only scalar keys per dimension.
    /// </summary>
    protected internal virtual int Linear_index_in_dim (int dim,Int32[] key) {
      throw new IndexError ("invalid key type");
    }

    protected internal virtual int[] Selectidxs (string[] key) {
      throw new IndexError ("invalid key type");
    }
    
    /// <summary>
    /// Bounds are relative to Start, and last is exclusive. The result is an IntSet in absolute
    /// values. Example: Start {5}, Stop {10}, Slice(1,3) gives IntSet(6,8).
    /// </summary>
    public override Set Slice (Int32 first,Int32 last) { 
      if(Nd != 1)
          throw new SliceError("Slice dimensions do not match set dimensions.");

      if (first < 0 || last < first || last > Size) {
        throw new SliceError ("Slice dimensions do not match set dimensions.");
      }
      return new IntSet (first + Start[0], last + Start[0]);
    }

    /// <summary>
    /// Each bound is relative to Start[i], and last is exclusive. The result keeps absolute
    /// coordinates, so slicing a slice stays consistent.
    /// </summary>
    public override Set Slice (Int32[] first, Int32[] last) {
      if(Nd != first.Length || Nd != last.Length)
          throw new SliceError("Slice dimensions do not match set dimensions.");

      for (int i = 0; i < Nd; ++i) {
        if (first[i] < 0 || last[i] < first[i] || last[i] + Start[i] > Stop[i]) {
          throw new SliceError ("Slice is out of bounds.");
        }
      }

      int[] nstart = new int[Nd], nstop = new int[Nd];
      for (int i = 0; i < Nd; ++i) {
        nstart[i] = Start[i] + first[i];
        nstop[i] = Start[i] + last[i];
      }

      return new NDSet (nstart, nstop);
    }

    /// <summary>
    /// Dimensions past the last report length 1, as BaseSet does.
    /// </summary>
    public override int Dim (int i) {
      if (i  >= Stop.Length) return 1;

      return Stop[i]-Start[i]; 
    }

    /// <summary>
    /// For one dimension the name is the absolute value key + Start[0]. Otherwise the index is
    /// split into offsets and named by the array overload.
    /// </summary>
    public override string Getname (long key) {
      if(Nd == 1) {
        StringBuffer sb = new StringBuffer();
        sb.A((double)(key + Start[0]));
        return sb.ToString();
      }

      return Getname(Idxtokey(key));
    }

    /// <summary>
    /// Keys are zero-based offsets. The name lists key[i] + Start[i] for each dimension, separated
    /// by commas.
    /// </summary>
    public override string Getname (int[] key) { 
      if(Nd != key.Length) {
        throw new DimensionError("Key dimensions do not match set dimensions.");
      }

      for(int i = 0; i < Nd; ++i) {
        if(key[i] < 0 || key[i] >= Stop[i] - Start[i]) {
          throw new IndexError("Key dimensions do not match set dimensions.");
        }
      }

      StringBuffer name = new StringBuffer();
      name.A(key[0] + Start[0]);
      for (int i = 1; i < Nd; ++i) {
        name.A(","); name.A(key[i] + Start[i]);
      }
      return name.ToString();
    }

    /// <summary>
    /// Prints the zero-based offsets from Idxtokey, separated by commas.
    /// </summary>
    public override string IndexToString (long index){
      StringBuffer resstr = new StringBuffer();
      int[] key = Idxtokey(index);
      resstr.A(key[0]);
      for (int i=1,len_i = key.Length;i<len_i;++i)
        resstr.A (",").A(key[i]);
      return resstr.ToString();
    }
  
  }

  /// <summary>
  /// A cartesian product whose dimensions are the factors' dimensions concatenated in order.
  /// Example: IntSet(3) and NDSet(2,4) give dims {3,2,4}.
  /// </summary>
  public class ProductSet : NDSet {
    internal Set [] Sets;

    public ProductSet (Set [] ss) : base (computedims (ss)) {
      // The array is copied, but the factor sets themselves are shared.
      Sets = new Set [ss.Length];
      for (int i = 0,len_i=ss.Length;i<len_i;++i) 
        Sets[i] = ss[i];
    }

    static int[] computedims (Set [] ss) {
      int nd = 0;
      for (int i = 0,len_i=ss.Length;i<len_i;++i)
        nd += ss[i].Nd;
      int[] dims = new int[nd]; 
      int idx = 0;
      for (int i = 0,len_i=ss.Length;i<len_i;++i) {
        for (int j = 0,len_j= ss[i].Nd;j<len_j;++j) {
          dims[idx] = ss[i].Dim (j);
          ++idx;
        }
      }

      return dims;
    }

    /// <summary>
    /// Cuts the flat key into one piece per factor, using each factor's Nd, and relinearizes each
    /// piece within its factor. Example: with factors IntSet(3) and NDSet(2,4), index 13 gives key
    /// {1,1,1}. This is printed as factor index 1 and factor index 1*4+1 = 5.
    /// </summary>
    public override string IndexToString (long index){
      int[] keys = Idxtokey(index);
      StringBuffer resstr = new StringBuffer ();
      int[] tmp = new int[Sets[0].Nd];
      for (int i=0,len_i=tmp.Length;i<len_i;++i)
        tmp[i] = keys[i];

      resstr.A (Sets[0].IndexToString (Sets[0].Linearidx (tmp)));
      int nd = Sets[0].Nd;
      for (int i=1,len_i=Sets.Length;i<len_i;++i) {
        int lnd  = nd;
        nd += Sets[i].Nd;
        tmp = new int[nd-lnd];
        for (int j = 0, len_j = tmp.Length;j<len_j;++j)
          tmp[j] = keys[j+lnd];
        resstr.A(",").A (Sets[i].IndexToString (Sets[i].Linearidx (tmp)));
      }

      return resstr.ToString ();
    }
  }
  
  /* error internal to evnerel, should not 
   * happen */
  public class FatalError : System.Exception {
    public FatalError (string msg) : base (msg) {}
  }

  /// <summary>
  /// Pairs a PSD key with the shape it applies to. Only this assembly or subclasses can construct
  /// it.
  /// </summary>
  public class PSDDomain {
    protected internal Set Shape;
    protected internal PSDKey Key;
    protected internal PSDDomain (PSDKey k, Set shp) { Shape = shp; Key = k; }
  }

}
