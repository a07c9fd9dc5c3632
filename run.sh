#!/usr/bin/env bash
# Baut SM3 und startet es unter Mono. Mono benennt den Prozess nach der Datei der Laufzeit (mono-sgen),
# nicht nach SM3.exe, so dass CheckIfSM3IsRunning keine zweite Kopie sähe. Daher läuft SM3 mit einer
# Kopie der Laufzeit namens SM3 (ein Symlink reicht nicht: Mono liest den Namen aus der Datei). Eine
# laufende Kopie hält diese Datei, daher wird sie nur kopiert, wenn sie fehlt.
set -e
out=$(cd "$(dirname "$0")" && pwd)/src/bin/run
dotnet build "$(dirname "$0")/src" -o "$out" -v q -nologo >&2
[ -e "$out/SM3" ] || cp "$(readlink -f "$(command -v mono)")" "$out/SM3"
exec "$out/SM3" "$out/SM3.exe" "$@"
