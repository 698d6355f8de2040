// The panel's jobs, each through the example host's wiring (Example.Open) with keys pressed on
// the panel's own buttons. Run under Xvfb: the panels are shown, as the host shows them.
using System;
using System.Windows.Forms;
using ComSystem.Drivers.JALRIVO_HI5S;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace Tests
{
	public class PanelTests
	{
		private static void Press( DeviceControl ctrl, params string[] strKeys )
		{
			foreach( string strKey in strKeys )
				( (Button)ctrl.Controls["Btn"+strKey] ).PerformClick();
		}
		private static string Text( DeviceControl ctrl, string strName )
		{
			return( ctrl.Controls[strName].Text );
		}

		[Fact]
		public void StoredAddressLoadsAndEnterStoresTheNewOne()
		{
			DeviceControl	ctrl	= Example.Example.Open( "guiworddevice", "FB2.XW12", 1 );
			bool			bClosed	= false;
			ctrl.Closed += delegate { bClosed = true; };

			Assert.Equal( "FB", ctrl.cmbDeviceType.Text );
			Assert.Equal( "2", Text( ctrl, "cmbNode" ) );
			Assert.Equal( "XW", Text( ctrl, "cmbDevType2" ) );
			Assert.Equal( "12", ctrl.txtAddress.Text );

			Press( ctrl, "Clr", "5", "Ent" );
			Assert.Equal( "FB2.XW5", ctrl.m_api["dev,address"] );
			Assert.True( bClosed );
			ctrl.ParentForm.Close();
		}
	}
}
