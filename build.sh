#!/usr/bin/env bash
# Builds Program.slnx and runs every test project under tests/ with xunit.runner.console 2.9.3 under Mono.
# Last line printed: "N passed, N failed". Exits non-zero when the build or a test fails.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Program.slnx -c Release -nologo -v q

# Windows Forms tests need a display.
if [ -z "${DISPLAY:-}" ]; then
  n=97; while [ -e /tmp/.X$n-lock ]; do n=$((n + 1)); done
  Xvfb :$n -screen 0 1280x1024x24 >/dev/null 2>&1 &
  xvfb_pid=$!
  trap 'kill $xvfb_pid 2>/dev/null || true' EXIT
  export DISPLAY=:$n
  sleep 1
fi

# The test projects that Program.slnx lists (a part's tests join with the part).
mapfile -t projects < <(grep -o 'tests/[^"]*\.csproj' Program.slnx | sort)
passed=0; failed=0; status=0
if [ ${#projects[@]} -gt 0 ]; then
  packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
  runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
  mkdir -p tests/results
  for proj in "${projects[@]}"; do
    name=$(basename "$proj" .csproj)
    dll="$(dirname "$proj")/bin/Release/$name.dll"
    xml="tests/results/$name.xml"
    rm -f "$xml"
    rc=0; mono "$runner" "$dll" -noshadow -noappdomain -xml "$xml" || rc=$?
    # Mono itself now and then crashes (ends on a signal) in its thread pool: such a run is repeated once.
    if [ $rc -ge 128 ]; then
      echo "mono ended on signal $((rc - 128)) in $name; running it once more"
      rm -f "$xml"; rc=0; mono "$runner" "$dll" -noshadow -noappdomain -xml "$xml" || rc=$?
    fi
    [ $rc -eq 0 ] || status=1
    if [ -f "$xml" ]; then
      read -r p f < <(python3 - "$xml" <<'PY'
import sys, xml.etree.ElementTree as ET
r = ET.parse(sys.argv[1]).getroot()
a = r.findall('assembly')
print(sum(int(x.get('passed', 0)) for x in a), sum(int(x.get('failed', 0)) + int(x.get('errors', 0) or 0) for x in a))
PY
) || { p=0; f=0; status=1; }
      passed=$((passed + p)); failed=$((failed + f))
    else
      status=1
    fi
  done
fi
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ] && exit $status || exit 1
