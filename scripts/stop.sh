#!/bin/bash
# Stops what scripts/start.sh started, by the pids it kept under .run/.
cd "$(dirname "$0")/.."
run=$PWD/.run pg=$(readlink -f "$PWD/.run/pg")
for f in nginx mono pg; do
  pid=$(head -1 "$run/$f.pid" 2>/dev/null) || continue
  grep -qF -e "$PWD/" -e "$pg" "/proc/$pid/cmdline" 2>/dev/null || continue  # a stale pid is someone else's now
  sig=TERM; [ $f = pg ] && sig=INT  # PostgreSQL's fast shutdown
  kill -$sig "$pid" 2>/dev/null || continue
  for i in $(seq 100); do kill -0 "$pid" 2>/dev/null || break; sleep 0.2; done
done
rm -rf "$pg" "$run"
