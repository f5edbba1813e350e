using System;
using System.Text.Json;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

namespace ClJsonEditor
{
    /// <summary>
    /// TreeView for json data
    /// </summary>
    public class ClTreeView : TreeView
    {
        bool _isEditingObjectItemName = false;
        bool _convertLooksLikeNumberToNumber = false;
        bool _convertBlankToNull = false;
        bool _convertString_NULL_ToNull = false;
        bool _convertString_TRUE_ToTrue = false;
        bool _convertString_FALSE_ToFalse = false;
        System.ComponentModel.IContainer components;

        public  string  LabelBuffer                     { get => _labelBuffer; set => _labelBuffer = value; }
        public  bool    IsEditingObjectItemName         { get => _isEditingObjectItemName; set => _isEditingObjectItemName = value; }
        public  bool    ConvertLooksLikeNumberToNumber  { get => _convertLooksLikeNumberToNumber; set => _convertLooksLikeNumberToNumber = value; }
        public  bool    ConvertBlankToNull              { get => _convertBlankToNull; set => _convertBlankToNull = value; }
        public  bool    ConvertString_NULL_ToNull       { get => _convertString_NULL_ToNull; set => _convertString_NULL_ToNull = value; }
        public  bool    ConvertString_TRUE_ToTrue       { get => _convertString_TRUE_ToTrue; set => _convertString_TRUE_ToTrue = value; }
        public  bool    ConvertString_FALSE_ToFalse     { get => _convertString_FALSE_ToFalse; set => _convertString_FALSE_ToFalse = value; }

        /// <summary>
        /// Selected node.
        /// If not a member of ClTreeNode type, handled as null.
        /// </summary>
        new public ClTreeNode SelectedNode                                  { get => (ClTreeNode)base.SelectedNode; set => base.SelectedNode = value; }

        /// <summary>
        /// This buffer is used to reset the node label during editing.
        /// </summary>
        string _labelBuffer = ""; 

        /// <summary>
        /// Constructor
        /// </summary>
        public ClTreeView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the JsonDocument to be created into a TreeView
        /// </summary>
        /// <param name="jd">JsonDocument to be set</param>
        public void SetJsonDocument(in JsonDocument jd)
        {
            // A null document leaves the current tree unchanged instead of clearing it.
            if(jd == null) return;

            Nodes.Clear();

            ClTreeNode rootNode = new ClTreeNode();
            rootNode.Value      = "Root";
            rootNode.Kind       = (jd.RootElement.ValueKind == JsonValueKind.Array) ? JsonValueKind.Array : JsonValueKind.Object;
            rootNode.UpdateLabel();

            JsonElement jsonElement = jd.RootElement;
            AddNodeFromJsonElementRecursively(ref rootNode, in jsonElement);

            Nodes.Add(rootNode);            
        }

        /// <summary>
        /// Convert the entire tree view or the node specified in an argument to an object
        /// </summary>
        /// <param name="originNode">If specified, it is treated as the origin and converted to an object</param>
        /// <returns>Object converted from the TreeView</returns>
        public object GetJsonObject(ClTreeNode originNode = null ) 
        {
            object rootObject = null;

            foreach ( var node in Nodes )
            {
                // Each pass overwrites rootObject, so with no originNode only the last top-level
                // node is returned; with an originNode the same subtree is converted once per
                // top-level node and nothing is converted when the tree is empty.
                ClTreeNode sourceNode = (originNode != null) ? originNode : (ClTreeNode)node;
                rootObject =  ExtractObjectFromNodeRecursively(sourceNode);
            }

            return rootObject;
        }

        /// <summary>
        /// Expand all nodes.
        /// Note that it may be time consuming if there are many nodes.
        /// </summary>
        public void ExpandAll()
        {
            BeginUpdate();

            base.ExpandAll();
            if (Nodes.Count > 0) Nodes[0].EnsureVisible();

            EndUpdate();
        }

