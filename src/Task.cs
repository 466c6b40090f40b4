/*
 * Declares the managed side of the Task class's link to a native optimization library: private
 * fields that hold a native task handle, callback objects and the GCHandles that keep managed
 * objects alive, plus static extern P/Invoke entry points for task creation and deletion,
 * callbacks, model editing and retrieval, solution access, analysis, file I/O and sensitivity
 * work. Apart from maketask, which takes an environment handle, and getresponseclass, which takes
 * only a code, each entry point takes a native task handle as its first argument. All but three
 * return a rescode status; unlinkfuncfromtaskstream and putcallbackfunc return a raw int and scend
 * returns nothing, and since PreserveSig is left at its default, no status is ever turned into an
 * exception. Arrays cross as bare pointers with no length attached, so every call relies on its
 * count, first/last or maxlen arguments agreeing with buffers the caller has sized.
 */
using System;
using System.Runtime.InteropServices;

/*--------------*/
/* TASK METHODS */
/*--------------*/

namespace evnerel
{
	public partial class Task : IDisposable
	{
	    /// <summary>
	    /// Native task handle; its IntPtr type matches the out parameter of maketask and the first
	    /// parameter of most entry points below, so it has to hold a live handle before any of them
	    /// is called with it.
	    /// </summary>
	    private IntPtr native_task;
	    /// <summary>
	    /// Progress reference kept by the task; holding it in a field keeps the object reachable
	    /// for as long as the Task itself is reachable.
	    /// </summary>
	    private Progress pgsCB;
	    /// <summary>
	    /// Array of Stream references kept by the task; as a field it stays reachable as long as
	    /// the Task does, independent of whatever native code holds.
	    /// </summary>
	    private Stream[] strmCB;
	    /// <summary>
	    /// Opaque native value with the same IntPtr type as the handle scbegin writes through sch
	    /// and that scattach and scend take; the marshaler copies IntPtr values unchanged.
	    /// </summary>
	    private IntPtr schandle;
	    /// <summary>
	    /// GCHandles keep their targets from being collected, and fixed in memory when allocated as
	    /// Pinned, until Free is called; each allocated handle in this array must be freed exactly
	    /// once, or its object stays alive indefinitely.
	    /// </summary>
	    private GCHandle[] strmHandle;
	    /// <summary>
	    /// A GCHandle on a delegate keeps that delegate reachable, which a native function pointer
	    /// made from the delegate does not do by itself.
	    /// </summary>
	    private GCHandle strmFuncHandle;
	    /// <summary>
	    /// Double buffer; its element type matches the double that getdouinf writes through dvalue.
	    /// </summary>
	    private double[] dinf_data;
	    /// <summary>
	    /// Int buffer; its element type matches the int that getintinf writes through ivalue.
	    /// </summary>
	    private int[] iinf_data;
	    /// <summary>
	    /// Long buffer; its element type matches the 64-bit value that getlintinf writes through
	    /// ivalue.
	    /// </summary>
	    private long[] liinf_data;
	    /// <summary>
	    /// GCHandle that, like the other GCHandle fields, keeps its target alive until freed;
	    /// GCHandle.ToIntPtr turns it into the IntPtr form the native handle arguments take.
	    /// </summary>
	    private GCHandle progressHandle;
	    /// <summary>
	    /// GCHandle beside progressHandle; when it targets a delegate, it keeps alive the delegate
	    /// behind any function pointer passed to native code.
	    /// </summary>
	    private GCHandle progressFuncHandle;
	    /// <summary>
	    /// A GCHandle converts to and from IntPtr with ToIntPtr and FromIntPtr, the type of the
	    /// opaque handle argument in putresponsefunc, linkfunctotaskstream and putcallbackfunc.
	    /// </summary>
	    private GCHandle task_handle;
	    /// <summary>
	    /// GCHandle kept for the task's lifetime; like the others, it holds its target alive until
	    /// Free is called on it.
	    /// </summary>
	    private GCHandle exceptioncb_fun_handle;
	    /// <summary>
	    /// Response reference kept by the task, reachable for as long as the Task itself is.
	    /// </summary>
	    private Response response_obj;
	    /// <summary>
	    /// Holds a ResponseCallbackType delegate, the type putresponsefunc takes; the function
	    /// pointer the marshaler makes for a call stays valid only while the delegate is reachable,
	    /// so the delegate has to be kept, for example here, for as long as native code may invoke
	    /// it.
	    /// </summary>
	    private ResponseCallbackType responseFuncHandle;

	    /// <summary>
	    /// Copies the last error into caller storage: lastrescode and msglen are written as out
	    /// values, and maxlen, sent as an unsigned 64-bit integer, is the only capacity the native
	    /// side gets for msg. Because msg crosses as a pinned byte pointer with no length, maxlen
	    /// must not exceed msg.Length; a 1024-byte buffer goes with maxlen 1024.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)] 
	    private static extern rescode MSK_XX_getlasterror64(IntPtr task, out rescode lastrescode, 
	        [MarshalAs(UnmanagedType.U8)] ulong maxlen, [MarshalAs(UnmanagedType.U8)] out ulong msglen, Byte[] msg);

	    /// <summary>
	    /// Registers a ResponseCallbackType delegate together with an opaque IntPtr handle; the
	    /// marshaler hands native code a function pointer, so the delegate has to stay reachable
	    /// for as long as that registration lasts.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_putresponsefunc(IntPtr task, ResponseCallbackType responsefunc, IntPtr handle);
	    /// <summary>
	    /// Attaches a StreamCBType delegate and an opaque IntPtr to one stream chosen by
	    /// whichstream; the IntPtr is passed through unchanged, and the delegate has to outlive the
	    /// link, because native code keeps only its function pointer.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_linkfunctotaskstream(IntPtr task, streamtype whichstream, IntPtr handle, StreamCBType func);
	    /// <summary>
	    /// Undoes a stream link for whichstream; the status comes back as a plain int rather than a
	    /// rescode, so callers compare or cast it themselves.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern int MSK_XX_unlinkfuncfromtaskstream(IntPtr task, streamtype whichstream);

	    /// <summary>
	    /// Registers a ProgressCBType delegate and an opaque handle; like unlinkfuncfromtaskstream,
	    /// the result is a raw int, and the delegate must stay reachable while registered.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern int MSK_XX_putcallbackfunc(IntPtr task, ProgressCBType cb, IntPtr handle);
	}

	public partial class Task : IDisposable
	{
		/* Constructors and finalizers */

	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_maketask(IntPtr env,
                                                      int maxnumcon,
                                                      int maxnumvar,
                                                      out IntPtr task);

	    /// <summary>
	    /// Takes the task handle by ref, so the native side can overwrite the caller's variable as
	    /// well as read it; maketask, declared just above, writes a fresh handle through its out
	    /// parameter from an environment handle and two initial sizes, and deletetask takes such a
	    /// handle back.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_deletetask(ref IntPtr task);
	}

	public partial class Task : IDisposable
	{
		// Runtime environment information

	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getresponseclass(rescode r,
                                                              out rescodetype rc);

	}

	public partial class Task : IDisposable
	{

	    /// <summary>
	    /// Writes a second, separate native handle through clonedtask; the source handle is passed
	    /// by value and left as it is on the managed side, and the new handle needs its own
	    /// deletetask call.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_clonetask(IntPtr task, out IntPtr clonedtask);
	}

    /*---------------------------*/
    /* SENSITIVITY API FUNCTIONS */
    /*---------------------------*/

	public partial class Task : IDisposable
	{
	    /// <summary>
	    /// First entry point in this block to come from a separate native library; it takes a task
	    /// handle plus an opaque IntPtr of the same type scbegin produces.
	    /// </summary>
	    [DllImport("mosekscopt7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_scattach(IntPtr ntask, IntPtr handle);

	    /// <summary>
	    /// Takes only the task handle, with no scbegin-style handle, and returns a rescode to
	    /// check.
	    /// </summary>
	    [DllImport("mosekscopt7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_scdetach(IntPtr ntask);

	    /// <summary>
	    /// Returns void, so unlike almost every other entry point here it reports no status; it
	    /// takes the task handle and the opaque IntPtr from scbegin.
	    /// </summary>
	    [DllImport("mosekscopt7_1", CharSet = CharSet.Unicode)]
	    private static extern void MSK_scend(IntPtr ntask, IntPtr handle);

	    /// <summary>
	    /// Takes two groups of parallel arrays: numopro with five objective-side arrays, and
	    /// numoprc with six constraint-side arrays, the extra one being opric. The counts are the
	    /// only lengths the native side receives, so with numopro 2 each of opro, oprjo, oprfo,
	    /// oprgo and oprho must have at least 2 entries. The resulting handle is written through
	    /// sch.
	    /// </summary>
	    [DllImport("mosekscopt7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_scbegin(IntPtr ntask,
                                                int numopro,
                                                int[] opro, 
                                                int[] oprjo,
                                                double[] oprfo,
                                                double[] oprgo,
                                                double[] oprho,
                                                int numoprc,
                                                int[] oprc,
                                                int[] opric,
                                                int[] oprjc,
                                                double[] oprfc,
                                                double[] oprgc,
                                                double[] oprhc,
                                                out IntPtr sch);
	}

    /*--------------------------------*/
    /* PROBLEM ANALYSIS API FUNCTIONS */
    /*--------------------------------*/
	public partial class Task : IDisposable
	{
	    /// <summary>
	    /// Sends its output to the stream selected by whichstream, passed as a 4-byte integer;
	    /// nothing comes back but the rescode.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_analyzeproblem(IntPtr task,
                                                            [MarshalAs(UnmanagedType.I4)]  streamtype whichstream);

	    /// <summary>
	    /// Like analyzeproblem, with an extra nametype, also marshaled as a 4-byte integer, that
	    /// selects what is reported.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_analyzenames(IntPtr task,
                                                          [MarshalAs(UnmanagedType.I4)]  streamtype whichstream,
                                                          [MarshalAs(UnmanagedType.I4)]  nametype nametype);

	    /// <summary>
	    /// Like analyzeproblem, with a soltype choosing which solution the report covers.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_analyzesolution(IntPtr task,
                                                             [MarshalAs(UnmanagedType.I4)]  streamtype whichstream,
                                                             [MarshalAs(UnmanagedType.I4)]  soltype whichsol);

	}

    /*-----------------------*/
    /* BASIS API OPERATIONS  */
    /*-----------------------*/

	public partial class Task : IDisposable
	{
	    /// <summary>
	    /// Passes basis as a pinned int array with no count beside it, so its size is set by the
	    /// native side, and writes made there land in the caller's array.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_initbasissolve(IntPtr task,
                                                            int[] basis);
	    /// <summary>
	    /// numnz goes by ref: the native side reads the caller's count and may replace it, so sub
	    /// and val have to be sized for the largest count that can come back; transp is a plain
	    /// 4-byte int flag.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_solvewithbasis(IntPtr task,
				    										   [MarshalAs(UnmanagedType.I4)]  int transp,
                                                           ref int numnz,
                                                           int[] sub,
                                                           double[] val);

