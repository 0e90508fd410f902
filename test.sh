#!/bin/sh
# Runs the program in an empty folder, then checks its four motor moves and the done3 it writes.
set -e
repo=$(cd "$(dirname "$0")" && pwd)
cd "$(mktemp -d)"
out=$(dotnet run --project "$repo")
[ "$out" = 'Motor.Move 2C -30 80 False
Motor.Move 2D -40 458 True
Motor.Move 2D 40 98 True
Motor.Move 2C 30 80 True' ] || { echo "wrong moves: $out"; exit 1; }
[ "$(cat ./*attempt.txt)" = done3 ] || { echo "no done3 in attempt.txt"; exit 1; }
echo "1 passed, 0 failed"
