#!/bin/bash
cd "$(dirname "$0")/.."
d=src/QuasaLiaMobileClient/App_Data/QuasaLia
rm -f $d.db
for p in {Alluringproject,Maidroject,Successprojects}{1,2,3}; do s+="INSERT INTO Project VALUES ('$p','${p%?}');"; done
sqlite3 $d.db ".read $d.sql" "$s INSERT INTO ProjectUpdate VALUES ('U1'),('U2'),('U3'),('U4');"
setsid ./start.sh &
trap "kill -- -$!" EXIT
page=$(curl -s --retry 30 --retry-delay 1 --retry-connrefused 127.0.0.1:8080/Discover/Index.aspx)
for w in 英雄之旅 '>9<' U4 Alluringproject3 Maidroject1 Successprojects2; do
    [[ $page == *$w* ]] || { echo "missing: $w"; exit 1; }
done
echo "1 passed, 0 failed"
