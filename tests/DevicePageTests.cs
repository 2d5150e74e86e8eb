/*
 * Each test drives the device address page as the editor does: a new DriverApi holds the model and
 * address, and the page gets the settings, its group and ControlInitialize before DoDataExchange
 * loads or saves. The tests check which types each group lists and how a stored address splits
 * into the type combo and the address box. They also check how the keypad types into the box and
 * which types lock the box and keys. An unknown group lists nothing, and both exchanges return
 * uint.MaxValue.
 */
using System.Linq;
using System.Windows.Forms;
using BradeVel.Interface;
using Xunit;

// The pages share one display connection under Mono, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BradeVel.Drivers.EPS_RMTE.Tests
{
	public class DevicePageTests
	{
		private readonly DriverApi m_api = new DriverApi();

		// As the editor joins the page: settings handed in, Group set, then ControlInitialize.
		private DeviceControl NewPage(string strGroup, string strAddress)
		{
			// Both settings are stored before the page is built, so they are in place for
			// ControlInitialize and for every later load.
			m_api["dev,model"] = "1";
			m_api["dev,address"] = strAddress;
			DeviceControl page = new DeviceControl();
			page.m_api = m_api;
			page.Group = strGroup;
			page.ControlInitialize(strGroup, 1, strAddress);
			return page;
		}

		/// <summary>
		/// Takes the first match at any depth. It throws when no control has that name, and that
		/// fails the test.
		/// </summary>
		internal static T Find<T>(Control page, string strName) where T : Control
		{
			return (T)page.Controls.Find(strName, true)[0];
		}

		[Fact]
		public void BitGroupLoadsAndSavesTypeAndAddress()
		{
			DeviceControl page = NewPage("guibitdevice", "INBIT12");
			ComboBox cbo = Find<ComboBox>(page, "ComboDeviceType");
			// 21 is the number of bit devices: ten from MEMIOBIT to PTCLR and eleven from LOGIN to
			// REFRESH.
			Assert.Equal(21, cbo.Items.Count);
			Assert.Contains("REFRESH", cbo.Items.Cast<string>());

			Assert.Equal(0u, page.DoDataExchange(false));
			// INBIT12 is split into the type INBIT and the address 12.
			Assert.Equal("INBIT", cbo.Text);
			Assert.Equal("12", Find<TextBox>(page, "EditAddress").Text);

			cbo.SelectedItem = "OUTBIT";
			// Clear empties the box first, so the saved address is the chosen type followed by the
			// single typed 7.
			Find<Button>(page, "BtnClr").PerformClick();
			Find<Button>(page, "Btn7").PerformClick();
			Assert.Equal(0u, page.DoDataExchange(true));
			Assert.Equal("OUTBIT7", m_api["dev,address"]);
		}

		[Theory]
		[InlineData("guiworddevice", "SPEED3", "SPEED", "3")]
		[InlineData("guidsystemdevice", "MEMIOWORD5", "MEMIOWORD", "5")]
		// A bit device in the system group, and an address that names no device, fall back to the
		// first type.
		[InlineData("guidsystemdevice", "MEMIOBIT57", "MEMIOWORD", "0")]
		[InlineData("guibitdevice", "NODEVICE1", "LOGIN", "0")]
		public void LoadShowsStoredTypeOrFallsBack(string strGroup, string strAddress, string strType, string strShown)
		{
			DeviceControl page = NewPage(strGroup, strAddress);

			Assert.Equal(0u, page.DoDataExchange(false));
			Assert.Equal(strType, Find<ComboBox>(page, "ComboDeviceType").Text);
			Assert.Equal(strShown, Find<TextBox>(page, "EditAddress").Text);
		}

		[Fact]
		public void ChoosingTypeLocksOrOpensAddress()
		{
			DeviceControl page = NewPage("guibitdevice", "INBIT12");
			ComboBox cbo = Find<ComboBox>(page, "ComboDeviceType");
			TextBox edt = Find<TextBox>(page, "EditAddress");
			page.DoDataExchange(false);

			// Choosing STOP writes 0 into the box and disables both the box and the separator key.
			// Choosing INBIT opens them again.
			cbo.SelectedItem = "STOP";
			Assert.Equal("0", edt.Text);
			Assert.False(edt.Enabled);
			Assert.False(Find<Button>(page, "BtnSep").Enabled);
			cbo.SelectedItem = "INBIT";
			Assert.True(edt.Enabled);
			Assert.True(Find<Button>(page, "Btn9").Enabled);
			// In the bit group IOMAP leaves the address open, but in the word group the same type
			// disables the box and the hex keys.
			cbo.SelectedItem = "IOMAP";
			Assert.True(edt.Enabled);

			// NewPage overwrites dev,model and dev,address in the same m_api before it builds the
			// second page.
			DeviceControl word = NewPage("guiworddevice", "SPEED3");
			Find<ComboBox>(word, "ComboDeviceType").SelectedItem = "IOMAP";
			Assert.False(Find<TextBox>(word, "EditAddress").Enabled);
			Assert.False(Find<Button>(word, "BtnA").Enabled);
		}

		[Fact]
		public void UnknownGroupListsNothing()
		{
			DeviceControl page = NewPage("guinodevice", "INBIT12");

			Assert.Empty(Find<ComboBox>(page, "ComboDeviceType").Items);
			// uint.MaxValue is the failure result for both load and save. The example form prints
			// it as 4294967295.
			Assert.Equal(uint.MaxValue, page.DoDataExchange(false));
			Assert.Equal(uint.MaxValue, page.DoDataExchange(true));
		}
	}
}
