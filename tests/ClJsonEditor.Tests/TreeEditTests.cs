/*
 * Tests editing in the tree tab: label edits of names and values, the buttons and keys that add,
 * duplicate, move, remove and clear nodes, and expand and collapse. Each change is checked through
 * node labels and through Serialize, which shows the JSON follows the tree.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ClJsonEditor.Tests;

public class TreeEditTests
{
    /// <summary>
    /// Joins the labels of the node's direct children, in display order.
    /// </summary>
    static string Labels(TreeNode node) => string.Join(", ", node.Nodes.Cast<TreeNode>().Select(n => n.Text));

    /// <summary>Edits the value of the first member as the 値を編集 button does and gives the output.</summary>
    static string EditValue(MainFormDriver app, string typed)
    {
        app.Deserialize("{\"a\": \"x\"}");
        app.Select(0);
        app.Click("btnEditValue");
        app.EndLabelEdit(typed);
        return app.Serialize();
    }

    [Fact]
    public void EditedValueAndNameReachOutput()
    {
        using var app = new MainFormDriver();
        app.Deserialize("{\"a\": \"x\", \"b\": [\"y\"]}");

        app.Select(0);
        app.Click("btnEditValue");
        // While a label edit is open the name button is disabled; ending the edit enables it
        // again.
        Assert.False(app.Get<Button>("btnEditName").Enabled);
        app.EndLabelEdit("hello");
        Assert.True(app.Get<Button>("btnEditName").Enabled);
        app.Select(0);
        app.Click("btnEditName");
        app.EndLabelEdit("z");
        app.Select(1, 0);
        app.Click("btnEditValue");
        app.EndLabelEdit("w");

        Assert.Equal("{\"z\":\"hello\",\"b\":[\"w\"]}", app.Serialize());
        Assert.Equal("z -> hello : String", app.Tree.Nodes[0].Nodes[0].Text);
    }

    [Fact]
    public void CancelledEditLeavesNodeAsItWas()
    {
        using var app = new MainFormDriver();
        app.Deserialize("{\"a\": 1}");

        app.Select(0);
        app.Click("btnEditValue");
        app.EndLabelEdit(null);
        app.Select(0);
        app.Click("btnEditName");
        app.EndLabelEdit(null);
        // A cancelled edit also turns LabelEdit off on the tree.
        Assert.False(app.Tree.LabelEdit);
        Assert.Equal("a -> 1 : Number", app.Tree.Nodes[0].Nodes[0].Text);
        Assert.Equal("{\"a\":1}", app.Serialize());

        app.Select(0);
        app.Click("btnEditValue");
        app.EndLabelEdit("2");

        // With all edit options off, typed text is stored as a string, so the Number 1 edited to 2
        // becomes the String "2".
        Assert.Equal("a -> 2 : String", app.Tree.Nodes[0].Nodes[0].Text);
        Assert.Equal("{\"a\":\"2\"}", app.Serialize());
    }

    [Fact]
    public void EachEditOptionConvertsTypedValue()
    {
        using var app = new MainFormDriver();
        var tree = app.Tree;
        void Typed(string text, string json) => Assert.Equal("{\"a\":" + json + "}", EditValue(app, text));

        // A new driver starts with every option off; each option is switched on just before the
        // case it governs, and earlier ones stay on.
        Typed("12", "\"12\"");
        tree.ConvertLooksLikeNumberToNumber = true;
        Typed("12", "12");
        Typed("1.5", "1.5");
        Typed("", "\"\"");
        tree.ConvertBlankToNull = true;
        Typed("", "null");
        Typed("NULL", "\"NULL\"");
        tree.ConvertString_NULL_ToNull = true;
        Typed("NULL", "null");
        Typed("True", "\"True\"");
        tree.ConvertString_TRUE_ToTrue = true;
        Typed("True", "true");
        Typed("FALSE", "\"FALSE\"");
        tree.ConvertString_FALSE_ToFalse = true;
        Typed("FALSE", "false");
        // With all options on, typed {} and [] become an empty object and array.
        Typed("{}", "{}");
        Typed("[]", "[]");
    }

    [Fact]
    public void ArrayChangesRenumberItems()
    {
        using var app = new MainFormDriver();
        app.Deserialize("{\"list\": [\"a\", \"b\", \"c\"]}");
        var list = app.Tree.Nodes[0].Nodes[0];

        app.Select(0, 1);
        app.Click("btnAddNodeAbove");
        // The new item is a Null with an empty value part, and later items are renumbered from
        // [2].
        Assert.Equal("[0] a : String, [1]  : Null, [2] b : String, [3] c : String", Labels(list));
        app.Select(0, 3);
        app.Click("btnAddNodeBelow");
        app.Select(0, 0);
        app.Click("btnDuplicateNode");
        // Below [3] adds a null at [4]; duplicating [0] puts the copy at the end, as [5], not
        // beside it.
        Assert.Equal("{\"list\":[\"a\",null,\"b\",\"c\",null,\"a\"]}", app.Serialize());
        Assert.Equal("[5] a : String", list.Nodes[5].Text);

        app.Select(0, 3);
        app.Click("btnMoveAbove");
        // The moved node stays selected under its new index: c goes from [3] to [2].
        Assert.Equal("[2] c : String", app.Tree.SelectedNode.Text);
        app.Select(0, 0);
        app.Click("btnMoveBelow");
        Assert.Equal("[1] a : String", app.Tree.SelectedNode.Text);
        app.Select(0, 5);
        app.Click("btnRemoveNode");
        Assert.Same(list, app.Tree.SelectedNode);

        Assert.Equal("{\"list\":[null,\"a\",\"c\",\"b\",null]}", app.Serialize());
    }

    [Fact]
    public void ObjectChangesReachOutput()
    {
        using var app = new MainFormDriver();
        app.Deserialize("{\"o\": {}, \"t\": true, \"s\": \"x\", \"l\": [1, 2]}");

        app.Select(0);
        app.Click("btnAddChildNode");
        // Adding a child selects the new node, so Edit Name acts on it at once.
        app.Click("btnEditName");
        app.EndLabelEdit("k");
        app.Select(3);
        app.Click("btnAddChildNode");
        Assert.Equal("[2]  : Null", app.Tree.SelectedNode.Text);
        app.Select(1);
        // Clearing turns a True into null, a String into the empty string and an Array into an
        // empty array.
        app.Click("btnClearNode");
        app.Select(2);
        app.Click("btnClearNode");
        app.Select(3);
        app.Click("btnClearNode");

        Assert.Equal("{\"o\":{\"k\":null},\"t\":null,\"s\":\"\",\"l\":[]}", app.Serialize());
    }

    [Fact]
    public void RootCanBeClearedButNotRemovedOrMoved()
    {
        using var app = new MainFormDriver();
        app.Deserialize("[1]");

        var root = app.Select();
        Assert.False(app.Get<Button>("btnRemoveNode").Enabled);
        Assert.False(app.Get<Button>("btnAddNodeAbove").Enabled);
        Assert.False(app.Get<Button>("btnMoveAbove").Enabled);
        Assert.False(app.Get<Button>("btnMoveBelow").Enabled);
        // Ctrl+Delete, which removes other nodes, empties the root array here and keeps the same
        // root node.
        app.Press(Keys.Control | Keys.Delete);

        Assert.Same(root, app.Tree.Nodes[0]);
        Assert.Equal("Root : Array", root.Text);
        Assert.Equal("[]", app.Serialize());
    }

    [Fact]
    public void ShortcutKeysRunTheirCommands()
    {
        using var app = new MainFormDriver();
        app.Deserialize("[\"a\", \"b\"]");

        app.Select(0);
        // Shift+Return adds a null above and selects it, Ctrl+Return adds one below that, and
        // Ctrl+D copies the selected null to the array's end.
        app.Press(Keys.Shift | Keys.Return);
        app.Press(Keys.Control | Keys.Return);
        app.Press(Keys.Control | Keys.D);
        Assert.Equal("[null,null,\"a\",\"b\",null]", app.Serialize());

        app.Select(3);
        // Delete clears b to the empty string, Ctrl+Delete removes the first null, and Insert on
        // the root adds a child whose value Return opens for editing.
        app.Press(Keys.Delete);
        app.Select(0);
        app.Press(Keys.Control | Keys.Delete);
        app.Select();
        app.Press(Keys.Insert);
        app.Press(Keys.Return);
        app.EndLabelEdit("v");

        Assert.Equal("[null,\"a\",\"\",null,\"v\"]", app.Serialize());
    }

    [Fact]
    public void ExpandAndCollapseButtons()
    {
        using var app = new MainFormDriver();
        app.Deserialize("{\"o\": {\"p\": [1]}}");
        var inner = app.Tree.Nodes[0].Nodes[0].Nodes[0];

        app.Click("btnCollapse");
        // Collapse folds every level, the root included, and Expand opens nested levels again down
        // to the innermost array.
        Assert.False(inner.IsExpanded);
        Assert.False(app.Tree.Nodes[0].IsExpanded);
        app.Click("btnExpand");
        Assert.True(inner.IsExpanded);
    }

    [Fact]
    public void ExpandButtonOnEmptyTreeDoesNothing()
    {
        using var app = new MainFormDriver();
        app.ShowTab("tabPageTree");

        // With no tree built, Expand does not fail and adds no nodes.
        app.Click("btnExpand");

        Assert.Empty(app.Tree.Nodes);
    }
}
