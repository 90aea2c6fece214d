/*
 * Fills the about window's name label, version label and title from the product attribute and
 * version of the program's own assembly.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace FXED.Forms
{
    /// <summary>
    /// Shows the program's name and version as the assembly gives them.
    /// </summary>
    public partial class frm_about : Form
    {
        public frm_about()
        {
            // Runs first, since the labels set below are created here.
            InitializeComponent();

            Assembly assembly = typeof(frm_about).Assembly;
            AssemblyProductAttribute product = (AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute));

            lbl_name.Text = product.Product;
            lbl_version.Text = "Version " + assembly.GetName().Version.ToString();
            this.Text = "About " + product.Product;
        }
    }
}
