#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace com.zenradex.proto {
  
  #region Enums
  // Its users compare these values with int fields, so they are int constants.
  public static class CCResult {
    public const int _SUCCEED = 0;
  }
  
  #endregion
  
}

#endregion Designer generated code
