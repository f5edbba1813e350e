/*
 * Checks that window size and state, the display font and the five edit options are saved to
 * ClJsonEditor.conf on closing and restored by the next start, and that an unreadable file is
 * ignored.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ClJsonEditor.Tests;

public class SettingsTests
{
    [Fact]
    public void ClosingSavesWhatNextStartRestores()
    {
        using var app = new MainFormDriver();
        // Bold and italic together check that the whole style is saved, not a single flag.
        var font = new Font(FontFamily.GenericMonospace, 13f, FontStyle.Bold | FontStyle.Italic);
        app.Form.Size = new Size(820, 530);
        app.Form.DisplayFont = font;
        app.Tree.ConvertBlankToNull = true;
        app.Tree.ConvertString_FALSE_ToFalse = true;

        var form = app.Restart();

        Assert.True(File.Exists(app.ConfigPath));
        Assert.Equal(new Size(820, 530), form.Size);
        Assert.Equal(FormWindowState.Normal, form.WindowState);
        Assert.Equal((font.Name, font.Size, font.Style), (form.DisplayFont.Name, form.DisplayFont.Size, form.DisplayFont.Style));
        Assert.All(new Control[] { app.Input, app.Tree, app.Output }, c => Assert.Same(form.DisplayFont, c.Font));
        // Only the second and fifth options, blank-to-null and FALSE-to-false, were set.
        Assert.Equal("01001", app.Options);
    }

    [Fact]
    public void QuittingFromFileMenuSavesSettings()
    {
        using var app = new MainFormDriver();
        app.Form.DisplayFont = new Font(FontFamily.GenericMonospace, 13f, FontStyle.Bold);

        app.MenuItem("miFileMenuItem", "miQuitMenuItem").PerformClick();

        Assert.True(app.Form.IsDisposed);
        var form = app.Restart();
        Assert.Equal((13f, FontStyle.Bold), (form.DisplayFont.Size, form.DisplayFont.Style));
    }

    [Fact]
    public void MaximizedWindowIsSavedWithNormalBoundsAndRestoredMaximized()
    {
        var settings = new ClAppSettings();
        using (var closing = new Form { Size = new Size(820, 530) })
        {
            closing.WindowState = FormWindowState.Maximized;
            // Though maximized, the form's saved size is its normal 820 by 530, and the new form
            // opens maximized.
            settings.SetWindowSettingsForSaving(closing);
        }
        Assert.Equal(new Size(820, 530), settings.Main.WindowSize);

        using var opening = new Form();
        settings.AdaptWindowSettings(opening);
        Assert.Equal(FormWindowState.Maximized, opening.WindowState);
    }

    [Fact]
    public void BrokenSettingsFileIsIgnored()
    {
        using var app = new MainFormDriver();
        var defaultSize = app.Form.Size;

        // The file stops inside an element, so it cannot be read and the new form keeps default
        // size, no font and all options off.
        var form = app.Restart("<ClJsonEditor.AppSettings><Main>");

        Assert.Equal(defaultSize, form.Size);
        Assert.Null(form.DisplayFont);
        Assert.Equal("00000", app.Options);
    }
}
