// The example start: does the editor's part for the driver's three pages. It puts the stored
// settings given as arguments into the stand-in settings object, loads the pages, shows them,
// and on OK saves them and prints every stored setting.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;
using BradeVel.Interface;

namespace BradeVel.Drivers.EPS_RMTE.Example
{
	public class ExampleForm : Form
	{
		private DriverApi m_api = new DriverApi();
		private DriverControl[] m_aPages;
		private TextWriter m_Out;

		/// <summary>
		/// A word without "=" is the device page's group; each KEY=VALUE is a stored setting.
		/// </summary>
		public ExampleForm(string[] astrArgs, TextWriter output)
		{
			m_Out = output;
			string strGroup = "guibitdevice";
			foreach (string strArg in astrArgs)
			{
				int iEqual = strArg.IndexOf('=');
				if (iEqual < 0)
					strGroup = strArg;
				else
					m_api[strArg.Substring(0, iEqual)] = strArg.Substring(iEqual + 1);
			}

			DeviceControl device = new DeviceControl();
			m_aPages = new DriverControl[] { new MachineLANControl(), new PortLANControl(), device };
			foreach (DriverControl page in m_aPages)
				page.m_api = m_api;
			device.Group = strGroup;
			device.ControlInitialize(strGroup, Convert.ToUInt16(m_api["dev,model"]), m_api["dev,address"]);

			int x = 8, iHeight = 0;
			foreach (DriverControl page in m_aPages)
			{
				page.DoDataExchange(false);
				page.Location = new Point(x, 8);
				x += page.Width + 8;
				iHeight = Math.Max(iHeight, page.Height);
				Controls.Add(page);
			}
			Button btnOK = new Button();
			btnOK.Text = "OK";
			btnOK.SetBounds(x - 80, iHeight + 16, 72, 24);
			btnOK.Click += new EventHandler(OK_Click);
			Controls.Add(btnOK);
			AcceptButton = btnOK;
			ClientSize = new Size(x, iHeight + 48);
			Text = "EPS_RMTE";
		}

		private void OK_Click(object sender, EventArgs e)
		{
			foreach (DriverControl page in m_aPages)
			{
				uint uiResult = page.DoDataExchange(true);
				if (uiResult != 0)
					m_Out.WriteLine("{0}: {1}", page.GetType().Name, uiResult);
			}
			foreach (KeyValuePair<string, string> setting in m_api.m_Settings)
			{
				string strLine = setting.Key + " = " + setting.Value;
				foreach (DriverControl page in m_aPages)
				{
					if (page.m_TitleTbl[setting.Key] != null)
						strLine += "  (" + page.m_TitleTbl[setting.Key] + ")";
				}
				m_Out.WriteLine(strLine);
			}
			Close();
		}

		[STAThread]
		static void Main(string[] astrArgs)
		{
			Application.Run(new ExampleForm(astrArgs, Console.Out));
		}
	}
}
