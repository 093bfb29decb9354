/*
 * Checks FixedIntArray's five one-based positions, clone independence, enumeration order and value
 * equality, with each test building its data through Filled.
 */
using System;
using System.Collections;
using System.Linq;
using ArrayMultiplication;
using Xunit;

public class FixedIntArrayTests
{
    static readonly int[] OneToFive = { 1, 2, 3, 4, 5 };

    /// <summary>
    /// Gives each position its own number, so expected arrays read as positions.
    /// </summary>
    static FixedIntArray Filled()
    {
        var a = new FixedIntArray();
        for (int p = 1; p <= 5; ++p)
            a[p] = p;
        return a;
    }

    [Fact]
    public void Positions()
    {
        Assert.Equal(new int[5], new FixedIntArray());
        var a = Filled();
        Assert.Equal(OneToFive, OneToFive.Select(p => a[p]));
        // Valid positions are 1 to 5, and the neighbours on both sides of that range throw.
        Assert.Throws<IndexOutOfRangeException>(() => a[0]);
        Assert.Throws<IndexOutOfRangeException>(() => a[6] = 1);
    }

    [Fact]
    public void CloneIsIndependent()
    {
        var a = Filled();
        var b = a.Clone();
        // Each side changes a different end, and each expectation shows only its own change.
        b[1] = 0;
        a[5] = 0;
        Assert.Equal(new[] { 1, 2, 3, 4, 0 }, a);
        Assert.Equal(new[] { 0, 2, 3, 4, 5 }, b);
    }

    [Fact]
    public void EnumerationStartsAtPositionOne()
    {
        Assert.Equal(OneToFive, Filled().ToArray());
        Assert.Equal(OneToFive, ((IEnumerable)Filled()).Cast<int>());
    }

    [Fact]
    public void EqualityComparesAllFiveValues()
    {
        var a = Filled();
        var b = Filled();
        Assert.True(a == b);
        Assert.False(a != b);
        b[5] = 0;
        Assert.False(a == b);
        Assert.True(a != b);
        // Comparing with null, on either side, throws NullReferenceException instead of returning
        // a result.
        Assert.Throws<NullReferenceException>(() => a == null);
        Assert.Throws<NullReferenceException>(() => null != a);
    }
}
