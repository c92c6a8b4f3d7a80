/* Stand-in for the hook library obsabex_wm.dll. The real one hooks the game client, a Windows
   program that is not on this machine; this one only prints each call with its arguments to
   standard error, so a run shows what the program sent. */
#include <stdio.h>

void obsabex_install(unsigned char BoRST, int CorX, int CorY) {
    fprintf(stderr, "obsabex_install(%d, %d, %d)\n", BoRST, CorX, CorY);
}

void obsabex_uninstall(unsigned char BoRST) {
    fprintf(stderr, "obsabex_uninstall(%d)\n", BoRST);
}

void obsabex_set_resolution(unsigned char BoRST, int CorX, int CorY) {
    fprintf(stderr, "obsabex_set_resolution(%d, %d, %d)\n", BoRST, CorX, CorY);
}

void obsabex_keyboard_key(unsigned char BoRST, unsigned char Key1, unsigned char Key2) {
    fprintf(stderr, "obsabex_keyboard_key(%d, %d, %d)\n", BoRST, Key1, Key2);
}
