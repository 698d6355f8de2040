// Stand-in for the host screen editor's DriverControl, the base class of a driver's
// address-entry panel. The host editor can't be had here; this does only what the panel calls.
using System;
using System.Windows.Forms;

namespace ComSystem.BaseClasses.EditDriver
{
	public class DriverControl: UserControl
	{
		public DriverApi	m_api;									// ホストAPI
		private string		m_strGroup;								// グループ属性
		public event EventHandler	Closed;							// パネルを閉じるとき

		// 名前で子コントロールを探す。無ければnull
		public Control ControlGet( string strName )
		{
			Control[]	ctrls	= Controls.Find( strName, true );
			return( ( ctrls.Length > 0 ) ? ctrls[0] : null );
		}
		public virtual string Group
		{
			get
			{
				return( m_strGroup );
			}
			set
			{
				m_strGroup = value;
			}
		}
		public virtual uint UpdateData( bool bSave )
		{
			return( DoDataExchange( bSave ) );
		}
		public virtual uint DoDataExchange( bool bSave )
		{
			return( 0 );
		}
		public void PerformClosed( object sender, EventArgs e )
		{
			if( Closed != null )
				Closed( sender, e );
		}
	}
}
