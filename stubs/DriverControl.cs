// Stand-in for the editor's base library: the base of every driver panel. Only the members the
// driver calls are here, and what the host needs to hand a panel its API and read it back.
namespace BradeVel.BaseClasses.EditDriver
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class DriverControl : UserControl
    {
        protected DriverApi m_api;
        /// <summary>
        /// Setting key to the title it has in a summary.
        /// </summary>
        protected Hashtable m_TitleTbl = new Hashtable();
        protected bool m_IsSummary;
        private string m_Group;
        private readonly List<KeyValuePair<string, string>> m_Summary = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// Raised when the panel reports that it is done.
        /// </summary>
        public event EventHandler Closed;

        /// <summary>
        /// The host's settings and driver API, handed in by the host.
        /// </summary>
        public DriverApi Api
        {
            get { return m_api; }
            set { m_api = value; }
        }

        /// <summary>
        /// In summary mode a load collects title/value pairs into Summary.
        /// </summary>
        public bool IsSummary
        {
            get { return m_IsSummary; }
            set { m_IsSummary = value; }
        }

        public IList<KeyValuePair<string, string>> Summary
        {
            get { return m_Summary; }
        }

        /// <summary>
        /// Stores the group, then refreshes the panel from the settings.
        /// </summary>
        public virtual string Group
        {
            get
            {
                return m_Group;
            }
            set
            {
                m_Group = value;
                UpdateData(false);
            }
        }

        /// <summary>
        /// bSave true: panel to settings; false: settings to panel. Returns 0 on success.
        /// </summary>
        public virtual uint DoDataExchange(bool bSave)
        {
            return 0;
        }

        public uint UpdateData(bool bSave)
        {
            return DoDataExchange(bSave);
        }

        public void PerformClosed(object sender, EventArgs e)
        {
            if (Closed != null)
            {
                Closed(sender, e);
            }
        }

        protected void DDX_Text(bool bSave, Control control, string key)
        {
            if (bSave)
            {
                m_api[key] = control.Text;
                return;
            }
            control.Text = m_api[key];
            if (m_IsSummary)
            {
                AddSummary((string)m_TitleTbl[key], m_api[key]);
            }
        }

        protected void AddSummary(string title, string value)
        {
            m_Summary.Add(new KeyValuePair<string, string>(title, value));
        }

        /// <summary>
        /// Puts the host's default back into each setting, then refreshes the panel when bUpdate is
        /// true.
        /// </summary>
        protected void SetDefaultValue(bool bUpdate)
        {
            foreach (KeyValuePair<string, string> pair in m_api.Defaults)
            {
                m_api[pair.Key] = pair.Value;
            }
            if (bUpdate)
            {
                UpdateData(false);
            }
        }
    }
}
