using System.Reflection;
using System.Windows.Forms;

namespace PrilaNor
{
    public partial class AboutImageConverter : Form
    {
        public AboutImageConverter()
        {
            // Must come first, because the labels and text box assigned below are created there.
            InitializeComponent();

            Assembly assembly = Assembly.GetExecutingAssembly();
            string product = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            this.Text = "About " + product;
            lblProductName.Text = product;
            lblVersion.Text = "Version " + assembly.GetName().Version.ToString();
            lblCopyright.Text = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright;
            tbDescription.Text = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>().Description;
        }
    }
}
