/*
 * Represents one module declaration as an immutable record of four values: a name, an entity
 * reference, a list of member declarations and optional documentation text. The constructor sets
 * these values once, and properties read them. Comparison, equality and hashing are all
 * structural. Comparison and equality walk the fields in the order name, entity, members,
 * documentation and stop at the first difference. Overloads that take an IComparer or
 * IEqualityComparer pass it down to the nested fields, while the parameterless ones supply F#'s
 * generic comparer or equality themselves.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Fable.AST.Fable;
namespace Fable.AST.Fable
{
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ModuleDecl : IEquatable<ModuleDecl>, IStructuralEquatable, IComparable<ModuleDecl>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Backing fields are assigned only in the constructor, so an instance never changes after
        /// creation; the read-only properties below are the public way to reach them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string declName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal EntityRef entityRef;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpList<Declaration> declarations;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> xmlDocText;
        /// <summary>
        /// The CompilationMapping indexes 0 to 3 give the record's field order, which matches the
        /// constructor's parameter order.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string Name { [DebuggerNonUserCode] get { return declName; } }
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public EntityRef Entity { [DebuggerNonUserCode] get { return entityRef; } }
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpList<Declaration> Members { [DebuggerNonUserCode] get { return declarations; } }
        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public FSharpOption<string> XmlDoc { [DebuggerNonUserCode] get { return xmlDocText; } }
        /// <summary>
        /// DynamicDependency keeps this type's fields and properties from being trimmed, so
        /// reflection-based code such as the %+A formatter in ToString can still reach them.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ModuleDecl))]
        public ModuleDecl(string name, EntityRef entity, FSharpList<Declaration> members, FSharpOption<string> xmlDoc)
        {
            // Arguments are stored as given, with no validation or copying.
            declName = name;
            entityRef = entity;
            declarations = members;
            xmlDocText = xmlDoc;
        }
        /// <summary>
        /// Formats through F#'s structured %+A printing, which lists the record fields by name.
        /// </summary>
        public override string ToString() { return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ModuleDecl, string>>(new PrintfFormat<FSharpFunc<ModuleDecl, string>, Unit, string, string, ModuleDecl>("%+A")).Invoke(this); }
        /// <summary>
        /// A null argument makes this instance sort after it, returning 1. A nonzero field result
        /// is returned unchanged rather than clamped, so callers should test only the sign.
        /// </summary>
        public int CompareTo(ModuleDecl obj)
        {
            if (this == null) return obj == null ? 0 : -1;
            else
            {
                if (obj != null)
                {
                    // With no comparer supplied, nested fields are compared with F#'s generic
                    // comparer.
                    IComparer comparer = LanguagePrimitives.GenericComparer;
                    // Ordinal comparison uses raw character codes, so "Zeta" sorts before "alpha"
                    // because 'Z' (90) is less than 'a' (97).
                    var nameComparison = string.CompareOrdinal(declName, obj.declName);
                    if (nameComparison < 0) return nameComparison;
                    else if (nameComparison > 0) return nameComparison;
                    else
                    {
                        // The entity is consulted only when the names are equal, which makes the
                        // name the primary sort key.
                        int entityComparison = entityRef.CompareTo((object)obj.entityRef, comparer);
                        if (entityComparison < 0) return entityComparison;
                        else if (entityComparison > 0) return entityComparison;
                        else
                        {
                            // Member lists are compared only after the name and entity tie, and
                            // the documentation option breaks any remaining tie.
                            int membersComparison = declarations.CompareTo((object)obj.declarations, comparer);
                            if (membersComparison < 0) return membersComparison;
                            else if (membersComparison > 0) return membersComparison;
                            else return LanguagePrimitives.GenericComparisonWithComparer(comparer, xmlDocText, obj.xmlDocText);
                        }
                    }
                }
                else return 1;
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException for a non-ModuleDecl argument, while a null
        /// argument passes through and yields 1.
        /// </summary>
        public int CompareTo(object obj) { return CompareTo((ModuleDecl)obj); }
        /// <summary>
        /// Same field order as the typed CompareTo, but the caller's comparer is passed to the
        /// nested fields.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            var other = (ModuleDecl)obj;
            if (this == null) return other == null ? 0 : -1;
            else
            {
                if (other != null)
                {
                    var nameComparison = string.CompareOrdinal(declName, other.declName);
                    if (nameComparison < 0) return nameComparison;
                    else if (nameComparison > 0) return nameComparison;
                    else
                    {
                        int entityComparison = entityRef.CompareTo((object)other.entityRef, comp);
                        if (entityComparison < 0) return entityComparison;
                        else if (entityComparison > 0) return entityComparison;
                        else
                        {
                            int membersComparison = declarations.CompareTo((object)other.declarations, comp);
                            if (membersComparison < 0) return membersComparison;
                            else if (membersComparison > 0) return membersComparison;
                            else return LanguagePrimitives.GenericComparisonWithComparer(comp, xmlDocText, other.xmlDocText);
                        }
                    }
                }
                else return 1;
            }
        }
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this == null) return 0;
            var hashCode = 0;
            unchecked
            {
                // Each step folds one field as -1640531527 + (fieldHash + (h << 6)) + (h >> 2).
                // Unchecked, so overflow wraps instead of throwing. Example: with h = 0 and a
                // field hash of 5 the result is -1640531522. With h = 8 the shifts add 512 and 2.
                // Fields are folded in reverse order: doc text, members, entity, then name.
                // Reordering changes every hash but not equality.
                hashCode = -1640531527 + (LanguagePrimitives.GenericHashWithComparer(comp, xmlDocText) + (hashCode << 6)) + (hashCode >> 2);
                hashCode = -1640531527 + (declarations.GetHashCode(comp) + (hashCode << 6)) + (hashCode >> 2);
                hashCode = -1640531527 + (entityRef.GetHashCode(comp) + (hashCode << 6)) + (hashCode >> 2);
                // A null name contributes 0, and string.GetHashCode matches the ordinal
                // string.Equals used for equality.
                hashCode = -1640531527 + ((declName == null ? 0 : declName.GetHashCode()) + (hashCode << 6)) + (hashCode >> 2);
                return hashCode;
            }
        }
        /// <summary>
        /// Uses F#'s generic equality comparer, so instances that Equals(object) treats as equal
        /// get the same hash.
        /// </summary>
        public sealed override int GetHashCode() { return GetHashCode(LanguagePrimitives.GenericEqualityComparer); }
        /// <summary>
        /// Fields are checked in the order name, entity, members, documentation, and the first
        /// mismatch returns false without looking at the rest.
        /// </summary>
        public bool Equals(ModuleDecl obj, IEqualityComparer comp)
        {
            if (this == null) return obj == null;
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
        /// <summary>
        /// The is test returns false for null or any other type instead of throwing.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp) { return obj is ModuleDecl && Equals((ModuleDecl)obj, comp); }
        public bool Equals(ModuleDecl obj)
        {
            // The entity uses its own Equals, while the members and documentation use F#'s ER
            // generic equality, its equivalence-relation mode.
            return this == null ? obj == null : obj != null && string.Equals(declName, obj.declName) && entityRef.Equals(obj.entityRef) && LanguagePrimitives.GenericEqualityER(declarations, obj.declarations) && LanguagePrimitives.GenericEqualityER(xmlDocText, obj.xmlDocText);
        }
        /// <summary>
        /// Same type guard as the comparer overload, delegating to the typed Equals.
        /// </summary>
        public sealed override bool Equals(object obj) { return obj is ModuleDecl && Equals((ModuleDecl)obj); }
    }
}
