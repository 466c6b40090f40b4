/*
 * Owns one native environment handle. The constructor creates it, putlicensepath passes a licence
 * path to it, and Dispose deletes it; Task's constructor reads the handle to make its task inside
 * this environment.
 */
using System;
using System.Runtime.InteropServices;

namespace evnerel
{
  /// <summary>
  /// The native environment that every Task is made in.
  /// </summary>
  public class Env : IDisposable
  {
    /// <summary>
    /// Set by the constructor and reset to IntPtr.Zero once Dispose has run.
    /// </summary>
    internal IntPtr native_env;

    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
    private static extern rescode MSK_XX_makeenv(out IntPtr env);
    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
    private static extern rescode MSK_XX_deleteenv(ref IntPtr env);
    [DllImport("mosekxx7_1", CharSet = CharSet.Unicode)]
    private static extern rescode MSK_XX_putlicensepath(IntPtr env, Byte[] licensepath);

    public Env()
    {
      rescode res = MSK_XX_makeenv(out native_env);
      // Any code other than ok throws here, warnings included, unlike Task.handle_res, which lets
      // codes below 1000 pass.
      if (res != rescode.ok) throw new Error(res, "Could not create the environment");
    }

    /// <summary>Hands the path of a licence file to the environment.</summary>
    public void putlicensepath(string licensepath)
    {
      rescode res = MSK_XX_putlicensepath(native_env, Utils.String_to_UTF8(licensepath));
      // The same strict check applies: a warning code throws just as an error code does.
      if (res != rescode.ok) throw new Error(res, "Could not set the licence path");
    }

    public void Dispose()
    {
      // The zero check together with the reset below makes a second Dispose call do nothing.
      if (native_env != IntPtr.Zero) MSK_XX_deleteenv(ref native_env);
      native_env = IntPtr.Zero;
    }
  }
}
