#!/usr/bin/env bash
# Builds the shop program and the web-services stand-in, starts the device and web-service stand-ins
# (stubs/devices/start-devices.sh: CUPS PDF printer, customer display on /dev/ttyUSB9, drawer file,
# web services through http_proxy) and runs pos.exe under Mono. Needs root (CUPS, /dev) and a display or xvfb-run.
set -u
cd "$(dirname "$0")"
dotnet build stubs/WebServices/WebServices.csproj -nologo -v q >/dev/null && dotnet build 001_ixvotra/ixvotra.csproj -nologo -v q >/dev/null || exit 1
bin=001_ixvotra/bin/Debug/net48
stubs/devices/start-devices.sh "$(pwd)/$bin" || exit 1
cd $bin && LANG=zh_CN.UTF-8 FONTCONFIG_FILE=$(cd ../../../.. && pwd)/stubs/fonts/fonts.conf MONO_IOMAP=all MONO_CONFIG=/tmp/ixvotra-devices/mono.config http_proxy=http://127.0.0.1:8790 mono pos.exe "$@"
