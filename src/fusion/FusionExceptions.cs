/*
 * Defines the library's own checked exception type on top of the utility base exception, keeping
 * the message for ToString, and a SolutionError subtype with a default message.
 */
namespace evnerel.fusion  {
  public class FusionException : Utils.FusionException {
    private string Msg;
    public FusionException (string msg_) : base (msg_) { Msg = msg_;}
    public override string ToString () {
      return Msg;
    }
  }
  public class SolutionError : FusionException {
    public SolutionError (string msg) : base (msg) {}
    public SolutionError () : base("Solution is invalid or undefined") {}
  }  
}
