/*
 * Three WinForms controls for a driver settings editor. PortLANCosntrol hides the TCP choice and
 * sets its base port control to UDP client mode. MachineLANControl moves the IP address, port
 * number and a model flag between its widgets and the m_api config store through DoDataExchange. A
 * load (bSave false) records the model read, so a later save can show a notice when the saved
 * model differs. IPControl only sets up an empty component container on top of the base IP
 * control.
 */
namespace BradeVel.Drivers.YAS_BESV
{
    /// <summary>
    /// PortLANControl の概要の説明です。
    /// </summary>
    public class PortLANCosntrol : BradeVel.BaseClasses.EditDriver.PortLANControl
    {
        private System.ComponentModel.IContainer components = null;

        public PortLANCosntrol()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
            // The TCP option is disabled by name and the base is fixed to UDP client mode, so the
            // only mode this control leaves is UDP client.
            this.ControlEnable("rdTCP", false);
            base.UdpMode = enMode.UdpClient;
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PortLANCosntrol));
            //
            // PortLANCosntrol
            //
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "PortLANCosntrol";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
        }
    }
}
namespace BradeVel.Drivers.YAS_BESV
{
    public class MachineLANControl : BradeVel.BaseClasses.EditDriver.DriverControl
    {
        private System.Windows.Forms.Label LblIPAddress;
        private System.Windows.Forms.Label LblPortNo;
        private BradeVel.BaseClasses.EditDriver.IPControl IpctrlIPAddress;
        private System.Windows.Forms.NumericUpDown NudPortNo;
        private System.Windows.Forms.Button BtnDefault;
        public System.Windows.Forms.CheckBox chMultipleAccess;
        private System.Windows.Forms.Label lbSeriesChange;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the model value read at the last load and stays -1 until then. Since a save writes
        /// 128 or 0, a save without a successful load always differs from -1 and shows the notice.
        /// </summary>
        private int iOldModel = -1;
        public MachineLANControl()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();

