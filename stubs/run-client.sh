#!/usr/bin/env bash
# Starts the console menu (or, given a project folder such as examples/ComHost, that program)
# against the stand-in NMVS server of stubs/NmvsStub: builds both, starts the stand-in on
# https://localhost:8443 unless it is already running, lays stubs/NMVS_Sample.dll.config beside
# the program and trusts the stand-in's CA through SSL_CERT_FILE.
set -euo pipefail
cd "$(dirname "$0")/.."
project="${1:-src}"
dotnet build stubs/NmvsStub -nologo -v q -clp:ErrorsOnly
dotnet build "$project" -nologo -v q -clp:ErrorsOnly
if ! (exec 3<>/dev/tcp/localhost/8443) 2>/dev/null; then
    nohup dotnet stubs/NmvsStub/bin/Debug/net10.0/NmvsStub.dll >stubs/stub.log 2>&1 &
    for _ in $(seq 60); do
        (exec 3<>/dev/tcp/localhost/8443) 2>/dev/null && break
        sleep 0.5
    done
fi
program="$project/bin/Debug/net10.0/$(basename "$project"/*.csproj .csproj).dll"
cp stubs/NMVS_Sample.dll.config "$program.config"
export SSL_CERT_FILE="$PWD/stubs/certs/ca.pem"
exec dotnet "$program"
