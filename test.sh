#!/usr/bin/env bash
# Builds everything, starts the printer stand-in (stubs/printer/) and runs the tests under Mono (under Xvfb when no DISPLAY is set).
# Ends with a line "N passed, N failed"; exits non-zero when a test fails or none ran.
set -u
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Label.slnx -nologo -v q -clp:ErrorsOnly || exit 1
stubs/printer/start-printer.sh || exit 1
# Mono's file dialogs open in the last folder kept in ~/.mono/mwf_config and stop at a message when it is gone (an earlier clone's).
rm -f "$HOME/.mono/mwf_config"
runner=tests/bin/xunit.console.exe
run=(mono "$runner" tests/bin/Tests.dll -parallel none -noshadow "$@")
if [ -z "${DISPLAY:-}" ]; then run=(xvfb-run -a -s "-screen 0 1280x1024x24" "${run[@]}"); fi
log=$(mktemp)
"${run[@]}" 2>&1 | tee "$log"
summary=$(grep -E "Total: *[0-9]+" "$log" | tail -1)
rm -f "$log"
total=$(sed -E 's/.*Total: *([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: *([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: *([0-9]+).*/\1/' <<<"$summary")
total=${total:-0}; failed=${failed:-0}; errors=${errors:-0}
echo "$((total - failed)) passed, $((failed + errors)) failed"
[ "$total" -gt 0 ] && [ "$failed" -eq 0 ] && [ "$errors" -eq 0 ]
