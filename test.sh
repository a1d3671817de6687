#!/usr/bin/env bash
# Builds the solution, then runs every test project under tests/ with xunit.runner.console 2.9.3
# under Mono (and Xvfb, for the VCL parts). Ends with one line "N passed, N failed"; exits non-zero
# on a build error or any failed test.
set -u
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Enterprise.sln -c Release -nologo -v q -clp:ErrorsOnly || { echo "0 passed, 1 failed"; exit 1; }
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
passed=0; failed=0
for proj in tests/*.Tests/*.csproj; do
  [ -e "$proj" ] || continue
  name=$(basename "$proj" .csproj)
  dll="$(dirname "$proj")/bin/Release/net48/$name.dll"
  out=$(timeout 1200 xvfb-run -a mono "$runner" "$dll" -noshadow -parallel none 2>&1)
  echo "$out"
  line=$(echo "$out" | grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+" | tail -n 1)
  if [ -z "$line" ]; then failed=$((failed + 1)); continue; fi
  t=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')
  e=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
  f=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
  s=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
  passed=$((passed + t - f - s)); failed=$((failed + f + e))
done
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