            // Ties each config key to the caption of the control that edits it; the captions come
            // from the localized resources loaded just above.
            m_TitleTbl["[node],ipaddress"] = LblIPAddress.Text;
            m_TitleTbl["[node],portno"] = LblPortNo.Text;
            m_TitleTbl["[node],model"] = chMultipleAccess.Text;
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MachineLANControl));
            this.LblIPAddress = new System.Windows.Forms.Label();
            this.LblPortNo = new System.Windows.Forms.Label();
            this.IpctrlIPAddress = new BradeVel.BaseClasses.EditDriver.IPControl();
            this.NudPortNo = new System.Windows.Forms.NumericUpDown();
            this.BtnDefault = new System.Windows.Forms.Button();
            this.chMultipleAccess = new System.Windows.Forms.CheckBox();
            this.lbSeriesChange = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.NudPortNo)).BeginInit();
            this.SuspendLayout();
            //
            // LblIPAddress
            //
            this.LblIPAddress.AccessibleDescription = resources.GetString("LblIPAddress.AccessibleDescription");
            this.LblIPAddress.AccessibleName = resources.GetString("LblIPAddress.AccessibleName");
            this.LblIPAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("LblIPAddress.Anchor")));
            this.LblIPAddress.AutoSize = ((bool)(resources.GetObject("LblIPAddress.AutoSize")));
            this.LblIPAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("LblIPAddress.Dock")));
            this.LblIPAddress.Enabled = ((bool)(resources.GetObject("LblIPAddress.Enabled")));
            this.LblIPAddress.Font = ((System.Drawing.Font)(resources.GetObject("LblIPAddress.Font")));
            this.LblIPAddress.Image = ((System.Drawing.Image)(resources.GetObject("LblIPAddress.Image")));
            this.LblIPAddress.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("LblIPAddress.ImageAlign")));
            this.LblIPAddress.ImageIndex = ((int)(resources.GetObject("LblIPAddress.ImageIndex")));
            this.LblIPAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("LblIPAddress.ImeMode")));
            this.LblIPAddress.Location = ((System.Drawing.Point)(resources.GetObject("LblIPAddress.Location")));
            this.LblIPAddress.Name = "LblIPAddress";
            this.LblIPAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("LblIPAddress.RightToLeft")));
            this.LblIPAddress.Size = ((System.Drawing.Size)(resources.GetObject("LblIPAddress.Size")));
            this.LblIPAddress.TabIndex = ((int)(resources.GetObject("LblIPAddress.TabIndex")));
            this.LblIPAddress.Text = resources.GetString("LblIPAddress.Text");
            this.LblIPAddress.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("LblIPAddress.TextAlign")));
            this.LblIPAddress.Visible = ((bool)(resources.GetObject("LblIPAddress.Visible")));
            //
            // LblPortNo
            //
            this.LblPortNo.AccessibleDescription = resources.GetString("LblPortNo.AccessibleDescription");
            this.LblPortNo.AccessibleName = resources.GetString("LblPortNo.AccessibleName");
            this.LblPortNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("LblPortNo.Anchor")));
            this.LblPortNo.AutoSize = ((bool)(resources.GetObject("LblPortNo.AutoSize")));
            this.LblPortNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("LblPortNo.Dock")));
            this.LblPortNo.Enabled = ((bool)(resources.GetObject("LblPortNo.Enabled")));
            this.LblPortNo.Font = ((System.Drawing.Font)(resources.GetObject("LblPortNo.Font")));
            this.LblPortNo.Image = ((System.Drawing.Image)(resources.GetObject("LblPortNo.Image")));
            this.LblPortNo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("LblPortNo.ImageAlign")));
            this.LblPortNo.ImageIndex = ((int)(resources.GetObject("LblPortNo.ImageIndex")));
            this.LblPortNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("LblPortNo.ImeMode")));
            this.LblPortNo.Location = ((System.Drawing.Point)(resources.GetObject("LblPortNo.Location")));
            this.LblPortNo.Name = "LblPortNo";
            this.LblPortNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("LblPortNo.RightToLeft")));
            this.LblPortNo.Size = ((System.Drawing.Size)(resources.GetObject("LblPortNo.Size")));
            this.LblPortNo.TabIndex = ((int)(resources.GetObject("LblPortNo.TabIndex")));
            this.LblPortNo.Text = resources.GetString("LblPortNo.Text");
            this.LblPortNo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("LblPortNo.TextAlign")));
            this.LblPortNo.Visible = ((bool)(resources.GetObject("LblPortNo.Visible")));
            //
            // IpctrlIPAddress
            //
            this.IpctrlIPAddress.AccessibleDescription = resources.GetString("IpctrlIPAddress.AccessibleDescription");
            this.IpctrlIPAddress.AccessibleName = resources.GetString("IpctrlIPAddress.AccessibleName");
            this.IpctrlIPAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("IpctrlIPAddress.Anchor")));
            this.IpctrlIPAddress.AutoScroll = ((bool)(resources.GetObject("IpctrlIPAddress.AutoScroll")));
            this.IpctrlIPAddress.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("IpctrlIPAddress.AutoScrollMargin")));
            this.IpctrlIPAddress.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("IpctrlIPAddress.AutoScrollMinSize")));
            this.IpctrlIPAddress.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("IpctrlIPAddress.BackgroundImage")));
            this.IpctrlIPAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("IpctrlIPAddress.Dock")));
            this.IpctrlIPAddress.Enabled = ((bool)(resources.GetObject("IpctrlIPAddress.Enabled")));
            this.IpctrlIPAddress.Font = ((System.Drawing.Font)(resources.GetObject("IpctrlIPAddress.Font")));
            this.IpctrlIPAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("IpctrlIPAddress.ImeMode")));
            this.IpctrlIPAddress.Location = ((System.Drawing.Point)(resources.GetObject("IpctrlIPAddress.Location")));
            this.IpctrlIPAddress.Name = "IpctrlIPAddress";
            this.IpctrlIPAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("IpctrlIPAddress.RightToLeft")));
            this.IpctrlIPAddress.Size = ((System.Drawing.Size)(resources.GetObject("IpctrlIPAddress.Size")));
            this.IpctrlIPAddress.TabIndex = ((int)(resources.GetObject("IpctrlIPAddress.TabIndex")));
            this.IpctrlIPAddress.Visible = ((bool)(resources.GetObject("IpctrlIPAddress.Visible")));
            //
            // NudPortNo
            //
            this.NudPortNo.AccessibleDescription = resources.GetString("NudPortNo.AccessibleDescription");
            this.NudPortNo.AccessibleName = resources.GetString("NudPortNo.AccessibleName");
            this.NudPortNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("NudPortNo.Anchor")));
            this.NudPortNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("NudPortNo.Dock")));
            this.NudPortNo.Enabled = ((bool)(resources.GetObject("NudPortNo.Enabled")));
            this.NudPortNo.Font = ((System.Drawing.Font)(resources.GetObject("NudPortNo.Font")));
            this.NudPortNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("NudPortNo.ImeMode")));
            this.NudPortNo.Location = ((System.Drawing.Point)(resources.GetObject("NudPortNo.Location")));
            this.NudPortNo.Maximum = new decimal(new int[] { 65534, 0, 0, 0 });
            this.NudPortNo.Minimum = new decimal(new int[] { 1024, 0, 0, 0 });
            this.NudPortNo.Name = "NudPortNo";
            this.NudPortNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("NudPortNo.RightToLeft")));
            this.NudPortNo.Size = ((System.Drawing.Size)(resources.GetObject("NudPortNo.Size")));
            this.NudPortNo.TabIndex = ((int)(resources.GetObject("NudPortNo.TabIndex")));
            this.NudPortNo.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("NudPortNo.TextAlign")));
            this.NudPortNo.ThousandsSeparator = ((bool)(resources.GetObject("NudPortNo.ThousandsSeparator")));
            this.NudPortNo.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("NudPortNo.UpDownAlign")));
            this.NudPortNo.Value = new decimal(new int[] { 10040, 0, 0, 0 });
            this.NudPortNo.Visible = ((bool)(resources.GetObject("NudPortNo.Visible")));
            //
            // BtnDefault
            //
            this.BtnDefault.AccessibleDescription = resources.GetString("BtnDefault.AccessibleDescription");
            this.BtnDefault.AccessibleName = resources.GetString("BtnDefault.AccessibleName");
            this.BtnDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnDefault.Anchor")));
            this.BtnDefault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnDefault.BackgroundImage")));
            this.BtnDefault.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnDefault.Dock")));
            this.BtnDefault.Enabled = ((bool)(resources.GetObject("BtnDefault.Enabled")));
            this.BtnDefault.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnDefault.FlatStyle")));
            this.BtnDefault.Font = ((System.Drawing.Font)(resources.GetObject("BtnDefault.Font")));
            this.BtnDefault.Image = ((System.Drawing.Image)(resources.GetObject("BtnDefault.Image")));
            this.BtnDefault.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnDefault.ImageAlign")));
            this.BtnDefault.ImageIndex = ((int)(resources.GetObject("BtnDefault.ImageIndex")));
            this.BtnDefault.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnDefault.ImeMode")));
            this.BtnDefault.Location = ((System.Drawing.Point)(resources.GetObject("BtnDefault.Location")));
            this.BtnDefault.Name = "BtnDefault";
            this.BtnDefault.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnDefault.RightToLeft")));
            this.BtnDefault.Size = ((System.Drawing.Size)(resources.GetObject("BtnDefault.Size")));
            this.BtnDefault.TabIndex = ((int)(resources.GetObject("BtnDefault.TabIndex")));
            this.BtnDefault.Text = resources.GetString("BtnDefault.Text");
            this.BtnDefault.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnDefault.TextAlign")));
            this.BtnDefault.Visible = ((bool)(resources.GetObject("BtnDefault.Visible")));
            this.BtnDefault.Click += new System.EventHandler(this.BtnDefault_Click);
            //
            // chMultipleAccess
            //
            this.chMultipleAccess.AccessibleDescription = resources.GetString("chMultipleAccess.AccessibleDescription");
            this.chMultipleAccess.AccessibleName = resources.GetString("chMultipleAccess.AccessibleName");
            this.chMultipleAccess.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chMultipleAccess.Anchor")));
            this.chMultipleAccess.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chMultipleAccess.Appearance")));
            this.chMultipleAccess.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chMultipleAccess.BackgroundImage")));
            this.chMultipleAccess.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chMultipleAccess.CheckAlign")));
            this.chMultipleAccess.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chMultipleAccess.Dock")));
            this.chMultipleAccess.Enabled = ((bool)(resources.GetObject("chMultipleAccess.Enabled")));
            this.chMultipleAccess.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chMultipleAccess.FlatStyle")));
            this.chMultipleAccess.Font = ((System.Drawing.Font)(resources.GetObject("chMultipleAccess.Font")));
            this.chMultipleAccess.Image = ((System.Drawing.Image)(resources.GetObject("chMultipleAccess.Image")));
            this.chMultipleAccess.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chMultipleAccess.ImageAlign")));
            this.chMultipleAccess.ImageIndex = ((int)(resources.GetObject("chMultipleAccess.ImageIndex")));
            this.chMultipleAccess.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chMultipleAccess.ImeMode")));
            this.chMultipleAccess.Location = ((System.Drawing.Point)(resources.GetObject("chMultipleAccess.Location")));
            this.chMultipleAccess.Name = "chMultipleAccess";
            this.chMultipleAccess.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chMultipleAccess.RightToLeft")));
            this.chMultipleAccess.Size = ((System.Drawing.Size)(resources.GetObject("chMultipleAccess.Size")));
            this.chMultipleAccess.TabIndex = ((int)(resources.GetObject("chMultipleAccess.TabIndex")));
            this.chMultipleAccess.Text = resources.GetString("chMultipleAccess.Text");
            this.chMultipleAccess.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chMultipleAccess.TextAlign")));
            this.chMultipleAccess.Visible = ((bool)(resources.GetObject("chMultipleAccess.Visible")));
            //
            // lbSeriesChange
            //
            this.lbSeriesChange.AccessibleDescription = resources.GetString("lbSeriesChange.AccessibleDescription");
            this.lbSeriesChange.AccessibleName = resources.GetString("lbSeriesChange.AccessibleName");
            this.lbSeriesChange.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbSeriesChange.Anchor")));
            this.lbSeriesChange.AutoSize = ((bool)(resources.GetObject("lbSeriesChange.AutoSize")));
            this.lbSeriesChange.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbSeriesChange.Dock")));
            this.lbSeriesChange.Enabled = ((bool)(resources.GetObject("lbSeriesChange.Enabled")));
            this.lbSeriesChange.Font = ((System.Drawing.Font)(resources.GetObject("lbSeriesChange.Font")));
            this.lbSeriesChange.Image = ((System.Drawing.Image)(resources.GetObject("lbSeriesChange.Image")));
            this.lbSeriesChange.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbSeriesChange.ImageAlign")));
            this.lbSeriesChange.ImageIndex = ((int)(resources.GetObject("lbSeriesChange.ImageIndex")));
            this.lbSeriesChange.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbSeriesChange.ImeMode")));
            this.lbSeriesChange.Location = ((System.Drawing.Point)(resources.GetObject("lbSeriesChange.Location")));
            this.lbSeriesChange.Name = "lbSeriesChange";
            this.lbSeriesChange.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbSeriesChange.RightToLeft")));
            this.lbSeriesChange.Size = ((System.Drawing.Size)(resources.GetObject("lbSeriesChange.Size")));
            this.lbSeriesChange.TabIndex = ((int)(resources.GetObject("lbSeriesChange.TabIndex")));
            this.lbSeriesChange.Text = resources.GetString("lbSeriesChange.Text");
            this.lbSeriesChange.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbSeriesChange.TextAlign")));
            this.lbSeriesChange.Visible = ((bool)(resources.GetObject("lbSeriesChange.Visible")));
            //
            // MachineLANControl
            //
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.lbSeriesChange);
            this.Controls.Add(this.chMultipleAccess);
            this.Controls.Add(this.BtnDefault);
            this.Controls.Add(this.NudPortNo);
            this.Controls.Add(this.IpctrlIPAddress);
            this.Controls.Add(this.LblPortNo);
            this.Controls.Add(this.LblIPAddress);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "MachineLANControl";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            ((System.ComponentModel.ISupportInitialize)(this.NudPortNo)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// DoDataExchange
        /// </summary>
        /// <param name="bSave"></param>
        /// <returns></returns>
        public override uint DoDataExchange(bool bSave)
        {
            // The same calls serve both directions: bSave true copies widget values into m_api,
            // false fills the widgets from m_api.
            this.DDX_Text(bSave, this.IpctrlIPAddress, "[node],ipaddress");
            this.DDX_Text(bSave, this.NudPortNo, "[node],portno");

            //モデルをチェックボックスで編集出来，チェックボックスに読み書きする
            DDX_Model(bSave);

            ///開くときに，読み込んだ時のモデルと現在のモデルを比較して，変わっていたらダイアログを表示する
            ///開いて，保存しないとダイアログは出ない
            if (bSave == true)
            {
                // This re-reads the value DDX_Model just wrote, so it is 128 or 0. A model loaded
                // as 129 leaves the box checked, is saved as 128, and so shows the notice even if
                // the user changed nothing.
                int iModel = int.Parse(m_api["[node],model"].ToString());
                if (iOldModel != iModel)
                {
                    //リソースから読み込む
                    string Ns = string.Format("{0}.String", GetType().Namespace);
                    // Texts come from the "<namespace>.String" resource set in this assembly. The
                    // two message parts are joined with a newline.
                    System.Resources.ResourceManager RM = new System.Resources.ResourceManager(Ns, System.Reflection.Assembly.GetExecutingAssembly());
                    System.Windows.Forms.MessageBox.Show(this, RM.GetString("Open_Confirm_1") + "\n" + RM.GetString("Open_Confirm_2"), RM.GetString("INFOR"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }

            // Always returns 0, whatever was exchanged or shown.
            return 0;
        }

        private void BtnDefault_Click(object sender, System.EventArgs e)
        {
            // Restores the defaults through the base class. The NudPortNo field itself starts at
            // 10040 within its 1024 to 65534 range.
            base.SetDefaultValue(true);
        }

        /// <summary>
        /// Modelのチェックボックスとコンフィグ値をやりとり
        /// </summary>
        /// <param name="bSave"></param>
        private void DDX_Model(bool bSave)
        {
            // Every exception is swallowed. If the stored model is missing or not numeric, the
            // checkbox and iOldModel keep their old values.
            try
            {
                if (bSave)
                {
                    if (chMultipleAccess.Checked)
                    {
                        //1個目のモデル対応を128にする
                        m_api["[node],model"] = "128";
                    }
                    else
                    {
                        m_api["[node],model"] = "000";
                    }
                }
                else
                {
                    int iModel = int.Parse(m_api["[node],model"].ToString());

                    //最初のモデルの値取得
                    iOldModel = iModel;

                    // Only bit 0x80 is tested. For example 130 (0x82) checks the box and 2 leaves
                    // it clear. Saving keeps only that bit.
                    if ((iModel & 0x80) == 0x80)
                    {
                        chMultipleAccess.Checked = true;
                    }
                    else
                    {
                        chMultipleAccess.Checked = false;
                    }

                    //サマリ追加メソッド
                    if ((m_IsSummary == true) && (chMultipleAccess.Visible == true))
                    {
                        // A summary line is added only in summary mode and only when the checkbox
                        // is visible, giving its caption with ON or OFF.
                        string strString;
                        if (chMultipleAccess.Checked == true)
                        {
                            strString = "ON";
                        }
                        else
                        {
                            strString = "OFF";
                        }

                        AddSummary(chMultipleAccess.Text, strString);
                    }

                }
            }
            catch { }
        }
    }
}
namespace BradeVel.Drivers.YAS_BESV
{
    /// <summary>
    /// IPControl の概要の説明です。
    /// </summary>
    public class IPControl : BradeVel.BaseClasses.EditDriver.IPControl
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Adds no behaviour of its own beyond creating the component container that Dispose
        /// releases.
        /// </summary>
        public IPControl()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
