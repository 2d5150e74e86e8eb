// Stand-in for the editor's IPControl: an IP address box whose Text is the address, such as
// "127.0.0.1".
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	public class IPControl : UserControl
	{
		private TextBox m_edtAddress = new TextBox();

		public IPControl()
		{
			m_edtAddress.Dock = DockStyle.Fill;
			Controls.Add(m_edtAddress);
		}

		public override string Text
		{
			get { return m_edtAddress.Text; }
			set { m_edtAddress.Text = value; }
		}
	}
}
