/*
 * Configures a LAN port page for UDP client/server mode. It limits the local port range and
 * disables the retry count, then moves five settings between controls and "[lan],…" keys in a
 * fixed order.
 */
using System.ComponentModel;
using System.Windows.Forms;

using BradeVel.BaseClasses.EditDriver;
using BradeVel.Interface;

namespace BradeVel.Drivers.EPS_RMTE
{
	/// <summary>
	/// PortLANControl の概要の説明です。
	/// </summary>
	public class PortLANControl : BradeVel.BaseClasses.EditDriver.PortLANControl
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public PortLANControl()
		{
			// Set before InitializeComponent, so the mode is already in place when the designer
			// setup runs.
			this.TcpMode = BradeVel.BaseClasses.EditDriver.PortLANControl.enMode.UDP_Client_Server;

			// この呼び出しはデザイナで必要です。
			InitializeComponent();

			NumericUpDown	myport = (NumericUpDown)ControlGet("udMyPort");
			myport.Minimum = 1024;		// 1024～65535の範囲で設定
			myport.Maximum = 65535;		// 1024～65535の範囲で設定
			// The retry field stays disabled, but SetRetryValue still exchanges its value.
			ControlEnable("udRetry", false);
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion

		/*virtual*/public override uint DoDataExchange(bool bSave) 
		{
			CheckPortAuto(bSave);
			SetMyPortNo(bSave);
			SetTimeoutValue(bSave);
			SetRetryValue(bSave);
			SetTxWaitValue(bSave);
			return 0;
		}

		private void CheckPortAuto(bool bSave)
		{
			System.Windows.Forms.CheckBox	chk	= (System.Windows.Forms.CheckBox)	ControlGet("chAutoAlloc");
			// The key passed is "[lan],portauto". Each helper below builds its key the same way
			// with its own suffix.
			DDX_Check(bSave, chk, string.Format("[lan],{0}", "portauto"));
		}
		
		private void SetMyPortNo(bool bSave)
		{
			System.Windows.Forms.NumericUpDown	ud	= (System.Windows.Forms.NumericUpDown)	ControlGet("udMyPort");
			DDX_Text(bSave, ud, string.Format("[lan],{0}", "myport"));
		}

		private void SetTimeoutValue(bool bSave)
		{
			System.Windows.Forms.NumericUpDown	ud	= (System.Windows.Forms.NumericUpDown)	ControlGet("udTimeout");
			DDX_Text(bSave, ud, string.Format("[lan],{0}", "timeout"));
		}

		private void SetRetryValue(bool bSave)
		{
			System.Windows.Forms.NumericUpDown	ud	= (System.Windows.Forms.NumericUpDown)	ControlGet("udRetry");
			DDX_Text(bSave, ud, string.Format("[lan],{0}", "retry"));
		}

		private void SetTxWaitValue(bool bSave)
		{
			System.Windows.Forms.NumericUpDown	ud	= (System.Windows.Forms.NumericUpDown)	ControlGet("udTxWait");
			DDX_Text(bSave, ud, string.Format("[lan],{0}", "txwait"));
		}

	}
}
