/*
 * Sets up a device-address editor in which a combo box picks a named device type and a text box
 * holds the numeric address, with an on-screen hex keypad for typing it. ControlInitialize fills
 * the combo and m_Tbl for one group: system, bit or word devices. The same numeric code can mean
 * different names in different groups. Changing the selected type decides whether the address may
 * be edited. When loading, DoDataExchange turns the stored address into a device code, looks up
 * its name in m_Tbl and splits the text into name and address.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using BradeVel.Interface;
using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.EPS_RMTE
{
    /// <summary>
    /// Builds on the base editor's control lookup (ControlGet, ControlEnable), its m_Tbl and m_api
    /// objects, and its save logic.
    /// </summary>
    public class DeviceControl : BradeVel.BaseClasses.EditDriver.DeviceControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Cached in the constructor so the change handler and DoDataExchange can use the combo
        /// without looking it up again.
        /// </summary>
        private System.Windows.Forms.ComboBox m_ComboDeviceType;
        private System.Windows.Forms.TextBox EditAddress;
        /// <summary>
        /// Holds the group passed to ControlInitialize, so the change handler can treat IOMAP
        /// differently for word devices.
        /// </summary>
        private string strAccessType;
        
        public DeviceControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Starts empty; until ControlInitialize fills it for a known group, DoDataExchange
            // returns uint.MaxValue.
            m_Tbl = new Hashtable();
            
            m_ComboDeviceType				= (System.Windows.Forms.ComboBox) this.ControlGet("ComboDeviceType");
			// Hooked once here, so every change of device type, whether by the user or by setting
			// Text in DoDataExchange, resets the address box.
			m_ComboDeviceType.SelectedIndexChanged += new EventHandler(ComboDeviceType_SelectedIndexChanged);
			EditAddress						= (System.Windows.Forms.TextBox) this.ControlGet("EditAddress");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing )
        {
            if(disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DeviceControl));
			this.AccessibleDescription = ((System.String)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((System.String)(resources.GetObject("$this.AccessibleName")));
			this.AutoScroll = ((System.Boolean)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Enabled = ((System.Boolean)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "DeviceControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
		}
		#endregion
		
        /// <summary>
        /// Must run before DoDataExchange, which relies on m_Tbl being filled. Each case adds a
        /// combo item and a matching m_Tbl entry that maps the device code to that same text. Any
        /// other group string leaves both empty.
        /// </summary>
        public override void ControlInitialize(string strGroup, ushort usModel, string strAddress)
        {
			System.Windows.Forms.ComboBox	cbo		= (System.Windows.Forms.ComboBox) ControlGet("ComboDeviceType");
			strAccessType = strGroup;

			// The combo is 104 wide and the address box starts at x=104, so the two sit side by
			// side on one row.
			cbo.Size = new Size(104,20);
			EditAddress.Size = new Size(72,19);
			EditAddress.Location = new Point(104,0);

			switch(strGroup) 
			{
				case "guidsystemdevice":	// システムデバイス
					cbo.Items.Add("MEMIOWORD");
					m_Tbl[0x00] = "MEMIOWORD";
					break;
				
				// Bit codes reuse word-group values (0x01 is INBIT here, INWORD below), so m_Tbl
				// only holds one group's meaning at a time.
				case "guibitdevice":		// ビットデバイス
					cbo.Items.Add("LOGIN");
					m_Tbl[0xe0] = "LOGIN";
					cbo.Items.Add("LOGOUT");
					m_Tbl[0xe1] = "LOGOUT";
					cbo.Items.Add("STOP");
					m_Tbl[0xe2] = "STOP";
					cbo.Items.Add("PAUSE");
					m_Tbl[0xe3] = "PAUSE";
					cbo.Items.Add("CONTINUE");
					m_Tbl[0xe4] = "CONTINUE";
					cbo.Items.Add("RESET");
					m_Tbl[0xe5] = "RESET";
					cbo.Items.Add("MOTOR");
					m_Tbl[0xe6] = "MOTOR";
					cbo.Items.Add("INBIT");
					m_Tbl[0x01] = "INBIT";
					cbo.Items.Add("OUTBIT");
					m_Tbl[0x02] = "OUTBIT";
					cbo.Items.Add("MEMIOBIT");
					m_Tbl[0x00] = "MEMIOBIT";
					cbo.Items.Add("STATUS");
					m_Tbl[0x03] = "STATUS";
					cbo.Items.Add("ABORT");
					m_Tbl[0xe7] = "ABORT";
					cbo.Items.Add("STAT");
					m_Tbl[0x04] = "STAT";
					cbo.Items.Add("RBTINF");
					m_Tbl[0x05] = "RBTINF";
					cbo.Items.Add("POWER");
					m_Tbl[0xe8] = "POWER";
					cbo.Items.Add("CTRLINF");
					m_Tbl[0x06] = "CTRLINF";
					cbo.Items.Add("ATCLR");
					m_Tbl[0x08] = "ATCLR";
					cbo.Items.Add("PTCLR");
					m_Tbl[0x09] = "PTCLR";
					cbo.Items.Add("IOMAP");
					m_Tbl[0x07] = "IOMAP";
					cbo.Items.Add("CONSOLE");
					m_Tbl[0xe9] = "CONSOLE";
					cbo.Items.Add("REFRESH");
					m_Tbl[0xea] = "REFRESH";
					SetSeparator(".");
	   				break;

				case "guiworddevice":		// ワードデバイス
					cbo.Items.Add("LOGINPASS");
					m_Tbl[0x60] = "LOGINPASS";
					cbo.Items.Add("START");
					m_Tbl[0x61] = "START";
					cbo.Items.Add("CURROBOT");
					m_Tbl[0x53] = "CURROBOT";
					cbo.Items.Add("HOME");
					m_Tbl[0x54] = "HOME";
					cbo.Items.Add("INWORD");
					m_Tbl[0x01] = "INWORD";
					cbo.Items.Add("OUTWORD");
					m_Tbl[0x02] = "OUTWORD";
					cbo.Items.Add("MEMIOWORD");
					m_Tbl[0x00] = "MEMIOWORD";
					cbo.Items.Add("STATUS");
					m_Tbl[0x03] = "STATUS";
					cbo.Items.Add("STAT");
					m_Tbl[0x04] = "STAT";
					cbo.Items.Add("RBTINF");
					m_Tbl[0x05] = "RBTINF";
					cbo.Items.Add("IOLABEL");
					m_Tbl[0x62] = "IOLABEL";
					cbo.Items.Add("SYSERR");
					m_Tbl[0x63] = "SYSERR";
					cbo.Items.Add("CTRLINF");
					m_Tbl[0x06] = "CTRLINF";
					cbo.Items.Add("RBTW");
					m_Tbl[0x64] = "RBTW";
					cbo.Items.Add("RBTJ");
					m_Tbl[0x65] = "RBTJ";
					cbo.Items.Add("RBTP");
					m_Tbl[0x66] = "RBTP";
					cbo.Items.Add("SPEED");
					m_Tbl[0x67] = "SPEED";
					cbo.Items.Add("ACCEL");
					m_Tbl[0x68] = "ACCEL";
					cbo.Items.Add("REALTRQ");
					m_Tbl[0x69] = "REALTRQ";
					cbo.Items.Add("ATCLR");
					m_Tbl[0x08] = "ATCLR";
					cbo.Items.Add("ATRQ");
					m_Tbl[0x6A] = "ATRQ";
					cbo.Items.Add("PTCLR");
					m_Tbl[0x09] = "PTCLR";
					cbo.Items.Add("PTRQ");
					m_Tbl[0x6B] = "PTRQ";
					cbo.Items.Add("OLRATE");
					m_Tbl[0x6C] = "OLRATE";
					cbo.Items.Add("CNTNAME");
					m_Tbl[0x6D] = "CNTNAME";
					cbo.Items.Add("CNTNO");
					m_Tbl[0x6E] = "CNTNO";
					cbo.Items.Add("PRJNAME");
					m_Tbl[0x6F] = "PRJNAME";
					cbo.Items.Add("MAINLIST");
					m_Tbl[0x70] = "MAINLIST";
					cbo.Items.Add("GETTASKINF");
					m_Tbl[0x71] = "GETTASKINF";
					cbo.Items.Add("TASKINF");
					m_Tbl[0x72] = "TASKINF";
					cbo.Items.Add("GETMAIN");
					m_Tbl[0x73] = "GETMAIN";
					cbo.Items.Add("IOMAP");
					m_Tbl[0x07] = "IOMAP";
					cbo.Items.Add("GETIOSTR");
					m_Tbl[0x74] = "GETIOSTR";
					cbo.Items.Add("LANGUAGE");
					m_Tbl[0x75] = "LANGUAGE";
					cbo.Items.Add("GETERRHIS");
					m_Tbl[0x76] = "GETERRHIS";
					cbo.Items.Add("ERRHIS");
					m_Tbl[0x77] = "ERRHIS";
					cbo.Items.Add("ERRCODE");
					m_Tbl[0x55] = "ERRCODE";
					cbo.Items.Add("ERRMSG");
					m_Tbl[0x78] = "ERRMSG";
					cbo.Items.Add("PFILELIST");
					m_Tbl[0x79] = "PFILELIST";
					cbo.Items.Add("LOADPFILE");
					m_Tbl[0x7A] = "LOADPFILE";
					cbo.Items.Add("GETPINF");
					m_Tbl[0x7B] = "GETPINF";
					cbo.Items.Add("PINF");
					m_Tbl[0x7C] = "PINF";
					cbo.Items.Add("GETRBTINF");
					// 2.1.5 start
					m_Tbl[0x7D] = "GETRBTINF";
					cbo.Items.Add("ENETIME");
					m_Tbl[0x7E] = "ENETIME";
					cbo.Items.Add("EXTTIME");
					m_Tbl[0x7F] = "EXTTIME";
					// 2.1.5 end
					cbo.Items.Add("VARNAME");
					m_Tbl[0x50] = "VARNAME";
					cbo.Items.Add("VARIABLE");
					m_Tbl[0x51] = "VARIABLE";
					cbo.Items.Add("FREE");
					m_Tbl[0x52] = "FREE";
					SetSeparator(".");
					break;
			}
        }

		/// <summary>
		/// Every branch resets the address to "0". The command-style types in the first list take
		/// no address, so typing and the keypad are switched off for them.
		/// </summary>
		private void ComboDeviceType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TextBox	edt		= (System.Windows.Forms.TextBox)   	ControlGet("EditAddress");
			switch((string)m_ComboDeviceType.SelectedItem)
			{
				case "LOGIN":
				case "LOGOUT":
				case "START":
				case "STOP":
				case "PAUSE":
				case "CONTINUE":
				case "RESET":
				case "CURROBOT":
				case "HOME":
				case "ABORT":
				case "POWER":
				case "CNTNAME":
				case "CNTNO":
				case "PRJNAME":
				case "LANGUAGE":
				case "GETMAIN":
				case "CONSOLE":
				case "REFRESH":
				case "FREE":
					edt.Text = "0";
					edt.Enabled = false;
					EnableKeyPad(false);
					break;
				case "IOMAP":
					edt.Text = "0";

					// IOMAP is locked to address 0 only in the word group. In the bit group it
					// stays editable like an ordinary device.
					if (strAccessType == "guiworddevice") {
						edt.Enabled = false;
						EnableKeyPad(false);
					}
					else {
						edt.Enabled = true;
						EnableKeyPad(true);
					}
					break;
				default:
					edt.Text = "0";
					edt.Enabled = true;
					EnableKeyPad(true);
					break;
			}
		}

		/// <summary>
		/// Switches all nineteen keypad buttons (hex digits, back, clear, separator) on or off
		/// together, in step with the address box.
		/// </summary>
		private void EnableKeyPad(bool bOnOffStatus) {
			ControlEnable("BtnA", bOnOffStatus);
			ControlEnable("BtnB", bOnOffStatus);
			ControlEnable("BtnC", bOnOffStatus);
			ControlEnable("BtnD", bOnOffStatus);
			ControlEnable("BtnE", bOnOffStatus);
			ControlEnable("BtnF", bOnOffStatus);
			ControlEnable("Btn0", bOnOffStatus);
			ControlEnable("Btn1", bOnOffStatus);
			ControlEnable("Btn2", bOnOffStatus);
			ControlEnable("Btn3", bOnOffStatus);
			ControlEnable("Btn4", bOnOffStatus);
			ControlEnable("Btn5", bOnOffStatus);
			ControlEnable("Btn6", bOnOffStatus);
			ControlEnable("Btn7", bOnOffStatus);
			ControlEnable("Btn8", bOnOffStatus);
			ControlEnable("Btn9", bOnOffStatus);
			ControlEnable("BtnBack", bOnOffStatus);
			ControlEnable("BtnClr", bOnOffStatus);
			ControlEnable("BtnSep", bOnOffStatus);
		}

		/// <summary>
		/// Returns uint.MaxValue if ControlInitialize filled nothing. Saving is left entirely to
		/// the base class. On load, any parse failure, a non-system item in the system group, an
		/// unknown code or an exception falls back to the base load. Returns 0 only when the combo
		/// and address box were filled here.
		/// </summary>
		public override uint DoDataExchange(bool bSave) 
		{
			if (m_Tbl.Count == 0) return uint.MaxValue;

			try {
				if (bSave) {
					return base.DoDataExchange(bSave);
				}
				else {
					// [Device,Model]
					ushort model = Convert.ToUInt16(m_api["dev,model"]);

					// [Device,Address]
					string strAddress = (string)m_api["dev,address"];

					// The bit group parses addresses as bit access. The system and word groups use
					// word access.
					bool bWordAccess = true;
					if (this.Group == "guibitdevice") {
						bWordAccess = false;
					}

					byte[] item = null;
					if (strAddress == null || m_api.StringToDeviceItem(model, strAddress, out item, bWordAccess) != 0) {
						return base.DoDataExchange(bSave);
					}
					if (this.Group == "guidsystemdevice" && m_api.IsSystemDeviceItem(item) == false)
					{
						return base.DoDataExchange(bSave);
					}
					
						
					m_api.DeviceItemToString(model, item, out strAddress, bWordAccess);
					// The device code is little-endian in bytes 2 and 3: item[2]=0x01,
					// item[3]=0x00 gives 1, which is "INWORD" in the word group.
					UInt16 devcode = item[2];
					devcode |= (UInt16)(item[3] << 8);
					// Cast to int because m_Tbl's keys were stored as boxed ints, and a boxed
					// UInt16 would not match them in a Hashtable.
					string strDispName = (string)m_Tbl[(int)devcode];
					if (strDispName == null || strDispName == "")
					{
						return base.DoDataExchange(bSave);
					}
					// Setting the text fires the change handler, which resets the address and
					// keypad state before the address is written below.
					m_ComboDeviceType.Text	= strDispName;
					// Takes the formatted address minus its leading display name. If the string is
					// shorter than the name, the resulting exception is caught and the base load
					// runs.
					EditAddress.Text		= strAddress.Substring(strDispName.Length);

					if (EditAddress.Text == "")
						EditAddress.Text = "0";
					
					return 0;
				}
			}	
			catch {
				return base.DoDataExchange(bSave);
			}

		}/*end of DoDataExchange*/
    }
}
