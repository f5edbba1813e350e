/*
 * Drives the main window through MainFormDriver and checks what a user sees: the title, the tree
 * built from input, parser and serializer errors, output escaping and formatting, the clipboard
 * buttons, the Edit menu items each tab enables, and two dialogs.
 */
using System.Linq;
using System.Text.Json;
using System.Windows.Forms;
using Xunit;

namespace ClJsonEditor.Tests;

public class MainFormTests
{
    [Fact]
    public void StartShowsVersionInTitle()
    {
        using var app = new MainFormDriver();
        Assert.Equal("JSON Editor - ver. 1.0", app.Form.Text);
    }

    [Fact]
    public void DeserializeBuildsTreeAndSelectsEditTab()
    {
        using var app = new MainFormDriver();
        // The trailing comma in the tags array is accepted, so the tree gets three items.
        app.Deserialize("{\"name\": \"Taro\", \"age\": 30, \"rate\": 2.5, \"tags\": [\"a\", true, null,], \"off\": false}");

        var root = app.Tree.Nodes[0];
        Assert.Equal("Root : Object", root.Text);
        Assert.Equal(new[] { "name -> Taro : String", "age -> 30 : Number", "rate -> 2.5 : Number", "tags : Array", "off -> false : False" },
            root.Nodes.Cast<TreeNode>().Select(n => n.Text));
        Assert.Equal(new[] { "[0] a : String", "[1] true : True", "[2] null : Null" },
            root.Nodes[3].Nodes.Cast<TreeNode>().Select(n => n.Text));
        Assert.True(root.Nodes[3].IsExpanded);
        Assert.Equal("tabPageTree", app.Tabs.SelectedTab.Name);
    }

    [Fact]
    public void InvalidJsonKeepsTreeAndShowsParserMessageUntilCleared()
    {
        using var app = new MainFormDriver();
        app.Deserialize("[1]");
        var tree = app.Tree.Nodes[0];

        app.Deserialize("{\"a\": ");

        // The expected message comes from parsing the same text with System.Text.Json directly, so
        // the test does not rely on its exact wording.
        var expected = Assert.ThrowsAny<JsonException>(() => JsonDocument.Parse("{\"a\": ", new JsonDocumentOptions { AllowTrailingCommas = true }));
        Assert.Equal(expected.Message, app.Get<TextBox>("txtErrors1").Text);
        // Assert.Same shows the failed parse kept the earlier tree node instead of replacing or
        // clearing it.
        Assert.Same(tree, app.Tree.Nodes[0]);
        Assert.Equal("tabPageInput", app.Tabs.SelectedTab.Name);

        app.Click("btnClear");
        Assert.Equal("", app.Input.Text);
        Assert.Equal("", app.Get<TextBox>("txtErrors1").Text);
    }

    [Fact]
    public void SerializeFormatsAndEscapesAsChecked()
    {
        using var app = new MainFormDriver();
        app.Deserialize("{\"a\": [1234567890123456789, \"日本語\"]}");

        Assert.Equal("{\"a\":[1234567890123456789,\"\\u65E5\\u672C\\u8A9E\"]}", app.Serialize());
        Assert.Equal("tabPageOutput", app.Tabs.SelectedTab.Name);

        app.Get<CheckBox>("cbNotEscape").Checked = true;
        // Checking the box rewrites the output at once, without pressing Serialize again.
        Assert.Equal("{\"a\":[1234567890123456789,\"日本語\"]}", app.Output.Text);

        app.Get<CheckBox>("cbFormatted").Checked = true;
        // Indented output uses two spaces per level; \r is trimmed so either line ending passes.
        Assert.Equal(new[] { "{", "  \"a\": [", "    1234567890123456789,", "    \"日本語\"", "  ]", "}" },
            app.Output.Text.Split('\n').Select(l => l.TrimEnd('\r')));
    }