        /// <summary>
        /// Adds a node by tracing the Json data in order from the TreeNode.
        /// </summary>
        /// <param name="targetNode">Node to which values are added</param>
        /// <param name="sourceElem">Json data</param>
        (string, JsonValueKind) AddNodeFromJsonElementRecursively(ref ClTreeNode targetNode, in JsonElement sourceElem)
        {
            switch(sourceElem.ValueKind)
            {
                case JsonValueKind.Object:
                    foreach ( var jp in sourceElem.EnumerateObject()) 
                    {
                        ClTreeNode tn       = new ClTreeNode();                     
                        (var v, var k)      = AddNodeFromJsonElementRecursively(ref tn, jp.Value);
                        tn.Kind             = k;
                        tn.Name             = jp.Name;
                        // Containers carry no Value of their own; their content lives only in the
                        // child nodes added by the recursive call.
                        if((k != JsonValueKind.Object) && (k != JsonValueKind.Array)) tn.Value = v;
                        tn.UpdateLabel();
                        targetNode.Nodes.Add(tn);
                    }
                    break;

                case JsonValueKind.Array:
                    foreach ( var v in sourceElem.EnumerateArray().Select( (value, index) => new { value, index } ) )
                    {
                        ClTreeNode tn       = new ClTreeNode();
                        (var value, var k)  = AddNodeFromJsonElementRecursively(ref tn, v.value);
                        tn.Kind             = k;
                        // Order is the zero-based position in the source array; for a 3-element
                        // array the children get "0", "1" and "2".
                        tn.Order            = v.index.ToString();
                        if((k != JsonValueKind.Object) && (k != JsonValueKind.Array)) tn.Value = value; 
                        tn.UpdateLabel();
                        targetNode.Nodes.Add(tn);
                    }
                    break;
 
                case JsonValueKind.Number:
                    // An integer that fits a long is read as one, so it keeps every digit. Other
                    // numbers are read as a double; an integral double such as 3.0 prints as "3"
                    // and is kept as a long string, while 2.5 stays "2.5".
                    if(sourceElem.TryGetInt64(out long n))
                        return (n.ToString(), sourceElem.ValueKind);
                    double val = sourceElem.GetDouble();
                    // Large integral doubles may print in exponent form, such as "1E+20", which
                    // long.TryParse rejects, so they fall through to the double text.
                    if(long.TryParse(val.ToString(), out long i))
                        return (i.ToString(), sourceElem.ValueKind);
                    else
                        return (val.ToString(), sourceElem.ValueKind);

                case JsonValueKind.String:
                    return (sourceElem.GetString(), sourceElem.ValueKind);

                case JsonValueKind.True:
                    return ("true", sourceElem.ValueKind );

                case JsonValueKind.False:
                    return ("false", sourceElem.ValueKind );

                case JsonValueKind.Null:
                    return ("null", sourceElem.ValueKind );

                default:
                    return ("unknown", sourceElem.ValueKind );
            }

            // Only Object and Array reach this point, and their callers ignore the returned text.
            return ("", sourceElem.ValueKind);
        }

        /// <summary>
        /// Converts the tree view into an object
        /// </summary>
        /// <param name="sourceNode">TreeNode</param>
        object ExtractObjectFromNodeRecursively( ClTreeNode sourceNode)
        {
            object targetObject = null;

            if(sourceNode.Kind == JsonValueKind.Object)
            {
                var dict = new Dictionary<string, object>();
                foreach( ClTreeNode tn in sourceNode.Nodes )
                {
                    object v = ExtractObjectFromNodeRecursively(tn);
                    // Dictionary.Add throws on a duplicate key, so two sibling members renamed to
                    // the same Name make the whole conversion fail.
                    dict.Add(tn.Name, v );
                }
                targetObject = dict;
            }
            else if(sourceNode.Kind == JsonValueKind.Array)
            {
                List<object> list = new List<object>();
                foreach ( ClTreeNode tn in sourceNode.Nodes )
                {
                    var v = ExtractObjectFromNodeRecursively(tn);
                    list.Add(v);
                }
                targetObject = list;
            }
            else if(sourceNode.Kind == JsonValueKind.Number)
            {
                targetObject = sourceNode.Value;

                // Values set from a typed long or from text both go through their string form;
                // "12" becomes long 12, "1.5" becomes double 1.5, and text that parses as neither
                // stays a string.
                if(long.TryParse(targetObject.ToString(), out long i))
                    targetObject = i;
                else if(double.TryParse(targetObject.ToString(), out double d))
                    targetObject = d;
           }
           else if(sourceNode.Kind == JsonValueKind.String)
           {
                // Only surrounding double quotes are stripped, so a value typed as "abc" with
                // quotes is stored as abc.
                targetObject = ((string)sourceNode.Value).Trim(new char[] {'\"'});
           }
           else if(sourceNode.Kind == JsonValueKind.True)
           {
                targetObject = true;
            }
            else if(sourceNode.Kind == JsonValueKind.False)
            {
                targetObject = false;
            }
            else if(sourceNode.Kind == JsonValueKind.Null)
            {
                targetObject = null;
            }
            else
            {                
                targetObject = "unknown";
            }

