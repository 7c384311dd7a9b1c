#!/usr/bin/env bash
# Starts PostgreSQL, drops and recreates role and database "financial" and loads db/schema.sql.
set -euo pipefail
cd "$(dirname "$0")"
if [ "$(id -u)" = 0 ]; then AsPostgres="runuser -u postgres --"; else AsPostgres="sudo -u postgres"; fi
service postgresql start
until $AsPostgres pg_isready -q; do sleep 1; done
$AsPostgres psql -q -v ON_ERROR_STOP=1 <<'SQL'
DROP DATABASE IF EXISTS financial WITH (FORCE);
DROP ROLE IF EXISTS financial;
CREATE ROLE financial LOGIN PASSWORD 'financial';
CREATE DATABASE financial OWNER financial;
SQL
PGPASSWORD=financial psql -h localhost -U financial -d financial -q -v ON_ERROR_STOP=1 -f schema.sql
echo "database financial is ready"
