namespace ClJsonEditor
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.miFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miQuitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miConvertMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiConvertToObject = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiConvertToArray = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiConvertToString = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiConvertToNumber = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiConvertToTrue = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiConvertToFalse = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiConvertToNull = new System.Windows.Forms.ToolStripMenuItem();
            this.miPreferenceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miFontMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miEditOptionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miHelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miVersionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageInput = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.txtInputJson = new System.Windows.Forms.TextBox();
            this.txtErrors1 = new System.Windows.Forms.TextBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnPaste = new System.Windows.Forms.Button();
            this.btnDeserialize = new System.Windows.Forms.Button();
            this.tabPageTree = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.clTreeView1 = new ClJsonEditor.ClTreeView();
            this.btnClearNode = new System.Windows.Forms.Button();
            this.btnMoveBelow = new System.Windows.Forms.Button();
            this.btnMoveAbove = new System.Windows.Forms.Button();
            this.btnAddChildNode = new System.Windows.Forms.Button();
            this.btnRemoveNode = new System.Windows.Forms.Button();
            this.btnDuplicateNode = new System.Windows.Forms.Button();
            this.btnEditName = new System.Windows.Forms.Button();
            this.btnEditValue = new System.Windows.Forms.Button();
            this.btnAddNodeBelow = new System.Windows.Forms.Button();
            this.btnAddNodeAbove = new System.Windows.Forms.Button();
            this.btnCollapse = new System.Windows.Forms.Button();
            this.btnExpand = new System.Windows.Forms.Button();
            this.btnSerialize = new System.Windows.Forms.Button();
            this.tabPageOutput = new System.Windows.Forms.TabPage();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.txtOutput = new System.Windows.Forms.TextBox();
            this.cbNotEscape = new System.Windows.Forms.CheckBox();
            this.cbWordWrap = new System.Windows.Forms.CheckBox();
            this.cbFormatted = new System.Windows.Forms.CheckBox();
            this.txtErrors3 = new System.Windows.Forms.TextBox();
            this.btnCopy = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.miEditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiPasteInput = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiClearInput = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiDeserialize = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tmiSerialize = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiCopyOutput = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tmiEditValue = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiEditName = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiClearNode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tmiRemoveNode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tmiAddNodeBelow = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiAddNodeAbove = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiAddChildNode = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiDuplicateNode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tmiMoveAbove = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiMoveBelow = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabPageTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tabPageOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Location = new System.Drawing.Point(0, 539);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(884, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFileMenuItem,
            this.miEditMenuItem,
            this.miConvertMenuItem,
            this.miPreferenceMenuItem,
            this.miHelpMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(884, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // miFileMenuItem
            // 
            this.miFileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miQuitMenuItem});
            this.miFileMenuItem.Name = "miFileMenuItem";
            this.miFileMenuItem.Size = new System.Drawing.Size(67, 20);
            this.miFileMenuItem.Text = "ファイル(&F)";
            // 
            // miQuitMenuItem
            // 
            this.miQuitMenuItem.Name = "miQuitMenuItem";
            this.miQuitMenuItem.Size = new System.Drawing.Size(180, 22);
            this.miQuitMenuItem.Text = "終了(&Q)";
            this.miQuitMenuItem.Click += new System.EventHandler(this.miQuitMenuItem_Click);
            // 
            // miConvertMenuItem
            // 
            this.miConvertMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmiConvertToObject,
            this.tmiConvertToArray,
            this.tmiConvertToString,
            this.tmiConvertToNumber,
            this.tmiConvertToTrue,
            this.tmiConvertToFalse,
            this.tmiConvertToNull});
            this.miConvertMenuItem.Enabled = false;
            this.miConvertMenuItem.Name = "miConvertMenuItem";
            this.miConvertMenuItem.Size = new System.Drawing.Size(70, 20);
            this.miConvertMenuItem.Text = "型変換(&C)";
            this.miConvertMenuItem.DropDownOpening += new System.EventHandler(this.miConvertMenuItem_DropDownOpening);
            // 
            // tmiConvertToObject
            // 
            this.tmiConvertToObject.Name = "tmiConvertToObject";
            this.tmiConvertToObject.ShortcutKeyDisplayString = "O";
            this.tmiConvertToObject.Size = new System.Drawing.Size(184, 22);
            this.tmiConvertToObject.Text = "Objectへ変換(&O)";
            this.tmiConvertToObject.Click += new System.EventHandler(this.tmiConvertToObject_Click);
            // 
            // tmiConvertToArray
            // 
            this.tmiConvertToArray.Name = "tmiConvertToArray";
            this.tmiConvertToArray.ShortcutKeyDisplayString = "A";
            this.tmiConvertToArray.Size = new System.Drawing.Size(184, 22);
            this.tmiConvertToArray.Text = "Arrayへ変換(&A)";
            this.tmiConvertToArray.Click += new System.EventHandler(this.tmiConvertToArray_Click);
            // 
            // tmiConvertToString
            // 
            this.tmiConvertToString.Name = "tmiConvertToString";
            this.tmiConvertToString.ShortcutKeyDisplayString = "S";
            this.tmiConvertToString.Size = new System.Drawing.Size(184, 22);
            this.tmiConvertToString.Text = "Stringへ変換(&S)";
            this.tmiConvertToString.Click += new System.EventHandler(this.tmiConvertToString_Click);
            // 
            // tmiConvertToNumber
            // 
            this.tmiConvertToNumber.Name = "tmiConvertToNumber";
            this.tmiConvertToNumber.ShortcutKeyDisplayString = "N";
            this.tmiConvertToNumber.Size = new System.Drawing.Size(184, 22);
            this.tmiConvertToNumber.Text = "Numberへ変換(&N)";
            this.tmiConvertToNumber.Click += new System.EventHandler(this.tmiConvertToNumber_Click);
            // 
            // tmiConvertToTrue
            // 
            this.tmiConvertToTrue.Name = "tmiConvertToTrue";
            this.tmiConvertToTrue.ShortcutKeyDisplayString = "T";
            this.tmiConvertToTrue.Size = new System.Drawing.Size(184, 22);
            this.tmiConvertToTrue.Text = "Trueへ変換(&T)";
            this.tmiConvertToTrue.Click += new System.EventHandler(this.tmiConvertToTrue_Click);
            // 
            // tmiConvertToFalse
            // 
            this.tmiConvertToFalse.Name = "tmiConvertToFalse";
            this.tmiConvertToFalse.ShortcutKeyDisplayString = "F";
            this.tmiConvertToFalse.Size = new System.Drawing.Size(184, 22);
            this.tmiConvertToFalse.Text = "Falseへ変換(&F)";
            this.tmiConvertToFalse.Click += new System.EventHandler(this.tmiConvertToFalse_Click);
            // 
            // tmiConvertToNull
            // 
            this.tmiConvertToNull.Name = "tmiConvertToNull";
            this.tmiConvertToNull.ShortcutKeyDisplayString = "0";
            this.tmiConvertToNull.Size = new System.Drawing.Size(184, 22);
            this.tmiConvertToNull.Text = "Nullへ変換(&0)";
            this.tmiConvertToNull.Click += new System.EventHandler(this.tmiConvertToNull_Click);
            // 
            // miPreferenceMenuItem
            // 
            this.miPreferenceMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFontMenuItem,
            this.miEditOptionMenuItem});
            this.miPreferenceMenuItem.Name = "miPreferenceMenuItem";
            this.miPreferenceMenuItem.Size = new System.Drawing.Size(58, 20);
            this.miPreferenceMenuItem.Text = "設定(&P)";
            // 
            // miFontMenuItem
            // 
            this.miFontMenuItem.Name = "miFontMenuItem";
            this.miFontMenuItem.Size = new System.Drawing.Size(167, 22);
            this.miFontMenuItem.Text = "フォント設定(&F)...";
            this.miFontMenuItem.Click += new System.EventHandler(this.miFontMenuItem_Click);
            // 
            // miEditOptionMenuItem
            // 
            this.miEditOptionMenuItem.Name = "miEditOptionMenuItem";
            this.miEditOptionMenuItem.Size = new System.Drawing.Size(167, 22);
            this.miEditOptionMenuItem.Text = "編集オプション(&O)...";
            this.miEditOptionMenuItem.Click += new System.EventHandler(this.miEditOptionMenuItem_Click);
            // 
            // miHelpMenuItem
            // 
            this.miHelpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miVersionMenuItem});
            this.miHelpMenuItem.Name = "miHelpMenuItem";
            this.miHelpMenuItem.Size = new System.Drawing.Size(65, 20);
            this.miHelpMenuItem.Text = "ヘルプ(&H)";
            // 
            // miVersionMenuItem
            // 
            this.miVersionMenuItem.Name = "miVersionMenuItem";
            this.miVersionMenuItem.Size = new System.Drawing.Size(157, 22);
            this.miVersionMenuItem.Text = "バージョン情報(&V)";
            this.miVersionMenuItem.Click += new System.EventHandler(this.miVersionMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageInput);
            this.tabControl1.Controls.Add(this.tabPageTree);
            this.tabControl1.Controls.Add(this.tabPageOutput);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(884, 515);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageInput
            // 
            this.tabPageInput.Controls.Add(this.splitContainer1);
            this.tabPageInput.Location = new System.Drawing.Point(4, 24);
            this.tabPageInput.Name = "tabPageInput";
            this.tabPageInput.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInput.Size = new System.Drawing.Size(876, 487);
            this.tabPageInput.TabIndex = 0;
            this.tabPageInput.Text = "入力";
            this.tabPageInput.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.txtInputJson);
            this.splitContainer1.Panel1MinSize = 200;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.txtErrors1);
            this.splitContainer1.Panel2.Controls.Add(this.btnClear);
            this.splitContainer1.Panel2.Controls.Add(this.btnPaste);
            this.splitContainer1.Panel2.Controls.Add(this.btnDeserialize);
            this.splitContainer1.Panel2MinSize = 79;
            this.splitContainer1.Size = new System.Drawing.Size(870, 481);
            this.splitContainer1.SplitterDistance = 397;
            this.splitContainer1.TabIndex = 0;
            // 
            // txtInputJson
            // 
            this.txtInputJson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInputJson.Font = new System.Drawing.Font("ＭＳ 明朝", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtInputJson.Location = new System.Drawing.Point(0, 0);
            this.txtInputJson.MaxLength = 0;
            this.txtInputJson.Multiline = true;
            this.txtInputJson.Name = "txtInputJson";
            this.txtInputJson.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtInputJson.Size = new System.Drawing.Size(870, 397);
            this.txtInputJson.TabIndex = 0;
            this.txtInputJson.WordWrap = false;
            // 
            // txtErrors1
            // 
            this.txtErrors1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtErrors1.Location = new System.Drawing.Point(0, 0);
            this.txtErrors1.MaximumSize = new System.Drawing.Size(1024, 79);
            this.txtErrors1.MaxLength = 0;
            this.txtErrors1.MinimumSize = new System.Drawing.Size(4, 79);
            this.txtErrors1.Multiline = true;
            this.txtErrors1.Name = "txtErrors1";
            this.txtErrors1.ReadOnly = true;
            this.txtErrors1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtErrors1.Size = new System.Drawing.Size(628, 79);
            this.txtErrors1.TabIndex = 3;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClear.Location = new System.Drawing.Point(634, 41);
            this.btnClear.MaximumSize = new System.Drawing.Size(80, 38);
            this.btnClear.MinimumSize = new System.Drawing.Size(80, 38);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 38);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "クリア(&C)";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnPaste
            // 
            this.btnPaste.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPaste.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPaste.Location = new System.Drawing.Point(634, 0);
            this.btnPaste.MaximumSize = new System.Drawing.Size(80, 38);
            this.btnPaste.MinimumSize = new System.Drawing.Size(80, 38);
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.Size = new System.Drawing.Size(80, 38);
            this.btnPaste.TabIndex = 1;
            this.btnPaste.Text = "貼り付け(&P)";
            this.btnPaste.UseVisualStyleBackColor = true;
            this.btnPaste.Click += new System.EventHandler(this.btnPaste_Click);
            // 
            // btnDeserialize
            // 
            this.btnDeserialize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeserialize.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDeserialize.Location = new System.Drawing.Point(720, 0);
            this.btnDeserialize.MaximumSize = new System.Drawing.Size(150, 79);
            this.btnDeserialize.MinimumSize = new System.Drawing.Size(150, 79);
            this.btnDeserialize.Name = "btnDeserialize";
            this.btnDeserialize.Size = new System.Drawing.Size(150, 79);
            this.btnDeserialize.TabIndex = 0;
            this.btnDeserialize.Text = "逆シリアライズ(&D)";
            this.btnDeserialize.UseVisualStyleBackColor = true;
            this.btnDeserialize.Click += new System.EventHandler(this.btnDeserialize_Click);
            // 
            // tabPageTree
            // 
            this.tabPageTree.Controls.Add(this.splitContainer2);
            this.tabPageTree.Location = new System.Drawing.Point(4, 24);
            this.tabPageTree.Name = "tabPageTree";
            this.tabPageTree.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTree.Size = new System.Drawing.Size(876, 487);
            this.tabPageTree.TabIndex = 1;
            this.tabPageTree.Text = "編集";
            this.tabPageTree.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(3, 3);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.clTreeView1);
            this.splitContainer2.Panel1MinSize = 200;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.btnClearNode);
            this.splitContainer2.Panel2.Controls.Add(this.btnMoveBelow);
            this.splitContainer2.Panel2.Controls.Add(this.btnMoveAbove);
            this.splitContainer2.Panel2.Controls.Add(this.btnAddChildNode);
            this.splitContainer2.Panel2.Controls.Add(this.btnRemoveNode);
            this.splitContainer2.Panel2.Controls.Add(this.btnDuplicateNode);
            this.splitContainer2.Panel2.Controls.Add(this.btnEditName);
            this.splitContainer2.Panel2.Controls.Add(this.btnEditValue);
            this.splitContainer2.Panel2.Controls.Add(this.btnAddNodeBelow);
            this.splitContainer2.Panel2.Controls.Add(this.btnAddNodeAbove);
            this.splitContainer2.Panel2.Controls.Add(this.btnCollapse);
            this.splitContainer2.Panel2.Controls.Add(this.btnExpand);
            this.splitContainer2.Panel2.Controls.Add(this.btnSerialize);
            this.splitContainer2.Panel2MinSize = 79;
            this.splitContainer2.Size = new System.Drawing.Size(870, 481);
            this.splitContainer2.SplitterDistance = 397;
            this.splitContainer2.TabIndex = 1;
            // 
            // clTreeView1
            // 
            this.clTreeView1.ConvertBlankToNull = false;
            this.clTreeView1.ConvertLooksLikeNumberToNumber = false;
            this.clTreeView1.ConvertString_FALSE_ToFalse = false;
            this.clTreeView1.ConvertString_NULL_ToNull = false;
            this.clTreeView1.ConvertString_TRUE_ToTrue = false;
            this.clTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clTreeView1.Font = new System.Drawing.Font("ＭＳ 明朝", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.clTreeView1.IsEditingObjectItemName = false;
            this.clTreeView1.LabelBuffer = "";
            this.clTreeView1.Location = new System.Drawing.Point(0, 0);
            this.clTreeView1.Name = "clTreeView1";
            this.clTreeView1.SelectedNode = null;
            this.clTreeView1.Size = new System.Drawing.Size(870, 397);
            this.clTreeView1.TabIndex = 0;
            this.clTreeView1.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView_AfterLabelEdit);
            this.clTreeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_Select);
            this.clTreeView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeView_KeyDown);
            this.clTreeView1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.treeView_KeyPress);
            // 
            // btnClearNode
            // 
            this.btnClearNode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClearNode.Enabled = false;
            this.btnClearNode.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClearNode.Location = new System.Drawing.Point(212, 0);
            this.btnClearNode.Name = "btnClearNode";
            this.btnClearNode.Size = new System.Drawing.Size(100, 38);
            this.btnClearNode.TabIndex = 3;
            this.btnClearNode.Text = "ノードをクリア\r\n(Delete)";
            this.btnClearNode.UseVisualStyleBackColor = true;
            this.btnClearNode.Click += new System.EventHandler(this.btnClearNode_Click);
            // 
            // btnMoveBelow
            // 
            this.btnMoveBelow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMoveBelow.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMoveBelow.Location = new System.Drawing.Point(424, 41);
            this.btnMoveBelow.MaximumSize = new System.Drawing.Size(80, 38);
            this.btnMoveBelow.MinimumSize = new System.Drawing.Size(80, 38);
            this.btnMoveBelow.Name = "btnMoveBelow";
            this.btnMoveBelow.Size = new System.Drawing.Size(80, 38);
            this.btnMoveBelow.TabIndex = 10;
            this.btnMoveBelow.Text = "下に移動(&B)";
            this.btnMoveBelow.UseVisualStyleBackColor = true;
            this.btnMoveBelow.Click += new System.EventHandler(this.btnMoveBelow_Click);
            // 
            // btnMoveAbove
            // 
            this.btnMoveAbove.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMoveAbove.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMoveAbove.Location = new System.Drawing.Point(424, 0);
            this.btnMoveAbove.MaximumSize = new System.Drawing.Size(80, 38);
            this.btnMoveAbove.MinimumSize = new System.Drawing.Size(80, 38);
            this.btnMoveAbove.Name = "btnMoveAbove";
            this.btnMoveAbove.Size = new System.Drawing.Size(80, 38);
            this.btnMoveAbove.TabIndex = 9;
            this.btnMoveAbove.Text = "上に移動(&U)";
            this.btnMoveAbove.UseVisualStyleBackColor = true;
            this.btnMoveAbove.Click += new System.EventHandler(this.btnMoveAbove_Click);
            // 
            // btnAddChildNode
            // 
            this.btnAddChildNode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddChildNode.Enabled = false;
            this.btnAddChildNode.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAddChildNode.Location = new System.Drawing.Point(212, 41);
            this.btnAddChildNode.Name = "btnAddChildNode";
            this.btnAddChildNode.Size = new System.Drawing.Size(100, 38);
            this.btnAddChildNode.TabIndex = 7;
            this.btnAddChildNode.Text = "子ノードを追加\r\n(Insert)";
            this.btnAddChildNode.UseVisualStyleBackColor = true;
            this.btnAddChildNode.Click += new System.EventHandler(this.btnAddChildNode_Click);
            // 
            // btnRemoveNode
            // 
            this.btnRemoveNode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRemoveNode.Enabled = false;
            this.btnRemoveNode.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRemoveNode.Location = new System.Drawing.Point(318, 0);
            this.btnRemoveNode.Name = "btnRemoveNode";
            this.btnRemoveNode.Size = new System.Drawing.Size(100, 38);
            this.btnRemoveNode.TabIndex = 4;
            this.btnRemoveNode.Text = "ノードを削除\r\n(Ctrl＋Delete)";
            this.btnRemoveNode.UseVisualStyleBackColor = true;
            this.btnRemoveNode.Click += new System.EventHandler(this.btnRemoveNode_Click);
            // 
            // btnDuplicateNode
            // 
            this.btnDuplicateNode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDuplicateNode.Enabled = false;
            this.btnDuplicateNode.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDuplicateNode.Location = new System.Drawing.Point(318, 41);
            this.btnDuplicateNode.Name = "btnDuplicateNode";
            this.btnDuplicateNode.Size = new System.Drawing.Size(100, 38);
            this.btnDuplicateNode.TabIndex = 8;
            this.btnDuplicateNode.Text = "ノードを複製\r\n(Ctrl+D)";
            this.btnDuplicateNode.UseVisualStyleBackColor = true;
            this.btnDuplicateNode.Click += new System.EventHandler(this.btnDuplicateNode_Click);
            // 
            // btnEditName
            // 
            this.btnEditName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditName.Enabled = false;
            this.btnEditName.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnEditName.Location = new System.Drawing.Point(106, 0);
            this.btnEditName.Name = "btnEditName";
            this.btnEditName.Size = new System.Drawing.Size(100, 38);
            this.btnEditName.TabIndex = 2;
            this.btnEditName.Text = "名前を編集(F2)";
            this.btnEditName.UseVisualStyleBackColor = true;
            this.btnEditName.Click += new System.EventHandler(this.btnEditName_Click);
            // 
            // btnEditValue
            // 
            this.btnEditValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditValue.Enabled = false;
            this.btnEditValue.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnEditValue.Location = new System.Drawing.Point(0, 0);
            this.btnEditValue.Name = "btnEditValue";
            this.btnEditValue.Size = new System.Drawing.Size(100, 38);
            this.btnEditValue.TabIndex = 1;
            this.btnEditValue.Text = "値を編集\r\n(Enter)";
            this.btnEditValue.UseVisualStyleBackColor = true;
            this.btnEditValue.Click += new System.EventHandler(this.btnEditValue_Click);
            // 
            // btnAddNodeBelow
            // 
            this.btnAddNodeBelow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddNodeBelow.Enabled = false;
            this.btnAddNodeBelow.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAddNodeBelow.Location = new System.Drawing.Point(0, 41);
            this.btnAddNodeBelow.Name = "btnAddNodeBelow";
            this.btnAddNodeBelow.Size = new System.Drawing.Size(100, 38);
            this.btnAddNodeBelow.TabIndex = 5;
            this.btnAddNodeBelow.Text = "ノードを下に追加\r\n(Ctrl+Enter)";
            this.btnAddNodeBelow.UseVisualStyleBackColor = true;
            this.btnAddNodeBelow.Click += new System.EventHandler(this.btnAddNodeBelow_Click);
            // 
            // btnAddNodeAbove
            // 
            this.btnAddNodeAbove.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddNodeAbove.Enabled = false;
            this.btnAddNodeAbove.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAddNodeAbove.Location = new System.Drawing.Point(106, 41);
            this.btnAddNodeAbove.Name = "btnAddNodeAbove";
            this.btnAddNodeAbove.Size = new System.Drawing.Size(100, 38);
            this.btnAddNodeAbove.TabIndex = 6;
            this.btnAddNodeAbove.Text = "ノードを上に追加\r\n(Shift+Enter)";
            this.btnAddNodeAbove.UseVisualStyleBackColor = true;
            this.btnAddNodeAbove.Click += new System.EventHandler(this.btnAddNodeAbove_Click);
            // 
            // btnCollapse
            // 
            this.btnCollapse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCollapse.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCollapse.Location = new System.Drawing.Point(634, 41);
            this.btnCollapse.MaximumSize = new System.Drawing.Size(80, 38);
            this.btnCollapse.MinimumSize = new System.Drawing.Size(80, 38);
            this.btnCollapse.Name = "btnCollapse";
            this.btnCollapse.Size = new System.Drawing.Size(80, 38);
            this.btnCollapse.TabIndex = 12;
            this.btnCollapse.Text = "全縮小(&C)";
            this.btnCollapse.UseVisualStyleBackColor = true;
            this.btnCollapse.Click += new System.EventHandler(this.btnCollapse_Click);
            // 
            // btnExpand
            // 
            this.btnExpand.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExpand.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnExpand.Location = new System.Drawing.Point(634, 0);
            this.btnExpand.MaximumSize = new System.Drawing.Size(80, 38);
            this.btnExpand.MinimumSize = new System.Drawing.Size(80, 38);
            this.btnExpand.Name = "btnExpand";
            this.btnExpand.Size = new System.Drawing.Size(80, 38);
            this.btnExpand.TabIndex = 11;
            this.btnExpand.Text = "全展開(&E)";
            this.btnExpand.UseVisualStyleBackColor = true;
            this.btnExpand.Click += new System.EventHandler(this.btnExpand_Click);
            // 
            // btnSerialize
            // 
            this.btnSerialize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSerialize.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSerialize.Location = new System.Drawing.Point(720, 0);
            this.btnSerialize.MaximumSize = new System.Drawing.Size(150, 79);
            this.btnSerialize.MinimumSize = new System.Drawing.Size(150, 79);
            this.btnSerialize.Name = "btnSerialize";
            this.btnSerialize.Size = new System.Drawing.Size(150, 79);
            this.btnSerialize.TabIndex = 13;
            this.btnSerialize.Text = "シリアライズ(&S)";
            this.btnSerialize.UseVisualStyleBackColor = true;
            this.btnSerialize.Click += new System.EventHandler(this.btnSerialize_Click);
            // 
            // tabPageOutput
            // 
            this.tabPageOutput.Controls.Add(this.splitContainer3);
            this.tabPageOutput.Location = new System.Drawing.Point(4, 24);
            this.tabPageOutput.Name = "tabPageOutput";
            this.tabPageOutput.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOutput.Size = new System.Drawing.Size(876, 487);
            this.tabPageOutput.TabIndex = 2;
            this.tabPageOutput.Text = "出力";
            this.tabPageOutput.UseVisualStyleBackColor = true;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(3, 3);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.txtOutput);
            this.splitContainer3.Panel1MinSize = 200;
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.cbNotEscape);
            this.splitContainer3.Panel2.Controls.Add(this.cbWordWrap);
            this.splitContainer3.Panel2.Controls.Add(this.cbFormatted);
            this.splitContainer3.Panel2.Controls.Add(this.txtErrors3);
            this.splitContainer3.Panel2.Controls.Add(this.btnCopy);
            this.splitContainer3.Panel2MinSize = 79;
            this.splitContainer3.Size = new System.Drawing.Size(870, 481);
            this.splitContainer3.SplitterDistance = 397;
            this.splitContainer3.TabIndex = 1;
            // 
            // txtOutput
            // 
            this.txtOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOutput.Font = new System.Drawing.Font("ＭＳ 明朝", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtOutput.Location = new System.Drawing.Point(0, 0);
            this.txtOutput.MaxLength = 0;
            this.txtOutput.Multiline = true;
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtOutput.ReadOnly = true;
            this.txtOutput.Size = new System.Drawing.Size(870, 397);
            this.txtOutput.TabIndex = 0;
            this.txtOutput.WordWrap = false;
            // 
            // cbNotEscape
            // 
            this.cbNotEscape.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbNotEscape.AutoSize = true;
            this.cbNotEscape.Location = new System.Drawing.Point(565, 58);
            this.cbNotEscape.Name = "cbNotEscape";
            this.cbNotEscape.Size = new System.Drawing.Size(118, 19);
            this.cbNotEscape.TabIndex = 5;
            this.cbNotEscape.Text = "エスケープしない(&E)";
            this.toolTip1.SetToolTip(this.cbNotEscape, "★★非推奨★★\r\nチェックすると、マルチバイト文字を\'\\u\'形式でエスケープされないようにします。\r\nただし、そのまま使用する場合は、セキュリティリスクを十分に理解した上でご利用ください。");
            this.cbNotEscape.UseVisualStyleBackColor = true;
            this.cbNotEscape.CheckedChanged += new System.EventHandler(this.cbNotEscape_CheckedChanged);
            // 
            // cbWordWrap
            // 
            this.cbWordWrap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbWordWrap.AutoSize = true;
            this.cbWordWrap.Location = new System.Drawing.Point(565, 35);
            this.cbWordWrap.Name = "cbWordWrap";
            this.cbWordWrap.Size = new System.Drawing.Size(124, 19);
            this.cbWordWrap.TabIndex = 4;
            this.cbWordWrap.Text = "右端で折り返す(&W)";
            this.cbWordWrap.UseVisualStyleBackColor = true;
            this.cbWordWrap.CheckedChanged += new System.EventHandler(this.cbWordWrap_CheckedChanged);
            // 
            // cbFormatted
            // 
            this.cbFormatted.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbFormatted.AutoSize = true;
            this.cbFormatted.Location = new System.Drawing.Point(565, 13);
            this.cbFormatted.Name = "cbFormatted";
            this.cbFormatted.Size = new System.Drawing.Size(126, 19);
            this.cbFormatted.TabIndex = 4;
            this.cbFormatted.Text = "JSONを成型する(&F)";
            this.toolTip1.SetToolTip(this.cbFormatted, "チェックすると、シリアライズの結果を適切な改行やインデントによって\r\n人間が読みやすい形式に成型して表示します。");
            this.cbFormatted.UseVisualStyleBackColor = true;
            this.cbFormatted.CheckedChanged += new System.EventHandler(this.cbFormatted_CheckedChanged);
            // 
            // txtErrors3
            // 
            this.txtErrors3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtErrors3.Location = new System.Drawing.Point(0, 0);
            this.txtErrors3.MaximumSize = new System.Drawing.Size(1024, 79);
            this.txtErrors3.MaxLength = 0;
            this.txtErrors3.MinimumSize = new System.Drawing.Size(4, 79);
            this.txtErrors3.Multiline = true;
            this.txtErrors3.Name = "txtErrors3";
            this.txtErrors3.ReadOnly = true;
            this.txtErrors3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtErrors3.Size = new System.Drawing.Size(558, 79);
            this.txtErrors3.TabIndex = 3;
            // 
            // btnCopy
            // 
            this.btnCopy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopy.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCopy.Location = new System.Drawing.Point(720, 0);
            this.btnCopy.MaximumSize = new System.Drawing.Size(150, 79);
            this.btnCopy.MinimumSize = new System.Drawing.Size(150, 79);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(150, 79);
            this.btnCopy.TabIndex = 0;
            this.btnCopy.Text = "クリップボードに\r\nコピー(&C)";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // miEditMenuItem
            // 
            this.miEditMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmiPasteInput,
            this.tmiClearInput,
            this.tmiDeserialize,
            this.toolStripSeparator5,
            this.tmiSerialize,
            this.tmiCopyOutput,
            this.toolStripSeparator4,
            this.tmiEditValue,
            this.tmiEditName,
            this.tmiClearNode,
            this.toolStripSeparator1,
            this.tmiRemoveNode,
            this.toolStripSeparator2,
            this.tmiAddNodeBelow,
            this.tmiAddNodeAbove,
            this.tmiAddChildNode,
            this.tmiDuplicateNode,
            this.toolStripSeparator3,
            this.tmiMoveAbove,
            this.tmiMoveBelow});
            this.miEditMenuItem.Name = "miEditMenuItem";
            this.miEditMenuItem.Size = new System.Drawing.Size(57, 20);
            this.miEditMenuItem.Text = "編集(&E)";
            this.miEditMenuItem.DropDownOpening += new System.EventHandler(this.miEditMenuItem_DropDownOpening);
            // 
            // tmiPasteInput
            // 
            this.tmiPasteInput.Name = "tmiPasteInput";
            this.tmiPasteInput.Size = new System.Drawing.Size(218, 22);
            this.tmiPasteInput.Text = "入力に貼り付け(&V)";
            this.tmiPasteInput.Click += new System.EventHandler(this.btnPaste_Click);
            // 
            // tmiClearInput
            // 
            this.tmiClearInput.Name = "tmiClearInput";
            this.tmiClearInput.Size = new System.Drawing.Size(218, 22);
            this.tmiClearInput.Text = "入力をクリア(&R)";
            this.tmiClearInput.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // tmiDeserialize
            // 
            this.tmiDeserialize.Name = "tmiDeserialize";
            this.tmiDeserialize.Size = new System.Drawing.Size(218, 22);
            this.tmiDeserialize.Text = "逆シリアライズ(&D)";
            this.tmiDeserialize.Click += new System.EventHandler(this.btnDeserialize_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(215, 6);
            // 
            // tmiSerialize
            // 
            this.tmiSerialize.Name = "tmiSerialize";
            this.tmiSerialize.Size = new System.Drawing.Size(218, 22);
            this.tmiSerialize.Text = "シリアライズ(&S)";
            this.tmiSerialize.Click += new System.EventHandler(this.btnSerialize_Click);
            // 
            // tmiCopyOutput
            // 
            this.tmiCopyOutput.Name = "tmiCopyOutput";
            this.tmiCopyOutput.Size = new System.Drawing.Size(218, 22);
            this.tmiCopyOutput.Text = "出力をコピー(&C)";
            this.tmiCopyOutput.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(215, 6);
            // 
            // tmiEditValue
            // 
            this.tmiEditValue.Name = "tmiEditValue";
            this.tmiEditValue.ShortcutKeyDisplayString = "Enter";
            this.tmiEditValue.Size = new System.Drawing.Size(218, 22);
            this.tmiEditValue.Text = "値を編集";
            this.tmiEditValue.Click += new System.EventHandler(this.btnEditValue_Click);
            // 
            // tmiEditName
            // 
            this.tmiEditName.Name = "tmiEditName";
            this.tmiEditName.ShortcutKeyDisplayString = "F2";
            this.tmiEditName.Size = new System.Drawing.Size(218, 22);
            this.tmiEditName.Text = "名前を編集";
            this.tmiEditName.Click += new System.EventHandler(this.btnEditName_Click);
            // 
            // tmiClearNode
            // 
            this.tmiClearNode.Name = "tmiClearNode";
            this.tmiClearNode.ShortcutKeyDisplayString = "Del";
            this.tmiClearNode.Size = new System.Drawing.Size(218, 22);
            this.tmiClearNode.Text = "ノードをクリア";
            this.tmiClearNode.Click += new System.EventHandler(this.btnClearNode_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(215, 6);
            // 
            // tmiRemoveNode
            // 
            this.tmiRemoveNode.Name = "tmiRemoveNode";
            this.tmiRemoveNode.ShortcutKeyDisplayString = "Ctrl+Del";
            this.tmiRemoveNode.Size = new System.Drawing.Size(218, 22);
            this.tmiRemoveNode.Text = "ノードを削除";
            this.tmiRemoveNode.Click += new System.EventHandler(this.btnRemoveNode_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(215, 6);
            // 
            // tmiAddNodeBelow
            // 
            this.tmiAddNodeBelow.Name = "tmiAddNodeBelow";
            this.tmiAddNodeBelow.ShortcutKeyDisplayString = "Ctrl+Enter";
            this.tmiAddNodeBelow.Size = new System.Drawing.Size(218, 22);
            this.tmiAddNodeBelow.Text = "ノードを下に追加";
            this.tmiAddNodeBelow.Click += new System.EventHandler(this.btnAddNodeBelow_Click);
            // 
            // tmiAddNodeAbove
            // 
            this.tmiAddNodeAbove.Name = "tmiAddNodeAbove";
            this.tmiAddNodeAbove.ShortcutKeyDisplayString = "Shift+Enter";
            this.tmiAddNodeAbove.Size = new System.Drawing.Size(218, 22);
            this.tmiAddNodeAbove.Text = "ノードを上に追加";
            this.tmiAddNodeAbove.Click += new System.EventHandler(this.btnAddNodeAbove_Click);
            // 
            // tmiAddChildNode
            // 
            this.tmiAddChildNode.Name = "tmiAddChildNode";
            this.tmiAddChildNode.ShortcutKeyDisplayString = "Ins";
            this.tmiAddChildNode.Size = new System.Drawing.Size(218, 22);
            this.tmiAddChildNode.Text = "子ノードを追加";
            this.tmiAddChildNode.Click += new System.EventHandler(this.btnAddChildNode_Click);
            // 
            // tmiDuplicateNode
            // 
            this.tmiDuplicateNode.Name = "tmiDuplicateNode";
            this.tmiDuplicateNode.ShortcutKeyDisplayString = "Ctrl+D";
            this.tmiDuplicateNode.Size = new System.Drawing.Size(218, 22);
            this.tmiDuplicateNode.Text = "ノードを複製";
            this.tmiDuplicateNode.Click += new System.EventHandler(this.btnDuplicateNode_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(215, 6);
            // 
            // tmiMoveAbove
            // 
            this.tmiMoveAbove.Name = "tmiMoveAbove";
            this.tmiMoveAbove.ShortcutKeyDisplayString = "Ctrl+↑";
            this.tmiMoveAbove.Size = new System.Drawing.Size(218, 22);
            this.tmiMoveAbove.Text = "上に移動";
            this.tmiMoveAbove.Click += new System.EventHandler(this.btnMoveAbove_Click);
            // 
            // tmiMoveBelow
            // 
            this.tmiMoveBelow.Name = "tmiMoveBelow";
            this.tmiMoveBelow.ShortcutKeyDisplayString = "Ctrl+↓";
            this.tmiMoveBelow.Size = new System.Drawing.Size(218, 22);
            this.tmiMoveBelow.Text = "下に移動";
            this.tmiMoveBelow.Click += new System.EventHandler(this.btnMoveBelow_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "MainForm";
            this.Text = "JSON Editor";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageInput.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabPageTree.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.tabPageOutput.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageInput;
        private System.Windows.Forms.TabPage tabPageTree;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TextBox txtInputJson;
        private System.Windows.Forms.TextBox txtErrors1;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnPaste;
        private System.Windows.Forms.Button btnDeserialize;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Button btnSerialize;
        private ClTreeView clTreeView1;
        private System.Windows.Forms.TabPage tabPageOutput;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.TextBox txtOutput;
        private System.Windows.Forms.TextBox txtErrors3;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.CheckBox cbFormatted;
        private System.Windows.Forms.CheckBox cbWordWrap;
        private System.Windows.Forms.Button btnCollapse;
        private System.Windows.Forms.Button btnExpand;
        private System.Windows.Forms.Button btnAddNodeBelow;
        private System.Windows.Forms.Button btnAddNodeAbove;
        private System.Windows.Forms.Button btnRemoveNode;
        private System.Windows.Forms.Button btnDuplicateNode;
        private System.Windows.Forms.Button btnEditName;
        private System.Windows.Forms.Button btnEditValue;
        private System.Windows.Forms.Button btnAddChildNode;
        private System.Windows.Forms.Button btnMoveBelow;
        private System.Windows.Forms.Button btnMoveAbove;
        private System.Windows.Forms.CheckBox cbNotEscape;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem miFileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem miQuitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem miPreferenceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem miFontMenuItem;
        private System.Windows.Forms.ToolStripMenuItem miHelpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem miVersionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem miEditOptionMenuItem;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.ToolStripMenuItem miConvertMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tmiConvertToObject;
        private System.Windows.Forms.ToolStripMenuItem tmiConvertToArray;
        private System.Windows.Forms.ToolStripMenuItem tmiConvertToString;
        private System.Windows.Forms.ToolStripMenuItem tmiConvertToNumber;
        private System.Windows.Forms.ToolStripMenuItem tmiConvertToTrue;
        private System.Windows.Forms.ToolStripMenuItem tmiConvertToFalse;
        private System.Windows.Forms.ToolStripMenuItem tmiConvertToNull;
        private System.Windows.Forms.Button btnClearNode;
        private System.Windows.Forms.ToolStripMenuItem miEditMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tmiEditValue;
        private System.Windows.Forms.ToolStripMenuItem tmiEditName;
        private System.Windows.Forms.ToolStripMenuItem tmiClearNode;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tmiRemoveNode;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tmiAddNodeBelow;
        private System.Windows.Forms.ToolStripMenuItem tmiAddNodeAbove;
        private System.Windows.Forms.ToolStripMenuItem tmiAddChildNode;
        private System.Windows.Forms.ToolStripMenuItem tmiDuplicateNode;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tmiMoveAbove;
        private System.Windows.Forms.ToolStripMenuItem tmiMoveBelow;
        private System.Windows.Forms.ToolStripMenuItem tmiPasteInput;
        private System.Windows.Forms.ToolStripMenuItem tmiClearInput;
        private System.Windows.Forms.ToolStripMenuItem tmiDeserialize;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem tmiSerialize;
        private System.Windows.Forms.ToolStripMenuItem tmiCopyOutput;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    }
}
