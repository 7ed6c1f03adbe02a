/* VAN 에이전트 DLL 대체 (stand-in) : Mono dllmap (MS.exe.config) 으로 아래 DLL 의 DllImport 를 이 라이브러리로 보낸다.
 *   NVCAT.dll (NICE VCAT), JTPosSeqDmDll.dll (NICE/JTNet), Win4POSDll.dll (FDK), VctCoinStdJo.dll (동전지급기)
 * 호출부 (src/ 의 VanCardFrom, VanMoneyFrm, VanSupyoFrm, VanCardNiceFrm, VanMoneyNiceFrm, VanSupyoNiceFrm, MsNice,
 * cls_Van_Fdk, Cot) 가 만드는 요청을 읽어 승인번호(시각+일련)·오늘 날짜·요청 금액으로 답하고, 요청 스스로
 * 잘못된 것 (금액 0 이하, 원승인번호 없는 취소, 바코드/수표번호 없음 ...) 은 거절 (응답코드 8000) 한다.
 * 문자열은 Mono 의 Ansi = UTF-8. 응답 전문의 자리수는 호출부가 EUC-KR 바이트 (한글 2자리) 로 세므로 그렇게 맞춘다.
 * VANSTUB_PAD : 서명패드에서 고객이 누른 번호 (없으면 입력 없음). VANSTUB_LOG : 요청을 한 줄씩 덧붙여 적을 파일.
 * 빌드 : gcc -shared -fPIC -O2 -o libvanstub.so vanstub.c */
#include <iconv.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define FS "\x1c"
#define DECLINE "8000"
static const char *CARD = "9410-12**-****-3456", *ISS = "테스트카드", *ACQ = "테스트매입", *MERCHANT = "700000001",
                  *TID = "9000000001";
static int seq;
static char now[15], ano[12], rno[16]; /* yyyymmddhhmmss, 승인번호, 승인일련번호 */

static void vlog(const char *fmt, ...)
{
    const char *p = getenv("VANSTUB_LOG");
    FILE *f = p && *p ? fopen(p, "a") : NULL;
    va_list a;
    if (!f) return;
    va_start(a, fmt); vfprintf(f, fmt, a); va_end(a);
    fputc('\n', f); fclose(f);
}

static void stamp(void) /* 새 거래 : 시각과 승인번호 */
{
    time_t t = time(NULL); struct tm m;
    localtime_r(&t, &m);
    strftime(now, sizeof now, "%Y%m%d%H%M%S", &m);
    seq = (seq + 1) % 100;
    sprintf(ano, "%.6s%02d", now + 8, seq);
    sprintf(rno, "%.10s%02d", now + 4, seq);
}

static void trim(char *s)
{
    char *b = s, *e;
    while (*b == ' ') b++;
    memmove(s, b, strlen(b) + 1);
    for (e = s + strlen(s); e > s && (e[-1] == ' ' || e[-1] == '\r' || e[-1] == '\n'); ) *--e = 0;
}

/* 고정길이 필드 쓰기 : w 는 EUC-KR 자리수 (UTF-8 한글 한 글자 = 2자리) */
static char *P;
static void put(const char *s, int w)
{
    int c = 0, n;
    while (*s) {
        unsigned char u = (unsigned char)*s;
        n = u < 0x80 ? 1 : u >= 0xf0 ? 4 : u >= 0xe0 ? 3 : 2;
        if (c + (n > 1 ? 2 : 1) > w) break;
        memcpy(P, s, n); P += n; s += n; c += n > 1 ? 2 : 1;
    }
    for (; c < w; c++) *P++ = ' ';
}

