// Stand-in for the editor's PortLANControl: the base of the LAN port page, with its check box and
// up-downs, each with a label.
using System.Drawing;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	public class PortLANControl : DriverControl
	{
		public enum enMode
		{
			UDP_Client_Server,
		}

		public enMode TcpMode { get; set; }

		public PortLANControl()
		{
			CheckBox chk = new CheckBox();
			chk.Name = "chAutoAlloc";
			chk.Text = "Port No. Auto";
			chk.SetBounds(0, 0, 184, 20);
			Controls.Add(chk);

			string[] astrNames = { "udMyPort", "udTimeout", "udRetry", "udTxWait" };
			string[] astrTitles = { "My Port No.", "Timeout", "Retry", "Send Wait" };
			for (int i = 0; i < astrNames.Length; i++)
			{
				Label lb = new Label();
				lb.Text = astrTitles[i];
				lb.SetBounds(0, 28 + i * 26, 96, 16);
				NumericUpDown ud = new NumericUpDown();
				ud.Name = astrNames[i];
				ud.Maximum = 65535;
				ud.SetBounds(104, 24 + i * 26, 80, 20);
				Controls.Add(lb);
				Controls.Add(ud);
			}
			Size = new Size(184, 128);
		}
	}
}
