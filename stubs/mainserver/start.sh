#!/usr/bin/env bash
# 메인 서버 대체 (stand-in): 이 PC 의 PostgreSQL 15 (127.0.0.1:5432) 를 띄우고, 역할 pos / 비밀번호 pos1234,
# POS DB (mspos) 와 메인 DB (msmain) 를 만든 뒤 메인 DB 에 schema.sql (메인 서버의 테이블, 없는 것만) 과
# seed.sql (본사 프로그램이 넣을 자료, 이번 달 / 다음 달 월별 테이블) 을 넣는다.
set -e
pg_ctlcluster 15 main start 2>/dev/null || pg_ctlcluster 15 main status >/dev/null
psql_su() { su postgres -c "psql -v ON_ERROR_STOP=1 -qtA $*"; }
[ "$(psql_su "-c \"select 1 from pg_roles where rolname='pos'\"")" = 1 ] || psql_su "-c \"create role pos login superuser password 'pos1234'\""
for db in mspos msmain; do
  [ "$(psql_su "-c \"select 1 from pg_database where datname='$db'\"")" = 1 ] || psql_su "-c \"create database $db owner pos encoding 'UTF8' template template0\""
done
main() { PGOPTIONS="-c client_min_messages=warning" PGPASSWORD=pos1234 psql -v ON_ERROR_STOP=1 -qtA -h 127.0.0.1 -U pos -d msmain "$@"; }
main -f "$(dirname "$0")/schema.sql"
main -f "$(dirname "$0")/seed.sql"
