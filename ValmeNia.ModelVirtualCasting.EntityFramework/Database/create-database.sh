#!/usr/bin/env bash
# Creates a SQLite database file from schema.sql and seed.sql: create-database.sh FILE (an old FILE is replaced).
set -euo pipefail
here=$(dirname "$(readlink -f "$0")")
rm -f "$1"
cat "$here/schema.sql" "$here/seed.sql" | sqlite3 "$1"
