/*
 * Result code for operations; OPR_SUCCESS, value 0, is its only member.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace com.zenradex.proto {
  
  #region Enums
  public enum CCOperationResult {
    OPR_SUCCESS = 0
  }
  
  #endregion
  
}

#endregion Designer generated code
