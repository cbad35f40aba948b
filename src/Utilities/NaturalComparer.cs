/*
 * Declares combinable option flags, where Default equals None, and an exception type carrying only
 * a message.
 */
using System;

namespace TorleLix.GUI.Utilities;

[Flags]
public enum NaturalComparerOptions {
    None = 0x0,
    RomanNumbers = 0x1,
    Default = None,
}

[Serializable]
public class NaturalComparerException: Exception {
  public NaturalComparerException (string msg): base (msg) {
  }
}
