using System;
using System.Reflection;
using System.Windows.Forms;

namespace PrilaNor
{
    public partial class AboutImageConverter : Form
    {
        public AboutImageConverter()
        {
            InitializeComponent();

            Assembly assembly = Assembly.GetExecutingAssembly();
            string product = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            this.Text = "About " + product;
            lblProductName.Text = product;
            lblVersion.Text = "Version " + assembly.GetName().Version.ToString();
            lblCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute))).Copyright;
            tbDescription.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute))).Description;
        }
    }
}
