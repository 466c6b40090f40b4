/*
 * Creates and deletes the native task, turns native result codes into Error exceptions, and routes
 * engine message lines to managed Stream objects. Each linked stream is held by its own GCHandle,
 * and one shared callback delegate is held by another, because the engine keeps their pointers
 * between calls. set_Stream serializes its changes with the Task's Monitor lock.
 */
using System;
using System.Runtime.InteropServices;

namespace evnerel
{
  public partial class Task : IDisposable
  {
    public Task(Env env, int maxnumcon, int maxnumvar)
    {
      handle_res(MSK_XX_maketask(env.native_env, maxnumcon, maxnumvar, out native_task));
    }

    /// <summary>The native task handle.</summary>
    public IntPtr Native { get { return native_task; } }

    public void Dispose()
    {
      // A zero handle marks a Task that has already been disposed, so repeated Dispose calls
      // return here.
      if (native_task == IntPtr.Zero) return;
      if (strmCB != null)
        for (int i = 0; i < strmCB.Length; ++i)
          if (strmCB[i] != null) set_Stream((streamtype)i, null);
      // The streams are unlinked above while the task handle is still valid. The delegate handle
      // is freed only after the task is deleted.
      MSK_XX_deletetask(ref native_task);
      native_task = IntPtr.Zero;
      if (strmFuncHandle.IsAllocated) strmFuncHandle.Free();
    }

    /// <summary>
    /// Codes of 1000 and above are errors and throw with the engine's last message; lower codes
    /// are warnings and pass.
    /// </summary>
    internal void handle_res(rescode res)
    {
      if ((int)res < 1000) return;
      byte[] msg = new byte[1024];
      rescode last;
      ulong msglen;
      // Reading the engine's message needs a live task and a successful getlasterror64 call.
      // Otherwise the Error carries only the enum name, for example err_index_is_too_large for
      // 1204.
      if (native_task == IntPtr.Zero || MSK_XX_getlasterror64(native_task, out last, (ulong)msg.Length, out msglen, msg) != rescode.ok)
        throw new Error(res, res.ToString());
      throw new Error(res, Utils.UTF8_to_String(msg));
    }

    /// <summary>
    /// Sends the lines of stream whichstream to stream; null unlinks it.
    /// </summary>
    public void set_Stream(streamtype whichstream, Stream stream)
    {
      System.Threading.Monitor.Enter(this);
      try {
      int w = (int)whichstream;
      if (strmCB == null)
      {
        strmCB = new Stream[4];
        strmHandle = new GCHandle[4];
      }
      // A stream already on this channel is unlinked and its GCHandle freed first, so relinking or
      // passing null never leaves a stale handle.
      if (strmCB[w] != null)
      {
        MSK_XX_unlinkfuncfromtaskstream(native_task, whichstream);
        strmHandle[w].Free();
        strmCB[w] = null;
      }
      if (stream != null)
      {
        // One delegate serves all four channels; the callback finds the right Stream through the
        // GCHandle pointer passed as the user handle.
        if (!strmFuncHandle.IsAllocated)
          strmFuncHandle = GCHandle.Alloc(new StreamCBType(Stream_callback));
        strmCB[w] = stream;
        strmHandle[w] = GCHandle.Alloc(stream);
        handle_res(MSK_XX_linkfunctotaskstream(native_task, whichstream, GCHandle.ToIntPtr(strmHandle[w]), (StreamCBType)strmFuncHandle.Target));
      }
      } finally { System.Threading.Monitor.Exit(this); }
    }

    private static void Stream_callback(IntPtr handle, IntPtr msg)
    {
      ((Stream)GCHandle.FromIntPtr(handle).Target).streamCB(Marshal.PtrToStringUTF8(msg));
    }
  }
}
