#!/usr/bin/env bash
# ./run.sh test: builds everything, starts the stand-in payment service on 127.0.0.1:5080, runs the
# tests under Xvfb. ./run.sh start [LOGFILE]: the same build and stand-in, then the example host on
# the current display. The stand-in is stopped when the tests or the host end, whatever the result.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build stubs/PaymentService
dotnet build example
[ "${1:-}" = test ] && dotnet build tests/PaymentOnlineAPI.Tests
dotnet stubs/PaymentService/bin/Debug/net10.0/PaymentService.dll --urls http://127.0.0.1:5080 >"${TMPDIR:-/tmp}/paymentservice.log" 2>&1 &
stub=$!
trap 'kill $stub' EXIT
for i in $(seq 60); do (echo >/dev/tcp/127.0.0.1/5080) 2>/dev/null && break; sleep 1; done
case "${1:-}" in
  test) xvfb-run -a dotnet test --no-build tests/PaymentOnlineAPI.Tests ;;
  start) mono example/bin/Debug/net48/Example.exe "${2:-paymentonline.log}" ;;
  *) echo "usage: ./run.sh test | start [LOGFILE]"; exit 2 ;;
esac
