#!/usr/bin/env bash
# Uploads FILE with the example, once through the web service and once with the database, against
# the back-end stand-in (stubs/Backend) on its shipped table. Run after `dotnet build DocAth.sln`.
# The share is the folder \\SERVERNAME in example/bin/Debug/net48; the log is DocAth.log beside it.
set -u
file=$(realpath "$1")
cd "$(dirname "$0")/bin/Debug/net48"
mkdir -p '\\SERVERNAME/docs/in'
mono ../../../../stubs/Backend/bin/Debug/net48/Backend.exe & backend=$!
for try in $(seq 100); do (exec 3<>/dev/tcp/127.0.0.1/14330) 2>/dev/null && break; sleep 0.2; done
mono Example.exe dmsuser basdocath 1 file "$file"
mono Example.exe dmsuser basdocath 1 file "$file" db
kill $backend
