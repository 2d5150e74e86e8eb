// Stand-in for the editor's DriverControl: the base of every driver page. The editor hands in
// m_api, reads the titles in m_TitleTbl and calls DoDataExchange to load (false) or save (true).
using System;
using System.Collections;
using System.Windows.Forms;
using BradeVel.Interface;

namespace BradeVel.BaseClasses.EditDriver
{
	public class DriverControl : UserControl
	{
		public IDriverApi m_api;
		/// <summary>
		/// Setting key to its title.
		/// </summary>
		public Hashtable m_TitleTbl = new Hashtable();

		public string Group { get; set; }

		public virtual uint DoDataExchange(bool bSave)
		{
			return 0;
		}

		/// <summary>
		/// The child control of that name at any depth; null when there is none.
		/// </summary>
		protected Control ControlGet(string strName)
		{
			Control[] actl = Controls.Find(strName, true);
			return actl.Length > 0 ? actl[0] : null;
		}

		protected void ControlEnable(string strName, bool bEnable)
		{
			ControlGet(strName).Enabled = bEnable;
		}

		/// <summary>
		/// An up-down exchanges its value, and a stored value out of its range is brought into it.
		/// </summary>
		protected void DDX_Text(bool bSave, Control ctl, string strKey)
		{
			NumericUpDown ud = ctl as NumericUpDown;
			if (bSave)
				m_api[strKey] = (ud != null) ? ud.Value.ToString() : ctl.Text;
			else if (m_api[strKey] != null && ud != null)
				ud.Value = Math.Min(Math.Max(Convert.ToDecimal(m_api[strKey]), ud.Minimum), ud.Maximum);
			else if (m_api[strKey] != null)
				ctl.Text = m_api[strKey];
		}

		protected void DDX_Check(bool bSave, CheckBox chk, string strKey)
		{
			if (bSave)
				m_api[strKey] = chk.Checked ? "1" : "0";
			else if (m_api[strKey] != null)
				chk.Checked = (m_api[strKey] == "1");
		}

		/// <summary>
		/// Radios that share a key: the checked one saves its value, and on load the one whose
		/// value is stored is checked.
		/// </summary>
		protected void DDX_Radio(bool bSave, RadioButton rb, string strKey, string strValue)
		{
			if (bSave)
			{
				if (rb.Checked)
					m_api[strKey] = strValue;
			}
			else if (m_api[strKey] == strValue)
				rb.Checked = true;
		}

		/// <summary>
		/// The defaults are what a new page of the same type holds: it saves them into m_api, and
		/// with bUpdate this page then loads them.
		/// </summary>
		protected void SetDefaultValue(bool bUpdate)
		{
			using (DriverControl ctlNew = (DriverControl)Activator.CreateInstance(GetType()))
			{
				ctlNew.m_api = m_api;
				ctlNew.Group = Group;
				ctlNew.DoDataExchange(true);
			}
			if (bUpdate)
				DoDataExchange(false);
		}
	}
}
