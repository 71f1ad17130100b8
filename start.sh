#!/usr/bin/env bash
# Starts MsgApi under Mono (bash start.sh), or runs its tests in the same setting
# (bash start.sh test). See README.md.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
work=${MSGAPI_WORK:-$HOME/MsgApi}

# Lays a working folder out from the shipped data; what is there already stays.
layout() {
  mkdir -p "$1/ERROS" "$1/API/node_modules"
  for f in db_cadastro.db campos.conf emp.txt termo.txt; do
    [ -e "$1/$f" ] || cp "$here/src/data/$f" "$1/"
  done
  cp "$here/stubs/API/start.js" "$here/stubs/API/package.json" "$1/API/"
  # The installer's part of the licence: the key only where it is absent, a fresh trial.
  local key=${MONO_REGISTRY_PATH:-/etc/mono/registry}/Users/.default/software/msgapi
  if [ ! -e "$key/values.xml" ]; then
    mkdir -p "$key"
    printf '<values>\n<value name="DataDir" type="string">0</value>\n<value name="type" type="string">0</value>\n</values>\n' >"$key/values.xml"
  fi
}
[ "${1:-}" = --layout ] && { layout "$2"; exit 0; }

if [ -z "${MSGAPI_BUILT:-}" ]; then
  if [ "${1:-}" = test ]; then dotnet build "$here/tests/MsgApi.Tests" -nologo -v q; else dotnet build "$here/src" -nologo -v q; fi
  export MSGAPI_BUILT=1
fi

export MONO_IOMAP=all LANG=pt_BR.UTF-8
export comspec="$here/stubs/cmd.exe" PATH="$here/stubs:$PATH"
export http_proxy=http://127.0.0.1:8087 no_proxy=127.0.0.1,localhost

if [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a -s "-screen 0 1280x800x24" bash "$0" "$@"
fi
# Inside its own process namespace the program sees, and ends, only its own node processes.
if [ -z "${MSGAPI_NS:-}" ]; then
  export MSGAPI_NS=1
  exec unshare --pid --fork --mount-proc bash "$0" "$@"
fi

if [ "${1:-}" = test ]; then
  # The tests run as on a new install: a registry of their own, where the trial starts today,
  # and trusted roots of their own.
  MONO_REGISTRY_PATH=$(mktemp -d) MSGAPI_STANDINS=$(mktemp -d) XDG_CONFIG_HOME=$(mktemp -d)
  export MONO_REGISTRY_PATH MSGAPI_STANDINS XDG_CONFIG_HOME
  "$here/stubs/servers.sh" "$MSGAPI_STANDINS"
  DOTNET_CLI_UI_LANGUAGE=en exec dotnet test "$here/tests/MsgApi.Tests" --no-build -nologo "${@:2}"
fi
layout "$work"
"$here/stubs/servers.sh" "$work"
cd "$work"
exec mono "$here/src/bin/Debug/net48/MsgApi.exe"
