#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenradex.proto {
  
  /// <summary>
  /// This message registry is empty. The descriptor is null and registering extensions adds
  /// nothing, so callers get a valid but empty setup.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class PoolProto {
    internal static readonly object Descriptor;
    static PoolProto() {
      Descriptor = null;
    }
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
}

#endregion Designer generated code
