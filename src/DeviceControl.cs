/*
 * A WinForms panel for editing one driver device address made of a hex vendor-define code, an
 * instance, an attribute, a control address and, for bit devices, a bit number. Setting Group
 * reads the model and address from m_api, then fills the class list, the matching code table m_Tbl
 * and the bit list. DoDataExchange moves the address between m_api["dev,address"] and the controls
 * in either direction, normalizing it through StringToDeviceItem and DeviceItemToString. Group
 * must be set to a handled group before any exchange, because DoDataExchange fails while m_Tbl is
 * empty.
 */
namespace BradeVel.Drivers.YAS_BESV
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Globalization;
	using BradeVel.BaseClasses.EditDriver;

	public class DeviceControl : DriverControl
	{
		private System.Windows.Forms.Label lbClass;
		private System.Windows.Forms.Label lbVendorDefine;
		private System.Windows.Forms.ComboBox cmbClass;
		private System.Windows.Forms.Label lbInstance;
		private System.Windows.Forms.Label lbAttribute;
		private System.Windows.Forms.Label lbControlAddress;
		private System.Windows.Forms.Label lbBitNumber;
		private System.Windows.Forms.NumericUpDown udInstance;
		private System.Windows.Forms.NumericUpDown udAttribute;
		private System.Windows.Forms.ComboBox cmbBitNumber;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.NumericUpDown udVendorDefine;
		private System.Windows.Forms.NumericUpDown udControlAddress;

		/// <summary>
		/// Maps each class list index (0 to 29) to a four-digit hex code string, so lookups by
		/// cmbClass.SelectedIndex depend on items being added in the same order as these keys.
		/// </summary>
		public System.Collections.Hashtable m_Tbl;
		private System.Windows.Forms.Button btnClose;

		/// <summary>
		/// Most control properties come from the resource file, but the numeric ranges are fixed
		/// here: instance 0 to 16383, attribute 0 to 63, vendor-define 0 to 0xFFFF shown in hex,
		/// and control address 0 to 4095.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DeviceControl));
			this.lbClass = new System.Windows.Forms.Label();
			this.cmbClass = new System.Windows.Forms.ComboBox();
			this.lbVendorDefine = new System.Windows.Forms.Label();
			this.lbInstance = new System.Windows.Forms.Label();
			this.lbAttribute = new System.Windows.Forms.Label();
			this.lbControlAddress = new System.Windows.Forms.Label();
			this.lbBitNumber = new System.Windows.Forms.Label();
			this.udInstance = new System.Windows.Forms.NumericUpDown();
			this.udAttribute = new System.Windows.Forms.NumericUpDown();
			this.cmbBitNumber = new System.Windows.Forms.ComboBox();
			this.udVendorDefine = new System.Windows.Forms.NumericUpDown();
			this.udControlAddress = new System.Windows.Forms.NumericUpDown();
			this.btnClose = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.udInstance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udAttribute)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udVendorDefine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udControlAddress)).BeginInit();
			this.SuspendLayout();
			// 
			// lbClass
			// 
			this.lbClass.AccessibleDescription = resources.GetString("lbClass.AccessibleDescription");
			this.lbClass.AccessibleName = resources.GetString("lbClass.AccessibleName");
			this.lbClass.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbClass.Anchor")));
			this.lbClass.AutoSize = ((bool)(resources.GetObject("lbClass.AutoSize")));
			this.lbClass.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbClass.Dock")));
			this.lbClass.Enabled = ((bool)(resources.GetObject("lbClass.Enabled")));
			this.lbClass.Font = ((System.Drawing.Font)(resources.GetObject("lbClass.Font")));
			this.lbClass.Image = ((System.Drawing.Image)(resources.GetObject("lbClass.Image")));
			this.lbClass.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbClass.ImageAlign")));
			this.lbClass.ImageIndex = ((int)(resources.GetObject("lbClass.ImageIndex")));
			this.lbClass.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbClass.ImeMode")));
			this.lbClass.Location = ((System.Drawing.Point)(resources.GetObject("lbClass.Location")));
			this.lbClass.Name = "lbClass";
			this.lbClass.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbClass.RightToLeft")));
			this.lbClass.Size = ((System.Drawing.Size)(resources.GetObject("lbClass.Size")));
			this.lbClass.TabIndex = ((int)(resources.GetObject("lbClass.TabIndex")));
			this.lbClass.Text = resources.GetString("lbClass.Text");
			this.lbClass.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbClass.TextAlign")));
			this.lbClass.Visible = ((bool)(resources.GetObject("lbClass.Visible")));
			// 
			// cmbClass
			// 
			this.cmbClass.AccessibleDescription = resources.GetString("cmbClass.AccessibleDescription");
			this.cmbClass.AccessibleName = resources.GetString("cmbClass.AccessibleName");
			this.cmbClass.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbClass.Anchor")));
			this.cmbClass.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbClass.BackgroundImage")));
			this.cmbClass.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbClass.Dock")));
			this.cmbClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbClass.Enabled = ((bool)(resources.GetObject("cmbClass.Enabled")));
			this.cmbClass.Font = ((System.Drawing.Font)(resources.GetObject("cmbClass.Font")));
			this.cmbClass.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbClass.ImeMode")));
			this.cmbClass.IntegralHeight = ((bool)(resources.GetObject("cmbClass.IntegralHeight")));
			this.cmbClass.ItemHeight = ((int)(resources.GetObject("cmbClass.ItemHeight")));
			this.cmbClass.Location = ((System.Drawing.Point)(resources.GetObject("cmbClass.Location")));
			this.cmbClass.MaxDropDownItems = ((int)(resources.GetObject("cmbClass.MaxDropDownItems")));
			this.cmbClass.MaxLength = ((int)(resources.GetObject("cmbClass.MaxLength")));
			this.cmbClass.Name = "cmbClass";
			this.cmbClass.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbClass.RightToLeft")));
			this.cmbClass.Size = ((System.Drawing.Size)(resources.GetObject("cmbClass.Size")));
			this.cmbClass.TabIndex = ((int)(resources.GetObject("cmbClass.TabIndex")));
			this.cmbClass.Text = resources.GetString("cmbClass.Text");
			this.cmbClass.Visible = ((bool)(resources.GetObject("cmbClass.Visible")));
			this.cmbClass.SelectionChangeCommitted += new System.EventHandler(this.cmbClass_SelectionChangeCommitted);
			// 
			// lbVendorDefine
			// 
			this.lbVendorDefine.AccessibleDescription = resources.GetString("lbVendorDefine.AccessibleDescription");
			this.lbVendorDefine.AccessibleName = resources.GetString("lbVendorDefine.AccessibleName");
			this.lbVendorDefine.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbVendorDefine.Anchor")));
			this.lbVendorDefine.AutoSize = ((bool)(resources.GetObject("lbVendorDefine.AutoSize")));
			this.lbVendorDefine.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbVendorDefine.Dock")));
			this.lbVendorDefine.Enabled = ((bool)(resources.GetObject("lbVendorDefine.Enabled")));
			this.lbVendorDefine.Font = ((System.Drawing.Font)(resources.GetObject("lbVendorDefine.Font")));
			this.lbVendorDefine.Image = ((System.Drawing.Image)(resources.GetObject("lbVendorDefine.Image")));
			this.lbVendorDefine.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbVendorDefine.ImageAlign")));
			this.lbVendorDefine.ImageIndex = ((int)(resources.GetObject("lbVendorDefine.ImageIndex")));
			this.lbVendorDefine.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbVendorDefine.ImeMode")));
			this.lbVendorDefine.Location = ((System.Drawing.Point)(resources.GetObject("lbVendorDefine.Location")));
			this.lbVendorDefine.Name = "lbVendorDefine";
			this.lbVendorDefine.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbVendorDefine.RightToLeft")));
			this.lbVendorDefine.Size = ((System.Drawing.Size)(resources.GetObject("lbVendorDefine.Size")));
			this.lbVendorDefine.TabIndex = ((int)(resources.GetObject("lbVendorDefine.TabIndex")));
			this.lbVendorDefine.Text = resources.GetString("lbVendorDefine.Text");
			this.lbVendorDefine.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbVendorDefine.TextAlign")));
			this.lbVendorDefine.Visible = ((bool)(resources.GetObject("lbVendorDefine.Visible")));
			// 
			// lbInstance
			// 
			this.lbInstance.AccessibleDescription = resources.GetString("lbInstance.AccessibleDescription");
			this.lbInstance.AccessibleName = resources.GetString("lbInstance.AccessibleName");
			this.lbInstance.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbInstance.Anchor")));
			this.lbInstance.AutoSize = ((bool)(resources.GetObject("lbInstance.AutoSize")));
			this.lbInstance.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbInstance.Dock")));
			this.lbInstance.Enabled = ((bool)(resources.GetObject("lbInstance.Enabled")));
			this.lbInstance.Font = ((System.Drawing.Font)(resources.GetObject("lbInstance.Font")));
			this.lbInstance.Image = ((System.Drawing.Image)(resources.GetObject("lbInstance.Image")));
			this.lbInstance.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbInstance.ImageAlign")));
			this.lbInstance.ImageIndex = ((int)(resources.GetObject("lbInstance.ImageIndex")));
			this.lbInstance.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbInstance.ImeMode")));
			this.lbInstance.Location = ((System.Drawing.Point)(resources.GetObject("lbInstance.Location")));
			this.lbInstance.Name = "lbInstance";
			this.lbInstance.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbInstance.RightToLeft")));
			this.lbInstance.Size = ((System.Drawing.Size)(resources.GetObject("lbInstance.Size")));
			this.lbInstance.TabIndex = ((int)(resources.GetObject("lbInstance.TabIndex")));
			this.lbInstance.Text = resources.GetString("lbInstance.Text");
			this.lbInstance.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbInstance.TextAlign")));
			this.lbInstance.Visible = ((bool)(resources.GetObject("lbInstance.Visible")));
			// 
			// lbAttribute
			// 
			this.lbAttribute.AccessibleDescription = resources.GetString("lbAttribute.AccessibleDescription");
			this.lbAttribute.AccessibleName = resources.GetString("lbAttribute.AccessibleName");
			this.lbAttribute.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbAttribute.Anchor")));
			this.lbAttribute.AutoSize = ((bool)(resources.GetObject("lbAttribute.AutoSize")));
			this.lbAttribute.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbAttribute.Dock")));
			this.lbAttribute.Enabled = ((bool)(resources.GetObject("lbAttribute.Enabled")));
			this.lbAttribute.Font = ((System.Drawing.Font)(resources.GetObject("lbAttribute.Font")));
			this.lbAttribute.Image = ((System.Drawing.Image)(resources.GetObject("lbAttribute.Image")));
			this.lbAttribute.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbAttribute.ImageAlign")));
			this.lbAttribute.ImageIndex = ((int)(resources.GetObject("lbAttribute.ImageIndex")));
			this.lbAttribute.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbAttribute.ImeMode")));
			this.lbAttribute.Location = ((System.Drawing.Point)(resources.GetObject("lbAttribute.Location")));
			this.lbAttribute.Name = "lbAttribute";
			this.lbAttribute.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbAttribute.RightToLeft")));
			this.lbAttribute.Size = ((System.Drawing.Size)(resources.GetObject("lbAttribute.Size")));
			this.lbAttribute.TabIndex = ((int)(resources.GetObject("lbAttribute.TabIndex")));
			this.lbAttribute.Text = resources.GetString("lbAttribute.Text");
			this.lbAttribute.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbAttribute.TextAlign")));
			this.lbAttribute.Visible = ((bool)(resources.GetObject("lbAttribute.Visible")));
			// 
			// lbControlAddress
			// 
			this.lbControlAddress.AccessibleDescription = resources.GetString("lbControlAddress.AccessibleDescription");
			this.lbControlAddress.AccessibleName = resources.GetString("lbControlAddress.AccessibleName");
			this.lbControlAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbControlAddress.Anchor")));
			this.lbControlAddress.AutoSize = ((bool)(resources.GetObject("lbControlAddress.AutoSize")));
			this.lbControlAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbControlAddress.Dock")));
			this.lbControlAddress.Enabled = ((bool)(resources.GetObject("lbControlAddress.Enabled")));
			this.lbControlAddress.Font = ((System.Drawing.Font)(resources.GetObject("lbControlAddress.Font")));
			this.lbControlAddress.Image = ((System.Drawing.Image)(resources.GetObject("lbControlAddress.Image")));
			this.lbControlAddress.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbControlAddress.ImageAlign")));
			this.lbControlAddress.ImageIndex = ((int)(resources.GetObject("lbControlAddress.ImageIndex")));
			this.lbControlAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbControlAddress.ImeMode")));
			this.lbControlAddress.Location = ((System.Drawing.Point)(resources.GetObject("lbControlAddress.Location")));
			this.lbControlAddress.Name = "lbControlAddress";
			this.lbControlAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbControlAddress.RightToLeft")));
			this.lbControlAddress.Size = ((System.Drawing.Size)(resources.GetObject("lbControlAddress.Size")));
			this.lbControlAddress.TabIndex = ((int)(resources.GetObject("lbControlAddress.TabIndex")));
			this.lbControlAddress.Text = resources.GetString("lbControlAddress.Text");
			this.lbControlAddress.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbControlAddress.TextAlign")));
			this.lbControlAddress.Visible = ((bool)(resources.GetObject("lbControlAddress.Visible")));
			// 
			// lbBitNumber
			// 
			this.lbBitNumber.AccessibleDescription = resources.GetString("lbBitNumber.AccessibleDescription");
			this.lbBitNumber.AccessibleName = resources.GetString("lbBitNumber.AccessibleName");
			this.lbBitNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbBitNumber.Anchor")));
			this.lbBitNumber.AutoSize = ((bool)(resources.GetObject("lbBitNumber.AutoSize")));
			this.lbBitNumber.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbBitNumber.Dock")));
			this.lbBitNumber.Enabled = ((bool)(resources.GetObject("lbBitNumber.Enabled")));
			this.lbBitNumber.Font = ((System.Drawing.Font)(resources.GetObject("lbBitNumber.Font")));
			this.lbBitNumber.Image = ((System.Drawing.Image)(resources.GetObject("lbBitNumber.Image")));
			this.lbBitNumber.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbBitNumber.ImageAlign")));
			this.lbBitNumber.ImageIndex = ((int)(resources.GetObject("lbBitNumber.ImageIndex")));
			this.lbBitNumber.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbBitNumber.ImeMode")));
			this.lbBitNumber.Location = ((System.Drawing.Point)(resources.GetObject("lbBitNumber.Location")));
			this.lbBitNumber.Name = "lbBitNumber";
			this.lbBitNumber.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbBitNumber.RightToLeft")));
			this.lbBitNumber.Size = ((System.Drawing.Size)(resources.GetObject("lbBitNumber.Size")));
			this.lbBitNumber.TabIndex = ((int)(resources.GetObject("lbBitNumber.TabIndex")));
			this.lbBitNumber.Text = resources.GetString("lbBitNumber.Text");
			this.lbBitNumber.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbBitNumber.TextAlign")));
			this.lbBitNumber.Visible = ((bool)(resources.GetObject("lbBitNumber.Visible")));
			// 
			// udInstance
			// 
			this.udInstance.AccessibleDescription = resources.GetString("udInstance.AccessibleDescription");
			this.udInstance.AccessibleName = resources.GetString("udInstance.AccessibleName");
			this.udInstance.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udInstance.Anchor")));
			this.udInstance.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udInstance.Dock")));
			this.udInstance.Enabled = ((bool)(resources.GetObject("udInstance.Enabled")));
			this.udInstance.Font = ((System.Drawing.Font)(resources.GetObject("udInstance.Font")));
			this.udInstance.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udInstance.ImeMode")));
			this.udInstance.Location = ((System.Drawing.Point)(resources.GetObject("udInstance.Location")));
			this.udInstance.Maximum = new System.Decimal(new int[] {
                                                                       16383,
                                                                       0,
                                                                       0,
                                                                       0});
			this.udInstance.Name = "udInstance";
			this.udInstance.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udInstance.RightToLeft")));
			this.udInstance.Size = ((System.Drawing.Size)(resources.GetObject("udInstance.Size")));
			this.udInstance.TabIndex = ((int)(resources.GetObject("udInstance.TabIndex")));
			this.udInstance.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udInstance.TextAlign")));
			this.udInstance.ThousandsSeparator = ((bool)(resources.GetObject("udInstance.ThousandsSeparator")));
			this.udInstance.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udInstance.UpDownAlign")));
			this.udInstance.Visible = ((bool)(resources.GetObject("udInstance.Visible")));
			// 
			// udAttribute
			// 
			this.udAttribute.AccessibleDescription = resources.GetString("udAttribute.AccessibleDescription");
			this.udAttribute.AccessibleName = resources.GetString("udAttribute.AccessibleName");
			this.udAttribute.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udAttribute.Anchor")));
			this.udAttribute.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udAttribute.Dock")));
			this.udAttribute.Enabled = ((bool)(resources.GetObject("udAttribute.Enabled")));
			this.udAttribute.Font = ((System.Drawing.Font)(resources.GetObject("udAttribute.Font")));
			this.udAttribute.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udAttribute.ImeMode")));
			this.udAttribute.Location = ((System.Drawing.Point)(resources.GetObject("udAttribute.Location")));
			this.udAttribute.Maximum = new System.Decimal(new int[] {
                                                                        63,
                                                                        0,
                                                                        0,
                                                                        0});
			this.udAttribute.Name = "udAttribute";
			this.udAttribute.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udAttribute.RightToLeft")));
			this.udAttribute.Size = ((System.Drawing.Size)(resources.GetObject("udAttribute.Size")));
			this.udAttribute.TabIndex = ((int)(resources.GetObject("udAttribute.TabIndex")));
			this.udAttribute.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udAttribute.TextAlign")));
			this.udAttribute.ThousandsSeparator = ((bool)(resources.GetObject("udAttribute.ThousandsSeparator")));
			this.udAttribute.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udAttribute.UpDownAlign")));
			this.udAttribute.Visible = ((bool)(resources.GetObject("udAttribute.Visible")));
			// 
			// cmbBitNumber
			// 
			this.cmbBitNumber.AccessibleDescription = resources.GetString("cmbBitNumber.AccessibleDescription");
			this.cmbBitNumber.AccessibleName = resources.GetString("cmbBitNumber.AccessibleName");
			this.cmbBitNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbBitNumber.Anchor")));
			this.cmbBitNumber.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbBitNumber.BackgroundImage")));
			this.cmbBitNumber.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbBitNumber.Dock")));
			this.cmbBitNumber.Enabled = ((bool)(resources.GetObject("cmbBitNumber.Enabled")));
			this.cmbBitNumber.Font = ((System.Drawing.Font)(resources.GetObject("cmbBitNumber.Font")));
			this.cmbBitNumber.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbBitNumber.ImeMode")));
			this.cmbBitNumber.IntegralHeight = ((bool)(resources.GetObject("cmbBitNumber.IntegralHeight")));
			this.cmbBitNumber.ItemHeight = ((int)(resources.GetObject("cmbBitNumber.ItemHeight")));
			this.cmbBitNumber.Location = ((System.Drawing.Point)(resources.GetObject("cmbBitNumber.Location")));
			this.cmbBitNumber.MaxDropDownItems = ((int)(resources.GetObject("cmbBitNumber.MaxDropDownItems")));
			this.cmbBitNumber.MaxLength = ((int)(resources.GetObject("cmbBitNumber.MaxLength")));
			this.cmbBitNumber.Name = "cmbBitNumber";
			this.cmbBitNumber.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbBitNumber.RightToLeft")));
			this.cmbBitNumber.Size = ((System.Drawing.Size)(resources.GetObject("cmbBitNumber.Size")));
			this.cmbBitNumber.TabIndex = ((int)(resources.GetObject("cmbBitNumber.TabIndex")));
			this.cmbBitNumber.Text = resources.GetString("cmbBitNumber.Text");
			this.cmbBitNumber.Visible = ((bool)(resources.GetObject("cmbBitNumber.Visible")));
			// 
			// udVendorDefine
			// 
			this.udVendorDefine.AccessibleDescription = resources.GetString("udVendorDefine.AccessibleDescription");
			this.udVendorDefine.AccessibleName = resources.GetString("udVendorDefine.AccessibleName");
			this.udVendorDefine.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udVendorDefine.Anchor")));
			this.udVendorDefine.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udVendorDefine.Dock")));
			this.udVendorDefine.Enabled = ((bool)(resources.GetObject("udVendorDefine.Enabled")));
			this.udVendorDefine.Font = ((System.Drawing.Font)(resources.GetObject("udVendorDefine.Font")));
			this.udVendorDefine.Hexadecimal = true;
			this.udVendorDefine.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udVendorDefine.ImeMode")));
			this.udVendorDefine.Location = ((System.Drawing.Point)(resources.GetObject("udVendorDefine.Location")));
			this.udVendorDefine.Maximum = new System.Decimal(new int[] {
                                                                           65535,
                                                                           0,
                                                                           0,
                                                                           0});
			this.udVendorDefine.Name = "udVendorDefine";
			this.udVendorDefine.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udVendorDefine.RightToLeft")));
			this.udVendorDefine.Size = ((System.Drawing.Size)(resources.GetObject("udVendorDefine.Size")));
			this.udVendorDefine.TabIndex = ((int)(resources.GetObject("udVendorDefine.TabIndex")));
			this.udVendorDefine.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udVendorDefine.TextAlign")));
			this.udVendorDefine.ThousandsSeparator = ((bool)(resources.GetObject("udVendorDefine.ThousandsSeparator")));
			this.udVendorDefine.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udVendorDefine.UpDownAlign")));
			this.udVendorDefine.Visible = ((bool)(resources.GetObject("udVendorDefine.Visible")));
			// 
			// udControlAddress
			// 
			this.udControlAddress.AccessibleDescription = resources.GetString("udControlAddress.AccessibleDescription");
			this.udControlAddress.AccessibleName = resources.GetString("udControlAddress.AccessibleName");
			this.udControlAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udControlAddress.Anchor")));
			this.udControlAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udControlAddress.Dock")));
			this.udControlAddress.Enabled = ((bool)(resources.GetObject("udControlAddress.Enabled")));
			this.udControlAddress.Font = ((System.Drawing.Font)(resources.GetObject("udControlAddress.Font")));
			this.udControlAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udControlAddress.ImeMode")));
			this.udControlAddress.Location = ((System.Drawing.Point)(resources.GetObject("udControlAddress.Location")));
			this.udControlAddress.Maximum = new System.Decimal(new int[] {
                                                                             4095,
                                                                             0,
                                                                             0,
                                                                             0});
			this.udControlAddress.Name = "udControlAddress";
			this.udControlAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udControlAddress.RightToLeft")));
			this.udControlAddress.Size = ((System.Drawing.Size)(resources.GetObject("udControlAddress.Size")));
			this.udControlAddress.TabIndex = ((int)(resources.GetObject("udControlAddress.TabIndex")));
			this.udControlAddress.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udControlAddress.TextAlign")));
			this.udControlAddress.ThousandsSeparator = ((bool)(resources.GetObject("udControlAddress.ThousandsSeparator")));
			this.udControlAddress.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udControlAddress.UpDownAlign")));
			this.udControlAddress.Visible = ((bool)(resources.GetObject("udControlAddress.Visible")));
			// 
			// btnClose
			// 
			this.btnClose.AccessibleDescription = resources.GetString("btnClose.AccessibleDescription");
			this.btnClose.AccessibleName = resources.GetString("btnClose.AccessibleName");
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnClose.Anchor")));
			this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
			this.btnClose.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnClose.Dock")));
			this.btnClose.Enabled = ((bool)(resources.GetObject("btnClose.Enabled")));
			this.btnClose.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnClose.FlatStyle")));
			this.btnClose.Font = ((System.Drawing.Font)(resources.GetObject("btnClose.Font")));
			this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
			this.btnClose.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnClose.ImageAlign")));
			this.btnClose.ImageIndex = ((int)(resources.GetObject("btnClose.ImageIndex")));
			this.btnClose.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnClose.ImeMode")));
			this.btnClose.Location = ((System.Drawing.Point)(resources.GetObject("btnClose.Location")));
			this.btnClose.Name = "btnClose";
			this.btnClose.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnClose.RightToLeft")));
			this.btnClose.Size = ((System.Drawing.Size)(resources.GetObject("btnClose.Size")));
			this.btnClose.TabIndex = ((int)(resources.GetObject("btnClose.TabIndex")));
			this.btnClose.Text = resources.GetString("btnClose.Text");
			this.btnClose.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnClose.TextAlign")));
			this.btnClose.Visible = ((bool)(resources.GetObject("btnClose.Visible")));
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// DeviceControl
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.udControlAddress);
			this.Controls.Add(this.udVendorDefine);
			this.Controls.Add(this.cmbBitNumber);
			this.Controls.Add(this.udAttribute);
			this.Controls.Add(this.udInstance);
			this.Controls.Add(this.lbBitNumber);
			this.Controls.Add(this.lbControlAddress);
			this.Controls.Add(this.lbAttribute);
			this.Controls.Add(this.lbInstance);
			this.Controls.Add(this.lbVendorDefine);
			this.Controls.Add(this.cmbClass);
			this.Controls.Add(this.lbClass);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "DeviceControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			((System.ComponentModel.ISupportInitialize)(this.udInstance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udAttribute)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udVendorDefine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udControlAddress)).EndInit();
			this.ResumeLayout(false);

		}
		#region プロパティ

		/// <summary>
		/// グループ名
		/// </summary>
		public override string Group
		{
			get
			{
				return base.Group;
			}
			set
			{
				ushort usModel;
				string strAddress;

				// The model is stored as a decimal string; Convert.ToUInt16 throws if it is not a
				// number from 0 to 65535.
				string strTmp = (string)m_api["dev,model"];
				usModel = Convert.ToUInt16( strTmp, 10 );
				strAddress = (string)m_api["dev,address"];
				// ControlInitialize gets the new group as a parameter, because base.Group still
				// holds the old value until the next line.
				ControlInitialize(value, usModel, strAddress);
				base.Group = value;
			}
		}
		#endregion

		public DeviceControl()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// The table stays empty until Group is set, so DoDataExchange fails before then.
			m_Tbl = new System.Collections.Hashtable();
		}

		/// <summary> 
		/// 使用されているリソースに対してクリーンアップを実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private const string mCONST_DIRECT_INPUT_NAME = "Direct Input";
		/// <summary>
		/// Must equal the position at which "Direct Input" is added below (the tenth item), since
		/// that index selects it in the list and in m_Tbl.
		/// </summary>
		private const int mCONST_DIRECT_INPUT_INDEX = 9;
		private void InitializeLocalControls(
			ushort usModel
			)
		{
			bool bd16s;
	
			// 拡張機能付ドライバの場合に真
			if( ( usModel & 0x0080 ) != 0x0080 )
			{
				bd16s = false;
			}
			else
			{
				bd16s = true;
			}

			cmbClass.Items.Add("Administration Hour");
			m_Tbl[0] = "0088";

			cmbClass.Items.Add("Alarm");
			m_Tbl[1] = "0070";

			cmbClass.Items.Add("Alarm (detailed)");
			m_Tbl[2] = "030A";

			cmbClass.Items.Add("Alarm History");
			m_Tbl[3] = "0071";

			cmbClass.Items.Add("Alarm History (detailed)");
			m_Tbl[4] = "030B";

			cmbClass.Items.Add("Axis Composition");
			m_Tbl[5] = "0074";

			cmbClass.Items.Add("B");
			if( bd16s != false ){ m_Tbl[6] = "0302"; }
			else                { m_Tbl[6] = "007A"; }

			cmbClass.Items.Add("BP");
			if( bd16s != false ){ m_Tbl[7] = "0308"; }
			else                { m_Tbl[7] = "0080"; }
	
			cmbClass.Items.Add("D");
			if( bd16s != false ){ m_Tbl[8] = "0304"; }
			else                { m_Tbl[8] = "007C"; }

			cmbClass.Items.Add(mCONST_DIRECT_INPUT_NAME);
			m_Tbl[mCONST_DIRECT_INPUT_INDEX] = "0001";

			cmbClass.Items.Add("Each Axis Positional Deflection");
			m_Tbl[10] = "0076";

			cmbClass.Items.Add("Each Shaft Torque");
			m_Tbl[11] = "0077";

			cmbClass.Items.Add("EX");
			if( bd16s != false ){ m_Tbl[12] = "0309"; }
			else                { m_Tbl[12] = "0081"; }

			cmbClass.Items.Add("I");
			if( bd16s != false ){ m_Tbl[13] = "0303"; }
			else                { m_Tbl[13] = "007B"; }

			cmbClass.Items.Add("I/O Data");
			if( bd16s != false ){ m_Tbl[14] = "0300"; }
			else                { m_Tbl[14] = "0078"; }

			cmbClass.Items.Add("Job Information");
			m_Tbl[15] = "0073";

			cmbClass.Items.Add("Job Select");
			m_Tbl[16] = "0087";

			cmbClass.Items.Add("On/Off");
			m_Tbl[17] = "0083";

			cmbClass.Items.Add("P");
			if( bd16s != false ){ m_Tbl[18] = "0307"; }
			else                { m_Tbl[18] = "007F"; }

			cmbClass.Items.Add("R");
			if( bd16s != false ){ m_Tbl[19] = "0305"; }
			else                { m_Tbl[19] = "007D"; }

			cmbClass.Items.Add("Register Data");
			if( bd16s != false ){ m_Tbl[20] = "0301"; }
			else                { m_Tbl[20] = "0079"; }
		
			cmbClass.Items.Add("Reset Cancellation");
			m_Tbl[21] = "0082";
		
			cmbClass.Items.Add("Robot Position");
			m_Tbl[22] = "0075";

			cmbClass.Items.Add("S 16Bytes");
			if( bd16s != false ){ m_Tbl[23] = "0306"; }
			else                { m_Tbl[23] = "007E"; }

			cmbClass.Items.Add("S 32Bytes");
			if( bd16s != false ){ m_Tbl[24] = "030C"; }
			else                { m_Tbl[24] = "008C"; }

			cmbClass.Items.Add("Start");
			m_Tbl[25] = "0086";

			cmbClass.Items.Add("State Switch");
			m_Tbl[26] = "0084";

			cmbClass.Items.Add("Status");
			m_Tbl[27] = "0072";

			cmbClass.Items.Add("String Display To Pendant");
			m_Tbl[28] = "0085";

			cmbClass.Items.Add("System Information");
			m_Tbl[29] = "0089";

			return;

		}
		public void ControlInitialize(
			string strGroup,
			ushort usModel,
			string strAddress
			)
		{
			int n;

			// Only these three group names fill the class list and table; any other name skips
			// straight to building the bit list.
			switch( strGroup )
			{
				case "guiworddevice" :
				case "guidsystemdevice" :
				case "guibitdevice" :
					InitializeLocalControls( usModel );
					cmbClass.SelectedIndex = mCONST_DIRECT_INPUT_INDEX;

					// Word and system devices hide the bit controls; bit devices keep the
					// visibility from the resources.
					if( strGroup == "guiworddevice" )
					{
						cmbBitNumber.Visible = false;
						lbBitNumber.Visible = false;
					}
					else if( strGroup == "guidsystemdevice" )
					{
						cmbBitNumber.Visible = false;
						lbBitNumber.Visible = false;
					}

					break;
			}

			cmbBitNumber.Items.Clear();
			// Items are the decimal strings "0" to "31", so each item's index equals its bit
			// number.
			for( n = 0; n < 32; n ++ )
			{
				cmbBitNumber.Items.Add(n.ToString());
			}
			cmbBitNumber.SelectedIndex = 0;

			return;
		}
		/// <summary>
		/// Rebuilds the 0 to 31 list while keeping the current selection; an index of -1, which
		/// means nothing was selected, falls back to bit 0.
		/// </summary>
		private void UpdateBitCombo()
		{
			int n;
			int nIndex;

			nIndex = cmbBitNumber.SelectedIndex;
			cmbBitNumber.Items.Clear();
			for( n = 0; n < 32; n ++ )
			{
				cmbBitNumber.Items.Add(n.ToString());
			}

			if(
				( nIndex < 0 ) ||
				( nIndex >= 32 )
			)
			{
				nIndex = 0;
			}
			cmbBitNumber.SelectedIndex = nIndex;
			return;
		}

		/// <summary>
		/// インストール設定画面データ交換処理
		/// </summary>
		/// <param name="bSave">
		///		TRUE  : 変更情報をクラスへ格納（画面→クラス）
		/// 	FALSE : クラスの情報を取得（クラス→画面)
		/// </param>
		/// <returns>
		///		0 = 処理成功
		/// 	0 != 処理失敗
		/// </returns>
		public override uint DoDataExchange( bool bSave )
		{
			if( m_Tbl.Count == 0 ){ return uint.MaxValue; }

			ushort model = Convert.ToUInt16( m_api["dev,model"] );

			string strDev;
			int nIndex;
			byte[] abyDevice = null;
			int nItem;

			bool IsBit = false;
			// Only "guibitdevice" uses the form with a "/bit" suffix.
			if( Group == "guibitdevice" ){ IsBit = true; }

			if ( bSave )
			{	// 保存
				//	アイテム文字列生成
				if( IsBit != false )
				{
					// Example: vendor-define 0x302, instance 1, attribute 0, address 5 and bit 3
					// give "(302,1,0,5)/3", with the vendor-define in hex as the box displays it.
					strDev = ( "(" +
						udVendorDefine.Text + "," +
						udInstance.Text + "," +
						udAttribute.Text + "," +
						udControlAddress.Text + ")" +
						"/" + cmbBitNumber.Text );
				}
				else
				{
					strDev = ( "(" +
						udVendorDefine.Text + "," +
						udInstance.Text + "," +
						udAttribute.Text + "," +
						udControlAddress.Text + ")" );
				}

				//	アイテムパラメータ生成
				if( m_api.StringToDeviceItem( model, strDev, out abyDevice, IsBit	) == 0 )
				{	//	成功した
					//	正規文字列に戻す
					if( m_api.DeviceItemToString( model, abyDevice, out strDev, IsBit ) == 0 )
					{	//	成功した
						// The address is stored only after both conversions succeed; any failure
						// falls through to uint.MaxValue and leaves it unchanged.
						m_api["dev,address"] = strDev;
						return 0;
					}
				}
			}
			else
			{	//	描画
				//	デバイスアドレスより各項目取得
				strDev = (string)m_api["dev,address"];
				if( m_api.StringToDeviceItem( model, strDev, out abyDevice, IsBit ) == 0 )
				{	//	成功した
					//	正規文字列に戻す
					m_api.DeviceItemToString( model, abyDevice, out strDev, IsBit );
					m_api["dev,address"] = strDev;

					//	各項目取得
					strDev = strDev.Substring(1);				//	０番目は削除
					// Expects "(vendor,instance,attribute,address)" with an optional "/bit"
					// suffix; the vendor-define is parsed as hex and the rest as decimal.
					// "(302,1,0,5)/3" yields 0x302, 1, 0, 5 and leaves "/3".
					nItem = strDev.IndexOf(',');
					string strTmp;
					ushort usVendorDefine;
					strTmp = strDev.Substring( 0, nItem );
					usVendorDefine = UInt16.Parse(
						strTmp,
						NumberStyles.AllowHexSpecifier
					);
					strDev = strDev.Substring( nItem + 1 );

					nItem = strDev.IndexOf(',');
					strTmp = strDev.Substring( 0, nItem );
					ushort usInstance;
					usInstance = UInt16.Parse( strTmp );
					strDev = strDev.Substring( nItem + 1 );

					nItem = strDev.IndexOf(',');
					strTmp = strDev.Substring( 0, nItem );
					ushort usAttribute;
					usAttribute = UInt16.Parse( strTmp );
					strDev = strDev.Substring( nItem + 1 );

					nItem = strDev.IndexOf(')');
					strTmp = strDev.Substring( 0, nItem );
					ushort usControlAddress;
					usControlAddress = UInt16.Parse( strTmp );
					strDev = strDev.Substring( nItem + 1 );

					//	各コントロール　表示
					if( IsBit != false )
					{
						nItem = strDev.IndexOf('/');
						// If there is no bit suffix, "/00" is used, so bit 0 is selected.
						if( nItem < 0 )
						{
							strDev = "/00";
							nItem = strDev.IndexOf('/');
						}

						strDev = strDev.Substring( nItem + 1 );
						ushort usBitNumber;
						// The list is rebuilt before Text is set so that the parsed number matches
						// an existing item.
						UpdateBitCombo();
						usBitNumber = UInt16.Parse( strDev );
						cmbBitNumber.Text = usBitNumber.ToString();
					}

					// NumericUpDown throws if a value is beyond its Maximum, for example an
					// instance above 16383.
					udVendorDefine.Value = usVendorDefine;
					udInstance.Value = usInstance;
					udAttribute.Value = usAttribute;
					udControlAddress.Value = usControlAddress;

					// Defaults to Direct Input, then selects the first class whose code equals the
					// vendor-define.
					cmbClass.SelectedIndex = mCONST_DIRECT_INPUT_INDEX;
					udAttribute.Enabled = true;
					for( nIndex = 0; nIndex < m_Tbl.Count; nIndex ++ )
					{
						nItem = Int32.Parse(
							m_Tbl[nIndex].ToString(),
							NumberStyles.AllowHexSpecifier
						);
						if( nItem == usVendorDefine )
						{
							cmbClass.SelectedIndex = nIndex;
							// Codes 0x0300 to 0x0305 (extended I/O Data, Register Data, B, I, D
							// and R) force attribute 0 and lock it.
							if( ( nItem >= 0x0300 ) && ( nItem <= 0x0305 ) )
							{
								udAttribute.Value = 0;
								udAttribute.Enabled = false;
							}
							else
							{
								udAttribute.Enabled = true;
							}

							break;
						}
					}				
	
					// The vendor-define can be edited only under Direct Input, because every other
					// class fixes its code.
					if( cmbClass.SelectedIndex == mCONST_DIRECT_INPUT_INDEX )
					{
						udVendorDefine.Enabled = true;
					}
					else
					{
						udVendorDefine.Enabled = false;
					}

					return 0;
				}
			}
			return uint.MaxValue;
		}
		/// <summary>
		/// Close ボタンのイベント処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnClose_Click( object sender, System.EventArgs e )
		{
			// The panel closes only when saving through UpdateData returns 0.
			if ( UpdateData(true) == 0 )
			{
				PerformClosed( this, new EventArgs() );
			}
		}
		#region イベントハンドラ
		private void cmbClass_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			if( cmbClass.Text == mCONST_DIRECT_INPUT_NAME )
			{
				udVendorDefine.Enabled = true;
			}
			else
			{
				udVendorDefine.Enabled = false;
			}
			// Writes the chosen class's code into the box; Direct Input writes 1. Example: "R"
			// gives 0x0305 on an extended model and 0x007D otherwise.
			udVendorDefine.Value = int.Parse(
				m_Tbl[cmbClass.SelectedIndex].ToString(),
				NumberStyles.AllowHexSpecifier
			);
			if( ( udVendorDefine.Value >= 0x0300 ) && ( udVendorDefine.Value <= 0x0305 ) )
			{
				udAttribute.Value = 0;
				udAttribute.Enabled = false;
			}
			else
			{
				// Outside 0x0300 to 0x0305, the attribute is unlocked and reset to 1, which
				// replaces any value the user entered.
				udAttribute.Enabled = true;
				udAttribute.Value = 1;
			}
			return;
		}
		#endregion
	}
}
