#!/usr/bin/env bash
# Starts one program from bin/ under Mono: ./start.sh LabelEditor | AutoUpdate | Uninstall
# Builds first when needed and starts what the program needs from stubs/.
set -eu
cd "$(dirname "$0")"
export MONO_IOMAP=all
case "${1:-}" in
  LabelEditor) exe=_LabelEditor.exe; stubs/printer/start-printer.sh ;;
  AutoUpdate) exe=Label.exe ;;
  Uninstall) exe=Uninstall.exe ;;
  *) echo "usage: $0 LabelEditor|AutoUpdate|Uninstall" >&2; exit 2 ;;
esac
dotnet build Label.slnx -nologo -v q -clp:ErrorsOnly >/dev/null
if [ "$exe" = Label.exe ]; then   # the update server stand-in (stubs/updateserver/) on a free port, reached as the proxy
  exec 3< <(python3 stubs/updateserver/updateserver.py stubs/updateserver/content)
  server=$!; trap 'kill $server' EXIT; read -r port <&3
  export http_proxy=http://127.0.0.1:$port
  cd bin; mono "$exe" "${@:2}"; exit
fi
cd bin
exec mono "$exe" "${@:2}"
