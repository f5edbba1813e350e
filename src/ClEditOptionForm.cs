/*
 * Dialog that edits the five conversion flags of a ClTreeView in place: the constructor copies
 * each flag into its check box, and each check box handler writes its new state straight back, so
 * changes take effect at once with no separate confirm step.
 */
using System;
using System.Windows.Forms;

namespace ClJsonEditor;

public partial class ClEditOptionForm : Form
{
    private ClTreeView _treeView;

    public ClEditOptionForm(ClTreeView treeView)
    {
        InitializeComponent();

        _treeView = treeView;

        // Setting Checked here already raises CheckedChanged, which writes the same value back to
        // the tree view, so _treeView must be assigned first.
        cbConvNumber.Checked = treeView.ConvertLooksLikeNumberToNumber;
        cbConvBlank.Checked = treeView.ConvertBlankToNull;
        cbConvNull.Checked = treeView.ConvertString_NULL_ToNull;
        cbConvTrue.Checked = treeView.ConvertString_TRUE_ToTrue;
        cbConvFalse.Checked = treeView.ConvertString_FALSE_ToFalse;
    }

    private void cbConvNumber_CheckedChanged(object sender, EventArgs e)
    {
        _treeView.ConvertLooksLikeNumberToNumber = ((CheckBox)sender).Checked;
    }

    private void cbConvBlank_CheckedChanged(object sender, EventArgs e)
    {
        _treeView.ConvertBlankToNull = ((CheckBox)sender).Checked;
    }

    private void cbConvNull_CheckedChanged(object sender, EventArgs e)
    {
        _treeView.ConvertString_NULL_ToNull = ((CheckBox)sender).Checked;
    }

    private void cbConvTrue_CheckedChanged(object sender, EventArgs e)
    {
        _treeView.ConvertString_TRUE_ToTrue = ((CheckBox)sender).Checked;
    }

    private void cbConvFalse_CheckedChanged(object sender, EventArgs e)
    {
        _treeView.ConvertString_FALSE_ToFalse = ((CheckBox)sender).Checked;
    }
}
