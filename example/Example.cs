// The shortest host for the address panel: it does the host screen editor's part, opening the
// panel on a stored address and printing the address that the panel stores on ENT.
//   Example.exe GROUP [ADDRESS [MODEL]]
using System;
using System.Windows.Forms;
using ComSystem.BaseClasses.EditDriver;
using ComSystem.Drivers.JALRIVO_HI5S;

namespace Example
{
	public class Example
	{
		// ホストと同じ順に組み立てる: 機種、API、グループ、読み込み、表示
		public static DeviceControl Open( string strGroup, string strAddress, ushort usModel )
		{
			DeviceControl	ctrl	= new DeviceControl();
			ctrl.usModel	= usModel;
			ctrl.m_api		= new DriverApi();
			ctrl.m_api["dev,address"]	= strAddress;
			ctrl.Group		= strGroup;
			ctrl.UpdateData( false );

			Form	frm		= new Form();
			frm.ClientSize	= ctrl.Size;
			frm.Controls.Add( ctrl );
			frm.Show();
			return( ctrl );
		}
		[STAThread]
		public static int Main( string[] args )
		{
			if( args.Length < 1 )
			{
				Console.Error.WriteLine( "usage: Example.exe GROUP [ADDRESS [MODEL]]" );
				return( 1 );
			}
			DeviceControl	ctrl	= Open( args[0], ( args.Length > 1 ) ? args[1] : null, ( args.Length > 2 ) ? ushort.Parse( args[2] ) : (ushort)1 );
			ctrl.Closed += delegate
			{
				Console.WriteLine( ctrl.m_api["dev,address"] );
				Application.Exit();
			};
			Application.Run( ctrl.ParentForm );
			return( 0 );
		}
	}
}
