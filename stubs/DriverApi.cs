// Stand-in for the host screen editor's driver API, which the host hands to the panel in m_api.
// The host editor can't be had here. This keeps the edited object's properties and converts
// between address text and the 8-byte device item: byte 0 the bit number, bytes 2-3 the device
// code (for FB and FN the unit number is the high byte), bytes 4-7 the zero-based word address.
using System.Collections;
using System.Globalization;

namespace ComSystem.BaseClasses.EditDriver
{
	public class DriverApi
	{
		private const uint	FAILED	= 1;								// 0以外は失敗
		private Hashtable	m_Props	= new Hashtable();					// 編集中オブジェクトのプロパティ

		public object this[ string strKey ]
		{
			get
			{
				return( m_Props[strKey] );
			}
			set
			{
				m_Props[strKey] = value;
			}
		}
		// 機種とモードで使えるデバイス名とコード。FB,FNは"FB.XW"のように種別を付けて下位バイトを引く。
		private static Hashtable GetNameTable( ushort usModel, bool BitFlag )
		{
			string		strList;
			if( BitFlag == true )
			{
				strList	= "X=128,DO=130,T=224,C=225,Y=129,DI=135,SP=140,R=141,K=142,SW=1,MW=0,FB.X=131,FB.Y=136";
				if( usModel != 0 )
					strList	+= ",FN.X=144,FN.Y=145";
			}
			else
			{
				strList	= "XW=128,DOW=130,AI=102,YW=129,DIW=135,SPW=140,RW=141,KW=142,TW=96,CW=97,AO=103,SW=1,MW=0,V%=98,RN=99,V$=100,V!=101,FB.XW=131,FB.YW=136";
				if( usModel != 0 )
					strList	+= ",XL=106,DOL=107,YL=110,DIL=111,SPL=114,RL=115,KL=116,TL=117,CL=118,SL=119,ML=120,FB.XL=108,FB.YL=112,FN.XW=144,FN.YW=145,FN.XL=109,FN.YL=113";
			}
			Hashtable	tbl	= new Hashtable();
			foreach( string strItem in strList.Split( ',' ) )
			{
				string[]	strPair	= strItem.Split( '=' );
				tbl[strPair[0]]	= int.Parse( strPair[1] );
			}
			return( tbl );
		}
		// 先頭の数字でない部分を名前として切り出す
		private static string SplitName( string str, out string strDigits )
		{
			int		i	= 0;
			while( ( i < str.Length ) && ( ( str[i] < '0' ) || ( str[i] > '9' ) ) )
				i++;
			strDigits	= str.Substring( i );
			return( str.Substring( 0, i ) );
		}
		// 10進数字だけを受け付ける(先頭の0は可)
		private static bool ParseNumber( string str, out uint n )
		{
			return( uint.TryParse( str, NumberStyles.None, CultureInfo.InvariantCulture, out n ) );
		}
		private static uint MaxUnit( string strName )
		{
			return( strName.StartsWith( "FB" ) ? 5u : 64u );
		}
		public uint StringToDeviceItem( ushort usModel, string str, ref byte[] btCode, bool BitFlag )
		{
			if( ( str == null ) || ( str.Length == 0 ) )
				return( FAILED );

			string		strName;
			string		strDigits;
			uint		unit	= 0;
			if( str.StartsWith( "FB" ) || str.StartsWith( "FN" ) )
			{
				// FB2.XW012 = ファミリ+ユニット+"."+種別+数字
				int		nDot	= str.IndexOf( '.' );
				if( ( nDot < 0 ) || !ParseNumber( str.Substring( 2, nDot-2 ), out unit ) || ( unit < 1 ) || ( unit > MaxUnit( str ) ) )
					return( FAILED );
				strName	= str.Substring( 0, 2 )+"."+SplitName( str.Substring( nDot+1 ), out strDigits );
			}
			else
				strName	= SplitName( str, out strDigits );

			Hashtable	tbl	= GetNameTable( usModel, BitFlag );
			if( !tbl.ContainsKey( strName ) )
				return( FAILED );
			int			code	= (int)tbl[strName] | (int)( unit<<8 );

			// ビットのMW,SWは"ワード.ビット"、ワードのV$は"上位.下位"、それ以外は1から数えた番号
			bool		bTwoPart	= ( BitFlag == true ) ? ( code <= 1 ) : ( code == 100 );
			string[]	strParts	= strDigits.Split( '.' );
			uint		n, m	= 0;
			ulong		adr;
			uint		bit		= 0;
			if( ( strParts.Length != ( bTwoPart ? 2 : 1 ) ) || !ParseNumber( strParts[0], out n ) )
				return( FAILED );
			if( bTwoPart && !ParseNumber( strParts[1], out m ) )
				return( FAILED );
			if( bTwoPart == false )
			{
				if( n == 0 )
					return( FAILED );
				adr	= ( BitFlag == true ) ? ( n-1 )/16 : n-1;
				bit	= ( BitFlag == true ) ? ( n-1 )%16 : 0;
			}
			else if( BitFlag == true )
			{
				if( ( n == 0 ) || ( m < 1 ) || ( m > 16 ) )
					return( FAILED );
				adr	= n-1;
				bit	= m-1;
			}
			else
			{
				if( ( m > 17 ) || ( (ulong)n*18+m == 0 ) )
					return( FAILED );
				adr	= (ulong)n*18+m-1;
			}

			btCode		= new byte[8];
			btCode[0]	= (byte)bit;
			btCode[2]	= (byte)code;
			btCode[3]	= (byte)( code>>8 );
			for( int i = 0; i < 4; i++ )
				btCode[4+i]	= (byte)( adr>>( 8*i ) );
			return( 0 );
		}
		public uint DeviceItemToString( ushort usModel, byte[] btCode, ref string str, bool BitFlag )
		{
			int			code	= btCode[2] | ( btCode[3]<<8 );
			ulong		adr		= btCode[4] | ( (ulong)btCode[5]<<8 ) | ( (ulong)btCode[6]<<16 ) | ( (ulong)btCode[7]<<24 );
			uint		bit		= (uint)( btCode[0]&0x1F );
			uint		unit	= (uint)( code>>8 );
			foreach( DictionaryEntry de in GetNameTable( usModel, BitFlag ) )
			{
				if( (int)de.Value != ( code&0xFF ) )
					continue;
				string	strName	= (string)de.Key;
				int		nDot	= strName.IndexOf( '.' );
				if( nDot < 0 )
				{
					if( unit != 0 )
						return( FAILED );
				}
				else
				{
					if( ( unit < 1 ) || ( unit > MaxUnit( strName ) ) )
						return( FAILED );
					strName	= strName.Insert( nDot, unit.ToString() );				// FB.XW → FB2.XW
				}
				if( BitFlag == true )
					str	= ( code <= 1 ) ? strName+( adr+1 )+"."+( bit+1 ) : strName+( adr*16+bit+1 );
				else
					str	= ( code == 100 ) ? strName+( ( adr+1 )/18 )+"."+( ( adr+1 )%18 ) : strName+( adr+1 );
				return( 0 );
			}
			return( FAILED );
		}
		// グループの先頭アドレス: 0 システム(MW1)、1 ビット(X1)、2 ワード(XW1)
		public uint GetDefaultAddress( ushort usModel, byte btType, ref byte[] btCode )
		{
			if( btType > 2 )
				return( FAILED );
			return( StringToDeviceItem( usModel, new string[] { "MW1", "X1", "XW1" }[btType], ref btCode, btType == 1 ) );
		}
	}
}
