#!/usr/bin/env bash
# Builds and starts the GlobalWeather stand-in (stubs/GlobalWeather) on localhost:8931, runs the
# command given, then stops the stand-in. The exit status is the command's.
cd "$(dirname "$0")/.."
dotnet build -nologo -v q stubs/GlobalWeather > /dev/null || exit 1
mono stubs/GlobalWeather/bin/Debug/net48/GlobalWeather.exe http://localhost:8931/ &
pid=$!
trap 'kill $pid' EXIT
for i in $(seq 50); do (echo > /dev/tcp/127.0.0.1/8931) 2>/dev/null && break; sleep 0.2; done
"$@"
