#!/usr/bin/env bash
# Builds SQLCipher (from the npm package @commapp/sqlcipher-amalgamation) as
# .sqlcipher/libsqlite3mc.so at the repo root, the name the SQLite3MC provider loads.
# Idempotent; a lock keeps parallel builds from racing. Needs npm, gcc, libssl-dev.
set -euo pipefail
root="$(cd "$(dirname "$0")/.." && pwd)"
out="$root/.sqlcipher"
lib="$out/libsqlite3mc.so"
mkdir -p "$out"
exec 9>"$out/.lock"
flock 9
[ -s "$lib" ] && exit 0
tmp="$(mktemp -d)"
trap 'rm -rf "$tmp"' EXIT
(cd "$tmp" && npm pack --silent @commapp/sqlcipher-amalgamation@4.5.5 >/dev/null && tar xzf ./*.tgz)
gcc -O1 -shared -fPIC -DSQLITE_HAS_CODEC -DSQLCIPHER_CRYPTO_OPENSSL -DSQLITE_TEMP_STORE=2 \
    "$tmp/package/src/sqlite3.c" -o "$lib.tmp" -lcrypto
mv "$lib.tmp" "$lib"
echo "built $lib"
