// Stand-in for the editor's base library: the port panel, with the protocol choice and the UDP
// mode. Only the members the driver calls are here.
namespace BradeVel.BaseClasses.EditDriver
{
    using System.Drawing;
    using System.Windows.Forms;

    public class PortLANControl : DriverControl
    {
        public enum enMode
        {
            UdpServer,
            UdpClient
        }

        protected RadioButton rdTCP = new RadioButton();
        protected RadioButton rdUDP = new RadioButton();

        public PortLANControl()
        {
            rdTCP.Name = "rdTCP";
            rdTCP.Text = "TCP";
            rdTCP.Location = new Point(8, 8);
            rdUDP.Name = "rdUDP";
            rdUDP.Text = "UDP";
            rdUDP.Location = new Point(8, 32);
            Controls.Add(rdTCP);
            Controls.Add(rdUDP);
        }

        public enMode UdpMode { get; set; }

        /// <summary>
        /// Enables or disables the child control of that name.
        /// </summary>
        public void ControlEnable(string name, bool enable)
        {
            Controls[name].Enabled = enable;
        }
    }
}
