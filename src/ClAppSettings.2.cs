using System.Drawing;
using System.Windows.Forms;

namespace ClJsonEditor
{

    /// <summary>
    /// Window layout and edit options persisted between sessions; nested objects start with
    /// defaults so a missing section in the saved file still yields usable values.
    /// </summary>
    public class ClAppSettings : ClSettings
    {
        public WindowSettings  Main { get; set; } = new WindowSettings();
        public EditOptionSettings EditOption { get; set; } = new EditOptionSettings();

        public class WindowSettings
        {
            public Size WindowSize { get; set; } = new Size(800, 600);
            public Point WindowPosition { get; set; } = new Point(0, 0);
            public FormWindowState WindowState { get; set; } = FormWindowState.Normal;

        }
        public class EditOptionSettings
        {
            public bool ConvertBlankToNull { get; set; } = false;
            public bool ConvertLooksLikeNumberToNumber { get; set; } = false;
            public bool ConvertString_TRUE_ToTrue { get; set; } = false;
            public bool ConvertString_NULL_ToNull { get; set; } = false;
            public bool ConvertString_FALSE_ToFalse { get; set; } = false;

        }

        /// <summary>
        /// Restores the saved window state first; position and size are applied only when that
        /// state is Normal, so a maximized or minimized window keeps the bounds the system chooses
        /// for it.
        /// </summary>
        public void AdaptWindowSettings(Form form)
        {
            form.WindowState = Main.WindowState;

            if (form.WindowState == FormWindowState.Normal)
            {
                form.Location = Main.WindowPosition;
                form.Size = Main.WindowSize;
            }
        }
        public void AdaptEditOptions(ClTreeView treeView)
        {
            treeView.ConvertBlankToNull = EditOption.ConvertBlankToNull;
            treeView.ConvertLooksLikeNumberToNumber = EditOption.ConvertLooksLikeNumberToNumber;
            treeView.ConvertString_TRUE_ToTrue = EditOption.ConvertString_TRUE_ToTrue;
            treeView.ConvertString_NULL_ToNull = EditOption.ConvertString_NULL_ToNull;
            treeView.ConvertString_FALSE_ToFalse = EditOption.ConvertString_FALSE_ToFalse;
        }

        /// <summary>
        /// When the window is maximized or minimized, RestoreBounds is stored instead of the
        /// current bounds, so the next session reopens at the last normal size and position rather
        /// than at the full-screen size.
        /// </summary>
        public void SetWindowSettingsForSaving(Form form)
        {
            Main.WindowState = form.WindowState;

            if (form.WindowState == FormWindowState.Normal)
            {
                Main.WindowPosition = form.Location;
                Main.WindowSize = form.Size;
            }
            else
            {
                var normalBounds = form.RestoreBounds;
                Main.WindowPosition = normalBounds.Location;
                Main.WindowSize = normalBounds.Size;
            }
        }
        /// <summary>
        /// Copies the tree view's five conversion flags into the settings; must stay in step with
        /// AdaptEditOptions so every saved flag is also restored.
        /// </summary>
        public void SetEditOptionsForSaving(ClTreeView treeView)
        {
            EditOption.ConvertBlankToNull = treeView.ConvertBlankToNull;
            EditOption.ConvertLooksLikeNumberToNumber = treeView.ConvertLooksLikeNumberToNumber;
            EditOption.ConvertString_TRUE_ToTrue = treeView.ConvertString_TRUE_ToTrue;
            EditOption.ConvertString_NULL_ToNull = treeView.ConvertString_NULL_ToNull;
            EditOption.ConvertString_FALSE_ToFalse = treeView.ConvertString_FALSE_ToFalse;
        }

    }
}
