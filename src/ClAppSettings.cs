/*
 * Holds the settings that are written to and read from XML under the root element
 * "ClJsonEditor.AppSettings": an optional font and the five edit-conversion flags.
 * SetWindowSettingsForSaving and SetEditOptionsForSaving copy the current values out of MainForm
 * and ClTreeView into these properties before a save, and the two Adapt methods push loaded values
 * back. ClFontSettings writes its name, size and style as XML attributes, while ClEditOptions
 * writes each flag as a child element. Both properties are nullable, because XmlSerializer leaves
 * a property null when its element is absent from the file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ClJsonEditor;

/// ------------------------------------------------------------------
/// 
/// <summary>
/// アプリ設定のクラス
/// </summary>
/// 
/// ------------------------------------------------------------------
[Serializable]
[XmlRoot("ClJsonEditor.AppSettings")]
public partial class ClAppSettings
{
    /// <summary>
    ///  表示するフォント
    /// </summary>
    public ClFontSettings? FontSettings { get; set; }

    /// <summary>
    /// 編集オプション
    /// </summary>
    public ClEditOptions? EditOptions { get; set; }

    /// ------------------------------------------------------------------
    /// 
    /// <summary>
    /// ウィンドウ位置とフォントの情報をメインフォームに適用する
    /// </summary>
    /// <param name="mainForm"></param>
    /// 
    /// ------------------------------------------------------------------
    public void AdaptWindowSettings(MainForm mainForm)
    {
        // The cast selects the Form overload, which applies the window part of the settings before
        // the font is handled here.
        AdaptWindowSettings((Form)mainForm);

        // With no saved font, the form keeps the font it already has.
        if (this.FontSettings != null)
        {
            // Name, size and style are rebuilt into a new Font, so a saved combination such as
            // bold and italic comes back as saved.
            Font newFont = new Font(this.FontSettings.FontName, 
                this.FontSettings.FontSize, this.FontSettings.FontStyle);
            mainForm.DisplayFont = newFont;
        }
    }

    /// ------------------------------------------------------------------
    /// 
    /// <summary>
    /// 編集オプション情報をツリービューに適用する
    /// </summary>
    /// <param name="treeView"></param>
    /// 
    /// ------------------------------------------------------------------
    public void AdaptEditOptions(ClTreeView treeView)
    {
        // EditOptions must be set before this call, as by SetEditOptionsForSaving or by loading a
        // file that has the element; the ! operators only silence nullable warnings, so a null
        // here throws NullReferenceException.
        treeView.ConvertLooksLikeNumberToNumber = this.EditOptions!.ConvertLooksLikeNumberToNumber;
        treeView.ConvertBlankToNull = this.EditOptions!.ConvertBlankToNull;
        treeView.ConvertString_NULL_ToNull = this.EditOptions!.ConvertString_NULL_ToNull;
        treeView.ConvertString_TRUE_ToTrue = this.EditOptions!.ConvertString_TRUE_ToTrue;
        treeView.ConvertString_FALSE_ToFalse  = this.EditOptions!.ConvertString_FALSE_ToFalse;  
    }

    /// ------------------------------------------------------------------
    /// 
    /// <summary>
    /// 保存用のウィンドウ設定とフォントをセットする
    /// </summary>
    /// <param name="form"></param>
    /// 
    /// ------------------------------------------------------------------
    public void SetWindowSettingsForSaving(MainForm form)
    {
        // Mirrors AdaptWindowSettings: the Form overload records the window part first, then the
        // font is captured below.
        SetWindowSettingsForSaving((Form)form);

        // With no DisplayFont, FontSettings is left as it was, so a font captured earlier or
        // loaded from file is saved again.
        if (form.DisplayFont != null)
        {
            // A new object replaces any earlier one, so the saved name, size and style always come
            // from the same font.
            this.FontSettings = new();
            this.FontSettings.FontName = form.DisplayFont.Name;
            this.FontSettings.FontSize = form.DisplayFont.Size;
            this.FontSettings.FontStyle = form.DisplayFont.Style;
        }
    }

    /// ------------------------------------------------------------------
    /// 
    /// <summary>
    /// 保存用の編集オプションをセットする
    /// </summary>
    /// <param name="treeView"></param>
    /// 
    /// ------------------------------------------------------------------
    public void SetEditOptionsForSaving(ClTreeView treeView)
    {
        // A fresh object is made on every call, so all five flags are copied from the tree view
        // and none is left over from an earlier load.
        this.EditOptions = new();

        this.EditOptions.ConvertLooksLikeNumberToNumber = treeView.ConvertLooksLikeNumberToNumber;
        this.EditOptions.ConvertBlankToNull = treeView.ConvertBlankToNull;
        this.EditOptions.ConvertString_NULL_ToNull = treeView.ConvertString_NULL_ToNull;
        this.EditOptions.ConvertString_TRUE_ToTrue = treeView.ConvertString_TRUE_ToTrue;
        this.EditOptions.ConvertString_FALSE_ToFalse = treeView.ConvertString_FALSE_ToFalse;      
    }
}

/// ------------------------------------------------------------------
/// 
/// <summary>
/// フォント設定のクラス
/// </summary>
/// 
/// ------------------------------------------------------------------
public class ClFontSettings
{
    /// <summary>
    /// フォント名
    /// </summary>
    [XmlAttribute("name")]
    public string FontName { get; set; }

    /// <summary>
    /// フォントサイズ
    /// </summary>
    [XmlAttribute("size")]
    public float FontSize { get; set; }

    /// <summary>
    /// フォントスタイル
    /// </summary>
    [XmlAttribute("style")]
    public FontStyle FontStyle { get; set; }
}

/// ------------------------------------------------------------------
/// 
/// <summary>
/// 編集オプションのクラス
/// </summary>
/// 
/// ------------------------------------------------------------------
public class ClEditOptions
{
    /// <summary>
    /// 文字列を数値に変換するか
    /// </summary>
    public bool ConvertLooksLikeNumberToNumber {  get; set; }

    /// <summary>
    /// ブランクをNULLに変換するか
    /// </summary>
    public bool ConvertBlankToNull { get; set; }

    /// <summary>
    /// 文字列のNULLをNULLに変換するか
    /// </summary>
    public bool ConvertString_NULL_ToNull { get; set; }

    /// <summary>
    /// 文字列のTRUEをTRUEに変換するか
    /// </summary>
    public bool ConvertString_TRUE_ToTrue { get; set; }

    /// <summary>
    /// 文字列のFALSEをFALSEに変換するか
    /// </summary>
    public bool ConvertString_FALSE_ToFalse { get; set; }
}
