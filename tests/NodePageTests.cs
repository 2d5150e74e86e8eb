/*
 * Tests the machine LAN page alone. Each test gets one DriverApi and one page, joined in the
 * constructor, and finds controls by name. The tests check loading and saving of the node
 * settings, the titles, the password's padded storage with its separate length, and the Default
 * button.
 */
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;
using BradeVel.Interface;
using Xunit;

namespace BradeVel.Drivers.EPS_RMTE.Tests
{
	public class NodePageTests
	{
		private readonly DriverApi m_api = new DriverApi();
		private readonly MachineLANControl m_page = new MachineLANControl();

		public NodePageTests()
		{
			m_page.m_api = m_api;
		}

		private T Find<T>(string strName) where T : Control
		{
			return DevicePageTests.Find<T>(m_page, strName);
		}

		[Fact]
		public void LoadsAndSavesNodeSettings()
		{
			m_api["[node],ipaddress"] = "127.0.0.1";
			m_api["[node],portno"] = "6000";
			m_api["[node],terminator"] = "2";
			m_api["[node],autologin"] = "1";
			m_api["[node],passwordcopy"] = "1";

			Assert.Equal(0u, m_page.DoDataExchange(false));
			Assert.Equal("127.0.0.1", Find<IPControl>("ipControl").Text);
			Assert.Equal(6000m, Find<NumericUpDown>("udDestPortNo").Value);
			// A stored terminator of 2 checks the LF radio on load.
			Assert.True(Find<RadioButton>("rbTermLF").Checked);
			Assert.True(Find<CheckBox>("chAutoLogin").Checked);

			// Checking CR unchecks LF because they are radios in one container, so the save writes
			// CR's value of 1.
			Find<RadioButton>("rbTermCR").Checked = true;
			Find<CheckBox>("chPasswordCopy").Checked = false;
			m_page.DoDataExchange(true);
			Assert.Equal("1", m_api["[node],terminator"]);
			Assert.Equal("0", m_api["[node],passwordcopy"]);
			// Settings whose controls were not touched save back the values that were loaded.
			Assert.Equal("1", m_api["[node],autologin"]);
			Assert.Equal("6000", m_api["[node],portno"]);
			Assert.Equal("127.0.0.1", m_api["[node],ipaddress"]);

			Assert.Equal("Port No.", m_page.m_TitleTbl["[node],portno"]);
			Assert.Equal("Login Password", m_page.m_TitleTbl["[node],password"]);
		}

		[Fact]
		public void PasswordIsStoredPaddedAndLoadedCut()
		{
			TextBox tLoginPass = Find<TextBox>("tLoginPass");
			tLoginPass.Text = "abc";
			m_page.DoDataExchange(true);
			// The password is padded with spaces to 16 characters, and its real length goes into a
			// separate key. The box keeps the unpadded text.
			Assert.Equal("abc" + new string(' ', 13), m_api["[node],password"]);
			Assert.Equal("3", m_api["[node],PasswordStrLen"]);
			Assert.Equal("abc", tLoginPass.Text);

			m_api["[node],password"] = "xy" + new string(' ', 14);
			m_api["[node],PasswordStrLen"] = "2";
			// The stored length of 2 cuts the 16-character value down to "xy".
			m_page.DoDataExchange(false);
			Assert.Equal("xy", tLoginPass.Text);

			// A length over 16 shows the text of the last exchange again.
			tLoginPass.Text = "zz";
			m_api["[node],PasswordStrLen"] = "17";
			m_page.DoDataExchange(false);
			Assert.Equal("xy", tLoginPass.Text);
		}

		[Fact]
		public void DefaultBringsBackNewPageValues()
		{
			// These values differ from the defaults, so the test can see Default replace them.
			m_api["[node],portno"] = "6000";
			m_api["[node],autologin"] = "1";
			m_page.DoDataExchange(false);

			// Default writes a new page's values into m_api and loads them back. Both the control
			// and the stored port become 5000, and auto login is cleared.
			Find<Button>("bnDefault").PerformClick();
			Assert.Equal(5000m, Find<NumericUpDown>("udDestPortNo").Value);
			Assert.False(Find<CheckBox>("chAutoLogin").Checked);
			Assert.Equal("5000", m_api["[node],portno"]);
		}
	}
}
