#!/usr/bin/env bash
# Builds the program, the stand-in NMVS server and the tests, and runs the tests against the
# stand-in. The runtime reads SSL_CERT_FILE from the process environment at start, so the
# stand-in's CA must exist (made on its first start) and be named before the tests start.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build stubs/NmvsStub -nologo -v q -clp:ErrorsOnly
dotnet build tests/NMVS_Sample.Tests -nologo -v q -clp:ErrorsOnly
if [ ! -f stubs/certs/ca.pem ]; then
    dotnet stubs/NmvsStub/bin/Debug/net10.0/NmvsStub.dll --urls https://localhost:18443 >/dev/null &
    until (exec 3<>/dev/tcp/localhost/18443) 2>/dev/null; do sleep 0.2; done
    kill $!
    wait $! || true
fi
SSL_CERT_FILE="$PWD/stubs/certs/ca.pem" dotnet test tests/NMVS_Sample.Tests --no-build
