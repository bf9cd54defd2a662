using Fable.AST.Beam;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
using System.Collections;

namespace Fable.Transforms.Beam
{
    internal static class AST
    {
        internal static int CompareTryCatch(ErlExpr.TryCatch thisCast, ErlExpr.TryCatch objCast, Unit unitVar)
        {
            int choice1of2;
            var comp = LanguagePrimitives.GenericComparer;
            choice1of2 = global::System.String.CompareOrdinal(thisCast._catchClassVar, objCast._catchClassVar);
            if (choice1of2 < 0)
            {
                return choice1of2;
            }
            else if (choice1of2 > 0)
            {
                return choice1of2;
            }
            else
            {
                var comp0040 = LanguagePrimitives.GenericComparer;
                var choice1of20040 = global::System.String.CompareOrdinal(thisCast._catchReasonVar, objCast._catchReasonVar);
                if (choice1of20040 < 0)
                {
                    return choice1of20040;
                }
                else if (choice1of20040 > 0)
                {
                    return choice1of20040;
                }
                else
                {
                    var comp00400040 = LanguagePrimitives.GenericComparer;
                    var choice1of200400040 = global::System.String.CompareOrdinal(thisCast._catchStackVar, objCast._catchStackVar);
                    if (choice1of200400040 < 0)
                    {
                        return choice1of200400040;
                    }
                    else if (choice1of200400040 > 0)
                    {
                        return choice1of200400040;
                    }
                    else
                    {
                        var comp004000400040 = LanguagePrimitives.GenericComparer;
                        var choice1of2004000400040 = thisCast._catchBody.CompareTo((object)objCast._catchBody, comp004000400040);
                        if (choice1of2004000400040 < 0)
                        {
                            return choice1of2004000400040;
                        }
                        else if (choice1of2004000400040 > 0)
                        {
                            return choice1of2004000400040;
                        }
                        else
                        {
                            var comp0040004000400040 = LanguagePrimitives.GenericComparer;
                            return thisCast._after.CompareTo((object)objCast._after, comp0040004000400040);
                        }
                    }
                }
            }
        }

        internal static int CompareTryCatchWith(IComparer comp, ErlExpr.TryCatch thisCastu, ErlExpr.TryCatch thatCastu, Unit unitVar)
        {
            var c = global::System.String.CompareOrdinal(thisCastu._catchClassVar, thatCastu._catchClassVar);
            if (c < 0)
            {
                return c;
            }
            else if (c > 0)
            {
                return c;
            }
            else
            {
                var c0040 = global::System.String.CompareOrdinal(thisCastu._catchReasonVar, thatCastu._catchReasonVar);
                if (c0040 < 0)
                {
                    return c0040;
                }
                else if (c0040 > 0)
                {
                    return c0040;
                }
                else
                {
                    var c00400040 = global::System.String.CompareOrdinal(thisCastu._catchStackVar, thatCastu._catchStackVar);
                    if (c00400040 < 0)
                    {
                        return c00400040;
                    }
                    else if (c00400040 > 0)
                    {
                        return c00400040;
                    }
                    else
                    {
                        var c004000400040 = thisCastu._catchBody.CompareTo((object)thatCastu._catchBody, comp);
                        if (c004000400040 < 0)
                        {
                            return c004000400040;
                        }
                        else if (c004000400040 > 0)
                        {
                            return c004000400040;
                        }
                        else
                        {
                            return thisCastu._after.CompareTo((object)thatCastu._after, comp);
                        }
                    }
                }
            }
        }
    }
}
