/*
 * These tests drive DeviceControl only through its named child controls, with a DriverApi filled
 * as the host fills it. Open sets the settings, the API and then the group, and setting the group
 * loads the address into the fields. Host.Pick stands in for a user's class choice, and btnClose
 * stands in for saving. Each test then checks the class list, the field values and which fields
 * are enabled, or checks the saved "dev,address" text in the form DeviceItemToString writes.
 */
namespace BradeVel.Drivers.YAS_BESV.Tests
{
    using System.Windows.Forms;
    using BradeVel.BaseClasses.EditDriver;
    using Xunit;

    public class DeviceControlTests
    {
        /// <summary>
        /// Opens the panel as the host does: the API with the settings, then the group.
        /// </summary>
        private static DeviceControl Open(string group, string model, string address)
        {
            // The order matters: the Group setter runs the load, so the settings and Api must be
            // in place before it.
            DriverApi api = new DriverApi();
            api["dev,model"] = model;
            api["dev,address"] = address;
            DeviceControl panel = new DeviceControl();
            panel.Api = api;
            panel.Group = group;
            return panel;
        }

        private static ComboBox Classes(DeviceControl panel)
        {
            return Host.Child<ComboBox>(panel, "cmbClass");
        }

        private static NumericUpDown Field(DeviceControl panel, string name)
        {
            return Host.Child<NumericUpDown>(panel, name);
        }

        [Theory]
        [InlineData("guibitdevice", true)]
        [InlineData("guiworddevice", false)]
        [InlineData("guidsystemdevice", false)]
        public void GroupSetsUpClassesAndBitList(string group, bool bitShown)
        {
            // Model 0 with an empty address shows the class list on Direct Input. The bit list
            // always has 32 entries, but it and its label are visible only for the bit group.
            DeviceControl panel = Open(group, "0", "");
            Assert.Equal(30, Classes(panel).Items.Count);
            Assert.Equal("Direct Input", Classes(panel).Text);
            Assert.Equal(32, Host.Child<ComboBox>(panel, "cmbBitNumber").Items.Count);
            Assert.Equal(bitShown, Host.Child<ComboBox>(panel, "cmbBitNumber").Visible);
            Assert.Equal(bitShown, Host.Child<Label>(panel, "lbBitNumber").Visible);
        }

        [Theory]
        [InlineData("128", 0x0302)]
        [InlineData("0", 0x007A)]
        public void ModelBitChoosesTheClassCodes(string model, int code)
        {
            // The same class B gives a different code depending on the model: 128 gives 0x0302 and
            // 0 gives 0x007A.
            DeviceControl panel = Open("guiworddevice", model, "(1,0,0,0)");
            Host.Pick(Classes(panel), "B");
            Assert.Equal(code, Field(panel, "udVendorDefine").Value);
        }

        [Fact]
        public void LoadShowsTheNormalisedAddressInItsFields()
        {
            // The load writes the address back in normalised form: "302" is hexadecimal 0x302 and
            // comes back as "0302", and "/7" comes back as "/07". Code 0x302 with model 128 is
            // class B, which locks the code and the attribute.
            DeviceControl panel = Open("guibitdevice", "128", "(302,5,0,0)/7");
            Assert.Equal("(0302,5,0,0)/07", panel.Api["dev,address"]);
            Assert.Equal("B", Classes(panel).Text);
            Assert.Equal(0x302, Field(panel, "udVendorDefine").Value);
            Assert.False(Field(panel, "udVendorDefine").Enabled);
            Assert.Equal(5, Field(panel, "udInstance").Value);
            Assert.Equal(0, Field(panel, "udAttribute").Value);
            Assert.False(Field(panel, "udAttribute").Enabled);
            Assert.Equal("7", Host.Child<ComboBox>(panel, "cmbBitNumber").Text);
        }

        [Fact]
        public void LoadFallsBackToDirectInputWithTheCodeEditable()
        {
            // 0x1234 belongs to no class, so the list falls back to Direct Input and both code and
            // attribute stay editable.
            DeviceControl panel = Open("guibitdevice", "0", "(1234,1,2,3)/15");
            Assert.Equal("Direct Input", Classes(panel).Text);
            Assert.Equal(0x1234, Field(panel, "udVendorDefine").Value);
            Assert.True(Field(panel, "udVendorDefine").Enabled);
            Assert.Equal(2, Field(panel, "udAttribute").Value);
            Assert.True(Field(panel, "udAttribute").Enabled);
            Assert.Equal(3, Field(panel, "udControlAddress").Value);
            Assert.Equal("15", Host.Child<ComboBox>(panel, "cmbBitNumber").Text);
        }

