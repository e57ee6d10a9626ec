#!/usr/bin/env bash
# Builds the program, the stand-ins in stubs/ and the tests. "./build.sh test" then runs the tests
# under Mono and Xvfb against the service stand-in, which it starts and stops itself.
set -eu
cd "$(dirname "$0")"
export MONO_IOMAP=all LANG=en_AU.UTF-8
projects="src/DradeVik.csproj tests/DradeVik.Tests/DradeVik.Tests.csproj"
for p in stubs/*/*.csproj; do [ -f "$p" ] && projects="$p $projects"; done
gcc -shared -fPIC -O2 -o stubs/wininet/libwininet.so stubs/wininet/wininet.c
for p in $projects; do dotnet build "$p" -nologo -v q -clp:ErrorsOnly; done
[ "${1:-}" = test ] || exit 0

port=5080
service=stubs/Service/bin/Debug/net48/DradeVikService.exe
pid=
if [ -f "$service" ]; then
	mono "$service" $port > /tmp/dradevik-service.log 2>&1 &
	pid=$!
	trap 'kill $pid 2>/dev/null || true' EXIT
	for i in $(seq 50); do (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.2; done
fi
cd tests/DradeVik.Tests/bin/Debug/net48
set +e
xvfb-run -a -s "-screen 0 1280x1024x24" mono xunit.console.exe DradeVik.Tests.dll -noshadow -parallel none -xml results.xml
rc=$?
set -e
python3 - <<'PY'
import xml.etree.ElementTree as E
a = E.parse('results.xml').getroot().find('assembly')
print('%s passed, %s failed, %s skipped' % (a.get('passed'), int(a.get('failed')) + int(a.get('errors', 0)), a.get('skipped')))
PY
exit $rc
