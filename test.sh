#!/bin/bash
# Builds every project and runs the tests under mono (inside xvfb-run when no display is attached).
# Ends with a line "N passed, N failed"; exits non-zero when the build or a test fails.
set -o pipefail
cd "$(dirname "$0")"
dotnet build JalvaTia.sln -nologo -v:q -clp:NoSummary -p:BuildRoot="$PWD/" || exit 1
RUNNER=$(ls -d ${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export MONO_IOMAP=all
XVFB=""; [ -z "$DISPLAY" ] && XVFB="xvfb-run -a -s '-screen 0 1280x1024x24'"
rm -f bin/results.xml
# the members and update server stand-ins the cloud and update tests talk to, with data and versions of their own for this run
export SERVERS_RUN=$(mktemp -d) MEMBERS_PORT=${MEMBERS_PORT:-18084} UPDATE_PORT=${UPDATE_PORT:-18085}
export MEMBERS_DATA=$SERVERS_RUN/data.json MEMBERS_URL=http://127.0.0.1:$MEMBERS_PORT/ MEMBERS_MAIL=$SERVERS_RUN/data.json.mail UPDATE_VERSIONS=$SERVERS_RUN/versions
stubs/servers.sh start >/dev/null || exit 1
trap 'stubs/servers.sh stop; rm -rf "$SERVERS_RUN"' EXIT
eval $XVFB mono "$RUNNER" bin/Tests.dll -noshadow -parallel none -xml bin/results.xml
rc=$?
if [ -f bin/results.xml ]; then
  passed=$(grep -o 'passed="[0-9]*"' bin/results.xml | head -1 | grep -o '[0-9]*')
  failed=$(grep -o 'failed="[0-9]*"' bin/results.xml | head -1 | grep -o '[0-9]*')
  echo "${passed:-0} passed, ${failed:-0} failed"
else
  echo "0 passed, 1 failed"; rc=1
fi
exit $rc
