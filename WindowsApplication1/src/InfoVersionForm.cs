/*
 * Shows the product name and version number read from the assembly that holds this form, each in
 * its own label.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace WindowsApplication1
{
    // バージョン情報
    public partial class InfoVersionForm : Form
    {
        public InfoVersionForm()
        {
            InitializeComponent();
            // 製品名とバージョンはこのプログラムのアセンブリから取る
            Assembly asm = typeof(InfoVersionForm).Assembly;
            AssemblyProductAttribute product = (AssemblyProductAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyProductAttribute));
            labelProduct.Text = product.Product;
            labelVersion.Text = "バージョン " + asm.GetName().Version.ToString();
        }
    }
}
