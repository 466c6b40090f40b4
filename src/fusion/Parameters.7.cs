namespace evnerel.fusion
{
  public partial class Parameters
  {
    private static int String_to_simhotstart_value(System.String v)
    {
      if (evnerel.fusion.Utils.Tools.Equals(v,"none")) return (0);
      if (evnerel.fusion.Utils.Tools.Equals(v,"free")) return (1);
      if (evnerel.fusion.Utils.Tools.Equals(v,"statusKeys")) return (2);
      return -1;
    }
    private static int String_to_branchdir_value(System.String v)
    {
      if (evnerel.fusion.Utils.Tools.Equals(v,"free")) return (0);
      if (evnerel.fusion.Utils.Tools.Equals(v,"up")) return (1);
      if (evnerel.fusion.Utils.Tools.Equals(v,"down")) return (2);
      return -1;
    }
    private static int String_to_miocontsoltype_value(System.String v)
    {
      if (evnerel.fusion.Utils.Tools.Equals(v,"none")) return (0);
      if (evnerel.fusion.Utils.Tools.Equals(v,"root")) return (1);
      if (evnerel.fusion.Utils.Tools.Equals(v,"itg")) return (2);
      if (evnerel.fusion.Utils.Tools.Equals(v,"itgRel")) return (3);
      return -1;
    }
    private static int String_to_basindtype_value(System.String v)
    {
      if (evnerel.fusion.Utils.Tools.Equals(v,"never")) return (0);
      if (evnerel.fusion.Utils.Tools.Equals(v,"always")) return (1);
      if (evnerel.fusion.Utils.Tools.Equals(v,"noError")) return (2);
      if (evnerel.fusion.Utils.Tools.Equals(v,"ifFeasible")) return (3);
      if (evnerel.fusion.Utils.Tools.Equals(v,"reservered")) return (4);
      return -1;
    }
  }
}
