#!/usr/bin/env bash
# Starts the program's private MariaDB on 127.0.0.1:3307 (data under db/data, git-ignored), waits
# until it answers, and creates the database ixnetec from ixnetec.sql when it is absent.
set -e
cd "$(dirname "$0")"
DATA="$PWD/data"
SOCK="$DATA/mysqld.sock"
CLIENT=(mariadb --protocol=socket --socket="$SOCK" -uroot)
if ! "${CLIENT[@]}" -e "select 1" >/dev/null 2>&1; then
  if [ ! -d "$DATA/mysql" ]; then
    mkdir -p "$DATA"
    mariadb-install-db --no-defaults --datadir="$DATA" --user="$(id -un)" --auth-root-authentication-method=normal >"$DATA/install.log" 2>&1
  fi
  mariadbd --no-defaults --datadir="$DATA" --socket="$SOCK" --pid-file="$DATA/mysqld.pid" \
    --bind-address=127.0.0.1 --port=3307 --user="$(id -un)" --sql-mode="" \
    --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
    --log-error="$DATA/mysqld.err" >/dev/null 2>&1 &
  for i in $(seq 1 60); do
    "${CLIENT[@]}" -e "select 1" >/dev/null 2>&1 && break
    sleep 1
  done
  "${CLIENT[@]}" -e "select 1" >/dev/null
fi
if ! "${CLIENT[@]}" -e "use ixnetec" >/dev/null 2>&1; then
  "${CLIENT[@]}" -e "create database ixnetec character set utf8mb4; create user if not exists 'ixnetec'@'127.0.0.1' identified by 'ixnetec'; grant all on ixnetec.* to 'ixnetec'@'127.0.0.1';"
  "${CLIENT[@]}" ixnetec < ixnetec.sql
fi
