/* Windows API 대체 (stand-in) : Mono dllmap (MS.exe.config) 으로 kernel32 / winmm 호출을 이 라이브러리로 보낸다.
 * CreateFile : 장치 이름 "LPT1:" / "COM1:9600,N,8,1" 은 ':' 앞 이름의 파일 (실행 폴더의 LPT1 등) 로, 그 밖은 그 경로로 연다.
 *              되돌리는 핸들은 파일 디스크립터 (Mono 의 SafeFileHandle) 이다. 실패하면 -1 (INVALID_HANDLE_VALUE).
 * PlaySound  : 소리 장치가 없으므로 재생하지 않고 실패 (0) 를 돌려준다. */
#include <fcntl.h>
#include <stdint.h>
#include <string.h>

intptr_t CreateFile(const char *name, uint32_t access, uint32_t share, void *sec, uint32_t mode, uint32_t flags, void *tmpl)
{
    char path[1024];
    size_t n = strcspn(name, ":");
    if (n >= sizeof(path)) return -1;
    memcpy(path, name, n);
    path[n] = 0;
    /* FileMode : 1 CreateNew, 2 Create, 3 Open, 4 OpenOrCreate, 5 Truncate, 6 Append */
    int o = O_WRONLY | (mode == 3 || mode == 5 ? 0 : O_CREAT) | (mode == 2 || mode == 5 ? O_TRUNC : O_APPEND);
    return open(path, o, 0644);
}

int PlaySound(const char *name, int mod, int flag)
{
    return 0;
}
