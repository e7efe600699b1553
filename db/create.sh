#!/usr/bin/env bash
# Creates the local database from schema.sql when it does not exist yet: PostgreSQL's cluster
# started, the role solvorix (password solvorix, which src/App.config's connection string reaches
# through stubs/SqlServer), and the database solvorix. An existing database keeps its data.
set -euo pipefail
cd "$(dirname "$0")"
pg_ctlcluster 15 main start 2>/dev/null || true
until pg_isready -q -h 127.0.0.1; do sleep 0.5; done
if su postgres -c "psql -tAc \"SELECT 1 FROM pg_database WHERE datname = 'solvorix'\"" | grep -q 1; then exit 0; fi
su postgres -c "psql -q -v ON_ERROR_STOP=1" <<'SQL'
DO $$ BEGIN
  IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'solvorix') THEN CREATE ROLE solvorix LOGIN PASSWORD 'solvorix'; END IF;
END $$;
CREATE DATABASE solvorix OWNER solvorix;
SQL
PGPASSWORD=solvorix psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U solvorix -d solvorix -f schema.sql