	    /// <summary>
	    /// Writes two doubles through out parameters; read them only after the returned rescode has
	    /// been checked.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_basiscond(IntPtr task, out double nrmbasis, out double nrminvbasis);
	}

    /*-----------------------*/
    /* MODEL CHANGE FUNCTIONS*/
    /*-----------------------*/

	public partial class Task : IDisposable
	{
	    /// <summary>
	    /// Takes nothing but a count, marshaled as a 4-byte int; no per-item data crosses with it.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_appendcons(IntPtr task,
                                                        [MarshalAs(UnmanagedType.I4)]  int num);

	    /// <summary>
	    /// Same shape as appendcons: one 4-byte count and nothing else.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_appendvars(IntPtr task,
                                                        [MarshalAs(UnmanagedType.I4)] int num);

	    /// <summary>
	    /// num is the only length the native side receives for subset, so subset must hold at least
	    /// num indices; with num 3 the first three entries are read.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_removecons(IntPtr task,
                                                        [MarshalAs(UnmanagedType.I4)]  int num,
                                                        int[] subset);

	    /// <summary>
	    /// Same num-plus-subset shape as removecons, applied by name to variables.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_removevars(IntPtr task,
                                                        [MarshalAs(UnmanagedType.I4)] int num,
                                                        int[] subset);

	    /// <summary>
	    /// Same num-plus-subset shape as removecons, applied by name to barvars.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_removebarvars(IntPtr task,
                                                           [MarshalAs(UnmanagedType.I4)] int num,
                                                           int[] subset);

	    /// <summary>
	    /// Same num-plus-subset shape as removecons, applied by name to cones.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_removecones(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] int num,
                                                         int[] subset);

	    /// <summary>
	    /// Pairs the count num with a dim array; dim must have at least num entries, since its own
	    /// length is not passed.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_appendbarvars(IntPtr task,
                                                           [MarshalAs(UnmanagedType.I4)]  int num,
                                                           int[] dim);


	    /// <summary>
	    /// Passes the cone type as a 4-byte enum, a double parameter, and nummem members read from
	    /// submem, which must therefore hold at least nummem ints.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_appendcone(IntPtr task,
                                                        [MarshalAs(UnmanagedType.I4)] conetype conetype,
                                                        double conepar,
                                                        [MarshalAs(UnmanagedType.I4)] int nummem,
                                                        int[] submem);

	    /// <summary>
	    /// Same as appendcone except that the member array is replaced by a single int j, so no
	    /// array crosses at all.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_appendconeseq(IntPtr task,
                                                           [MarshalAs(UnmanagedType.I4)] conetype conetype,
                                                           double conepar,
                                                           [MarshalAs(UnmanagedType.I4)] int nummem,
                                                           [MarshalAs(UnmanagedType.I4)] int j);

	    /// <summary>
	    /// Plural form of appendconeseq: num is the only count passed, and the conetype, conepar
	    /// and nummem arrays are read in parallel, so all three need at least num entries.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_appendconesseq(IntPtr task,
                                                            [MarshalAs(UnmanagedType.I4)] int num,
                                                            conetype[] conetype,
                                                            double[] conepar,
                                                            int[] nummem, 
                                                            [MarshalAs(UnmanagedType.I4)] int j);

	}

    /*---------------------------*/
    /* MODEL RETRIEVAL FUNCTIONS */
    /*---------------------------*/

	public partial class Task : IDisposable
	{
	    /// <summary>
	    /// Every argument after the handle is a scalar; lower and finite are plain 4-byte ints used
	    /// as flags, and accmode selects which family index i belongs to.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_chgbound(IntPtr task,
                                                      [MarshalAs(UnmanagedType.I4)] accmode accmode,
                                                      [MarshalAs(UnmanagedType.I4)] int i,
                                                      [MarshalAs(UnmanagedType.I4)]  int lower,
                                                      [MarshalAs(UnmanagedType.I4)] int finite,
                                                      double value);

	    /// <summary>
	    /// Reads a single element addressed by i and j into an out double.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getaij(IntPtr task,
                                                    [MarshalAs(UnmanagedType.I4)] int i,
                                                    [MarshalAs(UnmanagedType.I4)] int j,
                                                    out double aij);

	    /// <summary>
	    /// Takes two index ranges, firsti to lasti and firstj to lastj, and writes one int count
	    /// through numnz.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getapiecenumnz(IntPtr task,
                                                            [MarshalAs(UnmanagedType.I4)] int firsti,
                                                            [MarshalAs(UnmanagedType.I4)] int lasti,
                                                            [MarshalAs(UnmanagedType.I4)] int firstj,
                                                            [MarshalAs(UnmanagedType.I4)] int lastj,
                                                            out int numnz);

	    /// <summary>
	    /// Writes a single count through nzj; the value is the natural size for the subj and valj
	    /// buffers handed to getacol.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getacolnumnz(IntPtr task,
                                                          [MarshalAs(UnmanagedType.I4)] int i,
                                                          out int nzj);

	    /// <summary>
	    /// nzj comes back as an out value while subj and valj are pinned caller arrays; both must
	    /// already be large enough before the call, since their length is not sent.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getacol(IntPtr task,
                                                     [MarshalAs(UnmanagedType.I4)] int j,
                                                     out int nzj,
                                                     int[] subj, 
                                                     double[] valj);

	    /// <summary>
	    /// Row counterpart of getacolnumnz; the count it writes sizes the buffers for getarow.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getarownumnz(IntPtr task,
                                                          [MarshalAs(UnmanagedType.I4)] int i,
                                                          out int nzi);

	    /// <summary>
	    /// Row counterpart of getacol: out count plus two caller-sized arrays filled in place.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getarow(IntPtr task,
                                                     [MarshalAs(UnmanagedType.I4)] int i,
                                                     out int nzi,
                                                     int[] subi, 
                                                     double[] vali);

	    /// <summary>
	    /// 64-bit count variant: numnz is a long, so it can report counts above 2147483647, the int
	    /// limit.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getaslicenumnz64(IntPtr task,
                                     						 [MarshalAs(UnmanagedType.I4)] accmode accmode,
                                                             [MarshalAs(UnmanagedType.I4)] int first,
                                                             [MarshalAs(UnmanagedType.I4)] int last,
                                                             out long numnz);

	    /// <summary>
	    /// Compressed-slice read with int pointers: maxnumnz caps sub and val, surp goes by ref and
	    /// is read and updated, and ptrb/ptre are pinned int arrays the native side writes into.
	    /// </summary>
	    [DllImport("mosekxx7_1",CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getaslice(IntPtr task,
                                                       [MarshalAs(UnmanagedType.I4)]  accmode accmode,
                                                       [MarshalAs(UnmanagedType.I4)] int first,
                                                       [MarshalAs(UnmanagedType.I4)] int last,
                                                       [MarshalAs(UnmanagedType.I4)] int maxnumnz,
                                                       ref int surp, 
                                                       int[] ptrb,
                                                       int[] ptre, 
                                                       int[] sub, 
                                                       double[] val);
	    /// <summary>
	    /// Same layout as getaslice but with long maxnumnz, surp, ptrb and ptre, marshaled as
	    /// 8-byte values, so offsets past 2147483647 fit.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getaslice64(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] accmode accmode,
                                                         [MarshalAs(UnmanagedType.I4)] int first,
                                                         [MarshalAs(UnmanagedType.I4)]
                                                        int last,
                                                        [MarshalAs(UnmanagedType.I8)] long maxnumnz,
                                                        ref long surp, 
                                                        long[] ptrb,
                                                        long[] ptre, 
                                                        int[] sub, 
                                                        double[] val);

	    /// <summary>
	    /// Triplet form: subi, subj and val are parallel arrays, each needing maxnumnz entries;
	    /// surp is passed by ref and may change.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getarowslicetrip(IntPtr task,
                                                              [MarshalAs(UnmanagedType.I4)] int first,
                                                              [MarshalAs(UnmanagedType.I4)] int last,
                                                              [MarshalAs(UnmanagedType.I8)] long maxnumnz, 
                                                              ref long surp,
                                                              int[] subi, 
                                                              int[] subj, 
                                                              double[] val);

	    /// <summary>
	    /// Column-range counterpart of getarowslicetrip with the same parallel-array and by-ref
	    /// surp rules.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getacolslicetrip(IntPtr task,
                                                              [MarshalAs(UnmanagedType.I4)] int first,
                                                              [MarshalAs(UnmanagedType.I4)] int last,
                                                              [MarshalAs(UnmanagedType.I8)] long maxnumnz,
                                                              ref long surp,
                                                              int[] subi,
                                                              int[] subj,
                                                              double[] val);

	    /// <summary>
	    /// Writes a boundkey and two doubles for the single index i through out parameters.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getconbound(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] int i,
                                                         out boundkey bk,
                                                         out double bl,
                                                         out double bu);

     	/// <summary>
     	/// Same out-triple shape as getconbound, for a variable index.
     	/// </summary>
     	[DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getvarbound(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] int i,
                                                         out boundkey bk,
                                                         out double bl,
                                                         out double bu);

	    /// <summary>
	    /// Combined form of getconbound and getvarbound, with accmode choosing the family as a
	    /// 4-byte enum.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getbound(IntPtr task,
                                                      [MarshalAs(UnmanagedType.I4)] accmode accmode,
                                                      [MarshalAs(UnmanagedType.I4)] int i,
                                                      out boundkey bk,
                                                      out double bl,
                                                      out double bu);

	    /// <summary>
	    /// Slice form: bk, bl and bu are parallel caller arrays that must cover the whole
	    /// first..last range before the call.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getconboundslice(IntPtr task,
                                                              [MarshalAs(UnmanagedType.I4)] int first,
                                                              [MarshalAs(UnmanagedType.I4)] int last,
                                                              boundkey[] bk,
                                                              double[] bl, 
                                                              double[] bu);

	    /// <summary>
	    /// Variable-side slice; same parallel-array rule as getconboundslice.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getvarboundslice(IntPtr task,
                                                              [MarshalAs(UnmanagedType.I4)] int first,
                                                              [MarshalAs(UnmanagedType.I4)] int last,
                                                              boundkey[] bk,
                                                              double[] bl,
                                                              double[] bu);

	    /// <summary>
	    /// accmode-selected slice read with the same three parallel buffers.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getboundslice(IntPtr task,
                                                           [MarshalAs(UnmanagedType.I4)] accmode accmode,
                                                           [MarshalAs(UnmanagedType.I4)] int first,
                                                           [MarshalAs(UnmanagedType.I4)] int last,
                                                           boundkey[] bk, 
                                                           double[] bl,
                                                           double[] bu);

	    /// <summary>
	    /// Write counterpart of getboundslice: bk, bl and bu are read for first..last; the accmode
	    /// argument is named con here.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putboundslice(IntPtr task,
                                                           [MarshalAs(UnmanagedType.I4)] accmode con,
                                                           [MarshalAs(UnmanagedType.I4)] int first,
                                                           [MarshalAs(UnmanagedType.I4)] int last,
                                                           boundkey[] bk,
                                                           double[] bl,
                                                           double[] bu);

	    /// <summary>
	    /// Reads one double coefficient for index j through an out parameter.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getcj(IntPtr task,
                                                   [MarshalAs(UnmanagedType.I4)]  int j,
                                                   out double cj);

	    /// <summary>
	    /// No count or range accompanies c, so the native side decides how many doubles to write,
	    /// and c must be large enough for all of them.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getc(IntPtr task, double[] c);

	    /// <summary>
	    /// Writes the single double cfix through an out parameter.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getcfix(IntPtr task, out double cfix);

	    /// <summary>
	    /// Writes the cone type, parameter and member count as out values and fills submem in
	    /// place; submem must be allocated before the call with room for every member.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_getcone(IntPtr task,
                                                     [MarshalAs(UnmanagedType.I4)]  int k,
                                                     out conetype conetype,
                                                     out double conepar,
                                                     out int nummem, 
                                                     int[] submem);

	    /// <summary>
	    /// Same outputs as getcone without submem, so its nummem can size the submem array before
	    /// calling getcone.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getconeinfo(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] int k,
                                                         out conetype conetype,
                                                         out double conepar,
                                                         out int nummem);

	    /// <summary>
	    /// Fills c for the first..last range; c must be allocated to cover that range.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_getcslice(IntPtr task,
                                                       [MarshalAs(UnmanagedType.I4)] int first,
                                                       [MarshalAs(UnmanagedType.I4)] int last,
                                                       double[] c);

	    /// <summary>
	    /// Selects the item with a 4-byte dinfitem and returns one double through dvalue.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_getdouinf(IntPtr task,
                                                       [MarshalAs(UnmanagedType.I4)] dinfitem whichdinf,
                                                       out double dvalue);

	    /// <summary>
	    /// Reads a double parameter selected by a 4-byte dparam value.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getdouparam(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] dparam param,
                                                         out double parvalue);

	    /// <summary>
	    /// soltype picks the solution, and a single double comes back through dualobj.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_getdualobj(IntPtr task,
                                                        [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                        out double dualobj);

	    /// <summary>
	    /// infname is a byte array, so the caller controls its encoding; CharSet.Unicode alters
	    /// only string and char arguments and never touches a Byte[].
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getinfindex(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] inftype inftype, 
                                                         Byte[] infname, 
                                                         out int infindex);

	    /// <summary>
	    /// Int counterpart of getdouinf, selected by a 4-byte iinfitem.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_getintinf(IntPtr task,
                                                       [MarshalAs(UnmanagedType.I4)] iinfitem whichiinf,
                                                       out int ivalue);

	    /// <summary>
	    /// 64-bit counterpart of getintinf: ivalue is a long here.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_getlintinf(IntPtr task,
                                                        [MarshalAs(UnmanagedType.I4)] liinfitem whichliinf,
                                                        out long ivalue);

        /// <summary>
        /// Int counterpart of getdouparam, selected by a 4-byte iparam.
        /// </summary>
        [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getintparam(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] iparam param,
                                                         out int parvalue);

        /// <summary>
        /// Writes one long capacity value through maxnumanz.
        /// </summary>
        [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getmaxnumanz64(IntPtr task, out long maxnumanz);

        /// <summary>
        /// Writes one int capacity value through maxnumcon.
        /// </summary>
        [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getmaxnumcon(IntPtr task, out int maxnumcon);

        /// <summary>
        /// Writes one int capacity value through maxnumvar.
        /// </summary>
        [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getmaxnumvar(IntPtr task, out int maxnumvar);

        /// <summary>
        /// Writes the name length for index i; that value sizes the buffer for getbarvarname.
        /// </summary>
        [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getbarvarnamelen(IntPtr task,
                                                              [MarshalAs(UnmanagedType.I4)] int i,
                                                              out int len);

        /// <summary>
        /// maxlen is the only capacity the native side gets for name, so it must not exceed
        /// name.Length.
        /// </summary>
        [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_getbarvarname(IntPtr task,
                                                           [MarshalAs(UnmanagedType.I4)] int i,
                                                           [MarshalAs(UnmanagedType.I4)] int maxlen,
                                                           Byte[] name);

	    /// <summary>
	    /// Looks up by a byte-array name and writes two ints, asgn and index; read index only
	    /// together with asgn.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getbarvarnameindex(IntPtr task,
                                                                Byte[] somename,
                                                                out int asgn,
                                                                out int index);


        /// <summary>
        /// Name goes as raw bytes; the caller encodes it, since no string marshaling applies to
        /// Byte[].
        /// </summary>
        [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putconname(IntPtr task, 
                                                        [MarshalAs(UnmanagedType.I4)] int i,
                                                        Byte[] name);

	    /// <summary>
	    /// Same raw-byte name passing as putconname, keyed by j.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putvarname(IntPtr task,
                                                        [MarshalAs(UnmanagedType.I4)] int j,
                                                        Byte[] name);


	    /// <summary>
	    /// Same raw-byte name passing, for cone j.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putconename(IntPtr task, 
                                                         [MarshalAs(UnmanagedType.I4)] int j, 
                                                         Byte[] name);

	    /// <summary>
	    /// Same raw-byte name passing, for barvar j.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putbarvarname(IntPtr task,
                                                           [MarshalAs(UnmanagedType.I4)] int j,
                                                           Byte[] name);


	    /// <summary>
	    /// Length query paired with getvarname for sizing its buffer.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getvarnamelen(IntPtr task,
                                                           [MarshalAs(UnmanagedType.I4)] int i,
                                                           out int len);

	    /// <summary>
	    /// Fills name up to maxlen; maxlen must not exceed name.Length.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getvarname(IntPtr task,
                                                        [MarshalAs(UnmanagedType.I4)] int j,
                                                        [MarshalAs(UnmanagedType.I4)] int maxlen,
                                                        Byte[] name);


        /// <summary>
        /// Length query paired with getconname.
        /// </summary>
        [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getconnamelen(IntPtr task,
                                                           [MarshalAs(UnmanagedType.I4)] int i,
                                                           out int len);

	    /// <summary>
	    /// Fills name up to maxlen; same buffer rule as getvarname.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getconname(IntPtr task,
                                                        [MarshalAs(UnmanagedType.I4)] int i,
                                                        [MarshalAs(UnmanagedType.I4)] int maxlen,
                                                        Byte[] name);

	    /// <summary>
	    /// Name-to-index lookup writing asgn and index, as with getbarvarnameindex.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getconnameindex(IntPtr task,
                                                             Byte[] somename,
                                                             out int asgn,
                                                             out int index);

	    /// <summary>
	    /// Variable-side counterpart of getconnameindex.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getvarnameindex(IntPtr task,
                                                             Byte[] somename,
                                                             out int asgn,
                                                             out int index);

	    /// <summary>
	    /// Length query paired with getconename.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getconenamelen(IntPtr task,
                                                            [MarshalAs(UnmanagedType.I4)] int i,
                                                            out int len);

	    /// <summary>
	    /// Fills name up to maxlen for cone i.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getconename(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] int i,
                                                         [MarshalAs(UnmanagedType.I4)] int maxlen,
                                                         Byte[] name);

	    /// <summary>
	    /// Cone-side counterpart of getconnameindex.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getconenameindex(IntPtr task,
                                                              Byte[] somename,
                                                              out int asgn,
                                                              out int index);

	    /// <summary>
	    /// Int count; getnumanz64 below reports the same kind of count as a long.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getnumanz(IntPtr task, out int numanz);

	    /// <summary>
	    /// Long form of getnumanz; it can report values above 2147483647, where the int form
	    /// cannot.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_getnumanz64(IntPtr task, out long numanz);

	    /// <summary>
	    /// Writes one int count through numcon.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_getnumcon(IntPtr task, out int numcon);

	    /// <summary>
	    /// Writes one int count through numcone.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_getnumcone(IntPtr task, out int numcone);

	    /// <summary>
	    /// Writes the member count for cone k; that value sizes submem for getcone.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_getnumconemem(IntPtr task, 
                                                           [MarshalAs(UnmanagedType.I4)]  int k,
                                                           out int nummem);


	    /// <summary>
	    /// Writes one int count through numintvar.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_getnumintvar(IntPtr task, out int numintvar);

	    /// <summary>
	    /// Count selected by a parametertype passed as a 4-byte enum.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getnumparam(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] parametertype partype,
                                                         out int numparam);

	    /// <summary>
	    /// Int count for index k; getnumqconknz64 is the long form.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getnumqconknz(IntPtr task,
                                                           [MarshalAs(UnmanagedType.I4)] int k,
                                                           out int numqcnz);

	    /// <summary>
	    /// Long form of getnumqconknz for counts beyond the int range.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getnumqconknz64(IntPtr task,
                                                             [MarshalAs(UnmanagedType.I4)] int k,
                                                             out long numqcnz);

	    /// <summary>
	    /// Writes one long count through numqonz; that value can size the buffers for getqobj64.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getnumqobjnz64(IntPtr task,
                                                            out long numqonz);

	    /// <summary>
	    /// Writes one int count through numvar.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getnumvar(IntPtr task, out int numvar);

	    /// <summary>
	    /// Writes one int count through numbarvar.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_getnumbarvar(IntPtr task, out int numbarvar);


	    /// <summary>
	    /// Writes one int capacity through maxnumbarvar.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_getmaxnumbarvar(IntPtr task, out int maxnumbarvar);

	    /// <summary>
	    /// Writes one int through dimbarvarj for index j.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getdimbarvarj(IntPtr task,
                                                           [MarshalAs(UnmanagedType.I4)] int j,
                                                           out int dimbarvarj);


	    /// <summary>
	    /// Writes a long through lenbarvarj; being 64-bit, it can exceed 2147483647.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getlenbarvarj(IntPtr task,
                                                           [MarshalAs(UnmanagedType.I4)] int j,
                                                           out long lenbarvarj);


	    /// <summary>
	    /// Fills objname up to maxlen; getobjnamelen below reports the length to size it.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getobjname(IntPtr task,
                                                        [MarshalAs(UnmanagedType.I4)] int maxlen,
                                                        Byte[] objname);

	    /// <summary>
	    /// Length query paired with getobjname.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getobjnamelen(IntPtr task, out int len);

	    /// <summary>
	    /// soltype chooses the solution, and one double comes back through primalobj.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getprimalobj(IntPtr task,
                                                          [MarshalAs(UnmanagedType.I4)]  soltype whichsol,
                                                          out double primalobj);


	    /// <summary>
	    /// Writes a problemtype enum through probtype.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_getprobtype(IntPtr task, out problemtype probtype);


	    /// <summary>
	    /// Triplet read for k: maxnumqcnz caps qcsubi, qcsubj and qcval, qcsurp goes by ref and may
	    /// change, and the final count lands in numqcnz.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getqconk64(IntPtr task,
                                                        [MarshalAs(UnmanagedType.I4)] int k,
                                                        [MarshalAs(UnmanagedType.I8)] long maxnumqcnz,
                                                        ref long qcsurp, 
                                                        out long numqcnz,
                                                        int[] qcsubi, 
                                                        int[] qcsubj,
                                                        double[] qcval);

	    /// <summary>
	    /// Int form of the triplet read: three parallel buffers of at least maxnumqonz entries,
	    /// by-ref qosurp, and out numqonz.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getqobj(IntPtr task,
                                                     [MarshalAs(UnmanagedType.I4)]  int maxnumqonz,
                                                     ref int qosurp, 
                                                     out int numqonz,
                                                     int[] qosubi, 
                                                     int[] qosubj,
                                                     double[] qoval);


	    /// <summary>
	    /// Same as getqobj with 8-byte maxnumqonz, qosurp and numqonz.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getqobj64(IntPtr task,
                                                       [MarshalAs(UnmanagedType.I8)] long maxnumqonz,
                                                       ref long qosurp, 
                                                       out long numqonz,
                                                       int[] qosubi,
                                                       int[] qosubj,
                                                       double[] qoval); 

	    /// <summary>
	    /// Reads one double for the index pair i, j.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getqobjij(IntPtr task,
                                                       [MarshalAs(UnmanagedType.I4)] int i,
                                                       [MarshalAs(UnmanagedType.I4)] int j,
                                                       out double qoij);

	    /// <summary>
	    /// Writes two status enums through out parameters and fills three stakey arrays and nine
	    /// double arrays in place; every array must be allocated before the call, since none
	    /// carries a length across.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getsolution(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                         out prosta prosta,
                                                         out solsta solsta,
                                                         stakey[] skc,
                                                         stakey[] skx,
                                                         stakey[] skn,
                                                         double[] xc,
                                                         double[] xx,
                                                         double[] y,
                                                         double[] slc,
                                                         double[] suc,
                                                         double[] slx,
                                                         double[] sux,
                                                         double[] snx);

	    /// <summary>
	    /// Fills pbi for the len indices in sub; sub and pbi both need len entries, and normalize
	    /// is a plain 4-byte int flag.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getpbi(IntPtr task,
                                                    [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                    [MarshalAs(UnmanagedType.I4)] accmode accmode,
                                                    int[] sub,
                                                    [MarshalAs(UnmanagedType.I4)] int len,
                                                    double[] pbi,
                                                    [MarshalAs(UnmanagedType.I4)] int normalize);

	    /// <summary>
	    /// Same shape as getpbi without the normalize flag.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getdbi(IntPtr task,
                                                    [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                    [MarshalAs(UnmanagedType.I4)] accmode accmode,
                                                    int[] sub,
                                                    [MarshalAs(UnmanagedType.I4)] int len,
                                                    double[] dbi);
        /// <summary>
        /// Same shape as getpbi, including normalize, writing into deqi.
        /// </summary>
        [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getdeqi(IntPtr task,
                                                     [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                     [MarshalAs(UnmanagedType.I4)] accmode accmode,
                                                     int[] sub,
                                                     [MarshalAs(UnmanagedType.I4)] int len,
                                                     double[] deqi,
                                                     [MarshalAs(UnmanagedType.I4)] int normalize);

	    /// <summary>
	    /// Like getdeqi but with no accmode argument; sub and peqi need len entries.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getpeqi(IntPtr task,
                                                     [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                     int[] sub,
                                                     [MarshalAs(UnmanagedType.I4)] int len,
                                                     double[] peqi,
                                                     [MarshalAs(UnmanagedType.I4)] int normalize);

	    /// <summary>
	    /// soltype, len indices in sub, and an output array inti of at least len doubles.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getinti(IntPtr task,
                                                     [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                     int[] sub,
                                                     [MarshalAs(UnmanagedType.I4)] int len,
                                                     double[] inti);

	    /// <summary>
	    /// Same shape as getinti, writing pcni.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getpcni(IntPtr task,
                                                     [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                     int[] sub,
                                                     [MarshalAs(UnmanagedType.I4)] int len,
                                                     double[] pcni);

	    /// <summary>
	    /// Same shape as getinti, writing dcni.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getdcni(IntPtr task,
                                                     [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                     int[] sub,
                                                     [MarshalAs(UnmanagedType.I4)] int len,
                                                     double[] dcni);
	    /// <summary>
	    /// Reads one item's status key and four doubles through out parameters; accmode and i
	    /// select the item.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getsolutioni(IntPtr task,
                                                          [MarshalAs(UnmanagedType.I4)] accmode accmode,
                                                          [MarshalAs(UnmanagedType.I4)] int i,
                                                          [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                          out stakey sk,
                                                          out double x,
                                                          out double sl, 
                                                          out double su, 
                                                          out double sn);

	    /// <summary>
	    /// Writes a solsta enum for the chosen solution.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getsolsta(IntPtr task,
                                                       [MarshalAs(UnmanagedType.I4)]  soltype whichsol,
                                                       out solsta solsta);

	    /// <summary>
	    /// Writes a prosta enum for the chosen solution.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_getprosta(IntPtr task,
                                                       [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                       out prosta prosta);

	    /// <summary>
	    /// Fills skc, with no count passed, so skc must be sized by the caller to the full length
	    /// the native side writes.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getskc(IntPtr task,
                                                    [MarshalAs(UnmanagedType.I4)]  soltype whichsol,
                                                    stakey[] skc);

	    /// <summary>
	    /// Fills skx, with the same no-count sizing rule as getskc.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getskx(IntPtr task,
                                                    [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                    stakey[] skx);

	    /// <summary>
	    /// Fills xc as a pinned double array with no length passed.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getxc(IntPtr task,
                                                   [MarshalAs(UnmanagedType.I4)] soltype whichsol, 
                                                   double[] xc);

	    /// <summary>
	    /// Fills xx the same way as getxc.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getxx(IntPtr task,
                                                   [MarshalAs(UnmanagedType.I4)] soltype whichsol, 
                                                   double[] xx);

	    /// <summary>
	    /// Fills y the same way as getxc.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_gety(IntPtr task,
                                                  [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                  double[] y);

	    /// <summary>
	    /// Fills slc the same way as getxc.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getslc(IntPtr task,
                                                    [MarshalAs(UnmanagedType.I4)]  soltype whichsol,
                                                    double[] slc);

	    /// <summary>
	    /// Fills suc the same way as getxc.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getsuc(IntPtr task,
                                                    [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                    double[] suc);

	    /// <summary>
	    /// Fills slx the same way as getxc.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getslx(IntPtr task,
                                                    [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                    double[] slx);

	    /// <summary>
	    /// Fills sux the same way as getxc.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getsux(IntPtr task,
                                                    [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                    double[] sux);

	    /// <summary>
	    /// Fills snx the same way as getxc.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getsnx(IntPtr task,
                                                    [MarshalAs(UnmanagedType.I4)] soltype whichsol, 
                                                    double[] snx);

	    /// <summary>
	    /// Slice form of getskc: skc must cover first..last.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getskcslice(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                         [MarshalAs(UnmanagedType.I4)] int first,
                                                         [MarshalAs(UnmanagedType.I4)] int last,
                                                         stakey[] skc);

	    /// <summary>
	    /// Slice form of getskx with the same range-sized buffer.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getskxslice(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                         [MarshalAs(UnmanagedType.I4)] int first,
                                                         [MarshalAs(UnmanagedType.I4)] int last,
                                                         stakey[] skx);


	    /// <summary>
	    /// Slice form of getxc; xc needs room for the first..last range.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getxcslice(IntPtr task,
                                                        [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                        [MarshalAs(UnmanagedType.I4)] int first, 
                                                        [MarshalAs(UnmanagedType.I4)] int last,
                                                        double[] xc);

	    /// <summary>
	    /// Slice form of getxx.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getxxslice(IntPtr task,
                                                        [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                        [MarshalAs(UnmanagedType.I4)] int first, 
                                                        [MarshalAs(UnmanagedType.I4)] int last,
                                                        double[] xx);

	    /// <summary>
	    /// Slice form of gety.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getyslice(IntPtr task,
                                                       [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                       [MarshalAs(UnmanagedType.I4)] int first,
                                                       [MarshalAs(UnmanagedType.I4)] int last,
                                                       double[] y);

	    /// <summary>
	    /// Slice form of getslc.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getslcslice(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                         [MarshalAs(UnmanagedType.I4)] int first,
                                                         [MarshalAs(UnmanagedType.I4)] int last,
                                                         double[] slc);

	    /// <summary>
	    /// Slice form of getsuc.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getsucslice(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                         [MarshalAs(UnmanagedType.I4)] int first,
                                                         [MarshalAs(UnmanagedType.I4)] int last,
                                                         double[] suc);

	    /// <summary>
	    /// Slice form of getslx.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getslxslice(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                         [MarshalAs(UnmanagedType.I4)] int first, 
                                                         [MarshalAs(UnmanagedType.I4)] int last,
                                                         double[] slx);

	    /// <summary>
	    /// Slice form of getsux.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getsuxslice(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                         [MarshalAs(UnmanagedType.I4)] int first, 
                                                         [MarshalAs(UnmanagedType.I4)] int last,
                                                         double[] sux);

	    /// <summary>
	    /// Slice form of getsnx.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getsnxslice(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] soltype whichsol, 
                                                         [MarshalAs(UnmanagedType.I4)] int first, 
                                                         [MarshalAs(UnmanagedType.I4)] int last,
                                                         double[] snx);

	    /// <summary>
	    /// Fills barxj for index j; its size can come from getlenbarvarj, which reports a long
	    /// length for the same j.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getbarxj(IntPtr task,
                                                      [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                      [MarshalAs(UnmanagedType.I4)] int j,
                                                      double[] barxj);

	    /// <summary>
	    /// Same buffer rule as getbarxj, writing barsj.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getbarsj(IntPtr task,
                                                      [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                      [MarshalAs(UnmanagedType.I4)] int j, 
                                                      double[] barsj);

	    /// <summary>
	    /// Write counterpart of getskc: skc is read whole, with no count passed.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putskc(IntPtr task,
                                                    [MarshalAs(UnmanagedType.I4)] soltype whichsol, stakey[] skc);

	    /// <summary>
	    /// Write counterpart of getskx.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putskx(IntPtr task,
                                                    [MarshalAs(UnmanagedType.I4)] soltype whichsol, stakey[] skx);

	    /// <summary>
	    /// Write counterpart of getxc.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putxc(IntPtr task,
                                                   [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                   double[] xc);

	    /// <summary>
	    /// Write counterpart of getxx.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putxx(IntPtr task,
                                                   [MarshalAs(UnmanagedType.I4)] soltype whichsol, double[] xx);

	    /// <summary>
	    /// Write counterpart of gety.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_puty(IntPtr task,
                                                  [MarshalAs(UnmanagedType.I4)] soltype whichsol, double[] y);


	    /// <summary>
	    /// Write counterpart of getslc.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putslc(IntPtr task,
                                                    [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                    double[] slc);

	    /// <summary>
	    /// Write counterpart of getsuc.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putsuc(IntPtr task,
                                                    [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                    double[] suc);

	    /// <summary>
	    /// Write counterpart of getslx.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putslx(IntPtr task,
                                                    [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                    double[] slx);

	    /// <summary>
	    /// Write counterpart of getsux.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putsux(IntPtr task,
                                                    [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                    double[] sux);

	    /// <summary>
	    /// Write counterpart of getsnx; its array parameter carries the name sux.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putsnx(IntPtr task,
                                                    [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                    double[] sux);

	    /// <summary>
	    /// Slice write: skc supplies the values for first..last.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putskcslice(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                         [MarshalAs(UnmanagedType.I4)] int first,
                                                         [MarshalAs(UnmanagedType.I4)] int last,
                                                         stakey[] skc);

	    /// <summary>
	    /// Slice write of skx for first..last.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putskxslice(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                         [MarshalAs(UnmanagedType.I4)] int first, 
                                                         [MarshalAs(UnmanagedType.I4)] int last,
                                                         stakey[] skx);

	    /// <summary>
	    /// Slice write of xc.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putxcslice(IntPtr task,
                                                        [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                        [MarshalAs(UnmanagedType.I4)] int first, 
                                                        [MarshalAs(UnmanagedType.I4)] int last,
                                                        double[] xc);

	    /// <summary>
	    /// Slice write of xx.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putxxslice(IntPtr task,
                                                        [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                        [MarshalAs(UnmanagedType.I4)] int first,
                                                        [MarshalAs(UnmanagedType.I4)] int last, double[] xx);

	    /// <summary>
	    /// Slice write of y.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putyslice(IntPtr task,
                                                       [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                       [MarshalAs(UnmanagedType.I4)] int first,
                                                       [MarshalAs(UnmanagedType.I4)] int last,
                                                       double[] y);

	    /// <summary>
	    /// Slice write of slc.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putslcslice(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                         [MarshalAs(UnmanagedType.I4)] int first,
                                                         [MarshalAs(UnmanagedType.I4)] int last,
                                                         double[] slc);

	    /// <summary>
	    /// Slice write of suc.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putsucslice(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                         [MarshalAs(UnmanagedType.I4)] int first,
                                                         [MarshalAs(UnmanagedType.I4)] int last,
                                                         double[] suc);

	    /// <summary>
	    /// Slice write of slx.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putslxslice(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                         [MarshalAs(UnmanagedType.I4)] int first, 
                                                         [MarshalAs(UnmanagedType.I4)] int last,
                                                         double[] slx);

	    /// <summary>
	    /// Slice write of sux.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putsuxslice(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                         [MarshalAs(UnmanagedType.I4)] int first, 
                                                         [MarshalAs(UnmanagedType.I4)] int last,
                                                         double[] sux);


	    /// <summary>
	    /// Slice write of snx.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putsnxslice(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] soltype whichsol, 
                                                         [MarshalAs(UnmanagedType.I4)] int first, 
                                                         [MarshalAs(UnmanagedType.I4)] int last,
                                                         double[] snx);

	    /// <summary>
	    /// Write counterpart of getbarxj for index j.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putbarxj(IntPtr task,
                                                      [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                      [MarshalAs(UnmanagedType.I4)] int j,
                                                      double[] barxj);

	    /// <summary>
	    /// Write counterpart of getbarsj.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putbarsj(IntPtr task,
                                                      [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                      [MarshalAs(UnmanagedType.I4)] int j,
                                                      double[] barsj);

	    /// <summary>
	    /// Returns two status enums and ten doubles through out parameters in one call; the doubles
	    /// are meaningful only after a successful rescode.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getsolutioninf(IntPtr task,
                                                            [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                            out prosta prosta,
                                                            out solsta solsta,
                                                            out double primalobj,
                                                            out double maxpbi,
                                                            out double maxpcni,
                                                            out double maxpeqi,
                                                            out double maxinti,
                                                            out double dualobj, 
                                                            out double maxdbi,
                                                            out double maxdcni,
                                                            out double maxdeqi);

	    /// <summary>
	    /// Fills viol for the num indices in sub; sub and viol each need num entries.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getpviolcon(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                         [MarshalAs(UnmanagedType.I4)] int num,
                                                         int[] sub,
                                                         double[] viol);

	    /// <summary>
	    /// Same num, sub and viol shape as getpviolcon.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getpviolvar(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                         [MarshalAs(UnmanagedType.I4)] int num,
                                                         int[] sub,
                                                         double[] viol);

	    /// <summary>
	    /// Same shape, applied by name to barvars.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getpviolbarvar(IntPtr task,
                                                            [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                            [MarshalAs(UnmanagedType.I4)] int num,
                                                            int[] sub,
                                                            double[] viol);

	    /// <summary>
	    /// Same shape, applied by name to cones.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getpviolcones(IntPtr task,
                                                           [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                           [MarshalAs(UnmanagedType.I4)] int num,
                                                           int[] sub,
                                                           double[] viol);

	    /// <summary>
	    /// Same num, sub and viol shape as the getpviol family.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getdviolcon(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                         [MarshalAs(UnmanagedType.I4)] int num,
                                                         int[] sub,
                                                         double[] viol);

	    /// <summary>
	    /// Same shape as getdviolcon.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getdviolvar(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                         [MarshalAs(UnmanagedType.I4)] int num,
                                                         int[] sub,
                                                         double[] viol);

	    /// <summary>
	    /// Same shape, for barvars.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getdviolbarvar(IntPtr task,
                                                            [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                            [MarshalAs(UnmanagedType.I4)] int num,
                                                            int[] sub,
                                                            double[] viol);

	    /// <summary>
	    /// Same shape, for cones.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getdviolcones(IntPtr task,
                                                           [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                           [MarshalAs(UnmanagedType.I4)] int num,
                                                           int[] sub,
                                                           double[] viol);


	    /// <summary>
	    /// Eleven out doubles in one call, split into a primal group with six values and a dual
	    /// group with five.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getsolutioninfo(IntPtr task,
                                                             [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                             out double pobj, 
                                                             out double pviolcon, 
                                                             out double pviolvar,
                                                             out double pviolbarvar, 
                                                             out double pviolcone, 
                                                             out double pviolitg, 
                                                             out double dobj,
                                                             out double dviolcon, 
                                                             out double dviolvar, 
                                                             out double dviolbarvar, 
                                                             out double dviolcone);

	    /// <summary>
	    /// solitem selects which item fills values over first..last, and values must cover that
	    /// range.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getsolutionslice(IntPtr task,
                                                              [MarshalAs(UnmanagedType.I4)] soltype whichsol, 
                                                              [MarshalAs(UnmanagedType.I4)] solitem solitem,
                                                              [MarshalAs(UnmanagedType.I4)] int first,
                                                              [MarshalAs(UnmanagedType.I4)] int last,
                                                              double[] values);

	    /// <summary>
	    /// Range read into redcosts; the buffer must cover first..last.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getreducedcosts(IntPtr task,
                                                             [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                             [MarshalAs(UnmanagedType.I4)] int first,
                                                             [MarshalAs(UnmanagedType.I4)] int last,
                                                             double[] redcosts);

	    /// <summary>
	    /// Writes len through an out parameter and fills parvalue up to maxlen; getstrparamlen
	    /// below gives the length needed for sizing.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getstrparam(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] sparam param,
                                                         [MarshalAs(UnmanagedType.I4)] int maxlen,
                                                         out int len, 
                                                         Byte[] parvalue);


	    /// <summary>
	    /// Length query paired with getstrparam.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getstrparamlen(IntPtr task,
                                                            [MarshalAs(UnmanagedType.I4)] sparam param,
                                                            out int len);


	    /// <summary>
	    /// Length query paired with gettaskname.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_gettasknamelen(IntPtr task, out int len);

	    /// <summary>
	    /// Fills taskname up to maxlen; maxlen must not exceed the buffer's length.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_gettaskname(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] int maxlen,
                                                         Byte[] taskname);


	    /// <summary>
	    /// Writes one variabletype for index j.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getvartype(IntPtr task,
                                                        [MarshalAs(UnmanagedType.I4)] int j,
                                                        out variabletype vartype);

	    /// <summary>
	    /// Fills vartype for the num indices in subj; both arrays need num entries.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getvartypelist(IntPtr task,
                                                            [MarshalAs(UnmanagedType.I4)] int num,
                                                            int[] subj,
                                                            variabletype[] vartype);

	    /// <summary>
	    /// Bulk load with int column pointers: every array crosses as a bare pointer, so their
	    /// lengths must agree with numcon, numvar and the aptrb/aptre extents.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_inputdata(IntPtr task,
                                                       [MarshalAs(UnmanagedType.I4)]  int maxnumcon,
                                                       [MarshalAs(UnmanagedType.I4)] int maxnumvar,
                                                       [MarshalAs(UnmanagedType.I4)] int numcon,
                                                       [MarshalAs(UnmanagedType.I4)] int numvar,
                                                       double[] c, 
                                                       double cfix,
                                                       int[] aptrb,
                                                       int[] aptre,
                                                       int[] asub,
                                                       double[] aval, 
                                                       boundkey[] bkc,
                                                       double[] blc,
                                                       double[] buc, 
                                                       boundkey[] bkx,
                                                       double[] blx, 
                                                       double[] bux);

	    /// <summary>
	    /// Same as inputdata except aptrb and aptre are long arrays, allowing offsets above
	    /// 2147483647.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_inputdata64(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] int maxnumcon,
                                                         [MarshalAs(UnmanagedType.I4)] int maxnumvar,
                                                         [MarshalAs(UnmanagedType.I4)] int numcon,
                                                         [MarshalAs(UnmanagedType.I4)] int numvar,
                                                         double[] c,
                                                         double cfix,
                                                         long[] aptrb,
                                                         long[] aptre,
                                                         int[] asub, 
                                                         double[] aval,
                                                         boundkey[] bkc,
                                                         double[] blc, 
                                                         double[] buc,
                                                         boundkey[] bkx,
                                                         double[] blx, 
                                                         double[] bux);

	    /// <summary>
	    /// Looks up a byte-array name and writes the matching dparam through param; check the
	    /// rescode before using it.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_isdouparname(IntPtr task,
                                                          Byte[] parname,
                                                          out dparam param);

	    /// <summary>
	    /// Int-parameter counterpart of isdouparname.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_isintparname(IntPtr task,
                                                          Byte[] parname,
                                                          out iparam param);

	    /// <summary>
	    /// String-parameter counterpart of isdouparname.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_isstrparname(IntPtr task,
                                                          Byte[] parname,
                                                          out sparam param);

	    /// <summary>
	    /// Filename goes as raw bytes; append is a plain 4-byte int flag.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_linkfiletotaskstream(IntPtr task,
                                                                  [MarshalAs(UnmanagedType.I4)] streamtype whichstream, 
                                                                  Byte[] filename,
                                                                  [MarshalAs(UnmanagedType.I4)] int append);

	    /// <summary>
	    /// Writes a new native handle through relaxedtask; it is separate from the task passed in,
	    /// and the four weight arrays are read by pointer.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_relaxprimal(IntPtr task,
                                                         out IntPtr relaxedtask,
                                                         double[] wlc,
                                                         double[] wuc,
                                                         double[] wlx, 
                                                         double[] wux);

	    /// <summary>
	    /// Same four weight arrays as relaxprimal, but no new handle comes back.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_primalrepair(IntPtr task,
                                                          double[] wlc,
                                                          double[] wuc,
                                                          double[] wlx,
                                                          double[] wux);

	    /// <summary>
	    /// Takes only the task handle and returns a status.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_toconic(IntPtr task);

	    /// <summary>
	    /// taskarray is marshaled as an array of raw handles, and num is its only length, so it
	    /// must not exceed taskarray.Length.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_optimizeconcurrent(IntPtr task,
                                                               IntPtr[] taskarray, 
                                                               [MarshalAs(UnmanagedType.I4)] int num);

	    /// <summary>
	    /// Reports two codes: the call's own status as the return value and a separate rescode
	    /// through trmcode.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_optimizetrm(IntPtr task, out rescode trmcode);

	    /// <summary>
	    /// Three index ranges followed by eight int flags, all passed as 4-byte values; the output
	    /// goes to the stream named by whichstream.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_printdata(IntPtr task,
                                                       [MarshalAs(UnmanagedType.I4)]  streamtype whichstream,
                                                       [MarshalAs(UnmanagedType.I4)]  int firsti,
                                                       [MarshalAs(UnmanagedType.I4)] int lasti,
                                                       [MarshalAs(UnmanagedType.I4)] int firstj,
                                                       [MarshalAs(UnmanagedType.I4)] int lastj,
                                                       [MarshalAs(UnmanagedType.I4)] int firstk,
                                                       [MarshalAs(UnmanagedType.I4)] int lastk,
                                                       [MarshalAs(UnmanagedType.I4)] int c,
                                                       [MarshalAs(UnmanagedType.I4)] int qo,
                                                       [MarshalAs(UnmanagedType.I4)] int a,
                                                       [MarshalAs(UnmanagedType.I4)] int qc,
                                                       [MarshalAs(UnmanagedType.I4)] int bc,
                                                       [MarshalAs(UnmanagedType.I4)] int bx,
                                                       [MarshalAs(UnmanagedType.I4)] int vartype,
                                                       [MarshalAs(UnmanagedType.I4)] int cones);

	    /// <summary>
	    /// Fills str with no maxlen, so the caller's buffer must already be large enough for
	    /// whatever text is written.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_probtypetostr(IntPtr task,
                                                           [MarshalAs(UnmanagedType.I4)] problemtype probtype, 
                                                           Byte[] str);

	    /// <summary>
	    /// Same unsized-buffer rule as probtypetostr.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_prostatostr(IntPtr task, 
                                                         [MarshalAs(UnmanagedType.I4)] prosta prosta,
                                                         Byte[] str);

	    /// <summary>
	    /// Takes only the task handle and returns a status.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_commitchanges(IntPtr task);


	    /// <summary>
	    /// Writes one double at position i, j.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putaij(IntPtr task,
                                                    [MarshalAs(UnmanagedType.I4)] int i,
                                                    [MarshalAs(UnmanagedType.I4)] int j,
                        						    double  aij);

	    /// <summary>
	    /// num is a long marshaled as 8 bytes, and subi, subj and valij are parallel arrays of at
	    /// least num entries.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putaijlist64(IntPtr task,
                                                          [MarshalAs(UnmanagedType.I8)] long num,
                                                          int[] subi,
                                                          int[] subj,
                                                          double[] valij);

	    /// <summary>
	    /// Writes column j from nzj entries of subj and valj.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putacol(IntPtr task,
                                                     [MarshalAs(UnmanagedType.I4)] int j,
                                                     [MarshalAs(UnmanagedType.I4)] int nzj,
                                                     int[] subj, 
                                                     double[] valj);

	    /// <summary>
	    /// Row counterpart of putacol.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putarow(IntPtr task,
                                                     [MarshalAs(UnmanagedType.I4)] int i, 
                                                     [MarshalAs(UnmanagedType.I4)] int nzi,
                                                     int[] subi, 
                                                     double[] vali);

	    /// <summary>
	    /// Writes num rows named in sub, taking each row's entries from the long ptrb/ptre offsets
	    /// into asub and aval.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putarowlist64(IntPtr task,
                                                           [MarshalAs(UnmanagedType.I4)] int num,
                                                           int[] sub,
                                                           long[] ptrb,
                                                           long[] ptre,
                                                           int[] asub,
                                                           double[] aval);

	    /// <summary>
	    /// Column counterpart of putarowlist64, with the same long offset arrays.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putacollist64(IntPtr task,
                                                           [MarshalAs(UnmanagedType.I4)] int num,
                                                           int[] sub,
                                                           long[] ptrb,
                                                           long[] ptre,
                                                           int[] asub,
                                                           double[] aval);

	    /// <summary>
	    /// num is 8 bytes, and sub is a long array paired with weights; both need num entries.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putbaraij(IntPtr task,
                                                       [MarshalAs(UnmanagedType.I4)] int i,
                                                       [MarshalAs(UnmanagedType.I4)] int j,
                                                       [MarshalAs(UnmanagedType.I8)] long num,
                                                       long[] sub,
                                                       double[] weights);

	    /// <summary>
	    /// Writes a long count through nz.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getnumbarcnz(IntPtr task, out long nz);

	    /// <summary>
	    /// Writes a long count through nz.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getnumbaranz(IntPtr task, out long nz);

     	/// <summary>
     	/// Fills idxj up to maxnumnz and writes the actual count through numnz; getnumbarcnz can
     	/// size idxj first.
     	/// </summary>
     	[DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getbarcsparsity(IntPtr task,
                                                             [MarshalAs(UnmanagedType.I8)] long maxnumnz,
                                                             out long numnz, long[] idxj);

	    /// <summary>
	    /// Same pattern as getbarcsparsity, writing idxij; getnumbaranz can size it.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getbarasparsity(IntPtr task,
                                                             [MarshalAs(UnmanagedType.I8)] long maxnumnz,
                                                             out long numnz,
                                                             long[] idxij);

	    /// <summary>
	    /// Writes a long count for idx; it sizes sub and weights for getbarcidx.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getbarcidxinfo(IntPtr task,
                                                      [MarshalAs(UnmanagedType.I8)] long idx,
                                                      out long num);

	    /// <summary>
	    /// Writes the int j tied to idx.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getbarcidxj(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I8)] long idx,
                                                         out int j);

	    /// <summary>
	    /// Fills sub and weights up to maxnum and writes j and num through out parameters.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getbarcidx(IntPtr task, 
                                                        [MarshalAs(UnmanagedType.I8)] long idx,
                                                        [MarshalAs(UnmanagedType.I8)] long maxnum, 
                                                        out int j, 
                                                        out long num,
                                                        long[] sub,
                                                        double[] weights);

	    /// <summary>
	    /// Writes a long count for idx; it sizes the arrays for getbaraidx.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getbaraidxinfo(IntPtr task,
                                                            [MarshalAs(UnmanagedType.I8)] long idx, 
                                                            out long num);

	    /// <summary>
	    /// Writes the int pair i, j tied to idx.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getbaraidxij(IntPtr task,
                                                          [MarshalAs(UnmanagedType.I8)] long idx,
                                                          out int i, 
                                                          out int j);

	    /// <summary>
	    /// Like getbarcidx, with an extra out int i.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getbaraidx(IntPtr task,
                                                        [MarshalAs(UnmanagedType.I8)] long idx,
                                                        [MarshalAs(UnmanagedType.I8)] long maxnum,
                                                        out int i, 
                                                        out int j,
                                                        out long num, 
                                                        long[] sub,
                                                        double[] weights);

   		/// <summary>
   		/// num is 8 bytes, and the four parallel arrays subj, subk, subl and valjkl need num
   		/// entries each.
   		/// </summary>
   		[DllImport("mosekxx7_1",CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putbarcblocktriplet(IntPtr task,
                                                                 [MarshalAs(UnmanagedType.I8)] long num,
                                                                 int[] subj,
                                                                 int[] subk,
                                                                 int[] subl,
                                                                 double[] valjkl);

	    /// <summary>
	    /// Like putbarcblocktriplet with a fifth parallel array, subi.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putbarablocktriplet(IntPtr task,
                                                                 [MarshalAs(UnmanagedType.I8)] long num,
                                                                 int[] subi, 
                                                                 int[] subj,
                                                                 int[] subk,
                                                                 int[] subl, 
                                                                 double[] valijkl);

	    /// <summary>
	    /// Writes a long count; it sizes the buffers for getbarcblocktriplet.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_getnumbarcblocktriplets(IntPtr task, out long num);

	    /// <summary>
	    /// Fills four parallel arrays up to maxnum, and the real count comes back through num.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getbarcblocktriplet(IntPtr task,
                                                                 [MarshalAs(UnmanagedType.I8)] long maxnum,
                                                                 out long num, 
                                                                 int[] subj, 
                                                                 int[] subk,  
                                                                 int[] subl,
                                                                 double[] valijkl);

    	/// <summary>
    	/// Writes a long count; it sizes the buffers for getbarablocktriplet.
    	/// </summary>
    	[DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_getnumbarablocktriplets(IntPtr task, out long num);

	    /// <summary>
	    /// Fills five parallel arrays up to maxnum, with the real count through num.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getbarablocktriplet(IntPtr task,
                                                                 [MarshalAs(UnmanagedType.I8)] long maxnum,
                                                                 out long num, 
                                                                 int[] subi, 
                                                                 int[] subj,
                                                                 int[] subk, 
                                                                 int[] subl, 
                                                                 double[] valijkl);

	    /// <summary>
	    /// Scalar write: accmode and i select the item, and bk is passed as a 4-byte enum with bl
	    /// and bu.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putbound(IntPtr task,
                                                      [MarshalAs(UnmanagedType.I4)] accmode accmode,
                                                      [MarshalAs(UnmanagedType.I4)] int i,
                                                      [MarshalAs(UnmanagedType.I4)] boundkey bk,
                                                      double bl, double bu);

	    /// <summary>
	    /// List form: num is the only length, and sub, bk, bl and bu each need num entries.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putboundlist(IntPtr task,
                                                          [MarshalAs(UnmanagedType.I4)] accmode accmode,
                                                          [MarshalAs(UnmanagedType.I4)] int num, 
                                                          int[] sub, 
                                                          boundkey[] bk,
                                                          double[] bl, 
                                                          double[] bu);

	    /// <summary>
	    /// Constraint-only scalar form of putbound.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putconbound(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] int i,
                                                         [MarshalAs(UnmanagedType.I4)] boundkey bk,
                                                         double bl, 
                                                         double bu);

	    /// <summary>
	    /// Constraint-only list form; same num-sized parallel arrays.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putconboundlist(IntPtr task,
                                                             [MarshalAs(UnmanagedType.I4)] int num,
                                                             int[] sub,
                                                             boundkey[] bkc,
                                                             double[] blc,
                                                             double[] buc);

	    /// <summary>
	    /// Constraint-only slice form over first..last.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putconboundslice(IntPtr task,
                                                              [MarshalAs(UnmanagedType.I4)] int first,
                                                              [MarshalAs(UnmanagedType.I4)] int last,
                                                              boundkey[] bk,
                                                              double[] bl, 
                                                              double[] bu);

	    /// <summary>
	    /// Variable-only scalar form of putbound.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putvarbound(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] int j,
                                                         [MarshalAs(UnmanagedType.I4)] boundkey bk,
                                                         double bl,
                                                         double bu);

	    /// <summary>
	    /// Variable-only list form.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putvarboundlist(IntPtr task,
                                                             [MarshalAs(UnmanagedType.I4)] int num,
                                                             int[] sub,
                                                             boundkey[] bkx,
                                                             double[] blx,
                                                             double[] bux);

	    /// <summary>
	    /// Variable-only slice form over first..last.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putvarboundslice(IntPtr task,
                                                              [MarshalAs(UnmanagedType.I4)] int first, 
                                                              [MarshalAs(UnmanagedType.I4)] int last,
                                                              boundkey[] bk,
                                                              double[] bl,
                                                              double[] bu);

	    /// <summary>
	    /// Takes one double by value.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_putcfix(IntPtr task, double cfix);

	    /// <summary>
	    /// Writes one double coefficient at index j.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putcj(IntPtr task,
                                                   [MarshalAs(UnmanagedType.I4)] int j, double cj);

	    /// <summary>
	    /// sense goes as a 4-byte enum.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putobjsense(IntPtr task, [MarshalAs(UnmanagedType.I4)] objsense sense);

	    /// <summary>
	    /// Read counterpart of putobjsense, writing the enum through an out parameter.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_getobjsense(IntPtr task, out objsense sense);

	    /// <summary>
	    /// Writes num values; subj and val need num entries each.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putclist(IntPtr task,
                                                      [MarshalAs(UnmanagedType.I4)] int num,
                                                      int[] subj,
                                                      double[] val);

	    /// <summary>
	    /// Writes slice over first..last; slice must cover that range.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_putcslice(IntPtr task,
                                                       [MarshalAs(UnmanagedType.I4)] int first,
                                                       [MarshalAs(UnmanagedType.I4)] int last,
                                                       double[] slice);

	    /// <summary>
	    /// num is 8 bytes, and sub (long) and weights need num entries.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putbarcj(IntPtr task,
                                                      [MarshalAs(UnmanagedType.I4)]  int j,
                                                      [MarshalAs(UnmanagedType.I8)] long num,
                                                      long[] sub,
                                                      double[] weights);

	    /// <summary>
	    /// Same arguments as appendcone plus an index k, so it addresses an existing position
	    /// rather than adding one.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putcone(IntPtr task,
                                                     [MarshalAs(UnmanagedType.I4)] int k,
                                                     [MarshalAs(UnmanagedType.I4)] conetype conetype,
                                                     double conepar,
                                                     [MarshalAs(UnmanagedType.I4)] int nummem,
                                                     int[] submem);

    	/// <summary>
    	/// Reads nz triplets from subi, subj and valij for a matrix of size dim and writes a long
    	/// index through idx; that index is what getsymmatinfo and getsparsesymmat take.
    	/// </summary>
    	[DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_appendsparsesymmat(IntPtr task, 
                                                               [MarshalAs(UnmanagedType.I4)] int dim,
                                                               [MarshalAs(UnmanagedType.I8)] long nz,
                                                               int[] subi,
                                                               int[] subj, 
                                                               double[] valij,
                                                               out long idx);

	    /// <summary>
	    /// For an idx from appendsparsesymmat, writes dim, the long nz, and a symmattype.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getsymmatinfo(IntPtr task,
                                                           [MarshalAs(UnmanagedType.I8)] long idx,
                                                           out int dim, 
                                                           out long nz,
                                                           out symmattype type);

    	/// <summary>
    	/// Writes a long count through num.
    	/// </summary>
    	[DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_getnumsymmat(IntPtr task, out long num);

	    /// <summary>
	    /// Fills subi, subj and valij up to maxlen; getsymmatinfo's nz for the same idx can size
	    /// them.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getsparsesymmat(IntPtr task,
                                                             [MarshalAs(UnmanagedType.I8)] long idx,
                                                             [MarshalAs(UnmanagedType.I8)] long maxlen,
                                                             int[] subi,
                                                             int[] subj,
                                                             double[] valij);

	    /// <summary>
	    /// Writes a double parameter selected by a 4-byte dparam.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putdouparam(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] dparam param,
                                                         double parvalue);

	    /// <summary>
	    /// Writes an int parameter selected by a 4-byte iparam.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putintparam(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] iparam param,
                                                         [MarshalAs(UnmanagedType.I4)] int parvalue);


	    /// <summary>
	    /// Takes one 4-byte capacity value.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putmaxnumcon(IntPtr task,
                                                          [MarshalAs(UnmanagedType.I4)] int maxnumcon);

	    /// <summary>
	    /// Takes one 4-byte capacity value.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putmaxnumcone(IntPtr task,
                                                           [MarshalAs(UnmanagedType.I4)] int maxnumcone);

	    /// <summary>
	    /// Read counterpart of putmaxnumcone.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
 	    private static extern rescode MSK_XX_getmaxnumcone(IntPtr task, out int maxnumcone);

	    /// <summary>
	    /// Takes one 4-byte capacity value.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putmaxnumvar(IntPtr task,
                                                          [MarshalAs(UnmanagedType.I4)] int maxnumvar);

	    /// <summary>
	    /// Takes one 4-byte capacity value.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putmaxnumbarvar(IntPtr task,
                                                             [MarshalAs(UnmanagedType.I4)] int maxnumbarvar);

	    /// <summary>
	    /// Takes one 8-byte capacity value, so it can exceed 2147483647.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putmaxnumanz(IntPtr task,
                                                          [MarshalAs(UnmanagedType.I8)] long maxnumanz);

	    /// <summary>
	    /// Takes one 8-byte capacity value.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putmaxnumqnz(IntPtr task,
                                                          [MarshalAs(UnmanagedType.I8)] long maxnumqnz);

	    /// <summary>
	    /// Read counterpart of putmaxnumqnz as a long.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_getmaxnumqnz64(IntPtr task, out long maxnumqnz);

	    /// <summary>
	    /// Parameter named by raw bytes, with a double value.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putnadouparam(IntPtr task,
                                                           Byte[] paramname,
                                                           double parvalue);

	    /// <summary>
	    /// Parameter named by raw bytes, with a 4-byte int value.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putnaintparam(IntPtr task,
                                                           Byte[] paramname,
                                                           [MarshalAs(UnmanagedType.I4)] int parvalue);

	    /// <summary>
	    /// Both the name and the value are raw byte arrays, encoded by the caller.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putnastrparam(IntPtr task,
                                                           Byte[] paramname,
                                                           Byte[] parvalue);


	    /// <summary>
	    /// Takes the name as a raw byte array.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_putobjname(IntPtr task, Byte[] objname);

	    /// <summary>
	    /// Name and value both go as byte arrays, with no type-specific argument.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_putparam(IntPtr task, Byte[] parname, Byte[] parvalue);

	    /// <summary>
	    /// numqcnz is the only length given; qcsubk, qcsubi, qcsubj and qcval each need that many
	    /// entries.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putqcon(IntPtr task,
                                                     [MarshalAs(UnmanagedType.I4)] int numqcnz,
                                                     int[] qcsubk,
                                                     int[] qcsubi,
                                                     int[] qcsubj, 
                                                     double[] qcval);

	    /// <summary>
	    /// Single-k form of putqcon with three parallel arrays of numqcnz entries.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putqconk(IntPtr task,
                                                      [MarshalAs(UnmanagedType.I4)] int k,
                                                      [MarshalAs(UnmanagedType.I4)] int numqcnz,
                                                      int[] qcsubi,
                                                      int[] qcsubj,
                                                      double[] qcval);

	    /// <summary>
	    /// Three parallel arrays of numqonz entries.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putqobj(IntPtr task,
                                                     [MarshalAs(UnmanagedType.I4)] int numqonz,
                                                     int[] qosubi,
                                                     int[] qosubj,
                                                     double[] qoval);

	    /// <summary>
	    /// Writes one double at the pair i, j.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putqobjij(IntPtr task,
                                                       [MarshalAs(UnmanagedType.I4)] int i,
                                                       [MarshalAs(UnmanagedType.I4)] int j,
                                                       double qoij);

	    /// <summary>
	    /// Mirror of getsolution without the two status enums: three stakey arrays and nine double
	    /// arrays, all read by pointer.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putsolution(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                         stakey[] skc,
                                                         stakey[] skx, 
                                                         stakey[] skn,
                                                         double[] xc, 
                                                         double[] xx,
                                                         double[] y,
                                                         double[] slc,
                                                         double[] suc, 
                                                         double[] slx, 
                                                         double[] sux,
                                                         double[] snx);

	    /// <summary>
	    /// Writes one item's status key and four doubles; sk goes as a 4-byte enum.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putsolutioni(IntPtr task,
                                                          [MarshalAs(UnmanagedType.I4)] accmode accmode,
                                                          [MarshalAs(UnmanagedType.I4)] int i,
                                                          [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                          [MarshalAs(UnmanagedType.I4)] stakey sk,
                                                          double x,
                                                          double sl,
                                                          double su, 
                                                          double sn);

	    /// <summary>
	    /// Writes a single double y for index i and the chosen solution.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putsolutionyi(IntPtr task,
                                                           [MarshalAs(UnmanagedType.I4)] int i,
                                                           [MarshalAs(UnmanagedType.I4)] soltype whichsol, 
                                                           double y);

	    /// <summary>
	    /// Value goes as a raw byte array selected by a 4-byte sparam.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putstrparam(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] sparam param,
                                                         Byte[] parvalue);

	    /// <summary>
	    /// Takes the name as a raw byte array.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_puttaskname(IntPtr task, Byte[] taskname);

	    /// <summary>
	    /// Writes one variabletype for j as a 4-byte enum.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putvartype(IntPtr task,
                                                        [MarshalAs(UnmanagedType.I4)] int j,
                                                        [MarshalAs(UnmanagedType.I4)] variabletype vartype);

	    /// <summary>
	    /// List form: subj and vartype need num entries each.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putvartypelist(IntPtr task,
                                                            [MarshalAs(UnmanagedType.I4)] int num,
                                                            int[] subj,
                                                            variabletype[] vartype);

	    /// <summary>
	    /// Two plain 4-byte ints, priority and direction, for index j.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_putvarbranchorder(IntPtr task,
                                                               [MarshalAs(UnmanagedType.I4)] int j,
                                                               [MarshalAs(UnmanagedType.I4)] int priority,
                                                               [MarshalAs(UnmanagedType.I4)] int direction);

	    /// <summary>
	    /// Read counterpart of putvarbranchorder, writing both ints through out parameters.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getvarbranchorder(IntPtr task,
                                                               [MarshalAs(UnmanagedType.I4)] int j,
                                                               out int priority,
                                                               out int direction);

	    /// <summary>
	    /// Returns only the priority half of getvarbranchorder.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getvarbranchpri(IntPtr task,
                                                             [MarshalAs(UnmanagedType.I4)] int j, 
                                                             out int priority);

	    /// <summary>
	    /// Returns only the direction half of getvarbranchorder.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getvarbranchdir(IntPtr task,
                                                             [MarshalAs(UnmanagedType.I4)] int j,
                                                              out int direction);

	    /// <summary>
	    /// Filename as raw bytes; format and compress are plain ints, not enums.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_readdataformat(IntPtr task,
                                                            Byte[] filename,
                                                            [MarshalAs(UnmanagedType.I4)] int format,
                                                            [MarshalAs(UnmanagedType.I4)]  int compress);

	    /// <summary>
	    /// Takes only a filename, with no format or compress arguments.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_readdataautoformat(IntPtr task, Byte[] filename);

	    /// <summary>
	    /// Takes only the task handle, with no filename argument.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_readparamfile(IntPtr task);

	    /// <summary>
	    /// soltype chooses the target solution; the filename is raw bytes.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_readsolution(IntPtr task,
                                                          [MarshalAs(UnmanagedType.I4)] soltype whichsol, 
                                                          Byte[] filename);

	    /// <summary>
	    /// Output goes to the stream chosen by whichstream.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_readsummary(IntPtr task, 
                                                         [MarshalAs(UnmanagedType.I4)] streamtype whichstream);

	    /// <summary>
	    /// Five capacities: three as 4-byte ints and two as 8-byte longs.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_resizetask(IntPtr task,
                                                        [MarshalAs(UnmanagedType.I4)] int maxnumcon,
                         								[MarshalAs(UnmanagedType.I4)] int maxnumvar, 
                         								[MarshalAs(UnmanagedType.I4)] int maxnumcone,
                                                        [MarshalAs(UnmanagedType.I8)] long maxnumanz,
                                                        [MarshalAs(UnmanagedType.I8)] long maxnumqnz);

	    /// <summary>
	    /// file goes as raw bytes and line as a 4-byte int.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_checkmemtask(IntPtr task, Byte[] file,
                                    							 [MarshalAs(UnmanagedType.I4)] int line);

	    /// <summary>
	    /// Writes two longs, meminuse and maxmemuse, through out parameters.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getmemusagetask(IntPtr task,
                                           						out long meminuse, 
                                           						out long maxmemuse);

	    /// <summary>
	    /// Takes only the task handle.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_setdefaults(IntPtr task);

	    /// <summary>
	    /// Unsized-buffer conversion: str has no maxlen and must be large enough beforehand.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_sktostr(IntPtr task,
                                                     [MarshalAs(UnmanagedType.I4)] stakey sk, 
                                                     Byte[] str);

	    /// <summary>
	    /// Same unsized-buffer rule as sktostr.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_solstatostr(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] solsta solsta,
                                                         Byte[] str);

	    /// <summary>
	    /// isdef comes back as an int, not a bool, so it is compared numerically.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_solutiondef(IntPtr task,
                                                         [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                         out int isdef);

	    /// <summary>
	    /// soltype chooses which solution the call applies to.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_deletesolution(IntPtr task, 
                                                        [MarshalAs(UnmanagedType.I4)] soltype whichsol);

	    /// <summary>
	    /// Takes only the task handle; startstat, stopstat and appendstat share this shape.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_startstat(IntPtr task);

	    /// <summary>
	    /// Same handle-only shape as startstat.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_stopstat(IntPtr task);

	    /// <summary>
	    /// Same handle-only shape as startstat.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_appendstat(IntPtr task);

	    /// <summary>
	    /// Output to whichstream for the one soltype given.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_onesolutionsummary(IntPtr task,
                                                               [MarshalAs(UnmanagedType.I4)] streamtype whichstream,
                                                               [MarshalAs(UnmanagedType.I4)] soltype whichsol);

	    /// <summary>
	    /// Like onesolutionsummary with no soltype.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_solutionsummary(IntPtr task, 
                                                            [MarshalAs(UnmanagedType.I4)] streamtype whichstream);

	    /// <summary>
	    /// soltype chooses the solution; nothing else crosses.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_updatesolutioninfo(IntPtr task,
                                                               [MarshalAs(UnmanagedType.I4)] soltype whichsol);

	    /// <summary>
	    /// Output goes to the stream chosen by whichstream.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_optimizersummary(IntPtr task,
                                                              [MarshalAs(UnmanagedType.I4)] streamtype whichstream);

	    /// <summary>
	    /// Parses a byte-array string into a conetype enum through an out parameter.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_strtoconetype(IntPtr task,
                                                           Byte[] str,
                                                           out conetype conetype);

        /// <summary>
        /// Like strtoconetype but writes a plain int rather than a stakey enum.
        /// </summary>
        [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_strtosk(IntPtr task,
                                                    Byte[] str,
                                                    out int sk);

	    /// <summary>
	    /// Filename as raw bytes.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_writedata(IntPtr task, Byte[] filename);

	    /// <summary>
	    /// Filename as raw bytes.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_writetask(IntPtr task, Byte[] filename);

	    /// <summary>
	    /// Filename as raw bytes.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_readtask(IntPtr task, Byte[] filename);

	    /// <summary>
	    /// Filename as raw bytes.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_readbranchpriorities(IntPtr task, Byte[] filename);

	    /// <summary>
	    /// Filename as raw bytes.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_writebranchpriorities(IntPtr task, Byte[] filename);

	    /// <summary>
	    /// Filename as raw bytes.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_writeparamfile(IntPtr task, Byte[] filename);

	    /// <summary>
	    /// Writes a new native handle through inftask; that handle is separate and needs its own
	    /// deletetask.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_getinfeasiblesubproblem(IntPtr task,
                                                                     [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                                     out IntPtr inftask);

	    /// <summary>
	    /// soltype chooses the solution; the filename is raw bytes.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_writesolution(IntPtr task,
                                                           [MarshalAs(UnmanagedType.I4)] soltype whichsol,
                                                           Byte[] filename);

	    /// <summary>
	    /// Two index groups: numi with subi and marki feeding four i-side output arrays, and numj
	    /// with subj and markj feeding four j-side outputs; each array needs numi or numj entries
	    /// respectively.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_primalsensitivity(IntPtr task,
                                                               [MarshalAs(UnmanagedType.I4)] int numi,
                                                               int[] subi,
                                                               mark[] marki,
                                                               [MarshalAs(UnmanagedType.I4)] int numj,
                                                               int[] subj,
                                                               mark[] markj,
                                                               double[] leftpricei,
                                                               double[] rightpricei,
                                                               double[] leftrangei,
                                                               double[] rightrangei,
                                                               double[] leftpricej,
                                                               double[] rightpricej,
                                                               double[] leftrangej,
                                                               double[] rightrangej);

	    /// <summary>
	    /// Output goes to the stream chosen by whichstream.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_sensitivityreport(IntPtr task,
                                                              [MarshalAs(UnmanagedType.I4)] streamtype whichstream);

	    /// <summary>
	    /// One index group, numj entries of subj, feeding four output arrays that each need numj
	    /// entries.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
        private static extern rescode MSK_XX_dualsensitivity(IntPtr task,
                                                            [MarshalAs(UnmanagedType.I4)] int numj,
                                                            int[] subj, 
                                                            double[] leftpricej,
                                                            double[] rightpricej, 
                                                            double[] leftrangej,
                                                            double[] rightrangej);

	    /// <summary>
	    /// Takes only the task handle and returns a status.
	    /// </summary>
	    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
	    private static extern rescode MSK_XX_checkconvexity(IntPtr task);

	}
}
