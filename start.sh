#!/usr/bin/env bash
# Starts the program: the replacement server on a free loopback port, then the host runner with
# the settings pointing at it. Type the runner's commands (see README) on standard input.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build BririVio.sln -v q -nologo >&2
bin=bin/Debug/net48
exec 3< <(mono stubs/DispatchServer/$bin/DispatchServer.exe </dev/null)
server=$!
trap 'kill $server 2>/dev/null' EXIT
read -r url <&3
export DISPATCH_URL="$url"
export APK_URL="${url%/DispatchService.asmx}/AttachFiles/dispatch.apk"
export ANDROID_DATA="${ANDROID_DATA:-$PWD/android-data}"
export LANG="${LANG:-C.UTF-8}"
mono stubs/AndroidHost/$bin/AndroidHost.exe
