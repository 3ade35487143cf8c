#!/usr/bin/env bash
# H1280NE の実行環境: Mono, Xvfb, PostgreSQL を入れ、データベース mate とスキーマを用意する（root、何度でも可）。
set -euo pipefail
cd "$(dirname "$0")"
export DEBIAN_FRONTEND=noninteractive
if ! dpkg -s mono-devel xvfb xauth libgdiplus postgresql >/dev/null 2>&1; then
  apt-get update -qq
  apt-get install -y -qq mono-devel xvfb xauth libgdiplus postgresql >/dev/null
fi
ver=$(ls /usr/lib/postgresql | sort -n | tail -1)
[ -n "$(ls /etc/postgresql/$ver 2>/dev/null)" ] || pg_createcluster "$ver" main
pg_ctlcluster "$ver" main start 2>/dev/null || true
for i in $(seq 30); do su postgres -c "pg_isready -q" && break; sleep 1; done
su postgres -c "psql -tAc \"SELECT 1 FROM pg_roles WHERE rolname='mate'\"" | grep -q 1 ||
  su postgres -c "psql -c \"CREATE ROLE mate LOGIN PASSWORD 'mate'\""
su postgres -c "psql -tAc \"SELECT 1 FROM pg_database WHERE datname='mate'\"" | grep -q 1 ||
  su postgres -c "createdb -O mate -E UTF8 -T template0 mate"
PGPASSWORD=mate psql -q -h localhost -U mate -d mate -v ON_ERROR_STOP=1 -f schema.sql
