using System;

namespace evnerel
{
  /// <summary>msg is a zero-terminated UTF-8 string.</summary>
  public delegate void StreamCBType(IntPtr handle, IntPtr msg);
  public delegate int ResponseCallbackType(IntPtr handle, rescode r, IntPtr msg);
  public delegate int ProgressCBType(IntPtr task, IntPtr handle, int caller);

  /// <summary>Receives the lines a task writes to one of its streams.</summary>
  public abstract class Stream
  {
    public abstract void streamCB(string msg);
  }

  public abstract class Response { }
  public abstract class Progress { }

  /// <summary>A result code of 1000 or more from the engine, with its message.</summary>
  public class Error : Exception
  {
    public rescode Code;
    public Error(rescode code, string msg) : base(msg) { Code = code; }
  }

  public class ArrayLengthException : Exception
  {
    public ArrayLengthException(string func, string arg) : base("Array argument \"" + arg + "\" of " + func + " has the wrong length") { }
  }

  public class NullArrayException : Exception
  {
    public NullArrayException(string msg) : base(msg) { }
  }
}
