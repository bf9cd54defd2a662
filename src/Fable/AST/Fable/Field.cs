/*
 * Declares a get-only view of a field's name, type, mutability, static flag and optional literal
 * value. Implementers supply every value.
 */
namespace Fable.AST.Fable
{
    /// <summary>
    /// Represents a field in a record or class
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
    public interface Field
    {
        string Name
        {
            get;
        }

        Type FieldType
        {
            get;
        }

        bool IsMutable
        {
            get;
        }

        bool IsStatic
        {
            get;
        }

        /// <summary>
        /// This is an F# option, so check IsSome before reading the boxed value.
        /// </summary>
        global::Microsoft.FSharp.Core.FSharpOption<object> LiteralValue
        {
            get;
        }
    }
}
