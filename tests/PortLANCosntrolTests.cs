// The panels share one X display under Mono, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BradeVel.Drivers.YAS_BESV.Tests
{
    using BradeVel.BaseClasses.EditDriver;
    using Xunit;

    public class PortLANCosntrolTests
    {
        [Fact]
        public void PortPanelOffersUdpOnlyAsClient()
        {
            using (PortLANCosntrol port = new PortLANCosntrol())
            {
                Assert.False(port.Controls["rdTCP"].Enabled);
                Assert.True(port.Controls["rdUDP"].Enabled);
                Assert.Equal(PortLANControl.enMode.UdpClient, port.UdpMode);
            }
        }
    }
}
