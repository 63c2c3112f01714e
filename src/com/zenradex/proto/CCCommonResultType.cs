#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace com.zenradex.proto {
  
  #region Enums
  // Its users compare these values with int fields, so they are int constants.
  public static class CCCommonResultType {
    public const int Success = 0;
    public const int Friend_AlreadyIs = 1;
    public const int Friend_Full_SelfFailed = 2;
    public const int Friend_Full_OtherFailed = 3;
  }
  
  #endregion
  
}

#endregion Designer generated code
