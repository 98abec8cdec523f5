// Example project made by Bitmap Image Tool for GU-U100.
// The GU-U100 code library is not part of this template: put its files
// (config.h, Noritake_VFD_GUU100.h and its source files) beside this file,
// and set its config.h to the module's interface and to vertical mode if the
// image data was made in Vertical Mode.

#include <stdint.h>
#include <avr/pgmspace.h>
#include "config.h"
#include "Noritake_VFD_GUU100.h"

//XXX PASTE IMAGE DATA HERE XXX

Noritake_VFD_GUU100 vfd;

int main(void)
{
    vfd.init();
    vfd.clearScreen();

    //XXX PASTE IMAGE CODE HERE XXX

    for (;;)
    {
    }
}
