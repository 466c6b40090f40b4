/*
 * Gives the partial Parameters class a public parameterless constructor that sets nothing.
 */
using evnerel.fusion.Utils;
using evnerel;
namespace evnerel.fusion {
  public partial class Parameters { 
    public Parameters () {}  
  }
}
