#!/usr/bin/env bash
# Builds everything and runs both test projects under Mono inside Xvfb; prints "N passed, N failed".
set -u
cd "$(dirname "$0")"
export MONO_IOMAP=all
export FONTCONFIG_FILE=$(pwd)/stubs/fonts/fonts.conf
dotnet build all.slnx -nologo -v q || exit 1
# the print service and device stand-ins, as on a shop machine: the settings windows list the printers
bash stubs/devices/start-devices.sh >/dev/null
# the font caches, built once here rather than inside a test run
fc-cache >/dev/null 2>&1
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
passed=0; failed=0; rc=0
for t in ixvotra Upgrader; do
  dll=tests/$t.Tests/bin/Debug/net48/$t.Tests.dll
  # a fresh home for each run: Mono's file dialog keeps its last folder and names in ~/.mono/mwf_config,
  # and a last folder left there by an earlier run (Desktop://) makes the tests' save dialogs stop and ask
  out=$(HOME=$(mktemp -d) timeout 900 xvfb-run -a -s '-screen 0 1280x800x24' mono "$runner" "$dll" -parallel none -noshadow 2>&1); r=$?
  echo "$out"
  line=$(echo "$out" | grep -E "^\s*$t.Tests(\.dll)?\s+Total:" | tail -1)
  total=$(echo "$line" | sed -nE 's/.*Total: ([0-9]+).*/\1/p'); fail=$(echo "$line" | sed -nE 's/.*Failed: ([0-9]+).*/\1/p')
  errs=$(echo "$line" | sed -nE 's/.*Errors: ([0-9]+).*/\1/p'); skip=$(echo "$line" | sed -nE 's/.*Skipped: ([0-9]+).*/\1/p')
  if [ -z "$total" ]; then total=0; fail=0; errs=1; skip=0; echo "no tests or no summary from $t.Tests" >&2; fi
  passed=$((passed + total - fail - skip)); failed=$((failed + fail + errs))
  [ $r -eq 0 ] || rc=1
done
echo "$passed passed, $failed failed"
[ $failed -eq 0 ] && exit $rc || exit 1
