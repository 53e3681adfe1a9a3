// Stand-in for the early F# core library that the program calls: only the members it uses.
// NuGet's FSharp.Core no longer has these names.
using System;

namespace Microsoft.FSharp.Collections
{
    /// <summary>An immutable linked list: Nil_uniq, or a _Cons cell of a head and a tail.</summary>
    public class List<T>
    {
        public static readonly List<T> Nil_uniq = new List<T>();

        public class _Cons : List<T>
        {
            public readonly T Head;
            public readonly List<T> Tail;

            public _Cons(T head, List<T> tail)
            {
                Head = head;
                Tail = tail;
            }
        }

        /// <summary>F# notation: [2; 3; 5], lists of lists as [[2; 3]; [5]], the empty list as [].</summary>
        public override string ToString()
        {
            var items = new System.Collections.Generic.List<string>();
            for (var cell = this as _Cons; cell != null; cell = cell.Tail as _Cons)
            {
                items.Add(Convert.ToString(cell.Head));
            }
            return "[" + string.Join("; ", items) + "]";
        }
    }
}

namespace Microsoft.FSharp.Core
{
    /// <summary>The unit type; null is its value.</summary>
    public sealed class Unit
    {
    }

    public static class Pervasives
    {
        public static void print_any<T>(T value)
        {
            Console.WriteLine(value);
        }
    }

    public static class Operators
    {
        public static T failwith<T>(string message)
        {
            throw new Exception(message);
        }
    }

    public enum SourceLevelConstruct
    {
        Module,
        Value
    }

    public sealed class CompilationMappingAttribute : Attribute
    {
        public CompilationMappingAttribute(SourceLevelConstruct sourceLevelConstruct)
        {
        }
    }
}
