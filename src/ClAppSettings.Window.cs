using System.Drawing;
using System.Windows.Forms;

namespace ClJsonEditor
{

    /// <summary>
    /// Window layout persisted between sessions; the nested object starts with defaults so a
    /// missing section in the saved file still yields usable values.
    /// </summary>
    public partial class ClAppSettings : ClSettings
    {
        public WindowSettings  Main { get; set; } = new WindowSettings();

        public class WindowSettings
        {
            public Size WindowSize { get; set; } = new Size(800, 600);
            public Point WindowPosition { get; set; } = new Point(0, 0);
            public FormWindowState WindowState { get; set; } = FormWindowState.Normal;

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

        /// <summary>
        /// When the window is maximized or minimized, RestoreBounds is stored instead of the
        /// current bounds, so the next session reopens at the last normal size and position rather
        /// than at the full-screen size. A minimized window is stored as Normal, so the next
        /// session does not start minimized.
        /// </summary>
        public void SetWindowSettingsForSaving(Form form)
        {
            Main.WindowState = (form.WindowState == FormWindowState.Minimized) ? FormWindowState.Normal : form.WindowState;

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

    }
}