            return targetObject;
        }

        /// <summary>
        /// Duplicates a child node immediately below the specified node
        /// </summary>
        /// <param name="node">Target node, duplicated Node is a child node</param>
        public void DuplicateSelectedNode( ClTreeNode node )
        {
            if(node == null) return;
            if(!node.CanAddBrotherNode) return;
            ClTreeNode clonedNode = node.Clone();

            // For arrays, do not use the 'order' of the original node
            // Instead, assigns the order in the order in which the nodes are duplicated
            if(node.Parent.Kind == JsonValueKind.Array) clonedNode.Order = node.Parent.Nodes.Count.ToString(); 

            clonedNode.ExpandAll();
            clonedNode.UpdateLabel();
            // The copy is always appended at the end of the parent, not directly after the
            // original.
            node.Parent.Nodes.Add(clonedNode);

            SelectedNode = clonedNode;
        }

        /// <summary>
        /// Change the specified node to the editing state of its value
        /// </summary>
        /// <param name="node">Target node</param>
        public void BeginEditingNodeValue( ClTreeNode node )
        {
            if(node == null) return;
            if(!node.CanEditValue) return;

            LabelEdit = true;

            // The display text is saved so a cancelled edit can put it back in LabelWasEdited.
            LabelBuffer = node.Text;

            // The label shows the raw value while editing, so the user edits the value rather than
            // the combined display text.
            node.Text = (node.Value?.ToString()) ?? "";
            node.BeginEdit();
        }

        /// <summary>
        /// Change the specified node to the editing state of its name.
        /// The value of the node does not change.
        /// </summary>
        /// <param name="node">Target node</param>
        public void BeginEditingNodeName( ClTreeNode node )
        {
            if(node == null) return;
            if(!node.CanEditName) return;

            // This flag routes the next LabelWasEdited call to the name branch; it is reset on
            // both commit and cancel.
            _isEditingObjectItemName = true;
            LabelEdit = true;

            LabelBuffer = node.Name;

            node.Text = (node.Name?.ToString()) ?? "";
            node.BeginEdit();
        }

        /// <summary>
        /// Clear the contents of the specified node
        /// </summary>
        /// <param name="node">Target node</param>
        public void ClearNode( ClTreeNode node )
        {
            if(node == null) return;
            node.ClearNode();
        }

        /// <summary>
        /// Removes the specified node from the TreeView
        /// </summary>
        /// <param name="node">Target node</param>
        public void RemoveNode( ClTreeNode node )
        {
            if(node == null) return;
            if(!node.CanRemoveNode) return;

            // Selection moves to the parent before removal so the control does not pick a
            // neighbouring node on its own.
            SelectedNode = node.Parent;
            node.Remove();
        }

        /// <summary>
        /// Adds a child node to the specified node
        /// </summary>
        /// <param name="node">Target node</param>
        public void AddChildNode( ClTreeNode node )
        {
            if(node == null) return;
            if(!node.CanAddChildNode) return;

            var newNode = node.AddChildNode();

            SelectedNode = newNode;
        }

        /// <summary>
        /// Adds a node below the specified node
        /// </summary>
        /// <param name="node">Target node</param>
        public void AddNodeBelow( ClTreeNode node)
        {
            if(node == null) return;
            if(!node.CanAddBrotherNode) return;

            var newNode = node.AddNodeBelow();

            SelectedNode = newNode;
        }

