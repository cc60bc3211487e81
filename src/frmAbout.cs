/*
 * Fills the about dialog's labels from this assembly: the product name from its AssemblyProduct
 * attribute, and the version from its assembly name.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace 网络状态mPing
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();

            Assembly assembly = typeof(frmAbout).Assembly;
            lblName.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            lblVersion.Text = "版本 " + assembly.GetName().Version.ToString();
        }
    }
}
