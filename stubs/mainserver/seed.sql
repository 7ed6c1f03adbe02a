-- 메인 서버 대체 자료 (stand-in data) : 본사 프로그램 (이 프로젝트 밖) 이 넣을 자료.
-- 회사번호 1 의 첫 사용자 (아이디 admin, 비밀번호 1234) 와 판매 기간 설정.
insert into PsnCode (PcdKey, PcdNo, PcdIdx, PcdName, PcdHp) values (1, 1, 1, '관리자', '010-0000-0000') on conflict do nothing;
insert into LogOn (LogIDX, LogID, LogPwd, LogPsnKey) values (1, 'admin', '1234', 1) on conflict do nothing;
insert into SleDate (SldNo, SldSaleSel) values (1, 0) on conflict do nothing;

-- 월별 테이블 (이번 달, 다음 달) : 본사 프로그램이 달마다 만든다.
do $$
declare t text; m text;
begin
  foreach m in array array[to_char(now(), 'YYMM'), to_char(now() + interval '1 month', 'YYMM')] loop
    foreach t in array array['PanChit', 'PanGods', 'PanMoney', 'DlvChit', 'WatChit', 'WatGods', 'TemData', 'PosLogs', 'GdsMast', 'TrsMast', 'PsnMast', 'BnkMast', 'CstWnjg'] loop
      execute format('create table if not exists %s%s (like %s including all)', t, m, t);
    end loop;
  end loop;
end $$;

-- 상품 (본사에서 등록) : 과세 라면, 면세 우유
insert into GdsCode (GcdKey, GcdNo, GcdName, GcdKyg, GcdBarcode, GcdDanga, GcdMech, GcdTax) values
  (1, 1, '신라면', '120g', '8801043014809', 700, 1000, 0),
  (2, 2, '서울우유', '1L', '8801115114154', 1900, 2500, 1) on conflict do nothing;

-- 매장 정보 (영수증 머리)
insert into ComCode (ComIDX, ComNo, ComName, ComPsn, ComSaupNo, ComTele1, ComAddr1, ComPrtName) values
  (1, 0, '웰더릭스마트', '홍길동', '1234567890', '02-123-4567', '서울시 중구 세종대로 1', '웰더릭스마트') on conflict do nothing;
