/*
 * Shows text in a read-only, scrolling, multiline box that fills the window; TextMsg reads and
 * sets it.
 */
using System.Windows.Forms;

namespace MelnoMex_API_Demo
{
    public partial class MsgForm : Form
    {
        public string TextMsg { get { return textBoxMsg.Text; } set { textBoxMsg.Text = value; } }

        public MsgForm()
        {
            InitializeComponent();
        }
    }
}
