/*
 * Orders two ErlExpr.TryCatch values field by field: the catch class, reason and stack variable
 * names are compared as strings, then the catch body, then the after part, and the first nonzero
 * result decides. CompareTryCatch compares the nested body and after with the F# generic comparer,
 * while CompareTryCatchWith passes in the comparer its caller supplies. The Unit parameter carries
 * no data.
 */
using Fable.AST.Beam;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
using System.Collections;

namespace Fable.Transforms.Beam
{
    internal static class AST
    {
        /// <summary>
        /// Each field is reached only when every earlier field ties; for example, equal class names
        /// with reason names "A" and "B" return a negative value without looking at the stack name,
        /// body or after.
        /// </summary>
        internal static int CompareTryCatch(ErlExpr.TryCatch thisCast, ErlExpr.TryCatch objCast, Unit unitVar)
        {
            // CompareOrdinal compares UTF-16 code units, so case matters and culture plays no
            // part; a null name sorts before any non-null one.
            int classComparison = string.CompareOrdinal(thisCast._catchClassVar, objCast._catchClassVar);
            if (classComparison < 0)
            {
                return classComparison;
            }
            else if (classComparison > 0)
            {
                return classComparison;
            }
            else
            {
                var reasonComparison = string.CompareOrdinal(thisCast._catchReasonVar, objCast._catchReasonVar);
                if (reasonComparison < 0)
                {
                    return reasonComparison;
                }
                else if (reasonComparison > 0)
                {
                    return reasonComparison;
                }
                else
                {
                    var stackComparison = string.CompareOrdinal(thisCast._catchStackVar, objCast._catchStackVar);
                    if (stackComparison < 0)
                    {
                        return stackComparison;
                    }
                    else if (stackComparison > 0)
                    {
                        return stackComparison;
                    }
                    else
                    {
                        // Called on thisCast._catchBody, so a null body on the left side throws
                        // instead of comparing.
                        var bodyComparison = thisCast._catchBody.CompareTo((object)objCast._catchBody, LanguagePrimitives.GenericComparer);
                        if (bodyComparison < 0)
                        {
                            return bodyComparison;
                        }
                        else if (bodyComparison > 0)
                        {
                            return bodyComparison;
                        }
                        else
                        {
                            // The after comparison is returned unchanged, so 0 here means the two
                            // TryCatch values compare equal.
                            return thisCast._after.CompareTo((object)objCast._after, LanguagePrimitives.GenericComparer);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same field order as CompareTryCatch; only the body and after comparisons use comp, while
        /// the three names are still compared ordinally.
        /// </summary>
        internal static int CompareTryCatchWith(IComparer comp, ErlExpr.TryCatch thisCast, ErlExpr.TryCatch objCast, Unit unitVar)
        {
            var classComparison = string.CompareOrdinal(thisCast._catchClassVar, objCast._catchClassVar);
            if (classComparison < 0)
            {
                return classComparison;
            }
            else if (classComparison > 0)
            {
                return classComparison;
            }
            else
            {
                var reasonComparison = string.CompareOrdinal(thisCast._catchReasonVar, objCast._catchReasonVar);
                if (reasonComparison < 0)
                {
                    return reasonComparison;
                }
                else if (reasonComparison > 0)
                {
                    return reasonComparison;
                }
                else
                {
                    var stackComparison = string.CompareOrdinal(thisCast._catchStackVar, objCast._catchStackVar);
                    if (stackComparison < 0)
                    {
                        return stackComparison;
                    }
                    else if (stackComparison > 0)
                    {
                        return stackComparison;
                    }
                    else
                    {
                        var bodyComparison = thisCast._catchBody.CompareTo((object)objCast._catchBody, comp);
                        if (bodyComparison < 0)
                        {
                            return bodyComparison;
                        }
                        else if (bodyComparison > 0)
                        {
                            return bodyComparison;
                        }
                        else
                        {
                            return thisCast._after.CompareTo((object)objCast._after, comp);
                        }
                    }
                }
            }
        }
    }
}