/* ---------------- NVCAT.dll (NICE VCAT) : FS(0x1c) 로 나눈 전문 ---------------- */
int NICEVCAT(const char *req, char *res)
{
    char f[16][100] = {{0}};
    const char *p = req, *why = NULL;
    int i, n, cancel, chk;
    double amt;
    for (i = 0; i < 16 && *p; i++) {
        n = (int)strcspn(p, FS);
        snprintf(f[i], sizeof f[i], "%.*s", n, p);
        p += n + (p[n] != 0);
    }
    vlog("NICEVCAT %s|%s|%s|%s|%s|%s|%s|%s|%s", f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], f[8]);
    cancel = !strcmp(f[0], "0420");
    chk = !strcmp(f[1], "20");                      /* 수표조회 (VanSupyoFrm) : [5]수표번호 [8]금액 */
    amt = atof(chk ? f[8] : f[3]);
    if (strcmp(f[0], "0200") && !cancel) why = "지원하지 않는 전문";
    else if (amt <= 0) why = "금액 오류";
    else if (cancel && !*f[7]) why = "원승인번호 없음";
    else if (chk && (!*f[5] || !*f[4])) why = "수표번호/종류 없음";
    stamp();
    if (why)
        sprintf(res, "%s" FS "%s" FS DECLINE FS "%s" FS "%s" FS FS FS FS FS FS FS FS FS FS FS FS "%s" FS,
                cancel ? "0430" : "0210", f[1], f[3], why, why);
    else
        sprintf(res, "%s" FS "%s" FS "0000" FS "%s" FS "%s" FS "%s" FS "%s" FS "%s" FS "%.12s" FS "%s" FS "%s" FS
                "0099" FS "%s" FS "%s" FS FS FS "%s%s" FS,
                cancel ? "0430" : "0210", f[1], chk ? f[8] : f[3], cancel ? "취소승인" : "정상승인", f[6],
                chk ? f[5] : CARD, ano, now + 2, cancel ? f[7] : "", ISS, ACQ, MERCHANT,
                cancel ? "원승인 " : "정상승인 ", cancel ? f[7] : ano);
    return 1;
}
int REQ_STOP(void) { return 1; }
int RESTART(void) { return 1; }
int READER_RESET(const char *time) { return 1; }

/* ---------------- JTPosSeqDmDll.dll (NICE/JTNet) : 고정길이 전문 + CR ----------------
 * 요청 필드 폭 (MsNice.cs 의 *Req 구조체 순서). -1 = 사이트ID : 호출부가 자리를 채우지 않으므로 나머지로 폭을 구한다. */
static const int W_CRD[] = {4, -1, 12, 12, 1, 100, 2, 9, 9, 9, 3, 6, 12, 12, 3, 2, 8, 9, 18, 24, 10, 16, 32, 128, 64, 1, 1, 0};
static const int W_KKO[] = {4, -1, 12, 12, 1, 24, 12, 12, 12, 1, 3, 12, 12, 8, 10, 1, 2, 12, 496, 1, 0};
static const int W_ZRO[] = {4, -1, 12, 12, 1, 100, 3, 12, 12, 12, 6, 12, 12, 10, 50, 64, 64, 1, 0};
static const int W_CSH[] = {4, -1, 12, 12, 1, 100, 9, 9, 9, 1, 6, 12, 1, 9, 10, 16, 32, 128, 1, 0};
static const int W_CHK[] = {4, -1, 12, 12, 16, 9, 6, 6, 16, 1, 0};
static const int W_SDN[] = {4, 10, 12, 12, 1, 1, 10, 16, 1, 0};

static void fld(const char *r, int len, const int *w, int i, char *o)
{
    int k, s = 0, off = 0, n;
    for (k = 0; w[k]; k++) s += w[k] > 0 ? w[k] : 0;
    for (k = 0; k < i; k++) off += w[k] > 0 ? w[k] : len - s;
    n = w[i] > 0 ? w[i] : len - s;
    if (off < 0 || n < 0 || off + n > len) n = 0;
    memcpy(o, r + (n ? off : 0), n); o[n] = 0;
    trim(o);
}

static void jhead(const char *type, const char *site, const char *seqno)
{
    put(type, 4); put(site, 10); put(seqno, 12); put("STUB1.0", 10); put(TID, 10);
    put("VAN STAND-IN", 32); put(now + 2, 12); put("", 5); put("S", 1);
}