        [Theory]
        [InlineData("(305,1,3,0)", "R", 0, false)]
        [InlineData("(306,1,3,0)", "S 16Bytes", 3, true)]
        public void LoadLocksTheAttributeForCodes300To305(string address, string item, int attribute, bool enabled)
        {
            // 0x305 loads as R with attribute 0 locked, while 0x306 loads as S 16Bytes and keeps
            // its attribute 3 editable.
            DeviceControl panel = Open("guiworddevice", "128", address);
            Assert.Equal(item, Classes(panel).Text);
            Assert.Equal(attribute, Field(panel, "udAttribute").Value);
            Assert.Equal(enabled, Field(panel, "udAttribute").Enabled);
        }

        [Theory]
        [InlineData("(302,5)")]
        [InlineData("(0070,1,64,0)/00")]
        public void LoadOfAnAddressThatDoesNotConvertLeavesTheFields(string address)
        {
            // "(302,5)" has two fields, and attribute 64 is over its limit of 63, so the
            // conversion fails. The setting is left as given and the fields stay at zero.
            DeviceControl panel = Open("guibitdevice", "128", address);
            // Loads again to get a result, because the Group setter in Open discards the one it
            // gets.
            Assert.NotEqual(0u, panel.UpdateData(false));
            Assert.Equal(address, panel.Api["dev,address"]);
            Assert.Equal("Direct Input", Classes(panel).Text);
            Assert.Equal(0, Field(panel, "udVendorDefine").Value);
            Assert.Equal(0, Field(panel, "udInstance").Value);
        }

        [Theory]
        [InlineData("Alarm", 0x0070, 1, false, true)]
        [InlineData("I/O Data", 0x0300, 0, false, false)]
        [InlineData("Direct Input", 0x0001, 1, true, true)]
        public void ChoosingAClassSetsCodeAndAttribute(string item, int code, int attribute, bool codeEditable, bool attributeEditable)
        {
            // Starting from code 0x0088, Alarm gives 0x0070 with attribute 1 and only the
            // attribute editable. I/O Data gives 0x0300 with attribute 0 and both fields locked.
            // Direct Input gives 0x0001 with attribute 1 and both fields editable.
            DeviceControl panel = Open("guibitdevice", "128", "(0088,5,7,0)/7");
            Host.Pick(Classes(panel), item);
            Assert.Equal(code, Field(panel, "udVendorDefine").Value);
            Assert.Equal(codeEditable, Field(panel, "udVendorDefine").Enabled);
            Assert.Equal(attribute, Field(panel, "udAttribute").Value);
            Assert.Equal(attributeEditable, Field(panel, "udAttribute").Enabled);
        }

        [Fact]
        public void ButtonSavesTheFieldsAndReportsClosed()
        {
            DeviceControl panel = Open("guibitdevice", "128", "(302,5,0,0)/7");
            bool closed = false;
            panel.Closed += delegate { closed = true; };
            Host.Pick(Classes(panel), "Alarm");
            Host.Child<Button>(panel, "btnClose").PerformClick();
            // Alarm replaced the code and attribute, while instance 5 and bit 7 are kept from the
            // load.
            Assert.Equal("(0070,5,1,0)/07", panel.Api["dev,address"]);
            Assert.True(closed);
        }

        [Fact]
        public void WordAddressIsSavedWithoutABit()
        {
            // A word address has no "/bit" part; "7C" is read as hexadecimal and saved as "007C"
            // along with the new instance 4.
            DeviceControl panel = Open("guiworddevice", "0", "(7C,3,1,12)");
            Field(panel, "udInstance").Value = 4;
            Host.Child<Button>(panel, "btnClose").PerformClick();
            Assert.Equal("(007C,4,1,12)", panel.Api["dev,address"]);
        }

        [Fact]
        public void SaveOfAnEmptiedFieldWritesNothingAndStaysOpen()
        {
            DeviceControl panel = Open("guibitdevice", "128", "(302,5,0,0)/7");
            bool closed = false;
            panel.Closed += delegate { closed = true; };
            // Empties the field's edit box as a user does, before the box is validated.
            foreach (Control edit in Field(panel, "udInstance").Controls)
            {
                // A NumericUpDown's edit box derives from TextBoxBase. Changing its text without
                // validation leaves Value at 5 but the box empty.
                if (edit is TextBoxBase)
                {
                    edit.Text = "";
                }
            }
            Host.Child<Button>(panel, "btnClose").PerformClick();
            // The save is refused: the loaded address stays and Closed is never raised.
            Assert.Equal("(0302,5,0,0)/07", panel.Api["dev,address"]);
            Assert.False(closed);
        }
    }
}
