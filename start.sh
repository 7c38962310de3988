#!/usr/bin/env bash
# Starts the servers stand-in on 127.0.0.1 and the app on the device stand-in, whose text screen takes commands.
set -e
cd "$(dirname "$0")"
dotnet build stubs/Servers/Servers.csproj -nologo -v q > /dev/null
dotnet build stubs/Device/Device.csproj -nologo -v q > /dev/null
port=${ZENTALOR_SERVERS_PORT:-8081}
mono stubs/Servers/bin/Debug/net48/Servers.exe "$port" > /dev/null &
trap 'kill $!' EXIT
export ZENTALOR_HOSTS=${ZENTALOR_HOSTS:-dgw.example=127.0.0.1:$port,identity.example=127.0.0.1:$port,maps.googleapis.com=127.0.0.1:$port}
mono stubs/Device/bin/Debug/net48/Device.exe
