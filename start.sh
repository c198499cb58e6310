#!/bin/bash
# Starts the statistics module with the stand-in SQL Server (sample data loaded anew) and the
# stand-in call-centre server, on the desktop's DISPLAY or else under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src/LorneTro.Windows.Statistic.csproj -v quiet -nologo
data="${TMPDIR:-/tmp}/statistic-sample"
python3 stubs/sqlserver/tds_server.py --port 1433 --data "$data" --schema src/Database/Schema.sql --sample stubs/sqlserver/sample.sql &
sql=$!
python3 stubs/cti/cti_server.py --port 9200 --states stubs/cti/states.txt &
cti=$!
trap 'kill $sql $cti' EXIT
sleep 2
if [ -n "${DISPLAY:-}" ]; then
    mono src/bin/Debug/net48/LorneTro.Windows.Statistic.exe
else
    xvfb-run -a -s "-screen 0 1280x1024x24" mono src/bin/Debug/net48/LorneTro.Windows.Statistic.exe
fi
