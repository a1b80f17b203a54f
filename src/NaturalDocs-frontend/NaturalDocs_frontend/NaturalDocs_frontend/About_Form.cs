using System.Windows.Forms;

namespace ndUI
{
    public partial class About_Form : Form
    {
        /// <summary>
        /// The about window, shown by "Help > About ndUI"...
        /// </summary>
        public About_Form()
        {
            InitializeComponent();
        }
    }
}
