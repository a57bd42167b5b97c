/*
 * Stand-in for the I/O expansion module (not the real device): a Modbus RTU slave on libmodbus.
 * It answers functions 1-6 at one address with libmodbus's own mapping of 100 coils, discrete
 * inputs, holding and input registers from 0. Input registers and discrete inputs take the
 * REGISTER=VALUE pairs given at start; holding registers start at 0 and keep what is written.
 * libmodbus's debug output shows every request served.
 * Usage: slave DEVICE ADDRESS [REGISTER=VALUE ...]
 */
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <modbus.h>

int main(int argc, char **argv)
{
    if (argc < 3) {
        fprintf(stderr, "usage: %s DEVICE ADDRESS [REGISTER=VALUE ...]\n", argv[0]);
        return 2;
    }
    modbus_mapping_t *map = modbus_mapping_new(100, 100, 100, 100);
    for (int i = 3; i < argc; i++) {
        int reg, value;
        if (sscanf(argv[i], "%d=%d", &reg, &value) != 2 || reg < 0 || reg >= 100) {
            fprintf(stderr, "bad value %s: REGISTER=VALUE with REGISTER 0..99\n", argv[i]);
            return 2;
        }
        map->tab_input_registers[reg] = (uint16_t)value;
        map->tab_input_bits[reg] = value != 0;
    }
    setvbuf(stdout, NULL, _IOLBF, 0);
    modbus_t *ctx = modbus_new_rtu(argv[1], 9600, 'N', 8, 1);
    modbus_set_slave(ctx, atoi(argv[2]));
    modbus_set_debug(ctx, TRUE);
    /* After a request for another address libmodbus waits this long for that slave's reply
       before it listens again; nothing else answers on this line, so keep it short. */
    modbus_set_response_timeout(ctx, 0, 50000);
    if (modbus_connect(ctx) == -1) {
        fprintf(stderr, "%s: %s\n", argv[1], modbus_strerror(errno));
        return 1;
    }
    printf("Module stand-in at address %s on %s\n", argv[2], argv[1]);
    uint8_t query[MODBUS_RTU_MAX_ADU_LENGTH];
    for (;;) {
        int rc = modbus_receive(ctx, query);
        if (rc > 0)
            modbus_reply(ctx, query, rc, map);
        else if (rc == -1 && errno == EIO)
            break;
    }
    return 0;
}
