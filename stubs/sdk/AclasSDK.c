/*
 * STAND-IN for the scale maker's native SDK library (AclasSDK.dll), which cannot be had here.
 * The build compiles it into LS2.exe's folder as libAclasSDK.so, which Mono loads for
 * "AclasSDK.dll". It holds only the functions the program calls (QuanotraLs2Dll, main.cs).
 *
 * It really talks to a scale over TCP, with this stand-in's own protocol (the scale stand-in in
 * stubs/scale speaks it):
 *   request  "<verb> <command> <name> <length>\n" followed by <length> bytes
 *            verb D sends a file, U fetches one, P reads the device info, E erases
 *   answer   "OK <length>\n" followed by <length> bytes, or "ERR <reason>\n"
 * The serial mode answers that no serial device is present.
 *
 * Online sell: AclasSDK_ProcOnlineSell(1, cb) listens on 127.0.0.1:5003; each connection sends a
 * PLU number and a line end and gets back "<length>\n" and cb's answer.
 */
#include <arpa/inet.h>
#include <errno.h>
#include <fcntl.h>
#include <netdb.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/select.h>
#include <sys/socket.h>
#include <sys/time.h>
#include <unistd.h>

enum { OK = 0, ERR_CONNECT = 1, ERR_SERIAL = 2, ERR_REFUSED = 3, ERR_FILE = 4, ERR_ANSWER = 5 };
enum { CMD_ERASE_PLU = 17, CMD_PING = 55 };

static __thread char refused[200];

static int connect_to(const char *host, int port)
{
    struct addrinfo hints = {0}, *res;
    char service[16];
    int fd, flags, err = 0;
    socklen_t len = sizeof err;
    fd_set wr;
    struct timeval tv = {3, 0};

    hints.ai_family = AF_INET;
    hints.ai_socktype = SOCK_STREAM;
    snprintf(service, sizeof service, "%d", port);
    if (host == NULL || getaddrinfo(host, service, &hints, &res) != 0)
        return -1;
    fd = socket(AF_INET, SOCK_STREAM, 0);
    flags = fcntl(fd, F_GETFL);
    fcntl(fd, F_SETFL, flags | O_NONBLOCK);
    if (connect(fd, res->ai_addr, res->ai_addrlen) < 0 && errno != EINPROGRESS)
        err = 1;
    freeaddrinfo(res);
    FD_ZERO(&wr);
    FD_SET(fd, &wr);
    if (err || select(fd + 1, NULL, &wr, NULL, &tv) != 1
        || getsockopt(fd, SOL_SOCKET, SO_ERROR, &err, &len) < 0 || err != 0) {
        close(fd);
        return -1;
    }
    fcntl(fd, F_SETFL, flags);
    tv.tv_sec = 10;
    setsockopt(fd, SOL_SOCKET, SO_RCVTIMEO, &tv, sizeof tv);
    return fd;
}

static int send_all(int fd, const char *buf, long len)
{
    while (len > 0) {
        long n = send(fd, buf, len, MSG_NOSIGNAL);
        if (n <= 0)
            return -1;
        buf += n;
        len -= n;
    }
    return 0;
}

static int read_line(int fd, char *line, int size)
{
    int i = 0;
    while (i < size - 1) {
        if (recv(fd, line + i, 1, 0) != 1)
            return -1;
        if (line[i] == '\n')
            break;
        i++;
    }
    line[i] = 0;
    return i;
}

/* The program hands over Windows paths; here they take the platform's separator. */
static FILE *open_file(const char *path, const char *mode)
{
    char local[1024];
    char *c;
    snprintf(local, sizeof local, "%s", path);
    for (c = local; *c; c++)
        if (*c == '\\')
            *c = '/';
    return fopen(local, mode);
}

static char *read_file(const char *path, long *len)
{
    FILE *f = open_file(path, "rb");
    char *buf;
    if (!f)
        return NULL;
    fseek(f, 0, SEEK_END);
    *len = ftell(f);
    fseek(f, 0, SEEK_SET);
    buf = malloc(*len + 1);
    if (fread(buf, 1, *len, f) != (size_t)*len) {
        free(buf);
        buf = NULL;
    }
    fclose(f);
    return buf;
}