int FN_JTDMAUTHREQ(const char *req, int len, char *res, int timeout)
{
    char t[5] = {0}, site[64], sq[16], amt[16], ano0[16], x[128], rm[64], *start;
    const int *w;
    const char *why = NULL, *rt;
    int cancel, kko;
    memcpy(t, req, len < 4 ? (len > 0 ? len : 0) : 4);
    vlog("FN_JTDMAUTHREQ %.*s", len, req);
    w = !strcmp(t, "1010") || !strcmp(t, "1050") ? W_CRD : !strncmp(t, "804", 3) ? W_KKO : !strncmp(t, "805", 3) ? W_ZRO
      : !strcmp(t, "5010") || !strcmp(t, "5050") ? W_CSH : !strcmp(t, "6080") ? W_CHK : !strcmp(t, "8071") ? W_SDN : NULL;
    stamp();
    if (!w) { P = res; put("E0000001지원하지 않는 전문", 40); return 0; }
    cancel = !strcmp(t, "1050") || !strcmp(t, "5050") || !strcmp(t, "8041") || !strcmp(t, "8043") || !strcmp(t, "8051");
    kko = w == W_KKO;
    fld(req, len, w, 1, site); fld(req, len, w, 2, sq);
    /* 금액 / 원승인번호 필드 번호 */
    fld(req, len, w, w == W_CRD ? 7 : w == W_KKO ? 6 : w == W_ZRO ? 7 : w == W_CSH ? 6 : 5, amt);
    fld(req, len, w, w == W_CRD ? 12 : w == W_KKO ? 14 : w == W_ZRO ? 11 : w == W_CSH ? 11 : 4, ano0);
    if (w == W_SDN) { fld(req, len, w, 6, x); if (!*x) why = "사업자번호 없음"; }
    else if (atof(amt) <= 0) why = "금액 오류";
    else if (cancel && !*ano0) why = "원승인번호 없음";
    rt = !strcmp(t, "8040") ? "8042" : !strcmp(t, "8041") ? "8043" : t;   /* 카카오 : 카카오머니 응답 */
    P = start = res + 4;
    jhead(rt, site, sq);
    if (why) { put(DECLINE, 4); put(why, 36); goto done; }
    put("0000", 4);
    if (w == W_SDN) {
        put("개시거래 정상", 36); put(x, 10); put("", 30 + 100 + 10 + 14 + 30 + 14); put("127.0.0.1", 15); put("", 5 + 64 * 3);
    } else if (w == W_CHK) {
        put("수표조회 정상", 36); put(now + 2, 12); put(rno, 12); put("", 16); put(amt, 9);
        fld(req, len, w, 6, x); put(x, 6); fld(req, len, w, 7, x); put(x, 6); put("", 16);
    } else {
        if (kko) sprintf(rm, "%-10s%.8s%-6.6s%s", ano, now, now + 8, rno);
        else sprintf(rm, "%-12s%.6s%-6.6s%s", ano, now + 2, now + 8, rno);
        put(rm, 36);
        if (kko) {
            fld(req, len, w, 5, x);
            put("M", 1); put(rno, 12); put(amt, 12); put("000000000000", 12); put("0098", 4); put("카카오페이", 20);
            put("0098", 4); put("카카오페이", 20); put("", 100); put(rno, 16); put("", 8 + 16 + 20);
            put(cancel ? "카카오페이 취소승인" : "카카오페이 정상승인", 50); put("", 470); put(*x ? "B" : " ", 1); put(x, 37);
            goto cr;
        }
        if (w == W_ZRO) {
            put(MERCHANT, 15); put("0097", 4); put("제로페이", 20); put("0097", 4); put("제로페이", 20);
            put("000000000000", 12); put("000000000000", 12); put("", 3 + 20 + 10 + 20 + 20 + 50 + 64 + 64);
        } else if (w == W_CSH) {
            fld(req, len, w, 5, x);                          /* 식별번호 : 자리수 2 + 번호 + '=' */
            x[strcspn(x, "=")] = 0;
            put("현금영수증", 20); put("", 27 + 60 + 16 + 64 + 128); put(*x ? x + 2 : "", 20);
        } else {
            put(MERCHANT, 15); put("0099", 4); put(ISS, 20); put("0099", 4); put(ACQ, 20); put("01", 2); put("1", 1);
            put("", 1); put("Y", 1); put("", 54); put("", 60 + 16 + 64 + 128); put(CARD, 20);
        }
        put(cancel ? "취소승인" : "정상승인", 28);
        if (cancel) snprintf(x, sizeof x, "원승인 %s", ano0); else snprintf(x, sizeof x, "금액 %ld", atol(amt));
        put(x, 28); put("", 28 * 4);
        if (w == W_CRD) put("", 400);
    }
cr:
    *P++ = '\r';
done:
    sprintf(x, "%04d", (int)(P - start));
    memcpy(res, x, 4);
    return 1;
}

