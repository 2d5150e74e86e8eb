/*
 * Runs the example form end to end: it builds the form from a group word and two settings, shows
 * it, clicks OK and checks the lines written to the output.
 */
using System;
using System.IO;
using BradeVel.Drivers.EPS_RMTE.Example;
using Xunit;

namespace BradeVel.Drivers.EPS_RMTE.Tests
{
	public class ExampleTests
	{
		[Theory]
		[InlineData("guibitdevice", "dev,address = LOGIN0")]
		[InlineData("guinodevice", "DeviceControl: 4294967295")]
		public void OkSavesPagesAndPrintsSettings(string strGroup, string strExpected)
		{
			StringWriter output = new StringWriter();
			using (ExampleForm form = new ExampleForm(new string[] { strGroup, "dev,address=NODEVICE1", "[lan],myport=6000" }, output))
			{
				// PerformClick does nothing unless the button can be selected, and that needs the
				// form shown.
				form.Show();
				form.AcceptButton.PerformClick();
			}

			string[] astrLines = output.ToString().Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
			Assert.Contains(strExpected, astrLines);
			Assert.Contains("[lan],myport = 6000", astrLines);
			// m_Settings sorts ordinally, and 'd' comes after '[', so dev,address is last.
			Assert.StartsWith("dev,address = ", astrLines[astrLines.Length - 1]);
			// This key was never passed in. The machine page saves its up-down's 5000, and its
			// title table adds "(Port No.)".
			Assert.Contains("[node],portno = 5000  (Port No.)", astrLines);
		}
	}
}
