-- 메인 서버 대체 자료 (stand-in data) : 본사 프로그램 (이 프로젝트 밖) 이 넣을 자료.
-- 회사번호 1 의 첫 사용자 (아이디 admin, 비밀번호 1234) 와 판매 기간 설정.
insert into PsnCode (PcdKey, PcdNo, PcdIdx, PcdName, PcdHp) values (1, 1, 1, '관리자', '010-0000-0000') on conflict do nothing;
insert into LogOn (LogIDX, LogID, LogPwd, LogPsnKey) values (1, 'admin', '1234', 1) on conflict do nothing;
-- 두 번째 계산원 (마감은 계산원마다 : tests/MS.Tests/ClosingTests.cs 가 쓴다)
insert into PsnCode (PcdKey, PcdNo, PcdIdx, PcdName, PcdHp) values (2, 2, 2, '계산원', '010-0000-0002') on conflict do nothing;
insert into LogOn (LogIDX, LogID, LogPwd, LogPsnKey) values (1, 'kasa', '1234', 2) on conflict do nothing;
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

-- 매출 거래처 (외상 판매) 와 고객 점수 설정 (본사 환경 : 현금 1%, 카드 0.5% 적립, 1,000점 = 1,000원)
insert into TrsCode (TcdKey, TcdIO, TcdNo, TcdIdx, TcdName, TcdPsn, TcdTele1) values
  (1, 1, 1, 1, '한빛상사', '김대리', '02-555-0101') on conflict do nothing;
insert into WelderixRegistry (RegIDX, RegKey, RegInt, RegChar) values
  (0, 'PosCstJumsu', 0, '1'), (0, 'PosCstJumsu2', 0, '0.5'), (0, 'PosBnsJumsu', 1000, ''), (0, 'PosBnsMoney', 1000, '')
  on conflict do nothing;
-- 점수로 지불 (계산하기 F8 고객점수 : PosBnsMnySel 1, PosBnsJumsu 점 = PosBnsMoney 원) 과 잔돈 적립 (F9 : 잔돈 1원 = PosBnsMoneyPoint 점)
insert into WelderixRegistry (RegIDX, RegKey, RegInt, RegChar) values (0, 'PosBnsMnySel', 1, ''), (0, 'PosBnsMoneyPoint', 0, '1') on conflict do nothing;
-- 중간입금 비밀번호 (본사 설정 : DepositFrm 이 Reg.gsGetRegistry(0, "PosDepositPass") 로 읽는다)
insert into WelderixRegistry (RegIDX, RegKey, RegChar) values (0, 'PosDepositPass', '5678') on conflict do nothing;

-- 기념일 코드 (일자별 보기 DayViewFrm) : MmoIO 0 명절 1 절기 2 공휴 3 기념, MmoSel 0 양력, MmoGong 1 공휴일
insert into MmoCode (MmoKey, MmoIO, MmoMon, MmoDay, MmoName, MmoGong) values (1, 2, 1, 1, '신정', 1), (2, 2, 3, 1, '삼일절', 1),
  (3, 2, 5, 5, '어린이날', 1), (4, 3, 5, 8, '어버이날', 0), (5, 2, 8, 15, '광복절', 1), (6, 2, 12, 25, '성탄절', 1) on conflict do nothing;

-- 옵션 판매 행사 (SleCode SleIO=3, SleSelt 0 : 행사 상품 할인) : 행사 바코드 8800000000024 (상품 3 '라면 행사 쿠폰', 0원) 를
-- 신라면 뒤에 찍으면 신라면 10 % 할인. 매장 환경 SleAppsSelt = 1 (옵션 판매 계산)
insert into GdsCode (GcdKey, GcdNo, GcdName, GcdKyg, GcdBarcode) values (3, 3, '라면 행사 쿠폰', '10%', '8800000000024') on conflict do nothing;
insert into SleCode (SleKey, SleIO, SleNos, SleName, SleSelt, SleStDate, SleEdDate, SleBarcode) values
  (1, 3, 1, '신라면 10% 행사', 0, '20000101', '29991231', '8800000000024') on conflict do nothing;
insert into SleGods (SlgKey, SlgIdx, SlgGdsKey, SlgDc) values (1, 0, 1, 10) on conflict do nothing;
insert into WelderixRegistry (RegIDX, RegKey, RegInt) values (0, 'SleAppsSelt', 1) on conflict do nothing;
-- 단축 상품 (KeyCode, 매장 1) : KeyPack 0 은 상품 하나, 1 은 묶음 (그 상품과 KeyCode2 의 상품, Key2Seq 2 ~ 60). 1 신라면, 2 묶음 (신라면, 서울우유)
insert into KeyCode (KeyIDX, KeyNo, KeyGcdKey, KeyPack) values (1, 1, 1, 0), (1, 2, 1, 1) on conflict do nothing;
insert into KeyCode2 (Key2IDX, Key2No, Key2Seq, Key2GcdKey) values (1, 2, 2, 2) on conflict do nothing;
-- 카드사 코드 (CdeCode, 매장 1 : 메인 화면 '카드사 코드' ExtHelpFrm 이 CdeNo, CdeName 을 보인다). 번호는 KiS 의 카드사 번호.
-- CdeEcdKey 0 (기본값) : 본사 자료에 ExtCode 카드사 (EcdIO=401) 가 없고, 그 행은 환경 설정의 카드사 테이블 생성이 만들 때마다 새 키를 받는다.
insert into CdeCode (CdeIDX, CdeNo, CdeName) values (1, 1, '비씨카드'), (1, 2, '국민카드'), (1, 4, '삼성카드'), (1, 5, '신한카드'), (1, 9, '현대카드')
  on conflict do nothing;
