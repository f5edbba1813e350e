using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ClJsonEditor.Tests;

/// <summary>
/// Shows a MainForm in a temporary working folder, where it reads and writes ClJsonEditor.conf,
/// and drives it through its controls as a user would.
/// </summary>
sealed class MainFormDriver : IDisposable
{
    readonly string _previousFolder = Directory.GetCurrentDirectory();

    public string Folder { get; }
    public MainForm Form { get; private set; }

    public MainFormDriver()
    {
        Folder = Path.Combine(Path.GetTempPath(), "ClJsonEditor.Tests." + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Folder);
        Directory.SetCurrentDirectory(Folder);
        Form = Start();
    }

    public string ConfigPath => Path.Combine(Folder, "ClJsonEditor.conf");

    /// <summary>Shows a new main window, as the program's start does.</summary>
    public MainForm Start()
    {
        var form = new MainForm();
        form.Show();
        Application.DoEvents();
        return form;
    }

    /// <summary>
    /// Closes the window as the user does, then starts a new one in the same folder, with the
    /// settings file replaced by config where it is given.
    /// </summary>
    public MainForm Restart(string config = null)
    {
        Form.Close();
        if (config != null) File.WriteAllText(ConfigPath, config);
        Form = Start();
        return Form;
    }

    public T Get<T>(string name) where T : class => Form.Controls.Find(name, true).Single() as T;

    public ClTreeView Tree => Get<ClTreeView>("clTreeView1");
    public TabControl Tabs => Get<TabControl>("tabControl1");
    public TextBox Input => Get<TextBox>("txtInputJson");
    public TextBox Output => Get<TextBox>("txtOutput");

    /// <summary>The tree view's five edit options as 1 and 0, in the order of the option dialog.</summary>
    public string Options => string.Concat(new[] { Tree.ConvertLooksLikeNumberToNumber, Tree.ConvertBlankToNull,
        Tree.ConvertString_NULL_ToNull, Tree.ConvertString_TRUE_ToTrue, Tree.ConvertString_FALSE_ToFalse }.Select(b => b ? '1' : '0'));

    public void Click(string button) => Get<Button>(button).PerformClick();

    /// <summary>Selects a tab as a click on it does.</summary>
    public void ShowTab(string page) => Tabs.SelectTab(page);

    public void Deserialize(string json)
    {
        ShowTab("tabPageInput");
        Input.Text = json;
        Click("btnDeserialize");
    }

    public string Serialize()
    {
        ShowTab("tabPageTree");
        Click("btnSerialize");
        return Output.Text;
    }

    /// <summary>The node at the given child indices below Root, selected as a click on it does.</summary>
    public ClTreeNode Select(params int[] path)
    {
        ShowTab("tabPageTree");
        TreeNode node = Tree.Nodes[0];
        foreach (int i in path) node = node.Nodes[i];
        Tree.SelectedNode = (ClTreeNode)node;
        return (ClTreeNode)node;
    }

    public ToolStripMenuItem MenuItem(string top, string item)
    {
        var menu = (ToolStripMenuItem)Form.MainMenuStrip.Items[top];
        return (ToolStripMenuItem)menu.DropDownItems[item];
    }

    /// <summary>Presses a key on the tree view.</summary>
    public void Press(Keys keys) => Raise(Tree, "OnKeyDown", new KeyEventArgs(keys));

    /// <summary>Ends a label edit with the typed text, or cancels it with null.</summary>
    public void EndLabelEdit(string label) =>
        Raise(Tree, "OnAfterLabelEdit", new NodeLabelEditEventArgs(Tree.SelectedNode, label) { CancelEdit = label == null });

    static void Raise(object target, string method, EventArgs e) =>
        target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
            .Invoke(target, new object[] { e });

    /// <summary>Runs open, which shows a modal dialog, and acts on the dialog once it is shown.</summary>
    public static void WithDialog<T>(Action open, Action<T> inside) where T : Form
    {
        Exception failure = null;
        using var timer = new Timer { Interval = 20 };
        timer.Tick += (s, e) =>
        {
            var dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
            if (dialog == null) return;
            timer.Stop();
            try { inside(dialog); }
            catch (Exception ex) { failure = ex; }
            finally { dialog.Close(); }
        };
        timer.Start();
        open();
        Assert.False(timer.Enabled, typeof(T).Name + " was not shown");
        if (failure != null) throw failure;
    }

    public void Dispose()
    {
        Form.Dispose();
        Directory.SetCurrentDirectory(_previousFolder);
        Directory.Delete(Folder, true);
    }
}
