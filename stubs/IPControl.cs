// Stand-in for the editor's base library: an IP address entry whose Text is the address.
namespace BradeVel.BaseClasses.EditDriver
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public class IPControl : UserControl
    {
        private readonly TextBox m_Edit = new TextBox();

        public IPControl()
        {
            m_Edit.Dock = DockStyle.Fill;
            Controls.Add(m_Edit);
        }

        [Browsable(true)]
        public override string Text
        {
            get { return m_Edit.Text; }
            set { m_Edit.Text = value; }
        }
    }
}
