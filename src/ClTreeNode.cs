/*
 * A WinForms tree node that carries one JSON value: Kind holds its JsonValueKind, Value its scalar
 * content (a string, a number, or the text "true", "false" or "null"), Order its index inside an
 * Array parent, and the inherited Name the key shown for an Object member. The Can... properties
 * decide which edits apply; each edit method checks its matching property first and does nothing,
 * or returns the node itself, when it is false. Edits end by refreshing Text through UpdateLabel.
 * Moves clone the node, remove the original and insert the clone, so callers must go on with the
 * returned node.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Unicode;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;

namespace ClJsonEditor;

/// ------------------------------------------------------------------
/// 
/// <summary>
/// ツリービューのノードクラス
/// </summary>
/// 
/// ------------------------------------------------------------------
public class ClTreeNode : TreeNode
{
    /// <summary>
    /// 値
    /// </summary>
	public object Value {get; set;}

    /// <summary>
    /// 順番
    /// </summary>
	public string? Order { get; set; }

    /// <summary>
    /// 値の種類
    /// </summary>
	public JsonValueKind Kind { get; set;}

    /// <summary>
    /// 親ノード
    /// </summary>
	public new ClTreeNode Parent {
		// The cast assumes every parent is a ClTreeNode; a top-level node gets null, which the
		// Can... checks use to spot the root.
		get { return (ClTreeNode)base.Parent; }
	}

    /// <summary>
    /// 兄ノードのリスト
    /// </summary>
    public TreeNodeCollection Brothers
	{
		get {
			// Null for a top-level node despite the ! operator, since base.Parent is null there;
			// the tree view's own top-level collection is never returned.
			return base.Parent?.Nodes!;
		}
	}

    /// <summary>
    /// 「値」を編集できるか
    /// </summary>
	public bool CanEditValue {
		get {
			// Containers hold their content in child nodes, so only the other kinds (String,
			// Number, True, False, Null, and also Undefined) have an editable value.
			if (Kind == JsonValueKind.Object) {
				return false;
            }

            if (Kind == JsonValueKind.Array)
            {
                return false;
            }

            return true;
        }
    }

    /// <summary>
    /// 「名前」を編集できるか
    /// </summary>
    public bool CanEditName
    {
        get
        {
            ClTreeNode? parent = this.Parent;
            // Only members of an Object have a name; Array elements are identified by Order, and a
            // top-level node by neither.
            if (parent == null)
            {
                return false;
            }
            return parent.Kind == JsonValueKind.Object;
        }
    }

    /// <summary>
    /// ノードを削除できるか（最上位のノードを除く）
    /// </summary>
    public bool CanRemoveNode {
		get {
			if (this.Parent == null) {
				return false;
            }
			return true;
        }
    }

    /// <summary>
    /// 兄ノードを追加できるか（最上位のノードを除く）
    /// </summary>
	public bool CanAddBrotherNode {
		get {
			// A top-level node has no Brothers collection to insert into, so siblings can only be
			// added under a parent.
			if (this.Parent == null) {
				return false;
            }

			return true;
        }
    }

    /// <summary>
    /// 子ノードを追加できるか
    /// </summary>
	public bool CanAddChildNode {
		get {
            if (this.Kind == JsonValueKind.Object)
            {
                return true;
            }

            if (this.Kind == JsonValueKind.Array)
            {
                return true;
            }

            return false;
		}
	}

    /// <summary>
    /// 兄ノードという並びの上に移動できるか
    /// </summary>
    public bool CanMoveAbove {
		get {
			// With no Brothers, as for a top-level node, the ?? 0 makes the index 0, so the answer
			// is false, just as it is for a first child.
			int nIndex = this.Brothers?.IndexOf(this) ?? 0;
			return (0 < nIndex);
		}
	}

    /// <summary>
    /// 兄ノードという並びの下に移動できるか
    /// </summary>
	public bool CanMoveBelow {
		get {
			if (this.Brothers == null) {
				return false;
			}

			// Example: with three siblings, a node at index 1 can move below (1 < 2), while the
			// one at index 2 cannot.
			return (this.Brothers.IndexOf(this) < (this.Brothers.Count - 1));
		}
	}

    /// <summary>
    /// ノードをObjectに型変換できるか
    /// </summary>
	public bool CanConvertToObject {
		get {
			// Only an empty container may change kind, so no child nodes are dropped; a String
			// node's Value must be non-null because of the ToString call below.
			if (this.Kind == JsonValueKind.Array) {
				if (this.Nodes.Count == 0) {
					return true;
				}
			}

			if (this.Kind == JsonValueKind.String) {
                if (this.Value.ToString()! == "")
                {
                    return true;
                }
            }

            if (this.Kind == JsonValueKind.Null) {
				return true;
            }

			return false;
		}
	}

    /// <summary>
    /// ノードをArrayに型変換できるか
    /// </summary>
	public bool CanConvertToArray {
		get {
            if (this.Kind == JsonValueKind.Object)
            {
                if (this.Nodes.Count == 0)
                {
                    return true;
                }
            }

            if (this.Kind == JsonValueKind.String)
            {
                if (this.Value.ToString()! == "")
                {
                    return true;
                }
            }

            if (this.Kind == JsonValueKind.Null)
            {
                return true;
            }

            return false;
		}
	}

    /// <summary>
    /// ノードをStringに型変換できるか
    /// </summary>
	public bool CanConvertToString {
		get {
            // Every kind except String qualifies, containers only while empty; True becomes
            // "true", Null "null" and a Number its digits through ConvertToString.
            if (this.Kind == JsonValueKind.String)
            {
                return false;
            }

            if (this.Kind == JsonValueKind.Object)
            {
                if (this.Nodes.Count != 0)
                {
                    return false;
                }
            }

            if (this.Kind == JsonValueKind.Array)
            {
                if (this.Nodes.Count != 0)
                {
                    return false;
                }
            }

            return true;
		}
	}

    /// <summary>
    /// ノードをNumberに型変換できるか
    /// </summary>
    public bool CanConvertToNumber
    {
        get
        {
            // Only String nodes can become numbers; an existing Number, a boolean or Null cannot.
            if (this.Kind == JsonValueKind.String)
            {
                double dValue;
                // The text is read with the invariant culture, as JSON writes numbers, whatever the
                // machine's culture. "1e3" is accepted.
                if (double.TryParse(this.Value.ToString()!, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out dValue))
                {
                    return true;
                }

                long nValue;
                if (long.TryParse(this.Value.ToString()!, out nValue))
                {
                    return true;
                }
            }

            return false;
        }
    }

    /// <summary>
    /// ノードをTrueに型変換できるか
    /// </summary>
    public bool CanConvertToTrue {
		get {
            if (this.Kind == JsonValueKind.String)
            {
                // ToLower makes the match case-insensitive, so "TRUE" and "True" qualify; a node
                // that is already True does not.
                if (this.Value.ToString()!.ToLower() == "true")
                {
                    return true;
                }
            }

            if (this.Kind == JsonValueKind.False)
            {
                return true;
            }

            if (this.Kind == JsonValueKind.Null)
            {
                return true;
            }

            return false;
		}
	}

    /// <summary>
    /// ノードをFalseに型変換できるか
    /// </summary>
	public bool CanConvertToFalse {
		get {
            // Mirrors CanConvertToTrue: strings equal to "false" in any case, True and Null
            // qualify, while False itself does not.
            if (this.Kind == JsonValueKind.String)
            {
                if (this.Value.ToString()!.ToLower() == "false")
                {
                    return true;
                }
            }

            if (this.Kind == JsonValueKind.True)
            {
                return true;
            }

            if (this.Kind == JsonValueKind.Null)
            {
                return true;
            }

            return false;
        }
	}

    /// <summary>
    /// ノードをNullに型変換できるか
    /// </summary>
	public bool CanConvertToNull {
		get {
            // Empty containers, empty or "null" strings and both booleans qualify; Number never
            // does, and Null is excluded because it already is one.
            if (this.Kind == JsonValueKind.Object)
            {
                if (this.Nodes.Count == 0)
                {
                    return true;
                }
            }

            if (this.Kind == JsonValueKind.Array)
            {
                if (this.Nodes.Count == 0)
                {
                    return true;
                }
            }

            if (this.Kind == JsonValueKind.String)
            {
                if (this.Value.ToString()! == "")
                {
                    return true;
                }

                if (this.Value.ToString()!.ToLower() == "null")
                {
                    return true;
                }
            }

            if (this.Kind == JsonValueKind.True)
            {
                return true;
            }

            if (this.Kind == JsonValueKind.False)
            {
                return true;
            }

            return false;
        }
	}

    public ClTreeNode() : base()
		{ }

    public ClTreeNode(string label) : base(label)
        { }

    /// ------------------------------------------------------------------
    /// <summary>
    /// ノードをクローンします。
    /// </summary>
    /// ------------------------------------------------------------------
    public ClTreeNode Clone()
    {
        // Builds a deep copy: child nodes are cloned recursively, while Value and Tag are shared
        // references rather than copies.
        ClTreeNode newNode = new ClTreeNode();
        newNode.Text = Text;
        newNode.Name = Name;
        newNode.ImageIndex = ImageIndex;
        newNode.SelectedImageIndex = SelectedImageIndex;
        newNode.StateImageIndex = StateImageIndex;
        newNode.ToolTipText = ToolTipText;
        newNode.ContextMenu = ContextMenu;
        newNode.ContextMenuStrip = ContextMenuStrip;

        int nCount = Nodes?.Count ?? 0;
        if (nCount > 0)
        {
            for (int i = 0; i < nCount; i++)
            {
                // Every child must be a ClTreeNode for this cast to succeed.
                ClTreeNode node = (ClTreeNode)Nodes[i];
                newNode.Nodes.Add(node.Clone());
            }
        }

        newNode.Checked = Checked;
        newNode.Tag = Tag;

        newNode.Value = Value;
        newNode.Order = Order;
        newNode.Kind = Kind;

        return newNode;
    }

    /// ------------------------------------------------------------------
    /// <summary>
	/// 表示名を更新する
	/// </summary>
    /// ------------------------------------------------------------------
	public string UpdateLabel()
	{
		// Example: Name "age", Value 42, Kind Number gives "age -> 42 : Number"; an Array element
		// with Order "2", Value "" and Kind Null gives "[2]  : Null" with two spaces; a node with
		// no Name, Order or Value gives " : Object".
		string strLabel = "";
		if ((Name != null) && (Name != "")) {
			strLabel = Name;
		}
		else {
			// Order is used only when there is no Name, so a named node never shows an index.
			if (Order != null) {
				strLabel = "[" + Order + "] ";
			}
		}

		if (Value != null) {
			// The arrow only separates a name from the value; an index label already ends with a
			// space.
			if ((Name != null) && (Name != ""))
			{
				strLabel += " -> ";
			}

			strLabel += Value.ToString();
		}

		strLabel += " : " + Kind.ToString();

		Text = strLabel;

		return strLabel;
	}


    /// ------------------------------------------------------------------
    /// <summary>
    /// ノードをクリアする。
    /// </summary>
    /// ------------------------------------------------------------------
    public ClTreeNode ClearNode()
    {
        // Children are removed first, so an Object or Array keeps its Kind but ends up empty.
        Nodes.Clear();

        // A top-level node keeps its Value; every other node's Value is blanked.
        if (this.Parent != null)
        {
            this.Value = "";
        }

        // Booleans become Null with Value "", while String and Number keep their Kind with the
        // empty Value.
        if ((Kind == JsonValueKind.False) || (Kind == JsonValueKind.True))
        {
            this.Kind = JsonValueKind.Null;
        }

        UpdateLabel();

        return this;
    }

    /// ------------------------------------------------------------------
    /// <summary>
    /// 子ノードを追加します。
    /// </summary>
    /// <returns>追加したノード</returns>
    /// ------------------------------------------------------------------
    public ClTreeNode AddChildNode()
	{
		// Returns this rather than null when the node is not a container, so callers can compare
		// the result with the node to detect a refusal.
		if (CanAddChildNode == false)
        {
			return this;
        }

        ClTreeNode newNode = new ClTreeNode();
        // New children start as Null with an empty Value, ready to be edited or converted.
        newNode.Kind = JsonValueKind.Null;

		// An Object child gets no Name here, so its label is just " : Null" until a name is given.
		if (Kind == JsonValueKind.Object) {
			newNode.Value = "";
		}

		if (Kind == JsonValueKind.Array) {
			// Nodes.Count is read before the Add below, so the index is the next free one: with
			// three elements the new one gets "3".
			newNode.Order = Nodes.Count.ToString();
			newNode.Value = "";
        }

        newNode.UpdateLabel();

        Nodes.Add(newNode);

		return newNode;
    }

    /// ------------------------------------------------------------------
    /// <summary>
    /// 兄ノードという並びの上にノードを追加します。
    /// </summary>
    /// <returns>追加したノード</returns>
    /// ------------------------------------------------------------------
    public ClTreeNode AddNodeAbove()
    {
        if (CanAddBrotherNode == false)
        {
            return this;
        }

        // Example: siblings [A, B] in an Array, called on B at index 1: the new node goes to index
        // 1, B moves to 2, and renumbering gives Orders 0, 1 and 2.
        int index = Brothers.IndexOf(this);
        ClTreeNode newNode = new ClTreeNode();
        newNode.Kind = JsonValueKind.Null;
        newNode.Value = "";
        newNode.UpdateLabel();
        Brothers.Insert(index, newNode);

        // Only Array siblings carry Order; every sibling is renumbered and relabelled because all
        // indexes from the insert point onward shift.
        if (Parent?.Kind == JsonValueKind.Array)
        {
            int n = 0;
            foreach (ClTreeNode node in Brothers)
            {
                node.Order = n.ToString();
                node.UpdateLabel();
                n++;
            }
        }

        return newNode;
    }

    /// ------------------------------------------------------------------
    /// <summary>
    /// 兄ノードという並びの下にノードを追加します。
    /// </summary>
    /// <returns>追加したノード</returns>
    /// ------------------------------------------------------------------
    public ClTreeNode AddNodeBelow()
    {
        if (CanAddBrotherNode == false)
        {
            return this;
        }

        // Inserting at index + 1 puts the new node right after this one; for the last sibling that
        // is the end of the collection.
        int index = Brothers.IndexOf(this);
        ClTreeNode newNode = new ClTreeNode();
        newNode.Kind = JsonValueKind.Null;
        newNode.Value = "";
        newNode.UpdateLabel();
        Brothers.Insert(index + 1, newNode);

        if (Parent?.Kind == JsonValueKind.Array)
        {
            int n = 0;
            foreach (ClTreeNode node in Brothers)
            {
                node.Order = n.ToString();
                node.UpdateLabel();
                n++;
            }
        }

        return newNode;
    }

    /// ------------------------------------------------------------------
    /// <summary>
    /// 兄ノードという並びの上へ移動します。
    /// </summary>
    /// ------------------------------------------------------------------
    public ClTreeNode MoveAbove()
    {
        if (CanMoveAbove == false)
        {
            return this;
        }

        // The collection is kept before Remove, because afterwards this node's Parent and Brothers
        // are null.
        TreeNodeCollection broNodes = Brothers;
        int index = broNodes.IndexOf(this);

        // The move clones and reinserts, so the original node is detached and the returned clone
        // is what stays in the tree. Example: [A, B, C] with C at index 2 becomes [A, B] after
        // Remove, then the clone is inserted at 1, giving [A, C, B].
        ClTreeNode newNode = this.Clone();
        this.Remove();
        broNodes.Insert(index - 1, newNode);

        if (newNode.Parent?.Kind == JsonValueKind.Array)
        {
            int n = 0;
            foreach (ClTreeNode node in broNodes)
            {
                node.Order = n.ToString();
                node.UpdateLabel();
                n++;
            }
        }

        // Clone does not copy the expanded state, so the moved node and all its descendants are
        // expanded to keep them visible.
        newNode.ExpandAll();

        return newNode;
    }

    /// ------------------------------------------------------------------
    /// <summary>
    /// 兄弟の並びの下へ移動します。
    /// </summary>
    /// ------------------------------------------------------------------
    public ClTreeNode MoveBelow()
    {
        if (CanMoveBelow == false)
        {
            return this;
        }

        TreeNodeCollection broNodes = Brothers;
        int index = broNodes.IndexOf(this);

        ClTreeNode newNode = this.Clone();
        this.Remove();
        // Example: [A, B, C] with A at index 0 becomes [B, C] after Remove; inserting the clone at
        // 1 gives [B, A, C].
        broNodes.Insert(index + 1, newNode);

        if (newNode.Parent?.Kind == JsonValueKind.Array)
        {
            int n = 0;
            foreach (ClTreeNode node in broNodes)
            {
                node.Order = n.ToString();
                node.UpdateLabel();
                n++;
            }
        }

        newNode.ExpandAll();

        return newNode;
    }

    /// ------------------------------------------------------------------
    /// <summary>
    /// Object型に型変換する。
    /// </summary>
    /// ------------------------------------------------------------------
    public void ConvertToObject()
	{
		if (CanConvertToObject == false) {
            return;
        }

		// Only Kind changes; Value stays as it was, for example "" or "null", and UpdateLabel
		// still shows it.
		Kind = JsonValueKind.Object;
        UpdateLabel();
    }

    /// ------------------------------------------------------------------
    /// <summary>
    /// Array型に型変換する。
    /// </summary>
    /// ------------------------------------------------------------------
    public void ConvertToArray()
    {
        if (CanConvertToArray == false)
        {
            return;
        }

        // As with ConvertToObject, Value is left as it was.
        Kind = JsonValueKind.Array;
        UpdateLabel();
    }

	/// ------------------------------------------------------------------
	/// <summary>
	/// String型に型変換する。
	/// </summary>
	/// ------------------------------------------------------------------
	public void ConvertToString()
	{
		if (CanConvertToString == false) {
			return;
		}

		Kind = JsonValueKind.String;
		// Uses the text form of Value. A Null node made by ConvertToNull becomes the string
		// "null", a Number 42 becomes "42", and an empty container, which has no Value, becomes "".
		Value = Value?.ToString() ?? "";
		UpdateLabel();
	}

    /// ------------------------------------------------------------------
    /// <summary>
    /// Number型に型変換する。
    /// </summary>
    /// ------------------------------------------------------------------
    public void ConvertToNumber()
    {
        if (CanConvertToNumber == false)
        {
            return;
        }

        // Kind is set before parsing, and Value becomes a long or a double: "42" gives 42 as a
        // long, "3.5" gives 3.5, and "1,000" gives 1000 as a double, since the long parse rejects
        // the comma.
        Kind = JsonValueKind.Number;

        long nLong;
        // long is tried first, so integral text such as "42" is stored as a long and keeps every
        // digit; other text is read as a double with the invariant culture, as JSON writes it.
        if (long.TryParse(Value.ToString(), out nLong))
        {
            Value = nLong;
        }
        else
        {
            double nValue;
            if (double.TryParse(Value.ToString(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out nValue))
            {
                Value = nValue;
            }
            else {
                // Zero is the fallback when neither parse succeeds.
                Value = 0;
            }
        }

        UpdateLabel();
    }

    /// ------------------------------------------------------------------
    /// <summary>
    /// True型に型変換する。
    /// </summary>
    /// ------------------------------------------------------------------
    public void ConvertToTrue()
	{
		if (CanConvertToTrue == false) {
			return;
		}

		Kind = JsonValueKind.True;
		// Value holds the text "true", not a bool, so the label reads "name -> true : True".
		Value = "true";
        UpdateLabel();
    }

    /// ------------------------------------------------------------------
    /// <summary>
    /// False型に型変換する。
    /// </summary>
    /// ------------------------------------------------------------------
    public void ConvertToFalse()
	{
		if (CanConvertToFalse == false) {
            return;
        }

		Kind = JsonValueKind.False;
		// Stored as text, matching ConvertToTrue.
		Value = "false";
        UpdateLabel();
    }

    /// ------------------------------------------------------------------
    /// <summary>
    /// Null型に型変換する。
    /// </summary>
    /// ------------------------------------------------------------------
    public void ConvertToNull()
	{
		if (CanConvertToNull == false) {
			return;
		}

		Kind = JsonValueKind.Null;
		// Value becomes the text "null" rather than a null reference, so UpdateLabel shows "null"
		// after the name.
		Value = "null";
		UpdateLabel();
    }
}
