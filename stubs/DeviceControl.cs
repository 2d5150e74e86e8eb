// Stand-in for the editor's DeviceControl: the base of the device address page, with the type
// combo, the address box and a keypad that types into it.
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	public class DeviceControl : DriverControl
	{
		/// <summary>
		/// Device code to type name, filled by the driver's page.
		/// </summary>
		protected Hashtable m_Tbl;
		private ComboBox m_cboType = new ComboBox();
		private TextBox m_edtAddress = new TextBox();

		public DeviceControl()
		{
			m_cboType.Name = "ComboDeviceType";
			m_cboType.DropDownStyle = ComboBoxStyle.DropDownList;
			m_edtAddress.Name = "EditAddress";
			Controls.Add(m_cboType);
			Controls.Add(m_edtAddress);

			string[] astrKeys = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "E", "F", "Back", "Clr", "Sep" };
			string[] astrTexts = { "BS", "CLR", "" };
			for (int i = 0; i < astrKeys.Length; i++)
			{
				Button btn = new Button();
				btn.Name = "Btn" + astrKeys[i];
				btn.Text = (i < 16) ? astrKeys[i] : astrTexts[i - 16];
				btn.SetBounds((i % 5) * 35, 24 + (i / 5) * 24, 34, 22);
				btn.Click += new System.EventHandler(Key_Click);
				Controls.Add(btn);
			}
		}

		public virtual void ControlInitialize(string strGroup, ushort usModel, string strAddress)
		{
		}

		/// <summary>
		/// The text that the separator key shows and types.
		/// </summary>
		protected void SetSeparator(string strSeparator)
		{
			ControlGet("BtnSep").Text = strSeparator;
		}

		private void Key_Click(object sender, System.EventArgs e)
		{
			Button btn = (Button)sender;
			if (btn.Name == "BtnBack")
			{
				if (m_edtAddress.TextLength > 0)
					m_edtAddress.Text = m_edtAddress.Text.Substring(0, m_edtAddress.TextLength - 1);
			}
			else if (btn.Name == "BtnClr")
				m_edtAddress.Text = "";
			else
				m_edtAddress.Text += btn.Text;
		}

		/// <summary>
		/// Save writes the chosen type followed by the address. Load, reached when the page can't
		/// show the stored address, selects the first type.
		/// </summary>
		public override uint DoDataExchange(bool bSave)
		{
			if (bSave)
				m_api["dev,address"] = (string)m_cboType.SelectedItem + m_edtAddress.Text;
			else
				m_cboType.SelectedIndex = 0;
			return 0;
		}
	}
}
