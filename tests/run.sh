#!/usr/bin/env bash
# Builds the program, its stand-ins and the tests, then runs the tests under Mono in a fresh copy
# of the test runner, the tests' output and the program's data folder (the program's folder for
# the code under test) (on $DISPLAY, or under xvfb-run with a window manager when there is
# none). The online jobs need the stand-in server: as root, it is set
# up and started here when nothing answers on 127.0.0.1:443.
set -eo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/GalnoNia.Tests.csproj -nologo -v q
if ! (exec 3<>/dev/tcp/127.0.0.1/443) 2>/dev/null && [ "$(id -u)" = 0 ]; then
    sh stubs/server/setup.sh > /dev/null
    python3 stubs/server/server.py > /tmp/galnonia-server.log 2>&1 &
    sleep 1
fi
packages=$(dotnet nuget locals global-packages --list | sed 's/^[^/]*//')
export MONO_IOMAP=all FONTCONFIG_FILE="$PWD/stubs/fonts.conf" PATH="$PWD/stubs/bin:$PATH"
export GALNONIA_REPO="$PWD"
work=$(mktemp -d)
cp -r "$packages/xunit.runner.console/2.9.3/tools/net472/." tests/bin/. data/. "$work"
cd "$work"
run=(mono xunit.console.exe GalnoNia.Tests.dll -noshadow -parallel none)
[ -n "$DISPLAY" ] || run=(xvfb-run -a -s "-screen 0 1280x900x24" sh -c 'openbox & sleep 1; exec "$@"' sh "${run[@]}")
status=0
"${run[@]}" | tee /tmp/galnonia-tests.log || status=$?
sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/echo "$((\1-\2-\3-\4)) passed, $((\2+\3)) failed, \4 skipped"/p' /tmp/galnonia-tests.log | tail -1 | sh
exit "$status"
