/*
 * Declares the runtime exception raised when optimizing fails, passing its message to the base
 * type.
 */
using System;
using evnerel.fusion.Utils;
using evnerel;
namespace evnerel.fusion
{
  /* error when optimizing */
  public class OptimizeError : FusionRuntimeException
  {
    public OptimizeError (string msg)
      : base (msg) {
    }
  }
}
