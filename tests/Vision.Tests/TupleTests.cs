/*
 * Tests how tuple elements keep and change their type, how a tuple passes through engine operators
 * and back, and how an operator number without an implementation surfaces to the caller as an
 * HOperatorException.
 */
using HalconDotNet;
using Xunit;

namespace Vision.Tests;

public class TupleTests
{
    [Fact]
    public void ElementsReadTypedAndTurnMixedOnWriteOfAnotherType()
    {
        var tuple = new HTuple(new[] { 1, 2, 3 });
        Assert.Equal(HTupleType.INTEGER, tuple.Type);
        Assert.Equal(2L, tuple[1].L);
        Assert.Equal(3.0, tuple[2].D);

        tuple[1].S = "two";

        Assert.Equal(HTupleType.MIXED, tuple.Type);
        Assert.Equal(1, tuple[0].I);
        Assert.Equal("two", tuple[1].S);
        Assert.Equal(3, tuple[2].I);
        // Reads do not convert between strings and numbers in either direction: an int read of a
        // string element throws, as does a string read of a double.
        Assert.Throws<HTupleAccessException>(() => tuple[1].I);
        Assert.Throws<HTupleAccessException>(() => new HTuple(1.5)[0].S);

        var ints = new HTuple(new[] { 1, 2 });
        ints[0].L = 5;
        Assert.Equal(HTupleType.INTEGER, ints.Type);
        // 4294967297 is 2^32 + 1, past the int range, so the tuple becomes MIXED.
        ints[1].L = 4294967297L;
        Assert.Equal(HTupleType.MIXED, ints.Type);
        Assert.Equal(4294967297L, ints[1].L);
        Assert.Equal(5, ints[0].I);
    }

    [Fact]
    public void TupleGoesThroughOperatorsAndBack()
    {
        // Degrees in, radians out: 90 becomes 90 × π / 180 = π/2.
        HTuple rad = new HTuple(new[] { 0, 90, 180 }).TupleRad();

        Assert.Equal(HTupleType.DOUBLE, rad.Type);
        Assert.Equal(Math.PI / 2, rad[1].D, 12);
        Assert.Equal(Math.PI, rad[2].D, 12);
        Assert.Equal(3, rad.TupleLength().I);
        Assert.Equal(0, new HTuple().TupleLength().I);
    }

    [Fact]
    public void OperatorTheEngineLacksEndsInHOperatorException()
    {
        var error = Assert.Throws<HOperatorException>(
            () => HOperatorSet.TupleRegexpSelect(new HTuple("a"), new HTuple("a"), out HTuple _));

        // The engine's error message names the missing operator's number.
        Assert.Contains("110 is not available", error.Message);
    }
}
