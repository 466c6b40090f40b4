/*
 * Base exception for the library, whose ToString returns only the message, with no type name or
 * stack trace.
 */
using System;

namespace evnerel.fusion.Utils {
  public class FusionException : System.Exception {
    public FusionException (string msg) : base (msg) {}

    public override System.String ToString () {
      return Message;
    }
  }
} 
