/*
 * These tests load MachineLANControl as the host does, with the node's IP, port and model settings
 * and the host's defaults for them. They read the IP address box and the port box by control name,
 * and they read the Multiple Access check box as chMultipleAccess. The tests then check the load,
 * a save through UpdateData(true), the Default button and the summary's title/value pairs. A save
 * that changes the model opens a modal box, so saves run inside Host.CloseNotices to keep the test
 * from blocking.
 */
namespace BradeVel.Drivers.YAS_BESV.Tests
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using BradeVel.BaseClasses.EditDriver;
    using Xunit;

    public class MachineLANControlTests
    {
        private const string Ip = "[node],ipaddress";
        private const string Port = "[node],portno";
        private const string Model = "[node],model";

        /// <summary>
        /// Loads the panel as the host does: the API with the settings and their defaults.
        /// </summary>
        private static MachineLANControl Open(string ip, string port, string model, bool summary = false)
        {
            // These defaults match the ones the example host sets, and the Default test expects
            // exactly them.
            DriverApi api = new DriverApi();
            api[Ip] = ip;
            api[Port] = port;
            api[Model] = model;
            api.Defaults[Ip] = "127.0.0.1";
            api.Defaults[Port] = "10040";
            api.Defaults[Model] = "000";
            MachineLANControl panel = new MachineLANControl();
            panel.Api = api;
            panel.IsSummary = summary;
            // Loads directly with UpdateData(false), since this panel is given no group.
            panel.UpdateData(false);
            return panel;
        }

        private static string IpText(MachineLANControl panel)
        {
            return panel.Controls["IpctrlIPAddress"].Text;
        }

        private static string PortText(MachineLANControl panel)
        {
            return panel.Controls["NudPortNo"].Text;
        }

        [Theory]
        [InlineData("128", true)]
        [InlineData("127", false)]
        public void LoadShowsTheNodeSettings(string model, bool multipleAccess)
        {
            // The model cases fit the check box following the 128 bit: 127 lacks it, while 128 and
            // 129 have it.
            MachineLANControl panel = Open("127.0.0.2", "20000", model);
            Assert.Equal("127.0.0.2", IpText(panel));
            Assert.Equal("20000", PortText(panel));
            Assert.Equal(multipleAccess, panel.chMultipleAccess.Checked);
        }

        [Fact]
        public void LoadOfAModelThatDoesNotParseLeavesTheBox()
        {
            MachineLANControl panel = Open("127.0.0.2", "20000", "128");
            // An unparsable model leaves the check box as the previous load set it.
            panel.Api[Model] = "x";
            panel.UpdateData(false);
            Assert.True(panel.chMultipleAccess.Checked);
        }

        [Theory]
        [InlineData("0", true, "128")]
        [InlineData("128", false, "000")]
        public void SaveWritesTheFieldsBack(string model, bool multipleAccess, string saved)
        {
            // Checking the box with model 0 saves "128", and clearing it with model 128 saves
            // "000". The port is written back unchanged.
            MachineLANControl panel = Open("127.0.0.2", "20000", model);
            panel.chMultipleAccess.Checked = multipleAccess;
            panel.Controls["IpctrlIPAddress"].Text = "127.0.0.3";
            // A changed model shows a modal notice, so the save runs where such boxes are closed
            // for it.
            Host.CloseNotices(() => Assert.Equal(0u, panel.UpdateData(true)));
            Assert.Equal("127.0.0.3", panel.Api[Ip]);
            Assert.Equal("20000", panel.Api[Port]);
            Assert.Equal(saved, panel.Api[Model]);
        }

        [Theory]
        [InlineData("0", new[] { "Information" })]
        [InlineData("128", new string[0])]
        public void SaveNoticesAChangedModelOnly(string model, string[] captions)
        {
            // Only a save that changes the model shows a notice, captioned Information; model 128
            // with the box already checked shows none.
            MachineLANControl panel = Open("127.0.0.1", "10040", model);
            panel.chMultipleAccess.Checked = true;
            Assert.Equal(captions, Host.CloseNotices(() => panel.UpdateData(true)));
        }

        [Fact]
        public void DefaultPutsBackTheHostDefaults()
        {
            MachineLANControl panel = Open("127.0.0.5", "20000", "128");
            // The button puts the host's defaults back and reloads them, and model "000" clears
            // the check box.
            Host.Child<Button>(panel, "BtnDefault").PerformClick();
            Assert.Equal("127.0.0.1", IpText(panel));
            Assert.Equal("10040", PortText(panel));
            Assert.False(panel.chMultipleAccess.Checked);
            Assert.Equal("000", panel.Api[Model]);
        }

        [Theory]
        [InlineData("129", "ON")]
        [InlineData("0", "OFF")]
        public void SummaryTitlesEachSettingWithItsLabel(string model, string multipleAccess)
        {
            // The summary lists IP address, port and Multiple Access in that order, each titled
            // with its label, with the box as ON or OFF.
            MachineLANControl panel = Open("127.0.0.1", "10040", model, true);
            Assert.Equal(
                new[]
                {
                    new KeyValuePair<string, string>("IP Address", "127.0.0.1"),
                    new KeyValuePair<string, string>("Port No.", "10040"),
                    new KeyValuePair<string, string>("Multiple Access", multipleAccess),
                },
                panel.Summary);
        }
    }
}
