#!/bin/bash
T=$(mktemp -d); trap 'rm -rf "$T"' EXIT
dotnet build src -o "$T/out" -v q || exit 1
p=0; f=0
t() { cd "$(mktemp -d -p "$T")"; [ "$1" ] && echo "$1" > j7983_lc.cfg; echo | dotnet "$T/out/J7983lc.dll" "${@:2}" > con; }
ok() { if cat "${@:3}" | grep -qz "$2"; then ((p++)); else ((f++)); echo "FAILED: $1"; fi; }
t '' /x y; ok default 'Stopping.*/x y.*Stop' con j7983_lc.log
t '' /7980; ok 7980 'Start.*Stop' j7980.log
t a.log; ok cfg 'Start.*Stop' a.log
t a.log /NOCFG; ok nocfg 'Start.*Stop' j7983_lc.log
t .; ok error 'Exception.*Enter' con
echo "$p passed, $f failed"; [ $f = 0 ]
