#!/usr/bin/env bash
# The project's test command: builds everything and runs all tests under Mono, windows under Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all

# Databases of part 001's tests, on this machine's loopback, started when not running:
# MariaDB on port 3307 with the database akt31 and the user akt3 that ConnectionHelper names,
# PostgreSQL on port 5432 with the RejnetDB defaults (user postgres/postgres, database RejNetOffice).
# MariaDB takes table names without regard to case, as the code writes them in either case.
if ! mariadb-admin --protocol=tcp -h 127.0.0.1 -P 3307 ping >/dev/null 2>&1; then
    printf '[mysqld]\nport = 3307\nbind-address = 127.0.0.1\nlower_case_table_names = 1\n' > /etc/mysql/mariadb.conf.d/60-akt3.cnf
    service mariadb restart >/dev/null
fi
mariadb -u root <<'SQL'
CREATE DATABASE IF NOT EXISTS akt31 CHARACTER SET utf8mb4 COLLATE utf8mb4_polish_ci;
CREATE USER IF NOT EXISTS 'akt3'@'%';
ALTER USER 'akt3'@'%' IDENTIFIED BY 'YOUR_PASSWORD';
GRANT ALL ON akt31.* TO 'akt3'@'%';
-- a table made by an earlier run in the old layout gets the change that README's Databases gives
ALTER TABLE IF EXISTS akt31.powiazanie_czynnosc_rodzaj CHANGE COLUMN IF EXISTS OID id_powiazania bigint NOT NULL AUTO_INCREMENT,
    CHANGE COLUMN IF EXISTS CzyNadrzedny czy_nadrzedny bit(1) NULL, ADD COLUMN IF NOT EXISTS DataPrzekazania date NULL;
SQL
if ! pg_isready -q -h 127.0.0.1 -p 5432; then
    service postgresql start >/dev/null
    for i in $(seq 30); do pg_isready -q -h 127.0.0.1 -p 5432 && break; sleep 1; done
fi
pg() { (cd / && runuser -u postgres -- "$@"); }
pg psql -q -c "ALTER USER postgres PASSWORD 'postgres'"
pg psql -tAc "SELECT 1 FROM pg_database WHERE datname = 'RejNetOffice'" | grep -q 1 || pg createdb RejNetOffice

xvfb-run -a dotnet test NotarisEKW.slnx
