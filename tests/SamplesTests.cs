/*
 * Tests run Samples through its entry point and public members, and compare results by the F# list
 * notation that List<T>.ToString produces.
 */
using System;
using System.IO;
using Microsoft.FSharp.Collections;
using Xunit;

public class SamplesTests
{
    [Fact]
    public void StartPrintsThePrimes()
    {
        var output = new StringWriter();
        // Console output is redirected so the list printed by the entry point can be captured;
        // Trim drops the trailing newline.
        Console.SetOut(output);
        typeof(Samples).Assembly.EntryPoint.Invoke(null, null);
        Assert.Equal("[2; 3; 5; 7; 11; 13; 17; 19; 23; 29]", output.ToString().Trim());
        Assert.Equal("[2; 3; 5; 7; 11; 13; 17; 19; 23; 29]", Samples.primes.ToString());
    }

    [Fact]
    public void ConcatListSkipsEmptyLists()
    {
        // Builds [[1; 2]; []; [3]] from cells, so the empty middle list must add nothing.
        var lists = new List<List<int>>._Cons(new List<int>._Cons(1, new List<int>._Cons(2, List<int>.Nil_uniq)),
            new List<List<int>>._Cons(List<int>.Nil_uniq, new List<List<int>>._Cons(new List<int>._Cons(3, List<int>.Nil_uniq), List<List<int>>.Nil_uniq)));
        Assert.Equal("[1; 2; 3]", Samples.concatList(lists).ToString());
        // Assert.Same requires the shared Nil_uniq instance for empty input, not just any empty
        // list.
        Assert.Same(List<int>.Nil_uniq, Samples.concatList(List<List<int>>.Nil_uniq));
    }

    [Fact]
    public void CounterThrowsOncePastFinish()
    {
        var counter = new Samples.Counter(0, 4, 10);
        Assert.Equal(10, counter.Finish);
        counter.Increment();
        counter.Increment();
        counter.Increment();
        // Three increments from 0 reach 12 (0+4+4+4), past Finish 10, yet only the fourth call
        // throws.
        Assert.Equal(12, counter.Current);
        Assert.Equal("finished!", Assert.Throws<Exception>(() => counter.Increment()).Message);
        // The failing increment leaves Current unchanged.
        Assert.Equal(12, counter.Current);
    }
}
