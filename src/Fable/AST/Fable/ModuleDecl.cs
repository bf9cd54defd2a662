using System;
using System.Collections;
using System.Diagnostics;
using L = Microsoft.FSharp.Collections.FSharpList<Fable.AST.Fable.Declaration>;
using O = Microsoft.FSharp.Core.FSharpOption<string>;
using U = System.Collections.IComparer;
using U4 = System.Collections.IEqualityComparer;
using U5 = Microsoft.FSharp.Core.FSharpFunc<Fable.AST.Fable.ModuleDecl, string>;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;
using Fable.AST.Fable;
using ME = Fable.AST.Fable.ModuleDecl;
namespace Fable.AST.Fable
{
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ModuleDecl : IEquatable<ModuleDecl>, IStructuralEquatable, IComparable<ModuleDecl>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string declName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal EntityRef entityRef;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal L declarations;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal O xmlDocText;
        /// <summary>
        /// The field indices give the record's field order and must match the constructor's
        /// parameter order.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string Name { [DebuggerNonUserCode] get { return declName; } }
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public EntityRef Entity { [DebuggerNonUserCode] get { return entityRef; } }
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public L Members { [DebuggerNonUserCode] get { return declarations; } }
        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public O XmlDoc { [DebuggerNonUserCode] get { return xmlDocText; } }
        /// <summary>
        /// This keeps fields and properties from being trimmed, so reflection-based printing still
        /// finds them.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ME))]
        public ModuleDecl(string name, EntityRef entity, L members, O xmlDoc)
        {
            {
                // Arguments are stored as given, with no null checks.
                declName = name;
                entityRef = entity;
                declarations = members;
                xmlDocText = xmlDoc;
            }
        }
        /// <summary>
        /// '%+A' prints the whole record, including every member declaration, so the text grows
        /// with the module.
        /// </summary>
        public override string ToString() { var s = this; return ExtraTopLevelOperators.PrintFormatToString<U5>(new PrintfFormat<U5, Unit, string, string, ModuleDecl>("%+A")).Invoke(s); }
        public int CompareTo(ModuleDecl obj)
        {
            var s = this;
            {
                if (s == null) return obj == null ? 0 : -1;
                else
                {
                    // A null argument sorts before any instance, so the result here is 1.
                    if (obj != null)
                    {
                        var cp = 0;
                        // The generic comparer is used for the nested entity, member list and doc
                        // text.
                        U d0 = LanguagePrimitives.GenericComparer;
                        // Fields are compared in declaration order (name, entity, members, doc
                        // text), and the first nonzero result wins. Names use ordinal comparison,
                        // which agrees with string.Equals in Equals.
                        cp = string.CompareOrdinal(declName, obj.declName);
                        if (cp < 0) return cp;
                        else if (cp > 0) return cp;
                        else
                        {
                            int c;
                            var tmp11 = d0;
                            var tmp12 = obj.entityRef;
                            c = entityRef.CompareTo((object)tmp12, (U)tmp11);
                            if (c < 0) return c;
                            else if (c > 0) return c;
                            else
                            {
                                int c_1;
                                var tmp13 = d0;
                                var tmp14 = obj.declarations;
                                c_1 = declarations.CompareTo((object)tmp14, (U)tmp13);
                                if (c_1 < 0) return c_1;
                                else if (c_1 > 0) return c_1;
                                else return LanguagePrimitives.GenericComparisonWithComparer(d0, xmlDocText, obj.xmlDocText);
                            }
                        }
                    }
                    else return 1;
                }
            }
        }
        /// <summary>
        /// This has the same cast rule as the comparer overload: null gives 1 and a foreign type
        /// throws.
        /// </summary>
        public int CompareTo(object obj) { return CompareTo((ModuleDecl)obj); }
        public int CompareTo(object obj, U comp)
        {
            var s = this;
            // The cast throws InvalidCastException for an argument of another type, while null
            // passes through and yields 1.
            var other = (ModuleDecl)obj;
            {
                if (s == null) return other == null ? 0 : -1;
                else
                {
                    if (other != null)
                    {
                        var cp = string.CompareOrdinal(declName, other.declName);
                        if (cp < 0) return cp;
                        else if (cp > 0) return cp;
                        else
                        {
                            int c = entityRef.CompareTo((object)other.entityRef, comp);
                            if (c < 0) return c;
                            else if (c > 0) return c;
                            else
                            {
                                int c_1 = declarations.CompareTo((object)other.declarations, comp);
                                if (c_1 < 0) return c_1;
                                else if (c_1 > 0) return c_1;
                                else return LanguagePrimitives.GenericComparisonWithComparer(comp, xmlDocText, other.xmlDocText);
                            }
                        }
                    }
                    else return 1;
                }
            }
        }
        public int GetHashCode(U4 comp)
        {
            var s = this;
            if (s == null) return 0;
            var hashCode = 0;
            unchecked
            {
                // Each step folds one field as -1640531527 + (fieldHash + (h << 6)) + (h >> 2).
                // Unchecked, so overflow wraps instead of throwing. Example: with h = 0 and a
                // field hash of 5 the result is -1640531522. With h = 8 the shifts add 512 and 2.
                var tmp01 = -1640531527;
                // Fields are folded in reverse order: doc text, members, entity, then name.
                // Reordering changes every hash but not equality.
                var tmp03 = LanguagePrimitives.GenericHashWithComparer(comp, xmlDocText);
                var tmp04 = hashCode << 6;
                var tmp05 = hashCode >> 2;
                var tmp06 = tmp03 + tmp04;
                hashCode = tmp01 + tmp06 + tmp05;
                var tmp11 = -1640531527;
                var tmp12 = declarations.GetHashCode(comp);
                var tmp14 = hashCode << 6;
                var tmp15 = hashCode >> 2;
                var tmp16 = tmp12 + tmp14;
                hashCode = tmp11 + tmp16 + tmp15;
                var tmp21 = -1640531527;
                var tmp22 = entityRef.GetHashCode(comp);
                var tmp24 = hashCode << 6;
                var tmp25 = hashCode >> 2;
                var tmp26 = tmp22 + tmp24;
                hashCode = tmp21 + tmp26 + tmp25;
                var tmp31 = -1640531527;
                // A null name hashes to 0. Equal records must still hash equally, so these field
                // hashes have to follow the same comparer as Equals.
                var tmp32 = declName == null ? 0 : declName.GetHashCode();
                var tmp34 = hashCode << 6;
                var tmp35 = hashCode >> 2;
                var tmp36 = tmp32 + tmp34;
                hashCode = tmp31 + tmp36 + tmp35;
                return hashCode;
            }
        }
        /// <summary>
        /// This shares GenericEqualityComparer with structural hashing, so set and dictionary
        /// lookups match Equals.
        /// </summary>
        public sealed override int GetHashCode() { return GetHashCode(LanguagePrimitives.GenericEqualityComparer); }
        public bool Equals(ModuleDecl obj, U4 comp)
        {
            var s = this;
            {
                if (s == null) return obj == null ? true : false;
                else
                {
                    if (obj != null)
                    {
                        if (string.Equals(declName, obj.declName))
                        {
                            if (entityRef.Equals(obj.entityRef, comp))
                            {
                                if (declarations.Equals((object)obj.declarations, comp)) return LanguagePrimitives.GenericEqualityWithComparer(comp, xmlDocText, obj.xmlDocText);
                                else return false;
                            }
                            else return false;
                        }
                        else return false;
                    }
                    else return false;
                }
            }
        }
        /// <summary>
        /// A type test rather than a cast, so null or a foreign type gives false instead of
        /// throwing.
        /// </summary>
        public bool Equals(object obj, U4 comp) { return obj is ModuleDecl && Equals((ModuleDecl)obj, comp); }
        public bool Equals(ModuleDecl obj)
        {
            var s = this;
            {
                // The ER variant of generic equality is used, so the relation is reflexive even
                // for values that compare unequal to themselves. The comparer overload leaves that
                // choice to its comparer.
                return s == null ? obj == null : obj != null && string.Equals(declName, obj.declName) && entityRef.Equals(obj.entityRef) && LanguagePrimitives.GenericEqualityER(declarations, obj.declarations) && LanguagePrimitives.GenericEqualityER(xmlDocText, obj.xmlDocText);
            }
        }
        public sealed override bool Equals(object obj) { return obj is ModuleDecl && Equals((ModuleDecl)obj); }
    }
}
