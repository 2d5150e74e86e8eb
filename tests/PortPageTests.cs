/*
 * Tests the LAN port page: loading and saving its five [lan] settings, the disabling that auto
 * port causes, and the raising of a port below 1024.
 */
using System.Windows.Forms;
using BradeVel.Interface;
using Xunit;

namespace BradeVel.Drivers.EPS_RMTE.Tests
{
	public class PortPageTests
	{
		[Fact]
		public void LoadsAndSavesPortSettings()
		{
			DriverApi api = new DriverApi();
			PortLANControl page = new PortLANControl();
			page.m_api = api;
			api["[lan],portauto"] = "1";
			api["[lan],myport"] = "6000";
			api["[lan],timeout"] = "3000";
			api["[lan],retry"] = "2";
			api["[lan],txwait"] = "10";

			Assert.Equal(0u, page.DoDataExchange(false));
			Assert.True(DevicePageTests.Find<CheckBox>(page, "chAutoAlloc").Checked);
			// With auto port checked, the load disables udRetry.
			Assert.False(DevicePageTests.Find<NumericUpDown>(page, "udRetry").Enabled);
			// The stored value changes after the load, so the save must write what the controls
			// hold, not what m_api had.
			api["[lan],portauto"] = "0";
			page.DoDataExchange(true);
			Assert.Equal("1", api["[lan],portauto"]);
			Assert.Equal("6000", api["[lan],myport"]);
			Assert.Equal("3000", api["[lan],timeout"]);
			Assert.Equal("2", api["[lan],retry"]);
			Assert.Equal("10", api["[lan],txwait"]);

			// A port in the well-known range comes back as the lowest allowed one.
			api["[lan],myport"] = "500";
			// DDX_Text brings a stored value into the up-down's range on load, so 1024 is
			// udMyPort's minimum.
			page.DoDataExchange(false);
			page.DoDataExchange(true);
			Assert.Equal("1024", api["[lan],myport"]);
		}
	}
}
