/*
 * Stand-in for the STM32 upgrade library (STM32F3XX_Upgrded_Online.dll), which no registry
 * serves. It opens the named serial port, writes the password and then the firmware file's bytes
 * to it, and returns 0. The radar judges the password; this library does not.
 * Codes: -1 the port can't be opened, -2 the file can't be read, -3 a write failed.
 */
#include <fcntl.h>
#include <stdio.h>
#include <string.h>
#include <termios.h>
#include <unistd.h>

static int write_all(int fd, const unsigned char *data, size_t count)
{
    while (count > 0) {
        ssize_t n = write(fd, data, count);
        if (n < 0)
            return -1;
        data += n;
        count -= (size_t)n;
    }
    return 0;
}

int stm32f3xx_upgrade_file(const char *comName, int comBaud, const char *passwd, const char *fileName)
{
    struct termios tio;
    unsigned char buf[4096];
    size_t n;
    int result = 0;
    FILE *file;
    int fd = open(comName, O_RDWR | O_NOCTTY);

    (void)comBaud;
    if (fd < 0)
        return -1;
    if (tcgetattr(fd, &tio) == 0) {
        cfmakeraw(&tio);
        cfsetspeed(&tio, B115200);
        tcsetattr(fd, TCSANOW, &tio);
    }
    file = fopen(fileName, "rb");
    if (file == NULL) {
        close(fd);
        return -2;
    }
    if (write_all(fd, (const unsigned char *)passwd, strlen(passwd)) != 0)
        result = -3;
    while (result == 0 && (n = fread(buf, 1, sizeof buf, file)) > 0)
        if (write_all(fd, buf, n) != 0)
            result = -3;
    if (result == 0 && ferror(file))
        result = -2;
    fclose(file);
    if (result == 0)
        tcdrain(fd);
    close(fd);
    return result;
}
