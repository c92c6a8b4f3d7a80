/* Build helper for the hook library stand-in: pads a file to SIZE bytes and picks its last four
   bytes so that its CRC-32 (the zip one, as TCRC32 computes it) comes out at CRC, which is what
   LoadWindowModeDLL checks. Usage: crcpad IN OUT SIZE CRC */
#include <stdio.h>
#include <stdlib.h>

static unsigned int table[256];

static unsigned int update(unsigned int reg, const unsigned char *data, long size) {
    for (long i = 0; i < size; i++) {
        reg = (reg >> 8) ^ table[(reg ^ data[i]) & 0xFF];
    }
    return reg;
}

int main(int argc, char **argv) {
    if (argc != 5) {
        fprintf(stderr, "usage: crcpad IN OUT SIZE CRC\n");
        return 2;
    }
    long size = atol(argv[3]);
    unsigned int want = (unsigned int)strtoul(argv[4], NULL, 10);
    for (unsigned int i = 0; i < 256; i++) {
        unsigned int c = i;
        for (int j = 0; j < 8; j++) {
            c = (c & 1) ? (c >> 1) ^ 0xEDB88320u : c >> 1;
        }
        table[i] = c;
    }

    unsigned char *data = calloc(size, 1);
    FILE *in = fopen(argv[1], "rb");
    long got = in ? (long)fread(data, 1, size, in) : -1;
    if (!in || got < 0 || !feof(in) || got > size - 4) {
        fprintf(stderr, "crcpad: %s is missing or longer than %ld bytes\n", argv[1], size - 4);
        return 1;
    }
    fclose(in);

    /* The last four bytes k3..k0 are found backwards from the wanted register: the top byte of
       each step's register names the table entry that was xored in. */
    unsigned int reg = ~want, index[4];
    for (int i = 3; i >= 0; i--) {
        for (index[i] = 0; (table[index[i]] >> 24) != (reg >> 24); index[i]++) {
        }
        reg = (reg ^ table[index[i]]) << 8;
    }
    reg = update(0xFFFFFFFFu, data, size - 4);
    for (int i = 0; i < 4; i++) {
        data[size - 4 + i] = (unsigned char)((reg ^ index[i]) & 0xFF);
        reg = (reg >> 8) ^ table[index[i]];
    }
    if (~update(0xFFFFFFFFu, data, size) != want) {
        fprintf(stderr, "crcpad: the CRC-32 did not come out\n");
        return 1;
    }

    FILE *out = fopen(argv[2], "wb");
    if (!out || fwrite(data, 1, size, out) != (size_t)size || fclose(out) != 0) {
        fprintf(stderr, "crcpad: cannot write %s\n", argv[2]);
        return 1;
    }
    return 0;
}
