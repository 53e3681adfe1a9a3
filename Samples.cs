/*
 * Builds three short integer lists, joins them into one list with concatList and prints it. Main
 * runs SamplesStartup.Samples._main first, which fills the static fields that the listOfList,
 * primes and g properties read back, so those properties return null until it has run.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
namespace SamplesStartup {
internal class Samples {
internal static List<List<int>> listOfListValue;
internal static List<int> primesValue;
internal static Unit gValue;
public static void _main() {
listOfListValue=new List<List<int>>._Cons(new List<int>._Cons(2,new List<int>._Cons(3,new List<int>._Cons(5,List<int>.Nil_uniq))),new List<List<int>>._Cons(new List<int>._Cons(7,new List<int>._Cons(11,new List<int>._Cons(13,List<int>.Nil_uniq))),new List<List<int>>._Cons(new List<int>._Cons(17,new List<int>._Cons(19,new List<int>._Cons(23,new List<int>._Cons(29,List<int>.Nil_uniq)))),List<List<int>>.Nil_uniq)));
primesValue=global::Samples.concatList<int>(global::Samples.listOfList);
Pervasives.print_any<List<int>>(global::Samples.primes);
gValue=null;
}
}
}
[CompilationMapping(SourceLevelConstruct.Module)]
public partial class Samples {
public static void Main() {
SamplesStartup.Samples._main();
ImplicitClasses.Samples._main();
}
/// <summary>
/// Joins a list of lists into one list: the lists in order, each list's items in order.
/// </summary>
public static List<T> concatList<T>(List<List<T>> lists) {
if (!(lists is List<List<T>>._Cons outer)) return List<T>.Nil_uniq;
// An empty inner list is skipped, so [[],[1]] gives [1].
if (!(outer.Head is List<T>._Cons inner)) return concatList<T>(outer.Tail);
// Takes the first item, then recurses with the rest of that inner list put back in front:
// [[2,3],[7]] gives 2, then concatList of [[3],[7]].
return new List<T>._Cons(inner.Head,concatList<T>(new List<List<T>>._Cons(inner.Tail,outer.Tail)));
}
[CompilationMapping(SourceLevelConstruct.Value)]
public static List<List<int>> listOfList{get {
return SamplesStartup.Samples.listOfListValue;
}
}
[CompilationMapping(SourceLevelConstruct.Value)]
public static List<int> primes{get {
return SamplesStartup.Samples.primesValue;
}
}
[CompilationMapping(SourceLevelConstruct.Value)]
public static Unit g{get {
return SamplesStartup.Samples.gValue;
}
}
}
