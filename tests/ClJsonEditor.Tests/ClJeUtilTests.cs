/*
 * Checks that ClJeUtil.ValueOf turns each JsonValueKind name back into that kind, and gives
 * Undefined for lowercase or null input.
 */
using System;
using System.Text.Json;
using Xunit;

namespace ClJsonEditor.Tests;

public class ClJeUtilTests
{
    [Fact]
    public void ValueOfMapsKindNamesAndNothingElse()
    {
        foreach (JsonValueKind kind in Enum.GetValues(typeof(JsonValueKind)))
            Assert.Equal(kind, ClJeUtil.ValueOf(kind.ToString()));

        Assert.Equal(JsonValueKind.Undefined, ClJeUtil.ValueOf("string"));
        Assert.Equal(JsonValueKind.Undefined, ClJeUtil.ValueOf(null));
    }
}
