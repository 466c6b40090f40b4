/*
 * Defines one base exception for the library and a family of subclasses that differ only in type,
 * each passing its message straight to System.Exception. A catch of FusionRuntimeException covers
 * them all, including NameError from the solver-information lookups, LengthError from Inrange and
 * ParameterError from SetParameter.
 */
namespace evnerel.fusion
{
  public class FusionRuntimeException : System.Exception {
    public FusionRuntimeException (string msg) : base (msg) {}
  }
  /// <summary>
  /// None of the subclasses adds any state, so a handler tells the failures apart by type alone.
  /// </summary>
  public class ParameterError : FusionRuntimeException { public ParameterError (string msg) : base (msg) {} }
  public class ValueConversionError : FusionRuntimeException { public ValueConversionError (string msg) : base (msg) {} }
  public class IndexError : FusionRuntimeException { public IndexError (string msg) : base (msg) {} }
  public class DimensionError : FusionRuntimeException { public DimensionError (string msg) : base (msg) {} }
  public class DomainError : FusionRuntimeException { public DomainError (string msg) : base (msg) {} }
  public class LengthError : FusionRuntimeException { public LengthError (string msg) : base (msg) {} }
  public class NameError : FusionRuntimeException { public NameError (string msg) : base (msg) {} }
  public class UnexpectedError : FusionRuntimeException { public UnexpectedError (string msg) : base (msg) {} }
  public class SetDefinitionError : FusionRuntimeException { public SetDefinitionError (string msg) : base (msg) {} }
  public class MatrixError : FusionRuntimeException { public MatrixError (string msg) : base (msg) {} }
  public class SparseFormatError : FusionRuntimeException { public SparseFormatError (string msg) : base (msg) {} }
  public class SliceError : FusionRuntimeException { public SliceError (string msg) : base (msg) {} }
}
