#!/usr/bin/env bash
# Starts what the program needs on this machine, then the program.
#   ./start.sh             build, start the services and run the program
#   ./start.sh --services  build and start the services only (used by .ci/run)
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
export DISPLAY="${DISPLAY:-:99}"

# an X display for Windows Forms
if ! xdpyinfo -display "$DISPLAY" >/dev/null 2>&1 && ! pgrep -x Xvfb >/dev/null; then
  Xvfb "$DISPLAY" -screen 0 1280x1024x24 >/dev/null 2>&1 &
  sleep 1
fi
# a window manager on it, so that the program's forms maximize
if ! xprop -display "$DISPLAY" -root _NET_SUPPORTING_WM_CHECK | grep -q 'window id'; then
  nohup openbox >/tmp/solvorix-openbox.log 2>&1 &
  sleep 1
fi

# starts a stand-in in the background and keeps its process id, ending the one an earlier start kept
run() {
  local name=$1 pid
  shift
  if [ -f "/tmp/solvorix-$name.pid" ]; then
    pid=$(cat "/tmp/solvorix-$name.pid")
    kill "$pid" 2>/dev/null && while kill -0 "$pid" 2>/dev/null; do sleep 0.2; done
  fi
  nohup "$@" >"/tmp/solvorix-$name.log" 2>&1 &
  echo $! >"/tmp/solvorix-$name.pid"
}

dotnet build SolvoRix.sln -v q -nologo

# the local database: PostgreSQL, created from db/ when it does not exist yet, behind the SQL Server stand-in
bash db/create.sh
run sqlserver dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll 14330 \
  "Host=127.0.0.1;Port=5432;Username=solvorix;Password=solvorix;Database=solvorix"

# the company's web services (PMServices, PMUpdateService), seeded from stubs/WebServices/data.json,
# their data kept across starts in a state file
run webservices dotnet stubs/WebServices/bin/Debug/net10.0/WebServices.dll http://127.0.0.1:8085/ \
  stubs/WebServices/bin/Debug/net10.0/data.json /var/tmp/solvorix-webservices.json

# the FlashAir card, a folder served over its HTTP interface (photos go in its DCIM folder)
export FLASHAIR_CARD="${FLASHAIR_CARD:-/tmp/solvorix-card}"
mkdir -p "$FLASHAIR_CARD/DCIM"
run flashair dotnet stubs/FlashAir/bin/Debug/net10.0/FlashAir.dll "$FLASHAIR_CARD" http://127.0.0.1:8086/

for port in 14330 8085 8086; do
  until (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; do sleep 0.5; done
done

[ "${1:-}" = "--services" ] && exit 0
cd src/bin/Debug/net48 && exec mono SolvoRix.exe
