/*
 * Orders expression-tree nodes so they can be sorted or compared by structure. Nodes of different
 * cases are ranked by their case tag alone. Nodes of the same case are compared field by field in
 * a fixed order, and the first nonzero result wins. Child expressions are compared through their
 * own CompareTo, and every level shares one F# generic comparer. The If/Then/Else case, case 3 and
 * the tail of the for-loop case pass their work to ComparisonHelpers instead of comparing inline.
 * The untyped CompareTo(object) overload casts its argument and forwards it, so both interfaces
 * give the same order.
 */
using System.Collections;
using App.Comparison;
using Microsoft.FSharp.Core;
using M = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare;

namespace Fable.AST.Fable
{
    public abstract partial class Expr : System.IComparable<Expr>, System.IComparable
    {
        /// <summary>
        /// Returns a negative, zero or positive int, as IComparable requires. Null is handled
        /// before any tag is read: a non-null node sorts after a null argument.
        /// </summary>
        public int CompareTo(Expr obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // Both tags are read before any cast, so nodes of different cases can be
                    // ordered without knowing their subclass.
                    int thisTag = _tag;
                    int objTag = obj._tag;
                    if (thisTag != objTag)
                    {
                        // Tags are small case numbers, so the subtraction cannot overflow. For
                        // example, a Value (tag 1) against a Call (tag 7) returns 1 - 7 = -6,
                        // which puts every Value before every Call whatever their contents.
                        return thisTag - objTag;
                    }

                    // One comparer instance is passed to every nested CompareTo and to every
                    // intrinsic call, so all fields in the whole tree are compared by the same
                    // rules.
                    IComparer comparer = LanguagePrimitives.GenericComparer;
                    int c;
                    // The tags are equal at this point, so each case can safely cast both sides to
                    // the same subclass.
                    switch (Tag)
                    {
                        case 1:
                        {
                            var x = (Expr.Value)this;
                            var y = (Expr.Value)obj;
                            // Fields are compared in order, like words in a dictionary: the kind
                            // decides first, and the range is used only when the kinds are equal.
                            // Two values that differ only in source position still get a nonzero
                            // order.
                            c = x._kind.CompareTo(y._kind, comparer);
                            if (c != 0) return c;
                            return M.GenericComparisonWithComparerIntrinsic(comparer, x._range, y._range);
                        }
                        case 2:
                        {
                            var x = (Expr.Lambda)this;
                            var y = (Expr.Lambda)obj;
                            c = x._arg.CompareTo(y._arg, comparer);
                            if (c != 0) return c;
                            c = x._body.CompareTo(y._body, comparer);
                            if (c != 0) return c;
                            // The name is compared last, through the generic comparer rather than
                            // a typed CompareTo.
                            return M.GenericComparisonWithComparerIntrinsic(comparer, x._name, y._name);
                        }
                        case 3:
                            // Case 3 is not compared inline here. Its result comes entirely from
                            // the helper, which receives both nodes and null as its third
                            // argument.
                            return ComparisonHelpers.CompareExprDelegate(this, obj, null);
                        case 4:
                        {
                            var x = (Expr.ObjectExpr)this;
                            var y = (Expr.ObjectExpr)obj;
                            // Members are compared first, then the type, then the base call, so
                            // the base call matters only for object expressions whose members and
                            // types match.
                            c = x._members.CompareTo(y._members, comparer);
                            if (c != 0) return c;
                            c = x._typ.CompareTo(y._typ, comparer);
                            if (c != 0) return c;
                            return M.GenericComparisonWithComparerIntrinsic(comparer, x._baseCall, y._baseCall);
                        }
                        case 5:
                        {
                            var x = (Expr.TypeCast)this;
                            var y = (Expr.TypeCast)obj;
                            c = x._expr.CompareTo(y._expr, comparer);
                            if (c != 0) return c;
                            // TypeCast has no range field in this comparison, so two casts of
                            // equal expressions to equal types compare as 0.
                            return x._typ.CompareTo(y._typ, comparer);
                        }
                        case 6:
                        {
                            var x = (Expr.Test)this;
                            var y = (Expr.Test)obj;
                            c = x._expr.CompareTo(y._expr, comparer);
                            if (c != 0) return c;
                            c = x._kind.CompareTo(y._kind, comparer);
                            if (c != 0) return c;
                            return M.GenericComparisonWithComparerIntrinsic(comparer, x._range, y._range);
                        }
                        case 7:
                        {
                            var x = (Expr.Call)this;
                            var y = (Expr.Call)obj;
                            // For calls, the callee decides first, then the call info, the result
                            // type and the range. A difference in callee outweighs any difference
                            // in arguments held in the info.
                            c = x._callee.CompareTo(y._callee, comparer);
                            if (c != 0) return c;
                            c = x._info.CompareTo(y._info, comparer);
                            if (c != 0) return c;
                            c = x._typ.CompareTo(y._typ, comparer);
                            if (c != 0) return c;
                            return M.GenericComparisonWithComparerIntrinsic(comparer, x._range, y._range);
                        }
                        case 8:
                        {
                            var x = (Expr.CurriedApply)this;
                            var y = (Expr.CurriedApply)obj;
                            c = x._applied.CompareTo(y._applied, comparer);
                            if (c != 0) return c;
                            c = x._args.CompareTo(y._args, comparer);
                            if (c != 0) return c;
                            c = x._typ.CompareTo(y._typ, comparer);
                            if (c != 0) return c;
                            return M.GenericComparisonWithComparerIntrinsic(comparer, x._range, y._range);
                        }
                        case 9:
                        {
                            var x = (Expr.Operation)this;
                            var y = (Expr.Operation)obj;
                            c = x._kind.CompareTo(y._kind, comparer);
                            if (c != 0) return c;
                            // The tags list is compared after the kind, so two operations of the
                            // same kind are ordered by their tags before their types.
                            c = x._tags.CompareTo(y._tags, comparer);
                            if (c != 0) return c;
                            c = x._typ.CompareTo(y._typ, comparer);
                            if (c != 0) return c;
                            return M.GenericComparisonWithComparerIntrinsic(comparer, x._range, y._range);
                        }
                        case 10:
                        {
                            var x = (Expr.Import)this;
                            var y = (Expr.Import)obj;
                            c = x._info.CompareTo(y._info, comparer);
                            if (c != 0) return c;
                            c = x._typ.CompareTo(y._typ, comparer);
                            if (c != 0) return c;
                            return M.GenericComparisonWithComparerIntrinsic(comparer, x._range, y._range);
                        }
                        case 11:
                        {
                            var x = (Expr.Emit)this;
                            var y = (Expr.Emit)obj;
                            c = x._info.CompareTo(y._info, comparer);
                            if (c != 0) return c;
                            c = x._typ.CompareTo(y._typ, comparer);
                            if (c != 0) return c;
                            return M.GenericComparisonWithComparerIntrinsic(comparer, x._range, y._range);
                        }
                        case 12:
                        {
                            var x = (Expr.DecisionTree)this;
                            var y = (Expr.DecisionTree)obj;
                            c = x._expr.CompareTo(y._expr, comparer);
                            if (c != 0) return c;
                            // DecisionTree has no range or type in this comparison. Order comes
                            // only from the matched expression and then from the list of targets.
                            return x._targets.CompareTo(y._targets, comparer);
                        }
                        case 13:
                        {
                            var x = (Expr.DecisionTreeSuccess)this;
                            var y = (Expr.DecisionTreeSuccess)obj;
                            int a = x._targetIndex;
                            int b = y._targetIndex;
                            // This gives exactly -1, 0 or 1 without subtracting the indexes. For
                            // example, a = 2 and b = 5 give 0 - 1 = -1.
                            c = (a > b ? 1 : 0) - (a < b ? 1 : 0);
                            if (c != 0) return c;
                            // Bound values are compared only when the target indexes match, and
                            // the type only when the bound values also match.
                            c = x._boundValues.CompareTo(y._boundValues, comparer);
                            if (c != 0) return c;
                            return x._typ.CompareTo(y._typ, comparer);
                        }
                        case 14:
                        {
                            var x = (Expr.Let)this;
                            var y = (Expr.Let)obj;
                            // A Let is compared by identifier, then bound value, then body, and no
                            // range is involved. Two lets binding the same name to the same value
                            // are ordered by their bodies.
                            c = x._ident.CompareTo(y._ident, comparer);
                            if (c != 0) return c;
                            c = x._value.CompareTo(y._value, comparer);
                            if (c != 0) return c;
                            return x._body.CompareTo(y._body, comparer);
                        }
                        case 15:
                        {
                            var x = (Expr.LetRec)this;
                            var y = (Expr.LetRec)obj;
                            // A recursive let is compared by its whole binding list first and by
                            // its body only when the bindings are equal.
                            c = x._bindings.CompareTo(y._bindings, comparer);
                            if (c != 0) return c;
                            return x._body.CompareTo(y._body, comparer);
                        }
                        case 16:
                        {
                            var x = (Expr.Get)this;
                            var y = (Expr.Get)obj;
                            c = x._expr.CompareTo(y._expr, comparer);
                            if (c != 0) return c;
                            c = x._kind.CompareTo(y._kind, comparer);
                            if (c != 0) return c;
                            c = x._typ.CompareTo(y._typ, comparer);
                            if (c != 0) return c;
                            return M.GenericComparisonWithComparerIntrinsic(comparer, x._range, y._range);
                        }
                        case 17:
                        {
                            var x = (Expr.Set)this;
                            var y = (Expr.Set)obj;
                            c = x._expr.CompareTo(y._expr, comparer);
                            if (c != 0) return c;
                            c = x._kind.CompareTo(y._kind, comparer);
                            if (c != 0) return c;
                            c = x._typ.CompareTo(y._typ, comparer);
                            if (c != 0) return c;
                            // For Set, the assigned value is compared after the target expression,
                            // kind and type, and the range comes last.
                            c = x._value.CompareTo(y._value, comparer);
                            if (c != 0) return c;
                            return M.GenericComparisonWithComparerIntrinsic(comparer, x._range, y._range);
                        }
                        case 18:
                        {
                            var x = (Expr.Sequential)this;
                            var y = (Expr.Sequential)obj;
                            // A Sequential node is ordered only by its list of expressions.
                            return x._exprs.CompareTo(y._exprs, comparer);
                        }
                        case 19:
                        {
                            var x = (Expr.WhileLoop)this;
                            var y = (Expr.WhileLoop)obj;
                            // The loop guard decides before the body, and the range is used only
                            // when both match.
                            c = x._guard.CompareTo(y._guard, comparer);
                            if (c != 0) return c;
                            c = x._body.CompareTo(y._body, comparer);
                            if (c != 0) return c;
                            return M.GenericComparisonWithComparerIntrinsic(comparer, x._range, y._range);
                        }
                        case 20:
                        {
                            var x = (Expr.ForLoop)this;
                            var y = (Expr.ForLoop)obj;
                            c = x._ident.CompareTo(y._ident, comparer);
                            if (c != 0) return c;
                            c = x._start.CompareTo(y._start, comparer);
                            // Only a negative result from comparing the start values returns early
                            // here. A zero or positive c is handed to the helper together with
                            // both loops, and the helper produces the final result.
                            if (c < 0) return c;
                            return ComparisonHelpers.CompareExprForLoop(x, y, c, null);
                        }
                        case 21:
                        {
                            var x = (Expr.TryCatch)this;
                            var y = (Expr.TryCatch)obj;
                            c = x._body.CompareTo(y._body, comparer);
                            if (c != 0) return c;
                            // Catch and finalizer go through the generic comparer instead of a
                            // typed CompareTo, each one only after everything before it compared
                            // equal.
                            c = M.GenericComparisonWithComparerIntrinsic(comparer, x._catch, y._catch);
                            if (c != 0) return c;
                            c = M.GenericComparisonWithComparerIntrinsic(comparer, x._finalizer, y._finalizer);
                            if (c != 0) return c;
                            return M.GenericComparisonWithComparerIntrinsic(comparer, x._range, y._range);
                        }
                        case 22:
                            // The If/Then/Else case is compared entirely by the helper, which
                            // receives both nodes and null.
                            return ComparisonHelpers.CompareExprIfThenElse(this, obj, null);
                        case 23:
                        {
                            var x = (Expr.Unresolved)this;
                            var y = (Expr.Unresolved)obj;
                            c = x._expr.CompareTo(y._expr, comparer);
                            if (c != 0) return c;
                            c = x._typ.CompareTo(y._typ, comparer);
                            if (c != 0) return c;
                            return M.GenericComparisonWithComparerIntrinsic(comparer, x._range, y._range);
                        }
                        case 24:
                        {
                            var x = (Expr.Extended)this;
                            var y = (Expr.Extended)obj;
                            c = x._expr.CompareTo(y._expr, comparer);
                            if (c != 0) return c;
                            return M.GenericComparisonWithComparerIntrinsic(comparer, x._range, y._range);
                        }
                        case 25:
                        {
                            var x = (Expr.Quote)this;
                            var y = (Expr.Quote)obj;
                            c = x._quotedExpr.CompareTo(y._quotedExpr, comparer);
                            if (c != 0) return c;
                            // The flags are turned into 0 and 1, so when the quoted expressions
                            // match, an untyped quote sorts before a typed one. For example, false
                            // against true gives 0 - 1 = -1.
                            c = (x._isTyped ? 1 : 0) - (y._isTyped ? 1 : 0);
                            if (c != 0) return c;
                            return M.GenericComparisonWithComparerIntrinsic(comparer, x._range, y._range);
                        }
                        // Tag 0 and any tag not listed above reach this branch and are handled as
                        // IdentExpr. Such nodes are ordered only by their identifier.
                        default:
                        {
                            var x = (Expr.IdentExpr)this;
                            var y = (Expr.IdentExpr)obj;
                            return x._ident.CompareTo(y._ident, comparer);
                        }
                    }
                }
                // This is reached when obj is null, so any node sorts after null.
                return 1;
            }
            // This is reached only when this is null. Two nulls compare equal, and null sorts
            // before any node.
            return obj != null ? -1 : 0;
        }

        /// <summary>
        /// An argument that is not an Expr throws InvalidCastException at the cast. A null argument
        /// casts without error and returns 1 through the typed overload.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((Expr)obj);
        }
    }
}
