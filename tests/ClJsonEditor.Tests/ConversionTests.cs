using System.Windows.Forms;
using Xunit;

namespace ClJsonEditor.Tests;

public class ConversionTests
{
    [Fact]
    public void TopLevelArrayIsSerializedBackAsArray()
    {
        using var app = new MainFormDriver();
        app.Deserialize("[1, 2, 3]");

        Assert.Equal("Root : Array", app.Tree.Nodes[0].Text);
        Assert.Equal("[1,2,3]", app.Serialize());
        Assert.Equal("", app.Get<TextBox>("txtErrors3").Text);
    }

    [Fact]
    public void EmptyContainersConvertToEmptyString()
    {
        using var app = new MainFormDriver();
        app.Deserialize("{\"a\": {}, \"b\": []}");

        app.Select(0);
        app.Press(Keys.S);
        app.Select(1);
        app.Press(Keys.S);

        Assert.Equal("{\"a\":\"\",\"b\":\"\"}", app.Serialize());
    }
}
