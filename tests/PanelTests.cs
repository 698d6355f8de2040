// The panel's jobs, each through the example host's wiring (Example.Open) with keys pressed on
// the panel's own buttons. Run under Xvfb: the panels are shown, as the host shows them.
using System;
using System.Linq;
using System.Windows.Forms;
using ComSystem.Drivers.JALRIVO_HI5S;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace Tests
{
	public class PanelTests: IDisposable
	{
		/// <summary>
		/// The panel opened last: Open and Dispose close its form, so a test leaves at most one
		/// panel shown.
		/// </summary>
		private DeviceControl	m_Ctrl;

		/// <summary>
		/// Closes the previous panel's form before building a new one through the example host, so
		/// a test can open several panels in a row, each call replacing m_Ctrl.
		/// </summary>
		private DeviceControl Open( string strGroup, string strAddress, ushort usModel = 1 )
		{
			if( m_Ctrl != null )
				m_Ctrl.ParentForm.Close();
			m_Ctrl	= Example.Example.Open( strGroup, strAddress, usModel );
			return( m_Ctrl );
		}
		public void Dispose()
		{
			if( m_Ctrl != null )
				m_Ctrl.ParentForm.Close();
		}
		/// <summary>
		/// Clicks buttons named "Btn"+key in the given order. The lookup searches only the panel's
		/// direct children, and a name that is not found gives null, so the click throws
		/// NullReferenceException.
		/// </summary>
		private static void Press( DeviceControl ctrl, params string[] strKeys )
		{
			foreach( string strKey in strKeys )
				( (Button)ctrl.Controls["Btn"+strKey] ).PerformClick();
		}
		private static ComboBox Combo( DeviceControl ctrl, string strName )
		{
			return( (ComboBox)ctrl.Controls[strName] );
		}
		/// <summary>
		/// Joins the items with single spaces, e.g. "1 2 3 4 5", so a whole list, order included,
		/// is checked in one comparison.
		/// </summary>
		private static string Items( ComboBox cmb )
		{
			return( string.Join( " ", cmb.Items.Cast<object>() ) );
		}
		// 表示: 種別 / ユニット / 種別2 / 数字 (FB,FN以外は種別 / 数字)
		private static string Shown( DeviceControl ctrl )
		{
			string	strType	= ctrl.cmbDeviceType.Text;
			if( strType == "FB" || strType == "FN" )
				strType	+= " / "+Combo( ctrl, "cmbNode" ).Text+" / "+Combo( ctrl, "cmbDevType2" ).Text;
			return( strType+" / "+ctrl.txtAddress.Text );
		}

		[Fact]
		public void StoredAddressLoadsAndEnterStoresTheNewOne()
		{
			DeviceControl	ctrl	= Open( "guiworddevice", "FB2.XW12" );
			bool			bClosed	= false;
			ctrl.Closed += delegate { bClosed = true; };
			Assert.Equal( "FB / 2 / XW / 12", Shown( ctrl ) );

			// Clear, type 5 and confirm: unit 2 and sub-type XW stay as loaded, so only the number
			// changes, from 12 to 5.
			Press( ctrl, "Clr", "5", "Ent" );
			Assert.Equal( "FB2.XW5", ctrl.m_api["dev,address"] );
			Assert.True( bClosed );
		}

		[Fact]
		public void GroupListsItsDeviceTypes()
		{
			DeviceControl	ctrl	= Open( "guibitdevice", "X1" );
			Assert.Equal( "X DO FB FN T C Y DI SP R K SW MW", Items( ctrl.cmbDeviceType ) );
			Assert.True( ctrl.Controls["BtnSep"].Visible );
			Assert.Equal( ".", ctrl.Controls["BtnSep"].Text );
			// With model 0 the same group lists no FN. This is the same split as the stub's name
			// table, which adds FN entries only when the model is not 0.
			Assert.Equal( "X DO FB T C Y DI SP R K SW MW", Items( Open( "guibitdevice", "X1", 0 ).cmbDeviceType ) );

			ctrl	= Open( "guiworddevice", "XW1" );
			// The 18 word types listed for model 0 below, plus FN and the 11 types ending in L,
			// give 30 for model 1.
			Assert.Equal( 30, ctrl.cmbDeviceType.Items.Count );
			Assert.EndsWith( "V! XL DOL YL DIL SPL RL KL TL CL SL ML", Items( ctrl.cmbDeviceType ) );
			Assert.Equal( "XW DOW FB AI YW DIW SPW RW KW TW CW AO SW MW V% RN V$ V!", Items( Open( "guiworddevice", "XW1", 0 ).cmbDeviceType ) );

			Assert.Equal( "MW", Items( Open( "guidsystemdevice", "MW1" ).cmbDeviceType ) );
		}

		[Fact]
		public void StoredAddressIsShownInTheGroupsForm()
		{
			// The same X38 is padded to four digits for model 1 and to three for model 0.
			Assert.Equal( "X / 0038", Shown( Open( "guibitdevice", "X38" ) ) );
			Assert.Equal( "X / 038", Shown( Open( "guibitdevice", "X38", 0 ) ) );
			Assert.Equal( "MW / 0010.04", Shown( Open( "guibitdevice", "MW10.4" ) ) );
			Assert.Equal( "XW / 012", Shown( Open( "guiworddevice", "XW12" ) ) );
			// V$ keeps its two parts, each padded to two digits. The stub stores V$1.3 as word
			// 1*18+3-1 = 20 and reads it back as 21/18 = 1 and 21%18 = 3.
			Assert.Equal( "V$ / 01.03", Shown( Open( "guiworddevice", "V$1.3" ) ) );
			Assert.Equal( "FN / 10 / YL / 5", Shown( Open( "guiworddevice", "FN10.YL5" ) ) );
		}

		[Fact]
		public void AddressThatDoesNotParseIsReplacedByTheDefault()
		{
			// A missing address and a name outside the table both end as X1, the first bit
			// address. After loading, the stored address itself also reads X1.
			foreach( string strStored in new string[] { null, "ZZ1" } )
			{
				DeviceControl	ctrl	= Open( "guibitdevice", strStored );
				Assert.Equal( "X / 0001", Shown( ctrl ) );
				Assert.Equal( "X1", ctrl.m_api["dev,address"] );
			}
		}

		[Fact]
		public void ChoosingFbOrFnShowsUnitAndSubTypeChoosingAPlainTypeHidesThem()
		{
			DeviceControl	ctrl	= Open( "guibitdevice", "X1" );
			ComboBox		cmbNode	= Combo( ctrl, "cmbNode" );
			ComboBox		cmbType2	= Combo( ctrl, "cmbDevType2" );
			// Setting Text to the type shows the two extra combos. FB offers units 1 to 5 and FN
			// units 1 to 64, the same ranges the stub accepts for unit numbers.
			ctrl.cmbDeviceType.Text	= "FB";
			Assert.True( cmbNode.Visible && cmbType2.Visible );
			Assert.Equal( "1 2 3 4 5", Items( cmbNode ) );
			Assert.Equal( "X Y", Items( cmbType2 ) );
			// The limit is 3 for FB and 7 for the plain type Y. The keypad test below relies on 7
			// when the eighth digit is dropped.
			Assert.Equal( 3, ctrl.txtAddress.MaxLength );
			ctrl.cmbDeviceType.Text	= "FN";
			Assert.Equal( 64, cmbNode.Items.Count );
			Assert.Equal( "64", cmbNode.Items[63] );
			ctrl.cmbDeviceType.Text	= "Y";
			Assert.False( cmbNode.Visible || cmbType2.Visible );
			Assert.Equal( 7, ctrl.txtAddress.MaxLength );

			ctrl	= Open( "guiworddevice", "XW1" );
			ctrl.cmbDeviceType.Text	= "FB";
			Assert.Equal( "XW XL YW YL", Items( Combo( ctrl, "cmbDevType2" ) ) );
		}

		[Fact]
		public void KeypadEditsTheEntryAtTheCaret()
		{
			DeviceControl	ctrl	= Open( "guibitdevice", "X38" );
			TextBox			txt		= ctrl.txtAddress;
			// The caret is at 2 in "0038": A is inserted there, giving "00A38", and the caret
			// moves past it to 3.
			txt.Select( 2, 0 );
			Press( ctrl, "A" );
			Assert.Equal( "00A38", txt.Text );
			Assert.Equal( 3, txt.SelectionStart );
			// With "00" selected, 5 replaces the selection, giving "5A38" with the caret at 1.
			txt.Select( 0, 2 );
			Press( ctrl, "5" );
			Assert.Equal( "5A38", txt.Text );
			Assert.Equal( 1, txt.SelectionStart );

			// Back with no selection deletes the character before the caret, here A, leaving "538"
			// with the caret at 1.
			txt.Select( 2, 0 );
			Press( ctrl, "Back" );
			Assert.Equal( "538", txt.Text );
			Assert.Equal( 1, txt.SelectionStart );
			// Back with "38" selected deletes only the selection, leaving "5".
			txt.Select( 1, 2 );
			Press( ctrl, "Back" );
			Assert.Equal( "5", txt.Text );

			Press( ctrl, "Clr" );
			Assert.Equal( "", txt.Text );
			// Eight digits are pressed but only seven stay, matching MaxLength 7 for a plain type,
			// and the caret ends at 7.
			Press( ctrl, "1", "2", "3", "4", "5", "6", "7", "8" );
			Assert.Equal( "1234567", txt.Text );
			Assert.Equal( 7, txt.SelectionStart );
		}

		[Fact]
		public void EnterStoresTheEntryOrKeepsThePanelOpen()
		{
			DeviceControl	ctrl	= Open( "guibitdevice", "X1" );
			int				nClosed	= 0;
			ctrl.Closed += delegate { nClosed++; };
			Press( ctrl, "Clr", "3", "8", "Ent" );
			Assert.Equal( "X38", ctrl.m_api["dev,address"] );
			Assert.Equal( 1, nClosed );

			// The leading 0 in "012" is dropped in the stored "FB2.X12", and each successful ENT
			// raises Closed once more.
			ctrl.cmbDeviceType.Text	= "FB";
			Combo( ctrl, "cmbNode" ).Text	= "2";
			Press( ctrl, "Clr", "0", "1", "2", "Ent" );
			Assert.Equal( "FB2.X12", ctrl.m_api["dev,address"] );
			Assert.Equal( 2, nClosed );

			// An empty entry makes UpdateData(true) return nonzero. ENT then stores nothing and
			// does not raise Closed. It keeps the panel shown and moves focus back to the entry
			// box, even though focus was on the type combo.
			Press( ctrl, "Clr" );
			Assert.NotEqual( 0u, ctrl.UpdateData( true ) );
			ctrl.cmbDeviceType.Focus();
			Press( ctrl, "Ent" );
			Assert.Equal( "FB2.X12", ctrl.m_api["dev,address"] );
			Assert.Equal( 2, nClosed );
			Assert.True( ctrl.Visible );
			Assert.True( ctrl.txtAddress.Focused );
		}

		[Fact]
		public void WithoutTheHostApiNothingIsExchanged()
		{
			DeviceControl	ctrl	= Open( "guibitdevice", "X1" );
			ctrl.m_api	= null;
			// Without m_api, loading and storing both return uint.MaxValue, the value these tests
			// treat as failure.
			Assert.Equal( uint.MaxValue, ctrl.UpdateData( false ) );
			Assert.Equal( uint.MaxValue, ctrl.UpdateData( true ) );
		}

		[Fact]
		public void Fb5XlIsPaddedToOneDigitWhereFb1XlGetsTwo()
		{
			// How many digits the number is padded to depends on the unit: one digit for unit 5,
			// two for unit 1.
			Assert.Equal( "FB / 5 / XL / 3", Shown( Open( "guiworddevice", "FB5.XL3" ) ) );
			Assert.Equal( "FB / 1 / XL / 03", Shown( Open( "guiworddevice", "FB1.XL3" ) ) );
		}

		[Fact]
		public void Fb5YlLoadsUnderItsOwnName()
		{
			DeviceControl	ctrl	= Open( "guiworddevice", "FB5.YL3" );
			// strDeviceType keeps the unit in the name, here "FB5.YL".
			Assert.Equal( "FB5.YL", ctrl.strDeviceType );
			Assert.Equal( "FB / 5 / YL / 3", Shown( ctrl ) );
		}

		[Fact]
		public void UnknownGroupLeavesTheTableEmptyAndTheExchangeFails()
		{
			DeviceControl	ctrl	= Open( "guinothing", "X1" );
			// An unrecognised group name leaves m_Tbl empty, and loading then fails with
			// uint.MaxValue.
			Assert.Empty( ctrl.m_Tbl );
			Assert.Equal( uint.MaxValue, ctrl.UpdateData( false ) );
		}
	}
}