/* Sends one request and reads the answer; *answer (malloc'd) receives its data. */
static int request(const char *host, int port, char verb, int command, const char *name,
                   const char *body, long len, char **answer, long *answer_len)
{
    char head[600];
    long got = 0;
    int fd = connect_to(host, port), result = OK;

    if (fd < 0)
        return ERR_CONNECT;
    snprintf(head, sizeof head, "%c %d %s %ld\n", verb, command, name, len);
    if (send_all(fd, head, strlen(head)) < 0 || send_all(fd, body, len) < 0 || read_line(fd, head, sizeof head) < 0)
        result = ERR_ANSWER;
    else if (strncmp(head, "ERR", 3) == 0) {
        snprintf(refused, sizeof refused, "%s", head + 3);
        result = ERR_REFUSED;
    } else if (sscanf(head, "OK %ld", answer_len) != 1)
        result = ERR_ANSWER;
    else {
        *answer = malloc(*answer_len + 1);
        while (got < *answer_len) {
            long n = recv(fd, *answer + got, *answer_len - got, 0);
            if (n <= 0)
                break;
            got += n;
        }
        (*answer)[got] = 0;
        if (got < *answer_len) {
            free(*answer);
            *answer = NULL;
            result = ERR_ANSWER;
        }
    }
    close(fd);
    return result;
}

static const char *base_name(const char *path)
{
    const char *s = strrchr(path, '/'), *b = strrchr(path, '\\');
    if (b > s)
        s = b;
    return s ? s + 1 : path;
}

int AclasSDK_ExecTask(int mode, const char *host, int port, const char *commName, int baudRate,
                      int command, int upload, const char *file)
{
    char *answer = NULL, *body = NULL;
    long answer_len = 0, len = 0;
    int result;
    (void)commName;
    (void)baudRate;

    if (mode != 0)
        return ERR_SERIAL;
    if (command == CMD_PING || command == CMD_ERASE_PLU)
        result = request(host, port, command == CMD_PING ? 'P' : 'E', command, "-", "", 0, &answer, &answer_len);
    else if (upload) {
        result = request(host, port, 'U', command, base_name(file), "", 0, &answer, &answer_len);
        if (result == OK) {
            FILE *f = open_file(file, "wb");
            if (!f || fwrite(answer, 1, answer_len, f) != (size_t)answer_len)
                result = ERR_FILE;
            if (f)
                fclose(f);
        }
    } else {
        if (file && *file && !(body = read_file(file, &len)))
            return ERR_FILE;
        result = request(host, port, 'D', command, file && *file ? base_name(file) : "-", body ? body : "", len,
                         &answer, &answer_len);
    }
    free(body);
    free(answer);
    return result;
}

int AclasSDK_GetDevInfo(int mode, const char *host, int port, const char *commName, int baudRate, int *countryType)
{
    char *answer = NULL;
    long len = 0;
    int result;
    (void)commName;
    (void)baudRate;

    if (mode != 0)
        return ERR_SERIAL;
    result = request(host, port, 'P', CMD_PING, "-", "", 0, &answer, &len);
    if (result == OK)
        *countryType = atoi(answer);
    free(answer);
    return result;
}

void AclasSDK_ErrorText(int code, char *text, int size)
{
    static const char *texts[] = {"OK", "The scale cannot be reached", "No serial device is present",
                                  "The scale refused the task:", "The file cannot be read or written",
                                  "The scale gave no valid answer"};
    if (code < 0 || code > ERR_ANSWER)
        snprintf(text, size, "Error %d", code);
    else if (code == ERR_REFUSED)
        snprintf(text, size, "%s%s", texts[code], refused);
    else
        snprintf(text, size, "%s", texts[code]);
}

/* ---- online sell ---- */

typedef char *(*OnlineSellEvent)(const char *dataPack);

static int listener = -1;
static pthread_t listen_thread;
static OnlineSellEvent sell_event;

static void *serve(void *arg)
{
    char line[64], head[32];
    (void)arg;
    for (;;) {
        int fd = accept(listener, NULL, NULL);
        if (fd < 0)
            break;
        if (read_line(fd, line, sizeof line) >= 0) {
            char *answer;
            line[strcspn(line, "\r")] = 0;
            answer = sell_event(line);
            snprintf(head, sizeof head, "%ld\n", answer ? (long)strlen(answer) : 0L);
            send_all(fd, head, strlen(head));
            if (answer) {
                send_all(fd, answer, strlen(answer));
                free(answer);
            }
        }
        close(fd);
    }
    return NULL;
}

int AclasSDK_ProcOnlineSell(int active, OnlineSellEvent event)
{
    struct sockaddr_in addr = {0};
    int on = 1;

    if (listener >= 0) {
        shutdown(listener, SHUT_RDWR);
        close(listener);
        listener = -1;
        pthread_join(listen_thread, NULL);
    }
    if (!active)
        return 1;
    sell_event = event;
    addr.sin_family = AF_INET;
    addr.sin_port = htons(5003);
    addr.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
    listener = socket(AF_INET, SOCK_STREAM, 0);
    setsockopt(listener, SOL_SOCKET, SO_REUSEADDR, &on, sizeof on);
    if (bind(listener, (struct sockaddr *)&addr, sizeof addr) < 0 || listen(listener, 4) < 0) {
        close(listener);
        listener = -1;
        return 0;
    }
    pthread_create(&listen_thread, NULL, serve, NULL);
    return 1;
}
