using System;
using System.Reflection;
using System.Windows.Forms;

namespace ClJsonEditor;

public partial class AboutForm : Form
{
    public AboutForm(string a_Version)
    {
        InitializeComponent();

        lblAppVersion.Text = "Version " + a_Version;

        // The executing assembly must carry an AssemblyCopyrightAttribute. Without it this is null
        // and the next line throws.
        AssemblyCopyrightAttribute copyright = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(
            Assembly.GetExecutingAssembly(), typeof(AssemblyCopyrightAttribute));
        lblCopyright.Text = copyright.Copyright;
    }
}
