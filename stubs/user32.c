/* Stand-in for user32.dll, which Mono can't load here: only MessageBeep, which the panel calls.
   Built by stubs/EditDriver.csproj into libuser32.so beside the driver assembly. */
#include <stdio.h>

int MessageBeep( unsigned int uType )
{
	fputc( '\a', stderr );
	return( 1 );
}
