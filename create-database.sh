#!/bin/bash
# Creates an embedded Firebird database at $1 from the shipped NorraRio Suite schema.
set -e
[ -n "$1" ] || { echo "usage: $0 <target.fdb>" >&2; exit 1; }
schema="$(dirname "$(readlink -f "$0")")/JalveLin/Schema/NorraRioSuite.sql"
mkdir -p "$(dirname "$1")"
[ ! -e "$1" ] || { echo "$1 exists, kept" >&2; exit 0; }
printf "CREATE DATABASE '%s' USER 'SYSDBA' PASSWORD 'masterkey' DEFAULT CHARACTER SET UTF8;\nINPUT '%s';\n" "$1" "$schema" \
  | isql-fb -q -b -user SYSDBA -password masterkey
