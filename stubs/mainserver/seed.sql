-- 메인 서버 대체 자료 (stand-in data): 본사 프로그램(이 프로젝트 밖)이 메인 DB 에 넣을 테이블과 첫 사용자.
-- 로그인(Ado.giLogOnIs), 환경정보(Reg), 접속 권한(Cdf.giComputerLogOn), 온라인 확인(Ado.giOnlineCheck) 이 읽는 것만.
create table if not exists LogOn (LogIDX int not null, LogID char(10) not null, LogPwd char(20) not null default '',
  LogPsnKey numeric(10,0) not null default 0, LogEcrypt int not null default 0, LogPwd2 char(120) not null default '',
  LogPsnGrb int not null default 0, LogGrbKey numeric(10,0) not null default 0, primary key (LogIDX, LogID));
create table if not exists PsnCode (PcdKey numeric(10,0) primary key, PcdNo numeric(10,0) not null,
  PcdName char(30) not null default '', PcdHp char(20) not null default '');
create table if not exists WelderixRegistry (RegIDX int not null, RegKey char(50) not null, RegInt int not null default 0,
  RegChar char(50) not null default '', RegText text not null default '', RegBigo char(50) not null default '',
  RegWrtID char(10) not null default '', RegWrtDate char(8) not null default '', RegWrtTime char(8) not null default '',
  RegWrtCom int not null default 0, RegWrtLog int not null default 0, RegWrtPsn char(10) not null default '',
  RegSss1 int not null default 0, RegSss2 int not null default 0, RegSss3 int not null default 0,
  RegSss4 int not null default 0, RegSss5 int not null default 0, primary key (RegIDX, RegKey));
create table if not exists WelderixKorea (like WelderixRegistry including all);
create table if not exists ComLogs (ComName char(30) primary key, ComPsn char(30) not null default '', ComOn int not null default 0);
create table if not exists SleDate (SldNo int primary key, SldSaleSel int not null default 0);

-- 회사번호 1 의 첫 사용자 (아이디 admin, 비밀번호 1234)
insert into PsnCode (PcdKey, PcdNo, PcdName, PcdHp) values (1, 1, '관리자', '010-0000-0000') on conflict do nothing;
insert into LogOn (LogIDX, LogID, LogPwd, LogPsnKey) values (1, 'admin', '1234', 1) on conflict do nothing;
insert into SleDate (SldNo, SldSaleSel) values (1, 0) on conflict do nothing;