        /// <summary>
        /// Add a node above the specified node
        /// </summary>
        /// <param name="node">Target node</param>
        public void AddNodeAbove( ClTreeNode node )
        {
            if(node == null) return;
            if(!node.CanAddBrotherNode) return;

            var newNode = node.AddNodeAbove();

            SelectedNode = newNode;
        }

        /// <summary>
        /// Move the specified node so that it appears to be above the previous node
        /// </summary>
        /// <param name="node">Target node</param>
        public void MoveNodeAbove(ClTreeNode node)
        {
            if(node == null) return;
            if(!node.CanMoveAbove) return;

            var movedNode = node.MoveAbove();

            SelectedNode = movedNode;
        }

        /// <summary>
        /// Moves the specified node so that it appears to be below the next node
        /// </summary>
        /// <param name="node">Target node</param>
        public void MoveNodeBelow(ClTreeNode node)
        {
            if(node == null) return;
            if(!node.CanMoveBelow) return;

            var movedNode = node.MoveBelow();

            SelectedNode = movedNode;
        }

        /// <summary>
        /// Processes the entered text and reflects the result in the node value.
        /// This takes into account the differences in processing between node names and values , and how they are treated depending on the entered text.
        /// </summary>
        /// <param name="e">Edited node information</param>
        public void LabelWasEdited( NodeLabelEditEventArgs e )
        {
            ClTreeNode node = (ClTreeNode)e.Node;

            // A null Label means the user left the text unchanged, which is handled the same as a
            // cancel.
            if(e.CancelEdit || e.Label == null) // Restore the aspect of the node if the change is canceled
            {
                node.Text = LabelBuffer;
                node.UpdateLabel();
                _isEditingObjectItemName = false;
                LabelEdit = false;
                return;
            }

            if(_isEditingObjectItemName)
            {
                node.Name = e.Label;                 
                _isEditingObjectItemName = false;
            }
            else
            {
                // Checks run in order, so a blank entry becomes null only when that option is on,
                // and otherwise falls through to the later checks.
                if(e.Label == "" && _convertBlankToNull) 
                {
                    node.Value = "null"; node.Kind = JsonValueKind.Null;
                }
                else if(e.Label == "{}") 
                {
                    node.Value = null; node.Kind = JsonValueKind.Object;
                }
                else if(e.Label == "[]") 
                {
                    node.Value = null; node.Kind = JsonValueKind.Array;
                }
                else if(e.Label.ToLower() == "null" && _convertString_NULL_ToNull)
                {
                    node.Value = "null"; node.Kind = JsonValueKind.Null;
                }
                else if(e.Label.ToLower() == "true" && _convertString_TRUE_ToTrue)
                {
                    node.Value = "true"; node.Kind = JsonValueKind.True;
                }
                else if(e.Label.ToLower() == "false" && _convertString_FALSE_ToFalse)
                {
                    node.Value = "false"; node.Kind = JsonValueKind.False;
                }
                else if(double.TryParse(e.Label, out double d) && _convertLooksLikeNumberToNumber) 
                {
                    // The typed text is kept as entered so that ExtractObjectFromNodeRecursively
                    // decides between long and double later.
                    node.Value  = e.Label;
                    node.Kind   = JsonValueKind.Number;
                }
                else if(long.TryParse(e.Label, out long i) && _convertLooksLikeNumberToNumber)
                {
                    node.Value  = i;
                    node.Kind   = JsonValueKind.Number;
                }
                else
                {
                    node.Value  = e.Label;
                    node.Kind   = JsonValueKind.String;
                }
            }

            // The edit is cancelled so the control does not write e.Label as the text; UpdateLabel
            // then rebuilds the display from Name and Value.
            e.CancelEdit = true;
            node.UpdateLabel();
            // Label editing stays off between edits so it can only start through the BeginEditing
            // methods.
            LabelEdit = false;
        }

        /// <summary>
        /// dispose 
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region ★Graph

        /// <summary>
        /// InitializeComponent required for designer
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();                        
        }
        #endregion
    }
}
