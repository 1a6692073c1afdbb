#!/bin/bash
# Starts (or stops) the local stand-ins of the servers the program talks to, in the background:
#   members/members.py  the members server of the My Number cloud link  http://127.0.0.1:8084/  (CloudURL)
#   update/update.py    the program update server                       http://127.0.0.1:8085/  (ServerURL=)
# Usage: stubs/servers.sh start|stop   (ports: MEMBERS_PORT, UPDATE_PORT; members data file: MEMBERS_DATA;
#        update versions folder: UPDATE_VERSIONS; pid and log files in $SERVERS_RUN)
cd "$(dirname "$0")"
run=${SERVERS_RUN:-${TMPDIR:-/tmp}/jalvatia-servers}; mkdir -p "$run"
declare -A port=([members]=${MEMBERS_PORT:-8084} [update]=${UPDATE_PORT:-8085})
for s in members update; do
  if [ "$1" = stop ]; then
    [ -f "$run/$s.pid" ] && kill "$(cat "$run/$s.pid")" 2>/dev/null; rm -f "$run/$s.pid"
  elif [ "$1" = start ]; then
    (exec 3<>"/dev/tcp/127.0.0.1/${port[$s]}") 2>/dev/null && { echo "port ${port[$s]} is in use" >&2; exit 1; }
    python3 "$s/$s.py" --port "${port[$s]}" ${MEMBERS_DATA:+$([ $s = members ] && echo --data "$MEMBERS_DATA")} ${UPDATE_VERSIONS:+$([ $s = update ] && echo --versions "$UPDATE_VERSIONS")} >>"$run/$s.log" 2>&1 & echo $! >"$run/$s.pid"
    for i in $(seq 50); do (exec 3<>"/dev/tcp/127.0.0.1/${port[$s]}") 2>/dev/null && break; sleep 0.1; done
    kill -0 "$(cat "$run/$s.pid")" 2>/dev/null || { echo "$s did not start: see $run/$s.log" >&2; exit 1; }
    echo "$s: http://127.0.0.1:${port[$s]}/ (pid $(cat "$run/$s.pid"), log $run/$s.log)"
  else
    echo "usage: $0 start|stop" >&2; exit 2
  fi
done