/* 단말기 기능 : PC = 고객 번호 입력 (VANSTUB_PAD), KC / DC = 단말 명령. 응답 : 명령 2 + 결과 2 + 길이 2 + 자료 */
int FN_JTDMABLITY(const char *req, int len, char *res, int timeout)
{
    const char *pad = getenv("VANSTUB_PAD");
    vlog("FN_JTDMABLITY %.2s", req);
    if (!strncmp(req, "PC", 2)) {
        if (!pad || !*pad) { memcpy(res, "PC01", 4); memcpy(res + 4, "NO INPUT", 8); return 0; }
        sprintf(res, "PC00%02d%.99s", (int)strlen(pad) % 100, pad);
        res[strlen(res)] = ' ';
        return 1;
    }
    if (!strncmp(req, "KC", 2) || !strncmp(req, "DC", 2)) { memcpy(res, req, 2); memcpy(res + 2, "0000", 4); return 1; }
    memcpy(res, "E0000001", 8);
    return 0;
}

/* ---------------- Win4POSDll.dll (FDK) : Init -> Input(키,값)... -> Execute -> Output(키) -> Term ----------------
 * Input 의 키는 호출부가 EUC-KR 바이트 배열 (끝 0 없음) 로 넘기므로 아는 키의 EUC-KR 과 앞부분을 맞춘다. */
static const char *IK[] = {"거래구분", "취소구분", "업무구분", "사업자번호", "제품일련번호", "요청금액", "봉사료", "세금",
                           "할부", "원거래일자", "원승인번호", "거래고유번호", "바코드번호", "사용구분", "식별번호", "화면구분"};
enum { K_KIND, K_CANCEL, K_WORK, K_BIZ, K_SERIAL, K_AMT, K_SVC, K_TAX, K_HALBU, K_ODATE, K_ONO, K_TRID, K_BAR,
       K_USE, K_ID, K_SCREEN, NK };
static char IV[NK][128], IKE[NK][16], cmd[16];
static int IKL[NK], inited;
static struct { const char *k; char v[128]; } OUT[32];
static int nout;

static void setout(const char *k, const char *v) { OUT[nout].k = k; snprintf(OUT[nout].v, 128, "%s", v); nout++; }

int FDK_WIN4POS_Status(void) { return 0; }
int FDK_WIN4POS_Create(const char *server, const char *port) { vlog("FDK Create %s:%s", server, port); return 0; }
int FDK_WIN4POS_Destroy(void) { return 0; }
int FDK_WIN4POS_Term(void) { *cmd = 0; return 0; }
int FDK_WIN4POS_UserStop(void) { return 0; }
int FDK_WIN4POS_GetNotifyMsg(char *buf, int len) { if (len > 0) memset(buf, 0, len); return 0; }

int FDK_WIN4POS_MkTranId(char *buf, int len)
{
    stamp();
    snprintf(buf, len, "T%s%s", now, ano + 6);
    return 0;
}

int FDK_WIN4POS_Init(const char *tranId, const char *msgCmd, const char *msgCert)
{
    int i;
    if (!inited) {                                  /* 아는 키의 EUC-KR 바이트 */
        iconv_t cd = iconv_open("EUC-KR", "UTF-8");
        for (i = 0; i < NK; i++) {
            char *in = (char *)IK[i], *out = IKE[i];
            size_t il = strlen(in), ol = sizeof IKE[i];
            iconv(cd, &in, &il, &out, &ol);
            IKL[i] = (int)(sizeof IKE[i] - ol);
        }
        iconv_close(cd);
        inited = 1;
    }
    memset(IV, 0, sizeof IV);
    nout = 0;
    snprintf(cmd, sizeof cmd, "%s", msgCmd ? msgCmd : "");
    return 0;
}

int FDK_WIN4POS_Input(const unsigned char *key, const char *val)
{
    int i, j;
    for (i = 0; i < NK; i++) {
        for (j = 0; j < IKL[i] && key[j] == (unsigned char)IKE[i][j]; j++) ;
        if (IKL[i] && j == IKL[i]) { snprintf(IV[i], 128, "%s", val ? val : ""); return 0; }
    }
    return -1;
}

