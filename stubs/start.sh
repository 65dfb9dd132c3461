#!/bin/sh
# Start command: runs the built launcher under Mono with the stand-ins of this folder, e.g.
#   stubs/start.sh /wow
# On a machine without a display it runs under xvfb-run.
here=$(cd "$(dirname "$0")" && pwd)
exe="$here/../src/bin/Debug/net48/GameLauncher.exe"
export MONO_IOMAP=all MONO_BROWSER_ENGINE=webkit PATH="$here/bin:$PATH"
if [ -z "$DISPLAY" ]; then
	exec xvfb-run -a mono "$exe" "$@"
fi
exec mono "$exe" "$@"
