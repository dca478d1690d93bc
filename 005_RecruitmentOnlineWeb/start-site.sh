#!/usr/bin/env bash
# Starts the candidates' web site under Mono: fastcgi-mono-server4 behind nginx, on
# http://127.0.0.1:${SITE_PORT:-9193}/. Build it first (dotnet build OnlineRecruitment.sln). The SQLite
# stand-in databases are in App_Data: the owner database is made from stubs/owner-schema.sql when missing;
# the branch database is the API's (start the API, or its test host, with
# --ConnectionData:DataFolder=<this folder>/App_Data). Stop with: kill $(cat App_Data/run/*.pid)
set -euo pipefail
site=$(cd "$(dirname "$0")" && pwd)
run=$site/App_Data/run
mkdir -p "$run"
[ -f "$site/App_Data/DALTATOBasicData.db" ] || python3 -c "import sqlite3,sys; c=sqlite3.connect(sys.argv[1]); c.executescript(open(sys.argv[2]).read()); c.commit()" "$site/App_Data/DALTATOBasicData.db" "$site/../stubs/owner-schema.sql"
sed -e "s#RUNDIR#$run#g" -e "s#APPDIR#$site#g" -e "s#SITEPORT#${SITE_PORT:-9193}#g" -e "s#FCGIPORT#${FASTCGI_PORT:-9192}#g" "$site/nginx.conf" > "$run/nginx.conf"
nginx -c "$run/nginx.conf"
MONO_IOMAP=all nohup fastcgi-mono-server4 /socket=tcp:127.0.0.1:${FASTCGI_PORT:-9192} /applications=/:"$site"/ > "$run/fastcgi.log" 2>&1 &
echo $! > "$run/fastcgi.pid"
echo "site on http://127.0.0.1:${SITE_PORT:-9193}/"