    [Fact]
    public void DuplicateNamesShowSerializerMessage()
    {
        using var app = new MainFormDriver();
        app.Deserialize("{\"a\": 1, \"a\": 2}");

        // The duplicate name is accepted when parsing, but serializing fails: the output stays
        // empty and the error box gets a message.
        Assert.Equal("", app.Serialize());
        Assert.NotEqual("", app.Get<TextBox>("txtErrors3").Text);
        Assert.Equal("tabPageOutput", app.Tabs.SelectedTab.Name);
    }

    [Fact]
    public void PasteAndCopyUseClipboard()
    {
        using var app = new MainFormDriver();
        Clipboard.SetText("[ true ]");
        app.Click("btnPaste");
        Assert.Equal("[ true ]", app.Input.Text);

        app.ShowTab("tabPageOutput");
        app.Click("btnCopy");
        // The clipboard still holds the pasted text after Copy with no output yet.
        Assert.Equal("[ true ]", Clipboard.GetText());

        app.Deserialize(app.Input.Text);
        app.Serialize();
        app.Click("btnCopy");
        Assert.Equal("[true]", Clipboard.GetText());
    }

    [Fact]
    public void EditMenuFollowsTab()
    {
        using var app = new MainFormDriver();
        string Enabled() => string.Join(",", new[] { "tmiPasteInput", "tmiClearInput", "tmiDeserialize", "tmiSerialize", "tmiCopyOutput" }
            .Where(name => app.MenuItem("miEditMenuItem", name).Enabled));

        // The tree tab is shown first so the input tab is then selected by a change of tab.
        app.ShowTab("tabPageTree");
        app.ShowTab("tabPageInput");
        Assert.Equal("tmiPasteInput,tmiClearInput,tmiDeserialize", Enabled());
        app.ShowTab("tabPageTree");
        Assert.Equal("tmiSerialize", Enabled());
        Assert.True(app.MenuItem("miConvertMenuItem", "tmiConvertToObject").OwnerItem.Enabled);
        app.ShowTab("tabPageOutput");
        Assert.Equal("tmiCopyOutput", Enabled());
    }

    [Fact]
    public void AboutBoxShowsVersionAndCopyright()
    {
        using var app = new MainFormDriver();
        string version = null, copyright = null;

        // WithDialog clicks the About item, which opens the dialog modally, and reads its labels
        // while it is open.
        MainFormDriver.WithDialog<AboutForm>(app.MenuItem("miHelpMenuItem", "miVersionMenuItem").PerformClick, about =>
        {
            version = about.Controls["lblAppVersion"].Text;
            copyright = about.Controls["lblCopyright"].Text;
        });

        Assert.Equal("Version 1.0", version);
        Assert.Equal("Copyright © 2026 ClJsonEditor", copyright);
    }

    [Fact]
    public void EditOptionDialogSetsEachOption()
    {
        using var app = new MainFormDriver();
        // Set beforehand, this option shows the dialog starts from the tree's current values.
        app.Tree.ConvertBlankToNull = true;

        MainFormDriver.WithDialog<ClEditOptionForm>(app.MenuItem("miPreferenceMenuItem", "miEditOptionMenuItem").PerformClick, dialog =>
        {
            CheckBox Box(string name) => (CheckBox)dialog.Controls[name];
            Assert.True(Box("cbConvBlank").Checked);
            Box("cbConvBlank").Checked = false;
            // Each checkbox change reaches the tree view while the dialog is still open; the
            // characters are number, blank, NULL, TRUE and FALSE in that order.
            Assert.Equal("00000", app.Options);
            Box("cbConvNumber").Checked = true;
            Assert.Equal("10000", app.Options);
            Box("cbConvBlank").Checked = true;
            Assert.Equal("11000", app.Options);
            Box("cbConvNull").Checked = true;
            Assert.Equal("11100", app.Options);
            Box("cbConvTrue").Checked = true;
            Assert.Equal("11110", app.Options);
            Box("cbConvFalse").Checked = true;
        });

        // The last box checked inside also stays set once the dialog has closed.
        Assert.Equal("11111", app.Options);
    }
}
