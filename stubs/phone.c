/* Stand-in for the phone on its USB serial line. Not a phone: a pseudo-terminal whose slave is
 * linked at LINK (where Linux puts a phone on USB); it keeps its own slave end open, appends
 * each line it receives to SCREEN-FILE, and removes the link when it ends.
 * Usage: phone SCREEN-FILE [LINK], LINK being /dev/ttyACM0 unless given. */
#define _GNU_SOURCE
#include <fcntl.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <sys/stat.h>
#include <termios.h>
#include <unistd.h>

static const char *link_path = "/dev/ttyACM0";

static void end(int signal) {
    unlink(link_path);
    _exit(0);
}

int main(int argc, char **argv) {
    char buffer[256], line[1024];
    size_t length = 0;
    struct termios raw;
    struct stat st;
    int master = posix_openpt(O_RDWR | O_NOCTTY), slave;
    if (argc < 2 || master < 0 || grantpt(master) || unlockpt(master)) {
        fprintf(stderr, "usage: phone SCREEN-FILE [LINK] (and a pseudo-terminal to be had)\n");
        return 1;
    }
    if (argc > 2) link_path = argv[2];
    slave = open(ptsname(master), O_RDWR | O_NOCTTY);
    tcgetattr(slave, &raw);
    cfmakeraw(&raw);
    tcsetattr(slave, TCSANOW, &raw);
    /* A link left behind by a phone that was killed is replaced. */
    if (lstat(link_path, &st) == 0 && S_ISLNK(st.st_mode)) unlink(link_path);
    if (symlink(ptsname(master), link_path)) {
        perror(link_path);
        return 1;
    }
    signal(SIGTERM, end);
    signal(SIGINT, end);
    signal(SIGHUP, end);
    for (;;) {
        ssize_t n = read(master, buffer, sizeof buffer);
        if (n <= 0) end(0);
        for (ssize_t i = 0; i < n; i++) {
            if (buffer[i] != '\r' && buffer[i] != '\n') {
                if (length < sizeof line) line[length++] = buffer[i];
            } else if (length) {
                FILE *screen = fopen(argv[1], "a");
                if (screen) {
                    fprintf(screen, "%.*s\n", (int)length, line);
                    fclose(screen);
                }
                length = 0;
            }
        }
    }
}
