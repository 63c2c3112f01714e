/*
 * Kind of operation; Operation_Buy, value 0, is its only member.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace com.zenradex.proto {
  
  #region Enums
  public enum CCOperationingType {
    Operation_Buy = 0
  }
  
  #endregion
  
}

#endregion Designer generated code
