/*
 * Hosts the three-tab JSON editor: the input tab parses text into the tree view, the edit tab
 * changes the tree through buttons, menu items and keys, and the output tab serializes the tree
 * back to text. Data flows one way, from txtInputJson through JsonDocument.Parse into clTreeView1,
 * then out through JsonSerializer into txtOutput, and each step switches to the next tab. Button
 * and menu enablement is recomputed from the selected ClTreeNode's Can* flags after selection
 * changes, key commands and edits, and on tab switches or menu openings. Window layout and edit
 * options are read from a settings file at load and written back when the form closes.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Windows.Forms;

namespace ClJsonEditor
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Stays null until the user picks a font in the font dialog, because only the DisplayFont
        /// setter assigns it in this form.
        /// </summary>
        private Font _displayFont;      //  フォント
        /// <summary>
        /// Built once in the constructor from the working directory at startup, not from the
        /// executable's folder, so launching from another directory reads and writes a different
        /// file.
        /// </summary>
        private string configPath {     //ユーザー設定ファイル
            get; set;
        }
        private string VersionNumber
        {
            get
            {
                string ver = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductVersion;
                ver = ver.Substring(0, ver.LastIndexOf('.'));
                return ver;
            }
        }

        /// <summary>
        /// 表示用フォント
        /// </summary>
        public Font DisplayFont
        {
            get { return _displayFont; }
            // Setting the font pushes the same Font to the input box, the tree and the output box,
            // so all three panes always show one font.
            set
            {
                _displayFont = value;

                txtInputJson.Font = value;
                clTreeView1.Font = value;
                txtOutput.Font = value;

            }

        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainForm()
        {
            // Must run first: it creates every control and sets Text to "JSON Editor", which the
            // next line extends.
            InitializeComponent();

            // Gives a title such as "JSON Editor - ver. 1.2.3"; VersionNumber is read from the
            // file each time it is accessed.
            this.Text += " - ver. " + VersionNumber;
            configPath = Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar + "ClJsonEditor.conf";

        }

        /// <summary>
        /// フォームロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {

            //　保存データの取得　
            if (!File.Exists(configPath))
            {
                // Without a settings file nothing is applied, so the designer size and the tree
                // view's designer options stay in effect.
                return;
            }
            // Any exception while loading or applying settings is discarded, so a damaged file
            // leaves the defaults; because window settings are applied first, a failure there also
            // skips the edit options.
            try
            {
                // Deserializes the whole settings object; sections missing from the file keep the
                // initializer defaults of ClAppSettings.
                var appsettings = ClSettingsProvider.Load<ClAppSettings>(configPath);

                // Restores the window state, then position and size only when that state is
                // Normal, as done in ClAppSettings.
                appsettings.AdaptWindowSettings(this);
                // Copies the saved conversion options onto the tree view before the user can edit
                // anything.
                appsettings.AdaptEditOptions(clTreeView1);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// フォームクローズ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            //設定情報の保存
            var appsettings = new ClAppSettings();

            // Starts from a new ClAppSettings rather than the loaded one, so every saved value
            // comes from the current form and tree view at closing time.
            appsettings.SetWindowSettingsForSaving(this);
            // Reads the tree view's conversion options, including any changed through the edit
            // options dialog during this session.
            appsettings.SetEditOptionsForSaving(clTreeView1);

            // Overwrites the file at configPath on every close, creating it on first run so the
            // next Load finds it.
            ClSettingsProvider.Save(configPath, appsettings);
        }

        #region JSON入力タブ

        /// <summary>
        /// クリアボタンのイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Both error boxes are cleared along with the input, so a message left from an earlier
            // parse or serialize does not linger.
            txtInputJson.Text = "";
            txtErrors1.Text = "";
            txtErrors3.Text = "";
        }
        /// <summary>
        /// ペーストボタンのイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPaste_Click(object sender, EventArgs e)
        {
            // When the clipboard holds no text, nothing changes, including the existing input and
            // error messages.
            if (Clipboard.ContainsText())
            {
                // Replaces the whole input rather than inserting at the caret.
                txtInputJson.Text = Clipboard.GetText();
                txtErrors1.Text = "";
                txtErrors3.Text = "";
            }
        }

        /// <summary>
        /// 逆シリアライズボタンのイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeserialize_Click(object sender, EventArgs e)
        {
            // A parse error keeps the current tree and tab unchanged and shows the parser's
            // message in txtErrors1.
            try
            {
                // Cleared before parsing so a successful parse leaves no stale message.
                txtErrors1.Text = "";
                // AllowTrailingCommas lets input such as [1,2,] or {"a":1,} parse; comments and
                // other relaxations stay at their defaults and are rejected.
                var jsonDoc = JsonDocument.Parse(txtInputJson.Text, new JsonDocumentOptions
                {
                    AllowTrailingCommas = true
                });
                // The tree is rebuilt from the parsed document, then fully expanded so every node
                // is visible.
                clTreeView1.SetJsonDocument(jsonDoc);
                clTreeView1.ExpandAll();
                // Switching tabs fires SelectedIndexChanged, which refreshes the menu enablement
                // for the edit tab.
                tabControl1.SelectTab(tabPageTree);
            }
            catch (Exception ex)
            {
                txtErrors1.Text = ex.Message;
            }
        }
        #endregion

        #region 編集タブ
        /// <summary>
        /// Also called from the two output checkboxes, so toggling either one re-serializes the
        /// current tree instead of reformatting the old text.
        /// </summary>
        private void btnSerialize_Click(object sender, EventArgs e)
        {
            // Cleared first so only an error from this run is shown.
            txtErrors3.Text = "";
            try
            {
                // A new options object is built per call so each run reflects the current checkbox
                // states.
                var jsonOption = new JsonSerializerOptions();

                // When unchecked, output is a single line with no whitespace between tokens.
                jsonOption.WriteIndented = cbFormatted.Checked;

                if (cbNotEscape.Checked)
                    jsonOption.Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping; // 2024/02/16時点の公式マニュアルに「できるだけ使用は避けてください。」と書かれているので、UI に項目と説明用の文言を表示してユーザー任せにする。

                // The tree is converted to an object graph first, then serialized with the chosen
                // options.
                string jsonString = JsonSerializer.Serialize(clTreeView1.GetJsonObject(), jsonOption);

                // Only reached on success; on failure the previous output text stays.
                txtOutput.Text = jsonString;
            }
            catch (Exception ex)
            {
                // Shown in the output tab's error box, which the following tab switch makes
                // visible.
                txtErrors3.Text = ex.Message;
            }
            // Runs whether or not serialization succeeded, so the user always lands on the output
            // tab and sees either the result or the error.
            tabControl1.SelectTab(tabPageOutput);
        }
        #endregion

        #region 出力タブ

        /// <summary>
        /// クリップボードにコピーボタンのイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws on an empty string, so empty output is skipped.
            if (!string.IsNullOrEmpty(txtOutput.Text))
                Clipboard.SetText(txtOutput.Text);
        }
        /// <summary>
        /// Checkbox toggles reuse the serialize handler so the displayed text always matches the
        /// box.
        /// </summary>
        private void cbFormatted_CheckedChanged(object sender, EventArgs e)
        {
            btnSerialize_Click(sender, e);
        }
        /// <summary>
        /// 右端で折り返すチェックボックスのイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbWordWrap_CheckedChanged(object sender, EventArgs e)
        {
            // Only changes display; the text itself is not re-serialized.
            txtOutput.WordWrap = cbWordWrap.Checked;
        }
        /// <summary>
        /// エスケープしないチェックボックスのイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbNotEscape_CheckedChanged(object sender, EventArgs e)
        {
            // Re-serializing applies or removes the relaxed encoder immediately.
            btnSerialize_Click(sender, e);  
        }
        #endregion

        #region JSONツリー共通操作
        /// <summary>
        /// 展開ボタンのイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExpand_Click(object sender, EventArgs e)
        {
            // Acts on every node regardless of selection.
            clTreeView1.ExpandAll();
        }
        /// <summary>
        /// 縮小ボタンのイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCollapse_Click(object sender, EventArgs e)
        {
            // Collapses every node; the selection may end up on a collapsed ancestor as the tree
            // view decides.
            clTreeView1.CollapseAll();
        }
        #endregion

        #region メニュー＆ボタン状態制御
        /// <summary>
        /// メニュー項目の表示状態を更新します。
        /// </summary>
        private void refreshMenuStatus()
        {
            //なんちゃって入力制御

            miConvertMenuItem.Enabled = tabControl1.SelectedTab == tabPageTree;

            // Input commands are enabled only on the input tab, serialize only on the tree tab and
            // copy only on the output tab.
            tmiPasteInput.Enabled = tabControl1.SelectedTab == tabPageInput;
            tmiClearInput.Enabled = tabControl1.SelectedTab == tabPageInput;
            tmiDeserialize.Enabled = tabControl1.SelectedTab == tabPageInput;

            // Called on tab changes and when the Edit menu opens, so enablement is fresh whenever
            // the menu is shown.
            tmiSerialize.Enabled = tabControl1.SelectedTab == tabPageTree;

            tmiCopyOutput.Enabled = tabControl1.SelectedTab == tabPageOutput;

            //ノード関連
            var node = clTreeView1.SelectedNode;

            // Node commands need both the tree tab and a selected node; the same Can* flags as
            // refreshButtonStatus keep menu and buttons consistent.
            if (tabControl1.SelectedTab == tabPageTree && node != null)
            {
                tmiEditValue.Enabled = node.CanEditValue;
                tmiEditName.Enabled = node.CanEditName;
                // Clearing has no Can* check, matching the button, so any selected node can be
                // cleared.
                tmiClearNode.Enabled = true;
                tmiRemoveNode.Enabled = node.CanRemoveNode;
                tmiAddNodeBelow.Enabled = node.CanAddBrotherNode;
                tmiAddNodeAbove.Enabled = node.CanAddBrotherNode;
                tmiAddChildNode.Enabled = node.CanAddChildNode;
                // Duplicating inserts a sibling copy, so it shares the add-sibling flag.
                tmiDuplicateNode.Enabled = node.CanAddBrotherNode;
                tmiMoveAbove.Enabled = node.CanMoveAbove;
                tmiMoveBelow.Enabled = node.CanMoveBelow;
            }
            else
            {
                // Any other tab or no selection disables every node command.
                tmiEditValue.Enabled = false;
                tmiEditName.Enabled = false;
                tmiClearNode.Enabled = false;
                tmiRemoveNode.Enabled = false;
                tmiAddNodeBelow.Enabled = false;
                tmiAddNodeAbove.Enabled = false;
                tmiAddChildNode.Enabled = false;
                tmiDuplicateNode.Enabled = false;
                tmiMoveAbove.Enabled = false;
                tmiMoveBelow.Enabled = false;
            }

        }
        /// <summary>
        /// ボタン項目の表示状態を更新します。
        /// </summary>
        /// <param name="node"></param>
        private void refreshButtonStatus(ClTreeNode node)
        {
            // Null disables everything; the edit handlers pass null on purpose while a label
            // editor is open.
            if (node == null)
            {
                btnEditValue.Enabled = false;
                btnEditName.Enabled = false;
                btnClearNode.Enabled = false;
                btnRemoveNode.Enabled = false;
                btnAddNodeBelow.Enabled = false;
                btnAddNodeAbove.Enabled = false;
                btnAddChildNode.Enabled = false;
                btnDuplicateNode.Enabled = false;
                btnMoveAbove.Enabled = false;
                btnMoveBelow.Enabled = false;
            }
            else {
                btnEditValue.Enabled = node.CanEditValue;
                btnEditName.Enabled = node.CanEditName;
                // Clear is enabled for every selected node, leaf nodes included.
                btnClearNode.Enabled = true;    //ノードを選択すると常時有効。末端ノードもNullに執拗
                btnRemoveNode.Enabled = node.CanRemoveNode;
                btnAddNodeBelow.Enabled = node.CanAddBrotherNode;
                btnAddNodeAbove.Enabled = node.CanAddBrotherNode;
                btnAddChildNode.Enabled = node.CanAddChildNode;
                // Duplicate follows CanAddBrotherNode because the copy is added as a sibling.
                btnDuplicateNode.Enabled = node.CanAddBrotherNode;
                btnMoveAbove.Enabled = node.CanMoveAbove;
                btnMoveBelow.Enabled = node.CanMoveBelow;
            }
        }
        #endregion

        #region ツリー操作

        /// <summary>
        /// ツリービューキー押し下げイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are ignored while nothing is selected.
            var node = clTreeView1.SelectedNode;
            if (node != null)
            {
                // Branch order decides the command: Ctrl+D is tested first, then F2, Enter,
                // Delete, Insert, Ctrl+arrows and finally the single-letter conversions.
                if (e.Control && e.KeyCode == Keys.D && node.CanAddBrotherNode)
                {
                    clTreeView1.DuplicateSelectedNode(node);
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.F2 && node.CanEditName)
                {
                    // F2 edits the name only where the node allows it; otherwise it falls through
                    // to the tree view's own handling.
                    clTreeView1.BeginEditingNodeName(node);
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Return && node.CanAddBrotherNode)
                {
                    // Every Enter variant is nested under CanAddBrotherNode, so when that flag is
                    // false Enter is left unhandled, plain Enter included.
                    if (e.Shift && !e.Control)
                    {
                        // Shift+Enter inserts above, Ctrl+Enter below; Ctrl+Shift+Enter matches
                        // none of the three inner cases and does nothing.
                        clTreeView1.AddNodeAbove(node);
                        e.Handled = true;
                    }
                    else if (!e.Shift && e.Control)
                    {
                        clTreeView1.AddNodeBelow(node);
                        e.Handled = true;
                    }
                    else if (!e.Shift && !e.Control && node.CanEditValue)
                    {
                        // Plain Enter opens the value editor only when the node allows value
                        // editing.
                        clTreeView1.BeginEditingNodeValue(node);
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    // Ctrl+Delete removes the node; plain Delete, or Ctrl+Delete on a node that
                    // cannot be removed, clears it instead.
                    if (e.Control && node.CanRemoveNode)
                    {
                        clTreeView1.RemoveNode(node);
                        e.Handled = true;
                    }
                    else
                    {
                        // Unlike the clear button, this calls the node's ClearNode directly rather
                        // than going through the tree view.
                        node.ClearNode();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Insert && node.CanAddChildNode)
                {
                    // Insert adds a child only where the node accepts children.
                    clTreeView1.AddChildNode(node);
                    e.Handled = true;
                }
                else if (e.Control && e.KeyCode == Keys.Up && node.CanMoveAbove)
                {
                    // Ctrl+Up and Ctrl+Down reorder among siblings when the node permits the move.
                    clTreeView1.MoveNodeAbove(node);
                    e.Handled = true;
                }
                else if (e.Control && e.KeyCode == Keys.Down && node.CanMoveBelow)
                {
                    clTreeView1.MoveNodeBelow(node);
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.O)
                {
                    // The conversion keys are marked handled even when the conversion is not
                    // allowed, so the tree view never acts on them; modifiers are not checked, so
                    // Ctrl+O converts as well.
                    if(node.CanConvertToObject) node.ConvertToObject();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.A)
                {
                    if (node.CanConvertToArray) node.ConvertToArray();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.S)
                {
                    if (node.CanConvertToString) node.ConvertToString();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.N)
                {
                    if (node.CanConvertToNumber) node.ConvertToNumber();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.T)
                {
                    if (node.CanConvertToTrue) node.ConvertToTrue();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.F)
                {
                    if (node.CanConvertToFalse) node.ConvertToFalse();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.D0)
                {
                    // D0 is the top-row 0 key; the numeric keypad 0 is a different key code and is
                    // not matched.
                    if (node.CanConvertToNull) node.ConvertToNull();
                    e.Handled = true;
                }
                // Button states are refreshed from the selection after every key, since a
                // conversion can change what the node allows, and a removal, addition or move
                // selects another node.
                refreshButtonStatus(clTreeView1.SelectedNode);
            }
        }
        /// <summary>
        /// ツリービューキー押し込みイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView_KeyPress(object sender, KeyPressEventArgs e)
        {
            // アルファベットの単独入力による動作を無効
            if (char.IsLetter(e.KeyChar)) e.Handled = true;
        }
        /// <summary>
        /// ツリービューノード選択イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView_Select(object sender, TreeViewEventArgs e)
        {
            // Assumes every node in clTreeView1 is a ClTreeNode; any other node type would make
            // this cast throw.
            refreshButtonStatus((ClTreeNode)e.Node);
        }

        /// <summary>
        /// ツリービューラベル編集完了イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // The tree view commits the edited text first, so the refresh below reads the node's
            // updated flags.
            clTreeView1.LabelWasEdited(e);
            // Re-enables the buttons that btnEditValue_Click or btnEditName_Click disabled when
            // the edit started.
            refreshButtonStatus((ClTreeNode)e.Node);
        }

        //ノード編集系ボタン
        /// <summary>
        /// ノード値編集ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditValue_Click(object sender, EventArgs e)
        {
            // The button is disabled without a selection, but the menu item shares this handler,
            // so null is checked again.
            var node = clTreeView1.SelectedNode;
            if (node != null)
            {
                // All buttons are disabled while the label editor is open; AfterLabelEdit restores
                // them.
                refreshButtonStatus(null);
                clTreeView1.BeginEditingNodeValue(node);
            }
        }
        /// <summary>
        /// ノード名編集ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditName_Click(object sender, EventArgs e)
        {
            var node = clTreeView1.SelectedNode;
            if (node != null)
            {
                // Same disable-then-edit order as the value editor, restored by
                // treeView_AfterLabelEdit.
                refreshButtonStatus(null);
                clTreeView1.BeginEditingNodeName(node);
            }
        }
        /// <summary>
        /// ノードをクリアボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearNode_Click(object sender, EventArgs e)
        {
            var node = clTreeView1.SelectedNode;
            if (node != null)
            {
                // Goes through the tree view rather than node.ClearNode as the Delete key does.
                clTreeView1.ClearNode(node);
                // The same node is still selected after clearing, so its flags are re-read.
                refreshButtonStatus(node);
            }
        }
        /// <summary>
        /// ノードを削除ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemoveNode_Click(object sender, EventArgs e)
        {
            var node = clTreeView1.SelectedNode;
            if (node != null)
            {
                // The removed node is gone, so the refresh uses whatever the tree view selects
                // afterwards, or null if nothing is left.
                clTreeView1.RemoveNode(node);
                refreshButtonStatus(clTreeView1.SelectedNode);
            }
        }

        //ノード操作追加系ボタン
        /// <summary>
        /// ノードを下に追加ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddNodeBelow_Click(object sender, EventArgs e)
        {
            var node = clTreeView1.SelectedNode;
            if (node != null)
            {
                // Buttons are refreshed from the node the command started on, not from any node
                // the tree view selects afterwards.
                clTreeView1.AddNodeBelow(node);
                refreshButtonStatus(node);
            }
        }

        /// <summary>
        /// ノードを上に追加ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddNodeAbove_Click(object sender, EventArgs e)
        {
            var node = clTreeView1.SelectedNode;
            if (node != null)
            {
                clTreeView1.AddNodeAbove(node);
                refreshButtonStatus(node);
            }
        }

        /// <summary>
        /// 子ノードを追加ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddChildNode_Click(object sender, EventArgs e)
        {
            var node = clTreeView1.SelectedNode;
            if (node != null)
            {
                // A node that gains a child may change its own flags, so the buttons are refreshed
                // from it.
                clTreeView1.AddChildNode(node);
                refreshButtonStatus(node);
            }
        }

        /// <summary>
        /// ノードを複製ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDuplicateNode_Click(object sender, EventArgs e)
        {
            var node = clTreeView1.SelectedNode;
            if (node != null)
            {
                // The copy is added as a sibling of node; the refresh still reads the original
                // node.
                clTreeView1.DuplicateSelectedNode(node);
                refreshButtonStatus(node);
            }
        }

        //ノード操作移動ボタン
        /// <summary>
        /// ノードを上に移動ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMoveAbove_Click(object sender, EventArgs e)
        {
            var node = clTreeView1.SelectedNode;
            if (node != null)
            {
                // After a move, the flags of the moved node change, for example CanMoveAbove
                // becomes false at the first position.
                clTreeView1.MoveNodeAbove(node);
                refreshButtonStatus(node);
            }
        }

        /// <summary>
        /// ノードを下に移動ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMoveBelow_Click(object sender, EventArgs e)
        {
            var node = clTreeView1.SelectedNode;
            if (node != null)
            {
                clTreeView1.MoveNodeBelow(node);
                refreshButtonStatus(node);
            }
        }
        #endregion

        /// <summary>
        /// 終了メニューイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miQuitMenuItem_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which writes the settings file.
            Close();
        }
        /// <summary>
        /// フォント設定メニューイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miFontMenuItem_Click(object sender, EventArgs e)
        {
            // Preloads the dialog with the current font once one has been chosen; before that the
            // dialog shows its own default.
            if (DisplayFont != null)
            {
                fontDialog1.Font = DisplayFont;
            }
            // Cancelling leaves every pane's font unchanged.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                // Goes through the property setter so all three panes switch together.
                DisplayFont = fontDialog1.Font;
            }
        }
        /// <summary>
        /// 編集オプション設定メニューイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miEditOptionMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog receives the tree view itself, and using disposes it after it closes.
            using (var childForm = new ClEditOptionForm(clTreeView1))
            {
                childForm.ShowDialog();
            }
        }
        /// <summary>
        /// バージョン表示メニューイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miVersionMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the trimmed version string, for example "1.2.3".
            using (var childForm = new AboutForm(VersionNumber))
            {
                childForm.ShowDialog();
            }
        }
        /// <summary>
        /// 編集メニュードロップ開始イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miEditMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Recomputed on every opening, so the items reflect the current tab and selection.
            refreshMenuStatus();
        }

        /// <summary>
        /// 型変換メニュードロップ開始イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miConvertMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Each item is enabled only on the tree tab and only if the selected node reports the
            // conversion as possible; with no selection, ?. and ?? false disable them all.
            if (tabControl1.SelectedTab == tabPageTree)
            {
                tmiConvertToObject.Enabled = clTreeView1.SelectedNode?.CanConvertToObject ?? false;
                tmiConvertToArray.Enabled = clTreeView1.SelectedNode?.CanConvertToArray ?? false;
                tmiConvertToString.Enabled = clTreeView1.SelectedNode?.CanConvertToString ?? false;
                tmiConvertToNumber.Enabled = clTreeView1.SelectedNode?.CanConvertToNumber ?? false;
                tmiConvertToTrue.Enabled = clTreeView1.SelectedNode?.CanConvertToTrue ?? false;
                tmiConvertToFalse.Enabled = clTreeView1.SelectedNode?.CanConvertToFalse ?? false;
                tmiConvertToNull.Enabled = clTreeView1.SelectedNode?.CanConvertToNull ?? false;
            }
            else
            {
                tmiConvertToObject.Enabled = false;
                tmiConvertToArray.Enabled = false;
                tmiConvertToString.Enabled = false;
                tmiConvertToNumber.Enabled = false;
                tmiConvertToTrue.Enabled = false;
                tmiConvertToFalse.Enabled = false;
                tmiConvertToNull.Enabled = false;
            }

        }
        /// <summary>
        /// Objectへ変換メニューイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmiConvertToObject_Click(object sender, EventArgs e)
        {
            // Without a selection nothing happens; unlike the key handler, these conversion items
            // do not refresh the buttons afterwards.
            clTreeView1.SelectedNode?.ConvertToObject();
        }
        /// <summary>
        /// Arrayへ変換メニューイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmiConvertToArray_Click(object sender, EventArgs e)
        {
            clTreeView1.SelectedNode?.ConvertToArray();
        }
        /// <summary>
        /// Stringへ変換メニューイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmiConvertToString_Click(object sender, EventArgs e)
        {
            clTreeView1.SelectedNode?.ConvertToString();
        }
        /// <summary>
        /// Numberへ変換メニューイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmiConvertToNumber_Click(object sender, EventArgs e)
        {
            clTreeView1.SelectedNode?.ConvertToNumber();
        }
        /// <summary>
        /// Trueへ変換メニューイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmiConvertToTrue_Click(object sender, EventArgs e)
        {
            clTreeView1.SelectedNode?.ConvertToTrue();
        }
        /// <summary>
        /// Falseへ変換メニューイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmiConvertToFalse_Click(object sender, EventArgs e)
        {
            clTreeView1.SelectedNode?.ConvertToFalse();
        }
        /// <summary>
        /// Nullへ変換メニューイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmiConvertToNull_Click(object sender, EventArgs e)
        {
            clTreeView1.SelectedNode?.ConvertToNull();
        }
        /// <summary>
        /// tabControl1で選択された画面が切り替えられたときのイベントハンドラー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps menu enablement in step with the visible tab, including switches made in code
            // by deserialize and serialize.
            refreshMenuStatus();
        }
    }
}
