/*
 * Tests changing a node's JSON kind through MainFormDriver: input is parsed into the tree, a node
 * is changed by the Convert menu or the S key, and Serialize returns compact JSON to check.
 */
using System.Globalization;
using System.Linq;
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
        // S turns the selected node into a String; an empty object or array becomes the empty
        // string, not its JSON text.
        app.Press(Keys.S);
        app.Select(1);
        app.Press(Keys.S);

        Assert.Equal("{\"a\":\"\",\"b\":\"\"}", app.Serialize());
    }

    [Fact]
    public void ConvertMenuOffersWhatEachNodeAllows()
    {
        using var app = new MainFormDriver();
        app.Deserialize("[\"\", \"null\", \"12\", \"TRUE\", \"false\", \"x\", 5, true, false, null, {}, [], {\"k\": 1}, [0]]");
        var menu = (ToolStripMenuItem)app.Form.MainMenuStrip.Items["miConvertMenuItem"];

        string Offered(int index)
        {
            app.Select(index);
            menu.ShowDropDown();
            // Takes the second-to-last character of each enabled item's text, so each expected
            // string has one character per offered item, in menu order.
            var letters = string.Concat(menu.DropDownItems.Cast<ToolStripItem>().Where(i => i.Enabled).Select(i => i.Text[i.Text.Length - 2]));
            menu.HideDropDown();
            return letters;
        }

        // The plain string "x" and the non-empty object and array, items 5, 12 and 13, offer no
        // conversion.
        Assert.Equal(new[] { "OA0", "0", "N", "T", "F", "", "S", "SF0", "ST0", "OASTF", "AS0", "OS0", "", "" },
            Enumerable.Range(0, 14).Select(Offered));
    }

    [Fact]
    public void ConvertMenuChangesKindAndValue()
    {
        using var app = new MainFormDriver();
        app.Deserialize("[\"\", \"12\", \"TRUE\", \"false\", 5, null, {}, \"x\", \"2.5\"]");
        void Convert(int index, string item)
        {
            app.Select(index);
            app.MenuItem("miConvertMenuItem", item).PerformClick();
        }

        Convert(0, "tmiConvertToObject");
        Convert(1, "tmiConvertToNumber");
        Convert(2, "tmiConvertToTrue");
        Convert(3, "tmiConvertToFalse");
        Convert(4, "tmiConvertToString");
        Convert(5, "tmiConvertToArray");
        Convert(6, "tmiConvertToNull");
        Convert(7, "tmiConvertToTrue");
        // The string is read as JSON writes numbers, also where the culture groups digits with a dot.
        var culture = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        // The finally block puts the culture back so later tests run under the usual one.
        try { Convert(8, "tmiConvertToNumber"); }
        finally { CultureInfo.CurrentCulture = culture; }

        Assert.Equal("[1] 12 : Number", app.Tree.Nodes[0].Nodes[1].Text);
        // Each value matches its conversion above, such as "" to {}, 5 to "5" and null to [],
        // while "x" stays a string.
        Assert.Equal("[{},12,true,false,\"5\",[],null,\"x\",2.5]", app.Serialize());
    }
}
