/* Windows API 대체 (stand-in) : Mono dllmap (MS.exe.config) 으로 kernel32 / winmm 호출을 이 라이브러리로 보낸다.
 * CreateFile : 장치 이름 "LPT1:" / "COM1:9600,N,8,1" 은 ':' 앞 이름의 파일 (실행 폴더의 LPT1 등) 로, 그 밖은 그 경로로 연다.
 *              장치는 프린터처럼 앞 작업 뒤에 이어 받는다 : 그 파일은 덧붙여 쓰기 (O_APPEND) 로 연다.
 *              Mono 의 FileStream 이 받는 핸들이어야 하므로 Mono 자신의 System.IO.MonoIO.Open 으로 연다 (embedding API).
 *              실패하면 -1 (INVALID_HANDLE_VALUE).
 * PlaySound  : 소리 장치가 없으므로 재생하지 않고 실패 (0) 를 돌려준다.
 * ShellExecuteA (shell32) : 파일이 있으면 그 프로그램을 인자와 함께 실행 (posix_spawn) 하고, 언제나 환경변수 WINAPI_LOG
 *              가 가리키는 파일에 "ShellExecute <파일> <인자>" 한 줄을 남긴다. Windows 처럼 성공은 32 보다 큰 값, 파일이
 *              없으면 2 (ERROR_FILE_NOT_FOUND), 실행 실패는 0. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <spawn.h>
#include <unistd.h>
#include <fcntl.h>
#include <string.h>
#include <mono/jit/jit.h>
#include <mono/metadata/object.h>
#include <mono/metadata/class.h>
#include <mono/metadata/loader.h>

intptr_t CreateFile(const char *name, int32_t access, uint32_t share, void *sec, int32_t mode, uint32_t flags, void *tmpl)
{
    static MonoMethod *open;
    char path[1024];
    size_t n = strcspn(name, ":");
    if (n >= sizeof(path)) return -1;
    memcpy(path, name, n);
    path[n] = 0;
    if (!open)
    {
        /* MonoIO.Open(string, FileMode, FileAccess, FileShare, FileOptions, out MonoIOError) */
        MonoClass *k = mono_class_from_name(mono_get_corlib(), "System.IO", "MonoIO");
        MonoMethod *m;
        void *it = NULL, *pit;
        while (!open && (m = mono_class_get_methods(k, &it)))
        {
            pit = NULL;
            MonoType *t = strcmp(mono_method_get_name(m), "Open") ? NULL : mono_signature_get_params(mono_method_signature(m), &pit);
            if (t && mono_type_get_type(t) == MONO_TYPE_STRING) open = m;
        }
        if (!open) return -1;
    }
    int32_t shr = 3, opt = 0, err = 0;   /* FileShare.ReadWrite */
    void *args[] = { mono_string_new(mono_domain_get(), path), &mode, &access, &shr, &opt, &err };
    MonoObject *exc = NULL;
    MonoObject *ret = mono_runtime_invoke(open, NULL, args, &exc);
    intptr_t h = (exc || !ret) ? -1 : *(intptr_t *)mono_object_unbox(ret);
    if (h != -1 && name[n] == ':') fcntl((int)h, F_SETFL, fcntl((int)h, F_GETFL) | O_APPEND);   /* Mono 의 파일 핸들 = fd */
    return h;
}

int PlaySound(const char *name, int mod, int flag)
{
    return 0;
}

extern char **environ;

intptr_t ShellExecuteA(void *hwnd, const char *op, const char *file, const char *params, const char *dir, int show)
{
    const char *log = getenv("WINAPI_LOG");
    FILE *f = log && *log ? fopen(log, "a") : NULL;
    if (f) { fprintf(f, "ShellExecute %s %s\n", file ? file : "", params ? params : ""); fclose(f); }
    if (!file || access(file, F_OK)) return 2;
    pid_t pid;
    char *argv[] = { (char *)file, params && *params ? (char *)params : NULL, NULL };
    return posix_spawn(&pid, file, NULL, NULL, argv, environ) ? 0 : 42;
}
