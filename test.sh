#!/bin/bash
# Builds both parts and runs every test against the started site, under Xvfb when there is no display.
cd "$(dirname "$0")"
001_part/start.sh
trap '001_part/start.sh stop' EXIT
if [ -n "$DISPLAY" ]; then dotnet test tests; else xvfb-run -a dotnet test tests; fi
