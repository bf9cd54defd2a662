/*
 * Models the four regex literal flags as a closed set of shared instances, each holding a fixed
 * integer tag. Callers get a flag from a static property, which returns the same preallocated
 * object every time, and read Tag to tell the cases apart. Equality and hashing are not
 * overridden, so flags compare by reference. Outside the assembly that matches tag equality,
 * because the constructor is unreachable there.
 */
namespace Fable.AST {
  using System.Diagnostics;
  using System.Runtime.InteropServices;
  using Microsoft.FSharp.Core;
  
  /// <summary>
  /// Flags of a regular-expression literal, told apart only by _tag: RegexGlobal 0, RegexIgnoreCase
  /// 1, RegexMultiline 2 and RegexSticky 3.
  /// </summary>
  [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto), CompilationMapping(SourceConstructFlags.SumType)]
  public sealed class RegexFlag {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly int _tag;
    
    /// <summary>
    /// Internal, so only this assembly can create an instance with another tag, and such an
    /// instance would not be reference-equal to the shared ones.
    /// </summary>
    [DebuggerNonUserCode]
    internal RegexFlag(int _tag) {
      this._tag = _tag;
    }
    
    /// <summary>
    /// Created once in static initialization, so every RegexGlobal read returns this same object.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly RegexFlag _unique_RegexGlobal = new RegexFlag(0);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly RegexFlag _unique_RegexIgnoreCase = new RegexFlag(1);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly RegexFlag _unique_RegexMultiline = new RegexFlag(2);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly RegexFlag _unique_RegexSticky = new RegexFlag(3);
    [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
    public static RegexFlag RegexGlobal {
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      get { return _unique_RegexGlobal; }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
    public static RegexFlag RegexIgnoreCase {
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      get { return _unique_RegexIgnoreCase; }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
    public static RegexFlag RegexMultiline {
      [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
      get { return _unique_RegexMultiline; }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
    public static RegexFlag RegexSticky {
      [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
      get { return _unique_RegexSticky; }
    }
    /// <summary>
    /// The only way to switch on the case. For example, RegexSticky.Tag is 3.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
    public int Tag {
      [DebuggerNonUserCode]
      get { return _tag; }
    }
  }
  
}