int FDK_WIN4POS_Execute(void)
{
    const char *why = NULL, *k = IV[K_KIND];
    int cancel = !strcmp(IV[K_CANCEL], "Y") || !strcmp(IV[K_WORK], "Y"), inq = !strcmp(IV[K_WORK], "I");
    char x[128];
    nout = 0;
    vlog("FDK Execute %s %s amt=%s cancel=%d org=%s bar=%s trid=%s", cmd, k, IV[K_AMT], cancel, IV[K_ONO], IV[K_BAR], IV[K_TRID]);
    if (!*cmd) { setout("MSG_RET_STR", "Init 없음"); return -1; }
    stamp();
    setout("프린터출력유무", "N");
    if (!strcmp(cmd, "MAIN")) {                     /* 화면구분 ENV : 장치설정, PDN : 포스인증 */
        if (!strcmp(IV[K_SCREEN], "PDN")) {
            if (!*IV[K_BIZ]) { setout("응답코드", DECLINE); setout("응답메시지1", "사업자번호 없음"); return 0; }
            setout("응답코드", "0000"); setout("응답메시지1", "포스인증 완료"); setout("CATID", IV[K_SERIAL]);
            setout("제품일련번호", IV[K_SERIAL]);
        }
        return 0;
    }
    if (!strcmp(cmd, "CHK")) {                      /* 수표조회 : 수표는 에이전트 화면에서 받는다 */
        setout("응답코드", "0000"); setout("응답일시", now); setout("응답메시지1", "수표조회 정상");
        return 0;
    }
    if (strcmp(cmd, "PAY")) { setout("MSG_RET_STR", "지원하지 않는 업무"); return -1; }
    if (strcmp(k, "CRD") && strcmp(k, "KAO") && strcmp(k, "ZRO") && strcmp(k, "CSH")) why = "지원하지 않는 거래구분";
    else if (atof(IV[K_AMT]) <= 0) why = "금액 오류";
    else if (inq && !*IV[K_BAR]) why = "바코드 없음";
    else if (!inq && cancel && !*IV[K_ONO]) why = "원승인번호 없음";
    else if (!inq && !cancel && !strcmp(k, "KAO") && !*IV[K_TRID]) why = "거래고유번호 없음";
    else if (!cancel && !strcmp(k, "ZRO") && !*IV[K_BAR]) why = "바코드 없음";
    if (why) { setout("응답코드", DECLINE); setout("응답메시지1", "승인거절"); setout("응답메시지2", why); return 0; }
    setout("응답코드", "0000");
    setout("카카오구분", "M"); setout("할인금액", "0");
    if (inq) { snprintf(x, sizeof x, "K%s%s", now + 2, ano + 6); setout("거래고유번호", x); setout("응답메시지1", "조회 정상"); return 0; }
    setout("승인번호", ano); snprintf(x, sizeof x, "%.8s", now); setout("승인일자", x);
    setout("가맹점번호", MERCHANT); setout("DDCFlag", "N");
    setout("응답메시지1", cancel ? "취소승인" : "정상승인");
    snprintf(x, sizeof x, "%s %s", cancel ? "원승인" : "금액", cancel ? IV[K_ONO] : IV[K_AMT]);
    setout("응답메시지2", x);
    setout("카드명", ISS); setout("발급사코드", "0099"); setout("발급사명", ISS); setout("매입사코드", "0099"); setout("매입사명", ACQ);
    setout("마스킹카드번호", !strcmp(k, "CSH") ? IV[K_ID] : !strcmp(k, "CRD") ? CARD : "");
    setout("할부", IV[K_HALBU]);
    return 0;
}

int FDK_WIN4POS_Output(const char *key, char *buf, int len)
{
    int i;
    if (len <= 0) return -1;
    memset(buf, 0, len);                            /* 호출부가 버퍼를 다시 쓰므로 끝까지 비운다 */
    for (i = 0; i < nout; i++)
        if (!strcmp(OUT[i].k, key)) { snprintf(buf, len, "%s", OUT[i].v); return 0; }
    return -1;
}

/* ---------------- VctCoinStdJo.dll (동전지급기) ---------------- */
static int coinPort;
int CoinOpen(int port) { coinPort = port > 0 ? port : 0; return coinPort ? 0 : -1; }
int CoinClose(void) { coinPort = 0; return 0; }
int CoinOut(int amount)
{
    vlog("CoinOut port=%d amount=%d", coinPort, amount);
    if (!coinPort) return -1;                       /* 열리지 않음 : 호출부가 다시 시도 */
    return amount > 0 && amount % 10 == 0 ? 0 : amount;  /* 0 = 지급, 그 밖 = 지급하지 못한 금액 */
}
