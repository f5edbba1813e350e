using System.Windows.Forms;
using Xunit;

namespace ClJsonEditor.Tests;

public class MainFormTests
{
    [Fact]
    public void StartShowsVersionInTitle()
    {
        using var form = new MainForm();
        form.Show();
        Assert.Equal("JSON Editor - ver. 1.0", form.Text);
    }
}
