#!/bin/bash
set -e
cd "$(dirname "$0")/src/QuasaLiaMobileClient"
mkdir -p Bin
mcs -t:library -out:Bin/QuasaLia.dll -r:System.Data,Mono.Data.Sqlite ../QuasaLia.*/*.cs
[ -f App_Data/QuasaLia.db ] || sqlite3 App_Data/QuasaLia.db < App_Data/QuasaLia.sql
fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000 &
trap "kill 0" EXIT
nginx -c "$PWD/../../nginx.conf"
