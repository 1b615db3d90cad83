/*
 * Shows the executing assembly's name and, on a second line, its version in the about box label.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace ConvToGis
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();

            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            m_labelName.Text = String.Format("{0}\nВерсия {1}", name.Name, name.Version);
        }
    }
}
