/* Stand-in for the YY5 AI weighing plugin's service process (yoyo_ai_service), which the set-up form
 * (021 Obnorio5WeighAISetForm) looks for by name. Under Mono a managed program's process is named
 * after the runtime, so this small program carries the name: it runs the command it is given (the
 * launcher's HTTP service, see Program.cs) and ends with it.
 *   yoyo_ai_service COMMAND [ARGS...] */
#include <stdio.h>
#include <sys/wait.h>
#include <unistd.h>

int main(int argc, char **argv)
{
    if (argc < 2) {
        fprintf(stderr, "usage: yoyo_ai_service COMMAND [ARGS...]\n");
        return 2;
    }
    pid_t pid = fork();
    if (pid < 0) {
        perror("fork");
        return 1;
    }
    if (pid == 0) {
        execvp(argv[1], argv + 1);
        perror(argv[1]);
        _exit(127);
    }
    int status = 0;
    if (waitpid(pid, &status, 0) < 0) {
        return 1;
    }
    return WIFEXITED(status) ? WEXITSTATUS(status) : 1;
}
