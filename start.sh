#!/usr/bin/env bash
# Starts the service stand-in on 127.0.0.1:5080 and the program (built by ./build.sh) under Mono,
# passing the activation URI on; stops the service stand-in when the program closes.
#   ./start.sh "http://127.0.0.1:5080/DradeVik.application?rsid=1426&userid=979&domain=127.0.0.1:5080"
set -eu
cd "$(dirname "$0")"
export MONO_IOMAP=all LANG=en_AU.UTF-8
mono stubs/Service/bin/Debug/net48/DradeVikService.exe 5080 > /tmp/dradevik-service.log 2>&1 &
pid=$!
trap 'kill $pid 2>/dev/null || true' EXIT
for i in $(seq 50); do (echo > /dev/tcp/127.0.0.1/5080) 2>/dev/null && break; sleep 0.2; done
mono src/bin/Debug/net48/DradeVik.exe "$@"
